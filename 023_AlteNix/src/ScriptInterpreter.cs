/*
 * Connects to a running client through its UI API and, in UIDI mode, to the company database
 * through a DI session borrowed from that UI connection, then hosts a JavaScript context for
 * scripts. The constructor runs SetUp, builds the context with the COM type map, enum values,
 * application object and company, and then runs the scripts stored under "APP". Item, form-data
 * and menu events go first to the form proxies and then, if they still bubble, to the handlers
 * held by the event manager. A form load also runs the scripts stored for that form type.
 * UIEnabled and DIEnabled record which connections work and raise StatusChanged on each
 * assignment.
 */
using System;
using System.Text;
using System.Collections.Generic;
using Util = AlteNix.Util;
using AlteNix.Javascript;
using Proxy = AlteNix.Proxy;
using System.Runtime.InteropServices;
using SAPbouiCOM;
using SAPbobsCOM;
using AlteNix.TranslationResource;

namespace AlteNix
{
    public partial class ScriptInterpreter
    {
        private static bool s_bDebugVersion = false;
        private SAPbouiCOM.EvbetixGuiApi m_EvbetixGuiApi = null;
        private SAPbouiCOM.Application EVBETIX_Application = null;
        private SAPbobsCOM.Company oCompany = null;
        private JavascriptContext m_globalContext = null;
        /// <summary>
        /// Holds the stack of running script IDs and the handlers that events are dispatched to.
        /// InitiateContext also passes it to the context's application object.
        /// </summary>
        private EventHandlerManger eventManager = new EventHandlerManger();
        /// <summary>
        /// Both flags start true. StartUI and StartDI clear them before connecting and set them
        /// again only on success.
        /// </summary>
        private bool m_diEnabled = true;
        private bool m_uiEnabled = true;
        /// <summary>
        /// The editor's BeforeClosed and Update events are forwarded to handlers on the manager
        /// form in the constructor.
        /// </summary>
        private AlteNix.Proxy.ScriptEditorFormProxy m_editorForm = new AlteNix.Proxy.ScriptEditorFormProxy();
        private AlteNix.Proxy.ScriptManagerFormProxy m_managerForm = new AlteNix.Proxy.ScriptManagerFormProxy();
        private AlteNix.Proxy.ScriptSettingFormProxy m_settingForm = new AlteNix.Proxy.ScriptSettingFormProxy();
        /// <summary>
        /// When true, AddMenus leaves out the script-settings item.
        /// </summary>
        private bool m_isBrowserAccess = false;
        /// <summary>
        /// Reused as a cursor while AddMenus and RemoveMenu walk down to the modules menu. After
        /// AddMenus succeeds it holds the added popup.
        /// </summary>
        private SAPbouiCOM.MenuItem oMenuItem;

        /// <summary>
        /// A snapshot of both flags taken at the moment one of them is assigned.
        /// </summary>
        public class StatusChangedEventArgs
        {
            private bool m_UIEnabled;

            private bool m_DIEnabled;

            public StatusChangedEventArgs(bool diStatus, bool uiStatus)
            {
                this.DIEnabled = diStatus;
                this.UIEnabled = uiStatus;
            }

            public bool UIEnabled
            {
                get
                {
                    return this.m_UIEnabled;
                }
                private set
                {
                    this.m_UIEnabled = value;
                }
            }

            public bool DIEnabled
            {
                get
                {
                    return this.m_DIEnabled;
                }
                private set
                {
                    this.m_DIEnabled = value;
                }
            }
        }

        public delegate void StatusChangedEventHandler(object sender, StatusChangedEventArgs e);

        /// <summary>
        /// Raised from the DIEnabled and UIEnabled setters on every assignment, even when the value
        /// does not change.
        /// </summary>
        public event StatusChangedEventHandler StatusChanged;
        
        /// <summary>
        /// StartDI connects DI only in UIDI, so DI stays disabled in every other mode.
        /// </summary>
        public enum MODE
        {
            DIONLY = 0,
            UIDI = 1,
            UIONLY = 2,
        }

        //evbetix mode
        private MODE m_mode;
        public MODE Mode
        {
            get { return m_mode; }
            set { m_mode = value; }
        }

        public bool DIEnabled
        {
            get { return m_diEnabled; }
            private set
            {
                // The field is written before the event fires, so the arguments already carry the
                // new value together with the current UI flag.
                m_diEnabled = value;
                if (StatusChanged != null)
                {
                    StatusChanged(this, new StatusChangedEventArgs(m_diEnabled, m_uiEnabled));
                }
            }
        }

