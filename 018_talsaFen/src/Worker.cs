/*
 * Saves, previews and translates a Crystal report file against a company database reached through
 * SAPbobsCOM. A Worker holds one company connection, the path of the local report file, and a
 * ReportInfo context that it finds through a braced GUID embedded in the report's subject;
 * ReportManager maps those GUIDs to contexts. The constructor either enters translated state, when
 * an environment variable and a command-line token match, or tries a single sign-on through the
 * SAPbouiCOM connection. If neither connects, the first Save or Translate asks for a login through
 * a dialog. Save checks permissions, writes the title, then creates or updates the layout and
 * uploads the file inside one company transaction, and stamps a fresh GUID when a layout is
 * created. Each step reloads the report file with a new ReportDocument, so it sees what the
 * previous step saved.
 */
using System;
using cr=CrystalDecisions.CrystalReports.Engine;
using crs=CrystalDecisions.Shared;
using sboco = SAPbobsCOM;
using sbou = SAPbouiCOM;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using CrystalDecisions.Shared;
using System.Collections.Generic;

namespace talsaFen
{
    class Worker
    {
        /// <summary>
        /// Imported from User32 so Preview can bring the client's main window to the front after
        /// the report has been handed to it.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Permission ID passed to GetSystemPermission. Users who are not superusers must hold Full
        /// on it to save or translate.
        /// </summary>
        private const string PERM_REPORT_MANAGEMENT_CENTER = "894";

        /// <summary>
        /// Handed unchanged to the SAPbouiCOM Connect call in Preview and GetSingleSignOnCompany.
        /// </summary>
        private const string STR_UI_API_Conn_String = "0030002C0030002C00530041005000420044005F00440061007400650076002C0050004C006F006D0056004900490056";
        /// <summary>
        /// Preview activates this menu, then uses the edit box and the OK and Cancel button UIDs
        /// below on the form that opens.
        /// </summary>
        private const string STR_CrystalTestForm_MenuID = "4873";
        private const string STR_EditBox_UID = "410000004";
        private const string STR_OK_Button_UID = "410000001";
        private const string STR_Cancel_Button_UID = "410000002";
        /// <summary>
        /// Preview looks for processes with the release name first and tries the debug name only
        /// when none is found. The message below is thrown when both lookups come back empty.
        /// </summary>
        private const string STR_B1AppReleaseName = "SAP JalbeVio";
        private const string STR_B1AppDebugName = "SAP Business OneD";
        private const string STR_B1_CannotFindB1 = "Can not find B1 process";

        #region IMCE - Sync the state of IMCE base and version report
        /// <summary>
        /// Run by UpdateBlob after the template is written. It resets NumRepArs to -1, stamps
        /// UpdateDate as yyyymmdd (style 112) and sets IsIMCE. {0} is the Y/N flag and {1} the
        /// document code.
        /// </summary>
        private const string STR_UPDATE_RDOC_SQL = @"UPDATE RDOC SET NumRepArs = -1, UpdateDate = CONVERT(varchar(12) , GETDATE() , 112), IsIMCE = '{0}'  WHERE (DocCode = '{1}')";
        /// <summary>
        /// HANA form of the same update, with quoted identifiers. {0} is the company schema, {1}
        /// the Y/N flag and {2} the document code.
        /// </summary>
        private const string STR_UPDATE_RDOC_HANA = @"UPDATE ""{0}"".""RDOC"" SET ""NumRepArs""=-1, ""IsIMCE""='{1}', ""UpdateDate""=TO_TIMESTAMP(CURRENT_DATE) WHERE (""DocCode""='{2}')";
        #endregion

        #region predefined layout
        /// <summary>
        /// Compared after lowercasing with the login user name in Save and with the layout author
        /// in isSystemLayout.
        /// </summary>
        private const string STR_LayoutName_System = "system";
        #endregion

        #region GUID from subject field
        /// <summary>
        /// Matches a GUID wrapped in braces, as produced by newGUID. It serves both as the context
        /// key inside the report subject and, prefixed with the report code, as the translator
        /// token rule.
        /// </summary>
        private const string STR_RegExPattern = @"\{[A-Fa-f0-9]{8}-[A-Fa-f0-9]{4}-[A-Fa-f0-9]{4}-[A-Fa-f0-9]{4}-[A-Fa-f0-9]{12}\}";
        #endregion

        #region Console message informing the current transaction state of this company
        private const string STR_CompanyInTransaction = "Company is already in a transaction, click to rollback";
        private const string STR_CompanyNotInTransaction = "Company is not in a transaction, cannot commit/rollback";
        private const string STR_TokenExist = "Token already exists in the map";
        #endregion
        /// <summary>
        /// 38 is the length of a braced GUID: 32 hex digits, four hyphens and two braces.
        /// </summary>
        private const int INT_B1RptTokenPrefixLength = 3;
        private const int INT_B1RptTokenSuffixLength = 3;
        private const int INT_B1RptTokenLength = 38;

        /// <summary>
        /// Set only by GetTranslatedState. While it is true, Save routes to SaveLangReport and
        /// skips every layout and permission step.
        /// </summary>
        private bool bTranslatedState = false;

        /// <summary>
        /// Null means not logged on. It is set by the login dialog, by single sign-on or by the
        /// translated-state connect, and cleared by ClearCompanyConnection.
        /// </summary>
        private sboco.Company company = null;
        private string reportFile = string.Empty;

        /// <summary>
        /// Current layout metadata. A null code means the report has no stored layout yet, so Save
        /// takes the create path.
        /// </summary>
        private ReportInfo context = null;

        /// <summary>
        /// Suffix for untitled previews. Because it starts at 1, the first untitled report becomes
        /// "Untitled1".
        /// </summary>
        private int indexPreview = 1;

