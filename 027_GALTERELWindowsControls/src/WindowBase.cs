using System;
using System.Windows;
using System.Windows.Interop;
using GALTEREL.Windows.Controls.Themes;

namespace GALTEREL.Windows.Controls
{
    /// <summary>
    /// Themed window of the designer. CanResize, CanMinimize and CanMaximize choose the ResizeMode;
    /// ShowDialog takes the Win32 handle of the owner, which may be a WinForms main window.
    /// </summary>
    public class WindowBase : Window
    {
        private bool m_canResize = true;
        private bool m_canMinimize = true;
        private bool m_canMaximize = true;

        public WindowBase()
        {
            ThemeSelector.ApplyTheme(this);
        }

        public bool CanResize
        {
            get { return m_canResize; }
            set { m_canResize = value; UpdateResizeMode(); }
        }

        public bool CanMinimize
        {
            get { return m_canMinimize; }
            set { m_canMinimize = value; UpdateResizeMode(); }
        }

        /// <summary>
        /// WPF has no maximize-only mode: a window that can neither resize nor minimize cannot
        /// maximize either, and one that can resize keeps its maximize box.
        /// </summary>
        public bool CanMaximize
        {
            get { return m_canMaximize; }
            set { m_canMaximize = value; UpdateResizeMode(); }
        }

        private void UpdateResizeMode()
        {
            if (m_canResize)
            {
                ResizeMode = ResizeMode.CanResize;
            }
            else
            {
                ResizeMode = (m_canMinimize || m_canMaximize) ? ResizeMode.CanMinimize : ResizeMode.NoResize;
            }
        }

        /// <summary>
        /// Modal to the window behind the handle; IntPtr.Zero shows it without an owner.
        /// </summary>
        public bool? ShowDialog(IntPtr ownerWindowHandle)
        {
            if (ownerWindowHandle != IntPtr.Zero)
            {
                new WindowInteropHelper(this).Owner = ownerWindowHandle;
            }
            return ShowDialog();
        }
    }
}
