/*
 * Holds one period category as plain settable data: two long numbers and a long year, a sub-period
 * enum, a name, a long run of strings named after accounts, and three from/to date pairs, also
 * held as strings. Every public property follows one pattern: the getter returns its private
 * backing field unchanged, and the setter first calls RegisterChangedField, inherited from DIData,
 * with the property's own name as a literal and only then stores the value. No setter validates,
 * converts or links one value to another, so callers may set properties in any order, and each set
 * passes that property's name to the base.
 */
using System.Xml.Serialization;
namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// The class declares no constructor and no field initializers, so its fields start at the
    /// language defaults: the long properties read 0, the string properties read null and
    /// SubPeriodType reads spt_Year until something sets them.
    /// </summary>
    public class PeriodCategory : DIData
    {
        /// <summary>
        /// The members carry the implicit values 0 to 3 in order: spt_Year 0, spt_Quarters 1,
        /// spt_Months 2, spt_Days 3. Because spt_Year is 0, it is also what SubPeriodTypeField
        /// holds before any set, and inserting or reordering members would shift the numbers of
        /// every member after the change. Under XmlSerializer, whose namespace this file imports, a
        /// value is written by member name, for example spt_Months rather than 2.
        /// </summary>
        public enum SubPeriodTypeType { spt_Year, spt_Quarters, spt_Months, spt_Days };
        /// <summary>
        /// Numeric entry key of the record; as a long it cannot be null, so an unset instance
        /// reports 0 here, and through the getter alone that is indistinguishable from an explicit
        /// set to 0.
        /// </summary>
        private long AbsoluteEntryField;
        /// <summary>
        /// Held as a string, so no date format is checked or parsed; the value is stored exactly as
        /// the caller gives it and has no link to FinancialYearField.
        /// </summary>
        private string BeginningofFinancialYearField;
        /// <summary>
        /// Backs the PeriodCategoryEnumType property; the field and property names differ, and the
        /// setter registers the property name, not "PeriodCategory", so a rename must keep that
        /// literal in step with the property.
        /// </summary>
        private string PeriodCategoryField;
        /// <summary>
        /// Backing field for SubPeriodType; starts at spt_Year, the enum's zero member.
        /// </summary>
        private PeriodCategory.SubPeriodTypeType SubPeriodTypeField;
        /// <summary>
        /// Count of periods as a long; nothing here derives it from SubPeriodTypeField or checks it
        /// against that field, so switching the sub-period type from spt_Year to spt_Months leaves
        /// this count unchanged until the caller sets it too.
        /// </summary>
        private long NumberOfPeriodsField;
        /// <summary>
        /// Free-text period name, stored as given.
        /// </summary>
        private string PeriodNameField;
        /// <summary>
        /// From here the string fields are named after accounts, one per posting purpose; each is
        /// only stored and returned, so a blank or unknown code is accepted without any lookup or
        /// format check.
        /// </summary>
        private string DebitorsFollowUpAccountField;
        private string AccountforOutgoingChecksField;
        private string AccountforCashReceiptField;
        private string CustomersDeductionatSourceField;
        private string CommissionAccountDefaultField;
        private string PurchaseTaxField;
        private string ForeignAccountsReceivablesField;
        private string CreditorsFollowUpAccountField;
        private string OutgoingChecksAccountField;
        private string OutgoingCashAccountField;
        private string AccountforCreditMemoPaymeField;
        private string InputTaxAccountField;
        private string TaxDefinitionField;
        private string WithholodingTaxField;
        private string OpeningBalancesAccountField;
        private string DefaultSaleAccountField;
        private string TaxExemptRevenuesDefaultField;
        private string ExpenseAccountDefaultField;
        private string RevenuesAccountForeignField;
        private string SalesRevenueEUField;
        private string ExpensesAccountForeignField;
        private string RateDifferencesDefaultAccField;
        private string DecreaseGLAccField;
        private string ReconciliationDifferenceField;
        private string AcountforOpeningWHBalanceField;
        private string APCashDiscountAccountField;
        private string APLossCashDiscountAccountField;
        private string APLossRealizedExchangeDifField;
        private string ARCashDiscountAccountField;
        private string ARLossRealizedExchangeDiField;
        private string RoundingAccountField;
        private string APGainRealizedExchngeDifField;
        private string ARGainRealizedExchngeDifField;
        private string IncreaseGLAccountField;
        private string SalesReturnsField;
        private string CostOfGoodsSoldField;
        private string AllocationAccField;
        private string VarianceAccField;
        private string PriceDifferenceAccountField;
        private string CustomerDownPaymentsAccountField;
        private string VendorDownPaymentsAccountField;
        private string BillofExchangeAccountsReceField;
        private string CustBillofExchangeonCField;
        private string CustomerBillofExchangePresField;
        private string CustomerBillofExchngeDiscField;
        private string CustomerUnpaidBoEField;
        private string BoEAccountsPayableField;
        /// <summary>
        /// A second, separate field next to BoEAccountsPayableField; the two are set and registered
        /// independently and neither copies the other.
        /// </summary>
        private string BoEAccountsPayable2Field;
        private string CustomerDoubtfulDebtsAcctField;
        private string VendorDoubtfulDebtsAcctField;
        private string PurchaseAccountField;
        private string PurchaseReturnAccountField;
        private string PurchaseOffsetAccountField;
        private string EOYControlAccountField;
        private string ExchangeRateDifferencesAcctField;
        private string GoodsClearingAccField;
        private string ExpenseClearingAccountField;
        private string ExpenseOffsetAccountField;
        private string CostofSaleRevaluationAcctField;
        private string RepomoAccountField;
        private string WIPMaterialVarianceAccountField;
        private string DownPaymentVATAcctSaleField;
        private string DownPaymentVATAcctPurchField;
        private string DownPaymentSClearingAcctField;
        private string DownPaymentPClearingAcctField;
        private string ExpenseVarianceAccountField;
        private string CostofSaleRevOffsetAcctField;
        private string EUExpenseAccountField;
        private string StockAccountField;
        private string InventoryOffsetIncreaseField;
        private string InventoryOffsetDecreaseField;
        private string VendorAssetsAccountField;
        private string StockRevaluationAccountField;
        private string StockRevaluationOffsetAcctField;
        private string WIPMaterialAccountField;
        private string InvoicePaymentBPField;
        private string GLRevaluationOffsetAccountField;
        private string OverpaymentsAPAccountField;
        private string UnderpaymentsAPAccountField;
        private string OverpaymentsARAccountField;
        private string UnderpaymentsARAccountField;
        private string PurchaseCreditAccField;
        private string EUPurchaseCreditAccField;
        private string ForeignPurchaseCreditAccField;
        private string SalesCreditAccField;
        private string SalesCreditEUAccField;
        private string ExemptedCreditsField;
        private string SalesCreditForeignAccField;
        private string FromPostingDateField;
        private string ToPostingDateField;
        private string FromDueDateField;
        private string ToDueDateField;
        private string FromDocumentDateField;
        private string ToDocumentDateField;
        private string OutgoingTaxAccountField;
        private string NegativeInventoryAdjustmentAccountField;
        /// <summary>
        /// Year held as a long, separate from the string BeginningofFinancialYearField; setting
        /// either leaves the other as it was.
        /// </summary>
        private long FinancialYearField;
        private string SelfInvoiceRevenueAccountField;
        private string SelfInvoiceExpenseAccountField;
        private string StockInTransitAccountField;
        private string SalesDownPaymentInterimAccountField;
        private string PurchaseDownPaymentInterimAccountField;
        private string EUAccountsReceivableField;
        private string EUAccountsPayableField;
        private string WipOffsetProfitAndLossAccountField;
        private string InventoryOffsetProfitAndLossAccountField;
        private string DunningInterestAccountField;
        private string DunningFeeAccountField;
        /// <summary>
        /// The last six fields pair gain and loss for AR, AP and GL; each has its own property at
        /// the end of the class, built on the same register-then-store setter.
        /// </summary>
        private string ARGainRealizedConversionDiffField;
        private string ARLossRealizedConversionDiffField;
        private string APGainRealizedConversionDiffField;
        private string APLossRealizedConversionDiffField;
        private string GLGainRealizedConversionDiffField;
        private string GLLossRealizedConversionDiffField;
        /// <summary>
        /// Shows the pattern every property repeats: the setter calls RegisterChangedField with the
        /// property's name before assigning, so if that call throws, the assignment never runs and
        /// the field keeps its old value. The call is made even when the new value equals the
        /// current one, so setting AbsoluteEntry to 5 twice passes "AbsoluteEntry" twice; what
        /// happens with a repeated name is decided in DIData.
        /// </summary>
        public long AbsoluteEntry { get { return AbsoluteEntryField; } set { RegisterChangedField("AbsoluteEntry"); AbsoluteEntryField = value; } }
		/// <summary>
		/// The string goes in unchanged; a date in any format, or null, is stored and its name
		/// registered all the same.
		/// </summary>
		public string BeginningofFinancialYear { get { return BeginningofFinancialYearField; } set { RegisterChangedField("BeginningofFinancialYear"); BeginningofFinancialYearField = value; } }
		/// <summary>
		/// Registers "PeriodCategoryEnumType", the property name, while storing into
		/// PeriodCategoryField; despite the name, the type is string, so any text is accepted.
		/// </summary>
		public string PeriodCategoryEnumType { get { return PeriodCategoryField; } set { RegisterChangedField("PeriodCategoryEnumType"); PeriodCategoryField = value; } }
		/// <summary>
		/// C# does not limit an enum variable to its declared members, so a cast such as
		/// (SubPeriodTypeType)7 is stored and returned unchanged; only the values 0 to 3 have named
		/// members.
		/// </summary>
		public PeriodCategory.SubPeriodTypeType SubPeriodType { get { return SubPeriodTypeField; } set { RegisterChangedField("SubPeriodType"); SubPeriodTypeField = value; } }
		/// <summary>
		/// Zero and negative counts are stored as given; no rule here ties this value to
		/// SubPeriodType.
		/// </summary>
		public long NumberOfPeriods { get { return NumberOfPeriodsField; } set { RegisterChangedField("NumberOfPeriods"); NumberOfPeriodsField = value; } }
		public string PeriodName { get { return PeriodNameField; } set { RegisterChangedField("PeriodName"); PeriodNameField = value; } }
		/// <summary>
		/// Each account property from here passes its own name as a string literal; the compiler
		/// does not link the literal to the property, so renaming a property without editing its
		/// literal keeps registering the old name.
		/// </summary>
		public string DebitorsFollowUpAccount { get { return DebitorsFollowUpAccountField; } set { RegisterChangedField("DebitorsFollowUpAccount"); DebitorsFollowUpAccountField = value; } }
		public string AccountforOutgoingChecks { get { return AccountforOutgoingChecksField; } set { RegisterChangedField("AccountforOutgoingChecks"); AccountforOutgoingChecksField = value; } }
		public string AccountforCashReceipt { get { return AccountforCashReceiptField; } set { RegisterChangedField("AccountforCashReceipt"); AccountforCashReceiptField = value; } }
		public string CustomersDeductionatSource { get { return CustomersDeductionatSourceField; } set { RegisterChangedField("CustomersDeductionatSource"); CustomersDeductionatSourceField = value; } }
		public string CommissionAccountDefault { get { return CommissionAccountDefaultField; } set { RegisterChangedField("CommissionAccountDefault"); CommissionAccountDefaultField = value; } }
		public string PurchaseTax { get { return PurchaseTaxField; } set { RegisterChangedField("PurchaseTax"); PurchaseTaxField = value; } }
		public string ForeignAccountsReceivables { get { return ForeignAccountsReceivablesField; } set { RegisterChangedField("ForeignAccountsReceivables"); ForeignAccountsReceivablesField = value; } }
		public string CreditorsFollowUpAccount { get { return CreditorsFollowUpAccountField; } set { RegisterChangedField("CreditorsFollowUpAccount"); CreditorsFollowUpAccountField = value; } }
		public string OutgoingChecksAccount { get { return OutgoingChecksAccountField; } set { RegisterChangedField("OutgoingChecksAccount"); OutgoingChecksAccountField = value; } }
		public string OutgoingCashAccount { get { return OutgoingCashAccountField; } set { RegisterChangedField("OutgoingCashAccount"); OutgoingCashAccountField = value; } }
		public string AccountforCreditMemoPayme { get { return AccountforCreditMemoPaymeField; } set { RegisterChangedField("AccountforCreditMemoPayme"); AccountforCreditMemoPaymeField = value; } }
		public string InputTaxAccount { get { return InputTaxAccountField; } set { RegisterChangedField("InputTaxAccount"); InputTaxAccountField = value; } }
		public string TaxDefinition { get { return TaxDefinitionField; } set { RegisterChangedField("TaxDefinition"); TaxDefinitionField = value; } }
		/// <summary>
		/// The literal and the property share the spelling WithholodingTax; changing one without
		/// the other would make the registered name differ from the property name.
		/// </summary>
		public string WithholodingTax { get { return WithholodingTaxField; } set { RegisterChangedField("WithholodingTax"); WithholodingTaxField = value; } }
		public string OpeningBalancesAccount { get { return OpeningBalancesAccountField; } set { RegisterChangedField("OpeningBalancesAccount"); OpeningBalancesAccountField = value; } }
		public string DefaultSaleAccount { get { return DefaultSaleAccountField; } set { RegisterChangedField("DefaultSaleAccount"); DefaultSaleAccountField = value; } }
		public string TaxExemptRevenuesDefault { get { return TaxExemptRevenuesDefaultField; } set { RegisterChangedField("TaxExemptRevenuesDefault"); TaxExemptRevenuesDefaultField = value; } }
		public string ExpenseAccountDefault { get { return ExpenseAccountDefaultField; } set { RegisterChangedField("ExpenseAccountDefault"); ExpenseAccountDefaultField = value; } }
		public string RevenuesAccountForeign { get { return RevenuesAccountForeignField; } set { RegisterChangedField("RevenuesAccountForeign"); RevenuesAccountForeignField = value; } }
		public string SalesRevenueEU { get { return SalesRevenueEUField; } set { RegisterChangedField("SalesRevenueEU"); SalesRevenueEUField = value; } }
		public string ExpensesAccountForeign { get { return ExpensesAccountForeignField; } set { RegisterChangedField("ExpensesAccountForeign"); ExpensesAccountForeignField = value; } }
		public string RateDifferencesDefaultAcc { get { return RateDifferencesDefaultAccField; } set { RegisterChangedField("RateDifferencesDefaultAcc"); RateDifferencesDefaultAccField = value; } }
		public string DecreaseGLAcc { get { return DecreaseGLAccField; } set { RegisterChangedField("DecreaseGLAcc"); DecreaseGLAccField = value; } }
		public string ReconciliationDifference { get { return ReconciliationDifferenceField; } set { RegisterChangedField("ReconciliationDifference"); ReconciliationDifferenceField = value; } }
		public string AcountforOpeningWHBalance { get { return AcountforOpeningWHBalanceField; } set { RegisterChangedField("AcountforOpeningWHBalance"); AcountforOpeningWHBalanceField = value; } }
		public string APCashDiscountAccount { get { return APCashDiscountAccountField; } set { RegisterChangedField("APCashDiscountAccount"); APCashDiscountAccountField = value; } }
		public string APLossCashDiscountAccount { get { return APLossCashDiscountAccountField; } set { RegisterChangedField("APLossCashDiscountAccount"); APLossCashDiscountAccountField = value; } }
		public string APLossRealizedExchangeDif { get { return APLossRealizedExchangeDifField; } set { RegisterChangedField("APLossRealizedExchangeDif"); APLossRealizedExchangeDifField = value; } }
		public string ARCashDiscountAccount { get { return ARCashDiscountAccountField; } set { RegisterChangedField("ARCashDiscountAccount"); ARCashDiscountAccountField = value; } }
		public string ARLossRealizedExchangeDi { get { return ARLossRealizedExchangeDiField; } set { RegisterChangedField("ARLossRealizedExchangeDi"); ARLossRealizedExchangeDiField = value; } }
		public string RoundingAccount { get { return RoundingAccountField; } set { RegisterChangedField("RoundingAccount"); RoundingAccountField = value; } }
		public string APGainRealizedExchngeDif { get { return APGainRealizedExchngeDifField; } set { RegisterChangedField("APGainRealizedExchngeDif"); APGainRealizedExchngeDifField = value; } }
		public string ARGainRealizedExchngeDif { get { return ARGainRealizedExchngeDifField; } set { RegisterChangedField("ARGainRealizedExchngeDif"); ARGainRealizedExchngeDifField = value; } }
		public string IncreaseGLAccount { get { return IncreaseGLAccountField; } set { RegisterChangedField("IncreaseGLAccount"); IncreaseGLAccountField = value; } }
		public string SalesReturns { get { return SalesReturnsField; } set { RegisterChangedField("SalesReturns"); SalesReturnsField = value; } }
		public string CostOfGoodsSold { get { return CostOfGoodsSoldField; } set { RegisterChangedField("CostOfGoodsSold"); CostOfGoodsSoldField = value; } }
		public string AllocationAcc { get { return AllocationAccField; } set { RegisterChangedField("AllocationAcc"); AllocationAccField = value; } }
		public string VarianceAcc { get { return VarianceAccField; } set { RegisterChangedField("VarianceAcc"); VarianceAccField = value; } }
		public string PriceDifferenceAccount { get { return PriceDifferenceAccountField; } set { RegisterChangedField("PriceDifferenceAccount"); PriceDifferenceAccountField = value; } }
		public string CustomerDownPaymentsAccount { get { return CustomerDownPaymentsAccountField; } set { RegisterChangedField("CustomerDownPaymentsAccount"); CustomerDownPaymentsAccountField = value; } }
		public string VendorDownPaymentsAccount { get { return VendorDownPaymentsAccountField; } set { RegisterChangedField("VendorDownPaymentsAccount"); VendorDownPaymentsAccountField = value; } }
		public string BillofExchangeAccountsRece { get { return BillofExchangeAccountsReceField; } set { RegisterChangedField("BillofExchangeAccountsRece"); BillofExchangeAccountsReceField = value; } }
		public string CustBillofExchangeonC { get { return CustBillofExchangeonCField; } set { RegisterChangedField("CustBillofExchangeonC"); CustBillofExchangeonCField = value; } }
		public string CustomerBillofExchangePres { get { return CustomerBillofExchangePresField; } set { RegisterChangedField("CustomerBillofExchangePres"); CustomerBillofExchangePresField = value; } }
		public string CustomerBillofExchngeDisc { get { return CustomerBillofExchngeDiscField; } set { RegisterChangedField("CustomerBillofExchngeDisc"); CustomerBillofExchngeDiscField = value; } }
		public string CustomerUnpaidBoE { get { return CustomerUnpaidBoEField; } set { RegisterChangedField("CustomerUnpaidBoE"); CustomerUnpaidBoEField = value; } }
		public string BoEAccountsPayable { get { return BoEAccountsPayableField; } set { RegisterChangedField("BoEAccountsPayable"); BoEAccountsPayableField = value; } }
		/// <summary>
		/// Separate from BoEAccountsPayable above; this setter registers only its own name and does
		/// not touch BoEAccountsPayableField.
		/// </summary>
		public string BoEAccountsPayable2 { get { return BoEAccountsPayable2Field; } set { RegisterChangedField("BoEAccountsPayable2"); BoEAccountsPayable2Field = value; } }
		public string CustomerDoubtfulDebtsAcct { get { return CustomerDoubtfulDebtsAcctField; } set { RegisterChangedField("CustomerDoubtfulDebtsAcct"); CustomerDoubtfulDebtsAcctField = value; } }
		public string VendorDoubtfulDebtsAcct { get { return VendorDoubtfulDebtsAcctField; } set { RegisterChangedField("VendorDoubtfulDebtsAcct"); VendorDoubtfulDebtsAcctField = value; } }
		public string PurchaseAccount { get { return PurchaseAccountField; } set { RegisterChangedField("PurchaseAccount"); PurchaseAccountField = value; } }
		public string PurchaseReturnAccount { get { return PurchaseReturnAccountField; } set { RegisterChangedField("PurchaseReturnAccount"); PurchaseReturnAccountField = value; } }
		public string PurchaseOffsetAccount { get { return PurchaseOffsetAccountField; } set { RegisterChangedField("PurchaseOffsetAccount"); PurchaseOffsetAccountField = value; } }
		public string EOYControlAccount { get { return EOYControlAccountField; } set { RegisterChangedField("EOYControlAccount"); EOYControlAccountField = value; } }
		public string ExchangeRateDifferencesAcct { get { return ExchangeRateDifferencesAcctField; } set { RegisterChangedField("ExchangeRateDifferencesAcct"); ExchangeRateDifferencesAcctField = value; } }
		public string GoodsClearingAcc { get { return GoodsClearingAccField; } set { RegisterChangedField("GoodsClearingAcc"); GoodsClearingAccField = value; } }
		public string ExpenseClearingAccount { get { return ExpenseClearingAccountField; } set { RegisterChangedField("ExpenseClearingAccount"); ExpenseClearingAccountField = value; } }
		public string ExpenseOffsetAccount { get { return ExpenseOffsetAccountField; } set { RegisterChangedField("ExpenseOffsetAccount"); ExpenseOffsetAccountField = value; } }
		public string CostofSaleRevaluationAcct { get { return CostofSaleRevaluationAcctField; } set { RegisterChangedField("CostofSaleRevaluationAcct"); CostofSaleRevaluationAcctField = value; } }
		public string RepomoAccount { get { return RepomoAccountField; } set { RegisterChangedField("RepomoAccount"); RepomoAccountField = value; } }
		public string WIPMaterialVarianceAccount { get { return WIPMaterialVarianceAccountField; } set { RegisterChangedField("WIPMaterialVarianceAccount"); WIPMaterialVarianceAccountField = value; } }
		public string DownPaymentVATAcctSale { get { return DownPaymentVATAcctSaleField; } set { RegisterChangedField("DownPaymentVATAcctSale"); DownPaymentVATAcctSaleField = value; } }
		public string DownPaymentVATAcctPurch { get { return DownPaymentVATAcctPurchField; } set { RegisterChangedField("DownPaymentVATAcctPurch"); DownPaymentVATAcctPurchField = value; } }
		public string DownPaymentSClearingAcct { get { return DownPaymentSClearingAcctField; } set { RegisterChangedField("DownPaymentSClearingAcct"); DownPaymentSClearingAcctField = value; } }
		public string DownPaymentPClearingAcct { get { return DownPaymentPClearingAcctField; } set { RegisterChangedField("DownPaymentPClearingAcct"); DownPaymentPClearingAcctField = value; } }
		public string ExpenseVarianceAccount { get { return ExpenseVarianceAccountField; } set { RegisterChangedField("ExpenseVarianceAccount"); ExpenseVarianceAccountField = value; } }
		public string CostofSaleRevOffsetAcct { get { return CostofSaleRevOffsetAcctField; } set { RegisterChangedField("CostofSaleRevOffsetAcct"); CostofSaleRevOffsetAcctField = value; } }
		public string EUExpenseAccount { get { return EUExpenseAccountField; } set { RegisterChangedField("EUExpenseAccount"); EUExpenseAccountField = value; } }
		public string StockAccount { get { return StockAccountField; } set { RegisterChangedField("StockAccount"); StockAccountField = value; } }
		public string InventoryOffsetIncrease { get { return InventoryOffsetIncreaseField; } set { RegisterChangedField("InventoryOffsetIncrease"); InventoryOffsetIncreaseField = value; } }
		public string InventoryOffsetDecrease { get { return InventoryOffsetDecreaseField; } set { RegisterChangedField("InventoryOffsetDecrease"); InventoryOffsetDecreaseField = value; } }
		public string VendorAssetsAccount { get { return VendorAssetsAccountField; } set { RegisterChangedField("VendorAssetsAccount"); VendorAssetsAccountField = value; } }
		public string StockRevaluationAccount { get { return StockRevaluationAccountField; } set { RegisterChangedField("StockRevaluationAccount"); StockRevaluationAccountField = value; } }
		public string StockRevaluationOffsetAcct { get { return StockRevaluationOffsetAcctField; } set { RegisterChangedField("StockRevaluationOffsetAcct"); StockRevaluationOffsetAcctField = value; } }
		public string WIPMaterialAccount { get { return WIPMaterialAccountField; } set { RegisterChangedField("WIPMaterialAccount"); WIPMaterialAccountField = value; } }
		public string InvoicePaymentBP { get { return InvoicePaymentBPField; } set { RegisterChangedField("InvoicePaymentBP"); InvoicePaymentBPField = value; } }
		public string GLRevaluationOffsetAccount { get { return GLRevaluationOffsetAccountField; } set { RegisterChangedField("GLRevaluationOffsetAccount"); GLRevaluationOffsetAccountField = value; } }
		public string OverpaymentsAPAccount { get { return OverpaymentsAPAccountField; } set { RegisterChangedField("OverpaymentsAPAccount"); OverpaymentsAPAccountField = value; } }
		public string UnderpaymentsAPAccount { get { return UnderpaymentsAPAccountField; } set { RegisterChangedField("UnderpaymentsAPAccount"); UnderpaymentsAPAccountField = value; } }
		public string OverpaymentsARAccount { get { return OverpaymentsARAccountField; } set { RegisterChangedField("OverpaymentsARAccount"); OverpaymentsARAccountField = value; } }
		public string UnderpaymentsARAccount { get { return UnderpaymentsARAccountField; } set { RegisterChangedField("UnderpaymentsARAccount"); UnderpaymentsARAccountField = value; } }
		public string PurchaseCreditAcc { get { return PurchaseCreditAccField; } set { RegisterChangedField("PurchaseCreditAcc"); PurchaseCreditAccField = value; } }
		public string EUPurchaseCreditAcc { get { return EUPurchaseCreditAccField; } set { RegisterChangedField("EUPurchaseCreditAcc"); EUPurchaseCreditAccField = value; } }
		public string ForeignPurchaseCreditAcc { get { return ForeignPurchaseCreditAccField; } set { RegisterChangedField("ForeignPurchaseCreditAcc"); ForeignPurchaseCreditAccField = value; } }
		public string SalesCreditAcc { get { return SalesCreditAccField; } set { RegisterChangedField("SalesCreditAcc"); SalesCreditAccField = value; } }
		public string SalesCreditEUAcc { get { return SalesCreditEUAccField; } set { RegisterChangedField("SalesCreditEUAcc"); SalesCreditEUAccField = value; } }
		public string ExemptedCredits { get { return ExemptedCreditsField; } set { RegisterChangedField("ExemptedCredits"); ExemptedCreditsField = value; } }
		public string SalesCreditForeignAcc { get { return SalesCreditForeignAccField; } set { RegisterChangedField("SalesCreditForeignAcc"); SalesCreditForeignAccField = value; } }
		/// <summary>
		/// The date bounds are independent properties: setting both FromPostingDate and
		/// ToPostingDate makes two RegisterChangedField calls, one per name, while setting only one
		/// leaves the other at null on a fresh instance.
		/// </summary>
		public string FromPostingDate { get { return FromPostingDateField; } set { RegisterChangedField("FromPostingDate"); FromPostingDateField = value; } }
		public string ToPostingDate { get { return ToPostingDateField; } set { RegisterChangedField("ToPostingDate"); ToPostingDateField = value; } }
		public string FromDueDate { get { return FromDueDateField; } set { RegisterChangedField("FromDueDate"); FromDueDateField = value; } }
		public string ToDueDate { get { return ToDueDateField; } set { RegisterChangedField("ToDueDate"); ToDueDateField = value; } }
		public string FromDocumentDate { get { return FromDocumentDateField; } set { RegisterChangedField("FromDocumentDate"); FromDocumentDateField = value; } }
		public string ToDocumentDate { get { return ToDocumentDateField; } set { RegisterChangedField("ToDocumentDate"); ToDocumentDateField = value; } }
		public string OutgoingTaxAccount { get { return OutgoingTaxAccountField; } set { RegisterChangedField("OutgoingTaxAccount"); OutgoingTaxAccountField = value; } }
		public string NegativeInventoryAdjustmentAccount { get { return NegativeInventoryAdjustmentAccountField; } set { RegisterChangedField("NegativeInventoryAdjustmentAccount"); NegativeInventoryAdjustmentAccountField = value; } }
		/// <summary>
		/// A long, so the setter cannot receive null; a fresh instance reads 0 here, and
		/// BeginningofFinancialYear is not updated from this value.
		/// </summary>
		public long FinancialYear { get { return FinancialYearField; } set { RegisterChangedField("FinancialYear"); FinancialYearField = value; } }
		public string SelfInvoiceRevenueAccount { get { return SelfInvoiceRevenueAccountField; } set { RegisterChangedField("SelfInvoiceRevenueAccount"); SelfInvoiceRevenueAccountField = value; } }
		public string SelfInvoiceExpenseAccount { get { return SelfInvoiceExpenseAccountField; } set { RegisterChangedField("SelfInvoiceExpenseAccount"); SelfInvoiceExpenseAccountField = value; } }
		public string StockInTransitAccount { get { return StockInTransitAccountField; } set { RegisterChangedField("StockInTransitAccount"); StockInTransitAccountField = value; } }
		public string SalesDownPaymentInterimAccount { get { return SalesDownPaymentInterimAccountField; } set { RegisterChangedField("SalesDownPaymentInterimAccount"); SalesDownPaymentInterimAccountField = value; } }
		public string PurchaseDownPaymentInterimAccount { get { return PurchaseDownPaymentInterimAccountField; } set { RegisterChangedField("PurchaseDownPaymentInterimAccount"); PurchaseDownPaymentInterimAccountField = value; } }
		public string EUAccountsReceivable { get { return EUAccountsReceivableField; } set { RegisterChangedField("EUAccountsReceivable"); EUAccountsReceivableField = value; } }
		public string EUAccountsPayable { get { return EUAccountsPayableField; } set { RegisterChangedField("EUAccountsPayable"); EUAccountsPayableField = value; } }
		public string WipOffsetProfitAndLossAccount { get { return WipOffsetProfitAndLossAccountField; } set { RegisterChangedField("WipOffsetProfitAndLossAccount"); WipOffsetProfitAndLossAccountField = value; } }
		public string InventoryOffsetProfitAndLossAccount { get { return InventoryOffsetProfitAndLossAccountField; } set { RegisterChangedField("InventoryOffsetProfitAndLossAccount"); InventoryOffsetProfitAndLossAccountField = value; } }
		public string DunningInterestAccount { get { return DunningInterestAccountField; } set { RegisterChangedField("DunningInterestAccount"); DunningInterestAccountField = value; } }
		public string DunningFeeAccount { get { return DunningFeeAccountField; } set { RegisterChangedField("DunningFeeAccount"); DunningFeeAccountField = value; } }
        /// <summary>
        /// The six conversion-difference properties through the end keep the same
        /// register-then-store shape; adding another property means adding its backing field, a
        /// getter, and a setter that registers the new name before assigning.
        /// </summary>
        public string ARGainRealizedConversionDiff { get { return ARGainRealizedConversionDiffField; } set { RegisterChangedField("ARGainRealizedConversionDiff"); ARGainRealizedConversionDiffField = value; } }
        public string ARLossRealizedConversionDiff { get { return ARLossRealizedConversionDiffField; } set { RegisterChangedField("ARLossRealizedConversionDiff"); ARLossRealizedConversionDiffField = value; } }
        public string APGainRealizedConversionDiff { get { return APGainRealizedConversionDiffField; } set { RegisterChangedField("APGainRealizedConversionDiff"); APGainRealizedConversionDiffField = value; } }
        public string APLossRealizedConversionDiff { get { return APLossRealizedConversionDiffField; } set { RegisterChangedField("APLossRealizedConversionDiff"); APLossRealizedConversionDiffField = value; } }
        public string GLGainRealizedConversionDiff { get { return GLGainRealizedConversionDiffField; } set { RegisterChangedField("GLGainRealizedConversionDiff"); GLGainRealizedConversionDiffField = value; } }
        /// <summary>
        /// Last property of the class; nothing runs after the individual sets, so no step here
        /// checks the record as a whole once its properties are filled in.
        /// </summary>
        public string GLLossRealizedConversionDiff { get { return GLLossRealizedConversionDiffField; } set { RegisterChangedField("GLLossRealizedConversionDiff"); GLLossRealizedConversionDiffField = value; } }
    }
}
