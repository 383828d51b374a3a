/*
 * Lists scripts in a SAPbouiCOM matrix and keeps every change in memory until the OK button saves
 * it. InitDataStructure binds the matrix to the data table m_dt, and ReloadData fills that table
 * from AccessHelper.GetScriptView. Rows added by menu or imported from files get a DocEntry
 * starting with "A", and script text changed in an editor form, in an external editor through a
 * watched temp file, or read from disk is kept in ScriptContent under its DocEntry. On save,
 * UpdateMatrix compares the table with DataOriginal to fill DataInsert, DataUpdate and DataDelete,
 * and UpdateData sends them through AccessHelper. EditDic records each open editor so a script
 * cannot be opened twice and so close and save events can find their row.
 */
using System;
using System.Collections.Generic;
using SAPbouiCOM;
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Text.RegularExpressions;
using AlteNix.Util;
using AlteNix.TranslationResource;

namespace AlteNix.Proxy
{
    /// <summary>
    /// Form proxy for the script list. m_curRow, which holds a 1-based matrix row, is shared by the
    /// click, right-click and menu handlers, so menu actions act on the row the user last clicked.
    /// </summary>
    class ScriptManagerFormProxy : FormProxy
    {
        /// <summary>
        /// form's unique id will be used in SAP JalbeVio
        /// </summary>
        private static string m_uniqueID = "ScriptMgrForm";

        /// <summary>
        /// the main matrix of this form
        /// </summary>
        private Matrix m_myMatrix;
        /// <summary>
        /// the data table of the matrix
        /// </summary>
        private DataTable m_dt;

        /// <summary>
        /// data from database for compare
        /// </summary>
        private List<DataEntity> DataOriginal = new List<DataEntity>();
        /// <summary>
        /// data to insert into database
        /// </summary>
        private List<DataEntity> DataInsert = new List<DataEntity>();
        /// <summary>
        /// data to update into database
        /// the bool value signifies whether does the content of the script has been update ( indicate to update the script file )
        /// </summary>
        private Dictionary<DataEntity, bool> DataUpdate = new Dictionary<DataEntity, bool>();
        /// <summary>
        /// data to delete into database
        /// </summary>
        private List<string> DataDelete = new List<string>();
        /// <summary>
        /// data in the matrix
        /// </summary>
        private Dictionary<string, DataEntity> DataCurrent = new Dictionary<string, DataEntity>();
        /// <summary>
        /// store script contents
        /// key: script code
        /// value: script content
        /// </summary>
        private Dictionary<string, string> ScriptContent = new Dictionary<string, string>();
        /// <summary>
        /// file watcher
        /// </summary>
        private FileSystemWatcher FileWatcher = null;
        /// <summary>
        /// temp file copy storage folder
        /// </summary>
        private static string TempPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + @"\Temp\";
        /// <summary>
        /// Debugger process start information
        /// </summary>
        private Process Debugproc = null;
        /// <summary>
        /// cancel flag
        /// </summary>
        private bool CancelFlag = false;
        /// <summary>
        /// global menu define
        /// </summary>
        private static string[] m_handlingMenus = new string[]
        {
            "loadscript",
            "editscript",
            "doubleedit",
            "debugscript",
            "1292",
            "1293"
        };

        /// <summary>
        /// store the UID - Form pairs
        /// </summary>
        Dictionary<DataEntity, object> EditDic = new Dictionary<DataEntity, object>();

        /// <summary>
        /// store current selected row index
        /// </summary>
        private int m_curRow = 0;

        public ScriptManagerFormProxy()
        {
            SelfReg(this);
        }
        /// <summary>
        /// set script status error message
        /// </summary>
        /// <param name="errorCode"></param>
        /// <returns></returns>
        private string GetErrorMessage(string errorCode)
        {
            // An empty or null error code gives an empty message, so a caller can append the
            // result without checking for it.
            string msg = "";
            if (!string.IsNullOrEmpty(errorCode))
            {
                // Each known code maps to one fixed text, and any other non-empty code gets the
                // Unknown text, so the result is never empty once a code is given.
                switch (errorCode)
                {
                    case "200":
                        msg = EVBETIXScriptTranslationInfo.E200;
                        break;
                    case "202":
                        msg = "Access denied; relevant authorization does not exist";
                        break;
                    case "500":
                        msg = EVBETIXScriptTranslationInfo.E500;
                        break;
                    case "9031":
                        msg = EVBETIXScriptTranslationInfo.E9031;
                        break;
                    case "9032":
                        msg = EVBETIXScriptTranslationInfo.E9032;
                        break;
                    case "9034":
                        msg = EVBETIXScriptTranslationInfo.E9034;
                        break;
                    case "9035":
                        msg = EVBETIXScriptTranslationInfo.E9035;
                        break;
                    case "9036":
                        msg = EVBETIXScriptTranslationInfo.E9036;
                        break;
                    case "9037":
                        msg = EVBETIXScriptTranslationInfo.E9037;
                        break;
                    case "9038":
                        msg = EVBETIXScriptTranslationInfo.E9038;
                        break;
                    case "9058":
                        msg = "You are not authorized to manage EVBETIX scripts";
                        break;
                    // Any code not listed above, including codes that are not numeric, ends here.
                    default:
                        msg = EVBETIXScriptTranslationInfo.Unknown;
                        break;
                }
            }
            return msg;
        }
        /// <summary>
        /// Runs each time the form is activated. For each submenu ID, the entry under menu "1280"
        /// is added only when Exists reports it missing, and otherwise only its caption is
        /// refreshed. This keeps repeated activations from adding duplicates and lets a changed
        /// caption text show on the next activation.
        /// </summary>
        private void EnableMenus()
        {
            // oCreationPackage is rebuilt for each missing entry, so no settings carry over from
            // one submenu to the next.
            MenuCreationParams oCreationPackage = null;
            // oMenuTool and the repeated Application.Menus.Item("1280") calls refer to the same
            // parent menu.
            MenuItem oMenuTool = Application.Menus.Item("1280") ;
            MenuItem oExistMenu;
            bool isExist;
            //Import Script From Local File
            isExist = Application.Menus.Item("1280").SubMenus.Exists("loadscript");
            if (!isExist)
            {
                oCreationPackage = Application.CreateObject(BoCreatableObjectType.cot_MenuCreationParams) as MenuCreationParams;
                oCreationPackage.UniqueID = "loadscript";
                oCreationPackage.String = EVBETIXScriptTranslationInfo.ImportScriptMenuCaption;
                oCreationPackage.Enabled = true;
                oCreationPackage.Checked = false;
                Application.Menus.Item("1280").SubMenus.AddEx(oCreationPackage);
            }
            else
            {
                oExistMenu = oMenuTool.SubMenus.Item("loadscript");
                oExistMenu.String = EVBETIXScriptTranslationInfo.ImportScriptMenuCaption;
            }
            //Edit Script on Code Editor
            if (!IEPMain.interpreter.IsBrowserAccess)
            {
                isExist = Application.Menus.Item("1280").SubMenus.Exists("editscript");
                if (!isExist)
                {
                    oCreationPackage = Application.CreateObject(BoCreatableObjectType.cot_MenuCreationParams) as MenuCreationParams;
                    oCreationPackage.UniqueID = "editscript";
                    oCreationPackage.String = EVBETIXScriptTranslationInfo.EditScriptInEditorMenuCaption;
                    oCreationPackage.Enabled = true;
                    oCreationPackage.Checked = false;
                    Application.Menus.Item("1280").SubMenus.AddEx(oCreationPackage);
                }
                else
                {
                    oExistMenu = oMenuTool.SubMenus.Item("editscript");
                    oExistMenu.String = EVBETIXScriptTranslationInfo.EditScriptInEditorMenuCaption;
                }
            }
            //Edit Script On Form
            isExist = Application.Menus.Item("1280").SubMenus.Exists("doubleedit");
            if (!isExist)
            {
                oCreationPackage = Application.CreateObject(BoCreatableObjectType.cot_MenuCreationParams) as MenuCreationParams;
                oCreationPackage.UniqueID = "doubleedit";
                oCreationPackage.String = EVBETIXScriptTranslationInfo.EditMenuCaption;
                oCreationPackage.Enabled = true;
                oCreationPackage.Checked = false;
                Application.Menus.Item("1280").SubMenus.AddEx(oCreationPackage);
            }
            else
            {
                oExistMenu = oMenuTool.SubMenus.Item("doubleedit");
                oExistMenu.String = EVBETIXScriptTranslationInfo.EditMenuCaption;
            }
            //Debug Script
            if (!IEPMain.interpreter.IsBrowserAccess)
            {
                isExist = Application.Menus.Item("1280").SubMenus.Exists("debugscript");
                if (!isExist)
                {
                    oCreationPackage = Application.CreateObject(BoCreatableObjectType.cot_MenuCreationParams) as MenuCreationParams;
                    oCreationPackage.UniqueID = "debugscript";
                    oCreationPackage.String = EVBETIXScriptTranslationInfo.DebugScriptMenuCaption;
                    oCreationPackage.Enabled = true;
                    oCreationPackage.Checked = false;
                    Application.Menus.Item("1280").SubMenus.AddEx(oCreationPackage);
                }
                else
                {
                    oExistMenu = oMenuTool.SubMenus.Item("debugscript");
                    oExistMenu.String = EVBETIXScriptTranslationInfo.DebugScriptMenuCaption;
                }
            }

        }

