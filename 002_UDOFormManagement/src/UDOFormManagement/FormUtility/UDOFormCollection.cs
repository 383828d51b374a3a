/*
 * Tracks every open form of one collection and routes client events to them by form UID. OpenForm
 * calls OpenNewForm, which connects to the client on first use, sets the event filter, hooks
 * events, and then creates, loads and stores each form in m_OpenedList. The item, right-click and
 * data handlers look up the form named by the event and forward to it. The menu handler has no
 * form UID, so it offers the event to every tracked form. CloseForm and ClearCollection remove
 * forms, and DisposeAll also resets the counter and unhooks events.
 */
using System;
using System.Collections.Generic;
using SAPbouiCOM;
using UDOFormManagement.CommonUtility;
using UDOFormManagement.FormUtility;

namespace UDOFormManagement.FormUtility
{
    /// <summary>
    /// Dispatcher for one specific kind of Forms. To implement multiple forms using one dispatcher, specify the same collection id for them
    /// </summary>
    internal partial class UDOFormCollection
    {
        /// <summary>
        /// Joined to the form-type prefix in OnInitEventFilter, so the client only sends events for
        /// forms whose type matches this collection.
        /// </summary>
        private string                                      m_CollectionID;
        /// <summary>
        /// Keyed by FormUID; a form gets events only after OpenNewForm adds it and until CloseForm
        /// or ClearCollection removes it.
        /// </summary>
        private Dictionary<string, UserDefinedFormBase>     m_OpenedList;
        /// <summary>
        /// Incremented before each form is assigned its index, so the first form opened gets 1;
        /// only DisposeAll sets it back to zero.
        /// </summary>
        private long                                        m_FormCount;

        private IUDOLogger                                  m_UDOLogger;

        /// <summary>
        /// Stays null until the first successful connection in OpenNewForm; once set, the filter
        /// and event hooks are already in place.
        /// </summary>
        private SAPbouiCOM.Application                      m_app;

        /// <summary>
        /// events we want to filter out and send to the list
        /// </summary>
        private static int[] m_EventFilterFlag;


        /// <summary>
        /// Keeps the first SRF string given to OpenForm; later calls do not replace it until
        /// ClearCollection sets it back to null.
        /// </summary>
        private string m_SrfTemplate;

        /// <summary>
        /// The array size of 33 matches exactly the 33 assignments below, so adding an event type
        /// without enlarging the array throws IndexOutOfRangeException.
        /// </summary>
        static UDOFormCollection()
        {
            m_EventFilterFlag = new int[33];
            int idx = 0;

            // item events
            m_EventFilterFlag[idx++] = (int)BoEventTypes.et_ITEM_PRESSED;
            m_EventFilterFlag[idx++] = (int)BoEventTypes.et_KEY_DOWN;
            m_EventFilterFlag[idx++] = (int)BoEventTypes.et_GOT_FOCUS;
            m_EventFilterFlag[idx++] = (int)BoEventTypes.et_LOST_FOCUS;
            m_EventFilterFlag[idx++] = (int)BoEventTypes.et_COMBO_SELECT;
            m_EventFilterFlag[idx++] = (int)BoEventTypes.et_CLICK;
            m_EventFilterFlag[idx++] = (int)BoEventTypes.et_DOUBLE_CLICK;
            m_EventFilterFlag[idx++] = (int)BoEventTypes.et_MATRIX_LINK_PRESSED;
            m_EventFilterFlag[idx++] = (int)BoEventTypes.et_MATRIX_COLLAPSE_PRESSED;
            m_EventFilterFlag[idx++] = (int)BoEventTypes.et_VALIDATE;
            m_EventFilterFlag[idx++] = (int)BoEventTypes.et_MATRIX_LOAD;
            m_EventFilterFlag[idx++] = (int)BoEventTypes.et_DATASOURCE_LOAD;
            m_EventFilterFlag[idx++] = (int)BoEventTypes.et_FORM_LOAD;
            m_EventFilterFlag[idx++] = (int)BoEventTypes.et_FORM_UNLOAD;
            m_EventFilterFlag[idx++] = (int)BoEventTypes.et_FORM_CLOSE;
            m_EventFilterFlag[idx++] = (int)BoEventTypes.et_FORM_RESIZE;
            m_EventFilterFlag[idx++] = (int)BoEventTypes.et_FORM_KEY_DOWN;
            m_EventFilterFlag[idx++] = (int)BoEventTypes.et_FORM_MENU_HILIGHT;
            m_EventFilterFlag[idx++] = (int)BoEventTypes.et_PRINT;
            m_EventFilterFlag[idx++] = (int)BoEventTypes.et_PRINT_DATA;
            m_EventFilterFlag[idx++] = (int)BoEventTypes.et_EDIT_REPORT;
            m_EventFilterFlag[idx++] = (int)BoEventTypes.et_CHOOSE_FROM_LIST;
            m_EventFilterFlag[idx++] = (int)BoEventTypes.et_RIGHT_CLICK;
            m_EventFilterFlag[idx++] = (int)BoEventTypes.et_MENU_CLICK;

            // data events
            m_EventFilterFlag[idx++] = (int)BoEventTypes.et_FORM_DATA_ADD;
            m_EventFilterFlag[idx++] = (int)BoEventTypes.et_FORM_DATA_UPDATE;
            m_EventFilterFlag[idx++] = (int)BoEventTypes.et_FORM_DATA_DELETE;
            m_EventFilterFlag[idx++] = (int)BoEventTypes.et_FORM_DATA_LOAD;

            m_EventFilterFlag[idx++] = (int)BoEventTypes.et_PICKER_CLICKED;
            m_EventFilterFlag[idx++] = (int)BoEventTypes.et_GRID_SORT;
            m_EventFilterFlag[idx++] = (int)BoEventTypes.et_FORM_ACTIVATE;
            m_EventFilterFlag[idx++] = (int)BoEventTypes.et_FORM_DEACTIVATE;
            m_EventFilterFlag[idx++] = (int)BoEventTypes.et_FORMAT_SEARCH_COMPLETED;
        }

