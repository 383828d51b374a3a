using System;
using System.Collections.Generic;
using SAPbouiCOM;
using UDOFormManagement.CommonUtility;

using System.Xml;

using UDOFormManagement.UDOExtensionPackage;

namespace UDOFormManagement.FormUtility
{
    /// <summary>
    /// Base for one managed client form: parses its SRF XML, tracks its items and data sources, and
    /// runs its handlers. Initialize sets the client, logger and XML document. OpenBySRFString then
    /// runs the load steps in a fixed order, registers handlers on first open only, loads the form
    /// in the client and shows it. Events forwarded by the collection go to delegates kept in
    /// arrays indexed by event type. m_FormState records whether the form is initializing,
    /// registered, active, inactive or closed, and it decides whether the form can be opened again.
    /// </summary>
    public abstract class UserDefinedFormBase:MarshalByRefObject {
        /// <summary>
        /// Created in Initialize and filled by OpenBySRFString; every load step reads from it.
        /// </summary>
        internal XmlDocument m_CurrentDoc;
        internal string m_FormUID;
        private string m_FormType;

        internal Form m_FormImp;
        internal SAPbouiCOM.Application m_app;

        internal Dictionary<string, UiApiItemProxy> m_matrixMap;           // key: file nick in the same pane
        internal Dictionary<string, UiApiItemProxy> m_UIItems;             // key: UID

        /// <summary>
        /// One slot per data-source node, in XML order, so GetDataSource indexes match the order in
        /// the SRF.
        /// </summary>
        internal object[] m_DataSources;

        /// <summary>
        /// Starts at UDFS_Initlizing; OpenBySRFString only runs in that state or UDFS_Closed.
        /// </summary>
        private UserDefinedFormState m_FormState;
        private IUDOLogger m_UsedLogger;

        internal long m_formIndex;

        /// <summary>
        /// The UID of the first folder found by OnInitItem; OnAfterLoad selects it.
        /// </summary>
        private string m_activeFolderUID;
        internal string m_ObjectType;

        public UserDefinedFormBase() 
        {
            this.m_FormState    = UserDefinedFormState.UDFS_Initlizing;
            this.m_formIndex    = 0;

            // initialize the event delegate array
            m_ItemEventDels = new ItemEventDelegate[60];
            // Both arrays are indexed by event type, item events by their numeric value and data
            // events by their offset from et_FORM_DATA_ADD, so only types below 60 and offsets
            // below 40 fit.
            m_FormDataEventDels = new FormDataEventDelegate[40];
        }

        public String FormUID
        {
            get { return m_FormUID; }
        }

        public String FormType
        {
            get { return m_FormType; }
        }

        public String ObjectType
        {
            get { return m_ObjectType; }
        }

        /// <summary>
        /// Returns null for a UID that is not listed; a null UID or a call before OnInitItem
        /// throws, and the error is logged and rethrown.
        /// </summary>
        public UiApiItemProxy GetChildItem(String uid)
        {
            UiApiItemProxy theItem = null;
            try 
            {      
                // temporary return the specific proxy item                
                    m_UIItems.TryGetValue(uid, out theItem);
                
            }
            catch (System.Exception e)
            {
                UsedLogger.TraceError("GetChildItem failed; uid: " + uid + " is not valid! \n", e.ToString());
                throw;
            }
            return theItem;


        }
        public bool ContainsItem(String uid)
        {

            return m_UIItems.ContainsKey(uid);

        }

        /// <summary>
        /// Looked up from the client by m_FormUID on first use and cached; on failure, the error is
        /// logged, null is returned, and the next access tries again.
        /// </summary>
        public Form FormImp
        {
            get
            {
                if (m_FormImp == null)
                {
                    try
                    {
                        m_FormImp = m_app.Forms.Item(m_FormUID);
                    }
                    catch (System.Exception e)
                    {
                        m_UsedLogger.TraceError(UDOResourceManager.FailToInitFormImp, e.ToString());
                    }
                }
                return m_FormImp;
            }
        }

        internal IUDOLogger UsedLogger { get { return m_UsedLogger; } }
        internal UserDefinedFormState FormState { get { return m_FormState; } }
        internal long FormIndex { set { m_formIndex = value; } }

