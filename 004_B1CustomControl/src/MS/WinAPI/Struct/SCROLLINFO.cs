using System.Runtime.InteropServices;

namespace MS.WinAPI.Struct
{
    /// <summary>
    /// A scroll bar's range, page and position (GetScrollInfo).
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SCROLLINFO
    {
        public uint cbSize;
        public uint fMask;
        public int nMin;
        public int nMax;
        public uint nPage;
        public int nPos;
        public int nTrackPos;
    }
}
