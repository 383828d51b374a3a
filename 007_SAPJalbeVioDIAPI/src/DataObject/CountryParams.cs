/*
 * Carries only a country's Code and Name, each set through a setter that passes the property name
 * to RegisterChangedField before storing it; none of the other Country settings are included.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class CountryParams : DIData
    {
        private string CodeField;

        private string NameField;

        public string Code
        {
            get
            {
                return this.CodeField;
            }
            set
            {
                this.RegisterChangedField("Code");
                this.CodeField = value;
            }
        }

        public string Name
        {
            get
            {
                return this.NameField;
            }
            set
            {
                this.RegisterChangedField("Name");
                this.NameField = value;
            }
        }
    }
}
