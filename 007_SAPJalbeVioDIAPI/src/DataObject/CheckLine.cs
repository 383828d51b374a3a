/*
 * Models one check with its key, number, bank, branch, CashCheck text, date, customer, amount,
 * deposited and transferred states, account number and currency, all as change-tracked properties
 * for XML exchange. Each setter calls RegisterChangedField with its own property name and then
 * stores the value without checking it. Nothing ties the fields together: CheckAmount,
 * CheckCurrency and the two state enums are all set independently. The CheckLines list wrapper for
 * this type is declared next to CheckLineParams.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class CheckLine : DIData
    {
        /// <summary>
        /// CheckLineParams carries a CheckKey of the same type, long, so a key can be copied
        /// between the two without conversion.
        /// </summary>
        private long CheckKeyField;

        /// <summary>
        /// CheckNumber is a long here, so leading zeros are lost: 00123 is stored as 123.
        /// </summary>
        private long CheckNumberField;

        private string BankField;

        private string BranchField;

        private string CashCheckField;

        /// <summary>
        /// CheckDate is text, so this class does no date parsing or range check.
        /// </summary>
        private string CheckDateField;

        private string CustomerField;

        /// <summary>
        /// CheckAmount is a double, so sums of amounts can carry binary rounding; for example, 0.1
        /// + 0.2 gives 0.30000000000000004.
        /// </summary>
        private double CheckAmountField;

        /// <summary>
        /// A new check reads Deposited as dtNo and Transferred as tNO, because each is the member
        /// with value 0 in its enum.
        /// </summary>
        private DepositedType DepositedField;

        private TransferredType TransferredField;

        /// <summary>
        /// AccountNumber is a string, unlike CheckNumber, so its leading zeros are kept.
        /// </summary>
        private string AccountNumberField;

        private string CheckCurrencyField;

        /// <remarks/>
        public long CheckKey
        {
            get
            {
                return this.CheckKeyField;
            }
            set
            {
                this.RegisterChangedField("CheckKey");
                this.CheckKeyField = value;
            }
        }

        /// <remarks/>
        public long CheckNumber
        {
            get
            {
                return this.CheckNumberField;
            }
            set
            {
                this.RegisterChangedField("CheckNumber");
                this.CheckNumberField = value;
            }
        }

        /// <remarks/>
        public string Bank
        {
            get
            {
                return this.BankField;
            }
            set
            {
                this.RegisterChangedField("Bank");
                this.BankField = value;
            }
        }

        /// <remarks/>
        public string Branch
        {
            get
            {
                return this.BranchField;
            }
            set
            {
                this.RegisterChangedField("Branch");
                this.BranchField = value;
            }
        }

        /// <remarks/>
        public string CashCheck
        {
            get
            {
                return this.CashCheckField;
            }
            set
            {
                this.RegisterChangedField("CashCheck");
                this.CashCheckField = value;
            }
        }

        /// <remarks/>
        public string CheckDate
        {
            get
            {
                return this.CheckDateField;
            }
            set
            {
                this.RegisterChangedField("CheckDate");
                this.CheckDateField = value;
            }
        }

        /// <remarks/>
        public string Customer
        {
            get
            {
                return this.CustomerField;
            }
            set
            {
                this.RegisterChangedField("Customer");
                this.CustomerField = value;
            }
        }

        /// <remarks/>
        public double CheckAmount
        {
            get
            {
                return this.CheckAmountField;
            }
            set
            {
                // Registration precedes the store, and it happens even when the same amount is
                // assigned twice.
                this.RegisterChangedField("CheckAmount");
                this.CheckAmountField = value;
            }
        }

        /// <remarks/>
        public DepositedType Deposited
        {
            get
            {
                return this.DepositedField;
            }
            set
            {
                // Any DepositedType value is stored, including a cast number outside the three
                // members, such as (DepositedType)5. XmlSerializer rejects such a value when it
                // serializes, because it writes enum values by name.
                this.RegisterChangedField("Deposited");
                this.DepositedField = value;
            }
        }

        /// <remarks/>
        public TransferredType Transferred
        {
            get
            {
                return this.TransferredField;
            }
            set
            {
                this.RegisterChangedField("Transferred");
                this.TransferredField = value;
            }
        }

        /// <remarks/>
        public string AccountNumber
        {
            get
            {
                return this.AccountNumberField;
            }
            set
            {
                this.RegisterChangedField("AccountNumber");
                this.AccountNumberField = value;
            }
        }

        /// <remarks/>
        public string CheckCurrency
        {
            get
            {
                return this.CheckCurrencyField;
            }
            set
            {
                this.RegisterChangedField("CheckCurrency");
                this.CheckCurrencyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public enum DepositedType
        {
            /// <remarks/>
            dtNo,

            /// <remarks/>
            dcAsCash,

            /// <remarks/>
            dtAsPostdated,
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public enum TransferredType
        {

            /// <remarks/>
            tNO,

            /// <remarks/>
            tYES,
        }
    }
}
