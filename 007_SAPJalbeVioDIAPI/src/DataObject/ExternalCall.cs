/*
 * Describes an external call record: a numeric ID and category, a status enum, creation and
 * last-update stamps each split into a date string and a long time, the user code of the last
 * update, and two nested objects typed CallArguments and CallMessages. All setters register the
 * property name through RegisterChangedField before storing, and none validates its input. The two
 * nested objects are held by reference and are null on a new instance.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.ComponentModel;
    using Serialization = SAP.JalbeVio.DIAPI.DataObject;
    
    public class ExternalCall : DIData
    {
        
        private long IDField;
        
        private long CategoryField;
        
        private StatusType StatusField;
        
        private string CreationDateField;
        
        /// <summary>
        /// Time is kept apart from CreationDateField as a long; this class never combines the two.
        /// </summary>
        private long CreationTimeField;
        
        private string LastUpdateDateField;
        
        private long LastUpdateTimeField;
        
        private string LastUpdateUserCodeField;

        /// <summary>
        /// Held by reference, so later changes made through the object itself do not pass through
        /// the CallArguments setter.
        /// </summary>
        private CallArguments CallArgumentsField;

        private CallMessages CallMessagesField;
        
        public long ID
        {
            get
            {
                return this.IDField;
            }
            set
            {
                this.RegisterChangedField("ID");
                this.IDField = value;
            }
        }
        
        /// <summary>
        /// Category is a plain long here, unlike Status, so there is no named set of categories.
        /// </summary>
        public long Category
        {
            get
            {
                return this.CategoryField;
            }
            set
            {
                this.RegisterChangedField("Category");
                this.CategoryField = value;
            }
        }
        
        /// <summary>
        /// An unset Status reads as ecsNew, the first member; no order of transitions is enforced,
        /// so any value can replace any other.
        /// </summary>
        public StatusType Status
        {
            get
            {
                return this.StatusField;
            }
            set
            {
                this.RegisterChangedField("Status");
                this.StatusField = value;
            }
        }
        
        public string CreationDate
        {
            get
            {
                return this.CreationDateField;
            }
            set
            {
                this.RegisterChangedField("CreationDate");
                this.CreationDateField = value;
            }
        }
        
        public long CreationTime
        {
            get
            {
                return this.CreationTimeField;
            }
            set
            {
                this.RegisterChangedField("CreationTime");
                this.CreationTimeField = value;
            }
        }
        
        public string LastUpdateDate
        {
            get
            {
                return this.LastUpdateDateField;
            }
            set
            {
                this.RegisterChangedField("LastUpdateDate");
                this.LastUpdateDateField = value;
            }
        }
        
        /// <summary>
        /// Changes only when set explicitly; setting other properties does not touch
        /// LastUpdateDate, LastUpdateTime or LastUpdateUserCode.
        /// </summary>
        public long LastUpdateTime
        {
            get
            {
                return this.LastUpdateTimeField;
            }
            set
            {
                this.RegisterChangedField("LastUpdateTime");
                this.LastUpdateTimeField = value;
            }
        }
        
        public string LastUpdateUserCode
        {
            get
            {
                return this.LastUpdateUserCodeField;
            }
            set
            {
                this.RegisterChangedField("LastUpdateUserCode");
                this.LastUpdateUserCodeField = value;
            }
        }

        public CallArguments CallArguments
        {
            get
            {
                return this.CallArgumentsField;
            }
            set
            {
                this.RegisterChangedField("CallArguments");
                this.CallArgumentsField = value;
            }
        }

        public CallMessages CallMessages
        {
            get
            {
                return this.CallMessagesField;
            }
            set
            {
                this.RegisterChangedField("CallMessages");
                this.CallMessagesField = value;
            }
        }

        /// <summary>
        /// Members take values 0 through 4 in declaration order: ecsNew 0, ecsInProcess 1,
        /// ecsCompleted 2, ecsConfirmed 3, ecsFailed 4.
        /// </summary>
        public enum StatusType
        {
            
            ecsNew,
            
            ecsInProcess,
            
            ecsCompleted,
            
            ecsConfirmed,
            
            ecsFailed,
        }
    }
}