        public bool UIEnabled
        {
            get { return m_uiEnabled; }
            private set
            {
                m_uiEnabled = value;
                if (StatusChanged != null)
                {
                    StatusChanged(this, new StatusChangedEventArgs(m_diEnabled, m_uiEnabled));
                }
            }
        }

        public bool IsBrowserAccess
        {
            get
            {
                return m_isBrowserAccess;
            }
        }
        
       
        /// <summary>
        /// Connects to the client's UI API with the connection string that the client starts the
        /// add-on with, its only command line argument, and hooks the client's events.
        /// </summary>
        public void StartUI()
        {
            // Cleared first, so the flag reads false while connecting and stays false if any later
            // step throws.
            UIEnabled = false;
            m_EvbetixGuiApi = new SAPbouiCOM.EvbetixGuiApi();
            // GetValue(1) throws IndexOutOfRangeException when the process has no argument;
            // SetUp's catch then disables both flags.
            m_EvbetixGuiApi.Connect(Convert.ToString(Environment.GetCommandLineArgs().GetValue(1)));
            EVBETIX_Application = m_EvbetixGuiApi.GetApplication(-1);
            // These static holders get the same application object, so proxies and helpers can
            // reach the client without a reference to this interpreter.
            Proxy.FormProxy.Application = EVBETIX_Application;
            Util.EVBETIXClientProcess.EvbetixGuiApi = m_EvbetixGuiApi;
            Util.EVBETIXClientProcess.Application = EVBETIX_Application;
            Util.EVBETIXScriptLanguageHolder.ChangeLanguage(EVBETIX_Application.Language);
            EVBETIX_Application.ItemEvent += ItemEventHandler;
            EVBETIX_Application.MenuEvent += MenuEventHandler;
            EVBETIX_Application.AppEvent += AppEventHandler;
            EVBETIX_Application.FormDataEvent += FormDataEventHandler;
            EVBETIX_Application.RightClickEvent += RightClickEventHandler;
            UIEnabled = true;
        }

        /// <summary>
        /// Only UIDI mode connects; any other mode leaves DI disabled after the reset below. The DI
        /// company reuses the UI client's session: a cookie from the new Company is exchanged for a
        /// connection context through the UI application, so EVBETIX_Application must already be
        /// connected.
        /// </summary>
        public void StartDI()
        {
            // Cleared first, so a skipped or failed connection leaves DI disabled.
            DIEnabled = false;
            if (Mode == MODE.UIDI)
            {
                try
                {
                    oCompany = new SAPbobsCOM.Company();
                    string cookie = oCompany.GetContextCookie();
                    string conStr = EVBETIX_Application.Company.GetConnectionContext(cookie);
                    oCompany.SetEvbetixLoginContext(conStr);
                    // A return of 0 counts as success. The cookie and connection context are
                    // stored in AccessHelper only in that case, and any other code leaves DI off
                    // without a message.
                    if (oCompany.Connect() == 0)
                    {
                        // Proxies and AccessHelper get the same company session that this
                        // interpreter uses.
                        Proxy.FormProxy.Company = oCompany;
                        AlteNix.Util.AccessHelper.CompanyName = oCompany.CompanyName;
                        AlteNix.Util.AccessHelper.Cookie = cookie;
                        AlteNix.Util.AccessHelper.ConStr = conStr;
                        DIEnabled = true;
                    }
                    else
                    {
                        DIEnabled = false;
                    }
                }
                catch (System.Exception)
                {
                    DIEnabled = false;
                }
            }
        }

        private void RightClickEventHandler(ref ContextMenuInfo eventInfo, out bool BubbleEvent)
        {
            BubbleEvent = true;
            Proxy.FormProxy.DispathRightClickEvent(ref eventInfo, out BubbleEvent);
        }

        /// <summary>
        /// Order matters: SetUp must fill EVBETIX_Application and oCompany before InitiateContext hands
        /// them to scripts, and the context must exist before the APP scripts run.
        /// </summary>
        public ScriptInterpreter()
        {
            // Set before SetUp, so StartDI sees UIDI and connects DI.
            Mode = MODE.UIDI;         
            try
            {
                m_editorForm.BeforeClosed += new EventHandler(m_managerForm.oEditorFormProxy_BeforeClosed);
                m_editorForm.Update += new EventHandler(m_managerForm.oEditorFormProxy_Update);
                
                SetUp();

                InitiateContext();
                RunGlobalScripts();            
            }
            catch (System.SystemException)
            {
                UIEnabled = false;
                DIEnabled = false;
            }
        }

