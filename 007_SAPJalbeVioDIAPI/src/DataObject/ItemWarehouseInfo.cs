/*
 * Carries one item's per-warehouse record: stock limits and counts, a lock flag, a default bin,
 * many account code strings, nested cycle-count data and user fields. Each setter hands its
 * property name to the inherited RegisterChangedField before storing the value, while getters just
 * return the backing field. UserFields is the one property with no backing field and no setter.
 * Its getter returns whatever the inherited LazyGetFields gives on each read. The three yes/no
 * enums number tNO as 0, so a new instance reads tNO for Locked, WasCounted and
 * DefaultBinEnforced.
 */
using System.Xml.Serialization;
using System.Collections.Generic;


namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// Most members are string account codes that default to null. The numeric stock fields default
    /// to 0, and the nested enums default to tNO.
    /// </summary>
    public class ItemWarehouseInfo:DIData
    {

        /// <summary>
        /// Starts at 0.0. No check ties it to MaximalStock, so a minimum of 50 with a maximum of 10
        /// is stored as given.
        /// </summary>
        private double MinimalStockField;

        /// <summary>
        /// Independent of MinimalStock and InStock. Nothing here raises an error or adjusts stock
        /// when the maximum is exceeded.
        /// </summary>
        private double MaximalStockField;

        /// <summary>
        /// A double, so a fractional minimum such as 0.5 is kept as it is.
        /// </summary>
        private double MinimalOrderField;

        /// <summary>
        /// Set and read on its own. No stock or count field here feeds into it or is computed from
        /// it.
        /// </summary>
        private double StandardAveragePriceField;

        /// <summary>
        /// Reads tNO on a new instance because tNO is the enum's 0 member.
        /// </summary>
        private ItemWarehouseInfo.LockedType LockedField;

        /// <summary>
        /// Null until set. The setter accepts null, empty or any other string without checking it
        /// against anything.
        /// </summary>
        private string InventoryAccountField;

        private string CostAccountField;

        private string TransferAccountField;

        private string RevenuesAccountField;

        private string VarienceAccountField;

        private string DecreasingAccountField;

        private string IncreasingAccountField;

        private string ReturningAccountField;

        private string ExpensesAccountField;

        private string EURevenuesAccountField;

        private string EUExpensesAccountField;

        private string ForeignRevenueAccField;

        private string ForeignExpensAccField;

        private string ExemptIncomeAccField;

        private string PriceDifferenceAccField;

        /// <summary>
        /// Null by default. Nothing in this class requires it to be filled before the account codes
        /// or stock figures are set.
        /// </summary>
        private string WarehouseCodeField;

        /// <summary>
        /// Stored as given. Nothing here recomputes it from Committed, Ordered or the counted
        /// values.
        /// </summary>
        private double InStockField;

        /// <summary>
        /// Not subtracted from InStock anywhere in this class. With InStock 10 and Committed 4,
        /// both getters still return 10 and 4.
        /// </summary>
        private double CommittedField;

        /// <summary>
        /// Independent of Committed and InStock. No available quantity is derived from the three in
        /// this class.
        /// </summary>
        private double OrderedField;

        /// <summary>
        /// A double separate from Counted. Setting one leaves the other unchanged.
        /// </summary>
        private double CountedQuantityField;

        /// <summary>
        /// Defaults to tNO and is not switched when CountedQuantity or Counted is set. Setting
        /// CountedQuantity to 7 leaves WasCounted at tNO until it is assigned.
        /// </summary>
        private ItemWarehouseInfo.WasCountedType WasCountedField;

        /// <summary>
        /// A long that starts at 0 and, like every other field, can be assigned through its public
        /// setter.
        /// </summary>
        private long UserSignatureField;

        /// <summary>
        /// Has its own backing field, so it and CountedQuantity can hold different numbers at the
        /// same time.
        /// </summary>
        private double CountedField;

        private string ExpenseClearingActField;

        private string PurchaseCreditAccField;

        private string EUPurchaseCreditAccField;

        private string ForeignPurchaseCreditAccField;

        private string SalesCreditAccField;

        private string SalesCreditEUAccField;

        private string ExemptedCreditsField;

        private string SalesCreditForeignAccField;

        private string ExpenseOffsettingAccountField;

        private string WipAccountField;

        private string ExchangeRateDifferencesAcctField;

        private string GoodsClearingAcctField;

        private string NegativeInventoryAdjustmentAccountField;

        private string CostInflationOffsetAccountField;

        private string GLDecreaseAcctField;

        private string GLIncreaseAcctField;

        private string PAReturnAcctField;

        private string PurchaseAcctField;

        private string PurchaseOffsetAcctField;

        private string ShippedGoodsAccountField;

        private string StockInflationOffsetAccountField;

        private string StockInflationAdjustAccountField;

        private string VATInRevenueAccountField;

        private string WipVarianceAccountField;

        private string CostInflationAccountField;

        private string WHIncomingCenvatAccountField;

        private string WHOutgoingCenvatAccountField;

        private string StockInTransitAccountField;

        private string WipOffsetProfitAndLossAccountField;

        private string InventoryOffsetProfitAndLossAccountField;

        /// <summary>
        /// A long that starts at 0. It is not checked against WarehouseCode or DefaultBinEnforced.
        /// </summary>
        private long DefaultBinField;

        /// <summary>
        /// Defaults to tNO whatever DefaultBin holds, because the two fields are set separately.
        /// </summary>
        private ItemWarehouseInfo.DefaultBinEnforcedType DefaultBinEnforcedField;

        /// <summary>
        /// Null until assigned, like the other account strings.
        /// </summary>
        private string PurchaseBalanceAccountField;

        /// <summary>
        /// Null until a value is assigned through the ItemCycleCounts setter. Callers must assign
        /// it before using its members.
        /// </summary>
        private ItemCycleCounts ItemCycleCountsField;
        
        /// <summary>
        /// Has no setter, so it never calls RegisterChangedField itself. Any change tracking for
        /// user fields depends on the object LazyGetFields returns.
        /// </summary>
        public UserFields UserFields
        {
            get
            {
                // Called on each read of the property. Whether repeated reads give the same object
                // is decided by the inherited LazyGetFields, not here.
                return LazyGetFields();
            }
        }

        /// <summary>
        /// Accepts any double, including negative values and NaN, because no range check is made.
        /// </summary>
        public double MinimalStock
        {
            get
            {
                return this.MinimalStockField;
            }
            set
            {
                // Registers before assigning, so an exception from RegisterChangedField leaves
                // MinimalStockField at its previous value.
                RegisterChangedField("MinimalStock");
                this.MinimalStockField = value;
            }
        }

        /// <summary>
        /// The getter only returns the field. It never compares it with MinimalStock.
        /// </summary>
        public double MaximalStock
        {
            get
            {
                return this.MaximalStockField;
            }
            set
            {
                RegisterChangedField("MaximalStock");
                this.MaximalStockField = value;
            }
        }

        /// <summary>
        /// Set independently of MinimalStock and MaximalStock. Nothing rounds it to a whole
        /// quantity.
        /// </summary>
        public double MinimalOrder
        {
            get
            {
                return this.MinimalOrderField;
            }
            set
            {
                RegisterChangedField("MinimalOrder");
                this.MinimalOrderField = value;
            }
        }

        /// <summary>
        /// Changing it does not touch InStock, Committed or any account field.
        /// </summary>
        public double StandardAveragePrice
        {
            get
            {
                return this.StandardAveragePriceField;
            }
            set
            {
                RegisterChangedField("StandardAveragePrice");
                this.StandardAveragePriceField = value;
            }
        }

        /// <summary>
        /// Setting tYES and later tNO again calls RegisterChangedField both times, because the
        /// setter never compares the new value with the stored one.
        /// </summary>
        public ItemWarehouseInfo.LockedType Locked
        {
            get
            {
                return this.LockedField;
            }
            set
            {
                RegisterChangedField("Locked");
                this.LockedField = value;
            }
        }

        /// <summary>
        /// Every account property follows this pattern: a plain string with no format check, passed
        /// through after its name is registered.
        /// </summary>
        public string InventoryAccount
        {
            get
            {
                return this.InventoryAccountField;
            }
            set
            {
                RegisterChangedField("InventoryAccount");
                // The string stored is the caller's reference. An empty string and null are both
                // kept exactly as given.
                this.InventoryAccountField = value;
            }
        }

        public string CostAccount
        {
            get
            {
                return this.CostAccountField;
            }
            set
            {
                RegisterChangedField("CostAccount");
                this.CostAccountField = value;
            }
        }

        public string TransferAccount
        {
            get
            {
                return this.TransferAccountField;
            }
            set
            {
                RegisterChangedField("TransferAccount");
                this.TransferAccountField = value;
            }
        }

        public string RevenuesAccount
        {
            get
            {
                return this.RevenuesAccountField;
            }
            set
            {
                RegisterChangedField("RevenuesAccount");
                this.RevenuesAccountField = value;
            }
        }

        /// <summary>
        /// The string passed to RegisterChangedField repeats the property name exactly as it is
        /// spelled here. The two must be kept identical if either changes.
        /// </summary>
        public string VarienceAccount
        {
            get
            {
                return this.VarienceAccountField;
            }
            set
            {
                RegisterChangedField("VarienceAccount");
                this.VarienceAccountField = value;
            }
        }

        public string DecreasingAccount
        {
            get
            {
                return this.DecreasingAccountField;
            }
            set
            {
                RegisterChangedField("DecreasingAccount");
                this.DecreasingAccountField = value;
            }
        }

        public string IncreasingAccount
        {
            get
            {
                return this.IncreasingAccountField;
            }
            set
            {
                RegisterChangedField("IncreasingAccount");
                this.IncreasingAccountField = value;
            }
        }

        public string ReturningAccount
        {
            get
            {
                return this.ReturningAccountField;
            }
            set
            {
                RegisterChangedField("ReturningAccount");
                this.ReturningAccountField = value;
            }
        }

        public string ExpensesAccount
        {
            get
            {
                return this.ExpensesAccountField;
            }
            set
            {
                RegisterChangedField("ExpensesAccount");
                this.ExpensesAccountField = value;
            }
        }

        public string EURevenuesAccount
        {
            get
            {
                return this.EURevenuesAccountField;
            }
            set
            {
                RegisterChangedField("EURevenuesAccount");
                this.EURevenuesAccountField = value;
            }
        }

        public string EUExpensesAccount
        {
            get
            {
                return this.EUExpensesAccountField;
            }
            set
            {
                RegisterChangedField("EUExpensesAccount");
                this.EUExpensesAccountField = value;
            }
        }

        public string ForeignRevenueAcc
        {
            get
            {
                return this.ForeignRevenueAccField;
            }
            set
            {
                RegisterChangedField("ForeignRevenueAcc");
                this.ForeignRevenueAccField = value;
            }
        }

        public string ForeignExpensAcc
        {
            get
            {
                return this.ForeignExpensAccField;
            }
            set
            {
                RegisterChangedField("ForeignExpensAcc");
                this.ForeignExpensAccField = value;
            }
        }

        public string ExemptIncomeAcc
        {
            get
            {
                return this.ExemptIncomeAccField;
            }
            set
            {
                RegisterChangedField("ExemptIncomeAcc");
                this.ExemptIncomeAccField = value;
            }
        }

        public string PriceDifferenceAcc
        {
            get
            {
                return this.PriceDifferenceAccField;
            }
            set
            {
                RegisterChangedField("PriceDifferenceAcc");
                this.PriceDifferenceAccField = value;
            }
        }

        /// <summary>
        /// Setting this does not reload or clear any of the other fields. Moving the object to
        /// another code keeps the stock figures and accounts it already holds.
        /// </summary>
        public string WarehouseCode
        {
            get
            {
                return this.WarehouseCodeField;
            }
            set
            {
                RegisterChangedField("WarehouseCode");
                this.WarehouseCodeField = value;
            }
        }

        /// <summary>
        /// A double, so fractional stock such as 12.75 is kept without rounding.
        /// </summary>
        public double InStock
        {
            get
            {
                return this.InStockField;
            }
            set
            {
                RegisterChangedField("InStock");
                this.InStockField = value;
            }
        }

        /// <summary>
        /// Assigning it leaves InStock and Ordered as they were.
        /// </summary>
        public double Committed
        {
            get
            {
                return this.CommittedField;
            }
            set
            {
                RegisterChangedField("Committed");
                this.CommittedField = value;
            }
        }

        public double Ordered
        {
            get
            {
                return this.OrderedField;
            }
            set
            {
                RegisterChangedField("Ordered");
                this.OrderedField = value;
            }
        }

        /// <summary>
        /// Set on its own. WasCounted is not switched to tYES when this changes.
        /// </summary>
        public double CountedQuantity
        {
            get
            {
                return this.CountedQuantityField;
            }
            set
            {
                RegisterChangedField("CountedQuantity");
                this.CountedQuantityField = value;
            }
        }

        /// <summary>
        /// Defaults to tNO and changes only through this setter.
        /// </summary>
        public ItemWarehouseInfo.WasCountedType WasCounted
        {
            get
            {
                return this.WasCountedField;
            }
            set
            {
                RegisterChangedField("WasCounted");
                this.WasCountedField = value;
            }
        }

        /// <summary>
        /// Publicly settable like every other field. The setter registers the name and stores any
        /// long, including 0 or a negative number.
        /// </summary>
        public long UserSignature
        {
            get
            {
                return this.UserSignatureField;
            }
            set
            {
                RegisterChangedField("UserSignature");
                this.UserSignatureField = value;
            }
        }

        /// <summary>
        /// Separate from CountedQuantity. Setting Counted to 3 leaves CountedQuantity at whatever
        /// it held before.
        /// </summary>
        public double Counted
        {
            get
            {
                return this.CountedField;
            }
            set
            {
                RegisterChangedField("Counted");
                this.CountedField = value;
            }
        }

        public string ExpenseClearingAct
        {
            get
            {
                return this.ExpenseClearingActField;
            }
            set
            {
                RegisterChangedField("ExpenseClearingAct");
                this.ExpenseClearingActField = value;
            }
        }

        public string PurchaseCreditAcc
        {
            get
            {
                return this.PurchaseCreditAccField;
            }
            set
            {
                RegisterChangedField("PurchaseCreditAcc");
                this.PurchaseCreditAccField = value;
            }
        }

        public string EUPurchaseCreditAcc
        {
            get
            {
                return this.EUPurchaseCreditAccField;
            }
            set
            {
                RegisterChangedField("EUPurchaseCreditAcc");
                this.EUPurchaseCreditAccField = value;
            }
        }

        public string ForeignPurchaseCreditAcc
        {
            get
            {
                return this.ForeignPurchaseCreditAccField;
            }
            set
            {
                RegisterChangedField("ForeignPurchaseCreditAcc");
                this.ForeignPurchaseCreditAccField = value;
            }
        }

        public string SalesCreditAcc
        {
            get
            {
                return this.SalesCreditAccField;
            }
            set
            {
                RegisterChangedField("SalesCreditAcc");
                this.SalesCreditAccField = value;
            }
        }

        public string SalesCreditEUAcc
        {
            get
            {
                return this.SalesCreditEUAccField;
            }
            set
            {
                RegisterChangedField("SalesCreditEUAcc");
                this.SalesCreditEUAccField = value;
            }
        }

        public string ExemptedCredits
        {
            get
            {
                return this.ExemptedCreditsField;
            }
            set
            {
                RegisterChangedField("ExemptedCredits");
                this.ExemptedCreditsField = value;
            }
        }

        public string SalesCreditForeignAcc
        {
            get
            {
                return this.SalesCreditForeignAccField;
            }
            set
            {
                RegisterChangedField("SalesCreditForeignAcc");
                this.SalesCreditForeignAccField = value;
            }
        }

        public string ExpenseOffsettingAccount
        {
            get
            {
                return this.ExpenseOffsettingAccountField;
            }
            set
            {
                RegisterChangedField("ExpenseOffsettingAccount");
                this.ExpenseOffsettingAccountField = value;
            }
        }

        public string WipAccount
        {
            get
            {
                return this.WipAccountField;
            }
            set
            {
                RegisterChangedField("WipAccount");
                this.WipAccountField = value;
            }
        }

        public string ExchangeRateDifferencesAcct
        {
            get
            {
                return this.ExchangeRateDifferencesAcctField;
            }
            set
            {
                RegisterChangedField("ExchangeRateDifferencesAcct");
                this.ExchangeRateDifferencesAcctField = value;
            }
        }

        public string GoodsClearingAcct
        {
            get
            {
                return this.GoodsClearingAcctField;
            }
            set
            {
                RegisterChangedField("GoodsClearingAcct");
                this.GoodsClearingAcctField = value;
            }
        }

        public string NegativeInventoryAdjustmentAccount
        {
            get
            {
                return this.NegativeInventoryAdjustmentAccountField;
            }
            set
            {
                RegisterChangedField("NegativeInventoryAdjustmentAccount");
                this.NegativeInventoryAdjustmentAccountField = value;
            }
        }

        public string CostInflationOffsetAccount
        {
            get
            {
                return this.CostInflationOffsetAccountField;
            }
            set
            {
                RegisterChangedField("CostInflationOffsetAccount");
                this.CostInflationOffsetAccountField = value;
            }
        }

        public string GLDecreaseAcct
        {
            get
            {
                return this.GLDecreaseAcctField;
            }
            set
            {
                RegisterChangedField("GLDecreaseAcct");
                this.GLDecreaseAcctField = value;
            }
        }

        public string GLIncreaseAcct
        {
            get
            {
                return this.GLIncreaseAcctField;
            }
            set
            {
                RegisterChangedField("GLIncreaseAcct");
                this.GLIncreaseAcctField = value;
            }
        }

        public string PAReturnAcct
        {
            get
            {
                return this.PAReturnAcctField;
            }
            set
            {
                RegisterChangedField("PAReturnAcct");
                this.PAReturnAcctField = value;
            }
        }

        public string PurchaseAcct
        {
            get
            {
                return this.PurchaseAcctField;
            }
            set
            {
                RegisterChangedField("PurchaseAcct");
                this.PurchaseAcctField = value;
            }
        }

        public string PurchaseOffsetAcct
        {
            get
            {
                return this.PurchaseOffsetAcctField;
            }
            set
            {
                RegisterChangedField("PurchaseOffsetAcct");
                this.PurchaseOffsetAcctField = value;
            }
        }

        public string ShippedGoodsAccount
        {
            get
            {
                return this.ShippedGoodsAccountField;
            }
            set
            {
                RegisterChangedField("ShippedGoodsAccount");
                this.ShippedGoodsAccountField = value;
            }
        }

        public string StockInflationOffsetAccount
        {
            get
            {
                return this.StockInflationOffsetAccountField;
            }
            set
            {
                RegisterChangedField("StockInflationOffsetAccount");
                this.StockInflationOffsetAccountField = value;
            }
        }

        public string StockInflationAdjustAccount
        {
            get
            {
                return this.StockInflationAdjustAccountField;
            }
            set
            {
                RegisterChangedField("StockInflationAdjustAccount");
                this.StockInflationAdjustAccountField = value;
            }
        }

        public string VATInRevenueAccount
        {
            get
            {
                return this.VATInRevenueAccountField;
            }
            set
            {
                RegisterChangedField("VATInRevenueAccount");
                this.VATInRevenueAccountField = value;
            }
        }

        public string WipVarianceAccount
        {
            get
            {
                return this.WipVarianceAccountField;
            }
            set
            {
                RegisterChangedField("WipVarianceAccount");
                this.WipVarianceAccountField = value;
            }
        }

        public string CostInflationAccount
        {
            get
            {
                return this.CostInflationAccountField;
            }
            set
            {
                RegisterChangedField("CostInflationAccount");
                this.CostInflationAccountField = value;
            }
        }

        public string WHIncomingCenvatAccount
        {
            get
            {
                return this.WHIncomingCenvatAccountField;
            }
            set
            {
                RegisterChangedField("WHIncomingCenvatAccount");
                this.WHIncomingCenvatAccountField = value;
            }
        }

        public string WHOutgoingCenvatAccount
        {
            get
            {
                return this.WHOutgoingCenvatAccountField;
            }
            set
            {
                RegisterChangedField("WHOutgoingCenvatAccount");
                this.WHOutgoingCenvatAccountField = value;
            }
        }

        public string StockInTransitAccount
        {
            get
            {
                return this.StockInTransitAccountField;
            }
            set
            {
                RegisterChangedField("StockInTransitAccount");
                this.StockInTransitAccountField = value;
            }
        }

        public string WipOffsetProfitAndLossAccount
        {
            get
            {
                return this.WipOffsetProfitAndLossAccountField;
            }
            set
            {
                RegisterChangedField("WipOffsetProfitAndLossAccount");
                this.WipOffsetProfitAndLossAccountField = value;
            }
        }

        public string InventoryOffsetProfitAndLossAccount
        {
            get
            {
                return this.InventoryOffsetProfitAndLossAccountField;
            }
            set
            {
                RegisterChangedField("InventoryOffsetProfitAndLossAccount");
                this.InventoryOffsetProfitAndLossAccountField = value;
            }
        }

        /// <summary>
        /// Changing the bin does not reset DefaultBinEnforced, so a previously set tYES stays while
        /// the bin number changes.
        /// </summary>
        public long DefaultBin
        {
            get
            {
                return this.DefaultBinField;
            }
            set
            {
                RegisterChangedField("DefaultBin");
                this.DefaultBinField = value;
            }
        }

        /// <summary>
        /// Reads tNO until set. Setting tYES here does not check whether DefaultBin has been
        /// assigned.
        /// </summary>
        public ItemWarehouseInfo.DefaultBinEnforcedType DefaultBinEnforced
        {
            get
            {
                return this.DefaultBinEnforcedField;
            }
            set
            {
                RegisterChangedField("DefaultBinEnforced");
                this.DefaultBinEnforcedField = value;
            }
        }

        /// <summary>
        /// Null until set. The setter takes any string, like every other account code here.
        /// </summary>
        public string PurchaseBalanceAccount
        {
            get
            {
                return this.PurchaseBalanceAccountField;
            }
            set
            {
                RegisterChangedField("PurchaseBalanceAccount");
                this.PurchaseBalanceAccountField = value;
            }
        }

        /// <summary>
        /// Returns the stored reference, which is null on a new instance.
        /// </summary>
        public ItemCycleCounts ItemCycleCounts
        {
            get
            {
                return this.ItemCycleCountsField;
            }
            set
            {
                // Only replacing the whole object calls RegisterChangedField. Changing members of
                // the object already held does not go through this setter.
                RegisterChangedField("ItemCycleCounts");
                this.ItemCycleCountsField = value;
            }
        }

        /// <summary>
        /// tNO is 0 and tYES is 1, so a default-initialized field reads tNO.
        /// </summary>
        public enum DefaultBinEnforcedType
        {

            tNO,

            tYES,
        }

        /// <summary>
        /// Shaped like the other two yes/no enums, but it is its own type. A DefaultBinEnforcedType
        /// value needs a cast to be used here.
        /// </summary>
        public enum LockedType
        {

            tNO,

            tYES,
        }

        /// <summary>
        /// tNO is 0, which makes an unset WasCounted read tNO.
        /// </summary>
        public enum WasCountedType
        {

            tNO,

            tYES,
        }
    }

    /// <summary>
    /// Fixes the root element name for a serialized list of warehouse records, independent of any
    /// rename of the class.
    /// </summary>
    [XmlRoot("ItemWarehouseInfoCollection")]
    public class ItemWarehouseInfoCollection : List<ItemWarehouseInfo>
    {
    }

}
