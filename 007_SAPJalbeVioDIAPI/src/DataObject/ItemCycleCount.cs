/*
 * Holds six cycle-count settings: a cycle code, an alert flag, a next counting date and an alert
 * time kept as strings, a destination user and a warehouse code. Each setter reports its property
 * name to RegisterChangedField before storing. UserFields is read-only and hands back whatever the
 * base class's LazyGetFields returns.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class ItemCycleCount : DIData
    {
        private long CycleCodeField;

        /// <summary>
        /// Starts as tNO, the enum's first member with value 0, until Alert is set.
        /// </summary>
        private AlertType AlertField;

        private string NextCountingDateField;

        private string AlertTimeField;

        private long DestinationUserField;

        private string WarehouseCodeField;

        /// <summary>
        /// There is no setter, so UserFields itself is never reported through RegisterChangedField
        /// here.
        /// </summary>
        public UserFields UserFields
        {
            get
            {
                return LazyGetFields();
            }
        }

        public long CycleCode
        {
            get
            {
                return CycleCodeField;
            }
            set
            {
                RegisterChangedField("CycleCode");
                CycleCodeField = value;
            }
        }

        public AlertType Alert
        {
            get
            {
                return AlertField;
            }
            set
            {
                RegisterChangedField("Alert");
                AlertField = value;
            }
        }

        public string NextCountingDate
        {
            get
            {
                return NextCountingDateField;
            }
            set
            {
                RegisterChangedField("NextCountingDate");
                // The date and time are plain strings that the setter does not parse, so any text
                // is accepted, including null or a value that is not a date.
                NextCountingDateField = value;
            }
        }

        public string AlertTime
        {
            get
            {
                return AlertTimeField;
            }
            set
            {
                RegisterChangedField("AlertTime");
                AlertTimeField = value;
            }
        }

        public long DestinationUser
        {
            get
            {
                return DestinationUserField;
            }
            set
            {
                RegisterChangedField("DestinationUser");
                DestinationUserField = value;
            }
        }

        public string WarehouseCode
        {
            get
            {
                return WarehouseCodeField;
            }
            set
            {
                RegisterChangedField("WarehouseCode");
                WarehouseCodeField = value;
            }
        }

        /// <summary>
        /// Two-valued flag whose values come from declaration order: tNO is 0 and tYES is 1.
        /// </summary>
        public enum AlertType
        {

            tNO,

            tYES,
        }
    }
}