        /// <summary>
        /// Runs the scripts in list order and returns one success flag per script at the same
        /// index; a failing script does not stop the rest. Example: three scripts where the second
        /// throws give [true, false, true].
        /// </summary>
        public List<bool> BatchRunScripts(List<Util.DataEntity> scripts)
        {
            var res = new List<bool>();
            foreach (var script in scripts)
            {
                res.Add(RunScript(script.Code, script.Content));
            }

            return res;
        }

        public bool RunScript(string scriptID, string script)
        {
            // The ID stays on the event manager's stack only for this run. The inner overload
            // catches script and system exceptions, so PopSID is reached for those failures.
            eventManager.PushSID(scriptID);
            bool res = RunScript(script);
            eventManager.PopSID();

            return res;
        }

         /// <summary>
         /// A script error appears on the status bar and the method returns false instead of
         /// throwing.
         /// </summary>
         private bool RunScript(string script)
        {
            bool success = true;
            try
            {
                m_globalContext.Run(Util.CharEncoding.CarriageReturn(script));
            }
            catch (JavascriptException ex)
            {
                EVBETIX_Application.SetStatusBarMessage(ex.Message, BoMessageTime.bmt_Short, true);
                success = false;
            }
            catch (System.SystemException sysex)
            {
                EVBETIX_Application.SetStatusBarMessage(sysex.Message, BoMessageTime.bmt_Short, true);
                success = false;
            }
            finally
            {
                // After every run, reading AppId checks whether the UI connection still answers.
                // If that read throws, the user gets two error messages and the process exits with
                // code 0.
                if (UIEnabled && EVBETIX_Application != null)
                {
                    try
                    {
                        int temp = EVBETIX_Application.AppId;
                    }
                    catch
                    {
                        EVBETIX_Application.StatusBar.SetText(EVBETIXScriptTranslationInfo.FailedToConnectUI, BoMessageTime.bmt_Medium, BoStatusBarMessageType.smt_Error);
                        EVBETIX_Application.StatusBar.SetText(EVBETIXScriptTranslationInfo.EVBETIXScriptWillTerminate, BoMessageTime.bmt_Medium, BoStatusBarMessageType.smt_Error);
                        
                        System.Environment.Exit(0);
                    }
                }
            }
            return success;
        }

         /// <summary>
         /// Runs the whole SetUp again: UI, DI, the service check and the menus.
         /// </summary>
         public void Reconnect()
         {
             SetUp();
         }

        /// <summary>
        /// Clears registered handlers by running a script that calls RemoveAll on application._em.
        /// It relies on the application object that InitiateContext sets up only when UI is
        /// enabled. Failures go to the status bar and the result is discarded.
        /// </summary>
        public void RemoveAllEvents()
        {
            string script = "application._em.RemoveAll();";
            RunScript(script);
        }

        /// <summary>
        /// Called once a minute by the host's timer. It removes timer-type window messages through
        /// the client application.
        /// </summary>
        public void RemoveWindowsMessage()
        {
            EVBETIX_Application.RemoveWindowsMessage(BoWindowsMessageType.bo_WM_TIMER, true);
        }

        private void InitiateContext()
        {
            // Both tables are cached by BOComTypesLibrary after the first build, so later calls
            // return the same instances.
            Dictionary<Guid, List<System.Type>> comTypeDict = Util.BOComTypesLibrary.GetBOComTypes();
            Dictionary<string, int> enumTypeDict = Util.BOComTypesLibrary.GetBOEnumTypes();

            Dictionary<string, List<Type>> stringkeyDict = new Dictionary<string, List<System.Type>>();
            foreach (KeyValuePair<Guid, List<System.Type>> kvp in comTypeDict)
            {
                stringkeyDict.Add(kvp.Key.ToString(), kvp.Value);
            }

            JavascriptContext.SetBOComTypes(stringkeyDict);
            m_globalContext = new JavascriptContext();

            StringBuilder sbEnum = new StringBuilder();
            StringBuilder sbFullName = new StringBuilder();
            List<string> nameSpaceList = new List<string>();

            // The text before the last dot is the enum's full name, and each enum is listed once.
            // Example: keys A.B.X = 1 and A.B.Y = 2 add "A.B" once and append "A.B.X = 1;" and
            // "A.B.Y = 2;".
            foreach (KeyValuePair<string, int> kvp in enumTypeDict)
            {
                if (!nameSpaceList.Contains(kvp.Key.Substring(0, kvp.Key.LastIndexOf("."))))
                {
                    nameSpaceList.Add(kvp.Key.Substring(0, kvp.Key.LastIndexOf(".")));
                }
                sbEnum.Append(kvp.Key + " = " + kvp.Value + ";\n");

            }

            // Each enum type becomes an empty object, so the value assignments that follow have a
            // target.
            foreach (string item in nameSpaceList)
            {
                sbFullName.Append(item + " = {};\n");
            }

            // The two root objects come first, then the per-enum objects, then the values, so
            // every assignment finds its parent already defined.
            string script = "var SAPbouiCOM={};\n var SAPbobsCOM={};\n" + sbFullName.ToString() + sbEnum.ToString(); ;
            
            m_globalContext.Run(script);

            // The application object and the company are handed to the context only for
            // connections that succeeded.
            if (UIEnabled)
            {
                m_globalContext.SetupApplicationObject(EVBETIX_Application, eventManager);
            }

            if (DIEnabled)
            {
                m_globalContext.SetParameter("company", oCompany);

             }

            JavascriptContext.EnableDebug(true);
        }

