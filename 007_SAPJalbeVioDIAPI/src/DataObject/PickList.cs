/*
 * Holds the header of a pick list: plain fields for entry, name, owner, date, remarks, status and
 * object type, plus a list of PickListsLine rows. Every setter calls the inherited
 * RegisterChangedField with the property's name before storing the value, and it does so even when
 * the new value equals the old one. UserFields is read-only and is fetched through the inherited
 * LazyGetFields on each read. Nothing here checks values, and dates are kept as whatever string
 * the caller supplies.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.ComponentModel;

    public class PickList : DIData
    {
        /// <summary>
        /// Has no backing field or setter in this class; each read returns whatever LazyGetFields
        /// yields.
        /// </summary>
        public UserFields UserFields
        {
            get
            {
                return LazyGetFields();
            }
        }

        private long AbsoluteentryField;

        public long Absoluteentry
        {
            get
            {
                return this.AbsoluteentryField;
            }
            set
            {
                // Registration comes before the assignment, and the literal matches the property
                // name; every setter below follows the same pattern.
                RegisterChangedField("Absoluteentry");
                this.AbsoluteentryField = value;
            }
        }

        private string NameField;

        public string Name
        {
            get
            {
                return this.NameField;
            }
            set
            {
                RegisterChangedField("Name");
                this.NameField = value;
            }
        }

        private long OwnerCodeField;

        public long OwnerCode
        {
            get
            {
                return this.OwnerCodeField;
            }
            set
            {
                RegisterChangedField("OwnerCode");
                this.OwnerCodeField = value;
            }
        }

        private string OwnerNameField;

        public string OwnerName
        {
            get
            {
                return this.OwnerNameField;
            }
            set
            {
                RegisterChangedField("OwnerName");
                this.OwnerNameField = value;
            }
        }

        private string PickDateField;

        public string PickDate
        {
            get
            {
                return this.PickDateField;
            }
            set
            {
                RegisterChangedField("PickDate");
                this.PickDateField = value;
            }
        }

        private string RemarksField;

        public string Remarks
        {
            get
            {
                return this.RemarksField;
            }
            set
            {
                RegisterChangedField("Remarks");
                this.RemarksField = value;
            }
        }

        /// <summary>
        /// Members carry no explicit values, so they number 0 to 4 in declared order, and an unset
        /// Status therefore reads as ps_Released.
        /// </summary>
        public enum StatusType
        {
            ps_Released,
            ps_Picked,
            ps_PartiallyPicked,
            ps_PartiallyDelivered,
            ps_Closed,
        }
        private PickList.StatusType StatusField;

        public PickList.StatusType Status
        {
            get
            {
                return this.StatusField;
            }
            set
            {
                RegisterChangedField("Status");
                this.StatusField = value;
            }
        }

        private string ObjectTypeField;

        public string ObjectType
        {
            get
            {
                return this.ObjectTypeField;
            }
            set
            {
                RegisterChangedField("ObjectType");
                this.ObjectTypeField = value;
            }
        }

        private PickListsLines PickListsLinesField;

        /// <summary>
        /// Starts null. Adding or removing lines through the returned list does not pass through
        /// this setter, so RegisterChangedField is called only when a whole new list is assigned.
        /// </summary>
        public PickListsLines PickListsLines
        {
            get
            {
                return this.PickListsLinesField;
            }
            set
            {
                RegisterChangedField("PickListsLines");
                this.PickListsLinesField = value;
            }
        }

    }
}
