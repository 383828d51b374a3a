/*
 * Holds bounds for selecting reconciliations, as From/To pairs for account code, reconciliation
 * date and reconciliation number, plus one account type. Setters register the property name before
 * storing. No bound is compared with its partner, so a From greater than its To is accepted.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.ComponentModel;
    using Serialization = SAP.JalbeVio.DIAPI.DataObject;
    
    public class ExternalReconciliationFilterParams : DIData
    {
        
        private string AccountCodeFromField;
        
        private string AccountCodeToField;
        
        private string ReconciliationDateFromField;
        
        private string ReconciliationDateToField;
        
        /// <summary>
        /// Number bounds read 0 when unset, the same as an explicit 0; the only difference is that
        /// assigning a value called RegisterChangedField.
        /// </summary>
        private long ReconciliationNoFromField;
        
        private long ReconciliationNoToField;
        
        private ReconciliationAccountTypeType ReconciliationAccountTypeField;
        
        public string AccountCodeFrom
        {
            get
            {
                return this.AccountCodeFromField;
            }
            set
            {
                this.RegisterChangedField("AccountCodeFrom");
                this.AccountCodeFromField = value;
            }
        }
        
        /// <summary>
        /// Independent of AccountCodeFrom; setting only one leaves the other null.
        /// </summary>
        public string AccountCodeTo
        {
            get
            {
                return this.AccountCodeToField;
            }
            set
            {
                this.RegisterChangedField("AccountCodeTo");
                this.AccountCodeToField = value;
            }
        }
        
        /// <summary>
        /// Date bounds are raw strings with no format check, so a value that is not a date is
        /// stored as given.
        /// </summary>
        public string ReconciliationDateFrom
        {
            get
            {
                return this.ReconciliationDateFromField;
            }
            set
            {
                this.RegisterChangedField("ReconciliationDateFrom");
                this.ReconciliationDateFromField = value;
            }
        }
        
        public string ReconciliationDateTo
        {
            get
            {
                return this.ReconciliationDateToField;
            }
            set
            {
                this.RegisterChangedField("ReconciliationDateTo");
                this.ReconciliationDateToField = value;
            }
        }
        
        public long ReconciliationNoFrom
        {
            get
            {
                return this.ReconciliationNoFromField;
            }
            set
            {
                this.RegisterChangedField("ReconciliationNoFrom");
                this.ReconciliationNoFromField = value;
            }
        }
        
        public long ReconciliationNoTo
        {
            get
            {
                return this.ReconciliationNoToField;
            }
            set
            {
                this.RegisterChangedField("ReconciliationNoTo");
                this.ReconciliationNoToField = value;
            }
        }
        
        /// <summary>
        /// Unlike the bounds this is a single value; unset it reads as rat_GLAccount.
        /// </summary>
        public ReconciliationAccountTypeType ReconciliationAccountType
        {
            get
            {
                return this.ReconciliationAccountTypeField;
            }
            set
            {
                this.RegisterChangedField("ReconciliationAccountType");
                this.ReconciliationAccountTypeField = value;
            }
        }


        /// <summary>
        /// rat_GLAccount is the zero member and so the default, meaning a filter that never sets
        /// the account type still carries rat_GLAccount.
        /// </summary>
        public enum ReconciliationAccountTypeType
        {
            rat_GLAccount,
            rat_BusinessPartner,
        }
    }
}
