/*
 * Draws the drop-down control in a tab header strip. When status is Hover it tints the whole
 * bound, then it draws the arrow_down image at its own size.
 */
using DrataZo.UI.Drawing;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DrataZo.UI.Drawing
{
    internal class ClassicMDIClientTabHeaderControllerRender : ITabHeaderControllerRender
    {
        public void Draw(Graphics graphics, HeaderStatus status, ref Rectangle bound)
        {
            graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

            if (status == HeaderStatus.Hover)
            {
                graphics.FillRectangle(ClassicRenderBrushes.TabControlHeaderHoverBrush, bound);
            }

            // The arrow sits 3 pixels right of and 5 below the bound's corner. It is drawn after
            // the hover fill so the tint does not cover it.
            graphics.DrawImageUnscaled(Resource.ResourceMgr.arrow_down,
                bound.Left + 3, bound.Top + 5); //住：此图片中的纯黑颜色被（0，255，0）绿绿替换，以实现镂空功能
        }
    }
}
