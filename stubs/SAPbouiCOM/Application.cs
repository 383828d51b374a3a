// Stand-in for the ERP client as the UI API shows it (SAPbouiCOM.Application, Company and StatusBar of
// the interop) and for the connection object the add-ons reach it with (SAPbouiCOM.EvbetixGuiApiClass).
// The program that plays the client creates an ApplicationClass on a connected DI company and hands its
// ConnectionString to the add-on; what a user does (pressing an item, choosing a menu, changing the
// language) and the client's UDO events are raised to the add-on's handlers from here.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Xml;

namespace SAPbouiCOM
{
    public partial class ApplicationClass : Application
    {
        private static readonly Dictionary<string, ApplicationClass> Running = new Dictionary<string, ApplicationClass>();

        private readonly FormsClass m_Forms = new FormsClass();
        private readonly MenusClass m_Menus = new MenusClass();
        private EventFiltersClass m_Filter;
        private readonly StatusBarClass m_StatusBar;

        public ApplicationClass(SAPbobsCOM.Company company) : this(company, null)
        {
        }

        /// <summary>
        /// A client that hands the add-ons the given connection string (by default "stand-in
        /// client" and its AppId), as the client starts an add-on with it on its command line.
        /// </summary>
        public ApplicationClass(SAPbobsCOM.Company company, string connectionString)
        {
            DICompany = (SAPbobsCOM.CompanyClass)company;
            Language = BoLanguages.ln_English;
            m_StatusBar = new StatusBarClass(this);
            lock (Running)
            {
                AppId = Running.Count + 1;
                ConnectionString = connectionString ?? "stand-in client " + AppId;
                Running[ConnectionString] = this;
            }
            // The client's data menus: find, add, remove, cancel, restore, close, add and delete
            // row, save as draft; and the modules menu with the administration and banking modules,
            // the latter with the incoming and outgoing payments.
            MenuItem data = m_Menus.Add("1280", "Data", BoMenuType.mt_POPUP, -1);
            foreach (string menuUID in new[] { "1281", "1282", "1283", "1284", "1285", "1286", "1292", "1293" })
            {
                data.SubMenus.Add(menuUID, menuUID, BoMenuType.mt_STRING, -1);
            }
            data.SubMenus.Add("5907", "Save as Draft", BoMenuType.mt_STRING, -1);
            MenuItem modules = m_Menus.Add("43520", "Modules", BoMenuType.mt_POPUP, -1);
            modules.SubMenus.Add("3328", "Administration", BoMenuType.mt_POPUP, -1);
            MenuItem banking = modules.SubMenus.Add("11008", "Banking", BoMenuType.mt_POPUP, -1);
            banking.SubMenus.Add("2817", "Incoming Payments", BoMenuType.mt_STRING, -1);
            banking.SubMenus.Add("2818", "Outgoing Payments", BoMenuType.mt_STRING, -1);
            m_Forms.App = this;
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

        public int AppId { get; private set; }

        public Company Company
        {
            get { return new ClientCompany(this); }
        }

        public StatusBar StatusBar
        {
            get { return m_StatusBar; }
        }

        public object CreateObject(BoCreatableObjectType Object)
        {
            if (Object == BoCreatableObjectType.cot_MenuCreationParams)
            {
                return new MenuCreationParamsClass();
            }
            throw new NotSupportedException("The stand-in client creates no " + Object);
        }

        public string GetFileFromBrowser()
        {
            throw new COMException("The client does not run in a browser");
        }

        /// <summary>
        /// No Windows messages are queued for the add-ons here.
        /// </summary>
        public void RemoveWindowsMessage(BoWindowsMessageType MessageType, bool Remove)
        {
        }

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
        /// Adds the forms of the batch, with their data sources, items and form menus; each form
        /// raises its load event before and after it is added, and becomes the active form.
        /// </summary>
        public void LoadBatchActions(ref string XmlStr)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(XmlStr);
            foreach (XmlElement formNode in document.SelectNodes("//forms/action[@type='add']/form"))
            {
                FormClass form = new FormClass(this, formNode);
                if (!RaiseItemEvent(form, BoEventTypes.et_FORM_LOAD, true, ""))
                {
                    continue;
                }
                foreach (XmlElement menuNode in formNode.SelectNodes("FormMenu/Menus/action[@type='add']/Menu"))
                {
                    if (!m_Menus.Exists(menuNode.GetAttribute("UniqueID")))
                    {
                        m_Menus.Add(menuNode.GetAttribute("UniqueID"), menuNode.GetAttribute("String"), BoMenuType.mt_STRING, -1);
                    }
                }
                FormClass active = (FormClass)m_Forms.ActiveForm;
                m_Forms.Add(form);
                RaiseItemEvent(form, BoEventTypes.et_FORM_LOAD, false, "");
                Activate(active, form);
            }
        }

