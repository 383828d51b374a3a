/*
 * Runs a settings form where the user picks the script editor and the browser used for debugging,
 * and keeps that choice in an XML file at IEPMain.SettingConfigPath. The constructor registers the
 * proxy, then SettingInit looks up each candidate executable under the registry's App Paths key,
 * fills SoftWarePath and default choices, and loads or recreates the XML file. OpenForm builds the
 * form from a translated SRF definition, binds option buttons and path fields to user data
 * sources, disables options whose executable was not found and preselects the stored choice.
 * OnItemEvent toggles the custom-path fields, opens a file dialog for the browse buttons, and on
 * OK in update mode validates the selection and writes it back to the XML file. The integer values
 * of the two nested enums double as form item UIDs and data source names, and their member names
 * are what is stored and looked up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SAPbouiCOM;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using AlteNix.TranslationResource;

namespace AlteNix.Proxy
{
    class ScriptSettingFormProxy:FormProxy
    {
        /// <summary>
        /// Settings are read here, before OpenForm runs, so that OpenForm can preselect the stored
        /// choice and disable options with no executable.
        /// </summary>
        public ScriptSettingFormProxy()
        {
            SelfReg(this);
            SettingInit();
        }

        /// <summary>
        /// OpenForm looks the form up by this UID both before and after loading the batch XML, so
        /// the form built from the SRF must carry it; FormType returns the same text.
        /// </summary>
        private static string m_uniqueID = "ScriptSetForm";
        /// <summary>
        /// These two constants are compared against the pressed item UID in OnItemEvent; each
        /// browse button fills the path field beside it.
        /// </summary>
        private const int m_chooseBrowserButtonID = 27;
        private const int m_chooseEditorButtonID = 25;
        /// <summary>
        /// Item made visible and focused when a non-custom option is chosen, so the focus is not
        /// left on the path field that is disabled right after.
        /// </summary>
        private const string m_invisibleEditorTextID = "16";

        private UserDataSource oUsrDS = null;
        private EditText oEditText = null;
        /// <summary>
        /// Settings XML with one Settings root holding an Editor and a Debugger element, each with
        /// type and path attributes.
        /// </summary>
        private string DocPath = IEPMain.SettingConfigPath;
        private Folder m_folder1 = null;
        private Folder m_folder2 = null;
        private OptionBtn optBtn = null;
        private Item m_otherEditorEditItem = null;
        private Item m_otherBrowserEditItem = null;
        private Item m_otherEditorButtonItem = null;
        private Item m_otherBrowserButtonItem = null;
        /// <summary>
        /// Keys are enum values as strings (the option UIDs), values are executable paths or empty;
        /// for example "3" maps to the system directory plus \notepad.exe and "1000006" maps to "".
        /// Filled once by SettingInit and read by OpenForm.
        /// </summary>
        private Dictionary<string, string> SoftWarePath = new Dictionary<string, string>();

        /// <summary>
        /// Type holds an enum member name and ExePath the matching executable; set to defaults in
        /// SettingInit, replaced by the file contents, and updated again on OK.
        /// </summary>
        private string EditorSetting = null;
        private string DebuggerSetting = null;
        private string EditorExePath = null;
        private string DebuggerExePath = null;

        /// <summary>
        /// Builds SoftWarePath and default choices first, because those defaults are what gets
        /// written if the settings file cannot be loaded.
        /// </summary>
        private void SettingInit()//Init documentation
        {            
            foreach (int getEditorOpt in Enum.GetValues(typeof(EditorOptBtnList)))
            {
                string path = string.Empty;
                // The custom editor option never gets a registry lookup; its path only comes from
                // the user.
                if (1000006 == getEditorOpt)
                {
                    SoftWarePath.Add(getEditorOpt.ToString(), "");
                    continue;
                }
                // Notepad is built from the system directory rather than the registry and is
                // always the default editor.
                if (3 == getEditorOpt)
                {
                    SoftWarePath.Add(getEditorOpt.ToString(), Environment.SystemDirectory + "\\notepad.exe");
                    EditorSetting = "notepad";
                    EditorExePath = Environment.SystemDirectory + "\\notepad.exe";
                    continue; 
                }
                // Looks up the enum name as an exe, for example eclipse becomes App
                // Paths\eclipse.exe; an unfound program stores an empty path.
                GetSoftwarePath(Enum.GetName(typeof(EditorOptBtnList), getEditorOpt), out path);
                SoftWarePath.Add(getEditorOpt.ToString(), path);
            }
            // Enum.GetValues returns values sorted by magnitude, so the order here is 19
            // (skipped), 24 (chrome), then 1000001 (firefox).
            foreach (int getDebuggerOpt in Enum.GetValues(typeof(DebuggerOptBtnList)))
            {
                string path = string.Empty;
                if (19 == getDebuggerOpt)
                {
                    SoftWarePath.Add(getDebuggerOpt.ToString(), "");
                    continue;
                }
                GetSoftwarePath(Enum.GetName(typeof(DebuggerOptBtnList), getDebuggerOpt), out path);
                SoftWarePath.Add(getDebuggerOpt.ToString(), path);
                // Only the first browser with a found path becomes the default, so chrome wins
                // over firefox when both exist; if neither is found DebuggerSetting and
                // DebuggerExePath stay null.
                if (!string.IsNullOrEmpty(path)&&string.IsNullOrEmpty(DebuggerExePath))
                {
                    DebuggerSetting = Enum.GetName(typeof(DebuggerOptBtnList), getDebuggerOpt);
                    DebuggerExePath =path;
                }
            }
            XmlDocument doc = new XmlDocument();
            try
            {
                using (FileStream inFile = new FileStream(DocPath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    doc.Load(inFile);
                }
            }
            catch
            {
                if (System.IO.File.Exists(DocPath))
                {
                    System.IO.File.Delete(DocPath);
                }
                using (FileStream inFile = new FileStream(DocPath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
                using (XmlTextWriter write = new XmlTextWriter(inFile, Encoding.Unicode))
                {
                    write.WriteStartDocument();
                    write.WriteStartElement("Settings");
                    write.WriteStartElement("Editor");
                    write.WriteAttributeString("type", EditorSetting);
                    write.WriteAttributeString("path", EditorExePath);                    
                    write.WriteEndElement();
                    write.WriteStartElement("Debugger");
                    write.WriteAttributeString("type", DebuggerSetting);
                    write.WriteAttributeString("path", DebuggerExePath);                    
                    write.WriteEndElement();
                    write.WriteEndElement();
                    write.WriteEndDocument();
                }
                using (FileStream inFile = new FileStream(DocPath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    doc.Load(inFile);
                }
            }
            // Values from the file replace the defaults; the first Editor and first Debugger
            // element are used.
            XmlNode root = doc.DocumentElement;
            XmlNodeList Lists = doc.GetElementsByTagName("Editor");
            EditorSetting = Lists[0].Attributes["type"].Value;
            EditorExePath = Lists[0].Attributes["path"].Value;
            Lists = doc.GetElementsByTagName("Debugger");
            DebuggerSetting = Lists[0].Attributes["type"].Value;
            DebuggerExePath = Lists[0].Attributes["path"].Value;
        }

        /// <summary>
        /// Reads the default (unnamed) value of HKLM\...\App Paths\&lt;softName&gt;.exe. Returns
        /// true only when that value is a plain string and non-empty; a missing subkey returns
        /// false with path empty, and any exception is logged and yields false. Other value kinds
        /// such as expandable strings leave path empty.
        /// </summary>
        private bool GetSoftwarePath(string softName, out string path)
        {
            bool ret = false;
            path = string.Empty;
            string name = "";
            Object result = null;
            Microsoft.Win32.RegistryKey key = null;
            Microsoft.Win32.RegistryValueKind vKind;
            Microsoft.Win32.RegistryKey regKeyPath =null;
            //HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths            
            try
            {
                key = Microsoft.Win32.Registry.LocalMachine;
                regKeyPath = key.OpenSubKey
                ("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\" + softName.ToString()+".exe", false);
                if (regKeyPath == null)
                    return false;
                result = regKeyPath.GetValue(name);
                vKind = regKeyPath.GetValueKind(name);
                if (vKind == Microsoft.Win32.RegistryValueKind.String)
                {
                    path = result.ToString();
                }
               if (path != string.Empty)
               {
                   ret = true;
               }
            }
            catch (Exception ex)
            {
                Util.Log.Instance.LogInfo(ex.Message);
            }
            finally
            {
                if (key != null)
                {
                    key.Close();
                    key = null;
                }
                if (regKeyPath != null)
                {
                    regKeyPath.Close();
                    regKeyPath = null;
                }                
            }

            return ret;
         
        }
        /// <summary>
        /// find the file that you need pick up
        /// </summary>
        /// <param name="obj"></param>
        private void Findfile(object obj)
        {
            GetPathBrowser(obj);        
        }

        /// <summary>
        /// The client process supplies the owner window for the dialog; with no such process the
        /// method returns without showing anything. The input is an item UID that is also the name
        /// of its bound user data source, so both are set to the first selected file.
        /// </summary>
        private void GetPathBrowser(object inPut)
        {
            try
            {
                System.Diagnostics.Process proc = Util.EVBETIXClientProcess.Instance().CurrentClientProcess;
                if (proc == null)
                {
                    return;
                }
                // Filter limits the dialog to .exe files; no starting directory is given.
                string f = " (*.exe)|*.exe";
                string destDir = "";
                string[] result = Util.OpenFileDialog.Show(EVBETIXScriptTranslationInfo.OpenFileDialogTitle, destDir, f, false, false, proc.MainWindowHandle);
                if (null != result)
                {
                    string control = inPut as string;
                    ((EditText)m_b1Form.Items.Item(control).Specific).Value = result[0];
                    m_b1Form.DataSources.UserDataSources.Item(control).Value = result[0];
                }                
            }
            catch (Exception ex)
            {
                Util.Log.Instance.LogInfo(ex.Message);
            }
        }

        /// <summary>
        /// Values are the option button UIDs on the editor tab; names are what is stored as the
        /// Editor type and used as the registry exe name.
        /// </summary>
        enum EditorOptBtnList
        {
            notepad =3,
            eclipse = 1000004,
            otherEditor = 1000006
           
        };
        /// <summary>
        /// Values are the option button UIDs on the debugger tab; names are stored as the Debugger
        /// type and used for the registry lookup.
        /// </summary>
        enum DebuggerOptBtnList
        {
            chrome = 24,
            firefox = 1000001,
            otherBrowser= 19
        };

        public override void OpenForm()
        {
           
                // The SRF definition is read from the Proxys folder under m_exePath once and
                // cached in m_srf for later openings.
                if (null == m_srf)
                {
                    XmlDocument srf = new XmlDocument();
                    using (FileStream inFile = new FileStream(m_exePath + "\\Proxys\\AlteNixSetting.srf", FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        srf.Load(inFile);
                    }
                    m_srf = srf.InnerXml;
                }
                try
                {
                    // If the form is already open this lookup succeeds and the form is just shown
                    // again; otherwise the exception leads to building it.
                    m_b1Form = Application.Forms.Item(m_uniqueID);
                    m_b1Form.AutoManaged = false;
                    m_b1Form.Visible = true;

                }
                catch
                {
                    // Captions are replaced with translated text before the batch XML creates the
                    // form.
                    string str = FormTranslation(m_srf);
                    Application.LoadBatchActions(ref str);
                    m_b1Form = Application.Forms.Item(m_uniqueID);
                    try
                    {
                        // AutoPaneSelection lets each tab switch the form to its own pane when
                        // selected.
                        m_folder1 = (Folder)m_b1Form.Items.Item("1000002").Specific;
                        m_folder1.AutoPaneSelection = true;
                        m_folder2 = (Folder)m_b1Form.Items.Item("13").Specific;
                        m_folder2.AutoPaneSelection = true;
                        // Each custom-path field gets a user data source named after its own UID,
                        // so GetPathBrowser can address field and data source with one string.
                        oUsrDS = m_b1Form.DataSources.UserDataSources.Add("1000007", BoDataType.dt_SHORT_TEXT, 100);
                        m_otherEditorEditItem = m_b1Form.Items.Item("1000007");
                        m_otherEditorButtonItem = m_b1Form.Items.Item("25");

                        oEditText = (EditText)m_otherEditorEditItem.Specific;
                        oEditText.DataBind.SetBound(true, "", "1000007");

                        oUsrDS = m_b1Form.DataSources.UserDataSources.Add("26", BoDataType.dt_SHORT_TEXT, 100);
                        m_otherBrowserEditItem = m_b1Form.Items.Item("26");
                        m_otherBrowserButtonItem = m_b1Form.Items.Item("27");
                        oEditText = (EditText)m_otherBrowserEditItem.Specific;
                        oEditText.DataBind.SetBound(true, "", "26");
                        // Custom-path fields start disabled and are enabled below only when the
                        // stored choice is the custom option.
                        m_otherEditorEditItem.Enabled = false;
                        m_otherEditorButtonItem.Enabled = false;
                        m_otherBrowserEditItem.Enabled = false;
                        m_otherBrowserButtonItem.Enabled = false;
                        foreach (int getEditorOpt in Enum.GetValues(typeof(EditorOptBtnList)))
                        {
                            // Each option button is bound to its own data source whose value is
                            // the enum name; buttons other than 3 join the group led by button 3,
                            // so only one editor can be selected.
                            oUsrDS = m_b1Form.DataSources.UserDataSources.Add(getEditorOpt.ToString(), BoDataType.dt_SHORT_TEXT, 20);
                            oUsrDS.Value = Enum.GetName(typeof(EditorOptBtnList), getEditorOpt);

                            optBtn = (OptionBtn)m_b1Form.Items.Item(getEditorOpt.ToString()).Specific;
                            if (3 != getEditorOpt)
                            {
                                optBtn.GroupWith("3");
                            }

                            optBtn.DataBind.SetBound(true, "", getEditorOpt.ToString());
                            // The custom option stays enabled whatever the registry holds.
                            if (1000006 == getEditorOpt)
                            {
                                continue;
                            }
                            string strPath = string.Empty;
                            SoftWarePath.TryGetValue(getEditorOpt.ToString(), out strPath);
                            // An option is disabled when no executable was found; notepad's entry
                            // is never empty, so it is never disabled here.
                            if (string.Empty == strPath)
                            {
                                m_b1Form.Items.Item(getEditorOpt.ToString()).Enabled = false;
                            }
                        }
                        foreach (int getDebuggerOpt in Enum.GetValues(typeof(DebuggerOptBtnList)))
                        {
                            oUsrDS = m_b1Form.DataSources.UserDataSources.Add(getDebuggerOpt.ToString(), BoDataType.dt_SHORT_TEXT, 20);
                            oUsrDS.Value = Enum.GetName(typeof(DebuggerOptBtnList), getDebuggerOpt);

                            optBtn = (OptionBtn)m_b1Form.Items.Item(getDebuggerOpt.ToString()).Specific;
                            // Browser buttons are grouped under button 24, the same way editor
                            // buttons are grouped under 3.
                            if (24 != getDebuggerOpt)
                            {
                                optBtn.GroupWith("24");
                            }

                            optBtn.DataBind.SetBound(true, "", getDebuggerOpt.ToString());
                            if (19 == getDebuggerOpt)
                            {
                                continue;
                            }
                            string strPath = string.Empty;
                            SoftWarePath.TryGetValue(getDebuggerOpt.ToString(), out strPath);
                            if (string.Empty == strPath)
                            {
                                m_b1Form.Items.Item(getDebuggerOpt.ToString()).Enabled = false;
                            }
                        }
                        // Each tab is selected before its option buttons are set, and the first
                        // tab is selected again at the end so the form opens on the editor tab.
                        m_folder1.Select();
                        
                        foreach (int getEditorOpt in Enum.GetValues(typeof(EditorOptBtnList)))
                        {
                            // The stored type is matched by enum name; a type matching no member,
                            // such as a null debugger type when no browser was found, leaves no
                            // button selected.
                            if (Enum.GetName(typeof(EditorOptBtnList), getEditorOpt) == EditorSetting)
                            {
                                ((OptionBtn)m_b1Form.Items.Item(getEditorOpt.ToString()).Specific).Selected = true;
                                // For the custom editor the stored path is shown and its field and
                                // browse button are enabled.
                                if (getEditorOpt == 1000006)
                                {
                                    ((EditText)m_otherEditorEditItem.Specific).String = EditorExePath;
                                    m_otherEditorEditItem.Enabled = true;
                                    m_otherEditorButtonItem.Enabled = true;

                                }
                                break;
                            }


                        }

                        m_folder2.Select();
                        foreach (int getDebuggerOpt in Enum.GetValues(typeof(DebuggerOptBtnList)))
                        {
                            if (Enum.GetName(typeof(DebuggerOptBtnList), getDebuggerOpt) == DebuggerSetting)
                            {
                                ((OptionBtn)m_b1Form.Items.Item(getDebuggerOpt.ToString()).Specific).Selected = true;
                                // This check compares the stored name rather than the UID, unlike
                                // the editor loop above.
                                if ("otherBrowser" == DebuggerSetting)
                                {
                                    ((EditText)m_otherBrowserEditItem.Specific).String = DebuggerExePath;
                                    m_otherBrowserEditItem.Enabled = true;
                                    m_otherBrowserButtonItem.Enabled = true;
                                }
                                break;
                            }
                        }
                        m_folder1.Select();
                    }
                    catch(Exception e)
                    {
                        // Setup errors are logged only, and the form is still shown below.
                        Util.Log.Instance.LogInfo(e.Message);
                    }
 
                    m_b1Form.AutoManaged = false;
                    // Starting in OK mode means a user change moves the form to update mode, which
                    // the save branch in OnItemEvent requires.
                    m_b1Form.Mode = BoFormMode.fm_OK_MODE;
                    m_b1Form.Visible = true;
  
                }
            



        }

        /// <summary>
        /// Parses the SRF XML and replaces the form title, the captions of items 3, 1000002, 13,
        /// 1000006 and 19, and the descriptions of the browse buttons 25 and 27 with translated
        /// text. Each XPath must match a node, or SelectSingleNode returns null and the assignment
        /// throws.
        /// </summary>
        public string FormTranslation(string str)
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.LoadXml(str);
            xDoc.SelectSingleNode("Application/forms/action/form/@title").Value = EVBETIXScriptTranslationInfo.ScritpSettingFormTitle;
            xDoc.SelectSingleNode("Application/forms/action/form/items/action/item[@uid='3']/specific/@caption").Value = EVBETIXScriptTranslationInfo.NotepadOptionCaption;
            xDoc.SelectSingleNode("Application/forms/action/form/items/action/item[@uid='1000002']/specific/@caption").Value = EVBETIXScriptTranslationInfo.ScriptNameColunmCaption;
            xDoc.SelectSingleNode("Application/forms/action/form/items/action/item[@uid='13']/specific/@caption").Value = EVBETIXScriptTranslationInfo.DebuggerTabCaption;
            xDoc.SelectSingleNode("Application/forms/action/form/items/action/item[@uid='1000006']/specific/@caption").Value = EVBETIXScriptTranslationInfo.OtherEditorOptionCaption;
            xDoc.SelectSingleNode("Application/forms/action/form/items/action/item[@uid='19']/specific/@caption").Value = EVBETIXScriptTranslationInfo.OtherBrowserOptionCaption;
            xDoc.SelectSingleNode("Application/forms/action/form/items/action/item[@uid='25']/@description").Value = EVBETIXScriptTranslationInfo.Browse;
            xDoc.SelectSingleNode("Application/forms/action/form/items/action/item[@uid='27']/@description").Value = EVBETIXScriptTranslationInfo.Browse;
            return xDoc.InnerXml;

        }
        
        protected override void OnItemEvent(string FormUID, ref ItemEvent pVal, out bool BubbleEvent)
        {
            BubbleEvent = true;
            // Only the before-action press is handled, so the UI changes happen before the
            // platform processes the click.
            if (pVal.BeforeAction && (pVal.EventType == BoEventTypes.et_ITEM_PRESSED))
            {
                int pushedBtnID;
                // Non-numeric UIDs are ignored; numeric ones not listed below fall to the default
                // case.
                if (int.TryParse(pVal.ItemUID, out pushedBtnID))
                {
					switch (pushedBtnID)
					{
						// Choosing notepad or eclipse moves focus to the hidden item and disables
						// the custom-editor field and button. Freeze is undone in finally so the
						// form is not left frozen if a step throws.
						case 3:
						case 1000004:
                            try
                            {
                                m_b1Form.Freeze(true);
                                m_b1Form.Items.Item(m_invisibleEditorTextID).Visible = true;
                                m_b1Form.ActiveItem = m_invisibleEditorTextID;
                                m_otherEditorEditItem.Enabled = false;
                                m_otherEditorButtonItem.Enabled = false;
                            }
                            finally
                            {
                                m_b1Form.Freeze(false);
                            }
                            break;
						case m_chooseEditorButtonID:
                            Findfile("1000007");
                            break;
                        case m_chooseBrowserButtonID:
                            Findfile("26");
							break;
                        // Choosing the custom editor enables its field and button and puts the
                        // cursor in the field.
                        case 1000006:
                            m_otherEditorEditItem.Enabled = true;
                            m_otherEditorButtonItem.Enabled = true;
                            m_b1Form.ActiveItem = m_otherEditorEditItem.UniqueID;
                            break;
                        case 19:
                            m_otherBrowserButtonItem.Enabled = true;
                            m_otherBrowserEditItem.Enabled = true;
                            m_b1Form.ActiveItem = m_otherBrowserEditItem.UniqueID;
                            break;
                        // Choosing chrome or firefox mirrors the editor case for the
                        // custom-browser field and button.
                        case 24:
                        case 1000001:
                            try
                            {
                                m_b1Form.Freeze(true);
                                m_b1Form.Items.Item(m_invisibleEditorTextID).Visible = true;
                                m_b1Form.ActiveItem = m_invisibleEditorTextID;
                                m_otherBrowserButtonItem.Enabled = false;
                                m_otherBrowserEditItem.Enabled = false;
                            }
                            finally
                            {
                                m_b1Form.Freeze(false);
                            }

                            break;
						default:
							break;
					}
                }
            }

            // Save runs only for item 1 while the form is in update mode, meaning the user changed
            // something.
            if (pVal.ItemUID == "1" && pVal.Before_Action && pVal.FormMode == (int)BoFormMode.fm_UPDATE_MODE)
            {
                // The first selected editor button decides the setting, and the loop stops there.
                foreach (int getEditorOpt in Enum.GetValues(typeof(EditorOptBtnList)))
                {
                    if (((OptionBtn)m_b1Form.Items.Item(getEditorOpt.ToString()).Specific).Selected)
                    {
                        switch (getEditorOpt)
                        {
                            case 3:
                                EditorSetting = Enum.GetName(typeof(EditorOptBtnList), (EditorOptBtnList)getEditorOpt);
                                // Notepad's path is rebuilt from the system directory rather than
                                // taken from the field.
                                EditorExePath = Environment.SystemDirectory + "\\notepad.exe";
                                break;
                            case 1000006:
                                EditorSetting = Enum.GetName(typeof(EditorOptBtnList), (EditorOptBtnList)getEditorOpt);
                                EditorExePath = ((EditText)m_b1Form.Items.Item("1000007").Specific).String;
                                // Only the part before the first '|' must exist; for
                                // "C:\ed\ed.exe|-n" only "C:\ed\ed.exe" is checked.
                                string[] exePath = EditorExePath.Split('|');
                                if (!System.IO.File.Exists(exePath[0]))
                                {
                                    Application.StatusBar.SetText(EVBETIXScriptTranslationInfo.EditorPathValidate, BoMessageTime.bmt_Medium, BoStatusBarMessageType.smt_Warning);
                                    // Cancelling the event keeps the form open with a warning, and
                                    // nothing is written to the file.
                                    BubbleEvent = false;
                                    return;
                                }

                                break;
                            default:
                                // Other editors take their path from the registry again; if the
                                // program is not found the saved path is empty.
                                EditorSetting = Enum.GetName(typeof(EditorOptBtnList), (EditorOptBtnList)getEditorOpt);
                                if
                                    (!GetSoftwarePath(Enum.GetName(typeof(EditorOptBtnList), (EditorOptBtnList)getEditorOpt), out EditorExePath))
                                {
                                }
                                break;
                        }
                        break;
                    }

                }
                
                foreach (int getDebuggerOpt in Enum.GetValues(typeof(DebuggerOptBtnList)))
                {
                    if (((OptionBtn)m_b1Form.Items.Item(getDebuggerOpt.ToString()).Specific).Selected)
                    {
                        switch (getDebuggerOpt)
                        {
                            case 19:
                                DebuggerSetting = Enum.GetName(typeof(DebuggerOptBtnList), (DebuggerOptBtnList)getDebuggerOpt);
                                DebuggerExePath = ((EditText)m_b1Form.Items.Item("26").Specific).String;
                                // The custom browser path is checked as a whole, with no '|'
                                // split.
                                if (!System.IO.File.Exists(DebuggerExePath))
                                {
                                    Application.StatusBar.SetText(EVBETIXScriptTranslationInfo.BrowserPathValidate, BoMessageTime.bmt_Medium, BoStatusBarMessageType.smt_Warning);
                                    BubbleEvent = false;
                                    return;
                                }
                                break;
                            default:
                                DebuggerSetting = Enum.GetName(typeof(DebuggerOptBtnList), (DebuggerOptBtnList)getDebuggerOpt);
                                if (!GetSoftwarePath(Enum.GetName(typeof(DebuggerOptBtnList), (DebuggerOptBtnList)getDebuggerOpt), out DebuggerExePath))
                                {
                                }
                                break;
                        }
                        break;
                    }

                }

                // The file is loaded again so only the Editor and Debugger attributes change; if
                // it cannot be loaded it is rebuilt from the values just chosen.
                XmlDocument doc = new XmlDocument();
                try
                {
                    using (FileStream inFile = new FileStream(DocPath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
                    {
                        doc.Load(inFile);
                    }
                }
                catch
                {
                    using (FileStream inFile = new FileStream(DocPath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
                    using (XmlTextWriter write = new XmlTextWriter(inFile, Encoding.Unicode))
                    {
                        write.WriteStartDocument();
                        write.WriteStartElement("Settings");
                        write.WriteStartElement("Editor");
                        write.WriteAttributeString("type", EditorSetting);
                        write.WriteAttributeString("path", EditorExePath);                        
                        write.WriteEndElement();
                        write.WriteStartElement("Debugger");
                        write.WriteAttributeString("type", DebuggerSetting);
                        write.WriteAttributeString("path", DebuggerExePath);                        
                        write.WriteEndElement();
                        write.WriteEndElement();
                        write.WriteEndDocument();
                    }
                    using (FileStream inFile = new FileStream(DocPath, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        doc.Load(inFile);
                    }
                }
                // The first Editor and Debugger elements get the new values, then FileMode.Create
                // truncates the file before saving. The fields above are already updated even if
                // saving fails.
                XmlNode root = doc.DocumentElement;
                XmlNodeList Lists = doc.GetElementsByTagName("Editor");
                Lists[0].Attributes["type"].Value = EditorSetting;
                Lists[0].Attributes["path"].Value = EditorExePath;
                Lists = doc.GetElementsByTagName("Debugger");
                Lists[0].Attributes["type"].Value = DebuggerSetting;
                Lists[0].Attributes["path"].Value = DebuggerExePath;
                using (FileStream inFile = new FileStream(DocPath, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite))
                {
                    doc.Save(inFile);
                }               
            }
        }

        /// <summary>
        /// Marks this as an add-on form rather than a system form.
        /// </summary>
        public override bool IsUserForm
        {
            get
            {
                return true;
            }

        }

        /// <summary>
        /// Matches m_uniqueID, the UID the form is looked up by.
        /// </summary>
        public override string FormType
        {
            get
            {
                return "ScriptSetForm";
            }
        }
        /// <summary>
        /// Menu entry UID for this form.
        /// </summary>
        public override string MenuUID
        {
            get
            {
                return "ScriptSet";
            }
        }
    }
}
