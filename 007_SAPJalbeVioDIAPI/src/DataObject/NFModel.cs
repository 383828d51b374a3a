/*
 * Holds an NFModel record and an NFModelParams counterpart with the same four string fields, plus
 * a list of the parameter objects. Each setter registers the property name, then stores the value.
 */
using System.Collections.Generic;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class NFModel : DIData
    {
        /// <summary>
        /// AbsEntry is a string here, unlike the long AbsEntry in the other setup classes, so
        /// comparing or copying it against those needs a conversion.
        /// </summary>
        private string AbsEntryField;
        private string NFMNameField;
        private string NFMDescriptionField;
        /// <summary>
        /// NFMName, NFMDescription and NFMCode are independent strings, null until set, with no
        /// check that any of them is filled.
        /// </summary>
        private string NFMCodeField;

        public string AbsEntry
        {
            get {
                return this.AbsEntryField;
            }
            set {
                RegisterChangedField("AbsEntry");
                this.AbsEntryField = value;
            }
        }
        public string NFMName
        {
            get {
                return this.NFMNameField;
            }
            set {
                RegisterChangedField("NFMName");
                this.NFMNameField = value;
            }
        }
        public string NFMDescription
        {
            get {
                return this.NFMDescriptionField;
            }
            set {
                RegisterChangedField("NFMDescription");
                this.NFMDescriptionField = value;
            }
        }
        public string NFMCode
        {
            get {
                return this.NFMCodeField;
            }
            set {
                RegisterChangedField("NFMCode");
                this.NFMCodeField = value;
            }
        }
    }

    /// <summary>
    /// Mirrors NFModel field for field, including the string AbsEntry, and each property registers
    /// itself under the same name as in NFModel.
    /// </summary>
    public class NFModelParams : DIData
    {
        private string AbsEntryField;
        private string NFMNameField;
        private string NFMDescriptionField;
        private string NFMCodeField;

        public string AbsEntry
        {
            get {
                return this.AbsEntryField;
            }
            set {
                RegisterChangedField("AbsEntry");
                this.AbsEntryField = value;
            }
        }
        public string NFMName
        {
            get {
                return this.NFMNameField;
            }
            set {
                RegisterChangedField("NFMName");
                this.NFMNameField = value;
            }
        }
        public string NFMDescription
        {
            get {
                return this.NFMDescriptionField;
            }
            set {
                RegisterChangedField("NFMDescription");
                this.NFMDescriptionField = value;
            }
        }
        public string NFMCode
        {
            get {
                return this.NFMCodeField;
            }
            set {
                RegisterChangedField("NFMCode");
                this.NFMCodeField = value;
            }
        }
    }
    /// <summary>
    /// The root element name is NFModelsParams, with the plural on Models, while the list holds
    /// NFModelParams items.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName="NFModelsParams")]
    public class NFModelsParams : List<NFModelParams>
    {
    }
}
