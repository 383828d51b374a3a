namespace GALTEREL.Windows.Controls.Themes
{
    /// <summary>
    /// ThemeType for Selector
    /// </summary>
    public enum ThemeType
    {
        /// <summary>
        /// Style 1
        /// </summary>
        Normal,
        /// <summary>
        /// Style 2
        /// </summary>
        Golden 
    }
}
