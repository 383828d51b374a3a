/*
 * Holds Table, Field and FileName strings plus a BlobTableKeySegments list of name and value
 * segments. Each setter registers its property name with the inherited RegisterChangedField before
 * storing.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class BlobParams : DIData
    {
        private string TableField;

        private string FieldField;

        private string FileNameField;

        /// <summary>
        /// Starts as null, so a caller must assign a list before adding segments through the
        /// getter.
        /// </summary>
        private BlobTableKeySegments BlobTableKeySegmentsField;

        public string Table
        {
            get
            {
                return TableField;
            }
            set
            {
                RegisterChangedField("Table");
                TableField = value;
            }
        }

        public string Field
        {
            get
            {
                return FieldField;
            }
            set
            {
                RegisterChangedField("Field");
                FieldField = value;
            }
        }

        public string FileName
        {
            get
            {
                return FileNameField;
            }
            set
            {
                RegisterChangedField("FileName");
                FileNameField = value;
            }
        }

        /// <summary>
        /// Only replacing the whole list runs this setter and RegisterChangedField; calling Add or
        /// Remove on the returned list bypasses it.
        /// </summary>
        public BlobTableKeySegments BlobTableKeySegments
        {
            get
            {
                return BlobTableKeySegmentsField;
            }
            set
            {
                RegisterChangedField("BlobTableKeySegments");
                BlobTableKeySegmentsField = value;
            }
        }
    }
}
