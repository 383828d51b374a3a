/*
 * Describes one credit-card line of a payment as a DIData object, and PaymentCreditCards is the
 * list of such lines serialized under a PaymentCreditCards XML root. Each setter hands its
 * property name to the inherited RegisterChangedField before it assigns the backing field, so
 * every assignment goes through that call, whereas reading does not. Amounts and the rate are
 * Double, and counts and codes are Int64. The card number, the validity and the due date are
 * stored as unchecked strings.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ServiceModel;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class PaymentCreditCard:DIData
    {
        #region Private Fields
        /// <summary>
        /// Unassigned fields keep their defaults: 0 for numbers, null for strings, cr_Regular for
        /// CreditTypeField and tNO for SplitPaymentsField.
        /// </summary>
        private Int64 LineNumField;
        private Int64 CreditCardField;
        private string CreditAcctField;
        private string CreditCardNumberField;
        private string CardValidUntilField;
        private string VoucherNumField;
        private string OwnerIdNumField;
        private string OwnerPhoneField;
        private Int64 PaymentMethodCodeField;
        private Int64 NumOfPaymentsField;
        private string FirstPaymentDueField;
        private Double FirstPaymentSumField;
        private Double AdditionalPaymentSumField;
        private Double CreditSumField;
        private string CreditCurField;
        private Double CreditRateField;
        private string ConfirmationNumField;
        private Int64 NumOfCreditPaymentsField;
        private CreditTypeType CreditTypeField;
        private SplitPaymentsType SplitPaymentsField;
        #endregion

        #region Enums
        /// <summary>
        /// Implicit values run 0, 1, 2 in declaration order, so cr_InternetTransaction is 2. Adding
        /// a member anywhere but the end shifts the numbers of the members after it.
        /// </summary>
        public enum CreditTypeType
        {
            cr_Regular,
            cr_Telephone,
            cr_InternetTransaction,
        }
        /// <summary>
        /// This enum has the same two-member shape as the check enums (tNO is 0, tYES is 1), but it
        /// is a separate type, so its values do not convert to theirs without a cast.
        /// </summary>
        public enum SplitPaymentsType
        {
            tNO,
            tYES,
        }
        #endregion

        #region public Properties
        public Int64 LineNum
        {
            get { return LineNumField; }
            // Each setter registers before it assigns, and it registers even when the value is
            // unchanged. The name is a string literal, so renaming a property means updating that
            // literal too.
            set { RegisterChangedField("LineNum"); LineNumField = value; }
        }
        public Int64 CreditCard
        {
            get { return CreditCardField; }
            set { RegisterChangedField("CreditCard"); CreditCardField = value; }
        }
        public string CreditAcct
        {
            get { return CreditAcctField; }
            set { RegisterChangedField("CreditAcct"); CreditAcctField = value; }
        }
        public string CreditCardNumber
        {
            // The card number is kept as a string, so leading zeros and separators survive. No
            // format check happens here.
            get { return CreditCardNumberField; }
            set { RegisterChangedField("CreditCardNumber"); CreditCardNumberField = value; }
        }
        public string CardValidUntil
        {
            get { return CardValidUntilField; }
            set { RegisterChangedField("CardValidUntil"); CardValidUntilField = value; }
        }
        public string VoucherNum
        {
            get { return VoucherNumField; }
            set { RegisterChangedField("VoucherNum"); VoucherNumField = value; }
        }
        public string OwnerIdNum
        {
            get { return OwnerIdNumField; }
            set { RegisterChangedField("OwnerIdNum"); OwnerIdNumField = value; }
        }
        public string OwnerPhone
        {
            get { return OwnerPhoneField; }
            set { RegisterChangedField("OwnerPhone"); OwnerPhoneField = value; }
        }
        public Int64 PaymentMethodCode
        {
            get { return PaymentMethodCodeField; }
            set { RegisterChangedField("PaymentMethodCode"); PaymentMethodCodeField = value; }
        }
        public Int64 NumOfPayments
        {
            get { return NumOfPaymentsField; }
            set { RegisterChangedField("NumOfPayments"); NumOfPaymentsField = value; }
        }
        public string FirstPaymentDue
        {
            get { return FirstPaymentDueField; }
            set { RegisterChangedField("FirstPaymentDue"); FirstPaymentDueField = value; }
        }
        /// <summary>
        /// FirstPaymentSum, AdditionalPaymentSum and CreditSum are independent fields. Nothing here
        /// checks that they add up or derives any of them from NumOfPayments.
        /// </summary>
        public Double FirstPaymentSum
        {
            get { return FirstPaymentSumField; }
            set { RegisterChangedField("FirstPaymentSum"); FirstPaymentSumField = value; }
        }
        public Double AdditionalPaymentSum
        {
            get { return AdditionalPaymentSumField; }
            set { RegisterChangedField("AdditionalPaymentSum"); AdditionalPaymentSumField = value; }
        }
        public Double CreditSum
        {
            get { return CreditSumField; }
            set { RegisterChangedField("CreditSum"); CreditSumField = value; }
        }
        public string CreditCur
        {
            get { return CreditCurField; }
            set { RegisterChangedField("CreditCur"); CreditCurField = value; }
        }
        public Double CreditRate
        {
            get { return CreditRateField; }
            set { RegisterChangedField("CreditRate"); CreditRateField = value; }
        }
        public string ConfirmationNum
        {
            get { return ConfirmationNumField; }
            set { RegisterChangedField("ConfirmationNum"); ConfirmationNumField = value; }
        }
        public Int64 NumOfCreditPayments
        {
            get { return NumOfCreditPaymentsField; }
            set { RegisterChangedField("NumOfCreditPayments"); NumOfCreditPaymentsField = value; }
        }
        public CreditTypeType CreditType
        {
            get { return CreditTypeField; }
            set { RegisterChangedField("CreditType"); CreditTypeField = value; }
        }
        public SplitPaymentsType SplitPayments
        {
            get { return SplitPaymentsField; }
            set { RegisterChangedField("SplitPayments"); SplitPaymentsField = value; }
        }
        #endregion
    }

    /// <summary>
    /// Adds no members to List&lt;PaymentCreditCard&gt;. XmlRoot only sets the root element name
    /// used when this list is the object being serialized.
    /// </summary>
    [XmlRoot(ElementName = "PaymentCreditCards")]
    public class PaymentCreditCards : List<PaymentCreditCard>
    {

    }
}
