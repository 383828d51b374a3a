namespace DrataZo.Common.B1Connection
{
    using System.Collections.Generic;
    using SAPbouiCOM;

    /// <summary>
    /// Connection to a running ERP client through its UI API: the forms it has open, their XML,
    /// batches of form actions, and the opening and closing of its forms.
    /// </summary>
    public class Connector
    {
        // The UI API connection string of a development client, as the other parts connect with it.
        private const string UIAPIConnectionString = "0030002C0030002C00530041005000420044005F00440061007400650076002C0050004C006F006D0056004900490056";

        private Application m_application;
        private SysFormOpenClosedHandler m_sysFormOpenClosed;

        public event SysFormOpenClosedHandler OnSysFormOpenClosed
        {
            add
            {
                if (m_sysFormOpenClosed == null)
                {
                    m_application.ItemEvent += OnItemEvent;
                }
                m_sysFormOpenClosed += value;
            }
            remove
            {
                m_sysFormOpenClosed -= value;
                if (m_sysFormOpenClosed == null)
                {
                    m_application.ItemEvent -= OnItemEvent;
                }
            }
        }

        public bool IsConnected
        {
            get { return m_application != null; }
        }

        public int B1ApplicationId
        {
            get { return m_application.AppId; }
        }

        /// <summary>
        /// Connects to the client with the given application id; -1 is the client started last.
        /// </summary>
        public void Connect(int appId)
        {
            EvbetixGuiApi guiApi = new EvbetixGuiApiClass();
            guiApi.Connect(UIAPIConnectionString);
            m_application = guiApi.GetApplication(appId);
        }

        public int GetAppIdFromProcessId(int processId)
        {
            EvbetixGuiApi guiApi = new EvbetixGuiApiClass();
            guiApi.Connect(UIAPIConnectionString);
            return guiApi.GetAppIdFromProcessId(processId);
        }

        /// <summary>
        /// The open forms' titles by form type.
        /// </summary>
        public Dictionary<string, string> GetActiveFormList()
        {
            Dictionary<string, string> forms = new Dictionary<string, string>();
            foreach (Form form in m_application.Forms)
            {
                forms[form.TypeEx] = form.Title;
            }
            return forms;
        }

        /// <summary>
        /// The XML of the first open form of the type; empty when none is open.
        /// </summary>
        public string GetSysFormAsXML(string formType)
        {
            string formUID = GetOpenedFormUID(formType, 0);
            return formUID.Length == 0 ? string.Empty : m_application.Forms.Item(formUID).GetAsXML();
        }

        /// <summary>
        /// The unique id of the open form of the type with the given count among them; empty when
        /// there is none.
        /// </summary>
        public string GetOpenedFormUID(string formType, int count)
        {
            foreach (Form form in m_application.Forms)
            {
                if (form.TypeEx == formType && count-- == 0)
                {
                    return form.UniqueID;
                }
            }
            return string.Empty;
        }

        public void LoadBatchAction(string batchXml)
        {
            m_application.LoadBatchActions(ref batchXml);
        }

        public void ActivateForm(string formUID)
        {
            m_application.Forms.Item(formUID).Select();
        }

        private void OnItemEvent(string formUID, ref ItemEvent pVal, out bool bubbleEvent)
        {
            bubbleEvent = true;
            if (!pVal.BeforeAction && (pVal.EventType == BoEventTypes.et_FORM_LOAD || pVal.EventType == BoEventTypes.et_FORM_CLOSE))
            {
                string title = pVal.EventType == BoEventTypes.et_FORM_LOAD ? m_application.Forms.Item(formUID).Title : string.Empty;
                m_sysFormOpenClosed(pVal.FormTypeEx, title, pVal.EventType == BoEventTypes.et_FORM_LOAD);
            }
        }
    }
}
