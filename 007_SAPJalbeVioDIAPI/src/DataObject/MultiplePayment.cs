/*
 * Represents one payment row linked to a bank statement line and a list line. It holds two amount
 * fields and a debit flag, plus a List-derived MultiplePayments collection whose XML root name is
 * fixed. Each setter registers its property name and then stores the value without any check.
 */
using System.Collections.Generic;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class MultiplePayment : DIData
    {
        /// <summary>
        /// BankStatmentLineID is used as spelled, and its registered string matches that spelling,
        /// so the two must change together.
        /// </summary>
        private long BankStatmentLineIDField;
        private long ListLineIDField;
        private string DocumentIdentifierField;
        /// <summary>
        /// AmountLC and AmountFC are independent doubles starting at 0.0. Neither is derived from
        /// the other, so any relation between them is left to the caller.
        /// </summary>
        private double AmountLCField;
        private double AmountFCField;

        public enum IsDebitType
        {
            tNO,
            tYES
        }

        /// <summary>
        /// Defaults to tNO, so a payment is not marked as debit unless IsDebit is set to tYES.
        /// </summary>
        private MultiplePayment.IsDebitType IsDebitField;

        public long BankStatmentLineID
        {
            get {
                return this.BankStatmentLineIDField;
            }
            set {
                RegisterChangedField("BankStatmentLineID");
                this.BankStatmentLineIDField = value;
            }
        }
        public long ListLineID
        {
            get {
                return this.ListLineIDField;
            }
            set {
                RegisterChangedField("ListLineID");
                this.ListLineIDField = value;
            }
        }
        public string DocumentIdentifier
        {
            get {
                return this.DocumentIdentifierField;
            }
            set {
                RegisterChangedField("DocumentIdentifier");
                this.DocumentIdentifierField = value;
            }
        }
        public double AmountLC
        {
            get {
                return this.AmountLCField;
            }
            set {
                RegisterChangedField("AmountLC");
                this.AmountLCField = value;
            }
        }
        public double AmountFC
        {
            get {
                return this.AmountFCField;
            }
            set {
                RegisterChangedField("AmountFC");
                this.AmountFCField = value;
            }
        }
        public MultiplePayment.IsDebitType IsDebit
        {
            get {
                return this.IsDebitField;
            }
            set {
                RegisterChangedField("IsDebit");
                this.IsDebitField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlRoot(ElementName="MultiplePayments")]
    public class MultiplePayments : List<MultiplePayment>
    {
    }
}
