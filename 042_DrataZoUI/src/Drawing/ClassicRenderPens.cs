using System.Drawing;

namespace DrataZo.UI.Drawing
{
    /// <summary>
    /// Pens of the classic skin, shared for the lifetime of the process.
    /// </summary>
    internal static class ClassicRenderPens
    {
        internal static readonly Pen TabControlBorderPen = new Pen(Color.FromArgb(160, 160, 160));
    }
}