        /// <summary>
        /// Runs when the form is deactivated and removes the four entries that EnableMenus adds, so
        /// they show only while this form is active. Each removal is guarded by Exists because
        /// browser-access sessions never add the editor or debugger entries.
        /// </summary>
        private void DisableMenus()
        {
            MenuItem oMenuTool = Application.Menus.Item("1280");
            string [] menuUids = new string[]{  
                "loadscript" ,
                "editscript",
                "doubleedit",
                "debugscript"};
            foreach (string uid in menuUids)
            {
                bool isExist = Application.Menus.Item("1280").SubMenus.Exists(uid);
                if (isExist)
                {
                    Application.Menus.Item("1280").SubMenus.RemoveEx(uid);
                }
            }
            
        }
        /// <summary>
        /// reshow dynamic row's number when add or delete
        /// </summary>
        private void RefreshRowNumber()
        {
            // Matrix rows are 1-based, so the loop runs from 1 through RowCount and writes each
            // row's index into column "V_-1".
            for (int i = 1; i <= m_myMatrix.RowCount; i++)
            {
                ((EditText)m_myMatrix.GetCellSpecific("V_-1", i)).Value = i.ToString();
            }
        }

        /// <summary>
        /// open script manager form
        /// </summary>
        public override void OpenForm()
        {
            // The form definition is read from disk only once and then kept in m_srf, so later
            // opens skip the file.
            if (m_srf == null)
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, the XML loader fetches no external entities or DTDs while
                // parsing the .srf file.
                xmlDoc.XmlResolver = null;
                using (FileStream fileStream = new FileStream(FormProxy.m_exePath + @"\Proxys\AlteNixManager.srf", FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    xmlDoc.Load(fileStream);
                }
                m_srf = xmlDoc.InnerXml;
            }
            // Outside browser access, a watcher on TempPath reports writes to the temp copies that
            // external editors change, and FileWatcher_Changed copies those writes into
            // ScriptContent. Each call creates a new watcher and stores it in FileWatcher.
            if (!IEPMain.interpreter.IsBrowserAccess)
            {
                //temp file copy watcher
                FileSystemWatcher fWatcher = new FileSystemWatcher();
                fWatcher.Path = TempPath;
                fWatcher.NotifyFilter = NotifyFilters.LastWrite | NotifyFilters.LastAccess;
                fWatcher.Changed += new FileSystemEventHandler(FileWatcher_Changed);
                fWatcher.EnableRaisingEvents = true;
                FileWatcher = fWatcher;
            }
            // Forms.Item throws when no form with m_uniqueID is open. The try path just shows the
            // existing form again, and the catch path builds it for the first time.
            try
            {
                //try to get form if showed before
                m_b1Form = Application.Forms.Item(m_uniqueID);
                m_b1Form.AutoManaged = true;
                m_b1Form.Visible = true;
            }
            catch (Exception)
            {
                //first loading this form                
                string str_srf = FormTranslation(m_srf);
                // LoadBatchActions receives the translated XML, so captions are set before the
                // form exists and never need patching afterwards.
                Application.LoadBatchActions(ref str_srf);
                m_b1Form = Application.Forms.Item(m_uniqueID);
                m_b1Form.AutoManaged = true;

                Item myMatrixItem = m_b1Form.Items.Item("myMatrix");
                m_myMatrix = myMatrixItem.Specific as Matrix;
                // The status column offers exactly the two values the rest of the class compares
                // against: "Disable" in UpdateMatrix and "Enable" in GetScripts.
                m_myMatrix.Columns.Item("V_6").ValidValues.Add("Disable", "Disable");
                m_myMatrix.Columns.Item("V_6").ValidValues.Add("Enable", "Enable");

                // InitDataStructure must run before ReloadData, because it creates m_dt and binds
                // the matrix columns that ReloadData fills.
                InitDataStructure();
                ReloadData();

                // LoadFromDataSource copies the rows of m_dt into the matrix. Without it, the
                // freshly loaded rows would not appear.
                m_myMatrix.LoadFromDataSource();
                m_myMatrix.AutoResizeColumns();
                m_myMatrix.SelectionMode = BoMatrixSelect.ms_Single;
                // The form starts in OK mode, so closing it without edits raises no unsaved-data
                // prompt, and the OK-button save only runs once something has switched it to
                // update mode.
                m_b1Form.Mode = BoFormMode.fm_OK_MODE;
                m_b1Form.Visible = true;
            }
            // Runs on both the reopen and the first-load path, so the debug buttons are hidden
            // under browser access whichever way the form was shown.
            HideItems();
        }

        private void HideItems()
        {
            // Items "4" and "5" are the buttons that start and stop the local debug process, which
            // only works on the client machine.
            if (IEPMain.interpreter.IsBrowserAccess)
            {
                m_b1Form.Items.Item("4").Visible = false;
                m_b1Form.Items.Item("5").Visible = false;
            }
        }

        /// <summary>
        /// Writes translated texts into the form XML: the form title, five matrix column titles,
        /// and the captions of buttons "4" and "5". Each XPath must match a node in the .srf.
        /// Otherwise SelectSingleNode returns null and the assignment throws, so the form cannot
        /// load.
        /// </summary>
        public string FormTranslation(string str)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(str);
            xmlDoc.SelectSingleNode("Application/forms/action/form/@title").Value = EVBETIXScriptTranslationInfo.ScriptManagerFormTitle;
            xmlDoc.SelectSingleNode("Application/forms/action/form/items/action/item[@uid='myMatrix']/specific/columns/action/column[@uid='V_1']/@title").Value = EVBETIXScriptTranslationInfo.PartnerNameColunmCaption;
            xmlDoc.SelectSingleNode("Application/forms/action/form/items/action/item[@uid='myMatrix']/specific/columns/action/column[@uid='V_0']/@title").Value = EVBETIXScriptTranslationInfo.ScriptNameColunmCaption;
            xmlDoc.SelectSingleNode("Application/forms/action/form/items/action/item[@uid='myMatrix']/specific/columns/action/column[@uid='V_3']/@title").Value = EVBETIXScriptTranslationInfo.BindingFormColunmCaption;
            xmlDoc.SelectSingleNode("Application/forms/action/form/items/action/item[@uid='myMatrix']/specific/columns/action/column[@uid='V_5']/@title").Value = EVBETIXScriptTranslationInfo.VersionColunmCaption;
            xmlDoc.SelectSingleNode("Application/forms/action/form/items/action/item[@uid='myMatrix']/specific/columns/action/column[@uid='V_6']/@title").Value = EVBETIXScriptTranslationInfo.StatusColunmCaption;
            xmlDoc.SelectSingleNode("Application/forms/action/form/items/action/item[@uid='4']/specific/@caption").Value = EVBETIXScriptTranslationInfo.StartDebugPortButtonCaption;
            xmlDoc.SelectSingleNode("Application/forms/action/form/items/action/item[@uid='5']/specific/@caption").Value = EVBETIXScriptTranslationInfo.StopDebugPortButtonCaption;
            return xmlDoc.InnerXml;
        }

