namespace DrataZo.UI
{
    /// <summary>
    /// Answers to WM_NCHITTEST.
    /// </summary>
    internal enum HitTest
    {
        /// <summary>
        /// HTCLIENT: the frame's own drawn buttons get the mouse.
        /// </summary>
        Control_Button = 1,
        /// <summary>
        /// HTCAPTION: the system moves the window.
        /// </summary>
        Maximum_Button = 2,
        Left = 10,
        Right = 11,
        Top = 12,
        Left_Top = 13,
        Right_Top = 14,
        Bottom = 15,
        Left_Bottom = 16,
        Right_Bottom = 17
    }
}
