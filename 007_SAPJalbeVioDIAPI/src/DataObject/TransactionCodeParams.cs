/*
 * Declares the same two string properties as TransactionCode, in a separate class. Each setter
 * calls RegisterChangedField with the property name first.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class TransactionCodeParams : DIData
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
