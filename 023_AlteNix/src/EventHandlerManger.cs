using System;
using System.Collections.Generic;
using SAPbouiCOM;
using AlteNix.Javascript;

namespace AlteNix
{
    /// <summary>
    /// Keeps the handlers that scripts register, by event name and by the ID of the script that
    /// registered them, and calls them when the client raises that event. Scripts reach the public
    /// methods through "application" and "application._em".
    /// </summary>
    internal class EventHandlerManger
    {
        public const string beforeMenuPressed = "beforeMenuPressed";
        public const string afterMenuPressed = "afterMenuPressed";

        /// <summary>
        /// Handler names of the item and form data events: the phase and the event type's name, so
        /// et_ITEM_PRESSED gives "beforeItemPressed" and "afterItemPressed".
        /// </summary>
        public static Dictionary<BoEventTypes, string> dictBeforeEvent = EventNames("before");
        public static Dictionary<BoEventTypes, string> dictAfterEvent = EventNames("after");

        private class Handler
        {
            public string SID;
            public string Name;
            public object Function;
        }

        private List<Handler> m_handlers = new List<Handler>();
        private Stack<string> m_sids = new Stack<string>();

        private static Dictionary<BoEventTypes, string> EventNames(string phase)
        {
            Dictionary<BoEventTypes, string> names = new Dictionary<BoEventTypes, string>();
            foreach (BoEventTypes type in Enum.GetValues(typeof(BoEventTypes)))
            {
                string name = phase;
                foreach (string word in type.ToString().Substring(3).Split('_'))
                {
                    name += word.Substring(0, 1) + word.Substring(1).ToLower();
                }
                names[type] = name;
            }
            return names;
        }

        private string CurrentSID
        {
            get { return m_sids.Count > 0 ? m_sids.Peek() : ""; }
        }

        /// <summary>
        /// Registers the function for the event name; a script that runs again replaces the
        /// handler it registered before for that name.
        /// </summary>
        public void AddEventHandler(string eventName, object function)
        {
            string sid = CurrentSID;
            m_handlers.RemoveAll(h => h.SID == sid && h.Name == eventName);
            m_handlers.Add(new Handler { SID = sid, Name = eventName, Function = function });
        }

        /// <summary>
        /// Removes the handlers of the script that is running.
        /// </summary>
        public void ClearEvents()
        {
            string sid = CurrentSID;
            m_handlers.RemoveAll(h => h.SID == sid);
        }

        public void RemoveAll()
        {
            m_handlers.Clear();
        }

        internal void PushSID(string scriptID)
        {
            m_sids.Push(scriptID);
        }

        internal void PopSID()
        {
            m_sids.Pop();
        }

        internal bool DispatchItemEvent(string name, ItemEvent pVal, JavascriptContext context)
        {
            return Dispatch(name, pVal, context);
        }

        internal bool DispatchFormDataEvent(string name, ref BusinessObjectInfo boInfo, JavascriptContext context)
        {
            return Dispatch(name, boInfo, context);
        }

        internal bool DispatchMenuEvent(string name, ref MenuEvent pVal, JavascriptContext context)
        {
            return Dispatch(name, pVal, context);
        }

        /// <summary>
        /// Calls each handler of the name with the event, under its script's ID; a handler that
        /// returns false stops the client's handling. A script error is thrown to the caller.
        /// </summary>
        private bool Dispatch(string name, object pVal, JavascriptContext context)
        {
            bool bubbleEvent = true;
            foreach (Handler handler in m_handlers.FindAll(h => h.Name == name))
            {
                PushSID(handler.SID);
                try
                {
                    context.SetParameter("_handler", handler.Function);
                    context.SetParameter("pVal", pVal);
                    if (false.Equals(context.Run("_handler(pVal)")))
                    {
                        bubbleEvent = false;
                    }
                }
                finally
                {
                    PopSID();
                }
            }
            return bubbleEvent;
        }
    }
}
