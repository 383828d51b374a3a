// Stand-in for the arguments of the client's events and for its event filter (SAPbouiCOM.ItemEvent,
// MenuEvent, BusinessObjectInfo, UDOEvent, EventFilters and EventFilter of the interop).
using System.Collections.Generic;

namespace SAPbouiCOM
{
    public class ItemEventClass : ItemEvent
    {
        internal ItemEventClass(string formUID, string formTypeEx, BoEventTypes eventType, bool beforeAction, string itemUID, string colUID, int row, bool itemChanged, int formMode)
        {
            FormMode = formMode;
            FormUID = formUID;
            FormTypeEx = formTypeEx;
            EventType = eventType;
            BeforeAction = beforeAction;
            ItemUID = itemUID;
            ColUID = colUID;
            Row = row;
            ItemChanged = itemChanged;
        }

        public string FormUID { get; private set; }
        public string FormTypeEx { get; private set; }
        public BoEventTypes EventType { get; private set; }
        public bool BeforeAction { get; private set; }
        public string ItemUID { get; private set; }
        public string ColUID { get; private set; }
        public int Row { get; private set; }
        public bool ItemChanged { get; private set; }
        public int FormMode { get; private set; }

        public bool Before_Action
        {
            get { return BeforeAction; }
        }
    }

    public class MenuEventClass : MenuEvent
    {
        internal MenuEventClass(string menuUID, bool beforeAction)
        {
            MenuUID = menuUID;
            BeforeAction = beforeAction;
        }

        public string MenuUID { get; private set; }
        public bool BeforeAction { get; private set; }
    }

    public class BusinessObjectInfoClass : BusinessObjectInfo
    {
        internal BusinessObjectInfoClass(string formUID, string formTypeEx, BoEventTypes eventType, bool beforeAction, bool actionSuccess, string objectKey, string type)
        {
            FormUID = formUID;
            FormTypeEx = formTypeEx;
            EventType = eventType;
            BeforeAction = beforeAction;
            ActionSuccess = actionSuccess;
            ObjectKey = objectKey;
            Type = type;
        }

        public string FormUID { get; private set; }
        public string FormTypeEx { get; private set; }
        public BoEventTypes EventType { get; private set; }
        public bool BeforeAction { get; private set; }
        public bool ActionSuccess { get; private set; }
        public string ObjectKey { get; private set; }
        public string Type { get; private set; }
    }

    public class UDOEventClass : UDOEvent
    {
        internal UDOEventClass(BoEventTypes eventType, string udoCode, int objectType, string objectKey, string formSrf, string tableDefinitionSchema)
        {
            EventType = eventType;
            UDOCode = udoCode;
            ObjectType = objectType;
            ObjectKey = objectKey;
            FormSrf = formSrf;
            TableDefinitionSchema = tableDefinitionSchema;
        }

        public BoEventTypes EventType { get; private set; }
        public string UDOCode { get; private set; }
        public int ObjectType { get; private set; }
        public string ObjectKey { get; private set; }
        public string FormSrf { get; set; }
        public string TableDefinitionSchema { get; private set; }
    }

    /// <summary>
    /// Once set on the application, only the event types added here reach the add-ons, each
    /// limited to the form types added to it, if any.
    /// </summary>
    public class EventFiltersClass : EventFilters
    {
        private readonly Dictionary<BoEventTypes, EventFilterClass> m_Filters = new Dictionary<BoEventTypes, EventFilterClass>();

        public EventFilter Add(BoEventTypes EventType)
        {
            EventFilterClass filter;
            if (!m_Filters.TryGetValue(EventType, out filter))
            {
                filter = new EventFilterClass();
                m_Filters.Add(EventType, filter);
            }
            return filter;
        }

        internal bool Passes(BoEventTypes eventType, string formType)
        {
            EventFilterClass filter;
            return m_Filters.TryGetValue(eventType, out filter) && (filter.FormTypes.Count == 0 || filter.FormTypes.Contains(formType));
        }
    }

    public class EventFilterClass : EventFilter
    {
        internal readonly List<string> FormTypes = new List<string>();

        public void AddEx(string FormType)
        {
            FormTypes.Add(FormType);
        }
    }
}
