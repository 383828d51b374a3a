/*
 * Describes one serial number entry counted on a counting line. It holds manufacturer and internal
 * serial numbers, several dates as strings, location, notes, a batch ID and a system serial
 * number. It also carries the owning line and document, a quantity, and who counted the entry.
 * Each setter calls RegisterChangedField with its own property name and then stores the value, so
 * the call happens even when the value is unchanged. Nothing here parses the date strings or links
 * BatchID to any entry in InventoryCountingBatchNumbers.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class InventoryCountingSerialNumber : DIData
    {
        /// <summary>
        /// A nested enum of its own, separate from those with the same name in the line, unit and
        /// batch classes; values match by position (ctUser 0, ctEmployee 1), so a cast keeps the
        /// meaning.
        /// </summary>
        public enum CounterTypeType
        {
            ctUser, 
            ctEmployee, 
        }

        public enum MultipleCounterRoleType
        {
            mcrTeamCounter, 
            mcrIndividualCounter, 
        }

        private string ManufacturerSerialNumberField;

        private string InternalSerialNumberField;

        /// <summary>
        /// The five date fields are strings stored with no format check; null and empty text are
        /// both accepted.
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
        /// SystemSerialNumber and BaseLineNumber are longs starting at 0, so reading 0 cannot be
        /// told apart from a property that was never set.
        /// </summary>
        private long SystemSerialNumberField;

        private long BaseLineNumberField;

        /// <summary>
        /// Quantity is a double stored as given, with no range check, so fractions and negatives
        /// are kept.
        /// </summary>
        private double QuantityField;

        private long DocumentEntryField;

        /// <summary>
        /// CounterType, CounterID and MultipleCounterRole default to ctUser, 0 and mcrTeamCounter.
        /// </summary>
        private CounterTypeType CounterTypeField;

        private long CounterIDField;

        private MultipleCounterRoleType MultipleCounterRoleField;

        public string ManufacturerSerialNumber {
            get {
                return this.ManufacturerSerialNumberField;
            }
            set {
                // In every setter of this class, registration comes before assignment, and the
                // string passed is the property's own name.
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
        
        public string ReceptionDate {
            get {
                return this.ReceptionDateField;
            }
            set {
                this.RegisterChangedField("ReceptionDate");
                this.ReceptionDateField = value;
            }
        }
        
        public string WarrantyStart {
            get {
                return this.WarrantyStartField;
            }
            set {
                this.RegisterChangedField("WarrantyStart");
                this.WarrantyStartField = value;
            }
        }
        
        public string WarrantyEnd {
            get {
                return this.WarrantyEndField;
            }
            set {
                this.RegisterChangedField("WarrantyEnd");
                this.WarrantyEndField = value;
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
        
        public string BatchID {
            get {
                return this.BatchIDField;
            }
            set {
                this.RegisterChangedField("BatchID");
                this.BatchIDField = value;
            }
        }
        
        public long SystemSerialNumber {
            get {
                return this.SystemSerialNumberField;
            }
            set {
                this.RegisterChangedField("SystemSerialNumber");
                this.SystemSerialNumberField = value;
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
        
        public double Quantity {
            get {
                return this.QuantityField;
            }
            set {
                this.RegisterChangedField("Quantity");
                this.QuantityField = value;
            }
        }
        
        public long DocumentEntry {
            get {
                return this.DocumentEntryField;
            }
            set {
                this.RegisterChangedField("DocumentEntry");
                this.DocumentEntryField = value;
            }
        }
        
        public CounterTypeType CounterType {
            get {
                return this.CounterTypeField;
            }
            set {
                this.RegisterChangedField("CounterType");
                this.CounterTypeField = value;
            }
        }
        
        public long CounterID {
            get {
                return this.CounterIDField;
            }
            set {
                this.RegisterChangedField("CounterID");
                this.CounterIDField = value;
            }
        }
        
        public MultipleCounterRoleType MultipleCounterRole {
            get {
                return this.MultipleCounterRoleField;
            }
            set {
                this.RegisterChangedField("MultipleCounterRole");
                this.MultipleCounterRoleField = value;
            }
        }
    }
}
