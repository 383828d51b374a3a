using System.Drawing;

namespace DrataZo.UI.Drawing
{
    /// <summary>
    /// Colours of the classic skin.
    /// </summary>
    internal static class ClassicRenderColor
    {
        internal static readonly Color TabControlBKColor = Color.FromArgb(243, 243, 243);
    }
}
