/*
 * Holds one document-type record as three plain values on a DIData base. Each setter first passes
 * its own property name to the inherited RegisterChangedField and then stores the value, while
 * each getter returns the stored field unchanged.
 */
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class BOEDocumentType : DIData
    {
        /// <summary>
        /// Int64 starts at 0, so reading DocEntry cannot tell an untouched record from one set to
        /// 0.
        /// </summary>
        private Int64 DocEntryField;

        private string DocTypeField;

        private string DocDescriptionField;

        public Int64 DocEntry
        {
            get
            {
                return DocEntryField;
            }
            set
            {
                // This runs on every assignment, even when the new value equals the old one,
                // because nothing compares them first.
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

        public string DocDescription
        {
            get
            {
                return DocDescriptionField;
            }
            set
            {
                RegisterChangedField("DocDescription");
                DocDescriptionField = value;
            }
        }
    }
}