        /// <summary>
        /// UI starts before DI because StartDI reads EVBETIX_Application; CheckService may end the
        /// process before menus are added. Any exception disables both flags and skips the
        /// remaining steps.
        /// </summary>
        private void SetUp()
        {
            try
            {
                StartUI();
                StartDI();
                CheckService();
                // AddMenus swallows its own errors, so a menu failure does not clear the flags.
                AddMenus();
            }
            catch (System.Exception)
            {
                UIEnabled = false;
                DIEnabled = false;                
            }
        }

        private void ItemEventHandler (string FormUID, ref ItemEvent pVal, out bool BubbleEvent)
        {
            BubbleEvent = true;
            try
            {

                // Before a form loads, every stored script for its form type runs, so their
                // handlers are registered before the form's later events arrive.
                if (pVal.EventType == BoEventTypes.et_FORM_LOAD && pVal.Before_Action)
                {
                    List<Util.DataEntity> scripts = GetScripts(pVal.FormTypeEx);
                    if (scripts != null)
                    {
                        this.BatchRunScripts(scripts);
                    }
                }

                Proxy.FormProxy.DispathItemEvent(FormUID, ref pVal, out BubbleEvent);

                //If BubbleEvent is set to false by preceding AlteNix Wrapper Object.Do not push event again to Script Interpreter.
                if (!BubbleEvent)
                    return;

                
                string name = "";
                // When the event type has no entry in the before or after map, TryGetValue sets
                // name to null, not "", and DispatchItemEvent receives null.
                if (pVal.BeforeAction)
                {
                    EventHandlerManger.dictBeforeEvent.TryGetValue(pVal.EventType, out name);
                }
                else
                {
                    EventHandlerManger.dictAfterEvent.TryGetValue(pVal.EventType, out name);
                  
                }
                
                // The script handlers' result replaces the proxy's true, so a script can cancel
                // the client's action.
                BubbleEvent = eventManager.DispatchItemEvent(name, pVal, m_globalContext);
                
                
            }
            catch (JavascriptException ex)
            {
                EVBETIX_Application.SetStatusBarMessage(ex.Message, BoMessageTime.bmt_Short, true);
            }
            catch (System.SystemException sysex)
            {
                EVBETIX_Application.SetStatusBarMessage(sysex.Message, BoMessageTime.bmt_Short, true);
            }
        }

        private void FormDataEventHandler(ref SAPbouiCOM.BusinessObjectInfo boInfo, out bool BubbleEvent)
        {
            BubbleEvent = true;

            // This call sits outside the try, so its exceptions leave the handler. Unlike in
            // ItemEventHandler, a false result from the proxy does not stop the script dispatch,
            // which then overwrites it.
            Proxy.FormProxy.DispathFormDataEvent(ref boInfo, out BubbleEvent);

            try
            {
                    
                string name = "";
                if (boInfo.BeforeAction)
                {
                    EventHandlerManger.dictBeforeEvent.TryGetValue(boInfo.EventType,out name);
                }
                else
                {

                    EventHandlerManger.dictAfterEvent.TryGetValue(boInfo.EventType, out name);
                }

                BubbleEvent = eventManager.DispatchFormDataEvent(name, ref boInfo, m_globalContext);
            }
            catch (JavascriptException ex)
            {
                EVBETIX_Application.SetStatusBarMessage(ex.Message, BoMessageTime.bmt_Short, true);
            }
            catch (System.SystemException sysex)
            {
                EVBETIX_Application.SetStatusBarMessage(sysex.Message, BoMessageTime.bmt_Short, true);
            }

        }

