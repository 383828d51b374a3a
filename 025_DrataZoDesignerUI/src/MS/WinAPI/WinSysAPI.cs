using System;
using System.Runtime.InteropServices;

namespace MS.WinAPI
{
    /// <summary>
    /// The Win32 calls the designer's windows make.
    /// </summary>
    public static class WinSysAPI
    {
        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        public static extern bool PostMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);
    }
}
