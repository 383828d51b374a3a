// Stand-in for the ERP client as the UI API shows it (SAPbouiCOM.Application of the interop) and for
// the connection object the add-ons reach it with (SAPbouiCOM.EvbetixGuiApiClass). The program that
// plays the client creates an ApplicationClass on a connected DI company and hands its
// ConnectionString to the add-on; what a user does (pressing an item, choosing a menu, changing the
// language) and the client's UDO events are raised to the add-on's handlers from here.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml;

namespace SAPbouiCOM
{
    public class ApplicationClass : Application
    {
        private static readonly Dictionary<string, ApplicationClass> Running = new Dictionary<string, ApplicationClass>();

        private readonly FormsClass m_Forms = new FormsClass();
        private readonly MenusClass m_Menus = new MenusClass();
        private EventFiltersClass m_Filter;

        public ApplicationClass(SAPbobsCOM.Company company)
        {
            DICompany = (SAPbobsCOM.CompanyClass)company;
            Language = BoLanguages.ln_English;
            lock (Running)
            {
                AppId = Running.Count + 1;
                ConnectionString = "stand-in client " + AppId;
                Running.Add(ConnectionString, this);
            }
            // The client's data menus: find, add, remove, cancel, restore and close.
            foreach (string menuUID in new[] { "1281", "1282", "1283", "1284", "1285", "1286" })
            {
                m_Menus.Add(menuUID, menuUID);
            }
        }

        internal static ApplicationClass Find(string connectionString)
        {
            lock (Running)
            {
                ApplicationClass application;
                if (!Running.TryGetValue(connectionString ?? "", out application))
                {
                    throw new COMException("No client runs with the connection string " + connectionString);
                }
                return application;
            }
        }

        /// <summary>
        /// What an add-on connects with.
        /// </summary>
        public string ConnectionString { get; private set; }

        public int AppId { get; private set; }

        internal SAPbobsCOM.CompanyClass DICompany { get; private set; }

        public string StatusBarText { get; private set; }

        public bool StatusBarIsError { get; private set; }

        public Forms Forms
        {
            get { return m_Forms; }
        }

        public Menus Menus
        {
            get { return m_Menus; }
        }

        public BoLanguages Language { get; private set; }

        public event _IApplicationEvents_ItemEventEventHandler ItemEvent;
        public event _IApplicationEvents_MenuEventEventHandler MenuEvent;
        public event _IApplicationEvents_AppEventEventHandler AppEvent;
        public event _IApplicationEvents_FormDataEventEventHandler FormDataEvent;
        public event _IApplicationEvents_RightClickEventEventHandler RightClickEvent;
        public event _IApplicationEvents_UDOEventEventHandler UDOEvent;

        public void SetStatusBarMessage(string Text, BoMessageTime Seconds = BoMessageTime.bmt_Short, bool IsError = true)
        {
            StatusBarText = Text;
            StatusBarIsError = IsError;
        }

        /// <summary>
        /// Adds the forms of the batch, with their data sources, items and form menus.
        /// </summary>
        public void LoadBatchActions(ref string XmlStr)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(XmlStr);
            foreach (XmlElement formNode in document.SelectNodes("//forms/action[@type='add']/form"))
            {
                FormClass form = new FormClass(this, formNode);
                foreach (XmlElement menuNode in formNode.SelectNodes("FormMenu/Menus/action[@type='add']/Menu"))
                {
                    m_Menus.Add(menuNode.GetAttribute("UniqueID"), menuNode.GetAttribute("String"));
                }
                m_Forms.Add(form);
            }
        }

        /// <summary>
        /// Nobody sits at this client, so every message is answered with its default button.
        /// </summary>
        public int MessageBox(string Text, int DefaultBtn = 1, string Btn1Caption = "Ok", string Btn2Caption = "", string Btn3Caption = "")
        {
            return DefaultBtn;
        }

        public void SetFilter(EventFilters Filters = null)
        {
            m_Filter = (EventFiltersClass)Filters;
        }

        /// <summary>
        /// Chooses a menu entry as the user does: find (1281) and add (1282) switch the active
        /// form to that mode, close (1286) closes it.
        /// </summary>
        public void ActivateMenuItem(string MenuUID)
        {
            m_Menus.Item(MenuUID);
            if (!RaiseMenuEvent(MenuUID, true))
            {
                return;
            }
            FormClass form = (FormClass)m_Forms.ActiveForm;
            if (form != null)
            {
                switch (MenuUID)
                {
                    case "1281":
                        form.Mode = BoFormMode.fm_FIND_MODE;
                        break;
                    case "1282":
                        form.Mode = BoFormMode.fm_ADD_MODE;
                        break;
                    case "1286":
                        form.Close();
                        break;
                }
            }
            RaiseMenuEvent(MenuUID, false);
        }

