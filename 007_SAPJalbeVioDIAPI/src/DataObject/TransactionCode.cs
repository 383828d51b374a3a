/*
 * Holds a transaction code as a string Code with a Description. Both start as null, and each
 * setter registers its property name before storing the value.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class TransactionCode : DIData
    {
        
        private string CodeField;

        public string Code
        {
            get { return this.CodeField; }
            set { RegisterChangedField("Code"); this.CodeField = value; }
        }

        private string DescriptionField;

        public string Description
        {
            get { return this.DescriptionField; }
            set { RegisterChangedField("Description"); this.DescriptionField = value; }
        }
    }
}
