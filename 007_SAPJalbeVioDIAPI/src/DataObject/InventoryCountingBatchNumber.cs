/*
 * Describes one batch entry counted on a counting line. It holds batch and serial identifiers,
 * dates as strings, location, notes and quantity. It also carries the owning line and document
 * numbers and who counted the entry. As in the other data objects here, each setter passes its own
 * property name to RegisterChangedField before storing the value, and getters only read. The class
 * has no logic of its own, so every value, Quantity included, is stored exactly as given.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class InventoryCountingBatchNumber : DIData
    {
        /// <summary>
        /// Declared inside this class, so it is a distinct type from the same-named enums in
        /// InventoryCountingLine and the other classes; converting between them needs a cast, which
        /// keeps its meaning because the members appear in the same order (ctUser = 0, ctEmployee =
        /// 1).
        /// </summary>
        public enum CounterTypeType
        {
            ctUser, 
            ctEmployee, 
        }

        /// <summary>
        /// A new object reports mcrTeamCounter, the zero member, until a caller assigns another
        /// role.
        /// </summary>
        public enum MultipleCounterRoleType
        {
            mcrTeamCounter, 
            mcrIndividualCounter, 
        }

        private string BatchNumberField;

        private string ManufacturerSerialNumberField;

        private string InternalSerialNumberField;

        /// <summary>
        /// The three date fields are plain strings with no format check; null and empty text are
        /// both accepted.
        /// </summary>
        private string ExpiryDateField;

        private string ManufactureDateField;

        private string AddmisionDateField;

        private string LocationField;

        private string NotesField;

        /// <summary>
        /// Quantity is a double, so fractions and negative values are stored without any range
        /// check; it starts at 0.
        /// </summary>
        private double QuantityField;

        /// <summary>
        /// BaseLineNumber and DocumentEntry are plain numbers; nothing here checks that they point
        /// at an existing line or document.
        /// </summary>
        private long BaseLineNumberField;

        private long DocumentEntryField;

        private CounterTypeType CounterTypeField;

        private long CounterIDField;

        private MultipleCounterRoleType MultipleCounterRoleField;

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
        
        /// <summary>
        /// The string passed to RegisterChangedField is the exact property name in every setter, so
        /// a rename has to change both the property and its literal.
        /// </summary>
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
        
        public long DocumentEntry {
            get {
                return this.DocumentEntryField;
            }
            set {
                this.RegisterChangedField("DocumentEntry");
                this.DocumentEntryField = value;
            }
        }
        
        /// <summary>
        /// CounterType and CounterID are stored independently; no check ties the ID to the chosen
        /// type.
        /// </summary>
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
