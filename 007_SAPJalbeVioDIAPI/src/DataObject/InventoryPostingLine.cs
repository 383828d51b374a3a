namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// Represents a line of an inventory posting
    /// </summary>
    public class InventoryPostingLine : DIData
    {
        #region Fields

        /// <summary>
        /// Fields hold raw values only. A change is tracked solely through the property setters, so
        /// assigning a field directly sends nothing.
        /// </summary>
        private long DocumentEntryField;
        private long LineNumberField;
        private string ItemCodeField;
        private string ItemDescriptionField;
        private string WarehouseCodeField;
        private long BinEntryField;
        /// <summary>
        /// This double defaults to 0.0. An unset quantity and an explicit zero can be told apart
        /// only by whether the setter ran.
        /// </summary>
        private double InWarehouseQuantityField;
        private string BarCodeField;
        private double VarianceField;
        private double VariancePercentageField;
        /// <summary>
        /// This double defaults to 0.0, so a count of zero is sent only if the setter was called
        /// with zero.
        /// </summary>
        private double CountedQuantityField;
        private double PriceField;
        private string CurrencyField;
        private double TotalField;
        /// <summary>
        /// This value defaults to 0 until its setter runs.
        /// </summary>
        private long VisualOrderField;
        /// <summary>
        /// This date is kept as a string and is passed through as given, with no parsing or format
        /// check here.
        /// </summary>
        private string CountDateField;
        /// <summary>
        /// This time is a string like the count date and is not validated here.
        /// </summary>
        private string CountTimeField;
        private long BaseEntryField;
        private long BaseLineField;
        private long BaseTypeField;
        private string BaseReferenceField;
        private string RemarksField;
        private string InventoryOffsetIncreaseAccountField;
        private string InventoryOffsetDecreaseAccountField;
        private string ProjectCodeField;
        private long ManufacturerField;
        private string SupplierCatalogNoField;
        private string PreferredVendorField;
        private string CostingCodeField;
        private string CostingCode2Field;
        private string CostingCode3Field;
        private string CostingCode4Field;
        private string CostingCode5Field;
        private string UoMCodeField;
        private double UoMCountedQuantityField;
        private double ItemsPerUnitField;
        /// <summary>
        /// This defaults to tNO, the first enum member, until the setter runs.
        /// </summary>
        private AllowBinNegativeQuantityType AllowBinNegativeQuantityField;
        /// <summary>
        /// Child collections start out null. Reading these properties never creates a list, so
        /// callers must assign one before adding items.
        /// </summary>
        private InventoryPostingLineUoMs InventoryPostingLineUoMsField;
        private InventoryPostingSerialNumbers InventoryPostingSerialNumbersField;
        private InventoryPostingBatchNumbers InventoryPostingBatchNumbersField;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the document entry field.
        /// </summary>
        /// <value>The document entry field.</value>
        public long DocumentEntry
        {
            get { return DocumentEntryField; }
            set
            {
                // The field name is registered before the value is stored. It is registered even
                // when the new value equals the old one, so setting a property at all marks it for
                // sending.
                RegisterChangedField("DocumentEntry");
                DocumentEntryField = value;
            }

        }

        /// <summary>
        /// Gets or sets the line number field.
        /// </summary>
        /// <value>The line number field.</value>
        public long LineNumber
        {
            get { return LineNumberField; }
            set
            {
                RegisterChangedField("LineNumber");
                LineNumberField = value;
            }
        }

        /// <summary>
        /// The item number for the line
        /// </summary>
        public string ItemCode
        {
            get { return ItemCodeField; }
            set
            {
                // The registered name must match the property name exactly, because it is the only
                // record of which member changed. Renaming the property without this string would
                // stop the value from being sent.
                RegisterChangedField("ItemCode");
                ItemCodeField = value;
            }
        }


        /// <summary>
        /// Gets or sets the item description field.
        /// </summary>
        /// <value>The item description field.</value>
        public string ItemDescription
        {
            get { return ItemDescriptionField; }
            set
            {
                RegisterChangedField("ItemDescription");
                ItemDescriptionField = value;
            }

        }

        /// <summary>
        /// Gets or sets the warehouse code field.
        /// </summary>
        /// <value>The warehouse code field.</value>
        public string WarehouseCode
        {
            get { return WarehouseCodeField; }
            set
            {
                RegisterChangedField("WarehouseCode");
                WarehouseCodeField = value;
            }
        }

        /// <summary>
        /// Gets or sets the warehouse bin entry field.
        /// </summary>
        /// <value>The warehouse bin entry field.</value>
        public long BinEntry
        {
            get { return BinEntryField; }
            set
            {
                RegisterChangedField("BinEntry");
                BinEntryField = value;
            }

        }

        /// <summary>
        /// Gets or sets the in warehouse quantity field.
        /// </summary>
        /// <value>The in warehouse quantity field.</value>
        public double InWarehouseQuantity
        {
            get { return InWarehouseQuantityField; }
            set
            {
                // The in-warehouse quantity is stored as given. Nothing here derives it from, or
                // checks it against, the counted quantity or the variance.
                RegisterChangedField("InWarehouseQuantity");
                InWarehouseQuantityField = value;
            }
        }

        /// <summary>
        /// Gets or sets the bar code field
        /// </summary>
        /// <value>The bar code field</value>
        public string BarCode
        {
            get { return BarCodeField; }
            set
            {
                RegisterChangedField("BarCode");
                BarCodeField = value;
            }
        }

        /// <summary>
        /// Gets or sets the variance field.
        /// </summary>
        /// <value>The variance field.</value>
        public double Variance
        {
            get { return VarianceField; }
            set
            {
                // Variance is stored independently. Setting the counted quantity does not update
                // it, so callers keep the two consistent themselves.
                RegisterChangedField("Variance");
                VarianceField = value;
            }

        }

        /// <summary>
        /// Gets or sets the variance percentage field.
        /// </summary>
        /// <value>The variance percentage field.</value>
        public double VariancePercentage
        {
            get { return VariancePercentageField; }
            set
            {
                // This percentage is not computed from the variance or any other field here.
                RegisterChangedField("VariancePercentage");
                VariancePercentageField = value;
            }
        }

        /// <summary>
        /// Gets or sets the counted quantity field.
        /// </summary>
        /// <value>The counted quantity field.</value>
        public double CountedQuantity
        {
            get { return CountedQuantityField; }
            set
            {
                // The counted quantity is not recalculated from the UoM counted quantity and items
                // per unit. For example, 3 units of 12 would be 36 only if the caller sets 36.
                RegisterChangedField("CountedQuantity");
                CountedQuantityField = value;
            }
        }

        /// <summary>
        /// Gets or sets the price field.
        /// </summary>
        /// <value>The price field.</value>
        public double Price
        {
            get { return PriceField; }
            set
            {
                RegisterChangedField("Price");
                PriceField = value;
            }

        }

        /// <summary>
        /// Gets or sets the currency field.
        /// </summary>
        /// <value>The currency field.</value>
        public string Currency
        {
            get { return CurrencyField; }
            set
            {
                RegisterChangedField("Currency");
                CurrencyField = value;
            }
        }

        /// <summary>
        /// Gets or sets the total field.
        /// </summary>
        /// <value>The total field.</value>
        public double Total
        {
            get { return TotalField; }
            set
            {
                // The total is stored as given and is not computed from the price and quantity
                // here.
                RegisterChangedField("Total");
                TotalField = value;
            }
        }

        /// <summary>
        /// Gets or sets the visual order field.
        /// </summary>
        /// <value>The visual order field.</value>
        public long VisualOrder
        {
            get { return VisualOrderField; }
            set
            {
                RegisterChangedField("VisualOrder");
                VisualOrderField = value;
            }
        }

        /// <summary>
        /// Gets or sets the count date field.
        /// </summary>
        /// <value>The count date field.</value>
        public string CountDate
        {
            get { return CountDateField; }
            set
            {
                RegisterChangedField("CountDate");
                CountDateField = value;
            }
        }

        /// <summary>
        /// Gets or sets the count time field.
        /// </summary>
        /// <value>The count time field.</value>
        public string CountTime
        {
            get { return CountTimeField; }
            set
            {
                RegisterChangedField("CountTime");
                CountTimeField = value;
            }
        }

        /// <summary>
        /// Gets or sets the base entry field.
        /// </summary>
        /// <value>The base entry field.</value>
        public long BaseEntry
        {
            get { return BaseEntryField; }
            set
            {
                RegisterChangedField("BaseEntry");
                BaseEntryField = value;
            }
        }

        /// <summary>
        /// Gets or sets the base line field.
        /// </summary>
        /// <value>The base line field.</value>
        public long BaseLine
        {
            get { return BaseLineField; }
            set
            {
                RegisterChangedField("BaseLine");
                BaseLineField = value;
            }
        }

        /// <summary>
        /// Gets or sets the base type field.
        /// </summary>
        /// <value>The base type field.</value>
        public long BaseType
        {
            get { return BaseTypeField; }
            set
            {
                RegisterChangedField("BaseType");
                BaseTypeField = value;
            }
        }

        /// <summary>
        /// Gets or sets the base reference field.
        /// </summary>
        /// <value>The base reference field.</value>
        public string BaseReference
        {
            get { return BaseReferenceField; }
            set
            {
                RegisterChangedField("BaseReference");
                BaseReferenceField = value;
            }
        }

        /// <summary>
        /// Gets or sets the remarks field.
        /// </summary>
        /// <value>The remarks field.</value>
        public string Remarks
        {
            get { return RemarksField; }
            set
            {
                RegisterChangedField("Remarks");
                RemarksField = value;
            }
        }

        /// <summary>
        /// Gets or sets the inventory offset increase account field.
        /// </summary>
        /// <value>The inventory offset increase account field.</value>
        public string InventoryOffsetIncreaseAccount
        {
            get { return InventoryOffsetIncreaseAccountField; }
            set
            {
                // The increase and decrease offset accounts are registered separately, so either
                // can be sent without the other.
                RegisterChangedField("InventoryOffsetIncreaseAccount");
                InventoryOffsetIncreaseAccountField = value;
            }
        }

        /// <summary>
        /// Gets or sets the inventory offset decrease account field.
        /// </summary>
        /// <value>The inventory offset decrease account field.</value>
        public string InventoryOffsetDecreaseAccount
        {
            get { return InventoryOffsetDecreaseAccountField; }
            set
            {
                RegisterChangedField("InventoryOffsetDecreaseAccount");
                InventoryOffsetDecreaseAccountField = value;
            }
        }

        /// <summary>
        /// Gets or sets the project code field.
        /// </summary>
        /// <value>The project code field.</value>
        public string ProjectCode
        {
            get { return ProjectCodeField; }
            set
            {
                RegisterChangedField("ProjectCode");
                ProjectCodeField = value;
            }
        }

        /// <summary>
        /// Gets or sets the manufacturer field.
        /// </summary>
        /// <value>The manufacturer field.</value>
        public long Manufacturer
        {
            get { return ManufacturerField; }
            set
            {
                RegisterChangedField("Manufacturer");
                ManufacturerField = value;
            }
        }

        /// <summary>
        /// Gets or sets the supplier catalog number field.
        /// </summary>
        /// <value>The supplier catalog number field.</value>
        public string SupplierCatalogNo
        {
            get { return SupplierCatalogNoField; }
            set
            {
                RegisterChangedField("SupplierCatalogNo");
                SupplierCatalogNoField = value;
            }
        }

        /// <summary>
        /// Gets or sets the preferred vendor field.
        /// </summary>
        /// <value>The preferred vendor.</value>
        public string PreferredVendor
        {
            get { return PreferredVendorField; }
            set
            {
                RegisterChangedField("PreferredVendor");
                PreferredVendorField = value;
            }
        }

        /// <summary>
        /// Gets or sets the costing code field.
        /// </summary>
        /// <value>The costing code field.</value>
        public string CostingCode
        {
            get { return CostingCodeField; }
            set
            {
                // Each of the five costing codes tracks its own change, so only the dimensions
                // that were assigned are sent.
                RegisterChangedField("CostingCode");
                CostingCodeField = value;
            }
        }

        /// <summary>
        /// Gets or sets the costing code2 field.
        /// </summary>
        /// <value>The costing code2 field.</value>
        public string CostingCode2
        {
            get { return CostingCode2Field; }
            set
            {
                RegisterChangedField("CostingCode2");
                CostingCode2Field = value;
            }
        }

        /// <summary>
        /// Gets or sets the costing code3 field.
        /// </summary>
        /// <value>The costing code3 field.</value>
        public string CostingCode3
        {
            get { return CostingCode3Field; }
            set
            {
                RegisterChangedField("CostingCode3");
                CostingCode3Field = value;
            }
        }

        /// <summary>
        /// Gets or sets the costing code4 field.
        /// </summary>
        /// <value>The costing code4 field.</value>
        public string CostingCode4
        {
            get { return CostingCode4Field; }
            set
            {
                RegisterChangedField("CostingCode4");
                CostingCode4Field = value;
            }
        }

        /// <summary>
        /// Gets or sets the costing code5 field.
        /// </summary>
        /// <value>The costing code5 field.</value>
        public string CostingCode5
        {
            get { return CostingCode5Field; }
            set
            {
                RegisterChangedField("CostingCode5");
                CostingCode5Field = value;
            }
        }

        /// <summary>
        /// Gets or sets the UoM code field.
        /// </summary>
        /// <value>The UoM code field.</value>
        public string UoMCode
        {
            get { return UoMCodeField; }
            set
            {
                RegisterChangedField("UoMCode");
                UoMCodeField = value;
            }
        }

        /// <summary>
        ///<para>Gets or sets the UoM counted quantity field.</para> 
        ///</summary>
        ///<value>The UoM counted quantity field.</value>
        public double UoMCountedQuantity
        {
            get { return UoMCountedQuantityField; }
            set
            {
                // The UoM counted quantity has no link in code to the counted quantity or to items
                // per unit.
                RegisterChangedField("UoMCountedQuantity");
                UoMCountedQuantityField = value;
            }
        }

        /// <summary>
        /// Gets or sets the items per unit field.
        /// </summary>
        /// <value>The items per unit field.</value>
        public double ItemsPerUnit
        {
            get { return ItemsPerUnitField; }
            set
            {
                RegisterChangedField("ItemsPerUnit");
                ItemsPerUnitField = value;
            }
        }

        /// <summary>
        ///<para> Gets or sets the AllowBinNegativeQuantity.</para>
        ///</summary>
        /// <value>The allow bin negative quantity.</value>        
        public AllowBinNegativeQuantityType AllowBinNegativeQuantity
        {
            get { return AllowBinNegativeQuantityField; }
            set
            {
                RegisterChangedField("AllowBinNegativeQuantity");
                AllowBinNegativeQuantityField = value;
            }
        }

        /// <summary>
        /// Gets or sets the inventory posting line Uom.
        /// </summary>
        /// <value>The inventory posting line Uom.</value>
        public InventoryPostingLineUoMs InventoryPostingLineUoMs
        {
            get { return InventoryPostingLineUoMsField; }
            set
            {
                // Replacing the whole collection registers a change. Adding items to a list
                // already assigned does not, because the list does not notify this object.
                RegisterChangedField("InventoryPostingLineUoMs");
                InventoryPostingLineUoMsField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the inventory posting serial numbers field.
        /// </summary>
        /// <value>The inventory posting serial numbers field.</value>
        public InventoryPostingSerialNumbers InventoryPostingSerialNumbers
        {
            get { return InventoryPostingSerialNumbersField; }
            set
            {
                // Only reassignment is tracked; mutating the existing list is not.
                RegisterChangedField("InventoryPostingSerialNumbers");
                InventoryPostingSerialNumbersField = value;
            }
        }
   
        /// <summary>
        /// Gets or sets the inventory posting batch numbers field.
        /// </summary>
        /// <value>The inventory posting batch numbers field.</value>
        public InventoryPostingBatchNumbers InventoryPostingBatchNumbers
        {
            get { return InventoryPostingBatchNumbersField; }
            set
            {
                // Only reassignment is tracked; mutating the existing list is not.
                RegisterChangedField("InventoryPostingBatchNumbers");
                InventoryPostingBatchNumbersField = value;
            }
        }
    
    
        #endregion

        #region enum AllowBinNegativeQuantityType
        /// <summary>
        /// The member order fixes the underlying values: tNO is 0 and is the default, tYES is 1.
        /// Reordering the members changes the default.
        /// </summary>
        public enum AllowBinNegativeQuantityType
        { 
            tNO,
            tYES 
        }
        #endregion
    }

    /// <summary>
    /// The XML root element name is fixed here, so serialized output stays "InventoryPostingLines"
    /// whatever the class is called.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "InventoryPostingLines")]
	public class InventoryPostingLines : System.Collections.Generic.List<InventoryPostingLine>
	{
	}


}
