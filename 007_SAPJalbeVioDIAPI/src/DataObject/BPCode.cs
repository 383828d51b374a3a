/*
 * Holds a code with its due date and three debit and credit pairs: one plain, one prefixed System,
 * and one prefixed Foreign with its own currency string. Each setter passes its property name to
 * the inherited RegisterChangedField before storing. No balance is computed here, because debit
 * and credit are kept as separate values.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class BPCode : DIData
    {
        private string CodeField;

        /// <summary>
        /// DueDate is a string that nothing parses, so its format is left to whoever sets it.
        /// </summary>
        private string DueDateField;

        /// <summary>
        /// Debit and Credit are doubles stored side by side and never netted. A caller who wants a
        /// balance must subtract: for example, Debit 150 and Credit 40 give 110.
        /// </summary>
        private double DebitField;

        private double CreditField;

        private double SystemDebitField;

        private double SystemCreditField;

        private double ForeignDebitField;

        /// <summary>
        /// ForeignDebit and ForeignCredit have no tie to ForeignCurrency in code, so amounts set
        /// without a currency are accepted.
        /// </summary>
        private double ForeignCreditField;

        private string ForeignCurrencyField;

        public string Code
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

        public string DueDate
        {
            get
            {
                return DueDateField;
            }
            set
            {
                RegisterChangedField("DueDate");
                DueDateField = value;
            }
        }

        public double Debit
        {
            get
            {
                return DebitField;
            }
            set
            {
                // Registration runs on every set, including a repeated equal value, since the old
                // value is not compared.
                RegisterChangedField("Debit");
                DebitField = value;
            }
        }

        public double Credit
        {
            get
            {
                return CreditField;
            }
            set
            {
                RegisterChangedField("Credit");
                CreditField = value;
            }
        }

        public double SystemDebit
        {
            get
            {
                return SystemDebitField;
            }
            set
            {
                RegisterChangedField("SystemDebit");
                SystemDebitField = value;
            }
        }

        public double SystemCredit
        {
            get
            {
                return SystemCreditField;
            }
            set
            {
                RegisterChangedField("SystemCredit");
                SystemCreditField = value;
            }
        }

        public double ForeignDebit
        {
            get
            {
                return ForeignDebitField;
            }
            set
            {
                RegisterChangedField("ForeignDebit");
                ForeignDebitField = value;
            }
        }

        public double ForeignCredit
        {
            get
            {
                return ForeignCreditField;
            }
            set
            {
                RegisterChangedField("ForeignCredit");
                ForeignCreditField = value;
            }
        }

        public string ForeignCurrency
        {
            get
            {
                return ForeignCurrencyField;
            }
            set
            {
                RegisterChangedField("ForeignCurrency");
                ForeignCurrencyField = value;
            }
        }
    }
}