        /// <summary>
        /// The form that was active is deactivated and the new one activated, each event before
        /// and after.
        /// </summary>
        private void Activate(FormClass previous, FormClass form)
        {
            if (previous != null)
            {
                RaiseItemEvent(previous, BoEventTypes.et_FORM_DEACTIVATE, true, "");
                RaiseItemEvent(previous, BoEventTypes.et_FORM_DEACTIVATE, false, "");
            }
            if (form != null)
            {
                RaiseItemEvent(form, BoEventTypes.et_FORM_ACTIVATE, true, "");
                RaiseItemEvent(form, BoEventTypes.et_FORM_ACTIVATE, false, "");
            }
        }

        /// <summary>
        /// Nobody sits at this client, so every message is answered with its default button.
        /// </summary>
        public int MessageBox(string Text, int DefaultBtn = 1, string Btn1Caption = "Ok", string Btn2Caption = "", string Btn3Caption = "")
        {
            MessagesShown.Add(Text);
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
            int rows = MenuUID == "1292" ? ((FormClass)m_Forms.ActiveForm).Matrix.RowCount : 0;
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
            ClientMenuAction(MenuUID, form, rows);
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
        internal bool RaiseItemEvent(FormClass form, BoEventTypes eventType, bool beforeAction, string itemUID, string colUID = "", int row = 0, bool itemChanged = false, int charPressed = 0, BoModifiersEnum modifiers = BoModifiersEnum.mt_None)
        {
            bool result = true;
            if (ItemEvent != null && Passes(eventType, form.TypeEx))
            {
                ItemEvent args = new ItemEventClass(form.UniqueID, form.TypeEx, eventType, beforeAction, itemUID, colUID, row, itemChanged, (int)form.Mode) { CharPressed = charPressed, Modifiers = modifiers };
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
                BusinessObjectInfo args = new BusinessObjectInfoClass(form.UniqueID, form.TypeEx, eventType, beforeAction, actionSuccess, objectKey, form.ObjectType);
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

        /// <summary>
        /// The form comes to the front and becomes the active one.
        /// </summary>
        internal void SelectForm(FormClass form)
        {
            FormClass active = (FormClass)m_Forms.ActiveForm;
            m_Forms.Remove(form);
            m_Forms.Add(form);
            if (active != form)
            {
                Activate(active, form);
            }
        }

        /// <summary>
        /// The form opened before a closed active form becomes active again.
        /// </summary>
        internal void RemoveForm(FormClass form)
        {
            bool wasActive = m_Forms.ActiveForm == form;
            m_Forms.Remove(form);
            if (wasActive)
            {
                Activate(null, (FormClass)m_Forms.ActiveForm);
            }
        }
    }

    public partial class EvbetixGuiApiClass : EvbetixGuiApi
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
        /// The stand-in client runs in this process: its AppId for this process, error -7202 for
        /// any other.
        /// </summary>
        public int GetAppIdFromProcessId(int ProcessId)
        {
            if (m_Application == null || ProcessId != Process.GetCurrentProcess().Id)
            {
                throw new COMException("No client runs in process " + ProcessId, -7202);
            }
            return m_Application.AppId;
        }
    }

    /// <summary>
    /// The client's company as the UI API shows it: its name, and connection contexts that let a
    /// DI company of the add-on log in with the client's session.
    /// </summary>
    public class ClientCompany : Company
    {
        private readonly ApplicationClass m_App;

        internal ClientCompany(ApplicationClass app)
        {
            m_App = app;
        }

        public string Name
        {
            get { return m_App.DICompany.CompanyName; }
        }

        /// <summary>
        /// The connection settings of the client's company database with the add-on's cookie.
        /// </summary>
        public string GetConnectionContext(string Cookie)
        {
            DbConnectionStringBuilder context = new DbConnectionStringBuilder();
            context["Server"] = m_App.DICompany.Server;
            context["CompanyDB"] = m_App.DICompany.CompanyDB;
            context["DbUserName"] = m_App.DICompany.DbUserName;
            context["DbPassword"] = m_App.DICompany.DbPassword;
            context["Cookie"] = Cookie;
            return context.ConnectionString;
        }
    }

    public class StatusBarClass : StatusBar
    {
        private readonly ApplicationClass m_App;

        internal StatusBarClass(ApplicationClass app)
        {
            m_App = app;
        }

        public void SetText(string Text, BoMessageTime Seconds = BoMessageTime.bmt_Short, BoStatusBarMessageType Type = BoStatusBarMessageType.smt_Error)
        {
            m_App.SetStatusBarMessage(Text, Seconds, Type == BoStatusBarMessageType.smt_Error);
        }
    }
}
