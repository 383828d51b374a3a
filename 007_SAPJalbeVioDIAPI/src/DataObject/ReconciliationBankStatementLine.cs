/*
 * Describes one bank statement line for reconciliation: account code, sequence, date, reference,
 * amount and details. Every setter reports its property name to RegisterChangedField before
 * storing the value.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Xml.Serialization;


    public class ReconciliationBankStatementLine : DIData
    {
        private string BankStatementAccountCodeField;

        /// <summary>
        /// A long, so an unset Sequence reads 0; by this value alone it can't be told apart from
        /// one set to 0.
        /// </summary>
        private long SequenceField;

        /// <summary>
        /// The date is kept as a string, with no parsing or format enforced here.
        /// </summary>
        private string DateField;

        private string Ref1Field;

        /// <summary>
        /// A double, so an amount such as 0.1 is held in binary and may not be exact; the default
        /// is 0.
        /// </summary>
        private double AmountField;

        private string DetailsField;

        public string BankStatementAccountCode
        {
            get
            {
                return this.BankStatementAccountCodeField;
            }
            set
            {
                this.RegisterChangedField("BankStatementAccountCode");
                this.BankStatementAccountCodeField = value;
            }
        }

        public long Sequence
        {
            get
            {
                return this.SequenceField;
            }
            set
            {
                this.RegisterChangedField("Sequence");
                this.SequenceField = value;
            }
        }

        public string Date
        {
            get
            {
                return this.DateField;
            }
            set
            {
                this.RegisterChangedField("Date");
                this.DateField = value;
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
