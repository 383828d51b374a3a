/*
 * Holds the fields for an opening balance entry: the account, a date, two references and details,
 * all as strings. Each setter records its property name through RegisterChangedField and then
 * stores the value. Nothing is validated, so Date is kept exactly as the text passed in.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class OpenningBalanceAccount : DIData
    {
        /// <summary>
        /// The class name and the OpenBalanceAccount property use different spellings, and the
        /// registered string follows the property name.
        /// </summary>
        private string OpenBalanceAccountField;
        private string DateField;
        private string Ref1Field;
        private string Ref2Field;
        private string DetailsField;

        public string OpenBalanceAccount
        {
            get {
                return this.OpenBalanceAccountField;
            }
            set {
                RegisterChangedField("OpenBalanceAccount");
                this.OpenBalanceAccountField = value;
            }
        }
        public string Date
        {
            get {
                return this.DateField;
            }
            set {
                RegisterChangedField("Date");
                this.DateField = value;
            }
        }
        public string Ref1
        {
            get {
                return this.Ref1Field;
            }
            set {
                RegisterChangedField("Ref1");
                this.Ref1Field = value;
            }
        }
        public string Ref2
        {
            get {
                return this.Ref2Field;
            }
            set {
                RegisterChangedField("Ref2");
                this.Ref2Field = value;
            }
        }
        public string Details
        {
            get {
                return this.DetailsField;
            }
            set {
                RegisterChangedField("Details");
                this.DetailsField = value;
            }
        }
    }
}
