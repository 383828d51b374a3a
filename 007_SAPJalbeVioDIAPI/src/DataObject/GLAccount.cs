/*
 * Holds one general ledger account's code and due date, its debit and credit amounts in three
 * forms (plain, System and Foreign), and a foreign currency string. GLAccount derives from DIData,
 * and each setter calls the inherited RegisterChangedField with the property name before storing
 * the value.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// Unlike FinancePeriod and the other classes above, these setters write the call as
    /// this.RegisterChangedField, which reaches the same inherited member.
    /// </summary>
    public class GLAccount : DIData
    {
        private string CodeField;
        /// <summary>
        /// DueDate is an unparsed string and Code has no format check. Both read as null until they
        /// are assigned.
        /// </summary>
        private string DueDateField;
        /// <summary>
        /// Each debit and credit pair is stored as two independent doubles. Nothing nets one
        /// against the other or keeps the plain, System and Foreign figures consistent, and a new
        /// instance reads 0.0 for all six.
        /// </summary>
        private double DebitField;
        private double CreditField;
        private double SystemDebitField;
        private double SystemCreditField;
        private double ForeignDebitField;
        private double ForeignCreditField;
        /// <summary>
        /// No code here ties ForeignCurrency to the Foreign amounts, so setting the amounts alone
        /// leaves it null.
        /// </summary>
        private string ForeignCurrencyField;

        public string Code
        {
            get
            {
                return CodeField;
            }
            set
            {
                this.RegisterChangedField("Code");
                this.CodeField = value;
            }
        }

        public string DueDate
        {
            get
            {
                return this.DueDateField;
            }
            set
            {
                this.RegisterChangedField("DueDate");
                this.DueDateField = value;
            }
        }

        public double Debit
        {
            get
            {
                return this.DebitField;
            }
            set
            {
                this.RegisterChangedField("Debit");
                this.DebitField = value;
            }
        }

        public double Credit
        {
            get
            {
                return this.CreditField;
            }
            set
            {
                this.RegisterChangedField("Credit");
                this.CreditField = value;
            }
        }

        public double SystemDebit
        {
            get
            {
                return this.SystemDebitField;
            }
            set
            {
                this.RegisterChangedField("SystemDebit");
                this.SystemDebitField = value;
            }
        }

        public double SystemCredit
        {
            get
            {
                return this.SystemCreditField;
            }
            set
            {
                this.RegisterChangedField("SystemCredit");
                this.SystemCreditField = value;
            }
        }

        public double ForeignDebit
        {
            get
            {
                return this.ForeignDebitField;
            }
            set
            {
                this.RegisterChangedField("ForeignDebit");
                this.ForeignDebitField = value;
            }
        }

        public double ForeignCredit
        {
            get
            {
                return this.ForeignCreditField;
            }
            set
            {
                this.RegisterChangedField("ForeignCredit");
                this.ForeignCreditField = value;
            }
        }

        public string ForeignCurrency
        {
            get
            {
                return this.ForeignCurrencyField;
            }
            set
            {
                this.RegisterChangedField("ForeignCurrency");
                this.ForeignCurrencyField = value;
            }
        }

    }
}
