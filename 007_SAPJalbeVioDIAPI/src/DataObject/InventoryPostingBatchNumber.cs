/*
 * Describes one batch entry of an inventory posting line: document entry, batch and serial
 * identifiers, dates held as strings, location, notes, quantity and BaseLineNumber. Its fields
 * match InventoryCountingBatchNumber minus the counter fields. The two are unrelated types,
 * though, so moving data between them means assigning property by property, and each such
 * assignment calls RegisterChangedField.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class InventoryPostingBatchNumber : DIData
    {
        /// <summary>
        /// Starts at 0 and is not checked against any posting document.
        /// </summary>
        private long DocumentEntryField;

        private string BatchNumberField;

        private string ManufacturerSerialNumberField;

        private string InternalSerialNumberField;

        private string ExpiryDateField;

        private string ManufactureDateField;

        private string AddmisionDateField;

        private string LocationField;

        private string NotesField;

        /// <summary>
        /// Quantity is a double stored as given, with no sign or range check; it reads 0 until set.
        /// </summary>
        private double QuantityField;

        private long BaseLineNumberField;

        public long DocumentEntry {
            get {
                return this.DocumentEntryField;
            }
            set {
                // Registration happens before assignment and without comparing values, so setting
                // DocumentEntry to 5 twice calls RegisterChangedField both times.
                this.RegisterChangedField("DocumentEntry");
                this.DocumentEntryField = value;
            }
        }
        
        public string BatchNumber {
            get {
                return this.BatchNumberField;
            }
            set {
                this.RegisterChangedField("BatchNumber");
                this.BatchNumberField = value;
            }
        }
        
        public string ManufacturerSerialNumber {
            get {
                return this.ManufacturerSerialNumberField;
            }
            set {
                this.RegisterChangedField("ManufacturerSerialNumber");
                this.ManufacturerSerialNumberField = value;
            }
        }
        
        public string InternalSerialNumber {
            get {
                return this.InternalSerialNumberField;
            }
            set {
                this.RegisterChangedField("InternalSerialNumber");
                this.InternalSerialNumberField = value;
            }
        }
        
        public string ExpiryDate {
            get {
                return this.ExpiryDateField;
            }
            set {
                this.RegisterChangedField("ExpiryDate");
                this.ExpiryDateField = value;
            }
        }
        
        public string ManufactureDate {
            get {
                return this.ManufactureDateField;
            }
            set {
                this.RegisterChangedField("ManufactureDate");
                this.ManufactureDateField = value;
            }
        }
        
        public string AddmisionDate {
            get {
                return this.AddmisionDateField;
            }
            set {
                this.RegisterChangedField("AddmisionDate");
                this.AddmisionDateField = value;
            }
        }
        
        public string Location {
            get {
                return this.LocationField;
            }
            set {
                this.RegisterChangedField("Location");
                this.LocationField = value;
            }
        }
        
        public string Notes {
            get {
                return this.NotesField;
            }
            set {
                this.RegisterChangedField("Notes");
                this.NotesField = value;
            }
        }
        
        public double Quantity {
            get {
                return this.QuantityField;
            }
            set {
                this.RegisterChangedField("Quantity");
                this.QuantityField = value;
            }
        }
        
        public long BaseLineNumber {
            get {
                return this.BaseLineNumberField;
            }
            set {
                this.RegisterChangedField("BaseLineNumber");
                this.BaseLineNumberField = value;
            }
        }
    }
}