        private void MenuEventHandler (ref MenuEvent pVal, out bool BubbleEvent)
        {
            BubbleEvent = true;

            // The client sends a menu event before and after its own action; acting only on the
            // before pass opens the proxy's form once per press.
            if (pVal.BeforeAction)
            {
                Proxy.FormProxy.OpenFormByMenu(pVal.MenuUID);
            }

            Proxy.FormProxy.DispathMenuEvent(ref pVal, out BubbleEvent);

            try
            {
            // Unlike item events, each phase uses one fixed handler name rather than a lookup by
            // event type.
            string name = pVal.BeforeAction ? EventHandlerManger.beforeMenuPressed : EventHandlerManger.afterMenuPressed;
            BubbleEvent = eventManager.DispatchMenuEvent(name, ref pVal, m_globalContext);
            }
            catch (JavascriptException ex)
            {
                EVBETIX_Application.SetStatusBarMessage(ex.Message, BoMessageTime.bmt_Short, true);
            }
            catch (System.SystemException sysex)
            {
                EVBETIX_Application.SetStatusBarMessage(sysex.Message, BoMessageTime.bmt_Short, true);
            }
        }

        private void AppEventHandler (BoAppEventTypes pVal)
        {
            if (pVal == BoAppEventTypes.aet_ShutDown)
            {
                // Ends Application.Run in Main, which raises ApplicationExit and removes the menu.
                System.Windows.Forms.Application.Exit();
            }
            if (pVal == BoAppEventTypes.aet_CompanyChanged)
            {
                // A new company needs a new DI session, and the menus are added again afterwards.
                StartDI();
                AddMenus();
            }
            if (pVal == BoAppEventTypes.aet_LanguageChanged)
            {
                Util.EVBETIXScriptLanguageHolder.ChangeLanguage(EVBETIX_Application.Language);
                // AddMenus runs after the language switch, so the captions it reads from
                // EVBETIXScriptTranslationInfo come in the new language.
                AddMenus();
            }
        }

        /// <summary>
        /// Adds an "Extension" popup at position 9 under the modules menu, with a settings item
        /// unless IsBrowserAccess is set, and a manager item. Every error is swallowed, so callers
        /// never see a menu failure.
        /// </summary>
        private void AddMenus()
        {
			try{
			 //Get the B1 Main Menu
			oMenuItem = EVBETIX_Application.Menus.Item("43520");
			//Get the modules menu containing the new menu item 
			oMenuItem = oMenuItem.SubMenus.Item("3328");
			//Create a pop-up type of menu item (which can have sub-items).
			oMenuItem = oMenuItem.SubMenus.Add("Extension",EVBETIXScriptTranslationInfo.ExtensionManagementMenuCaption,BoMenuType.mt_POPUP, 9);
			if (!IsBrowserAccess)
            {
				oMenuItem.SubMenus.Add("ScriptSet",EVBETIXScriptTranslationInfo.ScriptSettingMenuCaption,BoMenuType.mt_STRING, 0);
			} //sub-items (managers) of the new menu item
			oMenuItem.SubMenus.Add("ScriptMgr",EVBETIXScriptTranslationInfo.ScriptManagerMenuCaption,BoMenuType.mt_STRING, 0);

			
			}catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Removes the "Extension" popup found by the same path AddMenus uses. It has no error
        /// handling of its own, so failures reach its caller.
        /// </summary>
        internal void RemoveMenu()
        {
			oMenuItem = EVBETIX_Application.Menus.Item("43520");
			//Get the modules menu containing the new menu item 
			oMenuItem = oMenuItem.SubMenus.Item("3328");
			oMenuItem.SubMenus.RemoveEx("Extension");

        }

        private void RunGlobalScripts()
        {
            // APP scripts need both connections; if either one failed, none of them run at
            // startup.
            if (UIEnabled && DIEnabled)
            {
                this.BatchRunScripts(GetScripts("APP"));
            }
        }

        /// <summary>
        /// Scripts are looked up through the manager form proxy, keyed by a form type string or by
        /// "APP".
        /// </summary>
        private List<Util.DataEntity> GetScripts(string formType)
        {
            return m_managerForm.GetScripts(formType);
        }

        private void CheckService()
        {
            // If AccessHelper cannot connect, the user gets two error messages and the process
            // exits with code 0, so SetUp never reaches AddMenus.
            if (!AlteNix.Util.AccessHelper.GetConnection())
            {
                EVBETIX_Application.StatusBar.SetText(EVBETIXScriptTranslationInfo.ConnectServiceError, BoMessageTime.bmt_Medium, BoStatusBarMessageType.smt_Error);
                EVBETIX_Application.StatusBar.SetText(EVBETIXScriptTranslationInfo.EVBETIXScriptWillTerminate, BoMessageTime.bmt_Medium, BoStatusBarMessageType.smt_Error);
                System.Environment.Exit(0);
            }
        }
    }
}
