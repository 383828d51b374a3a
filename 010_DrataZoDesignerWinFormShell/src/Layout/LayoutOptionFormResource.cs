/*
 * Shared semi-transparent pen and brushes for drawing, built once by the static constructor and
 * exposed as read-only static fields so every caller draws with the same objects.
 */
using System.Drawing;
using System.Windows.Forms;
namespace DrataZo.Designer.WinFormShell.Layout
{
    internal static class LayoutOptionFormResource
    {
        #region resources
        internal static readonly System.Drawing.Pen RenderBorderPen;
        internal static readonly System.Drawing.Brush RenderBackGroundBrush;
        internal static readonly System.Drawing.Brush RenderActiveBackGroundBrush;
        #endregion
        static LayoutOptionFormResource()
        {
            // The alpha arguments (80, 30, 80 out of 255) keep the border and the idle fill faint,
            // with a stronger orange fill for the active state.
            RenderBorderPen = new Pen(Color.FromArgb(80, Color.DarkSlateGray));
            RenderBackGroundBrush = new SolidBrush(Color.FromArgb(30, Color.Gray));
            RenderActiveBackGroundBrush = new SolidBrush(Color.FromArgb(80, Color.Orange));
        }
    }
}
