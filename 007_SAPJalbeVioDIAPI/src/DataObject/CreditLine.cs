/*
 * Holds one credit line's values as private fields behind properties that pass their name to the
 * inherited RegisterChangedField before storing. Identifiers and counts are longs, and Total is a
 * double. Dates, references and the currency are strings, while Deposited and Transferred are
 * tNO/tYES enums. Nothing here derives one field from another or checks any value.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// A new instance has 0 in every long and in Total, null in every string, and tNO in Deposited
    /// and Transferred.
    /// </summary>
    public class CreditLine : DIData
    {
        /// <summary>
        /// Defaults to 0; CreditLineParams carries a field of the same name and type.
        /// </summary>
        private long AbsIdField;

        private long CreditCardField;

        private string VoucherNumberField;

        private long PaymentMethodCodeField;

        /// <summary>
        /// PayDate is a string, so no date format is enforced.
        /// </summary>
        private string PayDateField;

        private CreditLine.DepositedType DepositedField;

        /// <summary>
        /// Not tied to Total; the class does not split Total over NumOfPayments.
        /// </summary>
        private long NumOfPaymentsField;

        private string CustomerField;

        private string ReferenceField;

        private CreditLine.TransferredType TransferredField;

        /// <summary>
        /// As a double, an amount such as 0.1 + 0.2 is held as 0.30000000000000004 rather than
        /// exactly 0.3.
        /// </summary>
        private double TotalField;

        /// <summary>
        /// The currency text is stored as given; Total carries no currency of its own.
        /// </summary>
        private string CreditCurrencyField;

        public long AbsId
        {
            get
            {
                return this.AbsIdField;
            }
            set
            {
                this.RegisterChangedField("AbsId");
                this.AbsIdField = value;
            }
        }

        public long CreditCard
        {
            get
            {
                return this.CreditCardField;
            }
            set
            {
                this.RegisterChangedField("CreditCard");
                this.CreditCardField = value;
            }
        }

        public string VoucherNumber
        {
            get
            {
                return this.VoucherNumberField;
            }
            set
            {
                this.RegisterChangedField("VoucherNumber");
                this.VoucherNumberField = value;
            }
        }

        public long PaymentMethodCode
        {
            get
            {
                return this.PaymentMethodCodeField;
            }
            set
            {
                this.RegisterChangedField("PaymentMethodCode");
                this.PaymentMethodCodeField = value;
            }
        }

        public string PayDate
        {
            get
            {
                return this.PayDateField;
            }
            set
            {
                this.RegisterChangedField("PayDate");
                this.PayDateField = value;
            }
        }

        public CreditLine.DepositedType Deposited
        {
            get
            {
                return this.DepositedField;
            }
            set
            {
                // Registered before storing; setting tNO again still calls RegisterChangedField.
                this.RegisterChangedField("Deposited");
                this.DepositedField = value;
            }
        }

        public long NumOfPayments
        {
            get
            {
                return this.NumOfPaymentsField;
            }
            set
            {
                this.RegisterChangedField("NumOfPayments");
                this.NumOfPaymentsField = value;
            }
        }

        public string Customer
        {
            get
            {
                return this.CustomerField;
            }
            set
            {
                this.RegisterChangedField("Customer");
                // Customer is a plain string, with no lookup against any other record here.
                this.CustomerField = value;
            }
        }

        public string Reference
        {
            get
            {
                return this.ReferenceField;
            }
            set
            {
                this.RegisterChangedField("Reference");
                this.ReferenceField = value;
            }
        }

        public CreditLine.TransferredType Transferred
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

        public double Total
        {
            get
            {
                return this.TotalField;
            }
            set
            {
                // Negative or zero totals are stored without a check.
                this.RegisterChangedField("Total");
                this.TotalField = value;
            }
        }

        public string CreditCurrency
        {
            get
            {
                return this.CreditCurrencyField;
            }
            set
            {
                this.RegisterChangedField("CreditCurrency");
                this.CreditCurrencyField = value;
            }
        }





        /// <summary>
        /// Both nested enums use explicit 0 and 1, with tNO as the default.
        /// </summary>
        public enum DepositedType
        {

            tNO = 0,

            tYES = 1,
        }


        /// <summary>
        /// A separate type from DepositedType, so a DepositedType value needs a cast to be stored
        /// in Transferred.
        /// </summary>
        public enum TransferredType
        {

            tNO = 0,

            tYES = 1,
        }
    }
}
