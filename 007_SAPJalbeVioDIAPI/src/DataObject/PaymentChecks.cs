/*
 * Holds one check line of a payment as a DIData object, and PaymentChecks is the list type that
 * XmlSerializer writes under a PaymentChecks root element. Every property setter first passes its
 * own property name to the inherited RegisterChangedField and then stores the value, while getters
 * only return the backing field. Dates and codes are kept as plain strings, so nothing here parses
 * or validates them.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ServiceModel;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class PaymentCheck:DIData
    {
        #region Private Fields
        /// <summary>
        /// Backing fields keep their type defaults until a setter runs: 0 for Int64 and Double,
        /// null for strings, and the first enum member (tNO) for the two enum fields.
        /// </summary>
        private Int64 LineNumField;
        private string DueDateField;
        private Int64 CheckNumberField;
        private string BankCodeField;
        private string BranchField;
        private string AccounttNumField;
        private string DetailsField;
        private TrnsfrableType TrnsfrableField;
        private Double CheckSumField;
        private string CurrencyField;
        private string CountryCodeField;
        private Int64 CheckAbsEntryField;
        private string CheckAccountField;
        private ManualCheckType ManualCheckField;
        #endregion

        #region Enums
        /// <summary>
        /// Members take the implicit values 0 and 1 in declaration order. XmlSerializer writes the
        /// member name, so renaming a member changes the XML text, and reordering the members
        /// changes their numbers.
        /// </summary>
        public enum ManualCheckType
        {
            tNO,
            tYES,
        }
        public enum TrnsfrableType
        {
            tNO,
            tYES,
        }
        #endregion

        #region public Properties
        public Int64 LineNum
        {
            get { return LineNumField; }
            // The string passed to RegisterChangedField must match the property name exactly. The
            // call is made on every set, even when the new value equals the old one, and it always
            // runs before the field is assigned.
            set {RegisterChangedField("LineNum");LineNumField=value;}
        }
        public string DueDate
        {
            get { return DueDateField; }
            set { RegisterChangedField("DueDate"); DueDateField = value; }
        }
        public Int64 CheckNumber
        {
            get { return CheckNumberField; }
            set { RegisterChangedField("CheckNumber"); CheckNumberField = value; }
        }
        public string BankCode
        {
            get { return BankCodeField; }
            set { RegisterChangedField("BankCode"); BankCodeField = value; }
        }
        public string Branch
        {
            get { return BranchField; }
            set { RegisterChangedField("Branch"); BranchField = value; }
        }
        public string AccounttNum
        {
            get { return AccounttNumField; }
            set { RegisterChangedField("AccounttNum"); AccounttNumField = value; }
        }
        public string Details
        {
            get { return DetailsField; }
            set { RegisterChangedField("Details"); DetailsField = value; }
        }
        public TrnsfrableType Trnsfrable
        {
            get { return TrnsfrableField; }
            set { RegisterChangedField("Trnsfrable"); TrnsfrableField = value; }
        }
        public Double CheckSum
        {
            get { return CheckSumField; }
            set { RegisterChangedField("CheckSum"); CheckSumField = value; }
        }
        public string Currency
        {
            get { return CurrencyField; }
            set { RegisterChangedField("Currency"); CurrencyField = value; }
        }
        public string CountryCode
        {
            get { return CountryCodeField; }
            set { RegisterChangedField("CountryCode"); CountryCodeField = value; }
        }
        public Int64 CheckAbsEntry
        {
            get { return CheckAbsEntryField; }
            set { RegisterChangedField("CheckAbsEntry"); CheckAbsEntryField = value; }
        }
        public string CheckAccount
        {
            get { return CheckAccountField; }
            set { RegisterChangedField("CheckAccount"); CheckAccountField = value; }
        }
        public ManualCheckType ManualCheck
        {
            get { return ManualCheckField; }
            set { RegisterChangedField("ManualCheck"); ManualCheckField = value; }
        }
        #endregion
    }

    /// <summary>
    /// A plain List&lt;PaymentCheck&gt; with no members of its own; the attribute only names the
    /// XML root element. Deserializing the list runs each item's setters for the elements present
    /// in the XML, so those go through RegisterChangedField as well.
    /// </summary>
    [XmlRoot(ElementName = "PaymentChecks")]
    public class PaymentChecks : List<PaymentCheck>
    {

    }
}
