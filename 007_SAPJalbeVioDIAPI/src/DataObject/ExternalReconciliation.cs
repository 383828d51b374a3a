/*
 * Describes one reconciliation: its account type and code, number, amount, currency and
 * reconciliation type strings, two date strings, and two nested line containers typed
 * ReconciliationJournalEntryLines and ReconciliationBankStatementLines. Each setter calls
 * RegisterChangedField with its property name and then stores the value without checks. The two
 * line containers are held by reference and are null on a new instance.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.ComponentModel;
    using Serialization = SAP.JalbeVio.DIAPI.DataObject;
    
    public class ExternalReconciliation : DIData
    {
        
        private ReconciliationAccountTypeType ReconciliationAccountTypeField;
        
        private string AccountCodeField;
        
        private long ReconciliationNoField;
        
        /// <summary>
        /// A double, so amounts carry binary floating-point rounding; for example 0.1 + 0.2 stored
        /// here reads back as 0.30000000000000004.
        /// </summary>
        private double AmountField;
        
        private string CurrencyTypeField;
        
        private string ReconciliationTypeField;
        
        private string ReconciliationDateField;
        
        private string CreationDateField;

        private ReconciliationJournalEntryLines ReconciliationJournalEntryLinesField;

        private ReconciliationBankStatementLines ReconciliationBankStatementLinesField;

        /// <summary>
        /// Unset it reads as rat_GLAccount, the zero member; rat_BusinessPartner must be assigned
        /// explicitly.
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
        /// Not checked against ReconciliationAccountType; any string is accepted whatever the
        /// account type.
        /// </summary>
        public string AccountCode
        {
            get
            {
                return this.AccountCodeField;
            }
            set
            {
                this.RegisterChangedField("AccountCode");
                this.AccountCodeField = value;
            }
        }
        
        public long ReconciliationNo
        {
            get
            {
                return this.ReconciliationNoField;
            }
            set
            {
                this.RegisterChangedField("ReconciliationNo");
                this.ReconciliationNoField = value;
            }
        }
        
        /// <summary>
        /// The sign is not constrained, and the amount is not compared with the sum of the nested
        /// lines.
        /// </summary>
        public double Amount
        {
            get
            {
                return this.AmountField;
            }
            set
            {
                this.RegisterChangedField("Amount");
                this.AmountField = value;
            }
        }
        
        public string CurrencyType
        {
            get
            {
                return this.CurrencyTypeField;
            }
            set
            {
                this.RegisterChangedField("CurrencyType");
                this.CurrencyTypeField = value;
            }
        }
        
        public string ReconciliationType
        {
            get
            {
                return this.ReconciliationTypeField;
            }
            set
            {
                this.RegisterChangedField("ReconciliationType");
                this.ReconciliationTypeField = value;
            }
        }
        
        /// <summary>
        /// Kept as a string alongside CreationDate; no ordering between the two dates is enforced.
        /// </summary>
        public string ReconciliationDate
        {
            get
            {
                return this.ReconciliationDateField;
            }
            set
            {
                this.RegisterChangedField("ReconciliationDate");
                this.ReconciliationDateField = value;
            }
        }
        
        public string CreationDate
        {
            get
            {
                return this.CreationDateField;
            }
            set
            {
                this.RegisterChangedField("CreationDate");
                this.CreationDateField = value;
            }
        }

        public ReconciliationJournalEntryLines ReconciliationJournalEntryLines
        {
            get
            {
                return this.ReconciliationJournalEntryLinesField;
            }
            // Assigning a new container registers the property; changing the current container's
            // contents does not.
            set
            {
                this.RegisterChangedField("ReconciliationJournalEntryLines");
                this.ReconciliationJournalEntryLinesField = value;
            }
        }

        public ReconciliationBankStatementLines ReconciliationBankStatementLines
        {
            get
            {
                return this.ReconciliationBankStatementLinesField;
            }
            set
            {
                this.RegisterChangedField("ReconciliationBankStatementLines");
                this.ReconciliationBankStatementLinesField = value;
            }
        }

        /// <summary>
        /// Separate from the same-named enum in ExternalReconciliationFilterParams; the members
        /// match by name and order, but converting needs a cast.
        /// </summary>
        public enum ReconciliationAccountTypeType
        {
            rat_GLAccount,
            rat_BusinessPartner,
        }
    }
}