        internal UDOFormCollection(string collectionID)
        {
            m_CollectionID  = collectionID;
            m_OpenedList    = new Dictionary<string, UserDefinedFormBase>();
            m_FormCount     = 0;
        }

        internal void OpenForm(string formSRF, string queryKey,long udoObjectType)
        {
            if (m_SrfTemplate == null)
            {
                m_SrfTemplate = formSRF;
            }
            OpenNewForm(formSRF, queryKey,udoObjectType);
        }

        internal void CloseForm(UserDefinedFormBase form)
        {
            // Dictionary.Remove returns false for an unknown UID, so closing the same form twice
            // does nothing; an exception, such as a null FormUID, is logged only if a logger has
            // been set.
            try
            {
                this.m_OpenedList.Remove(form.FormUID);
            }
            catch (System.Exception e)
            {
                if (m_UDOLogger != null)
                {
                    m_UDOLogger.TraceError(UDOResourceManager.FailToCloseForm, e.ToString());
                }
                
            }
        }

        /// <summary>
        /// open a new instance of the managed form collection.
        /// </summary>
        /// <param name="formSRF">the main form xml</param>
        private void OpenNewForm(string formSRF, string queryKey,long udoObjectType)
        {
            // The connection is made on the first open using the manager's connection string; if
            // Connect fails, m_app stays null, no form opens, and the next call tries again.
            if (m_app == null)
                {
                B1Connection b1Connection = new B1Connection();
                b1Connection.Logger = m_UDOLogger;
                if(b1Connection.Connect(UDOFormManager.Instance.UDOConnectionStr))
                {
                    m_app = b1Connection.B1Application;
                    // The filter is set before the hooks so the client only delivers the chosen
                    // event types for this collection's form type.
                    OnInitEventFilter();
                    OnHookEvent();
                }
            }
            if (m_app != null)
            {

                try
                {
                // The activator picks the concrete form class from udoObjectType and ties it to
                // this collection.
                UserDefinedFormBase udoForm = UDOFormInstanceActivator.Instance.CreateUDOForm(this,udoObjectType);
                // A null package makes the form use a console logger tied to the client.
                udoForm.Initialize(m_app,null);
                // Pre-increment: the first form gets index 1 and the second gets 2; the counter
                // still advances if the load below throws.
                udoForm.FormIndex = ++m_FormCount;
                    udoForm.OpenBySRFString(formSRF, queryKey);
                    // The form is stored only after OpenBySRFString returns; if loading throws or
                    // the UID is already in the map, the error is logged and the form is not
                    // tracked, so it gets no events.
                    this.m_OpenedList.Add(udoForm.FormUID, udoForm);
                }
                catch (Exception e)
                {
                    if (m_UDOLogger != null)
                    {
                        m_UDOLogger.TraceError(UDOResourceManager.FailToOpenUDOForm, e.ToString());
                    }

                }
            }
        }

        internal void DisposeForm(UserDefinedFormBase formBase)
        {
        }

        /// <summary>
        /// Clears forms and template, resets the counter so the next form is indexed 1 again, and
        /// then unhooks events.
        /// </summary>
        internal void DisposeAll()
        {
            this.ClearCollection();
            m_FormCount = 0;
            UnHookEvent();
        }