        #region HANA ODBC String
        /// <summary>
        /// Driver names that mark a report connection as HANA based (IMCE). The connection-string
        /// key is looked up inside the Crystal logon properties.
        /// </summary>
        internal const string STR_HDB_ODBC_VER32 = @"HDBODBC32";
        internal const string STR_HDB_ODBC_VER64 = @"HDBODBC";
        internal const string STR_HDB_CONNECT_STR = "Connection String";
        internal const string STR_HDB_ODBC_PROXY = @"B1CRHPROXY";
        #endregion

        /// <summary>
        /// GUID-keyed store of ReportInfo objects. It is emptied whenever the connection is
        /// cleared.
        /// </summary>
        private ReportManager reportManager = new ReportManager();
        /// <summary>
        /// Connection details returned by the login dialog. They are forwarded to the translate
        /// dialog and reset to empty when a login fails or is cancelled.
        /// </summary>
        private string _connInfo = string.Empty;
        /// <summary>
        /// Set only in translated state. SaveLangReport returns false while either of these two
        /// fields is empty.
        /// </summary>
        private string _reportCode = string.Empty;
        private string _reportLang = string.Empty;

        /// <summary>
        /// Translated state takes precedence, and single sign-on is attempted only outside it.
        /// Either path may leave company null, which defers the login to the first Save or
        /// Translate.
        /// </summary>
        public Worker()
        {
            if (!GetTranslatedState())
            {
                TrySingleSignOn();
            }
        }

        public void Dispose()
        {
            ClearCompanyConnection();
        }

