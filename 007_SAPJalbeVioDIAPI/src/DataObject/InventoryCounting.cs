/*
 * Holds the header of an inventory counting document as a plain data object. It carries the
 * document identifiers, the count date and time as strings, the counter setup and status, and
 * references to the team counters, individual counters and line collection. Every setter first
 * calls RegisterChangedField from DIData with its property's own name and then stores the value,
 * so setting a property, even to the value it already holds, calls that method. Reading never
 * does. Nested collections are held by reference, so changing items inside InventoryCountingLines
 * after assigning it does not pass through any setter here.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class InventoryCounting : DIData
    {
        /// <summary>
        /// CountingType holds one of these two members; because a new object's field is zero,
        /// CountingType reads as ctSingleCounter until a caller sets it.
        /// </summary>
        public enum CountingTypeType
        {
            ctSingleCounter, 
            ctMultipleCounters, 
        }

        /// <summary>
        /// DocumentStatus reads as cdsOpen, the zero member, on a new object.
        /// </summary>
        public enum DocumentStatusType
        {
            cdsOpen, 
            cdsClosed, 
        }

        public enum SingleCounterTypeType
        {
            ctUser, 
            ctEmployee, 
        }

        /// <summary>
        /// Backing fields are written only through the matching setters below; assigning a field
        /// directly would skip the RegisterChangedField call.
        /// </summary>
        private long DocumentEntryField;

        private long DocumentNumberField;

        private long SeriesField;

        /// <summary>
        /// Count date and time are kept as strings with no parsing or format check, so whatever
        /// text a caller assigns, including null or an empty string, is what is stored.
        /// </summary>
        private string CountDateField;

        private string CountTimeField;

        /// <summary>
        /// SingleCounterType and SingleCounterID are stored beside CountingType with no check tying
        /// them together; a new object reports ctUser and 0.
        /// </summary>
        private SingleCounterTypeType SingleCounterTypeField;

        private long SingleCounterIDField;

        private DocumentStatusType DocumentStatusField;

        private string RemarksField;

        private string Reference2Field;

        private long BranchIDField;

        private string DocObjectCodeExField;

        private CountingTypeType CountingTypeField;

        /// <summary>
        /// The child collections start null, so a caller has to assign an instance before adding
        /// items; adding items later calls no setter on this header.
        /// </summary>
        private TeamCounters TeamCountersField;

        private IndividualCounters IndividualCountersField;

        private InventoryCountingLines InventoryCountingLinesField;

        public long DocumentEntry {
            get {
                return this.DocumentEntryField;
            }
            set {
                // RegisterChangedField runs before the assignment and without comparing old and
                // new values; every setter in this class follows the same order.
                this.RegisterChangedField("DocumentEntry");
                this.DocumentEntryField = value;
            }
        }
        
        public long DocumentNumber {
            get {
                return this.DocumentNumberField;
            }
            set {
                this.RegisterChangedField("DocumentNumber");
                this.DocumentNumberField = value;
            }
        }
        
        public long Series {
            get {
                return this.SeriesField;
            }
            set {
                this.RegisterChangedField("Series");
                this.SeriesField = value;
            }
        }
        
        public string CountDate {
            get {
                return this.CountDateField;
            }
            set {
                this.RegisterChangedField("CountDate");
                this.CountDateField = value;
            }
        }
        
        public string CountTime {
            get {
                return this.CountTimeField;
            }
            set {
                this.RegisterChangedField("CountTime");
                this.CountTimeField = value;
            }
        }
        
        public SingleCounterTypeType SingleCounterType {
            get {
                return this.SingleCounterTypeField;
            }
            set {
                this.RegisterChangedField("SingleCounterType");
                this.SingleCounterTypeField = value;
            }
        }
        
        public long SingleCounterID {
            get {
                return this.SingleCounterIDField;
            }
            set {
                this.RegisterChangedField("SingleCounterID");
                this.SingleCounterIDField = value;
            }
        }
        
        public DocumentStatusType DocumentStatus {
            get {
                return this.DocumentStatusField;
            }
            set {
                this.RegisterChangedField("DocumentStatus");
                this.DocumentStatusField = value;
            }
        }
        
        public string Remarks {
            get {
                return this.RemarksField;
            }
            set {
                this.RegisterChangedField("Remarks");
                this.RemarksField = value;
            }
        }
        
        public string Reference2 {
            get {
                return this.Reference2Field;
            }
            set {
                this.RegisterChangedField("Reference2");
                this.Reference2Field = value;
            }
        }
        
        /// <summary>
        /// BranchID is a long that reads 0 until set, so 0 cannot be told apart from never-set by
        /// reading the property alone.
        /// </summary>
        public long BranchID {
            get {
                return this.BranchIDField;
            }
            set {
                this.RegisterChangedField("BranchID");
                this.BranchIDField = value;
            }
        }
        
        public string DocObjectCodeEx {
            get {
                return this.DocObjectCodeExField;
            }
            set {
                this.RegisterChangedField("DocObjectCodeEx");
                this.DocObjectCodeExField = value;
            }
        }
        
        public CountingTypeType CountingType {
            get {
                return this.CountingTypeField;
            }
            set {
                this.RegisterChangedField("CountingType");
                this.CountingTypeField = value;
            }
        }
        
        public TeamCounters TeamCounters {
            get {
                return this.TeamCountersField;
            }
            set {
                this.RegisterChangedField("TeamCounters");
                this.TeamCountersField = value;
            }
        }
        
        public IndividualCounters IndividualCounters {
            get {
                return this.IndividualCountersField;
            }
            set {
                this.RegisterChangedField("IndividualCounters");
                this.IndividualCountersField = value;
            }
        }
        
        public InventoryCountingLines InventoryCountingLines {
            get {
                return this.InventoryCountingLinesField;
            }
            set {
                this.RegisterChangedField("InventoryCountingLines");
                this.InventoryCountingLinesField = value;
            }
        }
    }
}
