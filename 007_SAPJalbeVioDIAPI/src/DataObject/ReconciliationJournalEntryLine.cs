/*
 * Describes one journal entry line for reconciliation: a transaction number and line number,
 * posting and due dates, three references, separate debit and credit amounts, and details. Each
 * setter passes its own property name to the inherited RegisterChangedField before storing the new
 * value. As a result, the base class receives the name of each property that is assigned.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Xml.Serialization;


    public class ReconciliationJournalEntryLine : DIData
    {
        /// <summary>
        /// TransactionNumber and LineNumber are both long and default to 0, so an unset pair reads
        /// as 0 and 0.
        /// </summary>
        private long TransactionNumberField;

        private long LineNumberField;

        /// <summary>
        /// PostingDate and DueDate are plain strings; no parsing, format or order between them is
        /// checked here.
        /// </summary>
        private string PostingDateField;

        private string DueDateField;

        private string Ref1Field;

        private string Ref2Field;

        private string Ref3Field;

        /// <summary>
        /// Debit and credit are two fields rather than one signed amount, and nothing here stops
        /// both from being non-zero; for example, DebitAmount 50 and CreditAmount 20 are both
        /// stored as given.
        /// </summary>
        private double DebitAmountField;

        private double CreditAmountField;

        private string DetailsField;

        public long TransactionNumber
        {
            get
            {
                return this.TransactionNumberField;
            }
            set
            {
                // Called on every assignment, even when the value is unchanged, and before the
                // store, so a throw leaves the field as it was.
                this.RegisterChangedField("TransactionNumber");
                this.TransactionNumberField = value;
            }
        }

        public long LineNumber
        {
            get
            {
                return this.LineNumberField;
            }
            set
            {
                this.RegisterChangedField("LineNumber");
                this.LineNumberField = value;
            }
        }

        public string PostingDate
        {
            get
            {
                return this.PostingDateField;
            }
            set
            {
                this.RegisterChangedField("PostingDate");
                this.PostingDateField = value;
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

        public string Ref1
        {
            get
            {
                return this.Ref1Field;
            }
            set
            {
                this.RegisterChangedField("Ref1");
                this.Ref1Field = value;
            }
        }

        public string Ref2
        {
            get
            {
                return this.Ref2Field;
            }
            set
            {
                this.RegisterChangedField("Ref2");
                this.Ref2Field = value;
            }
        }

        public string Ref3
        {
            get
            {
                return this.Ref3Field;
            }
            set
            {
                this.RegisterChangedField("Ref3");
                this.Ref3Field = value;
            }
        }

        public double DebitAmount
        {
            get
            {
                return this.DebitAmountField;
            }
            set
            {
                this.RegisterChangedField("DebitAmount");
                this.DebitAmountField = value;
            }
        }

        public double CreditAmount
        {
            get
            {
                return this.CreditAmountField;
            }
            set
            {
                this.RegisterChangedField("CreditAmount");
                this.CreditAmountField = value;
            }
        }

        public string Details
        {
            get
            {
                return this.DetailsField;
            }
            set
            {
                this.RegisterChangedField("Details");
                this.DetailsField = value;
            }
        }
    }
}