        /// <summary>
        /// Switches the client's language and tells the add-ons.
        /// </summary>
        public void ChangeLanguage(BoLanguages language)
        {
            Language = language;
            if (AppEvent != null)
            {
                AppEvent(BoAppEventTypes.aet_LanguageChanged);
            }
        }

        /// <summary>
        /// Asks the add-ons for the XML of a UDO's form, built from the UDO's table definition.
        /// </summary>
        public string RaiseUDOFormBuild(string udoCode, int objectType, string tableDefinitionSchema)
        {
            UDOEventClass args = new UDOEventClass(BoEventTypes.et_UDO_FORM_BUILD, udoCode, objectType, "", "", tableDefinitionSchema);
            RaiseUDOEvent(args);
            return args.FormSrf;
        }

        /// <summary>
        /// Asks the add-ons to open a UDO's form from its XML, showing the record with the given key
        /// (or a new record for an empty key).
        /// </summary>
        public void RaiseUDOFormOpen(string udoCode, int objectType, string formSrf, string objectKey)
        {
            RaiseUDOEvent(new UDOEventClass(BoEventTypes.et_UDO_FORM_OPEN, udoCode, objectType, objectKey, formSrf, ""));
        }

        private void RaiseUDOEvent(UDOEvent args)
        {
            if (UDOEvent != null)
            {
                foreach (_IApplicationEvents_UDOEventEventHandler handler in UDOEvent.GetInvocationList())
                {
                    bool bubble;
                    handler(ref args, out bubble);
                }
            }
        }

        private bool RaiseMenuEvent(string menuUID, bool beforeAction)
        {
            bool result = true;
            if (MenuEvent != null)
            {
                MenuEvent args = new MenuEventClass(menuUID, beforeAction);
                foreach (_IApplicationEvents_MenuEventEventHandler handler in MenuEvent.GetInvocationList())
                {
                    bool bubble;
                    handler(ref args, out bubble);
                    result = result && bubble;
                }
            }
            return result;
        }

        /// <summary>
        /// Raises an item event of a form, if the event filter lets it through; false when a
        /// handler stopped it.
        /// </summary>
        internal bool RaiseItemEvent(FormClass form, BoEventTypes eventType, bool beforeAction, string itemUID, string colUID = "", int row = 0, bool itemChanged = false)
        {
            bool result = true;
            if (ItemEvent != null && Passes(eventType, form.TypeEx))
            {
                ItemEvent args = new ItemEventClass(form.UniqueID, form.TypeEx, eventType, beforeAction, itemUID, colUID, row, itemChanged);
                foreach (_IApplicationEvents_ItemEventEventHandler handler in ItemEvent.GetInvocationList())
                {
                    bool bubble;
                    handler(form.UniqueID, ref args, out bubble);
                    result = result && bubble;
                }
            }
            return result;
        }

        internal bool RaiseFormDataEvent(FormClass form, BoEventTypes eventType, bool beforeAction, bool actionSuccess, string objectKey)
        {
            bool result = true;
            if (FormDataEvent != null && Passes(eventType, form.TypeEx))
            {
                BusinessObjectInfo args = new BusinessObjectInfoClass(form.UniqueID, eventType, beforeAction, actionSuccess, objectKey, form.ObjectType);
                foreach (_IApplicationEvents_FormDataEventEventHandler handler in FormDataEvent.GetInvocationList())
                {
                    bool bubble;
                    handler(ref args, out bubble);
                    result = result && bubble;
                }
            }
            return result;
        }

        private bool Passes(BoEventTypes eventType, string formType)
        {
            return m_Filter == null || m_Filter.Passes(eventType, formType);
        }

        internal void RemoveForm(FormClass form)
        {
            m_Forms.Remove(form);
        }

        internal void SelectForm(FormClass form)
        {
            m_Forms.Remove(form);
            m_Forms.Add(form);
        }
    }

    public class EvbetixGuiApiClass : EvbetixGuiApi
    {
        private ApplicationClass m_Application;

        public string AddonIdentifier { get; set; }

        public void Connect(string ConnectionStr)
        {
            m_Application = ApplicationClass.Find(ConnectionStr);
        }

        public Application GetApplication(int AppId = -1)
        {
            if (m_Application == null)
            {
                throw new COMException("Not connected to a client");
            }
            return m_Application;
        }

        /// <summary>
        /// The stand-in clients run in the process of the program that plays the client.
        /// </summary>
        public int GetAppIdFromProcessId(int ProcessId)
        {
            if (m_Application == null || ProcessId != System.Diagnostics.Process.GetCurrentProcess().Id)
            {
                throw new COMException("No client runs in process " + ProcessId);
            }
            return m_Application.AppId;
        }
    }
}