        /// <summary>
        /// Handles every item event for this form. The checks are independent if-blocks, not
        /// else-ifs, so one event can pass through several of them. Any check can set BubbleEvent
        /// to false to stop the click, close or validation.
        /// </summary>
        protected override void OnItemEvent(string FormUID, ref ItemEvent pVal, out bool BubbleEvent)
        {
            // Events pass through by default. Only failed validation, a cancelled close or a
            // failed save turn this off.
            BubbleEvent = true;

            if (pVal.EventType == BoEventTypes.et_FORM_ACTIVATE && !pVal.BeforeAction)
            {
                EnableMenus();
            }
            if (pVal.EventType == BoEventTypes.et_FORM_DEACTIVATE && !pVal.BeforeAction)
            {
                DisableMenus();
            }
            // Clicking item "2" sets CancelFlag before the close it triggers. The close check
            // below then skips both prompts, so that button closes without asking.
            if (pVal.EventType == BoEventTypes.et_CLICK && pVal.BeforeAction && pVal.ItemUID == "2")
            {
                CancelFlag = true;
            }
            // Only the before-action close of this form is checked, because setting BubbleEvent to
            // false there keeps the form open.
            if (pVal.EventType == BoEventTypes.et_FORM_CLOSE && pVal.BeforeAction && pVal.FormUID == m_uniqueID)
            {
                if (!CancelFlag)
                {
                    //exit form
                    //1. there are editor(s) not closed
                    if (EditDic.Count > 0)
                    {
                        switch (Application.MessageBox("\n" + EVBETIXScriptTranslationInfo.CloseFormWithEditorMSG1 + "\n" +
                            EVBETIXScriptTranslationInfo.CloseFormWithEditorMSG2,
                            1,
                            EVBETIXScriptTranslationInfo.YESButtonCaption,EVBETIXScriptTranslationInfo.NOButtonCaption,EVBETIXScriptTranslationInfo.CancelButtonCaption))
                        {
                            case 1:
                                // The keys are copied into an array first, so the loop does not
                                // enumerate EditDic itself while editors are being closed. The
                                // editor close handlers remove entries from it.
                                DataEntity[] deArr = new DataEntity[EditDic.Count];
                                EditDic.Keys.CopyTo(deArr, 0);
                                for (int i = 0; i < deArr.Length; i++)
                                {
                                    object obj = null;
                                    if (EditDic.TryGetValue(deArr[i], out obj))
                                    {
                                        Type objtype = obj.GetType();
                                        //editor is opened in an additional process
                                        if (obj != null && objtype.Equals(typeof(Process)))
                                        {
                                            Process proc = obj as Process;
                                            try
                                            {
                                                // An editor kept as a Process is asked to close its
                                                // main window, and its handle is released. Errors
                                                // are swallowed so that one editor that fails to
                                                // close does not stop the rest.
                                                proc.CloseMainWindow();
                                                proc.Close();
                                            }
                                            catch { }
                                        }
                                        //editor is opened in a new form
                                        else if (obj != null && obj is SAPbouiCOM.Form)
                                        {
                                            // An editor kept as a Form is a ScriptEditor form
                                            // opened by EditScriptInEditorForm.
                                            SAPbouiCOM.Form form = obj as SAPbouiCOM.Form;
                                            try
                                            {
                                                form.Close();
                                            }
                                            catch { }
                                        }
                                    }
                                }
                                // The result of UpdateMatrix is not used here, so the close goes
                                // ahead even if the save fails. ClearData then drops all in-memory
                                // state, including EditDic.
                                UpdateMatrix();
                                ClearData();
                                break;
                            case 2:
                                UpdateMatrix();
                                ClearData();
                                break;
                            case 3:
                                BubbleEvent = false;
                                break;
                        }
                    }
                    //2. data changed but not be saved
                    else if(pVal.FormMode == (int)BoFormMode.fm_UPDATE_MODE)
                    {
                        switch (Application.MessageBox("\n" + EVBETIXScriptTranslationInfo.CloseFormWithUpdateMSG, 1,
                            EVBETIXScriptTranslationInfo.YESButtonCaption,EVBETIXScriptTranslationInfo.NOButtonCaption,EVBETIXScriptTranslationInfo.CancelButtonCaption))
                        {
                            case 1:
                                UpdateMatrix();
                                ClearData();
                                break;
                            case 2:
                                ClearData();
                                break;
                            case 3:
                                BubbleEvent = false;
                                break;
                        }
                    }

                }
                // Reset on every close attempt so the next close asks again, unless button "2" is
                // clicked again first.
                CancelFlag = false;
            }
            #region Debug port
            // Button "4" restarts the debug process. Any earlier instance is closed first, so at
            // most one is kept in Debugproc. "/K" keeps the command window open after its command
            // runs.
            if (pVal.ItemUID == "4" && !pVal.BeforeAction && pVal.EventType == BoEventTypes.et_ITEM_PRESSED)
            {
                if (Debugproc != null)
                {
                    try
                    {
                        Debugproc.CloseMainWindow();
                        Debugproc.Close();
                        Debugproc = null;
                    }
                    catch { }
                }
                //load node-inspector
                Debugproc = new Process();
                Debugproc.StartInfo.FileName = "cmd.exe";
                Debugproc.StartInfo.Arguments = @"/K node-inspector";
                Debugproc.Start();
            }
            // The OK button saves only in update mode. UpdateMatrix returns false when any insert,
            // update or delete fails, and that value becomes BubbleEvent, so the press is stopped.
            if (pVal.ItemUID == "1" && pVal.BeforeAction && pVal.FormMode == (int)BoFormMode.fm_UPDATE_MODE && pVal.EventType == BoEventTypes.et_ITEM_PRESSED)
            {
                BubbleEvent = UpdateMatrix();
            }
            // Button "5" stops the process that button "4" started. Unlike button "4", errors here
            // are not caught inside this block.
            if (pVal.ItemUID == "5" && !pVal.BeforeAction && pVal.EventType == BoEventTypes.et_ITEM_PRESSED)
            {
                //unload node-inspector
                if (Debugproc != null)
                {
                    Debugproc.CloseMainWindow();
                    Debugproc.Close();
                    Debugproc = null;
                }
            }
            #endregion
            //check the matrix
            if (pVal.ItemUID == "myMatrix" && pVal.BeforeAction)
            {
                //check partner and script name if the characters in validate or not
                if (pVal.EventType == BoEventTypes.et_VALIDATE && (pVal.ColUID == "V_1" || pVal.ColUID == "V_0"))
                {
                    // Partner and script names must be non-empty and contain no character from
                    // Path.GetInvalidFileNameChars. The script name later becomes a temp file name
                    // in EditScript, and import derives the partner from a file name. For example,
                    // "a\b" is rejected because of the backslash.
                    char[] validateChars = Path.GetInvalidFileNameChars();
                    // The row comes from the cell that has focus, not from pVal.Row.
                    int rIndex = m_myMatrix.GetCellFocus().rowIndex;
                    string colName = pVal.ColUID == "V_1" ? "V_1" : "V_0";
                    string errorMsg = pVal.ColUID == "V_1" ? EVBETIXScriptTranslationInfo.PartnerNameValidate : EVBETIXScriptTranslationInfo.ScriptNameValidate;
                    EditText et = m_myMatrix.GetCellSpecific(colName, rIndex) as EditText;
                    string cellValue = et.Value.ToString().Trim();
                    if (!string.IsNullOrEmpty(cellValue) )
                    {
                        for (int i = 0; i < validateChars.Length; i++)
                        {
                            if (cellValue.IndexOf(validateChars[i]) >= 0)
                            {
                                BubbleEvent = false;
                                Application.StatusBar.SetText(errorMsg, BoMessageTime.bmt_Medium, BoStatusBarMessageType.smt_Error);
                                break;
                            }
                        }
                    }
                    else
                    {
                        Application.StatusBar.SetText(errorMsg, BoMessageTime.bmt_Medium, BoStatusBarMessageType.smt_Error);
                        BubbleEvent = false;
                    }
                    
                }
                //check version should be like x.x.x...x
                if (pVal.EventType == BoEventTypes.et_VALIDATE && pVal.ColUID == "V_5")
                {
                    // The regex is not anchored, so IsMatch succeeds when digits, a dot and digits
                    // appear anywhere in the value. "1.0" and "2.10.3" pass, while "1" fails
                    // because it has no dotted part. An empty value is rejected separately below.
                    Regex reg = new Regex(@"[0-9]+(\.[0-9]+)+");
                    int rIndex = m_myMatrix.GetCellFocus().rowIndex;
                    EditText et = m_myMatrix.GetCellSpecific("V_5", rIndex) as EditText;
                    string cellValue = et.Value.ToString().Trim();
                    if (!string.IsNullOrEmpty(cellValue))
                    {
                        BubbleEvent = reg.IsMatch(cellValue);
                        if (!BubbleEvent)
                            Application.StatusBar.SetText(EVBETIXScriptTranslationInfo.VersionValidate, BoMessageTime.bmt_Medium, BoStatusBarMessageType.smt_Error);
                    }
                    else
                    {
                        BubbleEvent = false;
                        Application.StatusBar.SetText(EVBETIXScriptTranslationInfo.VersionValidate, BoMessageTime.bmt_Medium, BoStatusBarMessageType.smt_Error);
                    }
                }
                //edit the script in the editor form
                if (pVal.EventType == BoEventTypes.et_DOUBLE_CLICK && pVal.ColUID == "V_0")
                {
                    EditScriptInEditorForm(pVal.Row);
                }
                //record current selected row to edit or debug later
                if (pVal.EventType == BoEventTypes.et_CLICK && pVal.ColUID != "V_-1" && pVal.BeforeAction)
                {
                    m_curRow = pVal.Row;
                    m_myMatrix.SelectRow(m_curRow, true, false);
                }
            }
        }