        /// <summary>
        /// Runs only in UDFS_Initlizing or UDFS_Closed; in any other state the call does nothing.
        /// </summary>
        internal void OpenBySRFString(string file, string queryKey)
        {
            if ((m_FormState == UserDefinedFormState.UDFS_Initlizing) ||
                (m_FormState == UserDefinedFormState.UDFS_Closed))
            {
                try
                {
                    m_CurrentDoc.LoadXml(file);

                    // Order matters: the form type is read first, then data sources, items and
                    // menus are built from the parsed XML before the form is loaded in the client.
                    OnPrevLoad();
                    OnCustomizeForm();
                    OnInitDataSource();
                    OnInitItem();
                    OnInitFormMenu();
                    OnCustomizeItem();
                    // Handlers are registered only on the first open; when a closed form is
                    // reopened, this is skipped so the delegates set earlier stay.
                    if (m_FormState == UserDefinedFormState.UDFS_Initlizing)
                    {
                        OnRegsterEventHandlerInternal();
                        m_FormState = UserDefinedFormState.UDFS_EventRegistered;
                    }
                    // OnLoad sets the state to UDFS_Activated, replacing UDFS_EventRegistered.
                    OnLoad();
                    OnInitFormData(queryKey);
                    OnAfterLoad();
                }
                catch (System.Exception e)
                {
                    // Errors from any step are logged and rethrown, so the caller sees the open
                    // fail.
                    UsedLogger.TraceError(UDOResourceManager.FailToLoadUIAPIForm, e.ToString());
                    throw;
                }
            }
        }

        /// <summary>
        /// Loads the form again from the document already parsed, skipping parsing, item setup and
        /// handler registration.
        /// </summary>
        internal void OpenExistInstance(string queryKey)
        {

                OnLoad();
                OnInitFormData(queryKey);
                OnAfterLoad();

        }

        protected virtual void OnCustomizeForm() { }
        protected virtual void OnCustomizeItem() { }

        /// <summary>
        /// Must run before OpenBySRFString; without a package it logs to the client console, and
        /// with one it logs to a file at the package's log path.
        /// </summary>
        internal virtual void Initialize(SAPbouiCOM.Application b1app, UDOFormManagement.UDOExtensionPackage.UDOPackage package)
        {
            if (package == null)
            {
                m_UsedLogger = UDOLogManager.GetLogger(UDOLogType.ULT_Console, b1app);
            }
            else
            {
                m_UsedLogger = UDOLogManager.GetLogger(UDOLogType.ULT_File, package.LogPath);
            }

            m_app = b1app;
            try
            {
                m_CurrentDoc = new XmlDocument();
            }
            catch (System.Exception e)
            {
                UsedLogger.TraceError(UDOResourceManager.FailToCreateUDOForm, e.ToString());
                throw;
            }
        }


        /// <summary>
        /// Takes the FormType attribute of the first form element; a form element without that
        /// attribute throws NullReferenceException, which OpenBySRFString logs and rethrows.
        /// </summary>
        internal virtual void OnPrevLoad()
        {
            XmlNode node = m_CurrentDoc.SelectSingleNode(@"descendant::form");
            if (node != null)
            {
                String formType = node.Attributes["FormType"].Value;
                if (m_FormType != "" &&
                    m_FormType != formType)
                {
                    m_FormType = formType;
                }
            }

            
        }
        /// <summary>
        /// Sends the whole document to the client as batch actions, which loads the form there, and
        /// marks the form active.
        /// </summary>
        internal virtual void OnLoad()
        {
            String xmlString = m_CurrentDoc.InnerXml.ToString();
            m_app.LoadBatchActions(ref xmlString);
            m_FormState = UserDefinedFormState.UDFS_Activated;         
        }

        /// <summary>
        /// Selects the folder recorded by OnInitItem, if any, so the first tab shows on open.
        /// </summary>
        internal virtual void OnAfterLoad()
        {
            try
            {
                // switch to the first folder
                if (this.m_activeFolderUID != null && m_activeFolderUID != UDOResourceManager.EmptyString)
                {
                    UiApiItemProxy folderUIProxy = GetChildItem(m_activeFolderUID);
    
                    if (folderUIProxy != null)
                    {
                        Folder folder = folderUIProxy.ItemSpecific as Folder;
                        if(folder != null)
                            folder.Select();
                    }
                }
            }
            catch (System.Exception e)
            {
                UsedLogger.TraceError(UDOResourceManager.FailInAfterLoad, e.ToString());
                throw;
            }
            finally
            {
                // Runs even if selecting the folder failed, so the form is made visible before the
                // error is rethrown.
                FormImp.Visible = true;
            }
        }

