using System.Drawing;

namespace DrataZo.UI.Drawing
{
    /// <summary>
    /// Fonts of the classic skin: titles of active and inactive windows and tabs.
    /// </summary>
    internal static class ClassicRenderFontStyle
    {
        internal static readonly Font TitleFont = new Font("Tahoma", 11, FontStyle.Bold, GraphicsUnit.Pixel);
        internal static readonly Font UnActiveTitleFont = new Font("Tahoma", 11, FontStyle.Regular, GraphicsUnit.Pixel);
    }
}
