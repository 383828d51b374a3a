/*
 * Loads and shows a script-editor user form from ScriptEditor.srf and registers itself as the
 * ScriptEditor proxy when constructed. Each OpenForm call picks the next form UID, writes it into
 * the srf XML's form uid attribute, and loads the XML through the UI API only if no form with that
 * UID already exists.
 */
using System;
using System.Xml;
using System.IO;
using SAPbouiCOM;
using SAPbobsCOM;

namespace AlteNix.Proxy
{
    class ScriptEditorFormProxy : FormProxy
    {
        #region Constructors
        public ScriptEditorFormProxy()
        {
            SelfReg(this);
        }

        #endregion

        public override void OpenForm()
        {
            // m_uniqueID is always "ScriptEditor" plus a number, and Substring(12) takes the
            // number. For example, "ScriptEditor0" gives "0", so the first call opens
            // "ScriptEditor1" and the next "ScriptEditor2".
            string lastUid = m_uniqueID.Substring(12);
            int newIndex;
            if(!string.IsNullOrEmpty(lastUid))
            {
                newIndex = int.Parse(lastUid)+1;
                m_uniqueID = "ScriptEditor" + newIndex.ToString();
            }


            XmlDocument srfDocument = new XmlDocument();
            using (FileStream srfString = new FileStream(m_exePath + @"\Proxys\" + "ScriptEditor.srf",
                   FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                srfDocument.Load(srfString);
            }
            XmlNode formNode = srfDocument.SelectSingleNode("Application/forms/action/form/@uid");
            formNode.Value = m_uniqueID;
            m_srf = srfDocument.InnerXml;

            try
            {
                // When no form has this UID, Forms.Item throws, and the catch creates the form
                // from the patched srf before fetching it again.
                m_b1Form = Application.Forms.Item(m_uniqueID);
            }
            catch (Exception)
            {
                Application.LoadBatchActions(ref m_srf);
                m_b1Form = Application.Forms.Item(m_uniqueID);
            }
            m_b1Form.AutoManaged = true;
            m_b1Form.Mode = BoFormMode.fm_OK_MODE;
            m_b1Form.Visible = true;
        }
        protected override void OnItemEvent(string FormUID, ref ItemEvent pVal, out bool BubbleEvent)
        {
            BubbleEvent = true;
            base.OnItemEvent(FormUID, ref pVal, out BubbleEvent);
        }

        public override bool IsUserForm
        {
            get { return true; }
        }

        public override string FormType
        {
            get { return "ScriptEditor"; }
        } 

        static string m_uniqueID = "ScriptEditor0";
    }
}
