/*
 * Holds a document and sub type pair as strings, each starting null. The setters call
 * RegisterChangedField with the property name before storing, and no check ties the sub type to
 * the document.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Xml.Serialization;

    public class DocumentTypeParams : DIData
    {
        private string DocumentField;
        private string DocumentSubTypeField;

        public string Document
        {
            get
            {
                return this.DocumentField;
            }
            set
            {
                this.RegisterChangedField("Document");
                this.DocumentField = value;
            }
        }

        public string DocumentSubType
        {
            get
            {
                return this.DocumentSubTypeField;
            }
            set
            {
                this.RegisterChangedField("DocumentSubType");
                this.DocumentSubTypeField = value;
            }
        }
    }
}
