/*
 * Holds an account category's code and name; each setter reports the property's name to
 * RegisterChangedField before it stores the value.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// An account category for classifying accounts.
    /// </summary>
    public class AccountCategory : DIData
    {
        private long CategoryCodeField;

        public long CategoryCode
        {
            get
            {
                return this.CategoryCodeField;
            }
            set
            {
                // Reported on every assignment, even one that repeats the stored value; the string
                // must match the property name.
                this.RegisterChangedField("CategoryCode");
                this.CategoryCodeField = value;
            }
        }

        private string CategoryNameField;

        public string CategoryName
        {
            get
            {
                return this.CategoryNameField;
            }
            set
            {
                this.RegisterChangedField("CategoryName");
                this.CategoryNameField = value;
            }
        }
    }
}
