/*
 * Reads and scrolls the vertical bar of a native window through user32. GetVScrollInfo fills a
 * SCROLLINFO, and the scroll methods send WM_VSCROLL so the window scrolls itself as it would for
 * a click on its own bar.
 */
using System;
using MS.WinAPI.Struct;

namespace MS.WinAPI
{
    /// <summary>
    /// Reads and moves the vertical scroll bar of a native window.
    /// </summary>
    public abstract class ScrollHelper
    {
        const int SB_VERT = 1;
        const int SB_LINEUP = 0;
        const int SB_LINEDOWN = 1;
        const int SB_THUMBPOSITION = 4;
        const int SIF_ALL = 0x17;

        public static SCROLLINFO GetVScrollInfo(IntPtr hWnd)
        {
            SCROLLINFO si = new SCROLLINFO();
            // GetScrollInfo rejects the call unless cbSize holds the struct's size.
            si.cbSize = (uint)System.Runtime.InteropServices.Marshal.SizeOf(typeof(SCROLLINFO));
            si.fMask = SIF_ALL;
            WinSysAPI.GetScrollInfo(hWnd, SB_VERT, ref si);
            return si;
        }

        public static void VScrollByMoveThumb(IntPtr hWnd, int pos)
        {
            // The position goes in the high word and the request in the low word: pos 5 gives
            // 0x50004, so only positions up to 65535 fit.
            WinSysAPI.SendMessage(hWnd, Constants.WM_VSCROLL, new IntPtr((pos << 16) | SB_THUMBPOSITION), IntPtr.Zero);
        }

        public static void VScrollLineDown(IntPtr hWnd)
        {
            WinSysAPI.SendMessage(hWnd, Constants.WM_VSCROLL, new IntPtr(SB_LINEDOWN), IntPtr.Zero);
        }

        public static void VScrollLineUp(IntPtr hWnd)
        {
            WinSysAPI.SendMessage(hWnd, Constants.WM_VSCROLL, new IntPtr(SB_LINEUP), IntPtr.Zero);
        }
    }
}
