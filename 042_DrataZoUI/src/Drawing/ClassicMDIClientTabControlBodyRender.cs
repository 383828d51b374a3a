/*
 * Paints a tab control's body: it fills the given bound with the background brush, then switches
 * to default Graphics modes and draws a border grown by one pixel each way.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DrataZo.UI.Drawing
{
    class ClassicMDIClientTabControlBodyRender : ITabControlBodyRender
    {
        public void Draw(Graphics graphics, ref Rectangle bound)
        {
            graphics.FillRectangle(ClassicRenderBrushes.BackgroundBrush, bound);

            //Draw TabControl border.
            graphics.InterpolationMode = InterpolationMode.Default;
            graphics.SmoothingMode = SmoothingMode.Default;
            graphics.PixelOffsetMode = PixelOffsetMode.Default;
            // With a one-pixel pen, these offsets put the outline just outside the fill. For
            // example, bound (10, 30, 100, 50) gives an outline from (9, 29) to (110, 80).
            graphics.DrawRectangle(ClassicRenderPens.TabControlBorderPen,
                bound.Left - 1,
                bound.Top - 1,
                bound.Width + 1,
                bound.Height + 1);
        }
    }
}