        internal virtual void OnInitFormData(string queryKey)
        {
        }

        /// <summary>
        /// Reads the first action element that has a datasource child; each child's tablename
        /// attribute becomes one proxy.
        /// </summary>
        private void OnInitDataSource()
        {
            XmlNode node = m_CurrentDoc.SelectSingleNode(@"descendant::action[datasource]");
            if (node != null && node.HasChildNodes)
            {
                // The array gets one slot per child node; a node whose proxy constructor throws
                // leaves its slot empty.
                m_DataSources = new object[node.ChildNodes.Count];
                string tableName;
                XmlNode dataSourceNode = node.FirstChild;
                int dataSourceIndex = 0;
                while (dataSourceNode != null)
                {
                    tableName = dataSourceNode.Attributes[@"tablename"].Value;
                    try
                    {
                        UIApiDataSourceProxy dataSourceProxy = new UIApiDataSourceProxy(tableName);
                        m_DataSources[dataSourceIndex] = dataSourceProxy;
                    }
                    catch (System.Exception e)
                    {
                        UsedLogger.TraceError(UDOResourceManager.FailToInitDataSource, e.ToString());
                    }
                    // The index advances outside the try, so a failed entry leaves a null slot and
                    // later slots keep their positions; if the second of three fails, the array is
                    // proxy, null, proxy.
                    dataSourceNode = dataSourceNode.NextSibling;
                    dataSourceIndex++;
                }
            }
        }

        /// <summary>
        /// Both maps are created again on each call, so reopening a form starts from empty maps.
        /// </summary>
        internal virtual void OnInitItem()
        {
            m_matrixMap = new Dictionary<string, UiApiItemProxy>();
            m_UIItems   = new Dictionary<string, UiApiItemProxy>();

            XmlNode node = m_CurrentDoc.SelectSingleNode(@"descendant::action[item]");
            if (node != null && node.HasChildNodes)
            {
                int folderCount = 0;
                XmlNode   itemNode      = node.FirstChild;
                while (itemNode != null)
                {
                    // A child without any of these attributes throws NullReferenceException here,
                    // outside the per-type try blocks.
                    string itemType         = itemNode.Attributes[@"type"].Value;
                    string itemUID          = itemNode.Attributes[@"uid"].Value;
                    string itemFromPane     = itemNode.Attributes[@"from_pane"].Value;

                    // matrix item
                    if (itemType == "127")
                    {
                        try
                        {                            
                            UiApiItemProxy itemUIProxy =   new UiApiItemProxy(this, itemUID);
                            if (itemUIProxy != null)
                            {
                                // A second matrix with the same from_pane throws before the UID
                                // entry is added, so that matrix is only logged and not listed.
                                m_matrixMap.Add(itemFromPane, itemUIProxy);
                                m_UIItems.Add(itemUID, itemUIProxy);
                            }
                        }
                        catch (System.Exception e)
                        {
                            UsedLogger.TraceError(UDOResourceManager.FailToInitMatrix, e.ToString());
                        }
                    }
                    // folder items
                    else if (itemType == "99")
                    {
                        try
                        {                            
                            UiApiItemProxy itemUIProxy =   new UiApiItemProxy(this, itemUID);
                            if (itemUIProxy != null)
                            {
                                // the first folder will be displayed
                                if (folderCount == 0)
                                {
                                    // Only the first folder in XML order is recorded for
                                    // selection.
                                    m_activeFolderUID = itemUID;
                                }
                                    m_UIItems.Add(itemUID, itemUIProxy);
                                folderCount++;
                            }
                        }
                        catch (System.Exception e)
                        {
                            UsedLogger.TraceError(UDOResourceManager.FailToInitTabControl, e.ToString());
                        }
                    }
                    else
                    {
                        
                        // Items of other types are not wrapped in a try, so a duplicate UID or a
                        // proxy failure ends the load and reaches OpenBySRFString.
                        UiApiItemProxy itemUIProxy = new UiApiItemProxy(this, itemUID);
                        m_UIItems.Add(itemUID, itemUIProxy);
                    }

                    itemNode = itemNode.NextSibling;
                }
            }
        }

