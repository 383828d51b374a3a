/*
 * Holds one G/L account determination rule as a flat set of properties. These cover the rule's
 * selection criteria (period, date ranges, item, warehouse, partner and tax data), the account
 * codes it assigns, and four nested enums for its choice fields. Each property pairs a private
 * backing field with a setter that first calls the inherited RegisterChangedField with the
 * property's name and then stores the value. Every assignment is therefore reported to the base
 * class, including one that repeats the current value. Nothing is validated or converted here:
 * dates and account codes stay strings exactly as the caller gives them.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	/// <summary>
	/// RegisterChangedField comes from DIData. No constructor is declared, so a new instance starts
	/// with null strings, zero longs and the first member of each nested enum.
	/// </summary>
	public class GLAccountAdvancedRule : DIData
	{
			/// <summary>
			/// Only the public setters call RegisterChangedField. Code inside this class that
			/// writes a backing field directly changes the value without reporting the change.
			/// </summary>
			private long AbsoluteEntryField;
			private string PeriodField;
			private string BeginningofFinancialYearField;
			/// <summary>
			/// FinancialYear is a long, while the neighbouring period and year-start values are
			/// strings. An unset year reads as 0, not null.
			/// </summary>
			private long FinancialYearField;
			private string PeriodNameField;
			/// <summary>
			/// An unset SubPeriodType reads as spt_Year, because spt_Year is member 0 of
			/// SubPeriodTypeType.
			/// </summary>
			private GLAccountAdvancedRule.SubPeriodTypeType SubPeriodTypeField;
			private long NumberOfPeriodsField;
			/// <summary>
			/// The From/To pairs below are independent strings. Nothing compares them, so a From
			/// value later than its To value, or only one side set, is stored as given.
			/// </summary>
			private string FromPostingDateField;
			private string ToPostingDateField;
			private string FromDueDateField;
			private string ToDueDateField;
			private string FromDocumentDateField;
			private string ToDocumentDateField;
			/// <summary>
			/// ItemGroup and BPGroup are longs that default to 0, while ItemCode, Warehouse and the
			/// other string criteria default to null. Reading the property cannot tell an unset
			/// group from an explicit 0.
			/// </summary>
			private string ItemCodeField;
			private long ItemGroupField;
			private string WarehouseField;
			private long BPGroupField;
			private string FederalTaxIDField;
			private string ShipToCountryField;
			private string ShipToStateField;
			private string DescriptionField;
			private string CodeField;
			/// <summary>
			/// An unset GetGLAccountBy reads as gglab_General, member 0 of GetGLAccountByType.
			/// </summary>
			private GLAccountAdvancedRule.GetGLAccountByType GetGLAccountByField;
			private string FromDateField;
			private string ToDateField;
			/// <summary>
			/// From here to WHOutgoingCenvatAccountField every field holds an account code as a
			/// string. None is checked for format or existence, and null is accepted.
			/// </summary>
			private string ExpensesAccountField;
			private string RevenuesAccountField;
			private string ExemptIncomeAccField;
			private string InventoryAccountField;
			private string CostAccountField;
			private string TransferAccountField;
			/// <summary>
			/// VarienceAccountField keeps the spelling of its property, and the setter registers
			/// the literal "VarienceAccount" with that same spelling.
			/// </summary>
			private string VarienceAccountField;
			private string PriceDifferenceAccField;
			private string NegativeInventoryAdjustmentAccountField;
			private string DecreasingAccountField;
			private string IncreasingAccountField;
			private string ReturningAccountField;
			private string EURevenuesAccountField;
			private string EUExpensesAccountField;
			private string ForeignRevenueAccField;
			private string ForeignExpensAccField;
			private string PurchaseAcctField;
			private string PAReturnAcctField;
			private string PurchaseOffsetAcctField;
			private string ExchangeRateDifferencesAcctField;
			private string GoodsClearingAcctField;
			private string GLDecreaseAcctField;
			private string GLIncreaseAcctField;
			private string WipAccountField;
			private string WipVarianceAccountField;
			private string WipOffsetProfitAndLossAccountField;
			private string InventoryOffsetProfitAndLossAccountField;
			private string StockInflationAdjustAccountField;
			private string StockInflationOffsetAccountField;
			private string CostInflationAccountField;
			private string CostInflationOffsetAccountField;
			private string ExpenseClearingActField;
			private string ExpenseOffsettingAccountField;
			private string StockInTransitAccountField;
			private string ShippedGoodsAccountField;
			private string VATInRevenueAccountField;
			private string SalesCreditAccField;
			private string PurchaseCreditAccField;
			private string ExemptedCreditsField;
			private string SalesCreditForeignAccField;
			private string ForeignPurchaseCreditAccField;
			private string SalesCreditEUAccField;
			private string EUPurchaseCreditAccField;
			private string PurchaseBalanceAccountField;
			private string WHIncomingCenvatAccountField;
			private string WHOutgoingCenvatAccountField;
			/// <summary>
			/// Because tNO is member 0 of IsActiveType, a new rule reads as inactive until IsActive
			/// is assigned.
			/// </summary>
			private GLAccountAdvancedRule.IsActiveType IsActiveField;
			/// <summary>
			/// An unset BusinessPartnerType reads as garAll, member 0 of BusinessPartnerTypeType.
			/// </summary>
			private GLAccountAdvancedRule.BusinessPartnerTypeType BusinessPartnerTypeField;
			private string VATGroupField;
			private string BPCodeField;
			/// <summary>
			/// Usage is a plain long with no range check; it defaults to 0.
			/// </summary>
			private long UsageField;
			
			/// <summary>
			/// The setter's order sets the pattern for every property in this class: register the
			/// name first, then store.
			/// </summary>
			public long AbsoluteEntry
			{
					get
					{
							return AbsoluteEntryField;
					}
					set
					{
							// RegisterChangedField runs before the store, so if it throws,
							// AbsoluteEntryField keeps its old value. The name is a hand-written
							// literal rather than nameof, so renaming the property does not update
							// it.
							this.RegisterChangedField("AbsoluteEntry");
							AbsoluteEntryField = value;
					}
			}
			
			/// <summary>
			/// Period is stored as an unparsed string. Empty and null are accepted and reported
			/// like any other value.
			/// </summary>
			public string Period
			{
					get
					{
							return PeriodField;
					}
					set
					{
							this.RegisterChangedField("Period");
							PeriodField = value;
					}
			}
			
			public string BeginningofFinancialYear
			{
					get
					{
							return BeginningofFinancialYearField;
					}
					set
					{
							this.RegisterChangedField("BeginningofFinancialYear");
							BeginningofFinancialYearField = value;
					}
			}
			
			/// <summary>
			/// Any long is accepted here, including 0 and negative numbers.
			/// </summary>
			public long FinancialYear
			{
					get
					{
							return FinancialYearField;
					}
					set
					{
							this.RegisterChangedField("FinancialYear");
							FinancialYearField = value;
					}
			}
			
			public string PeriodName
			{
					get
					{
							return PeriodNameField;
					}
					set
					{
							this.RegisterChangedField("PeriodName");
							PeriodNameField = value;
					}
			}
			
			/// <summary>
			/// Setting an enum value cast from an undefined number, such as (SubPeriodTypeType)7,
			/// is not rejected. The setter stores and registers it like a defined member.
			/// </summary>
			public GLAccountAdvancedRule.SubPeriodTypeType SubPeriodType
			{
					get
					{
							return SubPeriodTypeField;
					}
					set
					{
							this.RegisterChangedField("SubPeriodType");
							SubPeriodTypeField = value;
					}
			}
			
			/// <summary>
			/// NumberOfPeriods is not checked against SubPeriodType. A value of 0 or a negative
			/// count is stored as given.
			/// </summary>
			public long NumberOfPeriods
			{
					get
					{
							return NumberOfPeriodsField;
					}
					set
					{
							this.RegisterChangedField("NumberOfPeriods");
							NumberOfPeriodsField = value;
					}
			}
			
			/// <summary>
			/// The date properties hold whatever text the caller supplies. No format is enforced,
			/// and nothing here converts them to DateTime.
			/// </summary>
			public string FromPostingDate
			{
					get
					{
							return FromPostingDateField;
					}
					set
					{
							this.RegisterChangedField("FromPostingDate");
							FromPostingDateField = value;
					}
			}
			
			public string ToPostingDate
			{
					get
					{
							return ToPostingDateField;
					}
					set
					{
							this.RegisterChangedField("ToPostingDate");
							ToPostingDateField = value;
					}
			}
			
			public string FromDueDate
			{
					get
					{
							return FromDueDateField;
					}
					set
					{
							this.RegisterChangedField("FromDueDate");
							FromDueDateField = value;
					}
			}
			
			public string ToDueDate
			{
					get
					{
							return ToDueDateField;
					}
					set
					{
							this.RegisterChangedField("ToDueDate");
							ToDueDateField = value;
					}
			}
			
			public string FromDocumentDate
			{
					get
					{
							return FromDocumentDateField;
					}
					set
					{
							this.RegisterChangedField("FromDocumentDate");
							FromDocumentDateField = value;
					}
			}
			
			public string ToDocumentDate
			{
					get
					{
							return ToDocumentDateField;
					}
					set
					{
							this.RegisterChangedField("ToDocumentDate");
							ToDocumentDateField = value;
					}
			}
			
			/// <summary>
			/// ItemCode is independent of ItemGroup. Setting one does not clear or adjust the
			/// other.
			/// </summary>
			public string ItemCode
			{
					get
					{
							return ItemCodeField;
					}
					set
					{
							this.RegisterChangedField("ItemCode");
							ItemCodeField = value;
					}
			}
			
			public long ItemGroup
			{
					get
					{
							return ItemGroupField;
					}
					set
					{
							this.RegisterChangedField("ItemGroup");
							ItemGroupField = value;
					}
			}
			
			public string Warehouse
			{
					get
					{
							return WarehouseField;
					}
					set
					{
							this.RegisterChangedField("Warehouse");
							WarehouseField = value;
					}
			}
			
			public long BPGroup
			{
					get
					{
							return BPGroupField;
					}
					set
					{
							this.RegisterChangedField("BPGroup");
							BPGroupField = value;
					}
			}
			
			/// <summary>
			/// FederalTaxID is kept as free text with no length or pattern check.
			/// </summary>
			public string FederalTaxID
			{
					get
					{
							return FederalTaxIDField;
					}
					set
					{
							this.RegisterChangedField("FederalTaxID");
							FederalTaxIDField = value;
					}
			}
			
			/// <summary>
			/// ShipToCountry and ShipToState are separate strings. Nothing ties a state value to
			/// the chosen country.
			/// </summary>
			public string ShipToCountry
			{
					get
					{
							return ShipToCountryField;
					}
					set
					{
							this.RegisterChangedField("ShipToCountry");
							ShipToCountryField = value;
					}
			}
			
			public string ShipToState
			{
					get
					{
							return ShipToStateField;
					}
					set
					{
							this.RegisterChangedField("ShipToState");
							ShipToStateField = value;
					}
			}
			
			public string Description
			{
					get
					{
							return DescriptionField;
					}
					set
					{
							this.RegisterChangedField("Description");
							DescriptionField = value;
					}
			}
			
			/// <summary>
			/// Code is registered under the literal "Code". A caller that sets it to the value it
			/// already holds still triggers the registration.
			/// </summary>
			public string Code
			{
					get
					{
							return CodeField;
					}
					set
					{
							this.RegisterChangedField("Code");
							CodeField = value;
					}
			}
			
			/// <summary>
			/// GetGLAccountBy takes one of three members; an unset rule reports gglab_General.
			/// </summary>
			public GLAccountAdvancedRule.GetGLAccountByType GetGLAccountBy
			{
					get
					{
							return GetGLAccountByField;
					}
					set
					{
							this.RegisterChangedField("GetGLAccountBy");
							GetGLAccountByField = value;
					}
			}
			
			/// <summary>
			/// FromDate and ToDate are a separate pair from the posting, due and document date
			/// ranges above. Each pair is stored independently.
			/// </summary>
			public string FromDate
			{
					get
					{
							return FromDateField;
					}
					set
					{
							this.RegisterChangedField("FromDate");
							FromDateField = value;
					}
			}
			
			public string ToDate
			{
					get
					{
							return ToDateField;
					}
					set
					{
							this.RegisterChangedField("ToDate");
							ToDateField = value;
					}
			}
			
			/// <summary>
			/// ExpensesAccount begins the run of account-code properties. Each one repeats the
			/// register-then-store setter with its own name literal.
			/// </summary>
			public string ExpensesAccount
			{
					get
					{
							return ExpensesAccountField;
					}
					set
					{
							this.RegisterChangedField("ExpensesAccount");
							ExpensesAccountField = value;
					}
			}
			
			public string RevenuesAccount
			{
					get
					{
							return RevenuesAccountField;
					}
					set
					{
							this.RegisterChangedField("RevenuesAccount");
							RevenuesAccountField = value;
					}
			}
			
			public string ExemptIncomeAcc
			{
					get
					{
							return ExemptIncomeAccField;
					}
					set
					{
							this.RegisterChangedField("ExemptIncomeAcc");
							ExemptIncomeAccField = value;
					}
			}
			
			public string InventoryAccount
			{
					get
					{
							return InventoryAccountField;
					}
					set
					{
							this.RegisterChangedField("InventoryAccount");
							InventoryAccountField = value;
					}
			}
			
			public string CostAccount
			{
					get
					{
							return CostAccountField;
					}
					set
					{
							this.RegisterChangedField("CostAccount");
							CostAccountField = value;
					}
			}
			
			public string TransferAccount
			{
					get
					{
							return TransferAccountField;
					}
					set
					{
							this.RegisterChangedField("TransferAccount");
							TransferAccountField = value;
					}
			}
			
			/// <summary>
			/// The registered name "VarienceAccount" matches the property name letter for letter.
			/// Correcting the spelling in one place only would make the two differ.
			/// </summary>
			public string VarienceAccount
			{
					get
					{
							return VarienceAccountField;
					}
					set
					{
							this.RegisterChangedField("VarienceAccount");
							VarienceAccountField = value;
					}
			}
			
			public string PriceDifferenceAcc
			{
					get
					{
							return PriceDifferenceAccField;
					}
					set
					{
							this.RegisterChangedField("PriceDifferenceAcc");
							PriceDifferenceAccField = value;
					}
			}
			
			public string NegativeInventoryAdjustmentAccount
			{
					get
					{
							return NegativeInventoryAdjustmentAccountField;
					}
					set
					{
							this.RegisterChangedField("NegativeInventoryAdjustmentAccount");
							NegativeInventoryAdjustmentAccountField = value;
					}
			}
			
			public string DecreasingAccount
			{
					get
					{
							return DecreasingAccountField;
					}
					set
					{
							this.RegisterChangedField("DecreasingAccount");
							DecreasingAccountField = value;
					}
			}
			
			public string IncreasingAccount
			{
					get
					{
							return IncreasingAccountField;
					}
					set
					{
							this.RegisterChangedField("IncreasingAccount");
							IncreasingAccountField = value;
					}
			}
			
			public string ReturningAccount
			{
					get
					{
							return ReturningAccountField;
					}
					set
					{
							this.RegisterChangedField("ReturningAccount");
							ReturningAccountField = value;
					}
			}
			
			public string EURevenuesAccount
			{
					get
					{
							return EURevenuesAccountField;
					}
					set
					{
							this.RegisterChangedField("EURevenuesAccount");
							EURevenuesAccountField = value;
					}
			}
			
			public string EUExpensesAccount
			{
					get
					{
							return EUExpensesAccountField;
					}
					set
					{
							this.RegisterChangedField("EUExpensesAccount");
							EUExpensesAccountField = value;
					}
			}
			
			public string ForeignRevenueAcc
			{
					get
					{
							return ForeignRevenueAccField;
					}
					set
					{
							this.RegisterChangedField("ForeignRevenueAcc");
							ForeignRevenueAccField = value;
					}
			}
			
			/// <summary>
			/// The property name ForeignExpensAcc and its literal "ForeignExpensAcc" share the same
			/// spelling and must be changed together.
			/// </summary>
			public string ForeignExpensAcc
			{
					get
					{
							return ForeignExpensAccField;
					}
					set
					{
							this.RegisterChangedField("ForeignExpensAcc");
							ForeignExpensAccField = value;
					}
			}
			
			public string PurchaseAcct
			{
					get
					{
							return PurchaseAcctField;
					}
					set
					{
							this.RegisterChangedField("PurchaseAcct");
							PurchaseAcctField = value;
					}
			}
			
			public string PAReturnAcct
			{
					get
					{
							return PAReturnAcctField;
					}
					set
					{
							this.RegisterChangedField("PAReturnAcct");
							PAReturnAcctField = value;
					}
			}
			
			public string PurchaseOffsetAcct
			{
					get
					{
							return PurchaseOffsetAcctField;
					}
					set
					{
							this.RegisterChangedField("PurchaseOffsetAcct");
							PurchaseOffsetAcctField = value;
					}
			}
			
			public string ExchangeRateDifferencesAcct
			{
					get
					{
							return ExchangeRateDifferencesAcctField;
					}
					set
					{
							this.RegisterChangedField("ExchangeRateDifferencesAcct");
							ExchangeRateDifferencesAcctField = value;
					}
			}
			
			public string GoodsClearingAcct
			{
					get
					{
							return GoodsClearingAcctField;
					}
					set
					{
							this.RegisterChangedField("GoodsClearingAcct");
							GoodsClearingAcctField = value;
					}
			}
			
			public string GLDecreaseAcct
			{
					get
					{
							return GLDecreaseAcctField;
					}
					set
					{
							this.RegisterChangedField("GLDecreaseAcct");
							GLDecreaseAcctField = value;
					}
			}
			
			public string GLIncreaseAcct
			{
					get
					{
							return GLIncreaseAcctField;
					}
					set
					{
							this.RegisterChangedField("GLIncreaseAcct");
							GLIncreaseAcctField = value;
					}
			}
			
			public string WipAccount
			{
					get
					{
							return WipAccountField;
					}
					set
					{
							this.RegisterChangedField("WipAccount");
							WipAccountField = value;
					}
			}
			
			public string WipVarianceAccount
			{
					get
					{
							return WipVarianceAccountField;
					}
					set
					{
							this.RegisterChangedField("WipVarianceAccount");
							WipVarianceAccountField = value;
					}
			}
			
			public string WipOffsetProfitAndLossAccount
			{
					get
					{
							return WipOffsetProfitAndLossAccountField;
					}
					set
					{
							this.RegisterChangedField("WipOffsetProfitAndLossAccount");
							WipOffsetProfitAndLossAccountField = value;
					}
			}
			
			public string InventoryOffsetProfitAndLossAccount
			{
					get
					{
							return InventoryOffsetProfitAndLossAccountField;
					}
					set
					{
							this.RegisterChangedField("InventoryOffsetProfitAndLossAccount");
							InventoryOffsetProfitAndLossAccountField = value;
					}
			}
			
			public string StockInflationAdjustAccount
			{
					get
					{
							return StockInflationAdjustAccountField;
					}
					set
					{
							this.RegisterChangedField("StockInflationAdjustAccount");
							StockInflationAdjustAccountField = value;
					}
			}
			
			public string StockInflationOffsetAccount
			{
					get
					{
							return StockInflationOffsetAccountField;
					}
					set
					{
							this.RegisterChangedField("StockInflationOffsetAccount");
							StockInflationOffsetAccountField = value;
					}
			}
			
			public string CostInflationAccount
			{
					get
					{
							return CostInflationAccountField;
					}
					set
					{
							this.RegisterChangedField("CostInflationAccount");
							CostInflationAccountField = value;
					}
			}
			
			public string CostInflationOffsetAccount
			{
					get
					{
							return CostInflationOffsetAccountField;
					}
					set
					{
							this.RegisterChangedField("CostInflationOffsetAccount");
							CostInflationOffsetAccountField = value;
					}
			}
			
			/// <summary>
			/// ExpenseClearingAct ends in Act, unlike the Acct and Account suffixes nearby, and its
			/// registered literal uses the same ending.
			/// </summary>
			public string ExpenseClearingAct
			{
					get
					{
							return ExpenseClearingActField;
					}
					set
					{
							this.RegisterChangedField("ExpenseClearingAct");
							ExpenseClearingActField = value;
					}
			}
			
			public string ExpenseOffsettingAccount
			{
					get
					{
							return ExpenseOffsettingAccountField;
					}
					set
					{
							this.RegisterChangedField("ExpenseOffsettingAccount");
							ExpenseOffsettingAccountField = value;
					}
			}
			
			public string StockInTransitAccount
			{
					get
					{
							return StockInTransitAccountField;
					}
					set
					{
							this.RegisterChangedField("StockInTransitAccount");
							StockInTransitAccountField = value;
					}
			}
			
			public string ShippedGoodsAccount
			{
					get
					{
							return ShippedGoodsAccountField;
					}
					set
					{
							this.RegisterChangedField("ShippedGoodsAccount");
							ShippedGoodsAccountField = value;
					}
			}
			
			public string VATInRevenueAccount
			{
					get
					{
							return VATInRevenueAccountField;
					}
					set
					{
							this.RegisterChangedField("VATInRevenueAccount");
							VATInRevenueAccountField = value;
					}
			}
			
			public string SalesCreditAcc
			{
					get
					{
							return SalesCreditAccField;
					}
					set
					{
							this.RegisterChangedField("SalesCreditAcc");
							SalesCreditAccField = value;
					}
			}
			
			public string PurchaseCreditAcc
			{
					get
					{
							return PurchaseCreditAccField;
					}
					set
					{
							this.RegisterChangedField("PurchaseCreditAcc");
							PurchaseCreditAccField = value;
					}
			}
			
			public string ExemptedCredits
			{
					get
					{
							return ExemptedCreditsField;
					}
					set
					{
							this.RegisterChangedField("ExemptedCredits");
							ExemptedCreditsField = value;
					}
			}
			
			public string SalesCreditForeignAcc
			{
					get
					{
							return SalesCreditForeignAccField;
					}
					set
					{
							this.RegisterChangedField("SalesCreditForeignAcc");
							SalesCreditForeignAccField = value;
					}
			}
			
			public string ForeignPurchaseCreditAcc
			{
					get
					{
							return ForeignPurchaseCreditAccField;
					}
					set
					{
							this.RegisterChangedField("ForeignPurchaseCreditAcc");
							ForeignPurchaseCreditAccField = value;
					}
			}
			
			public string SalesCreditEUAcc
			{
					get
					{
							return SalesCreditEUAccField;
					}
					set
					{
							this.RegisterChangedField("SalesCreditEUAcc");
							SalesCreditEUAccField = value;
					}
			}
			
			public string EUPurchaseCreditAcc
			{
					get
					{
							return EUPurchaseCreditAccField;
					}
					set
					{
							this.RegisterChangedField("EUPurchaseCreditAcc");
							EUPurchaseCreditAccField = value;
					}
			}
			
			public string PurchaseBalanceAccount
			{
					get
					{
							return PurchaseBalanceAccountField;
					}
					set
					{
							this.RegisterChangedField("PurchaseBalanceAccount");
							PurchaseBalanceAccountField = value;
					}
			}
			
			/// <summary>
			/// WHIncomingCenvatAccount and WHOutgoingCenvatAccount are separate strings. Setting
			/// one leaves the other untouched.
			/// </summary>
			public string WHIncomingCenvatAccount
			{
					get
					{
							return WHIncomingCenvatAccountField;
					}
					set
					{
							this.RegisterChangedField("WHIncomingCenvatAccount");
							WHIncomingCenvatAccountField = value;
					}
			}
			
			public string WHOutgoingCenvatAccount
			{
					get
					{
							return WHOutgoingCenvatAccountField;
					}
					set
					{
							this.RegisterChangedField("WHOutgoingCenvatAccount");
							WHOutgoingCenvatAccountField = value;
					}
			}
			
			/// <summary>
			/// IsActive uses this class's own IsActiveType. It is a different type from the similar
			/// tNO/tYES enums in other classes, so a value from one needs a cast to be used as the
			/// other.
			/// </summary>
			public GLAccountAdvancedRule.IsActiveType IsActive
			{
					get
					{
							return IsActiveField;
					}
					set
					{
							this.RegisterChangedField("IsActive");
							IsActiveField = value;
					}
			}
			
			/// <summary>
			/// An unset rule reports garAll here.
			/// </summary>
			public GLAccountAdvancedRule.BusinessPartnerTypeType BusinessPartnerType
			{
					get
					{
							return BusinessPartnerTypeField;
					}
					set
					{
							this.RegisterChangedField("BusinessPartnerType");
							BusinessPartnerTypeField = value;
					}
			}
			
			/// <summary>
			/// VATGroup and BPCode are plain strings with no link checked between them or to
			/// BusinessPartnerType.
			/// </summary>
			public string VATGroup
			{
					get
					{
							return VATGroupField;
					}
					set
					{
							this.RegisterChangedField("VATGroup");
							VATGroupField = value;
					}
			}
			
			public string BPCode
			{
					get
					{
							return BPCodeField;
					}
					set
					{
							this.RegisterChangedField("BPCode");
							BPCodeField = value;
					}
			}
			
			/// <summary>
			/// Usage is the last property and follows the same pattern: register "Usage", then
			/// store the long.
			/// </summary>
			public long Usage
			{
					get
					{
							return UsageField;
					}
					set
					{
							this.RegisterChangedField("Usage");
							UsageField = value;
					}
			}
			
			/// <summary>
			/// Members have implicit values: garAll is 0, garCompany 1, garPrivate 2. A
			/// default-initialised field therefore reads as garAll.
			/// </summary>
			public enum BusinessPartnerTypeType
			{
					garAll,
					garCompany,
					garPrivate,
			}
			
			/// <summary>
			/// gglab_General is 0, gglab_Warehouse 1 and gglab_ItemGroup 2. Reordering the members
			/// would change which one an unset field reports.
			/// </summary>
			public enum GetGLAccountByType
			{
					gglab_General,
					gglab_Warehouse,
					gglab_ItemGroup,
			}
			
			/// <summary>
			/// tNO is 0 and tYES is 1, so the default is tNO. If written with XmlSerializer, the
			/// member names rather than these numbers appear in the XML.
			/// </summary>
			public enum IsActiveType
			{
					tNO,
					tYES,
			}
			
			/// <summary>
			/// spt_Year is 0, spt_Quarters 1, spt_Months 2 and spt_Days 3. spt_Year is the value an
			/// unset SubPeriodType reports.
			/// </summary>
			public enum SubPeriodTypeType
			{
					spt_Year,
					spt_Quarters,
					spt_Months,
					spt_Days,
			}
	}
}
