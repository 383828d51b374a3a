/*
 * Carries only the TreeCode of a product tree. Its setter registers the change by name and then
 * stores the string, which is null until set.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.ComponentModel;
    using System.Xml.Serialization;

    public class ProductTreeParams : DIData
    {
        private string TreeCodeField;

        public string TreeCode
        {
            get
            {
                return this.TreeCodeField;
            }
            set
            {
                RegisterChangedField("TreeCode");
                this.TreeCodeField = value;
            }
        }

    }
}
