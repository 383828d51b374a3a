namespace MS.WinAPI.Enums
{
    /// <summary>
    /// Flags of SetWindowPos.
    /// </summary>
    [System.Flags]
    public enum SetWindowPosFlags
    {
        SWP_NOSIZE = 0x0001,
        SWP_NOZORDER = 0x0004,
        SWP_SHOWWINDOW = 0x0040
    }
}
