/*
 * Holds the settings of one item group as a flat set of account codes, planning numbers and enum
 * choices, each kept in a private backing field. Reading a property returns its field as stored;
 * writing one first passes the property's own name to RegisterChangedField, inherited from DIData,
 * and only then stores the value, so the base class is told of every property the caller assigns.
 * Warehouse rows hang off the group as an ItemGroupsWarehouseInfos list, and the nested enums give
 * the allowed values of the four choice properties. No setter checks, converts or relates its
 * input.
 */
using System.Xml.Serialization;
namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// Inherits RegisterChangedField and LazyGetFields from DIData and adds only storage plus the
    /// per-property registration calls; there is no constructor, so a new instance starts with
    /// every field at its type default.
    /// </summary>
    public class ItemGroups : DIData
    {
        /// <summary>
        /// Backing fields are written only inside their own setters, so every change made from
        /// outside goes through a setter and is registered; code added in this class that wrote a
        /// field directly would store the value without registering it.
        /// </summary>
        private string PriceDifferencesAccountField;
        private string StockInflationAdjustAccountField;
        private double MinimumOrderQuantityField;
        private long OrderIntervalField;
        private string ExchangeRateDifferencesAccountField;
        private string IncreasingAccountField;
        private string StockInflationOffsetAccountField;
        /// <summary>
        /// Enum fields default to the member whose value is 0, so before any assignment
        /// ProcurementMethod reads bom_Buy, InventorySystem reads bis_MovingAverage, PlanningSystem
        /// reads bop_MRP and Alert reads tNO, and these look the same as values set on purpose.
        /// </summary>
        private ProcurementMethodType ProcurementMethodField;
        private string PurchaseOffsetAccountField;
        private InventorySystemType InventorySystemField;
        private string WIPMaterialVarianceAccountField;
        private PlanningSystemType PlanningSystemField;
        private string PurchaseAccountField;
        private string ReturningAccountField;
        private string CostInflationAccountField;
        private string ExpensesAccountField;
        private string RevenuesAccountField;
        private string TransfersAccountField;
        private long LeadTimeField;
        private double OrderMultipleField;
        private string CostInflationOffsetAccountField;
        private string InventoryAccountField;
        private string DecreaseGLAccountField;
        /// <summary>
        /// Numeric fields start at 0 and string fields at null; a getter cannot tell an untouched 0
        /// or null from one the caller assigned, and only the setter's call to RegisterChangedField
        /// marks the value as set.
        /// </summary>
        private long NumberField;
        private string GoodsClearingAccountField;
        private string IncreaseGLAccountField;
        private string ForeignRevenuesAccountField;
        private AlertType AlertField;
        private string WIPMaterialAccountField;
        private string ShippedGoodsAccountField;
        private string ExemptRevenuesAccountField;
        private string DecreasingAccountField;
        private string VATInRevenueAccountField;
        private string VarianceAccountField;
        private string EUExpensesAccountField;
        private string ForeignExpensesAccountField;
        private long CycleCodeField;
        private string CostAccountField;
        private string EURevenuesAccountField;
        private string PAReturnAccountField;
        private string GroupNameField;
        private string ExpenseClearingActField;
        private string PurchaseCreditAccField;
        private string EUPurchaseCreditAccField;
        private string ForeignPurchaseCreditAccField;
        private string SalesCreditAccField;
        private string SalesCreditEUAccField;
        private string ExemptedCreditsField;
        private string SalesCreditForeignAccField;
        private string ExpenseOffsetAccountField;
        private string NegativeInventoryAdjustmentAccountField;
        private string WHIncomingCenvatAccountField;
        private string WHOutgoingCenvatAccountField;
        private string StockInTransitAccountField;
        private string WipOffsetProfitAndLossAccountField;
        private string InventoryOffsetProfitAndLossAccountField;
        private long ToleranceDaysField;
        private long DefaultUoMGroupField;
        private long DefaultInventoryUoMField;
        private string PurchaseBalanceAccountField;
        /// <summary>
        /// Holds a reference to a list object; the class never creates one, so
        /// ItemGroupsWarehouseInfos stays null until a caller assigns a list.
        /// </summary>
        private ItemGroupsWarehouseInfos ItemGroupsWarehouseInfosField;

        /// <summary>
        /// UserFields has only a getter and makes no RegisterChangedField call, so reading it
        /// records no change; the object it returns comes entirely from LazyGetFields, which this
        /// class does not define.
        /// </summary>
        public UserFields UserFields
        {
            get
            {
                // The result of LazyGetFields is returned on every read and not kept in a field of
                // this class, so whether repeated reads give the same object is decided by that
                // method.
                return LazyGetFields();
            }
        }

        /// <summary>
        /// Every string account property below follows this pattern: the getter hands back the
        /// field as stored, and the setter accepts any string, including null or empty, with no
        /// format or length check.
        /// </summary>
        public string PriceDifferencesAccount
        {
            get
            {
                return PriceDifferencesAccountField;
            }
            set
            {
                // The name is registered before the field is written, so if RegisterChangedField
                // throws, the old value stays in place; the literal must match the property name
                // exactly, since it is the only link between the recorded change and this
                // property.
                RegisterChangedField("PriceDifferencesAccount");
                PriceDifferencesAccountField = value;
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
                RegisterChangedField("StockInflationAdjustAccount");
                StockInflationAdjustAccountField = value;
            }
        }
        
        /// <summary>
        /// MinimumOrderQuantity is a double and accepts whatever the caller passes, including
        /// negative numbers, NaN or infinity; nothing here rounds it or compares it with
        /// OrderMultiple.
        /// </summary>
        public double MinimumOrderQuantity
        {
            get
            {
                return MinimumOrderQuantityField;
            }
            set
            {
                // Assigning the same value again still calls RegisterChangedField, because the
                // setter never compares the new value with the stored one; setting
                // MinimumOrderQuantity to 5 twice makes two calls with the name
                // MinimumOrderQuantity.
                RegisterChangedField("MinimumOrderQuantity");
                MinimumOrderQuantityField = value;
            }
        }
        
        /// <summary>
        /// OrderInterval, like the other long properties, is a 64-bit integer with no range check,
        /// so negative or very large numbers are stored exactly as given.
        /// </summary>
        public long OrderInterval
        {
            get
            {
                return OrderIntervalField;
            }
            set
            {
                RegisterChangedField("OrderInterval");
                OrderIntervalField = value;
            }
        }
        
        public string ExchangeRateDifferencesAccount
        {
            get
            {
                return ExchangeRateDifferencesAccountField;
            }
            set
            {
                RegisterChangedField("ExchangeRateDifferencesAccount");
                ExchangeRateDifferencesAccountField = value;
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
                RegisterChangedField("IncreasingAccount");
                IncreasingAccountField = value;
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
                RegisterChangedField("StockInflationOffsetAccount");
                StockInflationOffsetAccountField = value;
            }
        }
        
        /// <summary>
        /// ProcurementMethod is typed as the nested ProcurementMethodType, but C# allows a cast
        /// such as (ProcurementMethodType)7, and the setter stores such an undeclared value without
        /// complaint.
        /// </summary>
        public ProcurementMethodType ProcurementMethod
        {
            get
            {
                return ProcurementMethodField;
            }
            set
            {
                RegisterChangedField("ProcurementMethod");
                ProcurementMethodField = value;
            }
        }
        
        public string PurchaseOffsetAccount
        {
            get
            {
                return PurchaseOffsetAccountField;
            }
            set
            {
                RegisterChangedField("PurchaseOffsetAccount");
                PurchaseOffsetAccountField = value;
            }
        }

        /// <summary>
        /// InventorySystem is independent of the account properties; changing it does not clear,
        /// set or register any other field.
        /// </summary>
        public InventorySystemType InventorySystem
        {
            get
            {
                return InventorySystemField;
            }
            set
            {
                RegisterChangedField("InventorySystem");
                InventorySystemField = value;
            }
        }
        public string WIPMaterialVarianceAccount
        {
            get
            {
                return WIPMaterialVarianceAccountField;
            }
            set
            {
                RegisterChangedField("WIPMaterialVarianceAccount");
                WIPMaterialVarianceAccountField = value;
            }
        }

        public PlanningSystemType PlanningSystem
        {
            get
            {
                return PlanningSystemField;
            }
            set
            {
                RegisterChangedField("PlanningSystem");
                PlanningSystemField = value;
            }
        }
        public string PurchaseAccount
        {
            get
            {
                return PurchaseAccountField;
            }
            set
            {
                RegisterChangedField("PurchaseAccount");
                PurchaseAccountField = value;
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
                RegisterChangedField("ReturningAccount");
                ReturningAccountField = value;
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
                RegisterChangedField("CostInflationAccount");
                CostInflationAccountField = value;
            }
        }
        public string ExpensesAccount
        {
            get
            {
                return ExpensesAccountField;
            }
            set
            {
                RegisterChangedField("ExpensesAccount");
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
                RegisterChangedField("RevenuesAccount");
                RevenuesAccountField = value;
            }
        }
        public string TransfersAccount
        {
            get
            {
                return TransfersAccountField;
            }
            set
            {
                RegisterChangedField("TransfersAccount");
                TransfersAccountField = value;
            }
        }
        
        /// <summary>
        /// LeadTime carries no unit in this class; the setter stores the number exactly, so
        /// assigning 14 reads back as 14 and registers the name LeadTime.
        /// </summary>
        public long LeadTime
        {
            get
            {
                return LeadTimeField;
            }
            set
            {
                RegisterChangedField("LeadTime");
                LeadTimeField = value;
            }
        }
        
        /// <summary>
        /// OrderMultiple is stored separately from MinimumOrderQuantity and neither setter reads
        /// the other, so any combination, such as a minimum of 10 with a multiple of 3, is
        /// accepted.
        /// </summary>
        public double OrderMultiple
        {
            get
            {
                return OrderMultipleField;
            }
            set
            {
                RegisterChangedField("OrderMultiple");
                OrderMultipleField = value;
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
                RegisterChangedField("CostInflationOffsetAccount");
                CostInflationOffsetAccountField = value;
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
                RegisterChangedField("InventoryAccount");
                InventoryAccountField = value;
            }
        }
        public string DecreaseGLAccount
        {
            get
            {
                return DecreaseGLAccountField;
            }
            set
            {
                RegisterChangedField("DecreaseGLAccount");
                DecreaseGLAccountField = value;
            }
        }
        
        /// <summary>
        /// Number is an ordinary settable long: nothing here makes it read-only or ties it to
        /// GroupName, and assigning it registers the name Number like any other property.
        /// </summary>
        public long Number
        {
            get
            {
                return NumberField;
            }
            set
            {
                RegisterChangedField("Number");
                NumberField = value;
            }
        }
        public string GoodsClearingAccount
        {
            get
            {
                return GoodsClearingAccountField;
            }
            set
            {
                RegisterChangedField("GoodsClearingAccount");
                GoodsClearingAccountField = value;
            }
        }
        public string IncreaseGLAccount
        {
            get
            {
                return IncreaseGLAccountField;
            }
            set
            {
                RegisterChangedField("IncreaseGLAccount");
                IncreaseGLAccountField = value;
            }
        }
        public string ForeignRevenuesAccount
        {
            get
            {
                return ForeignRevenuesAccountField;
            }
            set
            {
                RegisterChangedField("ForeignRevenuesAccount");
                ForeignRevenuesAccountField = value;
            }
        }
        
        /// <summary>
        /// Alert uses the nested AlertType, whose tNO and tYES are distinct from the same-named
        /// members of other enums in this namespace, so a DefaultBinEnforcedType or
        /// IntrastatRelevantType value cannot be assigned here without a cast.
        /// </summary>
        public AlertType Alert
        {
            get
            {
                return AlertField;
            }
            set
            {
                RegisterChangedField("Alert");
                AlertField = value;
            }
        }
        public string WIPMaterialAccount
        {
            get
            {
                return WIPMaterialAccountField;
            }
            set
            {
                RegisterChangedField("WIPMaterialAccount");
                WIPMaterialAccountField = value;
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
                RegisterChangedField("ShippedGoodsAccount");
                ShippedGoodsAccountField = value;
            }
        }
        public string ExemptRevenuesAccount
        {
            get
            {
                return ExemptRevenuesAccountField;
            }
            set
            {
                RegisterChangedField("ExemptRevenuesAccount");
                ExemptRevenuesAccountField = value;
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
                RegisterChangedField("DecreasingAccount");
                DecreasingAccountField = value;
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
                RegisterChangedField("VATInRevenueAccount");
                VATInRevenueAccountField = value;
            }
        }
        public string VarianceAccount
        {
            get
            {
                return VarianceAccountField;
            }
            set
            {
                RegisterChangedField("VarianceAccount");
                VarianceAccountField = value;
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
                RegisterChangedField("EUExpensesAccount");
                EUExpensesAccountField = value;
            }
        }
        public string ForeignExpensesAccount
        {
            get
            {
                return ForeignExpensesAccountField;
            }
            set
            {
                RegisterChangedField("ForeignExpensesAccount");
                ForeignExpensesAccountField = value;
            }
        }
        
        public long CycleCode
        {
            get
            {
                return CycleCodeField;
            }
            set
            {
                RegisterChangedField("CycleCode");
                CycleCodeField = value;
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
                RegisterChangedField("CostAccount");
                CostAccountField = value;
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
                RegisterChangedField("EURevenuesAccount");
                EURevenuesAccountField = value;
            }
        }
        public string PAReturnAccount
        {
            get
            {
                return PAReturnAccountField;
            }
            set
            {
                RegisterChangedField("PAReturnAccount");
                PAReturnAccountField = value;
            }
        }
        /// <summary>
        /// GroupName is a plain string with no uniqueness or emptiness rule in this class; two
        /// instances can hold the same name.
        /// </summary>
        public string GroupName
        {
            get
            {
                return GroupNameField;
            }
            set
            {
                RegisterChangedField("GroupName");
                GroupNameField = value;
            }
        }
        /// <summary>
        /// Some property names end in Act or Acc instead of Account, and the setters register
        /// exactly those shortened names, so the recorded name is ExpenseClearingAct, matching the
        /// property spelling.
        /// </summary>
        public string ExpenseClearingAct
        {
            get
            {
                return ExpenseClearingActField;
            }
            set
            {
                RegisterChangedField("ExpenseClearingAct");
                ExpenseClearingActField = value;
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
                RegisterChangedField("PurchaseCreditAcc");
                PurchaseCreditAccField = value;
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
                RegisterChangedField("EUPurchaseCreditAcc");
                EUPurchaseCreditAccField = value;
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
                RegisterChangedField("ForeignPurchaseCreditAcc");
                ForeignPurchaseCreditAccField = value;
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
                RegisterChangedField("SalesCreditAcc");
                SalesCreditAccField = value;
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
                RegisterChangedField("SalesCreditEUAcc");
                SalesCreditEUAccField = value;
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
                RegisterChangedField("ExemptedCredits");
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
                RegisterChangedField("SalesCreditForeignAcc");
                SalesCreditForeignAccField = value;
            }
        }
        public string ExpenseOffsetAccount
        {
            get
            {
                return ExpenseOffsetAccountField;
            }
            set
            {
                RegisterChangedField("ExpenseOffsetAccount");
                ExpenseOffsetAccountField = value;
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
                RegisterChangedField("NegativeInventoryAdjustmentAccount");
                NegativeInventoryAdjustmentAccountField = value;
            }
        }
        /// <summary>
        /// The two WH account strings are unrelated fields; setting WHIncomingCenvatAccount
        /// registers only that name and leaves WHOutgoingCenvatAccount as it was.
        /// </summary>
        public string WHIncomingCenvatAccount
        {
            get
            {
                return WHIncomingCenvatAccountField;
            }
            set
            {
                RegisterChangedField("WHIncomingCenvatAccount");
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
                RegisterChangedField("WHOutgoingCenvatAccount");
                WHOutgoingCenvatAccountField = value;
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
                RegisterChangedField("StockInTransitAccount");
                StockInTransitAccountField = value;
            }
        }
        /// <summary>
        /// WipOffsetProfitAndLossAccount spells Wip in mixed case while WIPMaterialAccount uses
        /// WIP; each registered string keeps its own property's spelling, so code that matches
        /// recorded names must follow the exact case.
        /// </summary>
        public string WipOffsetProfitAndLossAccount
        {
            get
            {
                return WipOffsetProfitAndLossAccountField;
            }
            set
            {
                RegisterChangedField("WipOffsetProfitAndLossAccount");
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
                RegisterChangedField("InventoryOffsetProfitAndLossAccount");
                InventoryOffsetProfitAndLossAccountField = value;
            }
        }
        
        /// <summary>
        /// ToleranceDays is another unchecked long; a 0 here looks the same as the unset default
        /// unless the setter was called.
        /// </summary>
        public long ToleranceDays
        {
            get
            {
                return ToleranceDaysField;
            }
            set
            {
                RegisterChangedField("ToleranceDays");
                ToleranceDaysField = value;
            }
        }
        
        /// <summary>
        /// DefaultUoMGroup and DefaultInventoryUoM are held as separate long numbers; this class
        /// does not check that the inventory value belongs to the chosen group.
        /// </summary>
        public long DefaultUoMGroup
        {
            get
            {
                return DefaultUoMGroupField;
            }
            set
            {
                RegisterChangedField("DefaultUoMGroup");
                DefaultUoMGroupField = value;
            }
        }
        
        public long DefaultInventoryUoM
        {
            get
            {
                return DefaultInventoryUoMField;
            }
            set
            {
                RegisterChangedField("DefaultInventoryUoM");
                DefaultInventoryUoMField = value;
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
                RegisterChangedField("PurchaseBalanceAccount");
                PurchaseBalanceAccountField = value;
            }
        }

        /// <summary>
        /// Replacing the list through this setter registers ItemGroupsWarehouseInfos, but adding,
        /// removing or editing rows of the list already held goes through List methods and the
        /// rows' own setters, so it never reaches this setter or registers this name.
        /// </summary>
        public ItemGroupsWarehouseInfos ItemGroupsWarehouseInfos
        {
            get
            {
                return ItemGroupsWarehouseInfosField;
            }
            set
            {
                // The setter stores the reference it is given, so the group and the caller share
                // one list object afterwards and later changes through either reference are seen
                // by both; null is stored as given.
                RegisterChangedField("ItemGroupsWarehouseInfos");
                ItemGroupsWarehouseInfosField = value;
            }
        }
    
        /// <summary>
        /// Each nested enum uses C# default numbering in declaration order from 0, so tNO is 0 and
        /// tYES is 1; inserting or reordering members changes those numbers for any code that
        /// stores or compares them as integers.
        /// </summary>
        public enum AlertType
        {
            tNO,
            tYES
        }
    
        public enum InventorySystemType
        {
            /// <summary>
            /// By declaration order bis_MovingAverage is 0, bis_Standard 1, bis_FIFO 2 and bis_SNB
            /// 3, which makes bis_MovingAverage the value of an unassigned InventorySystem.
            /// </summary>
            bis_MovingAverage,
            bis_Standard,
            bis_FIFO,
            bis_SNB
        }
    
        public enum PlanningSystemType
        {
            /// <summary>
            /// bop_MRP is 0 and bop_None is 1, so a group whose PlanningSystem was never set reads
            /// bop_MRP, not bop_None.
            /// </summary>
            bop_MRP,
            bop_None
        }
    
        public enum ProcurementMethodType
        {
            /// <summary>
            /// bom_Buy is 0 and bom_Make is 1, so an unset ProcurementMethod reads bom_Buy.
            /// </summary>
            bom_Buy,
            bom_Make
        }
    }
}
