/*
 * A single Name and Value string pair held as an entry of BlobTableKeySegments. Each setter
 * registers its property name with the inherited RegisterChangedField before storing.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class BlobTableKeySegment : DIData
    {
        private string NameField;

        /// <summary>
        /// Value is stored as a string, with no conversion or check against Name.
        /// </summary>
        private string ValueField;

        public string Name
        {
            get
            {
                return NameField;
            }
            set
            {
                RegisterChangedField("Name");
                NameField = value;
            }
        }

        public string Value
        {
            get
            {
                return ValueField;
            }
            set
            {
                RegisterChangedField("Value");
                ValueField = value;
            }
        }
    }
}
