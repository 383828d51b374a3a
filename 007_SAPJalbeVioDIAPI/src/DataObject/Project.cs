/*
 * Holds a project record: code, name, a validity range kept as strings, and an active flag. Each
 * setter calls the inherited RegisterChangedField with the property name before storing the value,
 * and UserFields is read-only through LazyGetFields.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.ComponentModel;

    public class Project : DIData
    {
        /// <summary>
        /// Each read calls LazyGetFields; the class keeps no field for it.
        /// </summary>
        public UserFields UserFields
        {
            get
            {
                return LazyGetFields();
            }
        }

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

        /// <summary>
        /// ValidFrom and ValidTo are unparsed strings. Nothing here orders or validates them, and
        /// both are null until set.
        /// </summary>
        private string ValidFromField;

        public string ValidFrom
        {
            get
            {
                return this.ValidFromField;
            }
            set
            {
                RegisterChangedField("ValidFrom");
                this.ValidFromField = value;
            }
        }

        private string ValidToField;

        public string ValidTo
        {
            get
            {
                return this.ValidToField;
            }
            set
            {
                RegisterChangedField("ValidTo");
                this.ValidToField = value;
            }
        }

        /// <summary>
        /// tNO is 0 and tYES is 1, so an unset Active reads as tNO. This enum is separate from
        /// ProfitCenter.ActiveType.
        /// </summary>
        public enum ActiveType
        {
            tNO,
            tYES,
        }
        private Project.ActiveType ActiveField;

        public Project.ActiveType Active
        {
            get
            {
                return this.ActiveField;
            }
            set
            {
                RegisterChangedField("Active");
                this.ActiveField = value;
            }
        }

    }
}
