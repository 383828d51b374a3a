/*
 * Turns a pipe message into an added system form and reports where that form lives. A caller first
 * subscribes a handler to the shared NamedPipeForB1 instance, and b1Pipe_OnB1PipeMessage later
 * parses the message XML into a form type and an application ID. It then asks AddSystemFormCommand
 * to add that form and reads back the form's file path and title, which the returned
 * B1SysFormHandling exposes through read-only properties.
 */
using System;
using DrataZo.Common.B1Connection;
using DrataZo.Designer.UI;
using System.Xml;
using System.Windows.Forms;

namespace DrataZo.Designer.B1SysForm
{
    public class B1SysForm
    {
        /// <summary>
        /// Adds the handler to the shared pipe instance's event; calling this twice with the same
        /// handler subscribes it twice.
        /// </summary>
        public static void BeginPipeListeningB1(B1PipeMessageHandler evntHandler)
        {
            NamedPipeForB1 b1Pipe = NamedPipeForB1.Instance;
            b1Pipe.OnB1PipeMessage += evntHandler;
        }

        /***
         * B1传递换来的XML解析及SAP内部添加系统窗体功能
         * */
        public static B1SysFormHandling b1Pipe_OnB1PipeMessage(string strMsg, bool bLoadSysForm = true)
        {
            // A new handler object per message, so each call returns the results of its own
            // message only.
            B1SysFormHandling b1SysFormHandling = new B1SysFormHandling();
            b1SysFormHandling.OnB1PipeMessage(strMsg, bLoadSysForm);
            return b1SysFormHandling;
        }
    }

    public class B1SysFormHandling
    {
        const string EditSysFormInfTag = "EditSysFormInf";
        const string FormTypeExTag = "FormTypeEx";
        const string AppIDTag = "AppID";

        private string m_SysFormTypeEx;
        private string m_AppID;
        private string m_SysFormFilePath;
        private string m_SysFormTitle;

        public string SysFormTypeEx
        {
            get
            {
                return m_SysFormTypeEx;
            }
        }
        
        public string SysFormFilePath
        {
            get
            {
                return m_SysFormFilePath;
            }
        }

        public string SysFormTitle
        {
            get
            {
                return m_SysFormTitle;
            }
        }

        /// <summary>
        /// Parsing must come first, because AddB1SysForm uses the two fields that ParseB1Message
        /// fills.
        /// </summary>
        public void OnB1PipeMessage(string sMessage, bool bLoadSysForm)
        {
            ParseB1Message(sMessage);
            AddB1SysForm(bLoadSysForm);
        }
        private void ParseB1Message(string sMsg)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // Clearing the resolver keeps LoadXml from fetching external resources such as DTDs
            // referenced by the message.
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(sMsg);
            // Only the first EditSysFormInf element is read; if there is none the indexer yields
            // null and the next line throws NullReferenceException, as it also does when
            // FormTypeEx or AppID is missing.
            XmlNode EditSysFormInfNode = xmlDoc.GetElementsByTagName(EditSysFormInfTag)[0];
            
            m_SysFormTypeEx = EditSysFormInfNode.SelectSingleNode(FormTypeExTag).InnerText;
            m_AppID = EditSysFormInfNode.SelectSingleNode(AppIDTag).InnerText;
        }

        private void AddB1SysForm(bool bLoadSysForm)
        {
            AddSystemFormCommand addSysFormCommand = new AddSystemFormCommand();
            // AppID must be numeric text, e.g. "12" becomes 12; Convert.ToInt32 throws
            // FormatException otherwise.
            FormIDAppIDStuctParam param = new FormIDAppIDStuctParam(m_SysFormTypeEx, Convert.ToInt32(m_AppID), bLoadSysForm);
            addSysFormCommand.Invoke(param);

            // Path and title are looked up after Invoke, from the form type alone.
            m_SysFormFilePath = AddSystemFormCommand.GetSysFormFilePath(m_SysFormTypeEx);
            m_SysFormTitle = AddSystemFormCommand.GetFormTitleFromXMLFile(m_SysFormFilePath);
        }
    }
}
