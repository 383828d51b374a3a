namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// The accrual type key, for lists and lookups.
    /// </summary>
    public class AccrualTypeParams : DIData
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
                this.RegisterChangedField("Code");
                this.CodeField = value;
            }
        }
    }
}
