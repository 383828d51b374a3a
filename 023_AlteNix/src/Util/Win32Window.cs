/*
 * Wraps a raw window handle as an IWin32Window so it can be passed as an owner to WinForms calls.
 */
using System;
using System.Windows.Forms;

namespace AlteNix.Util
{
    public class Win32Window : IWin32Window
    {
        private IntPtr _hwnd;

        public virtual IntPtr Handle
        {
            get
            {
                return _hwnd;
            }
        }

        public Win32Window(IntPtr handle)
        {
            _hwnd = handle;
        }
    }
}
