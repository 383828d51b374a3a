/*
 * Describes a cockpit with an AbsEntry, a numeric code, a name, a description, a user signature, a
 * date, a time, a manufacturer, a publisher and a cockpit type, as change-tracked properties for
 * XML. Each setter registers its property name with RegisterChangedField and then stores the value
 * without validation. The nested CockpitTypeType here is a separate type from the one nested in
 * CockpitParams.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <remarks/>
    public class Cockpit : DIData
    {
        /// <remarks/>
        private long AbsEntryField;

        /// <summary>
        /// Code is numeric here, unlike the string Code of CashDiscount or CertificateSeries, so a
        /// value copied from those classes needs parsing.
        /// </summary>
        private long CodeField;

        private string NameField;

        private string DescriptionField;

        private long UserSignatureField;

        /// <summary>
        /// Date and Time are separate strings. Combining them into one moment is left to the
        /// caller, and nothing here checks their format.
        /// </summary>
        private string DateField;

        private string TimeField;

        private string ManufacturerField;

        private string PublisherField;

        /// <summary>
        /// A new cockpit reads CockpitType as cptt_UserCockpit, the member with value 0.
        /// </summary>
        private CockpitTypeType CockpitTypeField;



        /// <remarks/>
        public long AbsEntry
        {
            get
            {
                return this.AbsEntryField;
            }
            set
            {
                this.RegisterChangedField("AbsEntry");
                this.AbsEntryField = value;
            }
        }

        /// <remarks/>
        public long Code
        {
            get
            {
                return this.CodeField;
            }
            set
            {
                // Registers Code before assigning it, even when the value does not change.
                this.RegisterChangedField("Code");
                this.CodeField = value;
            }
        }

        /// <remarks/>
        public string Name
        {
            get
            {
                return this.NameField;
            }
            set
            {
                this.RegisterChangedField("Name");
                this.NameField = value;
            }
        }

        /// <remarks/>
        public string Description
        {
            get
            {
                return this.DescriptionField;
            }
            set
            {
                this.RegisterChangedField("Description");
                this.DescriptionField = value;
            }
        }

        /// <remarks/>
        public long UserSignature
        {
            get
            {
                return this.UserSignatureField;
            }
            set
            {
                this.RegisterChangedField("UserSignature");
                this.UserSignatureField = value;
            }
        }

        /// <remarks/>
        public string Date
        {
            get
            {
                return this.DateField;
            }
            set
            {
                this.RegisterChangedField("Date");
                this.DateField = value;
            }
        }

        /// <remarks/>
        public string Time
        {
            get
            {
                return this.TimeField;
            }
            set
            {
                this.RegisterChangedField("Time");
                this.TimeField = value;
            }
        }

        /// <remarks/>
        public string Manufacturer
        {
            get
            {
                return this.ManufacturerField;
            }
            set
            {
                this.RegisterChangedField("Manufacturer");
                this.ManufacturerField = value;
            }
        }

        /// <remarks/>
        public string Publisher
        {
            get
            {
                return this.PublisherField;
            }
            set
            {
                this.RegisterChangedField("Publisher");
                this.PublisherField = value;
            }
        }

        /// <remarks/>
        public CockpitTypeType CockpitType
        {
            get
            {
                return this.CockpitTypeField;
            }
            set
            {
                this.RegisterChangedField("CockpitType");
                this.CockpitTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public enum CockpitTypeType
        {
            /// <summary>
            /// The numeric values are 0 and 1 in this order. CockpitParams.CockpitTypeType has the
            /// same members in the same order, so a cast between the two maps each member to the
            /// one with the same name; reordering either enum breaks that mapping.
            /// </summary>
            cptt_UserCockpit,
            /// <summary>
            /// Serialized as the text cptt_TemplateCockpit, so renaming the member changes the XML.
            /// </summary>
            cptt_TemplateCockpit,
        }
    }
}
