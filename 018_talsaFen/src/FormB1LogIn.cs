/*
 * Drives a two-phase login dialog for an SAPbobsCOM Company. In the first phase the user enters
 * the license server, database server type, server and optional database credentials. The connect
 * button copies these into the caller's Company, fetches its company list and switches to the
 * second phase, where a company database, user name and password are chosen. OK packs every value
 * into a CrossThreadParams, disables the form and lets a BackgroundWorker build and connect a
 * fresh Company. The completed handler swaps that object into Company and sets DialogResult OK
 * only on success. Field values persist in a Pref INI section, and m_isInOD, read from the
 * registry on load, changes the layout and which text boxes supply the login.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SAPbobsCOM;

namespace talsaFen
{
    public partial class FormB1LogIn : Form
    {
        /// <summary>
        /// Keys under one INI section. The server-level keys are written after a successful
        /// company-list fetch, and the company-level keys only after a successful connect.
        /// </summary>
        private const string STR_PREF_SECTION = "LoginInfo";
        private const string STR_PREF_LICENSESERVER = "LicenseServer";
        private const string STR_PREF_SERVERNAME = "ServerName";
        private const string STR_PREF_SERVERTYPE = "ServerType";
        private const string STR_PREF_COMPANYDB = "CompanyDB";
        private const string STR_PREF_USERNAME = "UserName";

        /// <summary>
        /// These texts are compared against the server type combo's selected item to pick a
        /// BoDataServerTypes value, so the list built in the load handler and these constants must
        /// match exactly.
        /// </summary>
        private const string STR_DBTYPE_SQL2008 = "SQL Server_2008";
        private const string STR_DBTYPE_SAPHANA = "SAP HANA";
        private const string STR_DBTYPE_SQL2012 = "SQL Server_2012";
        private const string STR_DBTYPE_SQL2014 = "SQL Server_2014";
        private const string STR_DBTYPE_SQL2016 = "SQL Server_2016";

        /// <summary>
        /// Height in pixels of the DB credential panel when expanded. Collapsing the panel shifts
        /// the form height and each control below it by this amount.
        /// </summary>
        private const int INT_DBCREDENTIAL_HEIGHT = 80;
        private const int INT_ITEM_HEIGHT = 21;

        /// <summary>
        /// Store for the field values remembered between runs.
        /// </summary>
        private Pref iniPref = new Pref();
        /// <summary>
        /// Company list returned by the connect step, read each time the dialog enters the company
        /// phase to fill the database combo.
        /// </summary>
        private Recordset m_oCompanyList = null;
        /// <summary>
        /// True while the dialog is in the company phase; the connect button switches phase based
        /// on it.
        /// </summary>
        private bool m_showCompanyControls = false;
        /// <summary>
        /// Tracks whether the credential panel is expanded. It starts true so that the call made
        /// during load collapses the panel and flips it to false.
        /// </summary>
        private bool m_useDBCredential = true;
        /// <summary>
        /// Set from the registry on load. When true, the DB credential fields double as the company
        /// login and the trusted option is hidden.
        /// </summary>
        private bool m_isInOD = false;
        private Company m_Company = null;
        /// <summary>
        /// Holds the password submitted with OK, which is exposed only in encrypted form through
        /// ConnectionInfo.
        /// </summary>
        private string _connectionInfo = string.Empty;

        public FormB1LogIn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be assigned before the dialog is used, because the connect and OK handlers write to
        /// it directly. After a connect attempt it is replaced by the object built on the worker
        /// thread.
        /// </summary>
        public Company Company
        {
            get { return m_Company; }
            set { m_Company = value; }
        }

        internal string ConnectionInfo
        {
            get
            {
                // Empty until OK has stored a password and a Company exists. Otherwise the stored
                // text is encrypted with a key made from the Company's license server, database
                // and user name as they stand when the property is read.
                if (string.IsNullOrEmpty(_connectionInfo) || m_Company == null)
                {
                    return string.Empty;
                }
                string key = Utilities.MakeKey(m_Company.LicenseServer, 
                    m_Company.CompanyDB, m_Company.UserName);
                return Utilities.Encrypt(_connectionInfo, key);
            }
        }


        private void FormB1LogIn_Load(object sender, EventArgs e)
        {
            // Must run first, because the string loading and layout changes below branch on
            // m_isInOD.
            TestIsInODEnv();
            LoadControlStrings();
            ShowCompanyControls(false);
            if (m_isInOD) // When in OD, hide the control for the DB credentials
            {
                checkBoxTrusted.Visible = false;
                // Moves the connect button up into the gap left by the hidden checkbox. With the
                // designer's 17-pixel checkbox, the button goes from 214 to 197.
                buttonConnectToServer.Top -= checkBoxTrusted.Height;
                buttonCredential.Visible = false;
                textBoxServer.Width = textBoxLicenseServer.Width;

                // Now for the B1UserName/B1Password
                labelUserName.Visible = false;
                labelPassword.Visible = false;
                textBoxUserName.Visible = false;
                textBoxPassword.Visible = false;

                // Shrinks the form by the checkbox height plus a fixed 42 pixels, for example 17 +
                // 42 = 59 with the designer sizes.
                Height -= (checkBoxTrusted.Height + 42);
            }
            // Escape closes the dialog through the cancel button, whose DialogResult is Cancel.
            CancelButton = buttonCancel;
            SetUIBusyWorkState(false);

            // Replaces the designer's list so the items are exactly the constants compared in the
            // connect handler. Index 0 is the default until LoadCommonUserPref restores a saved
            // type.
            comboBoxServerType.Items.Clear();
            comboBoxServerType.Items.Add(STR_DBTYPE_SQL2008);
            comboBoxServerType.Items.Add(STR_DBTYPE_SAPHANA);
            comboBoxServerType.Items.Add(STR_DBTYPE_SQL2012);
            comboBoxServerType.Items.Add(STR_DBTYPE_SQL2014);
            comboBoxServerType.Items.Add(STR_DBTYPE_SQL2016);
            if (comboBoxServerType.Items.Count > 0)
            {
                comboBoxServerType.SelectedIndex = 0;
            }

            // Outside OD mode m_useDBCredential starts true, so this call collapses the panel: the
            // form shrinks by 80 and the connect button moves from 214 to 134. The next click on
            // the "..." button restores both. In OD mode the call only sizes the panel to 80.
            DBCredentialButtonClick(); // Call once to do the initial enable
            LoadCommonUserPref();
        }

        private void checkBoxTrusted_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox can only change while it is enabled, which is only in the server phase,
            // so passing true reapplies the server-phase rule for the credential boxes.
            ShowTrustConnectionControls(true);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The dialog stays open: buttonOK has no DialogResult of its own (Mono closes a modal
            // form as soon as a button sets one), and only RunWorkerCompleted sets OK.
            if (comboBoxComanyDB.SelectedItem == null)
            {
                // Without a selected database there is nothing to log into, so an error is shown
                // from the string table and the dialog stays open.
                string str = StringTable.GetInstance().LoadString(29);
                System.Windows.Forms.MessageBox.Show(this, str,
                    StringTable.SAPJalbeVio,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                comboBoxComanyDB.Focus();
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }

            string dbName = comboBoxComanyDB.SelectedItem.ToString();
            // Mirrors the chosen values onto Company. The worker builds its own Company from the
            // copies below, and the completed handler then replaces this object.
            Company.CompanyDB = dbName;

            if (m_isInOD) // When in OD, the user name and password are the DB credential
            {
                Company.UserName = textBoxDBUserName.Text;
                Company.Password = textBoxDBPassword.Text;
            }
            else
            {
                Company.UserName = textBoxUserName.Text;
                Company.Password = textBoxPassword.Text;
            }
            // Disables the whole form and shows the marquee bar until RunWorkerCompleted
            // re-enables it.
            SetUIBusyWorkState(true);

            // Only plain values cross to the worker thread, so DoWork never reads controls. The
            // server type comes from Company, set during the connect phase, and is passed as an
            // int.
            CrossThreadParams crossThreadParams = new CrossThreadParams();
            crossThreadParams.licenseServer = textBoxLicenseServer.Text;
            crossThreadParams.dbServerType = (int)Company.DbServerType;
            crossThreadParams.dbServer = textBoxServer.Text;
            // Outside OD mode with the panel collapsed, this returns empty DB credentials and no
            // trusted login.
            CrossThreadParams dbCredential = CollectDBCredentialInfo();
            crossThreadParams.dbUserName = dbCredential.dbUserName;
            crossThreadParams.dbPassword = dbCredential.dbPassword;
            crossThreadParams.useTrusted = dbCredential.useTrusted;
            crossThreadParams.companyDB = comboBoxComanyDB.SelectedItem.ToString();
            if (m_isInOD) // When in OD, the user name and password are the DB credential
            {
                crossThreadParams.userName = textBoxDBUserName.Text;
                crossThreadParams.password = textBoxDBPassword.Text;
            }
            else
            {
                crossThreadParams.userName = textBoxUserName.Text;
                crossThreadParams.password = textBoxPassword.Text;
            }
            // Keeps the submitted password for ConnectionInfo.
            _connectionInfo = crossThreadParams.password;

            // RunWorkerAsync throws if the worker is still busy. The disabled form keeps OK from
            // being pressed again in the meantime.
            backgroundWorker1.RunWorkerAsync(crossThreadParams);
            DialogResult = System.Windows.Forms.DialogResult.None;
        }

        private void buttonConnectToServer_Click(object sender, EventArgs e)
        {
            // Acts as a toggle. In the server phase it tries to fetch the company list; in the
            // company phase it returns to the server phase so the connection settings can be
            // edited.
            if (!m_showCompanyControls)
            {
                // If no text matches, DbServerType keeps its previous value.
                if (comboBoxServerType.SelectedItem.ToString() == STR_DBTYPE_SAPHANA)
                {
                    Company.DbServerType = BoDataServerTypes.dst_HANADB;
                }
                else if (comboBoxServerType.SelectedItem.ToString() == STR_DBTYPE_SQL2008)
                {
                    Company.DbServerType = BoDataServerTypes.dst_MSSQL2008;
                }
                else if (comboBoxServerType.SelectedItem.ToString() == STR_DBTYPE_SQL2012)
                {
                    Company.DbServerType = BoDataServerTypes.dst_MSSQL2012;
                }
                else if (comboBoxServerType.SelectedItem.ToString() == STR_DBTYPE_SQL2014)
                {
                    Company.DbServerType = BoDataServerTypes.dst_MSSQL2014;
                }
                else if (comboBoxServerType.SelectedItem.ToString() == STR_DBTYPE_SQL2016)
                {
                    Company.DbServerType = BoDataServerTypes.dst_MSSQL2016;
                }

                Company.Server = textBoxServer.Text;
                Company.LicenseServer = textBoxLicenseServer.Text;

                // according to the checkbox state determine the logon mode

                CrossThreadParams dbCredential = CollectDBCredentialInfo();
                if (m_isInOD) // When in OD, the user name and password are the DB credential
                {
                    // In OD mode the DB credential becomes the company login, and DbUserName,
                    // DbPassword and UseTrusted are not set.
                    Company.UserName = dbCredential.dbUserName;
                    Company.Password = dbCredential.dbPassword;                   
                }
                else
                {
                    Company.DbUserName = dbCredential.dbUserName;
                    Company.DbPassword = dbCredential.dbPassword;
                    Company.UseTrusted = dbCredential.useTrusted;
                }
                
                // Update the recordset
                try
                {
                    // Only a successful fetch switches phases and saves the server settings. On
                    // any exception the error is shown and the dialog stays in the server phase.
                    m_oCompanyList = Company.GetCompanyList();
                    ShowCompanyControls(true);
                    SaveCommonUserPref();
                    // Runs after ShowCompanyControls has filled the combo, so a saved database
                    // name can be selected from it.
                    LoadCompanyUserPref();
                }
                catch(Exception xcp)
                {
                    string str = StringTable.GetInstance().LoadString(28);
                    System.Windows.Forms.MessageBox.Show(this, xcp.Message + "\n" + str
                        , StringTable.SAPJalbeVio,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                    textBoxDBUserName.Focus();                    
                }
            }
            else
            {
                ShowCompanyControls(false);
            }
        }

        private void buttonCredential_Click(object sender, EventArgs e)
        {
            DBCredentialButtonClick();
        }

        #region internal use methods
        private void TestIsInODEnv()
        {
            // OD mode is on only when the registry value converts to 1. A missing key or value, or
            // one that fails to convert, leaves it off.
            m_isInOD = false;
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\SAP\SAP Manage");
            if(key != null)
            {
                object val = null;
                try
                {
                    val = key.GetValue("Hosting", null);
                    if(val!= null)
                    {
                        m_isInOD = Convert.ToInt32(val) == 1;
                    }
                }
                catch { }
            }
            
        }

        private void LoadControlStrings()
        {
            // Sets captions from the string table by index. The DB user label gets a different
            // entry in OD mode, because those fields then hold the company login.
            LoadString(this, 9);
            LoadString(buttonOK, 4);
            LoadString(buttonCancel, 5);
            LoadString(labelLicenseServer, 36);
            LoadString(labelServerType, 10);
            LoadString(labelServer, 11);

            if(!m_isInOD)
            {
                LoadString(labelDBUserName, 37);
            }
            else
            {
                LoadString(labelDBUserName, 46);
            }
            

            LoadString(labelDBPassword, 13);
            LoadString(checkBoxTrusted, 14);

            LoadString(buttonConnectToServer, 15);
            LoadString(labelCompanyDB, 17);
            LoadString(labelUserName, 12);
            LoadString(labelPassword, 13);
        }

        private void LoadString(System.Windows.Forms.Control control, int stringOffset)
        {
            control.Text = StringTable.GetInstance().LoadString(stringOffset);
        }
        

        private void ShowCompanyControls(bool value)
        {
            // The company phase disables the server controls, refills the database list from
            // m_oCompanyList and makes Enter press OK. The server phase does the reverse and makes
            // Enter press the connect button. The button caption changes with the phase.
            if (value == true)
            {
                EnableCompanyControls(true);
                EnableServerControls(false);
                FillCompanyDBList();
                LoadString(buttonConnectToServer, 16);
                AcceptButton = buttonOK;
                m_showCompanyControls = true;
            }
            else
            {
                EnableCompanyControls(false);
                EnableServerControls(true);
                LoadString(buttonConnectToServer, 15);
                AcceptButton = buttonConnectToServer;
                m_showCompanyControls = false;
            }
        }

        private void EnableCompanyControls(bool value)
        {
            labelCompanyDB.Enabled = value;
            labelUserName.Enabled = value;
            labelPassword.Enabled = value;

            comboBoxComanyDB.Enabled = value;
            textBoxUserName.Enabled = value;
            textBoxPassword.Enabled = value;
            // Focusing the database combo only succeeds when it is enabled.
            comboBoxComanyDB.Focus();
        }

        private void EnableServerControls(bool value)
        {
            labelLicenseServer.Enabled = value;
            textBoxLicenseServer.Enabled = value;
            labelServerType.Enabled = value;
            comboBoxServerType.Enabled = value;
            labelServer.Enabled = value;
            textBoxServer.Enabled = value;
            buttonCredential.Enabled = value;
            // The credential boxes follow the same flag through ShowTrustConnectionControls, which
            // also takes the trusted checkbox into account.
            ShowTrustConnectionControls(value);
        }

        private void ShowTrustConnectionControls(bool val)
        {
            // The DB user name and password are enabled only when val is true and the trusted box
            // is clear. For example, val true with the box checked disables them, and val false
            // always disables them.
            checkBoxTrusted.Enabled = val;
            if (!checkBoxTrusted.Checked)
            {
                if (val == true)
                {                    
                    labelDBUserName.Enabled = true;
                    labelDBPassword.Enabled = true;
                    textBoxDBUserName.Enabled = true;
                    textBoxDBPassword.Enabled = true;
                }
                else
                {
                    labelDBUserName.Enabled = false;
                    labelDBPassword.Enabled = false;
                    textBoxDBUserName.Enabled = false;
                    textBoxDBPassword.Enabled = false;
                }
            }
            else
            {
                labelDBUserName.Enabled = false;
                labelDBPassword.Enabled = false;
                textBoxDBUserName.Enabled = false;
                textBoxDBPassword.Enabled = false;
            }

        }

        private void FillCompanyDBList()
        {
            // A null list leaves the combo untouched. Otherwise the method walks the recordset
            // from its first row for RecordCount rows, reading each dbName field, and a non-empty
            // list selects the first name.
            if (m_oCompanyList == null) return;
            int count = m_oCompanyList.RecordCount;
            comboBoxComanyDB.Items.Clear();
            m_oCompanyList.MoveFirst();
            for (int i = 0; i < count; ++i)
            {
                string dbName = m_oCompanyList.Fields.Item("dbName").Value.ToString();
                comboBoxComanyDB.Items.Add(dbName);
                m_oCompanyList.MoveNext();
            }
            if (count > 0)
            {
                comboBoxComanyDB.SelectedIndex = 0;
            }
        }

        private void DBCredentialButtonClick()
        {
            // Toggles the panel between 0 and 80 pixels tall and shifts the form height and every
            // control below it by the same 80, so repeated clicks alternate. In OD mode the panel
            // stays at 80 and the flag never changes.
            if(m_isInOD)
            {
                panelDBCredential.Height = INT_DBCREDENTIAL_HEIGHT;
                return;
            }

            if (m_useDBCredential)
            {
                Height -= INT_DBCREDENTIAL_HEIGHT;
                panelDBCredential.Height = 0;
                buttonConnectToServer.Top -= INT_DBCREDENTIAL_HEIGHT;
                labelCompanyDB.Top -= INT_DBCREDENTIAL_HEIGHT;
                labelUserName.Top -= INT_DBCREDENTIAL_HEIGHT;
                labelPassword.Top -= INT_DBCREDENTIAL_HEIGHT;
                comboBoxComanyDB.Top -= INT_DBCREDENTIAL_HEIGHT;
                textBoxUserName.Top -= INT_DBCREDENTIAL_HEIGHT;
                textBoxPassword.Top -= INT_DBCREDENTIAL_HEIGHT;
            }
            else
            {
                Height += INT_DBCREDENTIAL_HEIGHT;
                panelDBCredential.Height = INT_DBCREDENTIAL_HEIGHT;
                buttonConnectToServer.Top += INT_DBCREDENTIAL_HEIGHT;
                labelCompanyDB.Top += INT_DBCREDENTIAL_HEIGHT;
                labelUserName.Top += INT_DBCREDENTIAL_HEIGHT;
                labelPassword.Top += INT_DBCREDENTIAL_HEIGHT;
                comboBoxComanyDB.Top += INT_DBCREDENTIAL_HEIGHT;
                textBoxUserName.Top += INT_DBCREDENTIAL_HEIGHT;
                textBoxPassword.Top += INT_DBCREDENTIAL_HEIGHT;
            }
            m_useDBCredential = !m_useDBCredential;
        }

        private void SetUIBusyWorkState(bool busy)
        {
            // Busy disables the whole form, not just the buttons, so no handler can start a second
            // connection.
            if (busy)
            {
                progressBarConnection.Value = 0;
                progressBarConnection.Show();
                this.Enabled = false;
            }
            else
            {
                progressBarConnection.Hide();
                this.Enabled = true;
            }
        }

        private CrossThreadParams CollectDBCredentialInfo()
        {
            // collect user info
            CrossThreadParams rVal = new CrossThreadParams();

            if (m_isInOD) // If in OD, the credential (which is always using DB credential)
            {
                rVal.useTrusted = false;
                rVal.dbUserName = textBoxDBUserName.Text;
                rVal.dbPassword = textBoxDBPassword.Text;
            }
            else if (m_useDBCredential)
            {
                // according to the checkbox state determine the logon mode
                if (checkBoxTrusted.Checked)
                {
                    rVal.useTrusted = true;
                    rVal.dbUserName = string.Empty;
                    rVal.dbPassword = string.Empty;
                }
                else
                {
                    rVal.useTrusted = false;
                    rVal.dbUserName = textBoxDBUserName.Text;
                    rVal.dbPassword = textBoxDBPassword.Text;
                }
            }
            else
            {
                rVal.useTrusted = false;
                rVal.dbUserName = string.Empty;
                rVal.dbPassword = string.Empty;
            }

            return rVal;
        }

        private void LoadCommonUserPref()
        {
            // Restores the server settings; the text boxes take whatever the INI read returns.
            textBoxLicenseServer.Text = iniPref.IniReadValue(FormB1LogIn.STR_PREF_SECTION, STR_PREF_LICENSESERVER);
            textBoxServer.Text = iniPref.IniReadValue(FormB1LogIn.STR_PREF_SECTION, STR_PREF_SERVERNAME);
            // A type not in the list (none saved yet) keeps the first one: Mono would clear the
            // selection.
            string serverType = iniPref.IniReadValue(FormB1LogIn.STR_PREF_SECTION, STR_PREF_SERVERTYPE);
            if (comboBoxServerType.Items.Contains(serverType))
            {
                comboBoxServerType.SelectedItem = serverType;
            }
        }

        private void SaveCommonUserPref()
        {
            // Called only after a successful company-list fetch, so server settings that failed
            // are not remembered.
            iniPref.IniWriteValue(FormB1LogIn.STR_PREF_SECTION, STR_PREF_LICENSESERVER, textBoxLicenseServer.Text);
            iniPref.IniWriteValue(FormB1LogIn.STR_PREF_SECTION, STR_PREF_SERVERNAME, textBoxServer.Text);
            iniPref.IniWriteValue(FormB1LogIn.STR_PREF_SECTION, STR_PREF_SERVERTYPE, comboBoxServerType.SelectedItem.ToString());
        }

        private void LoadCompanyUserPref()
        {
            // The user name is restored only when a non-empty one was saved, and focus then moves
            // to the password box. Otherwise the designer's default text stays.
            comboBoxComanyDB.SelectedItem = iniPref.IniReadValue(FormB1LogIn.STR_PREF_SECTION, STR_PREF_COMPANYDB);
            if (iniPref.IniReadValue(FormB1LogIn.STR_PREF_SECTION, STR_PREF_USERNAME) != string.Empty)
            {
                textBoxUserName.Text = iniPref.IniReadValue(FormB1LogIn.STR_PREF_SECTION, STR_PREF_USERNAME);
                textBoxPassword.Focus();
            }
        }

        private void SaveCompanyUserPref()
        {
            // Called only after a successful connect; the password is not written.
            iniPref.IniWriteValue(FormB1LogIn.STR_PREF_SECTION, STR_PREF_COMPANYDB, comboBoxComanyDB.SelectedItem.ToString());
            iniPref.IniWriteValue(FormB1LogIn.STR_PREF_SECTION, STR_PREF_USERNAME, textBoxUserName.Text);
        }
        #endregion


        #region background threading
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread and builds a new Company from the passed values instead of
            // touching the form.
            CrossThreadParams crossThreadParams = (CrossThreadParams)e.Argument;
            // Make connection
            Company company = new CompanyClass();
            // A blank or whitespace-only license server is left unset, and only then are the DB
            // credentials applied below. With a license server set, this object gets no DB
            // credentials.
            if (crossThreadParams.licenseServer != null && crossThreadParams.licenseServer.Trim() != "")
            {
                company.LicenseServer = crossThreadParams.licenseServer.Trim();
            }
            company.DbServerType = (BoDataServerTypes)crossThreadParams.dbServerType;
            company.Server = crossThreadParams.dbServer;

            if (company.LicenseServer == null || company.LicenseServer.Trim() == "")
            {
                // company.DB credential
                company.DbUserName = crossThreadParams.dbUserName;
                company.DbPassword = crossThreadParams.dbPassword;
                company.UseTrusted = crossThreadParams.useTrusted;
            }

            company.CompanyDB = crossThreadParams.companyDB;
            company.UserName = crossThreadParams.userName;
            company.Password = crossThreadParams.password;
            

            // The language follows the string table's current language, cast to BoSuppLangs. The
            // value 4 is replaced by English before connecting.
            company.language = (BoSuppLangs)StringTable.GetInstance().CurrentLanguage;

            int retval = 0;
            try
            {
                // Backend language code determination fix
                if ((int)company.language == 4)
                {
                    company.language = BoSuppLangs.ln_English;
                }

                // If Connect throws, retval stays 0, and the completed handler detects the failure
                // through Connected.
                retval = company.Connect();
            }
            catch (Exception xcp)
            {
                string s = xcp.Message;
            }

            // The result always carries the company and the code, so e.Result is non-null whenever
            // DoWork returns normally.
            CrossThreadParams crossThreadParamsOutput = new CrossThreadParams();
            crossThreadParamsOutput.company = company;
            crossThreadParamsOutput.errCode = retval;
            e.Result = crossThreadParamsOutput;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender,
                    RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread and re-enables the form first, so each outcome below leaves
            // the form usable.
            SetUIBusyWorkState(false);
            if (e.Error != null)
            {
                System.Windows.Forms.MessageBox.Show(e.Error.Message);
                return;
            }
            else if (e.Cancelled)
            {
                return;
            }
            if (e.Result == null)
            {
                DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }

            // Company is replaced by the worker's object even when the connect failed.
            Company = ((CrossThreadParams)e.Result).company;
            int lRetCode = ((CrossThreadParams)e.Result).errCode;
            // A zero code is not enough; Connected must also be true. On failure, GetLastError
            // supplies the message and the dialog stays open for another try.
            if (lRetCode != 0 || !Company.Connected)
            {
                string sErrMsg;
                Company.GetLastError(out lRetCode, out sErrMsg);
                string str = StringTable.GetInstance().LoadString(28);
                System.Windows.Forms.MessageBox.Show(this, sErrMsg + "\n" + str
                    , StringTable.SAPJalbeVio,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);

                textBoxUserName.Focus();
                Enabled = true;
                DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }
            // Success path only: remembers the database and user name, then the OK result closes
            // the modal dialog.
            SaveCompanyUserPref();
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        #endregion
    }
}
