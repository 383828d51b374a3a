namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// Represents a UoM line of an inventory posting
    /// </summary>
    public class InventoryPostingLineUoM : DIData
    {
        #region Fields

        /// <summary>
        /// Fields change only through the setters below, which register the property name before
        /// storing the value.
        /// </summary>
        private long DocumentEntryField;
        private long LineNumberField;
        /// <summary>
        /// This child number defaults to 0 until it is set.
        /// </summary>
        private long ChildNumberField;
        private double UoMCountedQuantityField;
        private double ItemsPerUnitField;
        private double CountedQuantityField;
        private string UoMCodeField;
        private string BarCodeField;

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
                // Any assignment marks the field as changed, even when the value is the same.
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
        /// Gets or sets the child number field.
        /// </summary>
        /// <value>The child number field.</value>
        public long ChildNumber
        {
            get { return ChildNumberField; }
            set
            {
                RegisterChangedField("ChildNumber");
                ChildNumberField = value;
            }
        }

        /// <summary>
        /// Gets or sets the UoM counted quantity field.
        /// </summary>
        /// <value>The UoM counted quantity field.</value>
        public double UoMCountedQuantity
        {
            get { return UoMCountedQuantityField; }
            set
            {
                // The UoM counted quantity is stored independently of the counted quantity.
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
        /// Gets or sets the counted quantity field.
        /// </summary>
        /// <value>The counted quantity field.</value>
        public double CountedQuantity
        {
            get { return CountedQuantityField; }
            set
            {
                // The counted quantity is not computed from the UoM counted quantity and items per
                // unit. For example, 2 units of 6 give 12 only if the caller sets 12.
                RegisterChangedField("CountedQuantity");
                CountedQuantityField = value;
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
        /// Gets or sets the BarCode field.
        /// </summary>
        /// <value>The bar code field.</value>
        public string BarCode
        {
            get { return BarCodeField; }
            set
            {
                RegisterChangedField("BarCode");
                BarCodeField = value;
            }
        }
     
        #endregion
    }

    /// <summary>
    /// The XML root name is fixed as "InventoryPostingLineUoMs".
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "InventoryPostingLineUoMs")]
	public class InventoryPostingLineUoMs : System.Collections.Generic.List<InventoryPostingLineUoM>
	{
	}


}
