/*
 * Wraps a single Content string; its setter passes the name to the inherited RegisterChangedField
 * before storing, and the getter returns the text unchanged.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class Blob : DIData
    {
        private string ContentField;

        public string Content
        {
            get
            {
                return ContentField;
            }
            set
            {
                RegisterChangedField("Content");
                ContentField = value;
            }
        }
    }
}
