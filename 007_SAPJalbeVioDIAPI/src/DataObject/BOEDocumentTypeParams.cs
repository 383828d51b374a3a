/*
 * Holds only the DocEntry and DocType pair from the document-type record, without its description;
 * each setter reports its property name to the inherited RegisterChangedField before storing.
 */
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class BOEDocumentTypeParams : DIData
    {
        private Int64 DocEntryField;

        private string DocTypeField;

        public Int64 DocEntry
        {
            get
            {
                return DocEntryField;
            }
            set
            {
                // The name is passed before the store, so if RegisterChangedField throws, DocEntry
                // keeps its previous value.
                RegisterChangedField("DocEntry");
                DocEntryField = value;
            }
        }

        public string DocType
        {
            get
            {
                return DocTypeField;
            }
            set
            {
                RegisterChangedField("DocType");
                DocTypeField = value;
            }
        }
    }
}
