/*
 * Carries three strings, Document, DocumentSubType and ChangedMenuName, as a DIData object. Each
 * setter calls RegisterChangedField with the property name before storing, and no value is
 * checked, so null or empty strings are kept as given.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class DocumentChangeMenuName : DIData
    {
        private string DocumentField;
        private string DocumentSubTypeField;
        private string ChangedMenuNameField;

        /// <summary>
        /// Document is a free string rather than an enum, so any text is accepted.
        /// </summary>
        public string Document
        {
            get { return DocumentField; }
            set
            {
                RegisterChangedField("Document");
                DocumentField = value;
            }
        }
        public string DocumentSubType
        {
            get { return DocumentSubTypeField; }
            set
            {
                RegisterChangedField("DocumentSubType");
                DocumentSubTypeField = value;
            }
        }
        public string ChangedMenuName
        {
            get { return ChangedMenuNameField; }
            set
            {
                RegisterChangedField("ChangedMenuName");
                ChangedMenuNameField = value;
            }
        }
    }
}
