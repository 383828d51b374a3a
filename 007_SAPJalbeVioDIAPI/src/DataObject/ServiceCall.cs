/*
 * Holds service-call data and its related lookup and parameter records as plain objects derived
 * from DIData, plus List-derived collection classes whose XML root element names are fixed by
 * XmlRootAttribute. Each property keeps its value in a private backing field. The getter returns
 * that field untouched. The setter first passes the property's own name to RegisterChangedField
 * and only then stores the value, so the base class is handed a name for every assignment made
 * through a property. ServiceCall reaches its child lines through the ServiceCallActivities,
 * ServiceCallInventoryExpenses and ServiceCallSolutions collections, which are stored like any
 * other property and stay null until assigned. Three classes also expose a read-only UserFields
 * property obtained from LazyGetFields, and choice values use nested enums numbered implicitly
 * from zero.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// Flat record for one service call. Identifiers and codes are long, dates and times are
    /// strings kept exactly as given with no parsing or format check, Duration and ReminderPeriod
    /// are double, and yes/no or choice values are nested enums. Nothing here initialises the
    /// fields, so a new instance starts with every long at 0, every string and child collection at
    /// null and every enum at its first member.
    /// </summary>
    public class ServiceCall : DIData
    {
        
        /// <summary>
        /// Backing fields should be read and written only through the matching properties below,
        /// because writing a field directly skips RegisterChangedField and leaves that change
        /// without a registered name.
        /// </summary>
        private long ServiceCallIDField;
        
        private string SubjectField;
        
        private string CustomerCodeField;
        
        private string CustomerNameField;
        
        private long ContactCodeField;
        
        /// <summary>
        /// ManufacturerSerialNum and InternalSerialNum are two unrelated strings; neither setter
        /// reads, copies or clears the other.
        /// </summary>
        private string ManufacturerSerialNumField;

        private string InternalSerialNumField;
        
        private long ContractIDField;
        
        /// <summary>
        /// ContractEndDate sits beside ContractID as a plain string, and changing ContractID does
        /// not refresh or clear this date.
        /// </summary>
        private string ContractEndDateField;
        
        private string ResolutionDateField;
        
        private string ResolutionTimeField;
        
        private long OriginField;
        
        private string ItemCodeField;
        
        private string ItemDescriptionField;
        
        private long ItemGroupCodeField;
        
        private long StatusField;
        
        /// <summary>
        /// Defaults to scp_Low, the zero member of PriorityType, so an untouched call reports low
        /// priority even though Priority was never set and its name was never registered.
        /// </summary>
        private PriorityType PriorityField;
        
        private long CallTypeField;
        
        private long ProblemTypeField;
        
        private long AssigneeCodeField;
        
        private string DescriptionField;
        
        private long TechnicianCodeField;
        
        private string ResolutionField;
        
        private string CreationDateField;
        
        private string CreationTimeField;
        
        private long ResponderField;
        
        private string UpdatedTimeField;
        
        /// <summary>
        /// BelongsToAQueue and Queue are kept apart. Setting one does not touch the other, so a
        /// tYES flag with a null Queue string, or a Queue string with tNO, is accepted here.
        /// </summary>
        private BelongsToAQueueType BelongsToAQueueField;
        
        private string ResponseByTimeField;
        
        private string ResponseByDateField;
        
        private string ResolutionOnDateField;
        
        private string ResponseOnTimeField;
        
        private string ResponseOnDateField;
        
        private string ClosingTimeField;
        
        private string AssignedDateField;
        
        private string QueueField;
        
        private long ResponseAssigneeField;
        
        private EntitledforServiceType EntitledforServiceField;
        
        private string ResolutionOnTimeField;
        
        private string AssignedTimeField;
        
        private string ClosingDateField;
        
        /// <summary>
        /// Series and DocNum are separate longs, and nothing in this class derives DocNum from
        /// Series or increments it.
        /// </summary>
        private long SeriesField;
        
        private long DocNumField;
        
        private HandWrittenType HandWrittenField;
        
        private string PeriodIndicatorField;
        
        /// <summary>
        /// StartDate, StartTime, EndDueDate, EndTime and Duration are five separate values. Nothing
        /// here checks that the end follows the start, or that Duration equals the gap between
        /// them.
        /// </summary>
        private string StartDateField;
        
        private string StartTimeField;
        
        private string EndDueDateField;
        
        private string EndTimeField;
        
        /// <summary>
        /// Duration carries no unit of its own; DurationType holds it. Nothing converts the number
        /// when the unit changes, so a stored 2 with du_Minuts stays 2 after DurationType is
        /// switched to du_Hours.
        /// </summary>
        private double DurationField;
        
        private DurationTypeType DurationTypeField;
        
        /// <summary>
        /// Reminder is a tNO/tYES switch of enum type ReminderType, while ReminderPeriod holds the
        /// amount and ReminderTypeField the unit. All three are set independently, so a period can
        /// be stored while Reminder is still tNO.
        /// </summary>
        private ReminderType ReminderField;
        
        private double ReminderPeriodField;
        
        /// <summary>
        /// Backs the ReminderTypeEnum property. The property cannot be named ReminderType because a
        /// nested enum of that name already exists in this class, and C# rejects a member and a
        /// nested type that share a name.
        /// </summary>
        private ReminderTypeType ReminderTypeField;
        
        private long LocationField;
        
        private string AddressNameField;

        private AddressTypeType AddressTypeField;
        
        private string StreetField;
        
        private string CityField;
        
        private string RoomField;
        
        private string StateField;
        
        private string CountryField;
        
        private DisplayInCalendarType DisplayInCalendarField;
        
        /// <summary>
        /// The child collections are plain references. The getter hands back the same list object
        /// that was assigned, so adding or removing lines on it goes through no setter and
        /// registers nothing.
        /// </summary>
        private ServiceCallActivities ServiceCallActivitiesField;
        
        private ServiceCallInventoryExpenses ServiceCallInventoryExpensesField;
        
        private ServiceCallSolutions ServiceCallSolutionsField;

        /// <summary>
        /// Read-only. The value comes from the base class through LazyGetFields and is cast to
        /// UserFields, so an object of another type would make the explicit cast throw
        /// InvalidCastException, while a null result passes through as null. With no setter, this
        /// property never calls RegisterChangedField.
        /// </summary>
        public UserFields UserFields
        {
            get { return (UserFields)LazyGetFields();}

        }

        /// <summary>
        /// The setter registers the name before storing, so if RegisterChangedField throws, the old
        /// ServiceCallID stays in place. It does not compare old and new values, so assigning the
        /// same ID twice calls RegisterChangedField twice.
        /// </summary>
        public long ServiceCallID
        {
            get
            {
                return this.ServiceCallIDField;
            }
            set
            {
                // The string must match the property name exactly. A renamed property with an
                // unchanged string, or a typo here, would hand over a name that no property
                // carries.
                RegisterChangedField("ServiceCallID");
                this.ServiceCallIDField = value;
            }
        }
        
        /// <summary>
        /// Stored as given, including null and empty strings, with no trimming or length limit
        /// applied in this class.
        /// </summary>
        public string Subject
        {
            get
            {
                return this.SubjectField;
            }
            set
            {
                RegisterChangedField("Subject");
                this.SubjectField = value;
            }
        }
        
        /// <summary>
        /// CustomerCode and CustomerName are stored separately. Setting the code does not look up
        /// or clear the name, so the pair can disagree.
        /// </summary>
        public string CustomerCode
        {
            get
            {
                return this.CustomerCodeField;
            }
            set
            {
                RegisterChangedField("CustomerCode");
                this.CustomerCodeField = value;
            }
        }
        
        public string CustomerName
        {
            get
            {
                return this.CustomerNameField;
            }
            set
            {
                RegisterChangedField("CustomerName");
                this.CustomerNameField = value;
            }
        }
        
        /// <summary>
        /// Zero is both the default and a value a caller can set. An untouched object's 0 and a
        /// deliberately assigned 0 differ only in whether ContactCode was passed to
        /// RegisterChangedField.
        /// </summary>
        public long ContactCode
        {
            get
            {
                return this.ContactCodeField;
            }
            set
            {
                RegisterChangedField("ContactCode");
                this.ContactCodeField = value;
            }
        }
        
        public string ManufacturerSerialNum
        {
            get
            {
                return this.ManufacturerSerialNumField;
            }
            set
            {
                RegisterChangedField("ManufacturerSerialNum");
                this.ManufacturerSerialNumField = value;

            }

        }
        
        public string InternalSerialNum
        {
            get
            {
                return this.InternalSerialNumField;
            }
            set
            {
                RegisterChangedField("InternalSerialNum");
                this.InternalSerialNumField = value;
            }
        }
        
        /// <summary>
        /// Held as a bare number; no link to any contract record is checked here.
        /// </summary>
        public long ContractID
        {
            get
            {
                return this.ContractIDField;
            }
            set
            {
                RegisterChangedField("ContractID");
                this.ContractIDField = value;
            }
        }
        
        public string ContractEndDate
        {
            get
            {
                return this.ContractEndDateField;
            }
            set
            {
                RegisterChangedField("ContractEndDate");
                this.ContractEndDateField = value;
            }
        }
        
        /// <summary>
        /// ResolutionDate and ResolutionTime form one date/time pair stored as two strings, and
        /// each setter registers only its own name.
        /// </summary>
        public string ResolutionDate
        {
            get
            {
                return this.ResolutionDateField;
            }
            set
            {
                RegisterChangedField("ResolutionDate");
                this.ResolutionDateField = value;
            }
        }
        
        public string ResolutionTime
        {
            get
            {
                return this.ResolutionTimeField;
            }
            set
            {
                RegisterChangedField("ResolutionTime");
                this.ResolutionTimeField = value;
            }
        }
        
        /// <summary>
        /// Origin is a long with no tie to ServiceCallOrigin in this code. Nothing here checks that
        /// it matches any ServiceCallOrigin.OriginID.
        /// </summary>
        public long Origin
        {
            get
            {
                return this.OriginField;
            }
            set
            {
                RegisterChangedField("Origin");
                this.OriginField = value;
            }
        }
        
        /// <summary>
        /// ItemCode, ItemDescription and ItemGroupCode are set one by one. Changing the code leaves
        /// the description and group code as they were.
        /// </summary>
        public string ItemCode
        {
            get
            {
                return this.ItemCodeField;
            }
            set
            {
                RegisterChangedField("ItemCode");
                this.ItemCodeField = value;
            }
        }
        
        public string ItemDescription
        {
            get
            {
                return this.ItemDescriptionField;
            }
            set
            {
                RegisterChangedField("ItemDescription");
                this.ItemDescriptionField = value;
            }
        }
        
        public long ItemGroupCode
        {
            get
            {
                return this.ItemGroupCodeField;
            }
            set
            {
                RegisterChangedField("ItemGroupCode");
                this.ItemGroupCodeField = value;
            }
        }
        
        /// <summary>
        /// Status is a bare long. Nothing here checks it against ServiceCallStatus.StatusId or
        /// limits the values that can be assigned.
        /// </summary>
        public long Status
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
        
        /// <summary>
        /// A value cast from an integer outside 0 to 2, such as (PriorityType)5, is still accepted
        /// by this setter, because C# enums do not restrict values to their declared members.
        /// </summary>
        public PriorityType Priority
        {
            get
            {
                return this.PriorityField;
            }
            set
            {
                RegisterChangedField("Priority");
                this.PriorityField = value;
            }
        }
        
        /// <summary>
        /// Like Status and Origin, CallType is only a number here. Nothing checks it against
        /// ServiceCallType.CallTypeID.
        /// </summary>
        public long CallType
        {
            get
            {
                return this.CallTypeField;
            }
            set
            {
                RegisterChangedField("CallType");
                this.CallTypeField = value;
            }
        }
        
        /// <summary>
        /// ProblemType is stored without any check against ServiceCallProblemType.ProblemTypeID.
        /// </summary>
        public long ProblemType
        {
            get
            {
                return this.ProblemTypeField;
            }
            set
            {
                RegisterChangedField("ProblemType");
                this.ProblemTypeField = value;
            }
        }
        
        /// <summary>
        /// AssigneeCode, TechnicianCode, Responder and ResponseAssignee are four independent longs.
        /// Setting one neither copies to nor clears the others.
        /// </summary>
        public long AssigneeCode
        {
            get
            {
                return this.AssigneeCodeField;
            }
            set
            {
                RegisterChangedField("AssigneeCode");
                this.AssigneeCodeField = value;
            }
        }


        public string Description
        {
            get
            {
                return this.DescriptionField;
            }
            set
            {
                RegisterChangedField("Description");
                this.DescriptionField = value;
            }
        }
        
        public long TechnicianCode
        {
            get
            {
                return this.TechnicianCodeField;
            }
            set
            {
                RegisterChangedField("TechnicianCode");
                this.TechnicianCodeField = value;
            }
        }
        
        public string Resolution
        {
            get
            {
                return this.ResolutionField;
            }
            set
            {
                RegisterChangedField("Resolution");
                this.ResolutionField = value;
            }
        }
        
        /// <summary>
        /// CreationDate and CreationTime are settable like any other field. Nothing here stamps
        /// them when an object is constructed.
        /// </summary>
        public string CreationDate
        {
            get
            {
                return this.CreationDateField;
            }
            set
            {
                RegisterChangedField("CreationDate");
                this.CreationDateField = value;
            }
        }
        
        public string CreationTime
        {
            get
            {
                return this.CreationTimeField;
            }
            set
            {
                RegisterChangedField("CreationTime");
                this.CreationTimeField = value;
            }
        }
        
        public long Responder
        {
            get
            {
                return this.ResponderField;
            }
            set
            {
                RegisterChangedField("Responder");
                this.ResponderField = value;
            }
        }
        
        /// <summary>
        /// The update moment is kept only as a time string; this class has no matching update date
        /// field.
        /// </summary>
        public string UpdatedTime
        {
            get
            {
                return this.UpdatedTimeField;
            }
            set
            {
                RegisterChangedField("UpdatedTime");
                this.UpdatedTimeField = value;
            }
        }
        
        public BelongsToAQueueType BelongsToAQueue
        {
            get
            {
                return this.BelongsToAQueueField;
            }
            set
            {
                RegisterChangedField("BelongsToAQueue");
                this.BelongsToAQueueField = value;
            }
        }
        
        /// <summary>
        /// ResponseByDate/ResponseByTime and ResponseOnDate/ResponseOnTime are two distinct pairs,
        /// as are ResolutionDate/ResolutionTime and ResolutionOnDate/ResolutionOnTime. Each of
        /// these eight strings has its own setter and registered name.
        /// </summary>
        public string ResponseByTime
        {
            get
            {
                return this.ResponseByTimeField;
            }
            set
            {
                RegisterChangedField("ResponseByTime");
                this.ResponseByTimeField = value;
            }
        }
        
        public string ResponseByDate
        {
            get
            {
                return this.ResponseByDateField;
            }
            set
            {
                RegisterChangedField("ResponseByDate");
                this.ResponseByDateField = value;
            }
        }
        
        public string ResolutionOnDate
        {
            get
            {
                return this.ResolutionOnDateField;
            }
            set
            {
                RegisterChangedField("ResolutionOnDate");
                this.ResolutionOnDateField = value;
            }
        }
        
        public string ResponseOnTime
        {
            get
            {
                return this.ResponseOnTimeField;
            }
            set
            {
                RegisterChangedField("ResponseOnTime");
                this.ResponseOnTimeField = value;
            }
        }
        
        public string ResponseOnDate
        {
            get
            {
                return this.ResponseOnDateField;
            }
            set
            {
                RegisterChangedField("ResponseOnDate");
                this.ResponseOnDateField = value;
            }
        }
        
        /// <summary>
        /// ClosingTime and ClosingDate are declared apart but form one pair, and setting one does
        /// not register the other.
        /// </summary>
        public string ClosingTime
        {
            get
            {
                return this.ClosingTimeField;
            }
            set
            {
                RegisterChangedField("ClosingTime");
                this.ClosingTimeField = value;
            }
        }
        
        public string AssignedDate
        {
            get
            {
                return this.AssignedDateField;
            }
            set
            {
                RegisterChangedField("AssignedDate");
                this.AssignedDateField = value;
            }
        }
        
        public string Queue
        {
            get
            {
                return this.QueueField;
            }
            set
            {
                RegisterChangedField("Queue");
                this.QueueField = value;
            }
        }
        
        public long ResponseAssignee
        {
            get
            {
                return this.ResponseAssigneeField;
            }
            set
            {
                RegisterChangedField("ResponseAssignee");
                this.ResponseAssigneeField = value;
            }
        }
        
        /// <summary>
        /// The name is spelled with a lower-case f. The registered string copies that spelling, so
        /// "EntitledForService" would not match it.
        /// </summary>
        public EntitledforServiceType EntitledforService
        {
            get
            {
                return this.EntitledforServiceField;
            }
            set
            {
                RegisterChangedField("EntitledforService");
                this.EntitledforServiceField = value;
            }
        }
        
        public string ResolutionOnTime
        {
            get
            {
                return this.ResolutionOnTimeField;
            }
            set
            {
                RegisterChangedField("ResolutionOnTime");
                this.ResolutionOnTimeField = value;
            }
        }
        
        public string AssignedTime
        {
            get
            {
                return this.AssignedTimeField;
            }
            set
            {
                RegisterChangedField("AssignedTime");
                this.AssignedTimeField = value;
            }
        }
        
        public string ClosingDate
        {
            get
            {
                return this.ClosingDateField;
            }
            set
            {
                RegisterChangedField("ClosingDate");
                this.ClosingDateField = value;
            }
        }



        /// <summary>
        /// Assigning Series has no effect on DocNum or on any other field.
        /// </summary>
        public long Series
        {
            get
            {
                return this.SeriesField;
            }
            set
            {
                RegisterChangedField("Series");
                this.SeriesField = value;
            }
        }
        
        public long DocNum
        {
            get
            {
                return this.DocNumField;
            }
            set
            {
                RegisterChangedField("DocNum");
                this.DocNumField = value;
            }
        }
        
        /// <summary>
        /// Defaults to tNO, value 0, until assigned.
        /// </summary>
        public HandWrittenType HandWritten
        {
            get
            {
                return this.HandWrittenField;
            }
            set
            {
                RegisterChangedField("HandWritten");
                this.HandWrittenField = value;
            }
        }



        /// <summary>
        /// Kept as free text; no list of allowed values is enforced here.
        /// </summary>
        public string PeriodIndicator
        {
            get
            {
                return this.PeriodIndicatorField;
            }
            set
            {
                RegisterChangedField("PeriodIndicator");
                this.PeriodIndicatorField = value;
            }
        }
        
        public string StartDate
        {
            get
            {
                return this.StartDateField;
            }
            set
            {
                RegisterChangedField("StartDate");
                this.StartDateField = value;
            }
        }
        
        public string StartTime
        {
            get
            {
                return this.StartTimeField;
            }
            set
            {
                RegisterChangedField("StartTime");
                this.StartTimeField = value;
            }
        }
        
        public string EndDueDate
        {
            get
            {
                return this.EndDueDateField;
            }
            set
            {
                RegisterChangedField("EndDueDate");
                this.EndDueDateField = value;
            }
        }
        
        public string EndTime
        {
            get
            {
                return this.EndTimeField;
            }
            set
            {
                RegisterChangedField("EndTime");
                this.EndTimeField = value;
            }
        }
        
        /// <summary>
        /// Declared as double, so fractional amounts such as 1.5 are kept as given; no rounding
        /// happens here.
        /// </summary>
        public double Duration
        {
            get
            {
                return this.DurationField;
            }
            set
            {
                RegisterChangedField("Duration");
                this.DurationField = value;
            }
        }
        
        /// <summary>
        /// Defaults to du_Minuts (0) when never assigned.
        /// </summary>
        public DurationTypeType DurationType
        {
            get
            {
                return this.DurationTypeField;
            }
            set
            {
                RegisterChangedField("DurationType");
                this.DurationTypeField = value;
            }
        }
        
        public ReminderType Reminder
        {
            get
            {
                return this.ReminderField;
            }
            set
            {
                RegisterChangedField("Reminder");
                this.ReminderField = value;
            }
        }
        
        /// <summary>
        /// Stored as a double with no lower bound, so zero and negative periods are accepted by
        /// this setter.
        /// </summary>
        public double ReminderPeriod
        {
            get
            {
                return this.ReminderPeriodField;
            }
            set
            {
                RegisterChangedField("ReminderPeriod");
                this.ReminderPeriodField = value;
            }
        }
        
        /// <summary>
        /// Holds the reminder unit as ReminderTypeType, which is a different type from the
        /// ReminderType used by the Reminder property above.
        /// </summary>
        public ReminderTypeType ReminderTypeEnum
        {
            get
            {
                return this.ReminderTypeField;
            }
            set
            {
                // The registered string is the property name, ReminderTypeEnum, and not the
                // backing field's stem. This is the only setter in the document whose registered
                // name differs from its field name minus the Field suffix.
                RegisterChangedField("ReminderTypeEnum");
                this.ReminderTypeField = value;
            }
        }
        
        /// <summary>
        /// Location is a plain long, independent of the address strings below.
        /// </summary>
        public long Location
        {
            get
            {
                return this.LocationField;
            }
            set
            {
                RegisterChangedField("Location");
                this.LocationField = value;
            }
        }
        
        public string AddressName
        {
            get
            {
                return this.AddressNameField;
            }
            set
            {
                RegisterChangedField("AddressName");
                this.AddressNameField = value;
            }
        }
        
        /// <summary>
        /// Defaults to bo_ShipTo (0). Switching it to bo_BillTo leaves Street, City, Room, State
        /// and Country unchanged.
        /// </summary>
        public AddressTypeType AddressType
        {
            get
            {
                return this.AddressTypeField;
            }
            set
            {
                RegisterChangedField("AddressType");
                this.AddressTypeField = value;
            }
        }
        
        /// <summary>
        /// The address parts are independent strings. Nothing checks them against AddressName or
        /// against each other.
        /// </summary>
        public string Street
        {
            get
            {
                return this.StreetField;
            }
            set
            {
                RegisterChangedField("Street");
                this.StreetField = value;
            }
        }
        
        public string City
        {
            get
            {
                return this.CityField;
            }
            set
            {
                RegisterChangedField("City");
                this.CityField = value;
            }
        }
        
        public string Room
        {
            get
            {
                return this.RoomField;
            }
            set
            {
                RegisterChangedField("Room");
                this.RoomField = value;
            }
        }
        
        public string State
        {
            get
            {
                return this.StateField;
            }
            set
            {
                RegisterChangedField("State");
                this.StateField = value;
            }
        }
        
        public string Country
        {
            get
            {
                return this.CountryField;
            }
            set
            {
                RegisterChangedField("Country");
                this.CountryField = value;
            }
        }
        
        /// <summary>
        /// Defaults to tNO (0) until assigned.
        /// </summary>
        public DisplayInCalendarType DisplayInCalendar
        {
            get
            {
                return this.DisplayInCalendarField;
            }
            set
            {
                RegisterChangedField("DisplayInCalendar");
                this.DisplayInCalendarField = value;
            }
        }
        
        /// <summary>
        /// Assigning a new list, or null, registers the name. Later edits to the list itself do
        /// not, because they bypass this setter.
        /// </summary>
        public ServiceCallActivities ServiceCallActivities
        {
            get
            {
                return this.ServiceCallActivitiesField;
            }
            set
            {
                RegisterChangedField("ServiceCallActivities");
                this.ServiceCallActivitiesField = value;
            }
        }
        
        public ServiceCallInventoryExpenses ServiceCallInventoryExpenses
        {
            get
            {
                return this.ServiceCallInventoryExpensesField;
            }
            set
            {
                RegisterChangedField("ServiceCallInventoryExpenses");
                this.ServiceCallInventoryExpensesField = value;
            }
        }
        
        public ServiceCallSolutions ServiceCallSolutions
        {
            get
            {
                return this.ServiceCallSolutionsField;
            }
            set
            {
                RegisterChangedField("ServiceCallSolutions");
                this.ServiceCallSolutionsField = value;
            }
        }

        /// <summary>
        /// Values are implicit: scp_Low = 0, scp_Medium = 1, scp_High = 2. Inserting or reordering
        /// members shifts the numbers of the members after them, which changes any value that is
        /// stored or cast as an integer.
        /// </summary>
        public enum PriorityType {
            
            scp_Low,
            
            scp_Medium,
            
            scp_High,
        }

        /// <summary>
        /// tNO = 0 and tYES = 1. BelongsToAQueueType, EntitledforServiceType, HandWrittenType,
        /// ReminderType and DisplayInCalendarType all use these two names and values but are
        /// distinct types, so a value of one needs a cast before it can be assigned to another.
        /// </summary>
        public enum BelongsToAQueueType {
            
            tNO,
            
            tYES,
        }

        public enum EntitledforServiceType {
            
            tNO,
            
            tYES,
        }

        public enum HandWrittenType {
            
            tNO,
            
            tYES,
        }

        /// <summary>
        /// Implicit values are du_Minuts = 0, du_Hours = 1 and du_Days = 2. Member names are used
        /// exactly as spelled, so renaming one changes its text wherever enums are written by name,
        /// as XmlSerializer does by default.
        /// </summary>
        public enum DurationTypeType {
            
            du_Minuts,
            
            du_Hours,
            
            du_Days,
        }

        public enum ReminderType {
            
            tNO,
            
            tYES,
        }

        /// <summary>
        /// Has the same members in the same order as DurationTypeType, so
        /// (ReminderTypeType)DurationTypeType.du_Hours yields du_Hours, value 1. The two types
        /// still cannot be interchanged without that cast.
        /// </summary>
        public enum ReminderTypeType {
            
            du_Minuts,
            
            du_Hours,
            
            du_Days,
        }

        /// <summary>
        /// bo_ShipTo = 0 and bo_BillTo = 1, so an unset AddressType is bo_ShipTo.
        /// </summary>
        public enum AddressTypeType {
            
            bo_ShipTo,
            
            bo_BillTo,
        }

        public enum DisplayInCalendarType {
            
            tNO,
            
            tYES,
        }
    }

    /// <summary>
    /// Fixes the XML root element name at ServiceCallActivities for XmlSerializer. The class adds
    /// nothing to List&lt;ServiceCallActivity&gt;, so null entries and duplicate lines are accepted
    /// just as List accepts them.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("ServiceCallActivities")]
    public class ServiceCallActivities : System.Collections.Generic.List<ServiceCallActivity> {
    }

    /// <summary>
    /// One activity line, holding only LineNum and ActivityCode. Unlike the expense and solution
    /// lines, it has no UserFields property.
    /// </summary>
    public class ServiceCallActivity : DIData
    {
        
        private long LineNumField;
        
        private long ActivityCodeField;

        /// <summary>
        /// LineNum is stored as given. Adding the line to ServiceCallActivities does not number it,
        /// so two lines can share a LineNum.
        /// </summary>
        public long LineNum
        {
            get
            {
                return this.LineNumField;
            }
            set
            {
                RegisterChangedField("LineNum");
                this.LineNumField = value;
            }
        }
        
        /// <summary>
        /// ActivityCode is a bare long; nothing here checks that it points at an existing activity.
        /// </summary>
        public long ActivityCode
        {
            get
            {
                return this.ActivityCodeField;
            }
            set
            {
                RegisterChangedField("ActivityCode");
                this.ActivityCodeField = value;
            }
        }

    }

    /// <summary>
    /// One inventory-expense line with its own enums for part type, document type and transfer
    /// direction. It also exposes UserFields.
    /// </summary>
    public class ServiceCallInventoryExpense : DIData
    {
        
        private long LineNumField;
        
        private PartTypeType PartTypeField;
        
        private DocumentTypeType DocumentTypeField;
        
        private string DocumentPostingDateField;
        
        private long DocumentNumberField;
        
        private StockTransferDirectionType StockTransferDirectionField;
        
        private long DocEntryField;

        /// <summary>
        /// Works like ServiceCall.UserFields: it is fetched through LazyGetFields, cast explicitly
        /// and never registered, because there is no setter.
        /// </summary>
        public UserFields UserFields
        {
            get { return (UserFields)LazyGetFields();}

        }

        public long LineNum
        {
            get
            {
                return this.LineNumField;
            }
            set
            {
                RegisterChangedField("LineNum");
                this.LineNumField = value;
            }
        }
        
        /// <summary>
        /// Defaults to sep_Inventory (0); sep_NonInventory is 1.
        /// </summary>
        public PartTypeType PartType
        {
            get
            {
                return this.PartTypeField;
            }
            set
            {
                RegisterChangedField("PartType");
                this.PartTypeField = value;
            }
        }
        
        /// <summary>
        /// Defaults to edt_Invoice (0) when never set.
        /// </summary>
        public DocumentTypeType DocumentType
        {
            get
            {
                return this.DocumentTypeField;
            }
            set
            {
                RegisterChangedField("DocumentType");
                this.DocumentTypeField = value;
            }
        }
        
        public string DocumentPostingDate
        {
            get
            {
                return this.DocumentPostingDateField;
            }
            set
            {
                RegisterChangedField("DocumentPostingDate");
                this.DocumentPostingDateField = value;
            }
        }
        
        /// <summary>
        /// DocumentNumber and DocEntry are two separate longs. Neither setter fills in the other.
        /// </summary>
        public long DocumentNumber
        {
            get
            {
                return this.DocumentNumberField;
            }
            set
            {
                RegisterChangedField("DocumentNumber");
                this.DocumentNumberField = value;
            }
        }
        
        /// <summary>
        /// Set independently of DocumentType. Nothing here limits it to edt_StockTransfer lines,
        /// and every line starts at bos_TransferToTechnician (0).
        /// </summary>
        public StockTransferDirectionType StockTransferDirection
        {
            get
            {
                return this.StockTransferDirectionField;
            }
            set
            {
                RegisterChangedField("StockTransferDirection");
                this.StockTransferDirectionField = value;
            }
        }
        
        public long DocEntry
        {
            get
            {
                return this.DocEntryField;
            }
            set
            {
                RegisterChangedField("DocEntry");
                this.DocEntryField = value;
            }
        }

        public enum PartTypeType {
            
            sep_Inventory,
            
            sep_NonInventory,
        }

        /// <summary>
        /// Implicit values run edt_Invoice = 0, edt_Delivery = 1, edt_Return = 2, edt_StockTransfer
        /// = 3, edt_CreditMemo = 4 and edt_Order = 5. Reordering the members renumbers them.
        /// </summary>
        public enum DocumentTypeType {
            
            edt_Invoice,
            
            edt_Delivery,
            
            edt_Return,
            
            edt_StockTransfer,
            
            edt_CreditMemo,
            
            edt_Order,
        }

        /// <summary>
        /// bos_TransferToTechnician = 0 and bos_TransferFromTechnician = 1.
        /// </summary>
        public enum StockTransferDirectionType {
            
            bos_TransferToTechnician,
            
            bos_TransferFromTechnician,
        }
    }

    /// <summary>
    /// Pins the XML root name to ServiceCallInventoryExpenses. All list behaviour, including
    /// ordering and duplicates, is inherited unchanged from List.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("ServiceCallInventoryExpenses")]
    public class ServiceCallInventoryExpenses : System.Collections.Generic.List<ServiceCallInventoryExpense>
    {
    }

    /// <summary>
    /// Lookup record holding an OriginID with a Name and Description.
    /// </summary>
    public class ServiceCallOrigin : DIData
    {
        
        private long OriginIDField;
        
        private string NameField;
        
        private string DescriptionField;

        public long OriginID
        {
            get
            {
                return this.OriginIDField;
            }
            set
            {
                RegisterChangedField("OriginID");
                this.OriginIDField = value;
            }
        }
        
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
        
        public string Description
        {
            get
            {
                return this.DescriptionField;
            }
            set
            {
                RegisterChangedField("Description");
                this.DescriptionField = value;
            }
        }
        
     
    }

    /// <summary>
    /// Carries the OriginID and Name of ServiceCallOrigin but no Description. The two classes share
    /// no base beyond DIData, and no conversion between them exists here.
    /// </summary>
    public class ServiceCallOriginParams : DIData
    {
        
        private long OriginIDField;
        
        private string NameField;

        public long OriginID
        {
            get
            {
                return this.OriginIDField;
            }
            set
            {
                RegisterChangedField("OriginID");
                this.OriginIDField = value;
            }
        }
        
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
        

    }

    /// <summary>
    /// Plain list of ServiceCallOriginParams under the XML root name
    /// ServiceCallOriginParamsCollection.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("ServiceCallOriginParamsCollection")]
    public class ServiceCallOriginParamsCollection : System.Collections.Generic.List<ServiceCallOriginParams>
    {
    }

    /// <summary>
    /// Holds nothing but a ServiceCallID, which starts at 0 until set.
    /// </summary>
    public class ServiceCallParams : DIData
    {
        
        private long ServiceCallIDField;

        public long ServiceCallID
        {
            get
            {
                return this.ServiceCallIDField;
            }
            set
            {
                RegisterChangedField("ServiceCallID");
                this.ServiceCallIDField = value;
            }
        }
        

    }

    /// <summary>
    /// Lookup record shaped like ServiceCallOrigin: an ID, a Name and a Description, each
    /// registered under its own property name.
    /// </summary>
    public class ServiceCallProblemType : DIData
    {
        
        private long ProblemTypeIDField;
        
        private string NameField;
        
        private string DescriptionField;

        public long ProblemTypeID
        {
            get
            {
                return this.ProblemTypeIDField;
            }
            set
            {
                RegisterChangedField("ProblemTypeID");
                this.ProblemTypeIDField = value;
            }
        }
        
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
        
        public string Description
        {
            get
            {
                return this.DescriptionField;
            }
            set
            {
                RegisterChangedField("Description");
                this.DescriptionField = value;
            }
        }
        

    }

    /// <summary>
    /// Keeps ProblemTypeID and Name from ServiceCallProblemType, without Description.
    /// </summary>
    public class ServiceCallProblemTypeParams : DIData
    {
        
        private long ProblemTypeIDField;
        
        private string NameField;

        public long ProblemTypeID
        {
            get
            {
                return this.ProblemTypeIDField;
            }
            set
            {
                RegisterChangedField("ProblemTypeID");
                this.ProblemTypeIDField = value;
            }
        }
        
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
        

    }

    [System.Xml.Serialization.XmlRootAttribute("ServiceCallProblemTypeParamsCollection")]
    public class ServiceCallProblemTypeParamsCollection : System.Collections.Generic.List<ServiceCallProblemTypeParams>
    {
    }

    /// <summary>
    /// One solution line pairing a LineNum with a SolutionID. It exposes UserFields in the same
    /// lazy, read-only way as ServiceCall.
    /// </summary>
    public class ServiceCallSolution : DIData
    {
        
        private long LineNumField;
        
        private long SolutionIDField;

        public UserFields UserFields
        {
            get { return (UserFields)LazyGetFields();}

        }

        /// <summary>
        /// No numbering happens on insertion into ServiceCallSolutions, so LineNum holds whatever
        /// was last assigned and defaults to 0.
        /// </summary>
        public long LineNum
        {
            get
            {
                return this.LineNumField;
            }
            set
            {
                RegisterChangedField("LineNum");
                this.LineNumField = value;
            }
        }
        
        public long SolutionID
        {
            get
            {
                return this.SolutionIDField;
            }
            set
            {
                RegisterChangedField("SolutionID");
                this.SolutionIDField = value;
            }
        }
        

    }

    /// <summary>
    /// XML root name ServiceCallSolutions. Null entries and repeated SolutionIDs are not filtered
    /// out.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("ServiceCallSolutions")]
    public class ServiceCallSolutions : System.Collections.Generic.List<ServiceCallSolution>
    {
    }

    /// <summary>
    /// Status lookup keyed by StatusId, spelled with a lower-case d here and in the registered
    /// string.
    /// </summary>
    public class ServiceCallSolutionStatus : DIData
    {
        
        private long StatusIdField;
        
        private string NameField;
        
        private string DescriptionField;

        public long StatusId
        {
            get
            {
                return this.StatusIdField;
            }
            set
            {
                RegisterChangedField("StatusId");
                this.StatusIdField = value;
            }
        }
        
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
        
        public string Description
        {
            get
            {
                return this.DescriptionField;
            }
            set
            {
                RegisterChangedField("Description");
                this.DescriptionField = value;
            }
        }
        

    }

    /// <summary>
    /// Carries StatusId and Name only.
    /// </summary>
    public class ServiceCallSolutionStatusParams : DIData
    {
        
        private long StatusIdField;
        
        private string NameField;

        public long StatusId
        {
            get
            {
                return this.StatusIdField;
            }
            set
            {
                RegisterChangedField("StatusId");
                this.StatusIdField = value;
            }
        }
        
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
        

    }

    [System.Xml.Serialization.XmlRootAttribute("ServiceCallSolutionStatusParamsCollection")]
    public class ServiceCallSolutionStatusParamsCollection : System.Collections.Generic.List<ServiceCallSolutionStatusParams>
    {
    }

    /// <summary>
    /// Has the same three properties as ServiceCallSolutionStatus. The two are separate types, so
    /// one cannot stand in for the other without copying values.
    /// </summary>
    public class ServiceCallStatus : DIData
    {
        
        private long StatusIdField;
        
        private string NameField;
        
        private string DescriptionField;

        public long StatusId
        {
            get
            {
                return this.StatusIdField;
            }
            set
            {
                RegisterChangedField("StatusId");
                this.StatusIdField = value;
            }
        }
        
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
        
        public string Description
        {
            get
            {
                return this.DescriptionField;
            }
            set
            {
                RegisterChangedField("Description");
                this.DescriptionField = value;
            }
        }
        

    }

    /// <summary>
    /// Holds the StatusId and Name subset of ServiceCallStatus.
    /// </summary>
    public class ServiceCallStatusParams : DIData
    {
        
        private long StatusIdField;
        
        private string NameField;

        public long StatusId
        {
            get
            {
                return this.StatusIdField;
            }
            set
            {
                RegisterChangedField("StatusId");
                this.StatusIdField = value;
            }
        }
        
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
        

    }

    [System.Xml.Serialization.XmlRootAttribute("ServiceCallStatusParamsCollection")]
    public class ServiceCallStatusParamsCollection : System.Collections.Generic.List<ServiceCallStatusParams>
    {
    }

    /// <summary>
    /// Call-type lookup record holding CallTypeID, Name and Description.
    /// </summary>
    public class ServiceCallType : DIData
    {
        
        private long CallTypeIDField;
        
        private string NameField;
        
        private string DescriptionField;

        public long CallTypeID
        {
            get
            {
                return this.CallTypeIDField;
            }
            set
            {
                RegisterChangedField("CallTypeID");
                this.CallTypeIDField = value;
            }
        }
        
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
        
        public string Description
        {
            get
            {
                return this.DescriptionField;
            }
            set
            {
                RegisterChangedField("Description");
                this.DescriptionField = value;
            }
        }
        

    }

    /// <summary>
    /// Keeps CallTypeID and Name, leaving out Description.
    /// </summary>
    public class ServiceCallTypeParams : DIData
    {
        
        private long CallTypeIDField;
        
        private string NameField;

        public long CallTypeID
        {
            get
            {
                return this.CallTypeIDField;
            }
            set
            {
                RegisterChangedField("CallTypeID");
                this.CallTypeIDField = value;
            }
        }
        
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
        

    }

    [System.Xml.Serialization.XmlRootAttribute("ServiceCallTypeParamsCollection")]
    public class ServiceCallTypeParamsCollection : System.Collections.Generic.List<ServiceCallTypeParams>
    {
    }

    /// <summary>
    /// Service-group record with two identifiers, the numeric AbsEntry and the text
    /// ServiceGroupCode. The two are stored independently, and nothing here keeps them in step.
    /// </summary>
    public class ServiceGroup : DIData
    {
        
        private long AbsEntryField;
        
        private string ServiceGroupCodeField;
        
        private string DescriptionField;

        public long AbsEntry
        {
            get
            {
                return this.AbsEntryField;
            }
            set
            {
                RegisterChangedField("AbsEntry");
                this.AbsEntryField = value;
            }
        }
        
        public string ServiceGroupCode
        {
            get
            {
                return this.ServiceGroupCodeField;
            }
            set
            {
                RegisterChangedField("ServiceGroupCode");
                this.ServiceGroupCodeField = value;
            }
        }
        
        public string Description
        {
            get
            {
                return this.DescriptionField;
            }
            set
            {
                RegisterChangedField("Description");
                this.DescriptionField = value;
            }
        }
        

    }

    /// <summary>
    /// Holds the AbsEntry and ServiceGroupCode of ServiceGroup, without Description.
    /// </summary>
    public class ServiceGroupParams : DIData
    {
        
        private long AbsEntryField;
        
        private string ServiceGroupCodeField;

        public long AbsEntry
        {
            get
            {
                return this.AbsEntryField;
            }
            set
            {
                RegisterChangedField("AbsEntry");
                this.AbsEntryField = value;
            }
        }
        
        public string ServiceGroupCode
        {
            get
            {
                return this.ServiceGroupCodeField;
            }
            set
            {
                RegisterChangedField("ServiceGroupCode");
                this.ServiceGroupCodeField = value;
            }
        }
        
    }

    /// <summary>
    /// Unlike the other parameter lists, this root name matches the class name ServiceGroupsParams
    /// and has no Collection suffix.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("ServiceGroupsParams")]
    public class ServiceGroupsParams : System.Collections.Generic.List<ServiceGroupParams>
    {
    }

    /// <summary>
    /// Holds only a DocEntry, which defaults to 0.
    /// </summary>
    public class ServiceTaxPostingParams : DIData
    {
        
        private long DocEntryField;

        public long DocEntry
        {
            get
            {
                return this.DocEntryField;
            }
            set
            {
                RegisterChangedField("DocEntry");
                this.DocEntryField = value;
            }
        }
        

    }

    /// <summary>
    /// List of ServiceTaxPostingParams under the root name ServiceTaxPostingParamsCollection.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("ServiceTaxPostingParamsCollection")]
    public class ServiceTaxPostingParamsCollection : System.Collections.Generic.List<ServiceTaxPostingParams>
    {
    }

    /// <summary>
    /// Parameters holding a key, an object kind and two log instance numbers. Every property
    /// registers its own name when set.
    /// </summary>
    public class ShowDifferenceParams : DIData
    {
        
        /// <summary>
        /// PrimaryKey is text, so a numeric key has to be passed as its string form; no format is
        /// checked here.
        /// </summary>
        private string PrimaryKeyField;
        
        private string UDOObjectCodeField;
        
        private ObjectType ObjectField;
        
        private long LogInstance2Field;
        
        private long LogInstanceField;

        public string PrimaryKey
        {
            get
            {
                return this.PrimaryKeyField;
            }
            set
            {
                RegisterChangedField("PrimaryKey");
                this.PrimaryKeyField = value;
            }
        }
        
        public string UDOObjectCode
        {
            get
            {
                return this.UDOObjectCodeField;
            }
            set
            {
                RegisterChangedField("UDOObjectCode");
                this.UDOObjectCodeField = value;
            }
        }
        
        /// <summary>
        /// Defaults to clChartOfAccounts (0). Setting only UDOObjectCode leaves Object at that
        /// default, because nothing here links the two.
        /// </summary>
        public ObjectType Object
        {
            get
            {
                return this.ObjectField;
            }
            set
            {
                RegisterChangedField("Object");
                this.ObjectField = value;
            }
        }
        
        /// <summary>
        /// LogInstance2 and LogInstance are independent longs that both default to 0. Nothing here
        /// orders them or requires them to differ.
        /// </summary>
        public long LogInstance2
        {
            get
            {
                return this.LogInstance2Field;
            }
            set
            {
                RegisterChangedField("LogInstance2");
                this.LogInstance2Field = value;
            }
        }
        
        public long LogInstance
        {
            get
            {
                return this.LogInstanceField;
            }
            set
            {
                RegisterChangedField("LogInstance");
                this.LogInstanceField = value;
            }
        }

        /// <summary>
        /// 54 members numbered implicitly from 0, each one more than the member above:
        /// clChartOfAccounts = 0, clServiceCalls = 39, clUDO = 53. Inserting a member anywhere
        /// shifts every member after it, including clUDO.
        /// </summary>
        public enum ObjectType {
            
            clChartOfAccounts,
            
            clBusinessPartners,
            
            clItems,
            
            clVatGroups,
            
            clUsers,
            
            clInvoices,
            
            clCreditNotes,
            
            clDeliveryNotes,
            
            clReturns,
            
            clOrders,
            
            clPurchaseInvoices,
            
            clPurchaseCreditNotes,
            
            clPurchaseDeliveryNotes,
            
            clPurchaseReturns,
            
            clPurchaseOrders,
            
            clQuotations,
            
            clIncomingPayments,
            
            clJournalEntries,
            
            clCreditCards,
            
            clAdminInfo,
            
            clVendorPayments,
            
            clItemGroups,
            
            clInventoryGeneralEntry,
            
            clInventoryGeneralExit,
            
            clWarehouses,
            
            clProductTrees,
            
            clStockTransfers,
            
            clFinancePeriods,
            
            clAdditionalExpenses,
            
            clPickLists,
            
            clMaterialRevaluation,
            
            clCorrectionPurchaseInvoice,
            
            clCorrectionPurchaseInvoiceReversal,
            
            clCorrectionInvoice,
            
            clCorrectionInvoiceReversal,
            
            clEmployeesInfo,
            
            clCustomerEquipmentCards,
            
            clWithholdingTaxCodes,
            
            clBillOfExchange,
            
            clServiceCalls,
            
            clProductionOrders,
            
            clDownPayments,
            
            clPurchaseDownPayments,
            
            clPeriodCategory,
            
            clHouseBankAccounts,
            
            clSalesTaxInvoice,
            
            clPurchaseTaxInvoice,
            
            clExternalBankOperationCodes,
            
            clInternalBankOperationCodes,
            
            clOutgoingExciseInvoice,
            
            clIncomingExciseInvoice,
            
            clInventoryTransferRequests,
            
            clPurchaseQuotation,
            
            clUDO,
        }
    }
}
