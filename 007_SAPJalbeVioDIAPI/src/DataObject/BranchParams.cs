/*
 * A reduced form of Branch that holds only Code and Name. Its setters register first and then
 * store, and it has no Description or UserFields.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class BranchParams : DIData
    {
        private long CodeField;
        private string NameField;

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
    }
}
