/*
 * Carries the same code and name as AccountCategory in a separate type, the element type of
 * AccountCategoriesParams, with the same setter pattern.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// The account category key with its name, for lists and lookups.
    /// </summary>
    public class AccountCategoryParams : DIData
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
                // As in the other data objects, the field is reported under the property's exact
                // name on each assignment, changed or not.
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
