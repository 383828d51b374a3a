/*
 * Shows a modal login dialog that collects the server, company database, user, password, license
 * server and database type from a WorkflowUDOForm, writes some of these values into a settings XML
 * file, and opens a DI connection to SAP B1. The connection is kept in a static field that every
 * form instance shares and that CurrentDIConnection exposes, so other code reads the session made
 * by the latest login. The usual order is: construct the form, call ShowCompanyLoginForm, then the
 * Connect button handler runs. That handler drops any live session, builds a new DIConnection from
 * the entered values, and on success clears the metadata cache, sets the static refresh flag and
 * closes the dialog.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.IO;
using System.Xml;

using GALTEREL.Windows.Controls;
using GALTEREL.Windows.InteropService;

using DrataZo.Designer.Workflow.Resources.Globalization;
using DrataZo.UI;
using GALTEREL.Data.Base;
using DrataZo.UI.ShellUIControl;


namespace GALTEREL.Data.DI
{
    /// <summary>
    /// class
    /// </summary>
    public class LoginButtonClickEventArgs : EventArgs
    {
        /// <summary>
        /// field
        /// </summary>
        private bool m_isLoginButtonClick;

        public bool IsLoginButtonClick
        {
            get
            {
                return m_isLoginButtonClick;
            }
            set
            {
                m_isLoginButtonClick = value;
            }
        }

        /// <summary>
        /// method
        /// </summary>
        /// <param name="isLoginButtonClick"></param>
        public LoginButtonClickEventArgs(bool isLoginButtonClick)
        {
            this.m_isLoginButtonClick = isLoginButtonClick;
        }
    }

    /// <summary>
    /// session登录界面
    /// </summary>
    public class CompanyLoginForm : DialogWindow
    {
        public delegate void LoginButtonClickEventHandler(object sender, LoginButtonClickEventArgs args);

        /// <summary>
        /// 登录界面
        /// </summary>
        public event LoginButtonClickEventHandler OnLoginButtonClick;

        /// <summary>
        /// field
        /// </summary>
        private DIConnectionInfo connInfo = new DIConnectionInfo();
        /// <summary>
        /// Only OKButton_Click in this class assigns it, and only to true after a successful
        /// connect, so callers can check it once the dialog has closed.
        /// </summary>
        public static bool refresh=false;
        /// <summary>
        /// Static, so one connection is shared by every CompanyLoginForm and is replaced on each
        /// login attempt. It starts as an unconnected instance with no connection info.
        /// </summary>
        private static DIConnection m_DIConnection = new DIConnection();
        protected DIConnectionInfo ConnectionInfo
        {
            get { return connInfo; }
            set { connInfo = value; }
        }

        /// <summary>
        /// 缓存sap连接大对象
        /// </summary>
        public static DIConnection CurrentDIConnection
        {
            get { return m_DIConnection; }
            set { m_DIConnection = value; }
        }

        /// <summary>
        /// field
        /// </summary>
        private Object obj = new Object();

        /// <summary>
        /// Returns the shared static connection, and creates a fresh one only when connInfo is
        /// null. The lock object belongs to this instance, so it orders only calls made on the same
        /// form.
        /// </summary>
        public DIConnection GetConnectionInfo()
        {
            lock (obj)
            {
                if (connInfo == null)
                {
                    m_DIConnection = new DIConnection();
                    return m_DIConnection;
                }
                else
                {
                    return m_DIConnection;
                }
            }
        }

        #region Constructors

        /// <summary>
        /// method
        /// </summary>
        public CompanyLoginForm()
        {
            // InitializeComponent creates m_logincontrol and sets the button captions, so it must
            // run before the handlers are attached and before OK is enabled again below.
            InitializeComponent();
            this.OKButton.Click += OKButton_Click;
            this.CancelButton.Click += CancelButton_Click;
            this.SetCompanyLoginFormParent(IntPtr.Zero);
            this.OKButton.IsEnabled = true;

        }
        #endregion

        #region Methods

        /// <summary>
        /// Shows the dialog only when there is no shared connection or it is disconnected. If a
        /// session is already connected, this call does nothing.
        /// </summary>
        public void ShowCompanyLoginForm()
        {
            if (m_DIConnection == null || m_DIConnection.Status == ConnectionStatus.DisConnect)
            {
                this.ShowCompanyLoginForm(IntPtr.Zero);
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Maps the server-type label shown in the combo to the code stored in
        /// DIConnectionInfo.DBType; for example "SQL 2012" gives "7". An unlisted label gives an
        /// empty string rather than an error, and DIConnection.Connect treats "9" as HANA and any
        /// other value as SQL.
        /// </summary>
        private string ConvertSQLType(string words)
        {

            switch (words)
            {
                case "SQL 2000":
                    return "1";
                case "SQL 2005":
                    return "4";
                case "SQL 2008":
                    return "6";
                case "SQL 2012":
                    return "7";
                case "SQL 2014":
                    return "8";
                case "HANA":
                    return "9";
                default:
                    return string.Empty;
            }


        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {

            // Writes the entered values into WorkflowDesignerSettings.xml in the user's profile
            // only if that file already exists, since the file is never created here. DBType is
            // saved as the combo's selected index, not as the ConvertSQLType code, and the
            // password is not written.
            string userFolder = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            string fileName = "WorkflowDesignerSettings.xml";
            string path = Path.Combine(userFolder, fileName);

            if (File.Exists(path))
            {
                XmlDocument xmlDoc = new XmlDocument();
                // Setting the resolver to null stops Load from fetching external DTDs or entities
                // that the file references.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(path);
                XmlNode node = xmlDoc.SelectSingleNode("//Server");
                node.InnerText = this.Logincontrol.Server.Text;
                XmlNode lnode = xmlDoc.SelectSingleNode("//LicenseServer");
                lnode.InnerText = this.Logincontrol.LicenseServer.Text;
                XmlNode unode = xmlDoc.SelectSingleNode("//UserName");
                unode.InnerText = this.Logincontrol.UserID.Text;
                XmlNode dnode = xmlDoc.SelectSingleNode("//DBType");
                dnode.InnerText = Convert.ToString(this.Logincontrol.ServerType.SelectedIndex);
                xmlDoc.Save(path);
            }




            // Disconnecting a live session first sets the status to DisConnect, so the block below
            // runs and the new login replaces the old session.
            if (m_DIConnection.Status == GALTEREL.Data.Base.ConnectionStatus.Connect)
            {
                m_DIConnection.Disconnect();
            }
            if (m_DIConnection == null || m_DIConnection.Status == ConnectionStatus.DisConnect)
            {
                this.connInfo.DBServer = this.Logincontrol.Server.Text;
                // If no company database is selected, an error is shown and the handler returns
                // with the dialog still open.
                if (this.Logincontrol.Chk_CompanyName.SelectedItem == null)
                {
                    GALTEREL.Windows.Controls.MessageBox.Show(GeneralResources.Message_Str_3, GeneralResources.ERROR_MSG16_STR, MessageBoxButton.OK, MessageBoxImage.Hand);
                    return;
                }
                else
                {
                    this.connInfo.DBName = this.Logincontrol.Chk_CompanyName.SelectedItem.ToString();
                }
                this.connInfo.B1UserName = this.Logincontrol.UserID.Text;
                this.connInfo.B1UserPassword = this.Logincontrol.Password.Password;
                this.connInfo.LicenseServer = this.Logincontrol.LicenseServer.Text;
                // Assumes the combo holds ComboBoxItem entries. A null selection or a different
                // item type shows an error and aborts the login.
                ComboBoxItem serverTypeItem = this.Logincontrol.ServerType.SelectedValue as ComboBoxItem;
                if (serverTypeItem == null)
                {
                    GALTEREL.Windows.Controls.MessageBox.Show(GeneralResources.ERROR_MSG15_STR, GeneralResources.ERROR_MSG16_STR, MessageBoxButton.OK, MessageBoxImage.Hand);
                    return;
                }
                this.connInfo.DBType = ConvertSQLType(Convert.ToString(serverTypeItem.Content));
                // The new DIConnection replaces the shared one before connecting. If Connect
                // throws, the shared connection stays as this new, disconnected instance.
                m_DIConnection = new DIConnection(connInfo);
                try
                {
                    // Connect either returns true or throws with the DI API error text, so each
                    // failure ends in the catch below and the dialog stays open for another try.
                    if (m_DIConnection.Connect())
                    {
                        //cache metadata
                        DIMetaDataProvider.ClearCache();

                        // The cache is cleared and the flag is set only after a successful
                        // connect, so a failed attempt leaves the existing metadata cache as it
                        // was.
                        refresh=true;
                        this.Close();
                    }
                }
                catch (Exception ex)
                {
                    GALTEREL.Windows.Controls.MessageBox.Show(GeneralResources.ERROR_MSG15_STR + ":" + ex.Message, GeneralResources.ERROR_MSG16_STR, MessageBoxButton.OK, MessageBoxImage.Hand);
                }
            }


        }

        public void SetCompanyLoginFormParent(IntPtr ownerWindowHandle)
        {
            if (ownerWindowHandle != IntPtr.Zero)
            {

            }
        }

        public void ShowCompanyLoginForm(IntPtr ownerWindowHandle)
        {
            
            // The login control built in InitializeComponent becomes the dialog body each time the
            // dialog is shown.
            this.UserContent = m_logincontrol;
            
        
            // A non-zero handle becomes the owner of the modal dialog; otherwise the application's
            // active main window owns it.
            if (ownerWindowHandle != IntPtr.Zero)
            {
                this.ShowDialog(ownerWindowHandle);
            }
            else
            {
                this.ShowDialog(GlobalEnv.Instance.ActiveMainWindow);
            }
        }
        /// <summary>
        ///  initialize
        /// </summary>
        private void InitializeComponent()
        {
            // 
            // Connect to DB form
            // 
            this.Width = 450;
            this.Height = 300;
            this.Title = GeneralResources.MESSAGE_STR_2;
            this.Name = "CompanyLogin";
            this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            this.CanResize = false;
            this.CanMaximize = false;
            this.CanMinimize = false;


            this.OKButton.Content = "Connect";
            this.OKButton.IsEnabled = false;
            this.CancelButton.Content = "Cancel";

            this.m_logincontrol = new WorkflowUDOForm();

        }
        #endregion

        #region Properties
        /// <summary>
        /// Created in InitializeComponent. Replacing it through Logincontrol after construction
        /// changes which control OKButton_Click reads and which one ShowCompanyLoginForm displays.
        /// </summary>
        private WorkflowUDOForm m_logincontrol;

        public WorkflowUDOForm Logincontrol
        {
            get { return m_logincontrol; }
            set { m_logincontrol = value; }
        }

        #endregion
    }
}