        internal virtual void OnInitFormMenu()
        {
        }

        /// <summary>
        /// Returns null and logs when idx is out of range, the slot is null, or data sources were
        /// never set up.
        /// </summary>
        internal DBDataSource GetDataSource(int idx)
        {
            DBDataSource dataSource = null;
            try
            {
                UIApiDataSourceProxy dataSourceProxy = m_DataSources[idx] as UIApiDataSourceProxy;
                dataSource = dataSourceProxy.GetDataSource(FormImp);
            }
            catch (System.Exception e)
            {
                UsedLogger.TraceError(UDOResourceManager.FailToInitDataSourceImp, e.ToString());
            }

            return dataSource;
        }

        /// <summary>
        /// Gives the type of the item with this UID, or the enum's default value when the UID is
        /// not listed.
        /// </summary>
        protected BoFormItemTypes OnHitTest(string uid)
        {
            UiApiItemProxy hotItem = GetChildItem(uid);
            if (hotItem != null)
            {
                return hotItem.Type;
            }
            return default(BoFormItemTypes);
        }

        // SDK event handlers holder
        internal delegate void ItemEventDelegate(ref ItemEvent pVal, out bool BubbleEvent);
        internal delegate void FormDataEventDelegate(ref BusinessObjectInfo BusinessObjectInfo,
                                     out bool BubbleEvent);
        private ItemEventDelegate[]     m_ItemEventDels;
        private FormDataEventDelegate[] m_FormDataEventDels;

        #region SDK event registration and distribution support

        /// <summary>
        /// The numeric event type is the array slot; registering the same type again replaces the
        /// earlier delegate.
        /// </summary>
        internal void RegisterItemEvent(BoEventTypes EventType, ItemEventDelegate itemEventDelegate)
        {
            int EventTypeOrder = (int)EventType;
            this.m_ItemEventDels[EventTypeOrder] = itemEventDelegate;
        }

        internal void RegisterFormDataEvent(BoEventTypes EventType, FormDataEventDelegate formDataEventDelegate)
        {
            // Data events are stored by their offset from et_FORM_DATA_ADD, so ADD goes in slot 0.
            int EventTypeOrder = (int)EventType - (int)BoEventTypes.et_FORM_DATA_ADD;
            this.m_FormDataEventDels[EventTypeOrder] = formDataEventDelegate;
        }

        /// <summary>
        /// A failing registration is logged and not rethrown, so the form still opens and its state
        /// still becomes UDFS_EventRegistered.
        /// </summary>
        private void OnRegsterEventHandlerInternal()
        {
            try
            {
                OnRegsterEventHandler();
            }
            catch (System.Exception e)
            {
                if (m_UsedLogger != null)
                {
                    m_UsedLogger.TraceError(UDOResourceManager.FailToRegiserEventHandler, e.ToString());
                }
            }
        }

        /// <summary>
        /// The default wiring covers six item events and two data events; subclasses override this
        /// to change it.
        /// </summary>
        internal virtual void OnRegsterEventHandler()
        {
            RegisterItemEvent(BoEventTypes.et_ITEM_PRESSED, OnHandleItemPressed);
            RegisterItemEvent(BoEventTypes.et_FORM_CLOSE, OnHandleClose);
            RegisterItemEvent(BoEventTypes.et_FORM_ACTIVATE, OnHandleActive);
            RegisterItemEvent(BoEventTypes.et_FORM_DEACTIVATE, OnHandleDeactive);
            RegisterItemEvent(BoEventTypes.et_KEY_DOWN, OnHandleKeyDown);
            RegisterItemEvent(BoEventTypes.et_FORMAT_SEARCH_COMPLETED, OnHandleFormatSearchCompleted);

            // registration for form data events
            RegisterFormDataEvent(BoEventTypes.et_FORM_DATA_ADD, OnHandleFormDataAdd);
            RegisterFormDataEvent(BoEventTypes.et_FORM_DATA_UPDATE, OnHandleFormDataUpdate);
        }

