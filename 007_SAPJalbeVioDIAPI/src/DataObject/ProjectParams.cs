/*
 * Carries the Code and Name of a project without its dates or active flag. Each setter registers
 * its property name through RegisterChangedField and then stores the string. Both are null when
 * never assigned.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.ComponentModel;
    using System.Xml.Serialization;

    public class ProjectParams : DIData
    {
        private string CodeField;

        public string Code
        {
            get
            {
                return this.CodeField;
            }
            set
            {
                RegisterChangedField("Code");
                this.CodeField = value;
            }
        }

        private string NameField;

        public string Name
        {
            get
            {
                return this.NameField;
            }
            set
            {
                RegisterChangedField("Name");
                this.NameField = value;
            }
        }

    }
}
