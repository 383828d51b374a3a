/*
 * Holds one project line for an item: a LineNumber, ValidFrom and ValidTo as strings, and a
 * Project code, each set through a setter that registers its name via DIData before storing.
 */
using System.Xml.Serialization;
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class ItemProject : DIData
    {
        private long LineNumberField;
        /// <summary>
        /// ValidFrom and ValidTo are plain strings that are never parsed or compared, so a ValidTo
        /// earlier than ValidFrom is stored as given.
        /// </summary>
        private string ValidFromField;
        private string ValidToField;
        private string ProjectField;
        
        public long LineNumber
        {
            get
            {
                return LineNumberField;
            }
            set
            {
                RegisterChangedField("LineNumber");
                LineNumberField = value;
            }
        }
        public string ValidFrom
        {
            get
            {
                return ValidFromField;
            }
            set
            {
                RegisterChangedField("ValidFrom");
                ValidFromField = value;
            }
        }
        public string ValidTo
        {
            get
            {
                return ValidToField;
            }
            set
            {
                RegisterChangedField("ValidTo");
                ValidToField = value;
            }
        }
        public string Project
        {
            get
            {
                return ProjectField;
            }
            set
            {
                RegisterChangedField("Project");
                ProjectField = value;
            }
        }
    }
}