        /// <summary>
        /// Records the right-clicked row before the context menu opens, so "doubleedit",
        /// "editscript" and "debugscript" act on that row. In the row-number column the row is
        /// recorded without being selected.
        /// </summary>
        protected override void OnRightClickEvent(ref ContextMenuInfo eventInfo, out bool BubbleEvent)
        {
            BubbleEvent = true;
            if (eventInfo.ItemUID == "myMatrix" && eventInfo.BeforeAction)
            {
                //matrix line numbers
                if (eventInfo.ColUID == "V_-1")
                {
                    //get current selected row
                    m_curRow = eventInfo.Row;
                }
                else
                {
                    m_curRow = eventInfo.Row;
                    m_myMatrix.SelectRow(m_curRow, true, false);
                }
            }
        }
        /// <summary>
        /// eventhandler when editor form being closed
        /// find the proper script code, and remove the editor form from the stored Dictionary
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void oEditorFormProxy_BeforeClosed(object sender, EventArgs e)
        {
            try
            {
                DataEntity de = new DataEntity();
                Form editorForm = sender as SAPbouiCOM.Form;
                foreach (KeyValuePair<DataEntity,object> pair in EditDic)
                {
                    Type objecttype = pair.Value.GetType();
                    //editor is opened in a new form
                    if (pair.Value is SAPbouiCOM.Form)
                    {
                        SAPbouiCOM.Form form = pair.Value as SAPbouiCOM.Form;
                        if (editorForm.UniqueID == form.UniqueID)
                        {
                            de = pair.Key;
                        }
                    }
                }
                // Without a match, de stays the freshly constructed entity, and the Code check
                // decides whether anything is removed.
                if (!string.IsNullOrEmpty(de.Code))
                {
                    EditDic.Remove(de);
                }
            }
            catch { }
        }
        /// <summary>
        /// eventhandler when editor form click update ( save ) button
        /// find the proper script code , and update the value in memory
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void oEditorFormProxy_Update(object sender, EventArgs e)
        {
            try
            {
                DataEntity de = new DataEntity();
                Form editorForm = sender as SAPbouiCOM.Form;
                EditText et = editorForm.Items.Item("editor").Specific as EditText;
                foreach (KeyValuePair<DataEntity, object> pair in EditDic)
                {
                    Type objecttype = pair.Value.GetType();
                    //editor is opened in a new form
                    if (pair.Value is SAPbouiCOM.Form)
                    {
                        SAPbouiCOM.Form form = pair.Value as SAPbouiCOM.Form;
                        if (editorForm.UniqueID == form.UniqueID)
                        {
                            de = pair.Key;
                        }
                    }
                }
                string newScriptContent = et.String;
                // The text is written only when the DocEntry is still present in the table. A row
                // deleted while its editor was open updates nothing, but the form still switches
                // to update mode.
                if (!string.IsNullOrEmpty(de.Code))
                {
                    for (int i = 0; i < m_dt.Rows.Count; i++)
                    {
                        if (m_dt.GetValue("DocEntry", i).ToString() == de.Code)
                        {
                            string oldScriptContent = "";
                            // The TryGetValue and Add-or-assign pair stores the new text whether
                            // or not the code already had cached content.
                            bool Flag = ScriptContent.TryGetValue(de.Code, out oldScriptContent);
                            if (Flag)
                            {
                                ScriptContent[de.Code] = newScriptContent;
                            }
                            else
                            {
                                ScriptContent.Add(de.Code, newScriptContent);
                            }
                            break;
                        }
                    }
                    m_b1Form.Mode = BoFormMode.fm_UPDATE_MODE;
                }
            }
            catch { }
        }
        /// <summary>
        /// get a list of the scripts
        /// </summary>
        /// <param name="formType"></param>
        /// <returns></returns>
        public List<DataEntity> GetScripts(string formType)
        {
            Dictionary<string, List<DataEntity>> scriptView = AccessHelper.GetScriptView();
            Dictionary<string, string> scriptContent = new Dictionary<string, string>();
            List<DataEntity> dataList = new List<DataEntity>();
            List<string> codeList = new List<string>();
            foreach (KeyValuePair<string, List<DataEntity>> pair in scriptView)
            {
                //only by now
                if (pair.Key == "0")
                {
                    foreach (DataEntity de in pair.Value)
                    {
                        if (de.Status == "Enable" && de.StartingForm == formType)
                        {
                            codeList.Add(de.Code);
                        }
                    }
                }
            }
            // Codes missing from the returned dictionary produce no entity, so the result can be
            // shorter than codeList.
            scriptContent = AccessHelper.GetScriptContent(codeList);
            foreach (KeyValuePair<string, string> pair in scriptContent)
            {
                dataList.Add(new DataEntity(pair.Key, "", "", formType, "", "Enable", pair.Value));
            }
            return dataList;
        }
        /// <summary>
        /// get auto increasement doc entry
        /// </summary>
        /// <returns></returns>
        public string GenerateNewDocEntry()
        {
            int max = 0;
            for (int i = 0; i < m_dt.Rows.Count; i++)
            {
                string str = m_dt.GetValue("DocEntry", i).ToString();
                if (!string.IsNullOrEmpty(str))
                {
                    // This reads the first character, so the empty check above must come first.
                    // Without it, an empty DocEntry would make Substring throw.
                    if (str.Substring(0, 1) == "A")
                    {
                        //delete the letter at front position
                        str = str.Substring(1);
                    }
                    try
                    {
                        int num = Convert.ToInt32(str);
                        if (max < num) max = num;
                    }
                    catch (Exception exc)
                    {
                        Log.Instance.LogInfo(exc.Message);
                    }
                }
            }
            max++;
            return max.ToString();
        }

