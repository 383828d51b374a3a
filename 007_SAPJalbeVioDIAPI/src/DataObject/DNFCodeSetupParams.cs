/*
 * Carries AbsEntry, NCMCode and DNFCode as a smaller sibling of the setup record, with the same
 * register-then-store setters. It also adds a list type that XmlSerializer writes under a fixed
 * root element.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class DNFCodeSetupParams : DIData
    {
        private long AbsEntryField;

        private long NCMCodeField;

        private string DNFCodeField;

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

        public long NCMCode
        {
            get
            {
                return this.NCMCodeField;
            }
            set
            {
                this.RegisterChangedField("NCMCode");
                this.NCMCodeField = value;
            }
        }

        public string DNFCode
        {
            get
            {
                return this.DNFCodeField;
            }
            set
            {
                this.RegisterChangedField("DNFCode");
                this.DNFCodeField = value;
            }
        }
    }


    /// <summary>
    /// The root element name here equals the class name; keeping it in the attribute holds the XML
    /// name fixed even if the class is renamed.
    /// </summary>
    [XmlRootAttribute(ElementName = "DNFCodeSetupParamsCollection")]
    public class DNFCodeSetupParamsCollection : List<DNFCodeSetupParams>
    {

    }
}
