/*
 * Models one line of a stock transfer: item, quantity and pricing, warehouses, project and
 * distribution rules, unit of measure data, a link to a base document, and nested serial, batch
 * and bin allocation lists. Each setter hands its property name to RegisterChangedField before
 * storing the value, and the getters only read. Lines are collected in StockTransferLines, which
 * StockTransfer holds, and the bin allocations for a line sit in StockTransferLinesBinAllocations.
 */
using System;
using System.Xml.Serialization;
using SAP.JalbeVio.DIAPI.DataObject.Search;

namespace SAP.JalbeVio.DIAPI.DataObject
{    public class StockTransferLine : DIData
    {         
        #region Filed Details

        /// <summary>
        /// LineNum and DocEntry start at 0 and change only through their setters. Nothing here
        /// numbers lines within a list or copies the owning document's DocEntry into the line.
        /// </summary>
        private long LineNumField;
        
        private long DocEntryField;

        private string ItemCodeField;
        
        private string ItemDescriptionField;
        
        /// <summary>
        /// Quantity, Price, Rate and the other amounts are doubles, so a value like 0.1 is held as
        /// the nearest binary number. Sums over many lines can differ slightly from the decimal
        /// total.
        /// </summary>
        private double QuantityField;
        
        private double PriceField;
        
        private string CurrencyField;
        
        private double RateField;
        
        private double DiscountPercentField;
        
        private string VendorNumField;
        
        private string SerialNumberField;
        
        /// <summary>
        /// WarehouseCode and FromWarehouseCode are separate line-level strings. This class does not
        /// compare them with the header's FromWarehouse and ToWarehouse.
        /// </summary>
        private string WarehouseCodeField;
        
        private string FromWarehouseCodeField;
        
        private string ProjectCodeField;
        
        /// <summary>
        /// Factor through Factor4 are four independent doubles that start at 0. No setter
        /// multiplies them or derives Quantity from them.
        /// </summary>
        private double FactorField;
        
        private double Factor2Field;
        
        private double Factor3Field;
        
        private double Factor4Field;
        
        /// <summary>
        /// DistributionRule through DistributionRule5 are five independent strings. Each reports
        /// its own name: DistributionRule for the first, and DistributionRule2 to DistributionRule5
        /// for the rest.
        /// </summary>
        private string DistributionRuleField;
        
        private string DistributionRule2Field;
        
        private string DistributionRule3Field;
        
        private string DistributionRule4Field;
        
        private string DistributionRule5Field;
        
        /// <summary>
        /// UseBaseUnits defaults to tNO and BaseType to Default, the first member of each enum,
        /// until a setter runs.
        /// </summary>
        private UseBaseUnitsType UseBaseUnitsField;
        
        private string MeasureUnitField;
        
        /// <summary>
        /// The field, the property and the reported name are all spelled UnitsOfMeasurment. Keep
        /// them identical if one is renamed.
        /// </summary>
        private double UnitsOfMeasurmentField;
        
        /// <summary>
        /// BaseType, BaseEntry and BaseLine are three separate settings, and none checks the
        /// others. BaseEntry can therefore be set while BaseType stays Default.
        /// </summary>
        private BaseTypeType BaseTypeField;

        private long BaseLineField;

        private long BaseEntryField;
        
        private double UnitPriceField;
        
        /// <summary>
        /// UoMEntry is a long and UoMCode a string, and setting one does not update the other.
        /// </summary>
        private long UoMEntryField;
        
        private string UoMCodeField;
        
        /// <summary>
        /// InventoryQuantity and both remaining open quantities are stored as given. None of them
        /// is computed from Quantity, UnitsOfMeasurment or each other in this class.
        /// </summary>
        private double InventoryQuantityField;
        
        private double RemainingOpenQuantityField;
        
        private double RemainingOpenInventoryQuantityField;
        
        /// <summary>
        /// The three nested lists default to null until assigned. Code that adds serial numbers,
        /// batches or bin allocations has to create and set the list first.
        /// </summary>
        private SerialNumbers SerialNumbersField;
        
        private BatchNumbers BatchNumbersField;
        
        private StockTransferLinesBinAllocations StockTransferLinesBinAllocationsField;
        #endregion
        
        #region Properties

        /// <summary>
        /// Reading UserFields calls LazyGetFields every time and never calls RegisterChangedField,
        /// so it is not among the names this class reports.
        /// </summary>
        public UserFields UserFields
        {
			get
			{
				return this.LazyGetFields();
			} 
        }

        public long LineNum
        {
			get 
			{
				return this.LineNumField;
			}
			set 
			{
                // The name is reported before the value is stored, and on every call even when the
                // value is unchanged.
                this.RegisterChangedField("LineNum");
				this.LineNumField = value;
			}
        }
        
        public long DocEntry
        {
			get 
			{
				return this.DocEntryField;
			}
			set 
			{
                this.RegisterChangedField("DocEntry");
				this.DocEntryField = value;
			}
        }
        
        public string ItemCode
        {
			get 
			{
				return this.ItemCodeField;
			}
			set 
			{
                this.RegisterChangedField("ItemCode");
				this.ItemCodeField = value;
			}
        }
        
        public string ItemDescription
        {
			get 
			{
				return this.ItemDescriptionField;
			}
			set 
			{
                this.RegisterChangedField("ItemDescription");
				this.ItemDescriptionField = value;
			}
        }
        
        public double Quantity
        {
			get 
			{
				return this.QuantityField;
			}
			set 
			{
                this.RegisterChangedField("Quantity");
				this.QuantityField = value;
			}
        }
        
        public double Price
        {
			get 
			{
				return this.PriceField;
			}
			set 
			{
                this.RegisterChangedField("Price");
				this.PriceField = value;
			}
        }
        
        public string Currency
        {
			get 
			{
				return this.CurrencyField;
			}
			set 
			{
                this.RegisterChangedField("Currency");
				this.CurrencyField = value;
			}
        }
        
        public double Rate
        {
			get 
			{
				return this.RateField;
			}
			set 
			{
                this.RegisterChangedField("Rate");
				this.RateField = value;
			}
        }
        
        public double DiscountPercent
        {
			get 
			{
				return this.DiscountPercentField;
			}
			set 
			{
                this.RegisterChangedField("DiscountPercent");
				this.DiscountPercentField = value;
			}
        }
        
        public string VendorNum
        {
			get 
			{
				return this.VendorNumField;
			}
			set 
			{
                this.RegisterChangedField("VendorNum");
				this.VendorNumField = value;
			}
        }
        
        /// <summary>
        /// SerialNumber is a single string, separate from the SerialNumbers list below. Setting it
        /// does not add an entry to that list.
        /// </summary>
        public string SerialNumber
        {
			get 
			{
				return this.SerialNumberField;
			}
			set 
			{
                this.RegisterChangedField("SerialNumber");
				this.SerialNumberField = value;
			}
        }
        
        public string WarehouseCode
        {
			get 
			{
				return this.WarehouseCodeField;
			}
			set 
			{
                this.RegisterChangedField("WarehouseCode");
				this.WarehouseCodeField = value;
			}
        }
        
        public string FromWarehouseCode
        {
			get 
			{
				return this.FromWarehouseCodeField;
			}
			set 
			{
                this.RegisterChangedField("FromWarehouseCode");
				this.FromWarehouseCodeField = value;
			}
        }
        
        public string ProjectCode
        {
			get 
			{
				return this.ProjectCodeField;
			}
			set 
			{
                this.RegisterChangedField("ProjectCode");
				this.ProjectCodeField = value;
			}
        }
        
        public double Factor
        {
			get 
			{
				return this.FactorField;
			}
			set 
			{
                this.RegisterChangedField("Factor");
				this.FactorField = value;
			}
        }
        
        public double Factor2
        {
			get 
			{
				return this.Factor2Field;
			}
			set 
			{
                this.RegisterChangedField("Factor2");
				this.Factor2Field = value;
			}
        }
        
        public double Factor3
        {
			get 
			{
				return this.Factor3Field;
			}
			set 
			{
                this.RegisterChangedField("Factor3");
				this.Factor3Field = value;
			}
        }
        
        public double Factor4
        {
			get 
			{
				return this.Factor4Field;
			}
			set 
			{
                this.RegisterChangedField("Factor4");
				this.Factor4Field = value;
			}
        }
        
        public string DistributionRule
        {
			get 
			{
				return this.DistributionRuleField;
			}
			set 
			{
                this.RegisterChangedField("DistributionRule");
				this.DistributionRuleField = value;
			}
        }
        
        public string DistributionRule2
        {
			get 
			{
				return this.DistributionRule2Field;
			}
			set 
			{
                this.RegisterChangedField("DistributionRule2");
				this.DistributionRule2Field = value;
			}
        }
        
        public string DistributionRule3
        {
			get 
			{
				return this.DistributionRule3Field;
			}
			set 
			{
                this.RegisterChangedField("DistributionRule3");
				this.DistributionRule3Field = value;
			}
        }
        
        public string DistributionRule4
        {
			get 
			{
				return this.DistributionRule4Field;
			}
			set 
			{
                this.RegisterChangedField("DistributionRule4");
				this.DistributionRule4Field = value;
			}
        }
        
        public string DistributionRule5
        {
			get 
			{
				return this.DistributionRule5Field;
			}
			set 
			{
                this.RegisterChangedField("DistributionRule5");
				this.DistributionRule5Field = value;
			}
        }
        
        public UseBaseUnitsType UseBaseUnits
        {
			get 
			{
				return this.UseBaseUnitsField;
			}
			set 
			{
                this.RegisterChangedField("UseBaseUnits");
				this.UseBaseUnitsField = value;
			}
        }
        
        public string MeasureUnit
        {
			get 
			{
				return this.MeasureUnitField;
			}
			set 
			{
                this.RegisterChangedField("MeasureUnit");
				this.MeasureUnitField = value;
			}
        }
        
        public double UnitsOfMeasurment
        {
			get 
			{
				return this.UnitsOfMeasurmentField;
			}
			set 
			{
                this.RegisterChangedField("UnitsOfMeasurment");
				this.UnitsOfMeasurmentField = value;
			}
        }
        
        public BaseTypeType BaseType
        {
			get 
			{
				return this.BaseTypeField;
			}
			set 
			{
                this.RegisterChangedField("BaseType");
				this.BaseTypeField = value;
			}
        }
        
        public long BaseLine
        {
			get 
			{
				return this.BaseLineField;
			}
			set 
			{
                this.RegisterChangedField("BaseLine");
				this.BaseLineField = value;
			}

        }
        
        public long BaseEntry
        {
			get 
			{
				return this.BaseEntryField;
			}
			set 
			{
                this.RegisterChangedField("BaseEntry");
				this.BaseEntryField = value;
			}

        }
        
        public double UnitPrice
        {
			get 
			{
				return this.UnitPriceField;
			}
			set 
			{
                this.RegisterChangedField("UnitPrice");
				this.UnitPriceField = value;
			}
        }
        
        public long UoMEntry
        {
			get 
			{
				return this.UoMEntryField;
			}
			set 
			{
                this.RegisterChangedField("UoMEntry");
				this.UoMEntryField = value;
			}
        }
        
        public string UoMCode
        {
			get 
			{
				return this.UoMCodeField;
			}
			set 
			{
                this.RegisterChangedField("UoMCode");
				this.UoMCodeField = value;
			}
        }
        
        public double InventoryQuantity
        {
			get 
			{
				return this.InventoryQuantityField;
			}
			set 
			{
                this.RegisterChangedField("InventoryQuantity");
				this.InventoryQuantityField = value;
			}
        }
        
        public double RemainingOpenQuantity
        {
			get 
			{
				return this.RemainingOpenQuantityField;
			}
			set 
			{
                this.RegisterChangedField("RemainingOpenQuantity");
				this.RemainingOpenQuantityField = value;
			}
        }
        
        public double RemainingOpenInventoryQuantity
        {
			get 
			{
				return this.RemainingOpenInventoryQuantityField;
			}
			set 
			{
                this.RegisterChangedField("RemainingOpenInventoryQuantity");
				this.RemainingOpenInventoryQuantityField = value;
			}
        }
        
        public SerialNumbers SerialNumbers
        {
			get 
			{
				return this.SerialNumbersField;
			}
			set 
			{
                this.RegisterChangedField("SerialNumbers");
				this.SerialNumbersField = value;
			}

        }
        
        /// <summary>
        /// Assigning a new list registers the change. Adding batches to the list already held does
        /// not pass through this setter.
        /// </summary>
        public BatchNumbers BatchNumbers
        {
			get 
			{
				return this.BatchNumbersField;
			}
			set 
			{
                this.RegisterChangedField("BatchNumbers");
				this.BatchNumbersField = value;
			}

        }
        
        /// <summary>
        /// The reference is stored as given, so afterwards the caller's list and this line's list
        /// are the same object.
        /// </summary>
        public StockTransferLinesBinAllocations StockTransferLinesBinAllocations
        {
			get 
			{
				return this.StockTransferLinesBinAllocationsField;
			}
			set 
			{
                this.RegisterChangedField("StockTransferLinesBinAllocations");
				this.StockTransferLinesBinAllocationsField = value;
			}

        }
        #endregion
        
        #region Enum

		/// <summary>
		/// tNO is 0 and tYES is 1, and this type is distinct from the other nested tNO and tYES
		/// enums. A value of another such type needs an explicit cast.
		/// </summary>
		public enum UseBaseUnitsType{ 
			tNO,
			tYES
		}
		
		/// <summary>
		/// Members are numbered in order, from Default at 0 and Empty at 1 up to
		/// InventoryTransferRequest at 5. Adding one in the middle renumbers the rest.
		/// </summary>
		public enum BaseTypeType{ 
			Default,
			Empty,
			PurchaseDeliveryNotes,
			InventoryGeneralEntry,
			WarehouseTransfers,
			InventoryTransferRequest
        }
        #endregion
    }
}
