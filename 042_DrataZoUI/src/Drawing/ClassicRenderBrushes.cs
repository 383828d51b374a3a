using System.Drawing;

namespace DrataZo.UI.Drawing
{
    /// <summary>
    /// Brushes of the classic skin, shared for the lifetime of the process.
    /// </summary>
    internal static class ClassicRenderBrushes
    {
        internal static readonly Brush BackgroundBrush = new SolidBrush(ClassicRenderColor.TabControlBKColor);
        internal static readonly Brush TabControlHeaderHoverBrush = new SolidBrush(Color.FromArgb(60, 240, 171, 0));
    }
}
