namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// Represents a serial number line
    /// </summary>
    public class InventoryPostingSerialNumber : DIData
    {
        #region Fields

        /// <summary>
        /// Values stay in these fields; only setter calls mark them as changed.
        /// </summary>
        private long DocumentEntryField;
        private string ManufacturerSerialNumberField;
        private string InternalSerialNumberField;
        /// <summary>
        /// All date fields are plain strings and are passed through without parsing or format
        /// checks.
        /// </summary>
        private string ExpiryDateField;
        private string ManufactureDateField;
        private string ReceptionDateField;
        private string WarrantyStartField;
        private string WarrantyEndField;
        private string LocationField;
        private string NotesField;
        private string BatchIDField;
        /// <summary>
        /// This number defaults to 0 until set, and 0 is sent only if the setter is called
        /// explicitly.
        /// </summary>
        private long SystemSerialNumberField;
        private long BaseLineNumberField;
        /// <summary>
        /// This double defaults to 0.0 and is not constrained here.
        /// </summary>
        private double QuantityField;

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
                // Every setter registers its property name before storing, even when the value is
                // unchanged.
                RegisterChangedField("DocumentEntry");
                DocumentEntryField = value;
            }

        }

        /// <summary>
        /// Gets or sets the manufacturer serial number field.
        /// </summary>
        /// <value>The manufacturer serial number field.</value>
        public string ManufacturerSerialNumber
        {
            get { return ManufacturerSerialNumberField; }
            set
            {
                RegisterChangedField("ManufacturerSerialNumber");
                ManufacturerSerialNumberField = value;
            }
        }

        /// <summary>
        /// Gets or sets the internal serial number field.
        /// </summary>
        /// <value>The internal serial number field.</value>
        public string InternalSerialNumber
        {
            get { return InternalSerialNumberField; }
            set
            {
                RegisterChangedField("InternalSerialNumber");
                InternalSerialNumberField = value;
            }
        }

        /// <summary>
        /// Gets or sets the expiry date field.
        /// </summary>
        /// <value>The expiry date field.</value>
        public string ExpiryDate
        {
            get { return ExpiryDateField; }
            set
            {
                RegisterChangedField("ExpiryDate");
                ExpiryDateField = value;
            }
        }

        /// <summary>
        /// Gets or sets the manufacture date field.
        /// </summary>
        /// <value>The manufacture date field.</value>
        public string ManufactureDate
        {
            get { return ManufactureDateField; }
            set
            {
                RegisterChangedField("ManufactureDate");
                ManufactureDateField = value;
            }
        }

        /// <summary>
        /// Gets or sets the reception date field.
        /// </summary>
        /// <value>The reception date field.</value>
        public string ReceptionDate
        {
            get { return ReceptionDateField; }
            set
            {
                RegisterChangedField("ReceptionDate");
                ReceptionDateField = value;
            }
        }

        /// <summary>
        /// Gets or sets the warranty start field.
        /// </summary>
        /// <value>The warranty start field.</value>
        public string WarrantyStart
        {
            get { return WarrantyStartField; }
            set
            {
                RegisterChangedField("WarrantyStart");
                WarrantyStartField = value;
            }
        }

        /// <summary>
        /// Gets or sets the warranty end field.
        /// </summary>
        /// <value>The warranty end field.</value>
        public string WarrantyEnd
        {
            get { return WarrantyEndField; }
            set
            {
                // The warranty end is not checked against the warranty start here.
                RegisterChangedField("WarrantyEnd");
                WarrantyEndField = value;
            }
        }

        /// <summary>
        /// Gets or sets the location field.
        /// </summary>
        /// <value>The location field.</value>
        public string Location
        {
            get { return LocationField; }
            set
            {
                RegisterChangedField("Location");
                LocationField = value;
            }
        }

        /// <summary>
        /// Gets or sets the notes field.
        /// </summary>
        /// <value>The notes field.</value>
        public string Notes
        {
            get { return NotesField; }
            set
            {
                RegisterChangedField("Notes");
                NotesField = value;
            }
        }

        /// <summary>
        /// Gets or sets the batch ID field.
        /// </summary>
        /// <value>The batch ID field.</value>
        public string BatchID
        {
            get { return BatchIDField; }
            set
            {
                RegisterChangedField("BatchID");
                BatchIDField = value;
            }
        }

        /// <summary>
        /// Gets or sets the system serial number field.
        /// </summary>
        /// <value>The system serial number field.</value>
        public long SystemSerialNumber
        {
            get { return SystemSerialNumberField; }
            set
            {
                RegisterChangedField("SystemSerialNumber");
                SystemSerialNumberField = value;
            }
        }

        /// <summary>
        /// Gets or sets the base line number field.
        /// </summary>
        /// <value>The base line number field.</value>
        public long BaseLineNumber
        {
            get { return BaseLineNumberField; }
            set
            {
                // This line number is stored as given and is not cross-checked against any line in
                // the posting.
                RegisterChangedField("BaseLineNumber");
                BaseLineNumberField = value;
            }
        }

        /// <summary>
        /// Gets or sets the quantity field.
        /// </summary>
        /// <value>The quantity field.</value>
        public double Quantity
        {
            get { return QuantityField; }
            set
            {
                RegisterChangedField("Quantity");
                QuantityField = value;
            }
        }

        #endregion

    }

    /// <summary>
    /// The XML root name is fixed as "InventoryPostingSerialNumbers".
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "InventoryPostingSerialNumbers")]
	public class InventoryPostingSerialNumbers : System.Collections.Generic.List<InventoryPostingSerialNumber>
	{
	}


}
