/*
 * Login dialog content that collects connection details for a DI connection and reports the
 * outcome to its host through OnButtonClick. On construction it fills the server-type list and
 * restores the last saved details from a per-user XML file. Opening the company drop-down queries
 * the server for company names. Clicking OK connects, and on success it saves the company config
 * and the XML file, raises the event with the login flag, and then disconnects. Cancel raises the
 * event with the close flag, and OK is enabled only while all required fields are filled.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Effects;
using System.Windows.Controls.Primitives;
using System.Xml;
using System.IO;
using GALTEREL.Windows.Controls;


namespace DrataZo.Designer.UDOPackage
{
    /// <summary>
    /// Interaction logic for UDOLoginControl.xaml
    /// </summary>
    public partial class UDOLoginControl : GALTEREL.Windows.Controls.UserControlBase
    {
        private const string DIConnectionInfoFile = "DIConnectionInfo.xml";

        /// <summary>
        /// Per-user folder under the profile, ending in a backslash so the file name can be
        /// appended directly. Saving creates the folder if it does not yet exist.
        /// </summary>
        string DIDirectoryPath = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + "\\SAP\\JalbeVio Studio\\"; 

        private IntPtr m_WinOwnerHandle;        
        private DialogWindow m_hostWindow;
        /// <summary>
        /// Maps each server type's integer enum value to its display name; the Key becomes the
        /// combo's SelectedValue.
        /// </summary>
        private Dictionary<int, string> m_serverTypeList;
        /// <summary>
        /// Filled from the first field of each company recordset row and used as the company
        /// combo's ItemsSource.
        /// </summary>
        private List<string> m_companyList;
        /// <summary>
        /// Shared by company listing, login, config saving and disconnect, whether reached through
        /// the field or through LoginFormB1DIConnection.
        /// </summary>
        private B1DIConnection m_loginFormB1DIConnection;

        // Delegate for Form event
        public delegate void UDOLoginFormEventHandler(Object sender, UDOLoginFormEventArgs args);
 
        // Event occurrence
        public event UDOLoginControl.UDOLoginFormEventHandler OnButtonClick;

        /// <summary>
        /// InitializeComponent must run before any control is touched, and the server types must be
        /// loaded before the XML is read so that the restored ServerType key matches an entry.
        /// </summary>
        public UDOLoginControl(GALTEREL.Windows.Controls.DialogWindow host)
		{
			this.m_hostWindow = host;
			InitializeComponent();
            InitializeDBServserTypeComboBox();
            ReadDIConnectionInfoFromXML();
            m_loginFormB1DIConnection = new B1DIConnection();

            // Host OK/Cancel clicks are routed here only when a host window was given.
            if (this.m_hostWindow != null)
            {
                this.m_hostWindow.OKButton.Click += this.LoginButton_Click;
                this.m_hostWindow.CancelButton.Click += this.CancelButton_Click;
            }
            

            // Both lists are rebuilt every time their drop-down opens, so they reflect the current
            // server fields.
            this.ServerType.DropDownOpened += this.ServerType_DropDownOpened;
            this.CompanyName.DropDownOpened += this.CompanyName_DropDownOpened;

            this.m_hostWindow.OKButton.IsDefault = true;
            textBlock2.Text = DrataZo.Localization.LocalizationResource.CompanyLoginDlg_Server;
            textBlock3.Text = DrataZo.Localization.LocalizationResource.CompanyLoginDlg_ServerType;
            textBlock4.Text = DrataZo.Localization.LocalizationResource.CompanyLoginDlg_CompanyName;
            textBlock7.Text = DrataZo.Localization.LocalizationResource.CompanyLoginDlg_LicenseServer;
            textBlock5.Text = DrataZo.Localization.LocalizationResource.CompanyLoginDlg_UserID;
            textBlock6.Text = DrataZo.Localization.LocalizationResource.CompanyLoginDlg_Password;
        }

        private void ServerType_DropDownOpened(object sender, EventArgs e)
        {
            this.InitializeDBServserTypeComboBox();
        }

        /// <summary>
        /// Clears the previous company list first, then queries only when both server and server
        /// type have text; any exception is swallowed, which leaves the list empty.
        /// </summary>
        private void CompanyName_DropDownOpened(object sender, EventArgs e)
        {
            try
            {
                this.CompanyName.ItemsSource = null;

                if (!string.IsNullOrEmpty(this.Server.Text) && !string.IsNullOrEmpty(this.ServerType.Text))
                {
                    // SelectedValue holds the integer Key from m_serverTypeList, which is unboxed
                    // here to the enum.
                    SAPbobsCOM.Recordset companyListRecordset = this.LoginFormB1DIConnection.GetCompanyList(this.Server.Text,
                        (SAPbobsCOM.BoDataServerTypes)this.ServerType.SelectedValue, this.LicenseServer.Text);

                    if (companyListRecordset != null)
                    {
                        // A recordset with zero rows leaves ItemsSource null, so the drop-down
                        // opens empty.
                        if (companyListRecordset.RecordCount > 0)
                        {
                            // Company list
                            this.InitializeCompanyComboBox(companyListRecordset);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Creates a new dictionary on each call; SelectedValuePath "Key" makes SelectedValue the
        /// integer that later code casts to BoDataServerTypes and writes to XML.
        /// </summary>
        private void InitializeDBServserTypeComboBox()
        {
            this.m_serverTypeList = new Dictionary<int, string>();
            this.m_serverTypeList.Add((int)SAPbobsCOM.BoDataServerTypes.dst_MSSQL2008, "MSSQL2008");
            this.m_serverTypeList.Add((int)SAPbobsCOM.BoDataServerTypes.dst_MSSQL2012 , "MSSQL2012");
            this.m_serverTypeList.Add((int)SAPbobsCOM.BoDataServerTypes.dst_MSSQL2014, "MSSQL2014");
            this.m_serverTypeList.Add((int)SAPbobsCOM.BoDataServerTypes.dst_HANADB, "HANADB");
            this.m_serverTypeList.Add((int)SAPbobsCOM.BoDataServerTypes.dst_MSSQL2016, "MSSQL2016");

            this.ServerType.ItemsSource = this.m_serverTypeList;
            this.ServerType.SelectedValuePath = "Key";
            this.ServerType.DisplayMemberPath = "Value";
        }

        /// <summary>
        /// Reads column 0 of each row until EoF, which consumes the recordset's cursor.
        /// </summary>
        private void InitializeCompanyComboBox(SAPbobsCOM.Recordset companyListRecordset)
        {  
            this.m_companyList = new List<string>();

            while (!companyListRecordset.EoF)
            {
                this.m_companyList.Add((string)companyListRecordset.Fields.Item(0).Value);
                // Without MoveNext, EoF would never become true and the loop would not end.
                companyListRecordset.MoveNext();
            }

            this.CompanyName.ItemsSource = this.m_companyList;
            this.ServerType.DisplayMemberPath = "Value";
        }

        /// <summary>
        /// A nonzero code from ConnectDI shows the connection's last error and keeps the dialog
        /// open. Zero saves the config and XML, notifies the host and then disconnects. Any
        /// exception restores the cursor and is shown as a warning.
        /// </summary>
        private void LoginButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Wait;                

                int errorCode = this.m_loginFormB1DIConnection.ConnectDI(this.Server.Text, (SAPbobsCOM.BoDataServerTypes)this.ServerType.SelectedValue,
                    this.CompanyName.Text, this.UserID.Text, this.Password.Password, this.LicenseServer.Text);

                // The cursor is restored before either outcome, since the error box or the host
                // handler follows.
                this.Cursor = Cursors.Arrow;

                if (errorCode != 0)
                {
                    GALTEREL.Windows.Controls.MessageBox.Show(this.LoginFormB1DIConnection.GetLastErrorDescription(), DrataZo.Localization.LocalizationResource.MessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Error);
                }
                else
                {
                    // The config receives the password, whereas the XML written next stores no
                    // password.
                    this.LoginFormB1DIConnection.SaveCompanyConfig(this.Server.Text, (SAPbobsCOM.BoDataServerTypes)this.ServerType.SelectedValue,
                    this.CompanyName.Text, this.UserID.Text, this.Password.Password, this.LicenseServer.Text);
                    // Written only after a successful connect, so the file keeps the last details
                    // that logged in.
                    this.WriteDIConnectionInfoToXML();

                    UDOLoginFormEventArgs loginFormEventArgs = new UDOLoginFormEventArgs(false, true);
                    OnButtonClick(sender, loginFormEventArgs);

                    // Disconnect comes after the event, so handlers run while the connection is
                    // still open.
                    this.LoginFormB1DIConnection.Disconnect();
                }                
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                GALTEREL.Windows.Controls.MessageBox.Show(ex.Message, DrataZo.Localization.LocalizationResource.MessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Warning);
            }            
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Arguments are close first, then login, so this reports a cancel.
            UDOLoginFormEventArgs loginFormEventArgs = new UDOLoginFormEventArgs(true, false);
            OnButtonClick(sender, loginFormEventArgs);            
        }

        /// <summary>
        /// Replaces any existing file with a declaration and one DIConnectionInfo root that carries
        /// Server, ServerType (the integer key as text), Company, UserID and LicenseServer; the
        /// password is never written.
        /// </summary>
        public void WriteDIConnectionInfoToXML()
        {            
            if (File.Exists(DIDirectoryPath + DIConnectionInfoFile))
            {
                File.Delete(DIDirectoryPath + DIConnectionInfoFile);
            }

            XmlDocument xmlDoc = new XmlDocument();
            XmlDeclaration xmldecl;
            xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", "yes");

            xmlDoc.AppendChild(xmldecl);
            XmlNode xmlNode = xmlDoc.CreateElement("DIConnectionInfo");

            XmlAttribute xmlAttr = xmlDoc.CreateAttribute("Server");
            xmlAttr.Value = this.Server.Text;            
            xmlNode.Attributes.Append(xmlAttr);            

            xmlAttr = xmlDoc.CreateAttribute("ServerType");
            xmlAttr.Value = Convert.ToString(this.ServerType.SelectedValue);
            xmlNode.Attributes.Append(xmlAttr);

            xmlAttr = xmlDoc.CreateAttribute("Company");
            xmlAttr.Value = this.CompanyName.Text;            
            xmlNode.Attributes.Append(xmlAttr);

            xmlAttr = xmlDoc.CreateAttribute("UserID");
            xmlAttr.Value = this.UserID.Text;
            xmlNode.Attributes.Append(xmlAttr);

            xmlAttr = xmlDoc.CreateAttribute("LicenseServer");
            xmlAttr.Value = this.LicenseServer.Text;
            xmlNode.Attributes.Append(xmlAttr);             

            // The root is appended after the declaration so that the declaration comes first in
            // the saved file.
            xmlDoc.AppendChild(xmlNode);

            // Creates the folder before Save, because saving into a missing folder fails; an
            // existing folder is left as is.
            Directory.CreateDirectory(DIDirectoryPath);
            xmlDoc.Save(DIDirectoryPath + DIConnectionInfoFile);
        }

        /// <summary>
        /// Does nothing when no file exists. It expects the layout from WriteDIConnectionInfoToXML,
        /// a DIConnectionInfo root with all five attributes, and it is called from the constructor
        /// after the server types are loaded.
        /// </summary>
        public void ReadDIConnectionInfoFromXML()
        {            
            if (File.Exists(DIDirectoryPath + DIConnectionInfoFile))
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, loading does not fetch external resources referenced by the
                // file.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(DIDirectoryPath + DIConnectionInfoFile);

                XmlNode xmlNode = xmlDoc.SelectSingleNode("DIConnectionInfo");

                this.Server.Text = xmlNode.Attributes["Server"].Value;
                // Converted back to int so it equals a Key in m_serverTypeList and selects that
                // entry.
                this.ServerType.SelectedValue = Convert.ToInt32(xmlNode.Attributes["ServerType"].Value);
                this.CompanyName.Text = xmlNode.Attributes["Company"].Value;
                this.UserID.Text = xmlNode.Attributes["UserID"].Value;
                this.LicenseServer.Text = xmlNode.Attributes["LicenseServer"].Value;
            }
        }

        /// <summary>
        /// Re-evaluated after every key release: OK is enabled only when server, server type,
        /// company, user and password are all non-empty, and the license server is optional.
        /// </summary>
        protected override void OnKeyUp(System.Windows.Input.KeyEventArgs e)
		{
			base.OnKeyUp(e);
            if (this.Server.Text != string.Empty && this.ServerType.SelectedValue != null &&
                this.CompanyName.Text != string.Empty && this.UserID.Text != string.Empty && this.Password.Password != string.Empty)
			{
				this.m_hostWindow.OKButton.IsEnabled = true;
			}
			else
			{
				this.m_hostWindow.OKButton.IsEnabled = false;
			}
		}        

        public void SetWinOwnerHandle(IntPtr handle)
        {
            this.m_WinOwnerHandle = handle;
        }

        /// <summary>
        /// The setter only replaces the field; the company combo keeps its current ItemsSource.
        /// </summary>
        public List<string> CompanyList
        {
            get
            {
                return this.m_companyList;
            }

            set
            {
                this.m_companyList = value;
            }
        }        

        /// <summary>
        /// Replacing this object redirects company listing, login and disconnect, since they all
        /// read the same field.
        /// </summary>
        internal B1DIConnection LoginFormB1DIConnection
        {
            get
            {
                return this.m_loginFormB1DIConnection;
            }

            set
            {
                this.m_loginFormB1DIConnection = value;
            }
        }
    }
}
