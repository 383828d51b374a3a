/*
 * Describes a branch by numeric code, name and description as a change-tracked DIData object. Each
 * setter registers its property name before storing, and the class has no UserFields property.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class Branch : DIData
    {
        /// <summary>
        /// Code is a long, so a Branch whose Code was never set reads 0.
        /// </summary>
        private long CodeField;
        private string NameField;
        private string DescriptionField;

        public long Code
        {
            get
            {
                return CodeField;
            }
            set
            {
                RegisterChangedField("Code");
                CodeField = value;
            }
        }

        public string Name
        {
            get
            {
                return NameField;
            }
            set
            {
                RegisterChangedField("Name");
                NameField = value;
            }
        }

        public string Description
        {
            get
            {
                return DescriptionField;
            }
            set
            {
                RegisterChangedField("Description");
                DescriptionField = value;
            }
        }
    }
}
