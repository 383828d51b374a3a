/*
 * Holds an NCMCode setup record and a parameters counterpart with the same three fields, plus a
 * list of parameter objects with a fixed XML root name. Every setter records its property name
 * through RegisterChangedField before storing the value.
 */
using System.Collections.Generic;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class NCMCodeSetup : DIData
    {
        /// <summary>
        /// AbsEntry is a long starting at 0, while NCMCode and Description start null. No
        /// uniqueness or format rule is applied to NCMCode here.
        /// </summary>
        private long AbsEntryField;
        private string NCMCodeField;
        private string DescriptionField;

        public long AbsEntry
        {
            get {
                return this.AbsEntryField;
            }
            set {
                RegisterChangedField("AbsEntry");
                this.AbsEntryField = value;
            }
        }
        public string NCMCode
        {
            get {
                return this.NCMCodeField;
            }
            set {
                RegisterChangedField("NCMCode");
                this.NCMCodeField = value;
            }
        }
        public string Description
        {
            get {
                return this.DescriptionField;
            }
            set {
                RegisterChangedField("Description");
                this.DescriptionField = value;
            }
        }
    }

    /// <summary>
    /// Has the same fields and types as NCMCodeSetup but is a separate class with no conversion
    /// between the two, so values must be copied property by property.
    /// </summary>
    public class NCMCodeSetupParams : DIData
    {
        private long AbsEntryField;
        private string NCMCodeField;
        private string DescriptionField;

        public long AbsEntry
        {
            get {
                return this.AbsEntryField;
            }
            set {
                RegisterChangedField("AbsEntry");
                this.AbsEntryField = value;
            }
        }
        public string NCMCode
        {
            get {
                return this.NCMCodeField;
            }
            set {
                RegisterChangedField("NCMCode");
                this.NCMCodeField = value;
            }
        }
        public string Description
        {
            get {
                return this.DescriptionField;
            }
            set {
                RegisterChangedField("Description");
                this.DescriptionField = value;
            }
        }
    }
    /// <summary>
    /// The collection holds NCMCodeSetupParams rather than NCMCodeSetup, and XmlRoot names its root
    /// element for XmlSerializer.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName="NCMCodeSetupParamsCollection")]
    public class NCMCodeSetupParamsCollection : List<NCMCodeSetupParams>
    {
    }
}
