/*
 * Holds an accrual type's code and description, each setter reporting the property's name to
 * RegisterChangedField before it stores the value.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// An accrual type code for journal entries and documents.
    /// </summary>
    public class AccrualType : DIData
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
                // Code is a string key here, where the account types above use long codes.
                this.RegisterChangedField("Code");
                this.CodeField = value;
            }
        }

        private string DescriptionField;

        public string Description
        {
            get
            {
                return this.DescriptionField;
            }
            set
            {
                this.RegisterChangedField("Description");
                this.DescriptionField = value;
            }
        }
    }
}
