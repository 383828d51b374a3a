/*
 * Paints an entire tab control by hand. It fills the whole control with the background, draws a
 * page border below the header row, then draws the three-image header and the text for each tab.
 * Draw runs the loop and calls OnDrawTabHeader for each tab with its GetTabRect bounds. The header
 * images are always 24 pixels high at y 0, whatever the control's ItemSize is. Selected and
 * unselected tabs differ in images, font and text color.
 */
using DrataZo.Common.GdiDrawing;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace DrataZo.UI.Drawing
{
    /// <summary>
    /// 无法直接通过微软继承方式重写绘制，不通过IRender方式绘制
    /// </summary>
    class ClassicMDIClientTabcontrolRender : IShellMDIClientTabcontrolRender
    {
        public void Draw(Graphics graphics, TabControl renderTarget)
        {
            graphics.FillRectangle(ClassicRenderBrushes.BackgroundBrush, 0, 0, renderTarget.Width, renderTarget.Height);

            //Draw TabControl border.
            graphics.InterpolationMode = InterpolationMode.Default;
            graphics.SmoothingMode = SmoothingMode.Default;
            graphics.PixelOffsetMode = PixelOffsetMode.Default;
            // The border leaves a 2-pixel margin. With Width 400, Height 300 and ItemSize.Height
            // 24, it runs from (2, 26) to (398, 298), starting 2 pixels below the header row.
            graphics.DrawRectangle(ClassicRenderPens.TabControlBorderPen,
                2,
                renderTarget.ItemSize.Height + 2,
                renderTarget.Width - 4,
                renderTarget.Height - renderTarget.ItemSize.Height - 4);

            //Draw TabControl tab header.
            for (int i = 0; i < renderTarget.TabCount; i++)
            {
                // OnDrawTabHeader uses this rectangle's X, Width and Right and fixes the height at
                // 24. Its X and Y also place the tab text.
                Rectangle headerBound = renderTarget.GetTabRect(i);

                this.OnDrawTabHeader(graphics,
                    ref headerBound,
                    i == renderTarget.SelectedIndex);

                TabPage page = renderTarget.TabPages[i];
                // The selected tab gets TitleFont in black, and every other tab gets
                // UnActiveTitleFont in gray. Both are drawn 1 pixel right of and 2 below the
                // header's corner, with seven spaces appended to the page text.
                if (i == renderTarget.SelectedIndex)
                {
                    graphics.DrawString(page.Text + "       ",
                        ClassicRenderFontStyle.TitleFont,
                        Brushes.Black,
                        headerBound.X + 1,
                        headerBound.Y + 2);
                }
                else
                {
                    graphics.DrawString(page.Text + "       ",
                        ClassicRenderFontStyle.UnActiveTitleFont,
                        Brushes.Gray,
                        headerBound.X + 1,
                        headerBound.Y + 2);
                }
            }
        }

        /// <summary>
        /// Builds one header from three images, with a fixed 24-pixel height for the destination
        /// and cap sources instead of a height taken from the bound. The modes it sets stay on the
        /// Graphics, so the tab text drawn after it in Draw uses nearest-neighbour interpolation
        /// and high-quality smoothing and pixel offset.
        /// </summary>
        void OnDrawTabHeader(Graphics graphics, ref Rectangle bound, bool isSelect)
        {
            graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

            //三幅图片拼接Tab标题头
            //Mid
            Image midImg = isSelect ? Resource.ResourceMgr.tabheaderMid_highlight : Resource.ResourceMgr.tabheaderMid;
            // The first 2 source columns stretch over bound.Width - 8 pixels from bound.X + 5, and
            // the caps drawn afterward cover both ends.
            graphics.DrawImage(midImg,
                               new Rectangle(bound.X + 5,
                                             0,
                                             bound.Width - 8,
                                             24),
                               0,
                               0,
                               2,
                               midImg.Height, GraphicsUnit.Pixel);
            //Left
            Image leftImg = isSelect ? Resource.ResourceMgr.tabheaderL_highlight : Resource.ResourceMgr.tabheaderL;
            graphics.DrawImage(leftImg,
                               new Rectangle(bound.X,
                                             0,
                                             7,
                                             24),
                               0,
                               0,
                               7,
                               24,
                               GraphicsUnit.Pixel);
            //Right
            Image rightImg = isSelect ? Resource.ResourceMgr.tabheaderR_highlight : Resource.ResourceMgr.tabheaderR;
            // The right cap starts at bound.Right - 5 and is 6 wide, so it extends one column past
            // the header bound.
            graphics.DrawImage(rightImg,
                               new Rectangle(bound.Right - 5,
                                             0,
                                             6,
                                             24),
                               0,
                               0,
                               6,
                               24,
                               GraphicsUnit.Pixel);
        }
    }
}
