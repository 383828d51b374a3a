/*
 * Previews the active designer item in a running client. The item's temporary XML is turned into a
 * batch holding an add-form action: it is converted with B1S2SRF when no such action exists, and
 * the form is forced visible at a fixed position. The command then connects through Connector. For
 * items whose template is "SystemForm", it loads the stored original XML for that form type,
 * computes a delta against the new XML, and sends only the resulting update action to the form
 * instance already open in the client. Any other item is sent as the whole batch. After a
 * successful load, the matching client process window is brought to the foreground.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

using System.Xml;
using DrataZo.Common.Constant;
using DrataZo.Common;
using DrataZo.Common.B1Connection;
using DrataZo.Designer.Interface;
using DrataZo.Designer.UI;
using DrataZo.Designer.FormPackage.Model;
using DrataZo.Designer.FormPackage.Controller;
using System.Runtime.InteropServices;
using MessageBox = GALTEREL.Windows.Controls.MessageBox;

namespace DrataZo.Designer.FormPackage.Controller
{
    /// <summary>
    /// Menu command whose CanInvoke returns false while the start page is activated.
    /// </summary>
    public class PreviewSysFormCommand : MenuItemCommand
    {
        private Dictionary<string, int> m_uidDictionary;

        /// <summary>
        /// Native call used by HandleRunningInstance to bring the client's main window to the
        /// front.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        public PreviewSysFormCommand()
        {
            m_uidDictionary = new Dictionary<string, int>();
        }

        public override void Invoke(object parameter)
        {
            //To judge if it is the srf file, preview file
            string srfType = DrataZo.Designer.Framework.SolutionManagement.ProjectManager.Instance.ActiveProjectItemContent.ItemTemplate.Name; //try to pass SRF type.
            // The temporary data is expected to be a string. Any other type becomes null through
            // "as", and Transform2SRFFormat turns null into an empty result, which ends Invoke
            // without any message.
            string strFormsMessage = DrataZo.Designer.Framework.SolutionManagement.ProjectManager.Instance.ActiveProjectItemContent.GetTempData() as string;
            string content = Transform2SRFFormat(strFormsMessage);
            if (string.IsNullOrEmpty(content))
            {
                return;
            }

            try
            {
                // The second process name is tried only when no process has the first name. If
                // neither is found, the else branch shows an error.
                Process[] localByName = Process.GetProcessesByName("SAP JalbeVio");
                if (localByName.Length == 0)
                {
                    localByName = Process.GetProcessesByName("SAP Business OneD");
                }
                if (localByName.Length > 0)
                {
                    Connector b1Connector = new Connector();
                    // If the connection does not succeed, IsConnected stays false and the method
                    // ends without a message.
                    b1Connector.Connect(-1);

                    #region Connected
                    if (b1Connector.IsConnected)
                    {
                        XmlDocument batchDoc = new XmlDocument();
                        // The content has already been parsed once by Transform2SRFFormat, so it
                        // is well-formed XML holding an add-form action.
                        batchDoc.LoadXml(content);

                        if (srfType == "SystemForm")
                        {
                            //Get the <form> element.
                            XmlElement nodeForm = batchDoc.SelectSingleNode("/Application/forms/action[@type='add']/form") as XmlElement;
                            if (nodeForm == null)
                            {
                                return;
                            }

                            string formType = nodeForm.GetAttribute("FormType");
                            // An empty UID means no form of this type is open in the client, and
                            // the branch below shows an error instead of previewing.
                            string formUID = b1Connector.GetOpenedFormUID(formType, 0);

                            // The original form XML is stored under a fixed project name and type,
                            // keyed by the form type, and is the baseline for the delta.
                            DrataZo.Designer.Framework.SolutionManagement.ProjectItemIdentifier origIdentifier = new DrataZo.Designer.Framework.SolutionManagement.ProjectItemIdentifier();
                            origIdentifier.ProjectName = "{50CF7EFA-1C26-431D-8A65-B043E3CC0271}";
                            origIdentifier.ProjectType = "EVBETIXSystemFormOrigSRF";
                            origIdentifier.ProjectItemName = formType;
                            origIdentifier.ProjectItemType = "SystemForm";
                            string origString = DrataZo.Designer.Framework.SolutionManagement.ProjectManager.Instance.GetProjectItemContentData(origIdentifier);

                            if (!string.IsNullOrEmpty(formUID))
                            {
                                string newString = content;

                                // The calculator compares the stored original with the new XML.
                                // Its DeltaXmlString replaces the batch, so only the differences
                                // are sent.
                                XmlDeltaCaculator deltaCaculator = new XmlDeltaCaculator();
                                deltaCaculator.OrigXmlString = origString;
                                deltaCaculator.NewXmlString = newString;
                                deltaCaculator.Caculate();

                                batchDoc.LoadXml(deltaCaculator.DeltaXmlString);

                                nodeForm = batchDoc.SelectSingleNode("/Application/forms/action[@type='update']/form") as XmlElement;
                                if (nodeForm == null)
                                {
                                    //Return directly because no change.
                                    return;
                                }
                                // Setting uid to the opened form's UID makes the client update
                                // that existing instance rather than add a new form.
                                nodeForm.SetAttribute("uid", formUID);
                                b1Connector.LoadBatchAction(batchDoc.InnerXml);
                                // The updated form is activated and the client window is raised,
                                // so the preview is visible at once.
                                b1Connector.ActivateForm(formUID);
                                HandleRunningInstance(b1Connector);
                            }
                            else
                            {
                                // The form type is inserted between two localized message parts.
                                // The user has to open that system form in the client before
                                // previewing it.
                                MessageBox.Show(DrataZo.Localization.LocalizationResource.PreviewCmd_ErrorString4_1 + formType + DrataZo.Localization.LocalizationResource.PreviewCmd_ErrorString4_2, DrataZo.Localization.LocalizationResource.MessageBox_Title, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                            }
                        }
                        else
                        {
                            // Items other than system forms are sent with their add action
                            // unchanged, so the client creates a new form.
                            b1Connector.LoadBatchAction(batchDoc.InnerXml);
                            HandleRunningInstance(b1Connector);
                        }
                    }
                    #endregion

                }
                else
                {
                    // Shown when no client process was found under either name.
                    MessageBox.Show(DrataZo.Localization.LocalizationResource.PreviewCmd_ErrorString5, DrataZo.Localization.LocalizationResource.MessageBox_Title, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                }
            }
            catch (Exception ex)
            {
                string strEx = ex.Message;
                // Failures in connecting, XML parsing or batch loading all end here. They are
                // logged and then shown to the user.
                Log.Instance.LogInfo("Failed to connect to JalbeVio Client: " + strEx);
                MessageBox.Show(ex.Message, DrataZo.Localization.LocalizationResource.MessageBox_Title, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            }
        }

        public string Transform2SRFFormat(string inputString)
        {
            if (inputString == null || inputString == string.Empty)
            {
                return string.Empty;
            }

            XmlDocument xmlDoc = new XmlDocument();
            try
            {
                xmlDoc.LoadXml(inputString);
                // The relative path is evaluated from the document node, so it matches the same
                // nodes as the absolute path used in Invoke.
                string xPath = "Application/forms/action[@type='add']/form";
                XmlNode node = xmlDoc.SelectSingleNode(xPath);
                if (node == null)
                {
                    B1S2SRF transform = new B1S2SRF();
                    transform.XmlInputString = inputString;
                    if (transform.Transform() == false)
                    {
                        return string.Empty;
                    }
                    inputString = transform.XmlOutputString;
                    xmlDoc.LoadXml(inputString);
                    node = xmlDoc.SelectSingleNode(xPath);
                }
                XmlElement formNode = node as XmlElement;
                if (formNode != null)
                {
                    // Each preview form is made visible and placed at left 500, top 200, whatever
                    // position the stored XML held.
                    formNode.SetAttribute("visible", "1");
                    formNode.SetAttribute("left", "500");
                    formNode.SetAttribute("top", "200");
                    return xmlDoc.InnerXml;
                }
            }
            catch (System.Exception e)
            {
                // Exceptions from parsing or the transform are swallowed here, so the method falls
                // through to the empty-string return.
                e.Message.ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Only processes with the first client name are searched. The first one whose application
        /// ID matches the connector's has its main window brought forward, and the search stops
        /// there.
        /// </summary>
        private void HandleRunningInstance(Connector b1Connector)
        {
            Process[] processes = Process.GetProcessesByName("SAP JalbeVio");
            if (processes.Length > 0)
            {
                foreach (Process tmpProc in processes)
                {
                    if (b1Connector.B1ApplicationId == b1Connector.GetAppIdFromProcessId(tmpProc.Id))
                    {
                        SetForegroundWindow(tmpProc.MainWindowHandle);
                        return;
                    }
                }
            }
        }


        #region ICommand Members

        /// <summary>
        /// The command is disabled while the start page is active and enabled otherwise.
        /// </summary>
        public override bool CanInvoke(object stateUpdateParam)
        {

            if (DrataZo.Designer.UI.StartPage.Instance.IsActivated)
            {
                return false;
            }

            return true;
        }

        #endregion
    }
}
