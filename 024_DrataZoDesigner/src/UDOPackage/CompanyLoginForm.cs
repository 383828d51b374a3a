/*
 * Modal dialog that hosts a UDOLoginControl for logging in to a company and tells its owner
 * through OnLoginButtonClick when the login button is pressed. Callers create it, set the owner
 * window with SetCompanyLoginFormParent, subscribe to OnLoginButtonClick, and then call
 * ShowCompanyLoginForm. The dialog only appears while the shared login settings in B1DIConnection
 * are incomplete.
 */
using System;
using System.Windows;
using GALTEREL.Windows.Controls;
using GALTEREL.Windows.InteropService;
using DrataZo.Localization;

namespace DrataZo.Designer.UDOPackage
{
    internal class CompanyLoginForm:DialogWindow
    {
        private UDOLoginControl m_logincontrol;

        public event LoginButtonClickEventHandler OnLoginButtonClick;

        public delegate void LoginButtonClickEventHandler(object sender, LoginButtonClickEventArgs args);

        public CompanyLoginForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Set Owner Window to CompanyLoginForm.
        /// </summary>
        public void SetCompanyLoginFormParent(IntPtr ownerWindowHandle)
        {
            // A zero handle falls back to the active main window, so the login control always gets
            // an owner.
            if (ownerWindowHandle != IntPtr.Zero)
            {
                this.m_logincontrol.SetWinOwnerHandle(ownerWindowHandle);
            }
            else
            {
                this.m_logincontrol.SetWinOwnerHandle(GlobalEnv.Instance.ActiveMainWindow);
            }
        }

        /// <summary>
        /// Show the companyloginform.
        /// </summary>
        public void ShowCompanyLoginForm(IntPtr ownerWindowHandle)
        {
            // When the settings are already cached, nothing is shown and OnLoginButtonClick is
            // never raised, so callers check IsSetCompanyConfig themselves first.
            if (!B1DIConnection.IsSetCompanyConfig())
            {
                /// Create the dialog window.
                this.UserContent = this.m_logincontrol;

                /// Add the Dialog window OnButtonClick event handler.
                this.m_logincontrol.OnButtonClick += Logincontrol_OnButtonClick;

                if (ownerWindowHandle != IntPtr.Zero)
                {
                    /// Show the dialogwindow.
                    this.ShowDialog(ownerWindowHandle);
                }
                else
                {
                    /// Show the dialogwindow.
                    this.ShowDialog(GlobalEnv.Instance.ActiveMainWindow);
                }
            }
        }

        /// <summary>
        /// Logincontrol OnButtonClick event handler.
        /// </summary>
        private void Logincontrol_OnButtonClick(object sender, UDOLoginFormEventArgs args)
        {
            // The close button closes the dialog without raising the event.
            if (args.IsCloseButton)
            {
                this.Close();
            }
            else if (args.IsLoginButton)
            {
                // The form is hidden before subscribers run, so whatever they open is not covered
                // by this dialog; it closes only after they return. The args always carry true
                // here.
                this.Hide();
                LoginButtonClickEventArgs loginargs = new LoginButtonClickEventArgs(true);
                if (this.OnLoginButtonClick != null)
                {
                    this.OnLoginButtonClick(sender, loginargs);
                }
                this.Close();
            }
        }

        /// <summary>
        /// The OK button starts disabled. The login control is created here with this form as its
        /// parent, but it is only placed into the dialog when ShowCompanyLoginForm runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.Width = 450;
            this.Height = 300;
            this.Title = LocalizationResource.CompanyLoginDlg_Title;
            this.Name = "CompanyLogin";
            this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            this.CanResize = false;
            this.CanMaximize = false;
            this.CanMinimize = false;
            this.OKButton.Content = LocalizationResource.CompanyLoginDlg_LoginButton;
            this.OKButton.IsEnabled = false;
            this.CancelButton.Content = LocalizationResource.CompanyLoginDlg_CancelButton;

            /// Create the owner login user control.
            this.m_logincontrol = new UDOLoginControl(this);
        }

        /// <summary>
        /// Get or set the form's user control.
        /// </summary>
        public UDOLoginControl Logincontrol
        {
            get 
            {
                return this.m_logincontrol;
            }
            set 
            {
                // Replacing the control before ShowCompanyLoginForm changes which control is shown
                // and subscribed to.
                this.m_logincontrol = value;
            }
        
        }
    }
}