        /// <summary>
        /// Handles the menus listed in m_handlingMenus. Any exception that escapes a branch is
        /// logged by the outer catch, and BubbleEvent stays true.
        /// </summary>
        protected override void OnMenuEvent(ref MenuEvent pVal, out bool BubbleEvent)
        {
            BubbleEvent = true;
            try
            {
                #region Edit Event
                //add a row (steal it from evbetix)
                if (pVal.MenuUID == "1292" && pVal.BeforeAction)
                {
                    m_b1Form.Freeze(true);
                    m_myMatrix.FlushToDataSource();
                    string NewDocEntry = GenerateNewDocEntry();
                    // When the matrix shows no rows, Rows.Add(0) adds none, so the defaults below
                    // go into the table's existing last row. Otherwise one row is appended.
                    if (m_myMatrix.RowCount == 0)
                    {
                        m_dt.Rows.Add(0);
                    }
                    else
                    {
                        m_dt.Rows.Add(1);
                    }
                    // New rows start as "Disable", so GetScripts, which only selects "Enable",
                    // skips them. The "A" prefix on DocEntry marks the row for insertion in
                    // UpdateMatrix.
                    m_dt.SetValue("U_Status", m_dt.Rows.Count - 1, "Disable");
                    m_dt.SetValue("DocEntry", m_dt.Rows.Count - 1, "A" + NewDocEntry);
                    m_dt.SetValue("U_Script", m_dt.Rows.Count - 1, "ScriptName");
                    m_dt.SetValue("U_Version", m_dt.Rows.Count - 1, "1.0");
                    m_dt.SetValue("U_Partner", m_dt.Rows.Count - 1, "PartnerName");
                    m_myMatrix.LoadFromDataSource();
                    m_b1Form.Mode = BoFormMode.fm_UPDATE_MODE;
                    m_b1Form.Freeze(false);
                }
                //delete selected rows
                if (pVal.MenuUID == "1293" && !pVal.BeforeAction)
                {
                    m_b1Form.Freeze(true);
                    m_myMatrix.FlushToDataSource();
                    List<string> delArr = new List<string>();
                    if (m_myMatrix.RowCount > 0)
                    {
                        // Rows with an empty DocEntry are removed from m_dt during the same
                        // loop, so it runs from the last row, whose removal shifts no row still to
                        // be read.
                        for (int i = m_myMatrix.RowCount - 1; i >= 0; i--)
                        {
                            if (string.IsNullOrEmpty(m_dt.GetValue("DocEntry", i).ToString()))
                            {
                                m_dt.Rows.Remove(i);
                            }
                            else if (m_myMatrix.IsRowSelected(i + 1))
                            {
                                // Table row i is taken to match matrix row i + 1, because the
                                // matrix rows are 1-based.
                                delArr.Add(m_dt.GetValue("DocEntry", i).ToString());
                            }
                        }
                        // Each selected DocEntry is searched for again, because earlier removals
                        // shift row indexes. Only the first row with that code is removed.
                        foreach (string str in delArr)
                        {
                            for (int i = 0; i < m_dt.Rows.Count; i++)
                            {
                                if (m_dt.GetValue("DocEntry", i).ToString() == str)
                                {
                                    m_dt.Rows.Remove(i);
                                    break;
                                }
                            }
                        }
                        // Redraws the matrix from the table and switches to update mode, so the
                        // deletion counts as an unsaved change.
                        m_myMatrix.LoadFromDataSource();
                        m_b1Form.Mode = BoFormMode.fm_UPDATE_MODE;
                    }
                    m_b1Form.Freeze(false);
                }
                #endregion
                //edit script on SAP form
                if (pVal.MenuUID == "doubleedit" && !pVal.BeforeAction)
                {
                    // Uses m_curRow from the last click or right-click, not a row passed in with
                    // the menu event.
                    EditScriptInEditorForm(m_curRow);
                }
                //edit script on code editor
                if (pVal.MenuUID == "editscript" && !pVal.BeforeAction)
                {
                    try
                    {
                        // Throws when the manager form is not open. The inner catch then ends this
                        // branch silently.
                        Application.Forms.Item(m_uniqueID);
                        // A row must have been clicked (m_curRow > 0). The 1-based matrix row maps
                        // to table row m_curRow - 1.
                        if (m_myMatrix.RowCount > 0 && m_curRow > 0)
                        {
                            DataEntity de = new DataEntity(m_dt.Columns.Item("DocEntry").Cells.Item(m_curRow - 1).Value.ToString(), m_dt.Columns.Item("U_Partner").Cells.Item(m_curRow - 1).Value.ToString(),
                                m_dt.Columns.Item("U_Script").Cells.Item(m_curRow - 1).Value.ToString(), m_dt.Columns.Item("U_Starting").Cells.Item(m_curRow - 1).Value.ToString(),
                                m_dt.Columns.Item("U_Version").Cells.Item(m_curRow - 1).Value.ToString(), m_dt.Columns.Item("U_Status").Cells.Item(m_curRow - 1).Value.ToString(), "");
                            bool existFlag = false;
                            // A script already open in any editor is identified by its Code and
                            // refused with a message, so its content is not edited in two places.
                            foreach (DataEntity e in EditDic.Keys)
                            {
                                if (e.Code == de.Code)
                                {
                                    existFlag = true;
                                    Application.MessageBox(EVBETIXScriptTranslationInfo.EditorScriptMSG1 + de.ScriptName + " " + EVBETIXScriptTranslationInfo.EditorScriptMSG2, 1,
                                        EVBETIXScriptTranslationInfo.OKButtonCaption, "", "");
                                    break;
                                }
                            }
                            if (!existFlag)
                            {
                                EditScript(de);
                            }   
                        }
                    }
                    catch { }
                }
                //menu:load scripts from local files
                if (pVal.MenuUID == "loadscript" && !pVal.BeforeAction)
                {
                    LoadJSFile();
                }
                //menu:debug script
                if (pVal.MenuUID == "debugscript" && !pVal.BeforeAction)
                {
                    string debuggerPath = null;
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.XmlResolver = null;
                    string settingFileName = IEPMain.SettingConfigPath;
                    try
                    {
                        xmlDoc.Load(settingFileName);
                    }
                    catch (Exception e)
                    {
                        Log.Instance.LogInfo(e.Message);
                    }
                    XmlNodeList nodeList = xmlDoc.GetElementsByTagName("Debugger");
                    // if no path stored, debugging not enabled.  
                    debuggerPath = nodeList[0].Attributes["path"].Value;
                    if (!string.IsNullOrEmpty(debuggerPath))
                    {
                        //call debugger
                        Process proc = new Process();
                        proc.StartInfo.Arguments = "http://127.0.0.1:8080/debug?port=5858";
                        proc.StartInfo.FileName = debuggerPath;
                        proc.StartInfo.CreateNoWindow = true;
                        // The debugger is started before the script runs, and CreateNoWindow asks
                        // for no console window.
                        proc.Start();

                        string docentry = m_dt.GetValue("DocEntry", m_curRow - 1).ToString();
                        string scriptContent = "";
                        // Cached content comes first. Codes without the "A" prefix are fetched
                        // from the database only when nothing is cached. The selected row's
                        // content then runs under its DocEntry.
                        bool existFlag = ScriptContent.TryGetValue(docentry, out scriptContent);
                        if (docentry.Substring(0, 1) != "A" && !existFlag)
                        {
                            List<string> insertList = new List<string>();
                            insertList.Add(docentry);
                            AccessHelper.GetScriptContent(insertList).TryGetValue(docentry, out scriptContent);
                        }
                        IEPMain.interpreter.RunScript(docentry, scriptContent);
                    }
                }
            }
            catch (Exception e)
            {
                Log.Instance.LogInfo(e.Message);
            }
        }
        /// <summary>
        /// load scripts from local files
        /// </summary>
        private void LoadJSFile()
        {
            //open js file from target directory
            try
            {
                Process process = EVBETIXClientProcess.Instance().CurrentClientProcess;
                if (process != null)
                {
                    string filter = "SAP JalbeVio Script files (*.js)|*.js";
                    string startFolder = "";
                    string[] jsFiles = null;

                    // Browser access gets a single file through Application.GetFileFromBrowser.
                    // Otherwise the dialog returns an array, or null when nothing was chosen.
                    if (IEPMain.interpreter.IsBrowserAccess)
                    {
                        jsFiles = new string[1];
                        jsFiles[0] = Application.GetFileFromBrowser();
                    }
                    else
                    {
                        jsFiles = OpenFileDialog.Show(EVBETIXScriptTranslationInfo.SelectScriptsDialogTitle, startFolder, filter, false, true, process.MainWindowHandle);
                    }

                    if (jsFiles != null)
                    {
                        int scriptNum = jsFiles.Length;
                        // Matrix edits are flushed first, so the LoadFromDataSource at the end
                        // keeps them.
                        m_myMatrix.FlushToDataSource();
                        //bool add flag true for insert ,false for add
                        bool AddFlag = true;
                        for (int i = 0; i < scriptNum; i++)
                        {
                            // Called once per file after the previous row's DocEntry has been
                            // written, so the entries rise: with "A13" as the highest, the files
                            // get A14, A15 and so on.
                            string NewDocEntry = GenerateNewDocEntry();
                            if (AddFlag && m_myMatrix.RowCount == 0)
                            {
                                AddFlag = false;
                            }
                            else
                            {
                                m_dt.Rows.Add(1);
                            }

                            // The script name is the full file name after the last backslash. The
                            // partner is the text before the first underscore, and the starting
                            // form is the text between the first and second underscore. For
                            // example, "Partner_Form1_main.js" gives "Partner" and "Form1".
                            // Without an underscore, the starting form is left unset.
                            string scriptname = jsFiles[i];
                            int strnum = scriptname.LastIndexOf('\\');
                            scriptname = scriptname.Substring(strnum + 1);
                            m_dt.SetValue("U_Script", m_dt.Rows.Count - 1, scriptname);
                            string[] nameParts = scriptname.Split('_');
                            m_dt.SetValue("U_Partner", m_dt.Rows.Count - 1, nameParts[0]);
                            if (nameParts.Length > 1)
                            {
                                m_dt.SetValue("U_Starting", m_dt.Rows.Count - 1, nameParts[1]);
                            }
                            m_dt.SetValue("U_Status", m_dt.Rows.Count - 1, "Disable");
                            m_dt.SetValue("DocEntry", m_dt.Rows.Count - 1, "A" + NewDocEntry);
                            string value = "";
                            // FileShare.ReadWrite lets the file be read even while another program
                            // has it open for writing.
                            FileStream fs = new FileStream(jsFiles[i], FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                            using (StreamReader sr = new StreamReader(fs))
                            {
                                value = sr.ReadToEnd();
                            }
                            string oldScriptContent = "";
                            // The content is stored under the new "A" code, which is how
                            // UpdateMatrix attaches it to the insert for this row.
                            if (!ScriptContent.TryGetValue("A" + NewDocEntry, out oldScriptContent))
                            {
                                ScriptContent.Add("A" + NewDocEntry, value);
                            }
                            else
                            {
                                ScriptContent["A" + NewDocEntry] = value;
                            }
                            m_dt.SetValue("U_Version", m_dt.Rows.Count - 1, "1.0");
                        }
                        m_myMatrix.LoadFromDataSource();
                        // The imported rows are unsaved until OK is pressed, so the form switches
                        // to update mode.
                        m_b1Form.Mode = BoFormMode.fm_UPDATE_MODE;
                    }
                }
            }
            catch (Exception e)
            {
                Log.Instance.LogInfo(e.Message);
            }
        }
        /// <summary>
        /// edit script
        /// </summary>
        /// <param name="editFile"></param>
        private void EditScript(DataEntity editFile)
        {
            string editor = null;
            //read settings confige file
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            string settingFileName = IEPMain.SettingConfigPath;
            try
            {
                using (FileStream fileStream = new FileStream(settingFileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    xmlDoc.Load(fileStream);
                }
            }
            catch (Exception ex)
            {
                Log.Instance.LogInfo(ex.Message);
            }
            // If the settings file failed to load, the document is empty, nodeList[0] is null, and
            // the exception reaches the caller. From the "editscript" menu, that is the catch that
            // swallows it.
            XmlNodeList nodeList = xmlDoc.GetElementsByTagName("Editor");
            // if no path stored, editing not enabled
            editor = nodeList[0].Attributes["path"].Value;
            if (!string.IsNullOrEmpty(editor))
            {
                // Get the most recent script from the database, or 
                // from stored locations, save to temp folder,
                // open in editor.

                string docEntry = editFile.Code;
                string editFileData = "";
                ScriptContent.TryGetValue(docEntry, out editFileData);
                // Check docEntry to see if it's an import or from the database
                // If from database, must open DB connection
                if (!ScriptContent.TryGetValue(docEntry, out editFileData))
                {
                    if (docEntry.Substring(0, 1) != "A")
                    {
                        List<string> loadList = new List<string>();
                        loadList.Add(docEntry);
                        AccessHelper.GetScriptContent(loadList).TryGetValue(docEntry, out editFileData);
                        ScriptContent.Add(docEntry, editFileData);
                    }
                }

                //file temp copy track
                string tempFile = editFile.ScriptName;
                string tempPath = TempPath + tempFile;
                if (File.Exists(tempPath))
                {
                    tempFile = System.Guid.NewGuid().ToString("N") + editFile.ScriptName;
                    editFile.ScriptName = tempFile;
                    tempPath = TempPath + tempFile;
                }
                //using the same stream read and write scripts
                using (FileStream fs = new FileStream(tempPath, FileMode.OpenOrCreate))
                {
                    using (StreamWriter sw = new StreamWriter(fs))
                    {
                        sw.Write(editFileData);
                        sw.Close();
                        fs.Close();
                    }
                }

                string editorStart = editor.Trim();
                // The setting may hold "program|arg|arg". The first part is the program, and the
                // rest are joined with spaces in front of the quoted temp path. For example,
                // "C:\ed\ed.exe|-n" starts C:\ed\ed.exe with -n followed by the quoted path.
                string[] arguments = editorStart.Split('|');
                string editorArg = "";
                if (arguments.Length > 1)
                {
                    for (int i = 1; i < arguments.Length; i++)
                    {
                        editorArg += arguments[i] + " ";
                    }
                }

                //call external editor
                Process proc = new Process();
                proc.StartInfo.FileName = arguments[0];
                // The working directory is the setting text up to its last backslash, taken from
                // the whole string including any "|" arguments. For "C:\ed\ed.exe|-n" that gives
                // "C:\ed".
                proc.StartInfo.WorkingDirectory = editor.Substring(0, editor.LastIndexOf("\\"));
                proc.StartInfo.UseShellExecute = true;
                //temp path may contain spaces, so quote it
                proc.StartInfo.Arguments = editorArg + "\"" + tempPath + "\"";
                proc.StartInfo.CreateNoWindow = false;
                proc.Start();
                // The handler is attached before EditDic.Add and before raising is enabled, so an
                // exit always finds the entry it removes.
                proc.Exited += new EventHandler(EditorProc_Exited);

                //add the editor process to EditDic
                EditDic.Add(editFile,proc);
                // Exit is watched only once the handler and the entry are in place; an editor that
                // has already exited raises Exited now.
                proc.EnableRaisingEvents = true;
            }
        }
        /// <summary>
        /// editor process exit event handler
        /// find the proper script code , then remove the editor form from Dictionary
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditorProc_Exited(object sender, EventArgs e)
        {
            Process proc = sender as Process;
            DataEntity de = new DataEntity();
            foreach (KeyValuePair<DataEntity, object> pair in EditDic)
            {
                Type objtype = pair.Value.GetType();
                if (objtype.Equals(typeof(Process)))
                {
                    Process p = pair.Value as Process;
                    if (p.Id == proc.Id)
                    {
                        de = pair.Key;
                    }
                }
            }
            //delete tempfile
            if (File.Exists(TempPath + de.ScriptName))
            {
                try
                {
                    File.Delete(TempPath + de.ScriptName);
                }
                catch (Exception exc)
                {
                    Log.Instance.LogInfo(exc.Message);
                }
            }
            // The handler is detached only for a matched entry, so a process that matches nothing
            // keeps its subscription.
            if (!string.IsNullOrEmpty(de.Code))
            {
                //remove exit event
                proc.Exited -= EditorProc_Exited;
                //remove from dictionary
                if (!string.IsNullOrEmpty(de.Code))
                {
                    EditDic.Remove(de);
                }
            }
        }
        /// <summary>
        /// eventhandler when the temp file being changed
        /// find the proper script code , and change the value in memory
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FileWatcher_Changed(object sender, FileSystemEventArgs e)
        {
            try
            {
                foreach (KeyValuePair<DataEntity, object> pair in EditDic)
                {
                    if (e.FullPath == TempPath + pair.Key.ScriptName)
                    {
                        string scriptContent = File.ReadAllText(e.FullPath);
                        // Content is stored only while the code is still in the table. An edit to
                        // a row deleted in the meantime is dropped, but the mode still changes.
                        for (int i = 0; i < m_dt.Rows.Count; i++)
                        {
                            if (m_dt.GetValue("DocEntry", i).ToString() == pair.Key.Code)
                            {
                                string oldScriptContent = "";
                                bool Flag = ScriptContent.TryGetValue(pair.Key.Code, out oldScriptContent);
                                if (Flag)
                                {
                                    ScriptContent[pair.Key.Code] = scriptContent;
                                }
                                else
                                {
                                    ScriptContent.Add(pair.Key.Code, scriptContent);
                                }
                                break;
                            }
                        }
                        m_b1Form.Mode = BoFormMode.fm_UPDATE_MODE;
                    }
                }
            }
            catch (Exception exc)
            {
                Log.Instance.LogInfo(exc.Message);
            }
        }

        /// <summary>
        /// strcture the matrix's dataTable and bind them
        /// </summary>
        private void InitDataStructure()
        {
            try
            {
                // The matrix bindings below refer to the table by this same id, so renaming one
                // side without the other breaks the binding.
                m_dt = m_b1Form.DataSources.DataTables.Add("oTableMax");
                m_dt.Columns.Add("U_Partner", BoFieldsType.ft_AlphaNumeric, 254);
                m_dt.Columns.Add("U_Script", BoFieldsType.ft_AlphaNumeric, 254);
                m_dt.Columns.Add("U_Starting", BoFieldsType.ft_AlphaNumeric, 254);
                m_dt.Columns.Add("U_Version", BoFieldsType.ft_AlphaNumeric, 254);
                m_dt.Columns.Add("U_Status", BoFieldsType.ft_AlphaNumeric, 254);
                m_dt.Columns.Add("DocEntry", BoFieldsType.ft_AlphaNumeric, 254);
                m_myMatrix.Columns.Item("V_1").DataBind.Bind("oTableMax", "U_Partner");
                m_myMatrix.Columns.Item("V_0").DataBind.Bind("oTableMax", "U_Script");
                m_myMatrix.Columns.Item("V_3").DataBind.Bind("oTableMax", "U_Starting");
                m_myMatrix.Columns.Item("V_5").DataBind.Bind("oTableMax", "U_Version");
                m_myMatrix.Columns.Item("V_6").DataBind.Bind("oTableMax", "U_Status");
                m_myMatrix.Columns.Item("V_4").DataBind.Bind("oTableMax", "DocEntry");
            }
            catch (Exception ex)
            {
                m_dt.Clear();
                Log.Instance.LogInfo(ex.Message.ToString());
            }
        }
        /// <summary>
        /// fill data into data table
        /// </summary>
        private void ReloadData()
        {
            try
            {
                m_dt.Rows.Clear();
                m_myMatrix.Clear();
                DataDelete.Clear();
                DataInsert.Clear();
                DataUpdate.Clear();
                ScriptContent.Clear();
                DataOriginal.Clear();

                Dictionary<string, List<DataEntity>> scriptView = AccessHelper.GetScriptView();

                // Each list in the view replaces DataOriginal in turn, so the list enumerated last
                // is the one kept and shown.
                foreach (KeyValuePair<string, List<DataEntity>> pair in scriptView)
                {
                    DataOriginal = pair.Value;
                }
                for (int i = 0; i < DataOriginal.Count; i++)
                {
                    m_dt.Rows.Add(1);
                    m_dt.SetValue("U_Partner", m_dt.Rows.Count - 1, DataOriginal[i].PartnerName);
                    m_dt.SetValue("U_Script", m_dt.Rows.Count - 1, DataOriginal[i].ScriptName);
                    m_dt.SetValue("U_Starting", m_dt.Rows.Count - 1, DataOriginal[i].StartingForm);
                    m_dt.SetValue("U_Version", m_dt.Rows.Count - 1, DataOriginal[i].Version);
                    m_dt.SetValue("U_Status", m_dt.Rows.Count - 1, DataOriginal[i].Status);
                    m_dt.SetValue("DocEntry", m_dt.Rows.Count - 1, DataOriginal[i].Code);
                }
            }
            catch (Exception ex)
            {
                Log.Instance.LogInfo(ex.Message.ToString());
            }
        }
        /// <summary>
        /// update the matrix
        /// </summary>
        /// <returns>is all the scripts are updated,imported,deleted and data is reloaded</returns>
        private bool UpdateMatrix()
        {
            #region compare data from DB , and store the varied set to 3 sets (update,insert,delete)
            // SetCellFocus needs row 1 to exist, so the focus move is done only when the matrix
            // has rows.
            if (m_myMatrix.RowCount > 0)
            {
                m_myMatrix.SetCellFocus(1, 1);
            }
            //transform data to database
            m_myMatrix.FlushToDataSource();
            DataCurrent.Clear();
            // DataCurrent is rebuilt from the table, keyed by DocEntry. Rows with an empty
            // DocEntry are left out, so they are never inserted, updated or deleted.
            for (int i = 0; i < m_dt.Rows.Count; i++)
            {
                string DocEntry = m_dt.GetValue("DocEntry", i).ToString() ;
                string PartnerName = m_dt.GetValue("U_Partner", i).ToString();
                string ScriptName = m_dt.GetValue("U_Script", i).ToString();
                string StartingForm = m_dt.GetValue("U_Starting", i).ToString();
                string Version = m_dt.GetValue("U_Version", i).ToString();
                string Status = m_dt.GetValue("U_Status", i).ToString();
                string Content = "";
                bool Flag = ScriptContent.TryGetValue(DocEntry, out Content);
                if (!string.IsNullOrEmpty(DocEntry))
                {
                    DataCurrent.Add(DocEntry, new DataEntity(DocEntry, PartnerName, ScriptName, StartingForm, Version, Status, Content));
                    // A database row (no "A" prefix) that has cached content is queued with true,
                    // which marks its script content as changed and not only its columns.
                    if (Flag && DocEntry.Substring(0, 1) != "A")
                    {
                        DataUpdate.Add(DataCurrent[DocEntry], true);
                    }
                }
            }

            //filter old&new data in process
            foreach (string str in DataCurrent.Keys)
            {
                // Every row with an "A" DocEntry is queued for insertion together with whatever
                // content the loop above found for it.
                if (str.Substring(0, 1) == "A")
                    DataInsert.Add(DataCurrent[str]);
            }
            //Disable click button event for disabled script files
            foreach (DataEntity entity in DataCurrent.Values)
            {
                // Before saving, every row whose status is "Disable" runs the interpreter's
                // "application.ClearEvents()" under its code.
                if (entity.Status == "Disable")
                {
                    string code = "application.ClearEvents()";
                    IEPMain.interpreter.RunScript(entity.Code, code);
                }
            }
            foreach (DataEntity entity in DataOriginal)
            {
                DataEntity tempenty = null;
                if (DataCurrent.TryGetValue(entity.Code, out tempenty))
                {
                    bool tempFlag = false;
                    // An original row that is still present is queued with false, meaning metadata
                    // only, when the != test between the new entity and the original is true and
                    // it has not already been queued by the content check. Any original code
                    // missing from the table is queued for deletion.
                    if (tempenty != entity && !DataUpdate.TryGetValue(tempenty, out tempFlag))
                    {
                        DataUpdate.Add(tempenty, false);
                    }
                }
                else
                {
                    DataDelete.Add(entity.Code);
                }
            }
            #endregion
            #region update database
            // Only a fully successful save reloads from the database. On failure, UpdateData has
            // already rebuilt the table itself.
            bool result = UpdateData();
            if (result)
            {
                B1Form.Freeze(true);
                ReloadData();
                m_myMatrix.LoadFromDataSource();
                B1Form.Freeze(false);
            }
            return result;
            #endregion
        }
        /// <summary>
        /// update the script DB
        /// </summary>
        /// <returns>is all the scripts are updated,imported,deleted and data is reloaded</returns>
        public bool UpdateData()
        {
            Dictionary<string, string> updateResult = new Dictionary<string, string>();
            Dictionary<string, string> importResult = new Dictionary<string, string>();
            Dictionary<string, string> deleteResult = new Dictionary<string, string>();
            #region db operation : insert ; Delete ; update;
            //Update Script Content
            bool updateFlag = true;
            bool insertFlag = true;
            bool deleteFlag = true;
            bool result = false;
            if (DataUpdate.Count > 0)
            {
                updateResult = AccessHelper.UpdateScript(DataUpdate);
                if (updateResult.Count > 0)
                {
                    updateFlag = false;
                    foreach (KeyValuePair<string, string> pair in updateResult)
                    {
                        // Failed updates and imports are named from DataCurrent, which holds every
                        // row that was sent.
                        Application.StatusBar.SetText(EVBETIXScriptTranslationInfo.UpdateFailedError + " " +
                            DataCurrent[pair.Key].ScriptName + " " + EVBETIXScriptTranslationInfo.By + " " + DataCurrent[pair.Key].PartnerName + ";"+
                            GetErrorMessage(pair.Value), BoMessageTime.bmt_Medium, BoStatusBarMessageType.smt_Error);
                    }
                }
            }
            //Import Script Content
            if (DataInsert.Count > 0)
            {
                importResult = AccessHelper.ImportScript(DataInsert);
                if (importResult.Count > 0)
                {
                    insertFlag = false;
                    foreach (KeyValuePair<string, string> pair in importResult)
                    {
                        Application.StatusBar.SetText(EVBETIXScriptTranslationInfo.ImportFailedError + " " +
                         DataCurrent[pair.Key].ScriptName + " " + EVBETIXScriptTranslationInfo.By + " " + DataCurrent[pair.Key].PartnerName + ";" +
                         GetErrorMessage(pair.Value), BoMessageTime.bmt_Medium, BoStatusBarMessageType.smt_Error);
                    }
                }
            }
            //Delete Script Content
            if (DataDelete.Count > 0)
            {
                deleteResult = AccessHelper.DeleteScript(DataDelete);
                if (deleteResult.Count > 0)
                {
                    deleteFlag = false;
                    foreach (KeyValuePair<string, string> pair in deleteResult)
                    {
                        // A deleted code is no longer in DataCurrent, so its name and partner are
                        // looked up in DataOriginal.
                        foreach (DataEntity entity in DataOriginal)
                        {
                            if (entity.Code == pair.Key)
                            {
                                Application.StatusBar.SetText(EVBETIXScriptTranslationInfo.DeleteFailedError + " " +
                                    entity.ScriptName + " " + EVBETIXScriptTranslationInfo.By + " " + entity.PartnerName + ";" + 
                                    GetErrorMessage(pair.Value), BoMessageTime.bmt_Medium, BoStatusBarMessageType.smt_Error);
                                break;
                            }
                        }
                        
                    }
                }
            }
            #endregion
            #region if there is error reload data from db
            Dictionary<string, List<DataEntity>> DataReturn = AccessHelper.GetScriptView();
            // After a failure, the table is rebuilt from the database view while the user's
            // unsaved work is kept. A failed update replaces the database version with the edited
            // entity, and a failed import is added back with its "A" code so the next save tries
            // it again. A failed delete stays, because the database still returns the row.
            if (!updateFlag || !insertFlag || !deleteFlag)
            {
                Dictionary<string, DataEntity> tempScript = new Dictionary<string, DataEntity>();
                foreach (List<DataEntity> dataList in DataReturn.Values)
                {
                    foreach (DataEntity en in dataList)
                    {
                        // Codes are combined across all lists in the view, and Dictionary.Add
                        // throws if the same code appears twice.
                        tempScript.Add(en.Code, en);
                    }
                }
                if (updateResult.Count > 0)
                {
                    foreach (string code in updateResult.Keys)
                    {
                        if (tempScript.ContainsKey(code))
                        {
                            tempScript.Remove(code);
                            tempScript.Add(code, DataCurrent[code]);
                        }
                    }
                }
                if (importResult.Count > 0)
                {
                    foreach (string code in importResult.Keys)
                    {
                        if (!tempScript.ContainsKey(code))
                        {
                            tempScript.Add(code, DataCurrent[code]);
                        }
                    }
                }
                // Clearing the pending sets here means the next save recomputes them from the
                // rebuilt table instead of repeating this attempt.
                DataUpdate.Clear();
                DataInsert.Clear();
                DataDelete.Clear();
                DataOriginal.Clear();
                ScriptContent.Clear();
                foreach (KeyValuePair<string, List<DataEntity>> pair in DataReturn)
                {
                    DataOriginal = pair.Value;
                }
                // m_dt.Clear removes the columns as well as the rows, so the six columns are
                // defined again with the same names and sizes the matrix is bound to.
                m_dt.Clear();
                m_dt.Columns.Add("U_Partner", BoFieldsType.ft_AlphaNumeric, 254);
                m_dt.Columns.Add("U_Script", BoFieldsType.ft_AlphaNumeric, 254);
                m_dt.Columns.Add("U_Starting", BoFieldsType.ft_AlphaNumeric, 254);
                m_dt.Columns.Add("U_Version", BoFieldsType.ft_AlphaNumeric, 254);
                m_dt.Columns.Add("U_Status", BoFieldsType.ft_AlphaNumeric, 254);
                m_dt.Columns.Add("DocEntry", BoFieldsType.ft_AlphaNumeric, 254);
                foreach (KeyValuePair<string, DataEntity> pair in tempScript)
                {
                    m_dt.Rows.Add(1);
                    m_dt.SetValue("U_Partner", m_dt.Rows.Count - 1, pair.Value.PartnerName);
                    m_dt.SetValue("U_Script", m_dt.Rows.Count - 1, pair.Value.ScriptName);
                    m_dt.SetValue("U_Starting", m_dt.Rows.Count - 1, pair.Value.StartingForm);
                    m_dt.SetValue("U_Version", m_dt.Rows.Count - 1, pair.Value.Version);
                    m_dt.SetValue("U_Status", m_dt.Rows.Count - 1, pair.Value.Status);
                    // Only non-empty content is cached again. Other rows reload their content from
                    // the database when an editor opens.
                    if (!string.IsNullOrEmpty(pair.Value.Content))
                    {
                        ScriptContent.Add(pair.Value.Code, pair.Value.Content);
                    }
                    m_dt.SetValue("DocEntry", m_dt.Rows.Count - 1, pair.Value.Code);
                }
                m_myMatrix.LoadFromDataSource();
            }
            #endregion
            // When only deletes failed, the form goes back to OK mode.
            if (deleteResult.Count > 0 && updateResult.Count == 0 && 0 == importResult.Count)
            {
                B1Form.Mode = BoFormMode.fm_OK_MODE;
            }
            // Any failed insert, update or
            // delete makes the save return false, which the OK-button handler passes back as
            // BubbleEvent and so keeps the form open in update mode.
            result = updateFlag && insertFlag && deleteFlag;
            return result;
        }
        /// <summary>
        /// Edit the script on code editor by double click first column or edit Script menu
        /// </summary>
        /// <param name="editRow"></param>
        private void EditScriptInEditorForm(int editRow)
        {
            DataEntity de = new DataEntity(m_dt.Columns.Item("DocEntry").Cells.Item(editRow - 1).Value.ToString(), m_dt.Columns.Item("U_Partner").Cells.Item(editRow - 1).Value.ToString(),
                    m_dt.Columns.Item("U_Script").Cells.Item(editRow - 1).Value.ToString(), m_dt.Columns.Item("U_Starting").Cells.Item(editRow - 1).Value.ToString(),
                    m_dt.Columns.Item("U_Version").Cells.Item(editRow - 1).Value.ToString(), m_dt.Columns.Item("U_Status").Cells.Item(editRow - 1).Value.ToString(), "");
            bool existFlag = false;
            foreach (DataEntity e in EditDic.Keys)
            {
                if (e.Code == de.Code)
                {
                    existFlag = true;
                    Application.MessageBox("\n" + EVBETIXScriptTranslationInfo.EditorScriptMSG1 + de.ScriptName + " " + EVBETIXScriptTranslationInfo.EditorScriptMSG2, 1,
                        EVBETIXScriptTranslationInfo.OKButtonCaption, "", "");
                    break;
                }
            }
            if (!existFlag)
            {
                // FormProxy.GetInstance("ScriptEditor") supplies the editor proxy. OK mode means
                // its own save path starts clean.
                ScriptEditorFormProxy oEditorFormProxy = (FormProxy.GetInstance("ScriptEditor") as ScriptEditorFormProxy);
                oEditorFormProxy.OpenForm();
                oEditorFormProxy.B1Form.Title = EVBETIXScriptTranslationInfo.ScritpEditorFormTitle + " - " + de.ScriptName;
                EditText et = oEditorFormProxy.B1Form.Items.Item("editor").Specific as EditText;
                oEditorFormProxy.B1Form.Mode = (BoFormMode.fm_OK_MODE);
                // m_curRow is updated so that later menu actions use the row that was just opened.
                m_curRow = editRow;
                string docEntry = m_dt.GetValue("DocEntry", m_curRow - 1).ToString();
                string scriptContent = "";
                // Cached content comes first. Database codes are loaded once and cached. An "A"
                // row with nothing cached leaves scriptContent as null when it reaches the editor.
                if (!ScriptContent.TryGetValue(docEntry, out scriptContent))
                {
                    if (docEntry.Substring(0, 1) != "A")
                    {
                        List<string> loadList = new List<string>();
                        loadList.Add(docEntry);
                        AccessHelper.GetScriptContent(loadList).TryGetValue(docEntry, out scriptContent);
                        ScriptContent.Add(docEntry, scriptContent);
                    }
                }
                et.String = scriptContent;
                // The entry is keyed by the new entity and holds the editor form, so
                // oEditorFormProxy_Update and oEditorFormProxy_BeforeClosed can find it by the
                // form's UniqueID.
                EditDic.Add(de, oEditorFormProxy.B1Form);
            }
        }
        /// <summary>
        /// clear saved data in memory after quit form
        /// </summary>
        public void ClearData()
        {
            m_dt.Clear();
            DataDelete.Clear();
            DataInsert.Clear();
            DataUpdate.Clear();
            ScriptContent.Clear();
            DataOriginal.Clear();
            EditDic.Clear();
            if (FileWatcher != null)
                FileWatcher.Changed -= FileWatcher_Changed;
        }

        #region interface implement (spec)

        public override bool IsUserForm
        {
            get { return true; }
        }


        /// <summary>
        /// Same text as m_uniqueID, the UID that OpenForm looks up in Application.Forms.
        /// </summary>
        public override string FormType
        {
            get { return "ScriptMgrForm"; }
        }

        public override string MenuUID
        {
            get { return "ScriptMgr"; }
        }

        /// <summary>
        /// Returns m_handlingMenus: the six menu IDs that OnMenuEvent branches on.
        /// </summary>
        public override string[] HandlingMenus
        {
            get { return m_handlingMenus; }
        }

        #endregion
    }
}