        /// <summary>
        /// BubbleEvent stays true when no delegate is registered for the event type.
        /// </summary>
        internal virtual void OnHandleItemEvent(ref ItemEvent pVal, out bool BubbleEvent)
        {
            BubbleEvent = true;
            int cOrder = (int)pVal.EventType;
            if (this.m_ItemEventDels[cOrder] != null)
                this.m_ItemEventDels[cOrder](ref pVal, out BubbleEvent);
        }

        /// <summary>
        /// Uses the same offset from et_FORM_DATA_ADD as RegisterFormDataEvent.
        /// </summary>
        internal virtual void OnHandleFormDataEvent(ref BusinessObjectInfo BusinessObjectInfo,
                                            out bool BubbleEvent)
        {
            BubbleEvent = true;
            int cOrder = (int)BusinessObjectInfo.EventType - (int)BoEventTypes.et_FORM_DATA_ADD;
            if (this.m_FormDataEventDels[cOrder] != null)
                this.m_FormDataEventDels[cOrder](ref BusinessObjectInfo, out BubbleEvent);
        }


        internal virtual void OnHandleRightClickEvent(ref ContextMenuInfo eventInfo, out bool BubbleEvent)
        {
            BubbleEvent = true;
            // DO NOTHING CURRENTLY
        }

        internal virtual void OnHandleMenuEvent(ref MenuEvent pVal, out bool BubbleEvent)
        {
            BubbleEvent = true;
            // DO NOTHING CURRENTLY
        }

        internal virtual void OnHandleItemPressed(ref SAPbouiCOM.ItemEvent pVal, out bool BubbleEvent)
        {
            // DO NOTHING CURRENTLY
            BubbleEvent = true;
        }
        internal virtual void OnHandleKeyDown(ref SAPbouiCOM.ItemEvent pVal, out bool BubbleEvent)
        {
            // DO NOTHING CURRENTLY
            BubbleEvent = true;
        }

        /// <summary>
        /// Marks the form closed so OpenBySRFString may load it again without registering its
        /// handlers twice.
        /// </summary>
        internal virtual void OnHandleClose(ref SAPbouiCOM.ItemEvent pVal, out bool BubbleEvent)
        {
            BubbleEvent = true;
            m_FormState = UserDefinedFormState.UDFS_Closed;
        }

        internal virtual void OnHandleActive(ref SAPbouiCOM.ItemEvent pVal, out bool BubbleEvent)
        {
            BubbleEvent = true;
            // Activation never overrides a closed state, so a closed form can still be reopened.
            if (this.m_FormState != UserDefinedFormState.UDFS_Closed)
                this.m_FormState = UserDefinedFormState.UDFS_Activated;
        }

        internal virtual void OnHandleDeactive(ref SAPbouiCOM.ItemEvent pVal, out bool BubbleEvent)
        {
            BubbleEvent = true;
            // Deactivation also keeps a closed state unchanged.
            if (this.m_FormState != UserDefinedFormState.UDFS_Closed)
                this.m_FormState = UserDefinedFormState.UDFS_Deactivated;
        }

        internal virtual void OnHandleFormatSearchCompleted(ref SAPbouiCOM.ItemEvent pVal, out bool BubbleEvent)
        {
            BubbleEvent = true;
            // DO NOTHING CURRENTLY
        }

        internal virtual void OnHandleFormDataAdd(
            ref BusinessObjectInfo BusinessObjectInfo,
            out bool BubbleEvent
            )
        {
            BubbleEvent = true;
            // DO NOTHING CURRENTLY
        }
        internal virtual void OnHandleFormDataUpdate(
            ref BusinessObjectInfo BusinessObjectInfo,
            out bool BubbleEvent
            )
        {
            BubbleEvent = true;
            // DO NOTHING CURRENTLY
        }
        internal virtual void OnHandleFormDataLoad(
            ref BusinessObjectInfo BusinessObjectInfo,
            out bool BubbleEvent
            )
        {
            BubbleEvent = true;
            // DO NOTHING CURRENTLY
        }
        internal virtual void OnHandleFormDataDelete(
            ref BusinessObjectInfo BusinessObjectInfo,
            out bool BubbleEvent
            )
        {
            BubbleEvent = true;
            // DO NOTHING CURRENTLY

        }


        #endregion
    }
}
