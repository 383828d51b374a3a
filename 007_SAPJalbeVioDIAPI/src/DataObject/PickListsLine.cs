/*
 * Holds one row of a pick list: keys tying it to its header and to an order row, picked, released
 * and previously released quantities, a pick status, a base object type, and nested serial number,
 * batch number and bin allocation collections. Each setter calls the inherited
 * RegisterChangedField with the property's name and then stores the value, with no range or
 * consistency check between the quantities. UserFields is read-only and comes from the inherited
 * LazyGetFields on every read. Numeric fields default to 0 and the three collections to null until
 * assigned.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.ComponentModel;

    public class PickListsLine : DIData
    {
        /// <summary>
        /// No backing field here; every read calls LazyGetFields.
        /// </summary>
        public UserFields UserFields
        {
            get
            {
                return LazyGetFields();
            }
        }

        private long AbsoluteEntryField;

        public long AbsoluteEntry
        {
            get
            {
                return this.AbsoluteEntryField;
            }
            set
            {
                RegisterChangedField("AbsoluteEntry");
                this.AbsoluteEntryField = value;
            }
        }

        private long LineNumberField;

        public long LineNumber
        {
            get
            {
                return this.LineNumberField;
            }
            set
            {
                RegisterChangedField("LineNumber");
                this.LineNumberField = value;
            }
        }

        private long OrderEntryField;

        public long OrderEntry
        {
            get
            {
                return this.OrderEntryField;
            }
            set
            {
                RegisterChangedField("OrderEntry");
                this.OrderEntryField = value;
            }
        }

        private long OrderRowIDField;

        public long OrderRowID
        {
            get
            {
                return this.OrderRowIDField;
            }
            set
            {
                RegisterChangedField("OrderRowID");
                this.OrderRowIDField = value;
            }
        }

        /// <summary>
        /// Stored as a double with no check, so nothing here keeps PickedQuantity within
        /// ReleasedQuantity or stops negative values.
        /// </summary>
        private double PickedQuantityField;

        public double PickedQuantity
        {
            get
            {
                return this.PickedQuantityField;
            }
            set
            {
                RegisterChangedField("PickedQuantity");
                this.PickedQuantityField = value;
            }
        }

        /// <summary>
        /// Uses the same member names and order as PickList.StatusType but is a separate type, so
        /// values cannot be assigned between the two without a cast. ps_Released is 0 and is the
        /// default.
        /// </summary>
        public enum PickStatusType
        {
            ps_Released,
            ps_Picked,
            ps_PartiallyPicked,
            ps_PartiallyDelivered,
            ps_Closed,
        }
        private PickListsLine.PickStatusType PickStatusField;

        public PickListsLine.PickStatusType PickStatus
        {
            get
            {
                return this.PickStatusField;
            }
            set
            {
                RegisterChangedField("PickStatus");
                this.PickStatusField = value;
            }
        }

        private double ReleasedQuantityField;

        public double ReleasedQuantity
        {
            get
            {
                return this.ReleasedQuantityField;
            }
            set
            {
                RegisterChangedField("ReleasedQuantity");
                this.ReleasedQuantityField = value;
            }
        }

        private double PreviouslyReleasedQuantityField;

        public double PreviouslyReleasedQuantity
        {
            get
            {
                return this.PreviouslyReleasedQuantityField;
            }
            set
            {
                RegisterChangedField("PreviouslyReleasedQuantity");
                this.PreviouslyReleasedQuantityField = value;
            }
        }

        /// <summary>
        /// Held as a plain long with no mapping to any enum here.
        /// </summary>
        private long BaseObjectTypeField;

        public long BaseObjectType
        {
            get
            {
                return this.BaseObjectTypeField;
            }
            set
            {
                RegisterChangedField("BaseObjectType");
                this.BaseObjectTypeField = value;
            }
        }

        /// <summary>
        /// Null until set. Changing the contents of the assigned collection bypasses the setter, so
        /// RegisterChangedField is called only when the reference itself is replaced.
        /// </summary>
        private SerialNumbers SerialNumbersField;

        public SerialNumbers SerialNumbers
        {
            get
            {
                return this.SerialNumbersField;
            }
            set
            {
                RegisterChangedField("SerialNumbers");
                this.SerialNumbersField = value;
            }
        }

        /// <summary>
        /// Behaves like SerialNumbers: it defaults to null, and a change is registered only on
        /// reassignment.
        /// </summary>
        private BatchNumbers BatchNumbersField;

        public BatchNumbers BatchNumbers
        {
            get
            {
                return this.BatchNumbersField;
            }
            set
            {
                RegisterChangedField("BatchNumbers");
                this.BatchNumbersField = value;
            }
        }

        /// <summary>
        /// Same as the other collections: the setter runs, and registers the name, only when a new
        /// object is assigned.
        /// </summary>
        private DocumentLinesBinAllocations DocumentLinesBinAllocationsField;

        public DocumentLinesBinAllocations DocumentLinesBinAllocations
        {
            get
            {
                return this.DocumentLinesBinAllocationsField;
            }
            set
            {
                RegisterChangedField("DocumentLinesBinAllocations");
                this.DocumentLinesBinAllocationsField = value;
            }
        }

    }
}
