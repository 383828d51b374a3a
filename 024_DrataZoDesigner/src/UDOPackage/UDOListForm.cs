/*
 * A fixed-size modal dialog that hosts UDOListControl. InitializeComponent sets its size and
 * captions, then creates the control with this window as host, which loads the list immediately.
 * ShowCompanyLoginForm puts the control into the content, closes the window when the control
 * reports IsCloseButton, and shows it modally. Both public methods fall back to the active main
 * window when the given handle is zero.
 */
using System;
using System.Windows;
using GALTEREL.Windows.Controls;
using DrataZo.Localization;
using GALTEREL.Windows.InteropService;

namespace DrataZo.Designer.UDOPackage
{
    internal class UDOListForm : DialogWindow
    {
        UDOListControl m_UDOListControl;

        public UDOListForm()
            : base()
        {
            InitializeComponent();
        }

        public void SetCompanyLoginFormParent(System.IntPtr ownerWindowHandle)
        {
            if (ownerWindowHandle != System.IntPtr.Zero)
            {
                m_UDOListControl.SetWinOwnerHandle(ownerWindowHandle);
            }
            else
            {
                m_UDOListControl.SetWinOwnerHandle(GlobalEnv.Instance.ActiveMainWindow);
            }
        }

        public void ShowCompanyLoginForm(System.IntPtr ownerWindowHandle)
        {
            UserContent = m_UDOListControl;
            // Subscribes on every call, so a second call adds the handler again.
            m_UDOListControl.OnButtonClick += new UDOListControl.UDOListFormEventHandler(m_UDOListControl_OnButtonClick);
            if (ownerWindowHandle != System.IntPtr.Zero)
            {
                ShowDialog(ownerWindowHandle);
            }
            else
            {
                ShowDialog(GlobalEnv.Instance.ActiveMainWindow);
            }
        }

        private void InitializeComponent()
        {
            this.Title = LocalizationResource.UDOListDlg_Title;
            this.Name = "UDOListForm";
            this.Width = 500;
            this.Height = 400;
            this.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;

            CanResize = false;
            CanMaximize = false;
            CanMinimize = false; 

            this.OKButton.Content = LocalizationResource.UDOListDlg_OKButton;
            this.CancelButton.Content = LocalizationResource.UDOListDlg_CancelButton;

            m_UDOListControl = new UDOListControl(this);
        }

        /// <summary>
        /// Closes only when IsCloseButton is true; IsOpenButton is ignored.
        /// </summary>
        private void m_UDOListControl_OnButtonClick(object sender, UDOListFormEventArgs args)
        {
            if (args.IsCloseButton == true)
            {
                this.Close();
            }
        }

        public UDOListControl UDOListControl
        {
            get { return m_UDOListControl; }
            set { m_UDOListControl = value; }
        }


    }


}