        /// <summary>
        /// Hands each tracked form to DisposeForm before emptying the map; the counter and event
        /// hooks are left as they are, so the collection still receives events.
        /// </summary>
        internal void ClearCollection()
        {
            // close all the forms in the collection
            foreach(UserDefinedFormBase udoForm in m_OpenedList.Values)
                this.DisposeForm(udoForm);
            // clear the collection
            m_OpenedList.Clear();

            m_SrfTemplate = null;
        }

        private void OnInitEventFilter()
        {
            // The filter string is the form-type prefix followed by the collection ID, so all
            // forms sharing a collection ID share one filter.
            string strEvtFilter = UDOResourceManager.UDOFormTypePrefix + this.m_CollectionID;

            EventFilters eMask = new EventFilters();
            try
            {
                // add one event type at a time
                EventFilter eFilter = null;
                // Each event type in the static list gets its own filter entry, limited to this
                // collection's form type.
                foreach (int tmp in m_EventFilterFlag)
                {
                    eFilter = eMask.Add((BoEventTypes)tmp);
                    eFilter.AddEx(strEvtFilter);
                }

                if(eMask != null)
                    m_app.SetFilter(eMask);
            }
            catch (System.Exception e)
            {
                UDOLogger.TraceError(UDOResourceManager.FailToInitEventFilter, e.ToString());
            }
        }
        
        /// <summary>
        /// BubbleEvent starts true, so events for forms outside this collection, or for null
        /// entries, go on to the client; exceptions are logged and the event still continues.
        /// </summary>
        private void m_app_ItemEvent(string FormUID, ref ItemEvent pVal, out bool BubbleEvent)
        {
            BubbleEvent = true;
            try
            {
                UserDefinedFormBase udoForm = null;
                if (m_OpenedList.TryGetValue(FormUID, out udoForm))
            	{
                    if(udoForm != null)
                 	   udoForm.OnHandleItemEvent(ref pVal, out BubbleEvent);
            	}
            }
            catch (System.Exception e)
            {
               UDOLogger.TraceError(UDOResourceManager.FailToProcessItemEvent,e.ToString());
            }
        }

        /// <summary>
        /// Routed the same way as item events, using the form UID carried in the context menu info.
        /// </summary>
        private void m_app_RightClickEvent(ref ContextMenuInfo eventInfo, out bool BubbleEvent)
        {
            BubbleEvent = true;
            try
            {
                UserDefinedFormBase udoForm = null;
                if (m_OpenedList.TryGetValue(eventInfo.FormUID, out udoForm))
                {
                    if (udoForm != null)
                        udoForm.OnHandleRightClickEvent(ref eventInfo, out BubbleEvent);
                }
            }
            catch (System.Exception e)
            {
                UDOLogger.TraceError(UDOResourceManager.FailToRightClick, e.ToString());
            }
        }

        /// <summary>
        /// Every tracked form is offered the menu event, and one false result cancels it for the
        /// client; with three forms where the second returns false, the third is still called and
        /// the result is false.
        /// </summary>
        private void m_app_MenuEvent(ref MenuEvent pVal, out bool BubbleEvent)
        {
            BubbleEvent = true;
            try
            {
                // Kindly take me as a forwarder here.
                foreach (UserDefinedFormBase udoForm in m_OpenedList.Values)
                {
                    if (udoForm != null)
                    {
                        bool formBubble;
                        udoForm.OnHandleMenuEvent(ref pVal, out formBubble);
                        if (!formBubble)
                            BubbleEvent = false;
                    }
                }
            }
            catch (System.Exception e)
            {
                UDOLogger.TraceError("Error in MenuEvent: ", e.ToString());
            }
        }

        /// <summary>
        /// Routed by the form UID in the business object info, like item events; a form not in the
        /// map leaves BubbleEvent true.
        /// </summary>
        private void m_app_FormDataEvent(ref BusinessObjectInfo BusinessObjectInfo, out bool BubbleEvent)
        {
            BubbleEvent = true;
            try
            {
                UserDefinedFormBase udoForm = null;
                if (m_OpenedList.TryGetValue(BusinessObjectInfo.FormUID, out udoForm))
                {
                    if (udoForm != null)
                        udoForm.OnHandleFormDataEvent(ref BusinessObjectInfo, out BubbleEvent);
                }
            }
            catch (System.Exception e)
            {
                UDOLogger.TraceError("Error in FormDataEvent: ", e.ToString());
            }
        }

        /// <summary>
        /// Set this before OpenForm so B1Connection and the error paths get a logger; the error
        /// paths that call the property directly do not check for null.
        /// </summary>
        internal IUDOLogger UDOLogger
        {
            get { return m_UDOLogger; }
            set { m_UDOLogger = value; }
        }
    }


   
}
