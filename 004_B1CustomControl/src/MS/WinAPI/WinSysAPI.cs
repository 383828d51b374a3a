/*
 * Declares the user32 functions by P/Invoke, together with the window-style, SetWindowPos and
 * hit-test constants they take, all static on an abstract class that is never instantiated. The
 * constants are plain ints, so they pass straight to the int parameters of SetWindowPos and the
 * window-long calls.
 */
using System;
using System.Runtime.InteropServices;

namespace MS.WinAPI
{
    /// <summary>
    /// user32 calls and the window constants the skinned controls and the designer's windows use.
    /// </summary>
    public abstract class WinSysAPI
    {
        /// <summary>
        /// Negative indexes that select the style and the extended style for GetWindowLong and
        /// SetWindowLong; WS_BORDER belongs to the first, WS_EX_CLIENTEDGE to the second.
        /// </summary>
        public const int GWL_STYLE = -16;
        public const int GWL_EXSTYLE = -20;

        public const int WS_BORDER = 0x00800000;
        public const int WS_CLIPCHILDREN = 0x02000000;
        public const int WS_EX_CLIENTEDGE = 0x00000200;

        /// <summary>
        /// The flags are combined with OR: SWP_NOSIZE, SWP_NOMOVE, SWP_NOZORDER and
        /// SWP_FRAMECHANGED give 0x27, which makes a window redraw its frame after a style change
        /// without moving or resizing.
        /// </summary>
        public const int SWP_NOSIZE = 0x0001;
        public const int SWP_NOMOVE = 0x0002;
        public const int SWP_NOZORDER = 0x0004;
        public const int SWP_NOACTIVATE = 0x0010;
        public const int SWP_FRAMECHANGED = 0x0020;
        public const int SWP_NOOWNERZORDER = 0x0200;

        /// <summary>
        /// Returning HT_CAPTION from a WM_NCHITTEST handler makes the system treat the point as a
        /// title bar, so dragging there moves the window.
        /// </summary>
        public const int HT_CLIENT = 1;
        public const int HT_CAPTION = 2;

        public enum HitTestValues
        {
            CLIENT = 1,
            LEFT = 10,
            RIGHT = 11,
            TOP = 12,
            TOPLEFT = 13,
            TOPRIGHT = 14,
            BOTTOM = 15,
            BOTTOMLEFT = 16,
            BOTTOMRIGHT = 17
        }

        public enum GetWindowType
        {
            GW_HWNDLAST = 1,
            GW_CHILD = 5
        }

        [DllImport("user32.dll")]
        public static extern int GetSystemMetrics(int nIndex);

        [DllImport("user32.dll")]
        public static extern IntPtr GetWindow(IntPtr hWnd, int uCmd);

        [DllImport("user32.dll")]
        public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll")]
        public static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int x, int y, int cx, int cy, int uFlags);

        [DllImport("user32.dll")]
        public static extern IntPtr GetWindowLong(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll")]
        public static extern IntPtr SetWindowLong(IntPtr hWnd, int nIndex, IntPtr dwNewLong);

        [DllImport("user32.dll")]
        public static extern IntPtr GetParent(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        /// <summary>
        /// SendMessage returns only after the window handles the message; PostMessage queues it and
        /// returns at once.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        public static extern bool PostMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        public static extern bool GetScrollInfo(IntPtr hWnd, int fnBar, ref Struct.SCROLLINFO lpsi);
    }
}