        /// <summary>
        /// Returns true when a new layout was created and false when an existing one was updated.
        /// In translated state it returns the SaveLangReport result instead. It throws
        /// PermissionException or CancelException before anything is written, so a refusal leaves
        /// the file and database untouched.
        /// </summary>
        public bool Save(bool forceSaveAs)
        {
            if (IsTranslatedState)
            {
                return SaveLangReport();
            }

            AskConnectionInfoIfNeeded();

            // Checks the context left by an earlier call. While context is still null,
            // isSystemLayout returns false.
            if (isSystemLayout() && !forceSaveAs)
            {
                throw new PermissionException();
            }

            bool bSuper = IsCurrentUserSuperUser();
            
            // Re-resolves the context from the GUID in the report subject. A missing or unknown
            // GUID yields a blank ReportInfo whose code is null.
            switchContext();

            if (!bSuper)
            {
                // Users who are not superusers may only overwrite an existing layout, never create
                // one, even when they hold Full permission.
                if (forceSaveAs || context.code == null)
                {
                    throw new PermissionException();
                }
                else
                {
                    enumB1PermissionValue val = GetCurrentUserPermssion(PERM_REPORT_MANAGEMENT_CENTER);

                    if (val != enumB1PermissionValue.Full)
                        throw new PermissionException();
                }
            }


            #region if current login user is 'system' then throw exception
            // The comparison trims and lowercases the name, so " System " is refused as well.
            if (this.company.UserName.Trim().ToLower() == STR_LayoutName_System)
            {
                string strMessage = StringTable.GetInstance().LoadString(39);

                MessageBox.Show(strMessage, StringTable.SAPJalbeVio, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                throw new CancelException();
            }
            #endregion

            bool bNewReport = false;
            // The name and type may change in the dialog. The title is written before transaction
            // because transaction reads the file for paper settings and uploads it. updateContext
            // then stamps a new GUID and registers the context under it.
            if (forceSaveAs || context.code == null)
            {
                SaveAs();

                updateTitle();
                context.code = transaction(true);
                updateContext();

                bNewReport = true;
            }
            else
            {
                // transaction(false) can still create a layout when the stored code is no longer
                // found, so the code written back may differ from the old one.
                updateTitle();
                context.code = transaction(false);

                bNewReport = false;
            }

            return bNewReport;
        }

        /// <summary>
        /// Makes sure the report has a title, then drives the client UI. It opens the form through
        /// the menu, fills in the file path, clicks OK and then Cancel, and finally raises the
        /// client window. Any failure shows string 22 and releases the UI API object.
        /// </summary>
        public void Preview()
        {
            SAPbouiCOM.EvbetixGuiApiClass evbetixGuiApi = null;

            try
            {
                cr.ReportDocument report = new cr.ReportDocument();
                report.Load(reportFile);
                // A title that is null or empty gets the counter. For example, the second untitled
                // report previewed by the same Worker becomes "Untitled2". Passing HasSavedData
                // keeps any saved data in the file.
                if (report.SummaryInfo.ReportTitle == string.Empty || report.SummaryInfo.ReportTitle == null )
                {
                    report.SummaryInfo.ReportTitle = "Untitled" + indexPreview;
                    indexPreview++;
                    report.SaveAs(reportFile, report.HasSavedData);
                }
                report.Close();


                evbetixGuiApi = new SAPbouiCOM.EvbetixGuiApiClass();
                evbetixGuiApi.Connect(STR_UI_API_Conn_String);

                SAPbouiCOM.Application evbetixApplication = evbetixGuiApi.GetApplication(-1);
                evbetixApplication.Menus.Item(STR_CrystalTestForm_MenuID).Activate();
                SAPbouiCOM.Form opeForm = evbetixApplication.Forms.ActiveForm;
                SAPbouiCOM.EditText uiFilePath = (SAPbouiCOM.EditText)(opeForm.Items.Item(STR_EditBox_UID).Specific);
                uiFilePath.Value = reportFile;

                // The process check runs after the path is filled but before OK is clicked, so a
                // missing client stops the flow before the form is submitted.
                Process[] pss = Process.GetProcessesByName(STR_B1AppReleaseName);

                if (pss.GetLength(0) == 0)
                {
                    pss = Process.GetProcessesByName(STR_B1AppDebugName);
                }

                if (pss.GetLength(0) == 0)
                {
                    throw (new Exception(STR_B1_CannotFindB1));
                }

                opeForm.Items.Item(STR_OK_Button_UID).Click(SAPbouiCOM.BoCellClickType.ct_Regular);
                opeForm.Items.Item(STR_Cancel_Button_UID).Click(SAPbouiCOM.BoCellClickType.ct_Regular);
                SetForegroundWindow(pss[0].MainWindowHandle);
            }
            catch (Exception ex)
            {
                if (evbetixGuiApi != null)
                {
                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(evbetixGuiApi);
                }
                string dummystring = ex.Message;
                string strMessage = StringTable.GetInstance().LoadString(22);

                MessageBox.Show(strMessage, StringTable.CrystalReports, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Applies the same permission rule as Save, then shows the translate dialog modally. Login
        /// and permission exceptions propagate, but exceptions from the dialog itself are
        /// swallowed.
        /// </summary>
        public void Translate()
        {
            AskConnectionInfoIfNeeded();

            bool bSuper = IsCurrentUserSuperUser();

            if (!bSuper)
            {
                enumB1PermissionValue val = GetCurrentUserPermssion(PERM_REPORT_MANAGEMENT_CENTER);

                if (val != enumB1PermissionValue.Full)
                    throw new PermissionException();
            }

            try
            {
                FormTranslate dialogTranslate = new FormTranslate();
                dialogTranslate.CurrentCompany = this.company;
                dialogTranslate.SetConnectionInfo(_connInfo);
                dialogTranslate.ShowDialog();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Without a connection, it only shows message 27. Otherwise it asks for confirmation with
        /// message 26 and clears the connection on OK.
        /// </summary>
        public void Logoff()
        {
            String msgStr = null;
            //check connection state
            if (this.company == null)
            {
                msgStr = StringTable.GetInstance().LoadString(27);
                MessageBox.Show(msgStr, StringTable.SAPJalbeVio, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            msgStr = StringTable.GetInstance().LoadString(26);
            DialogResult res = MessageBox.Show(msgStr, StringTable.SAPJalbeVio, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (res.Equals(System.Windows.Forms.DialogResult.OK))
            {
                ClearCompanyConnection();
            }
        }

        public string ReportFile
        {
            get { return reportFile; }
            set { reportFile = value; }
        }

        internal bool IsTranslatedState
        {
            get { return bTranslatedState; }
        }

        private void ClearCompanyConnection()
        {
            this.company = null;
            reportManager.clear();
        }

        /// <summary>
        /// Works in two steps. It reads INTERNAL_K from OUSR for the login name, loads the Users
        /// object by that key, checks that its UserCode matches the login name, and returns the
        /// Superuser flag. Apostrophes in the name are doubled, so O'Neil is queried as O''Neil.
        /// </summary>
        private bool IsCurrentUserSuperUser()
        {
            if (null == this.company || !this.company.Connected)
            {
                throw (new NotLoggedOnException());
            }

            #region get the internal code of user, by SQL
            const string queryFormat = "SELECT \"INTERNAL_K\" FROM \"OUSR\" WHERE \"USER_CODE\"=N'{0}'";
            string querySql = String.Format(queryFormat, (this.company.UserName ?? string.Empty).Replace("'", "''"));
            SAPbobsCOM.Recordset recordset = this.company.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset) as SAPbobsCOM.Recordset;
            recordset.DoQuery(querySql);

            if (recordset.RecordCount <= 0)
            {
                recordset = null;
                throw new UnknownException("Failed to get the internal key of the current user");
            }
            recordset.MoveFirst();
            #endregion

            #region retrieve the internal code, and create system User object
            SAPbobsCOM.Users user = this.company.GetBusinessObject(SAPbobsCOM.BoObjectTypes.oUsers) as SAPbobsCOM.Users;
            // The first column of the first row is parsed as Int32, so a non-numeric value throws
            // FormatException.
            bool result = user.GetByKey(Int32.Parse(recordset.Fields.Item(0).Value.ToString()));

            if (!result)
            {
                recordset = null;
                user = null;
                throw new UnknownException("Failed to get the user based on the internal key");
            }

            recordset = null ;

            // The comparison is exact and case-sensitive.
            if (user.UserCode != this.company.UserName)
            {
                user = null;
                throw new UnknownException("user code doesn't match: User object and Company object");
            }

            bool bResult = (user.Superuser == SAPbobsCOM.BoYesNoEnum.tYES);

            user = null ;

            return bResult;
            #endregion
        }

        /// <summary>
        /// permission level according B1 API
        /// </summary>
        private enumB1PermissionValue GetCurrentUserPermssion(string p_strPermId)
        {
            #region check connection state

            // Throws NotLoggedOnException rather than prompting, so callers must ensure a
            // connection first.
            if (this.company == null || !this.company.Connected)
            {
                throw (new NotLoggedOnException());
            }

            #endregion

            #region use EVBETIX Object Bridge to get user permission

            SAPbobsCOM.SBObob oSbOb = this.company.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoBridge) as SAPbobsCOM.SBObob;
            SAPbobsCOM.Recordset recordset = oSbOb.GetSystemPermission(this.company.UserName, p_strPermId);

            if (null == recordset || recordset.RecordCount <= 0)
            {
                throw (new UnknownException(String.Format("Failed to get the user({0}) permission", this.company.UserName)));
            }

            recordset.MoveFirst();
            // The first field of the first row is cast straight to enumB1PermissionValue, so a
            // number with no named member still casts and then fails the Full check.
            int l_iResult = Int32.Parse(recordset.Fields.Item(0).Value.ToString());
            enumB1PermissionValue result = (enumB1PermissionValue)l_iResult;

            oSbOb = null;
            recordset = null;

            return result;
            #endregion
        }

        /// <summary>
        /// Does nothing when a company object already exists. Otherwise it runs the login dialog on
        /// a new CompanyClass. On OK without a connection it clears the state and throws a plain
        /// Exception; on cancel it clears the state and throws CancelException.
        /// </summary>
        private void AskConnectionInfoIfNeeded()
        {
            if (this.company == null)
            {
                this.company = new SAPbobsCOM.CompanyClass();

                FormB1LogIn dialog = new FormB1LogIn();
                dialog.Company = this.company;

                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    this.company = dialog.Company;

                    if (this.company.Connected)
                    {
                        _connInfo = dialog.ConnectionInfo;
                    }
                    else
                    {
                        ClearCompanyConnection();
                        _connInfo = string.Empty;

                        throw new Exception();
                    }
                }
                else
                {
                    ClearCompanyConnection();
                    _connInfo = string.Empty;

                    throw (new CancelException());
                }
            }
        }

        /// <summary>
        /// The dialog is prefilled from context. Only OK copies the chosen name and type back; any
        /// other result throws CancelException, which aborts Save before the file is touched.
        /// </summary>
        private void SaveAs()
        {
            FormSaveAs dialogSaveAs= new FormSaveAs();
            dialogSaveAs.CurrentCompany = this.company;
            dialogSaveAs.DefaultReportType = context.type;
            dialogSaveAs.ReportName = context.name;

            DialogResult result = dialogSaveAs.ShowDialog();
            if (result == DialogResult.OK)
            {
                context.name = dialogSaveAs.ReportName;
                context.type = dialogSaveAs.ReportType;
            }
            else
                throw (new CancelException());
        }

        #region IMCE
        /// <summary>
        /// Takes the first DRIVER={...} token and compares the text between the braces,
        /// case-sensitively, with the three HANA driver names. For example, "DRIVER={HDBODBC};..."
        /// gives HDBODBC and returns true. "DRIVER={SQL Server}" does not match the pattern,
        /// because a space is outside the character class, so the name stays empty and the result
        /// is false.
        /// </summary>
        private bool IsIMCEDriverTypeConnectionString(string strServerInfo)
        {
            bool bResult = false;
            string strDriverName = "";

            Regex reDriverInfo = new Regex(@"DRIVER=\{[a-zA-Z0-9]*\}");
            bool bIsTokenFound = reDriverInfo.IsMatch(strServerInfo);

            if (bIsTokenFound)
            {
                Match match = reDriverInfo.Match(strServerInfo);
                if (match != null)
                {
                    string strDriverStr = match.Value;

                    int nFirstAt = strDriverStr.IndexOf(@"{");
                    int nSecondAt = strDriverStr.IndexOf(@"}");

                    if (nSecondAt > nFirstAt && nFirstAt >= 0)
                    {
                        strDriverName = strDriverStr.Substring(nFirstAt + 1, nSecondAt - nFirstAt - 1);
                    }
                }
            }

            bResult = (String.Compare(strDriverName, STR_HDB_ODBC_VER32) == 0) || (String.Compare(strDriverName, STR_HDB_ODBC_VER64) == 0) || String.Compare(strDriverName, STR_HDB_ODBC_PROXY) == 0;

            return bResult;
        }

        /// <summary>
        /// Looks up the "Connection String" entry under the QE_LogonProperties attribute and tests
        /// it with IsIMCEDriverTypeConnectionString. A null logon info, a null attribute set or a
        /// missing entry gives false.
        /// </summary>
        private bool IsIMCEDriverTypeConnection(crs.TableLogOnInfo dbLogonInfo)
        {
            if (dbLogonInfo == null)
            {
                return false;
            }

            bool bResult = false;
            crs.NameValuePair2 nvpLogonProp = dbLogonInfo.ConnectionInfo.Attributes.Collection.LookupNameValuePair("QE_LogonProperties");
            crs.DbConnectionAttributes dca = (crs.DbConnectionAttributes)nvpLogonProp.Value;

            if (dca != null)
            {
                if (dca.Collection.ContainsKey(STR_HDB_CONNECT_STR))
                {
                    String strSvrInfo = dca.Collection.Lookup(STR_HDB_CONNECT_STR).ToString();
                    bResult = IsIMCEDriverTypeConnectionString(strSvrInfo);
                }
            }

            return bResult;
        }

        /// <summary>
        /// The parameter receives a file path from UpdateBlob. The main report and its subreports
        /// are scanned table by table, and the first HANA-driver table returns FOR_SAP_HANA.
        /// Otherwise the result is FOR_SQL_SERVER, so UNKNOWN is never returned. Logon info is
        /// cloned before inspection.
        /// </summary>
        private enumCRKind GetCrystalReportKind(String reportTitle)
        {
            enumCRKind kind = enumCRKind.UNKNOWN;

            bool isIMCEKind = false;

            cr.ReportDocument reportDoc = new cr.ReportDocument();

            reportDoc.Load(reportTitle);

            List<cr.ReportDocument> reportDocList = new List<cr.ReportDocument>();

            reportDocList.Add(reportDoc);

            if (!reportDoc.IsSubreport)
            {
                foreach (cr.ReportDocument subReport in reportDoc.Subreports)
                {
                    reportDocList.Add(subReport);
                }
            }

            foreach (cr.ReportDocument rt in reportDocList)
            {
                foreach (cr.Table table in rt.Database.Tables)
                {
                    crs.TableLogOnInfo dbLogonInfo = (crs.TableLogOnInfo)table.LogOnInfo.Clone();

                    if (IsIMCEDriverTypeConnection(dbLogonInfo))
                    {
                        kind = enumCRKind.FOR_SAP_HANA;

                        isIMCEKind = true;

                        break;
                    }
                }

                // The inner break leaves only the table loop, so this flag stops the outer loop
                // over reports.
                if (isIMCEKind)
                {
                    break;
                }
            }

            reportDoc.Close();

            if (!isIMCEKind)
            {
                kind = enumCRKind.FOR_SQL_SERVER;
            }

            return kind;
        }

        private bool IsIMCEBaseReport(enumCRKind kind)
        {
            return kind == enumCRKind.FOR_SAP_HANA;
        }
        #endregion

        /// <summary>
        /// Reads the whole file, base64-encodes it and stores it in RDOC.Template for the row whose
        /// DocCode is the layout code. It then sets the IMCE flag using the SQL dialect of the
        /// server type. It is called only from transaction, inside the open company transaction.
        /// </summary>
        private void UpdateBlob(string reportFile, string reportCode)
        {
            FileStream fileStream = new FileStream(reportFile, FileMode.Open);
            int nSize = (int)fileStream.Length;
            Byte[] bytes = new Byte[nSize];
            fileStream.Read(bytes, 0, nSize);
            fileStream.Dispose();

            string docEntry = reportCode;

            SAPbobsCOM.CompanyService cs = this.company.GetCompanyService();
            SAPbobsCOM.BlobParams blobParams = (SAPbobsCOM.BlobParams)cs.GetDataInterface(SAPbobsCOM.CompanyServiceDataInterfaces.csdiBlobParams);

            blobParams.Table = "RDOC";
            blobParams.Field = "Template";

            SAPbobsCOM.BlobTableKeySegment key = blobParams.BlobTableKeySegments.Add();

            key.Name = "DocCode";
            key.Value = docEntry;

            SAPbobsCOM.Blob blob = (SAPbobsCOM.Blob)cs.GetDataInterface(SAPbobsCOM.CompanyServiceDataInterfaces.csdiBlob);
            blob.Content = Convert.ToBase64String(bytes, 0, nSize);
            cs.SetBlob(blobParams, blob);

            SAPbobsCOM.Recordset cRSet = (SAPbobsCOM.Recordset)company.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);

            #region update rdoc table with IMCE true when needed
            // The flag is Y when any table in the report or its subreports uses a HANA driver.
            string strIMCEValue = IsIMCEBaseReport(GetCrystalReportKind(reportFile)) ? "Y" : "N";
            // Single quotes in the code are doubled for the SQL literal, and double quotes in the
            // schema name are doubled for the HANA identifier.
            string strDocEntry = (docEntry ?? string.Empty).Replace("'", "''");
            if (company.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
            {
                string strCompanyDB = (company.CompanyDB ?? string.Empty).Replace("\"", "\"\"");
                string strSql = String.Format(STR_UPDATE_RDOC_HANA, strCompanyDB, strIMCEValue, strDocEntry);
                cRSet.DoQuery(strSql);
            }
            else
            {
                string strSql = string.Format(STR_UPDATE_RDOC_SQL, strIMCEValue, strDocEntry);
                cRSet.DoQuery(strSql);
            }
            #endregion
        }

        /// <summary>
        /// True once the context holds a layout code.
        /// </summary>
        private bool isReadyForSave()
        {
            return (context.code != null);
        }

        /// <summary>
        /// If reading the subject or the lookup throws, context keeps its previous value instead of
        /// being reset. A null lookup result is replaced by a blank ReportInfo, so context is
        /// non-null afterwards.
        /// </summary>
        private void switchContext()
        {
            try
            {
                String guid = getGUID();

                context = reportManager.getReportInfo(guid);
            }
            catch (Exception) { }

            if (context == null)
            {
                context = new ReportInfo();
            }
        }

        /// <summary>
        /// Loads the file and saves it back in place through the engine before the translated
        /// upload.
        /// </summary>
        private void SaveCurrentReport()
        {
            cr.ReportDocument report = new cr.ReportDocument();
            report.Load(reportFile);
            report.SaveAs(reportFile, report.HasSavedData);
            report.Close();
        }

        private void updateTitle()
        {
            cr.ReportDocument report = new cr.ReportDocument();
            report.Load(reportFile);
            report.SummaryInfo.ReportTitle = context.name;
            report.SaveAs(reportFile, report.HasSavedData);
            report.Close();
        }

        /// <summary>
        /// Replaces the subject's GUID with a new one, or appends one when the subject has none.
        /// For example, "Invoice {A…}" becomes "Invoice {B…}", and a null subject becomes just the
        /// GUID, since null concatenates as empty. It then saves the file and registers the context
        /// under the new key. It always returns true.
        /// </summary>
        private bool updateContext()
        {
            String prevUid = getGUID();
            String currUid = newGUID();

            cr.ReportDocument report = new cr.ReportDocument();
            report.Load(reportFile);

            String subject = report.SummaryInfo.ReportSubject;

            //if GUID is not given before
            if (prevUid == null)
            {
                subject = subject + currUid;
            }
            else
            {
                subject = subject.Replace(prevUid, currUid);
            }

            report.SummaryInfo.ReportSubject = subject;
            report.SaveAs(reportFile, report.HasSavedData);
            report.Close();

            /* add report context info */
            context.guid = currUid;
            reportManager.add(currUid, context);

            return true;
        }

        /// <summary>
        /// Looks up the layout for context.code and reports true when its author, lowercased, is
        /// "system". Exceptions whose message holds "2028" after its first character are treated as
        /// not found and give false; any other exception is rethrown with the same message.
        /// </summary>
        private bool isSystemLayout()
        {
            bool bResult = false;
            String layoutCode = null;

            if (context != null)
            {
                try
                {
                    layoutCode = context.code;

                    SAPbobsCOM.ReportLayoutsService layoutService = (SAPbobsCOM.ReportLayoutsService)this.company.GetCompanyService().GetBusinessService(SAPbobsCOM.ServiceTypes.ReportLayoutsService);
                    SAPbobsCOM.ReportLayoutParams layoutParam = (SAPbobsCOM.ReportLayoutParams)(layoutService.GetDataInterface(SAPbobsCOM.ReportLayoutsServiceDataInterfaces.rlsdiReportLayoutParams));
                    layoutParam.LayoutCode = layoutCode;
                    SAPbobsCOM.ReportLayout layout = layoutService.GetReportLayout(layoutParam);

                    if (layout != null)
                    {
                        if (layout.Author.ToLower().CompareTo(STR_LayoutName_System) == 0)
                            bResult = true;
                    }
                }
                catch (Exception ex)
                {
                    if (ex.Message.IndexOf("2028") <= 0)
                    {
                        throw (new Exception(ex.Message));
                    }
                }
            }

            return bResult;
        }

        /// <summary>
        /// Returns the layout code that was written. In update mode, it first looks up the layout,
        /// and a null result or a "2028" error switches to create mode. Inside one company
        /// transaction it then either adds a Crystal layout, authored by the login user and
        /// carrying the context name, type and paper settings, or updates the printer settings.
        /// Finally it uploads the file blob.
        /// </summary>
        private string transaction(bool createNewLayout)
        {
            String layoutCode = null;
            bool commit = false;

            #region [BEGIN]try to get layoutCode using B1 ReportLayout Service
            if (!createNewLayout)
            {
                try
                {
                    layoutCode = context.code;

                    SAPbobsCOM.ReportLayoutsService layoutService = (SAPbobsCOM.ReportLayoutsService)this.company.GetCompanyService().GetBusinessService(SAPbobsCOM.ServiceTypes.ReportLayoutsService);
                    SAPbobsCOM.ReportLayoutParams layoutParam = (SAPbobsCOM.ReportLayoutParams)(layoutService.GetDataInterface(SAPbobsCOM.ReportLayoutsServiceDataInterfaces.rlsdiReportLayoutParams));
                    layoutParam.LayoutCode = layoutCode;
                    SAPbobsCOM.ReportLayout layout = layoutService.GetReportLayout(layoutParam);

                    if (layout == null)
                    {
                        createNewLayout = true;
                    }
                }
                catch (Exception ex)
                {
                    if (ex.Message.IndexOf("2028") > 0)
                    {
                        createNewLayout = true;
                    }
                    else
                    {
                        throw (new Exception(ex.Message));
                    }
                }
            }
            #endregion

            // The lookup above runs before the transaction starts, so only the writes below are
            // committed or rolled back together.
            this.company.StartTransaction();

            try
            {
                if (createNewLayout)
                {
                    SAPbobsCOM.ReportLayoutsService layoutService = (SAPbobsCOM.ReportLayoutsService)this.company.GetCompanyService().GetBusinessService(SAPbobsCOM.ServiceTypes.ReportLayoutsService);
                    SAPbobsCOM.ReportLayout l = (SAPbobsCOM.ReportLayout)(layoutService.GetDataInterface(SAPbobsCOM.ReportLayoutsServiceDataInterfaces.rlsdiReportLayout));

                    l.Author = company.UserName;
                    l.Category = SAPbobsCOM.ReportLayoutCategoryEnum.rlcCrystal;
                    l.Name = context.name;
                    l.TypeCode = context.type;
                    l.Orientation = GetReportPaperOrientation();
                    l.PaperSize = GetReportPaperSize();
                    SAPbobsCOM.ReportLayoutParams result = layoutService.AddReportLayout(l);
                    layoutCode = result.LayoutCode;
                }
                else
                {
                    layoutCode = context.code;

                    SAPbobsCOM.ReportLayoutsService layoutService = (SAPbobsCOM.ReportLayoutsService)this.company.GetCompanyService().GetBusinessService(SAPbobsCOM.ServiceTypes.ReportLayoutsService);
                    SAPbobsCOM.ReportLayoutParams layoutParam = (SAPbobsCOM.ReportLayoutParams)(layoutService.GetDataInterface(SAPbobsCOM.ReportLayoutsServiceDataInterfaces.rlsdiReportLayoutParams));
                    layoutParam.LayoutCode = layoutCode;
                    SAPbobsCOM.ReportLayout layout = layoutService.GetReportLayout(layoutParam);
                    layout.Orientation = GetReportPaperOrientation();
                    layout.PaperSize = GetReportPaperSize();
                    layoutService.UpdatePrinterSettings(layout);
                }

                UpdateBlob(reportFile, layoutCode);

                commit = true;
            }
            catch (Exception ex)
            {
                string errMessage = ex.Message + "";

                int errorCode;
                string errResponse;

                company.GetLastError(out errorCode, out errResponse);

                // When the DI error slot is empty, the original exception message is used.
                // Otherwise the message becomes "errorCode : errResponse".
                if (errorCode == 0 && errResponse == string.Empty)
                {
                    throw new Exception(errMessage);
                }
                else
                    throw ( new Exception(errorCode + " : " + errResponse) );
            }
            finally
            {
                // commit is set only after UpdateBlob succeeds, so any failure in the try block
                // rolls back both the layout change and the blob.
                if (company.InTransaction)
                {
                    company.EndTransaction(commit ? SAPbobsCOM.BoWfTransOpt.wf_Commit : SAPbobsCOM.BoWfTransOpt.wf_RollBack);
                }
            }
            return layoutCode;
        }

        /// <summary>
        /// An empty subject is returned as null, so callers treat an empty subject and a missing
        /// one alike.
        /// </summary>
        private String getReportSubject()
        {
            cr.ReportDocument report = new cr.ReportDocument();
            report.Load(reportFile);
            String subject = report.SummaryInfo.ReportSubject;
            report.Close();

            if (subject != null && subject.Length == 0)
                return null;

            return subject;
        }

        /// <summary>
        /// Returns the first braced GUID in the subject, or null when there is no subject or no
        /// match.
        /// </summary>
        private String getGUID()
        {
            String subject = getReportSubject();

            if (subject == null)
                return null;

            String uid = extractGUID(subject);

            return uid;
        }

        /// <summary>
        /// Guid.ToString() produces the unbraced "D" format, so the braces are added here to
        /// satisfy STR_RegExPattern, giving 38 characters.
        /// </summary>
        private String newGUID()
        {
            //need {} since GUID has no {}
            return "{" + System.Guid.NewGuid().ToString() + "}";
        }

        private string extractGUID(string subject)
        {
            System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(subject, STR_RegExPattern);

            if (match.Success)
            {
                return match.Value;
            }

            return null;
        }

        /// <summary>
        /// Returns false when the report code or language is missing, or when the re-save or upload
        /// throws. It returns true only after UpdateLangReport completes.
        /// </summary>
        private bool SaveLangReport()
        {
            if (string.IsNullOrEmpty(_reportCode) || string.IsNullOrEmpty(_reportLang))
            {
                return false;
            }

            try
            {
                SaveCurrentReport();

                CompanyUtilImpl.Instance.UpdateLangReport(_reportCode, _reportLang, reportFile, false, string.Empty);
                return true;
            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Any orientation other than Landscape, including the printer default, maps to portrait.
        /// </summary>
        private sboco.BoOrientationEnum GetReportPaperOrientation()
        {
            cr.ReportDocument report = new cr.ReportDocument();
            report.Load(reportFile);
            crs.PaperOrientation o = report.FormatEngine.PrintOptions.PaperOrientation;
            report.Close();

            if (o != PaperOrientation.Landscape)
                return sboco.BoOrientationEnum.ldo_Portrait;

            return sboco.BoOrientationEnum.ldo_Landscape;
        }

        /// <summary>
        /// Casts the Crystal paper size to PaperKind by its numeric value and returns the member
        /// name. A value with no PaperKind member comes back as its digits, because that is how
        /// Enum.ToString handles unknown values.
        /// </summary>
        private String GetReportPaperSize()
        {
            cr.ReportDocument report = new cr.ReportDocument();
            report.Load(reportFile);
            crs.PaperSize size = report.FormatEngine.PrintOptions.PaperSize;
            report.Close();

            PaperKind ps = (PaperKind)size;


            string cs= ps.ToString();
            return cs;
        }

        /// <summary>
        /// Conditional on DEBUG, so calls and their argument evaluation are removed from release
        /// builds.
        /// </summary>
        [Conditional("DEBUG")]
        static void ShowDebugMessageBox(string msg)
        {
            MessageBox.Show(msg);
        }

        /// <summary>
        /// Enters translated state only when VALBETRO_TRANSLATOR_ReportCode starts with "RCRI" and
        /// the first command-line argument contains that code followed directly by a braced GUID.
        /// The match is unanchored and case-insensitive; for example, code RCRI12 matches an
        /// argument holding "rcri12{…}". On a match it connects and records the code and language.
        /// </summary>
        private bool GetTranslatedState()
        {
            string strReportCode = Environment.GetEnvironmentVariable("VALBETRO_TRANSLATOR_ReportCode",
                                                                    EnvironmentVariableTarget.Process);
            if (string.IsNullOrEmpty(strReportCode) || !strReportCode.StartsWith("RCRI"))
            {
                return false;
            }

            string strProcessId = Environment.GetEnvironmentVariable("SAP_B1_ProcessID",
                                                                    EnvironmentVariableTarget.Process);
            int nProcessId;
            // When parsing fails, the id stays 0, and GetSingleSignOnCompany then asks for
            // application -1.
            Int32.TryParse(strProcessId, out nProcessId);

            string strLoadInfo = string.Empty;
            string[] args = Environment.GetCommandLineArgs();
            if (args != null && args.Length >= 2)
            {
                strLoadInfo = args[1];
            }

            string strTokenRule = String.Format("{0}{1}", strReportCode, @STR_RegExPattern);
            bTranslatedState = Regex.IsMatch(strLoadInfo, strTokenRule, RegexOptions.IgnoreCase);

            if (bTranslatedState)
            {
                // Single sign-on is tried first. The fallback builds the connection from StartInfo
                // environment variables and decrypts the password with a key made from the license
                // server, company DB and user name. Connect errors are swallowed, so the company
                // handed to CompanyUtilImpl may be disconnected.
                this.company = GetSingleSignOnCompany(strReportCode, nProcessId);
                if (this.company == null)
                {
                    company = new SAPbobsCOM.CompanyClass();

                    string lic = Process.GetCurrentProcess().StartInfo.EnvironmentVariables["LicenseServer"];
                    company.LicenseServer = lic;
                    string serv = Process.GetCurrentProcess().StartInfo.EnvironmentVariables["ServerType"];
                    company.DbServerType = (SAPbobsCOM.BoDataServerTypes)Int32.Parse(serv);
                    string dbServ = Process.GetCurrentProcess().StartInfo.EnvironmentVariables["ServerName"];
                    company.Server = dbServ;
                    string compDbName = Process.GetCurrentProcess().StartInfo.EnvironmentVariables["CompanyDB"];
                    company.CompanyDB = compDbName;
                    string compUserName = Process.GetCurrentProcess().StartInfo.EnvironmentVariables["CompanyUserName"];
                    company.UserName = compUserName;
                    string keys = Utilities.MakeKey(company.LicenseServer, company.CompanyDB, company.UserName);
                    string cpwd = Process.GetCurrentProcess().StartInfo.EnvironmentVariables["CompanyPassword"];
                    if (!string.IsNullOrEmpty(cpwd))
                    {
                        cpwd = Utilities.Decrypt(cpwd, keys);
                    }
                    company.Password = cpwd;
                    company.language = (SAPbobsCOM.BoSuppLangs)StringTable.GetInstance().CurrentLanguage;
                    try
                    {
                        // Brazilian Portuguese is switched to Portuguese before connecting, in the
                        // same way as in GetSingleSignOnCompany.
                        if (company.language == SAPbobsCOM.BoSuppLangs.ln_Portugues_Br)
                        {
                            company.language = SAPbobsCOM.BoSuppLangs.ln_Portuguese;
                        }
                        company.Connect();
                    }
                    catch (Exception ex1)
                    {
                        string strMsg = ex1.Message;
                    }
                }

                CompanyUtilImpl.Instance.SetCompany(company);

                _reportCode = strReportCode;
                _reportLang = Process.GetCurrentProcess().StartInfo.EnvironmentVariables["ReportLanguage"];
            }

            return bTranslatedState;
        }

        /// <summary>
        /// Attaches to a running client through the UI API, chosen by process id or -1 when the id
        /// is 0. It passes a fresh company's context cookie to that client to get a connection
        /// context, applies it, and connects. It returns the company only when Connect returns 0
        /// and Connected is true, and null for any failure or exception.
        /// </summary>
        private SAPbobsCOM.Company GetSingleSignOnCompany(string reportCode, int processID)
        {
            try
            {
                SAPbouiCOM.Application evbetixApplication = null;
                SAPbouiCOM.EvbetixGuiApiClass evbetixGuiApi = null;
                evbetixGuiApi = new SAPbouiCOM.EvbetixGuiApiClass();

                evbetixGuiApi.Connect(STR_UI_API_Conn_String);

                int appID = -1;
                if (processID != 0)
                {
                    appID = evbetixGuiApi.GetAppIdFromProcessId(processID);
                }

                evbetixApplication = evbetixGuiApi.GetApplication(appID);

                SAPbobsCOM.Company tEVBETIXCompany = new SAPbobsCOM.CompanyClass();
                string strContextCookey = tEVBETIXCompany.GetContextCookie();
                string strConnContext = evbetixApplication.Company.GetConnectionContext(strContextCookey);

                // SetEvbetixLoginContext is applied only to a disconnected company, hence the
                // disconnect first.
                if (tEVBETIXCompany.Connected)
                {
                    tEVBETIXCompany.Disconnect();
                }

                int nLoginResult = tEVBETIXCompany.SetEvbetixLoginContext(strConnContext);
                if (nLoginResult != 0)
                {
                    throw new Exception("Failed to SetEvbetixLoginContext");
                }

                if (tEVBETIXCompany.language == SAPbobsCOM.BoSuppLangs.ln_Portugues_Br)
                {
                    tEVBETIXCompany.language = SAPbobsCOM.BoSuppLangs.ln_Portuguese;
                }

                nLoginResult = tEVBETIXCompany.Connect();

                if (nLoginResult == 0 && tEVBETIXCompany.Connected)
                {
                    return tEVBETIXCompany;
                }
            }
            catch (Exception)
            {
            }

            return null;
        }

        /// <summary>
        /// Runs only when SAP_B1_ReportCode exists; the check is for null, so an empty value still
        /// proceeds. It adopts the signed-on company, loads the context for the file named in
        /// args[1], and overwrites the context's code, name and type from the stored layout. It
        /// then stamps a new GUID into the file. All exceptions are swallowed, so company may stay
        /// set even when later steps fail.
        /// </summary>
        private void TrySingleSignOn()
        {
            try
            {
                string strReportCode = Environment.GetEnvironmentVariable("SAP_B1_ReportCode",
                                                        EnvironmentVariableTarget.Process);

                if (strReportCode == null) return;

                string strProcessId = Environment.GetEnvironmentVariable("SAP_B1_ProcessID",
                                                                        EnvironmentVariableTarget.Process);
                int nProcessId;
                Int32.TryParse(strProcessId, out nProcessId);

                SAPbobsCOM.Company company = GetSingleSignOnCompany(strReportCode, nProcessId);
                if (company == null) return;

                this.company = company;

                #region retrieve layout info
                string[] args = Environment.GetCommandLineArgs();
                if (args != null && args.Length >= 2)
                {
                    // reportFile must be set before switchContext and updateContext, because both
                    // load the file from this path.
                    reportFile = args[1];
                }

                switchContext();

                SAPbobsCOM.ReportLayoutsService layoutService = (SAPbobsCOM.ReportLayoutsService)this.company.GetCompanyService().GetBusinessService(SAPbobsCOM.ServiceTypes.ReportLayoutsService);
                SAPbobsCOM.ReportLayoutParams layoutParam = (SAPbobsCOM.ReportLayoutParams)(layoutService.GetDataInterface(SAPbobsCOM.ReportLayoutsServiceDataInterfaces.rlsdiReportLayoutParams));
                layoutParam.LayoutCode = strReportCode;
                SAPbobsCOM.ReportLayout layout = layoutService.GetReportLayout(layoutParam);

                context.code = strReportCode;
                context.name = layout.Name;
                context.type = layout.TypeCode;

                updateContext();
                #endregion
            }
            catch (Exception) { }
        }
    }
}
