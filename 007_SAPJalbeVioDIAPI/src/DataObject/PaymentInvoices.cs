/*
 * Represents one invoice line applied by a payment as a DIData object, and PaymentInvoices is the
 * list serialized under a PaymentInvoices root element. Every setter calls the inherited
 * RegisterChangedField with its own property name and then writes the backing field, while getters
 * just return it. Amounts come in parallel sets with plain, FC, SC or Sys suffixes, and none is
 * computed from another here, so the caller must assign each one. The five distribution-rule
 * strings are stored side by side with no link between them.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ServiceModel;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class PaymentInvoice:DIData
    {
        #region Private Fields
        /// <summary>
        /// Before any set, the Int64 and Double fields are 0 and the strings are null.
        /// InvoiceTypeField reads it_AllTransactions, since that member has the value 0.
        /// </summary>
        private Int64 LineNumField;
        private Int64 DocEntryField;
        private Double SumAppliedField;
        private Double AppliedFCField;
        private Double AppliedSysField;
        private Double DocRateField;
        private Int64 DocLineField;
        private InvoiceTypeType InvoiceTypeField;
        private Double DiscountPercentField;
        private Double PaidSumField;
        private Int64 InstallmentIdField;
        private Double WitholdingTaxAppliedField;
        private Double WitholdingTaxAppliedFCField;
        private Double WitholdingTaxAppliedSCField;
        private string LinkDateField;
        private string DistributionRuleField;
        private string DistributionRule2Field;
        private string DistributionRule3Field;
        private string DistributionRule4Field;
        private string DistributionRule5Field;
        private Double TotalDiscountField;
        private Double TotalDiscountFCField;
        private Double TotalDiscountSCField;
        #endregion

        #region Enums
        /// <summary>
        /// Members take implicit values from 0 in declaration order, so it_Invoice is 3 and
        /// it_PurchaseDownPayment is 26. Inserting a member shifts every later value, while
        /// XmlSerializer output, which uses the names, changes only when a member is renamed.
        /// </summary>
        public enum InvoiceTypeType
        {
            it_AllTransactions,
            it_OpeningBalance,
            it_ClosingBalance,
            it_Invoice,
            /// <summary>
            /// The member name is it_CredItnote with this capitalisation, and XmlSerializer writes
            /// and expects it exactly as spelled.
            /// </summary>
            it_CredItnote,
            it_TaxInvoice,
            it_Return,
            it_PurchaseInvoice,
            it_PurchaseCreditNote,
            it_PurchaseDeliveryNote,
            it_PurchaseReturn,
            it_Receipt,
            it_Deposit,
            it_JournalEntry,
            it_PaymentAdvice,
            it_ChequesForPayment,
            it_StockReconciliations,
            it_GeneralReceiptToStock,
            it_GeneralReleaseFromStock,
            it_TransferBetweenWarehouses,
            it_WorkInstructions,
            it_DeferredDeposit,
            it_CorrectionInvoice,
            it_APCorrectionInvoice,
            it_ARCorrectionInvoice,
            it_DownPayment,
            it_PurchaseDownPayment,
        }
        #endregion

        #region public Properties
        public Int64 LineNum
        {
            get { return LineNumField; }
            set {RegisterChangedField("LineNum");LineNumField=value;}
        }
        public Int64 DocEntry
        {
            get { return DocEntryField; }
            set { RegisterChangedField("DocEntry"); DocEntryField = value; }
        }
        /// <summary>
        /// SumApplied, AppliedFC and AppliedSys are stored separately, and this class does not use
        /// DocRate to convert between them.
        /// </summary>
        public Double SumApplied
        {
            get { return SumAppliedField; }
            set { RegisterChangedField("SumApplied"); SumAppliedField = value; }
        }
        public Double AppliedFC
        {
            get { return AppliedFCField; }
            set { RegisterChangedField("AppliedFC"); AppliedFCField = value; }
        }
        public Double AppliedSys
        {
            get { return AppliedSysField; }
            set { RegisterChangedField("AppliedSys"); AppliedSysField = value; }
        }
        public Double DocRate
        {
            get { return DocRateField; }
            set { RegisterChangedField("DocRate"); DocRateField = value; }
        }
        public Int64 DocLine
        {
            get { return DocLineField; }
            set { RegisterChangedField("DocLine"); DocLineField = value; }
        }
        public InvoiceTypeType InvoiceType
        {
            get { return InvoiceTypeField; }
            set { RegisterChangedField("InvoiceType"); InvoiceTypeField = value; }
        }
        public Double DiscountPercent
        {
            get { return DiscountPercentField; }
            set { RegisterChangedField("DiscountPercent"); DiscountPercentField = value; }
        }
        public Double PaidSum
        {
            get { return PaidSumField; }
            set { RegisterChangedField("PaidSum"); PaidSumField = value; }
        }
        /// <summary>
        /// Setters register the literal name first. For example, setting InstallmentId to 2 passes
        /// "InstallmentId" to RegisterChangedField and only then stores 2.
        /// </summary>
        public Int64 InstallmentId
        {
            get { return InstallmentIdField; }
            set { RegisterChangedField("InstallmentId"); InstallmentIdField = value; }
        }
        /// <summary>
        /// The property, its backing field and the registered string all use the spelling
        /// Witholding. They must stay identical for the registered name to match the property.
        /// </summary>
        public Double WitholdingTaxApplied
        {
            get { return WitholdingTaxAppliedField; }
            set { RegisterChangedField("WitholdingTaxApplied"); WitholdingTaxAppliedField = value; }
        }
        public Double WitholdingTaxAppliedFC
        {
            get { return WitholdingTaxAppliedFCField; }
            set { RegisterChangedField("WitholdingTaxAppliedFC"); WitholdingTaxAppliedFCField = value; }
        }
        public Double WitholdingTaxAppliedSC
        {
            get { return WitholdingTaxAppliedSCField; }
            set { RegisterChangedField("WitholdingTaxAppliedSC"); WitholdingTaxAppliedSCField = value; }
        }
        /// <summary>
        /// LinkDate is a string with no parsing, so it keeps whatever format the caller assigns.
        /// </summary>
        public string LinkDate
        {
            get { return LinkDateField; }
            set { RegisterChangedField("LinkDate"); LinkDateField = value; }
        }
        public string DistributionRule
        {
            get { return DistributionRuleField; }
            set { RegisterChangedField("DistributionRule"); DistributionRuleField = value; }
        }
        public string DistributionRule2
        {
            get { return DistributionRule2Field; }
            set { RegisterChangedField("DistributionRule2"); DistributionRule2Field = value; }
        }
        public string DistributionRule3
        {
            get { return DistributionRule3Field; }
            set { RegisterChangedField("DistributionRule3"); DistributionRule3Field = value; }
        }
        public string DistributionRule4
        {
            get { return DistributionRule4Field; }
            set { RegisterChangedField("DistributionRule4"); DistributionRule4Field = value; }
        }
        public string DistributionRule5
        {
            get { return DistributionRule5Field; }
            set { RegisterChangedField("DistributionRule5"); DistributionRule5Field = value; }
        }
        public Double TotalDiscount
        {
            get { return TotalDiscountField; }
            set { RegisterChangedField("TotalDiscount"); TotalDiscountField = value; }
        }
        public Double TotalDiscountFC
        {
            get { return TotalDiscountFCField; }
            set { RegisterChangedField("TotalDiscountFC"); TotalDiscountFCField = value; }
        }
        public Double TotalDiscountSC
        {
            get { return TotalDiscountSCField; }
            set { RegisterChangedField("TotalDiscountSC"); TotalDiscountSCField = value; }
        }
        #endregion
    }

    /// <summary>
    /// No members beyond List&lt;PaymentInvoice&gt;. The attribute only fixes the XML root element
    /// name for a serialized list.
    /// </summary>
    [XmlRoot(ElementName = "PaymentInvoices")]
    public class PaymentInvoices : List<PaymentInvoice>
    {

    }
}
