/*
 * Carries the AbsEntry, code, section and location of a certificate series as change-tracked
 * properties. CertificateSeriesParamsCollection lists these objects under the XML root of the same
 * name. Each setter names its property in RegisterChangedField before assigning.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <remarks/>
    public class CertificateSeriesParams : DIData
    {
        /// <remarks/>
        private long AbsEntryField;

        /// <remarks/>
        private string CodeField;

        /// <remarks/>
        private long SectionField;

        /// <remarks/>
        private long LocationField;



        /// <remarks/>
        public long AbsEntry
        {
            get
            {
                return this.AbsEntryField;
            }
            set
            {
                // The literal AbsEntry must stay equal to the property name, as in every setter
                // here. Otherwise the registered name and the element name that XmlSerializer
                // takes from the property would differ.
                this.RegisterChangedField("AbsEntry");
                this.AbsEntryField = value;
            }
        }

        /// <remarks/>
        public string Code
        {
            get
            {
                return this.CodeField;
            }
            set
            {
                this.RegisterChangedField("Code");
                this.CodeField = value;
            }
        }

        /// <remarks/>
        public long Section
        {
            get
            {
                return this.SectionField;
            }
            set
            {
                this.RegisterChangedField("Section");
                this.SectionField = value;
            }
        }

        /// <remarks/>
        public long Location
        {
            get
            {
                return this.LocationField;
            }
            set
            {
                this.RegisterChangedField("Location");
                this.LocationField = value;
            }
        }

    }

    /// <summary>
    /// XmlSerializer writes the items as CertificateSeriesParams elements inside a
    /// CertificateSeriesParamsCollection root.
    /// </summary>
    [XmlRoot(ElementName = "CertificateSeriesParamsCollection")]
    public class CertificateSeriesParamsCollection : List<CertificateSeriesParams>
    {
    }
}
