/*
 * Paints one tab header from three images: a stretched middle and fixed-width left and right caps,
 * switching to the highlight set when status is Selected. Both Draw overloads keep the same order:
 * tiles first, then a hover tint over the whole bound, then the title text. The first overload
 * also draws a close-button image before the tint. Because the tint comes after the images, a
 * hovered header shows the tiles and close image under the tint, while the text stays on top. The
 * bound and close-image position come from the caller, and neither is assigned here.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DrataZo.UI.Drawing
{
    public class ClassicMDIClientTabHeaderRender : ITabHeaderRender
    {
        #region ITabHeaderRender 成员

        public void Draw(Graphics graphics, HeaderStatus status, ref Rectangle bound, string text, ref Image closeImage, ref Point imageLocation)
        {
            graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

            // Only Selected picks the highlight images and TitleFont. Hover and every other status
            // use the normal images and UnActiveTitleFont.
            bool isSelect = (status == HeaderStatus.Selected);

            //三幅图片拼接Tab标题头
            //Mid
            Image midImg = isSelect ? Resource.ResourceMgr.tabheaderMid_highlight : Resource.ResourceMgr.tabheaderMid;
            // Middle tile: the first 2 source columns are stretched over bound.Width - 8 pixels,
            // starting 5 pixels in. For bound X 100, width 80 and height 20, it covers x 105 to
            // 176, and the caps drawn next overlap both of its ends. The tiles start at y 0 rather
            // than bound.Top, while the text below uses bound.Top.
            graphics.DrawImage(midImg,
                               new Rectangle(bound.X + 5,
                                             0,
                                             bound.Width - 8,
                                             bound.Height + 1),
                               0,
                               0,
                               2,
                               midImg.Height, GraphicsUnit.Pixel);
            //Left
            Image leftImg = isSelect ? Resource.ResourceMgr.tabheaderL_highlight : Resource.ResourceMgr.tabheaderL;
            // Left cap: 7 columns drawn at bound.X. The source height is bound.Height but the
            // destination is one row taller, so the rows are stretched slightly.
            graphics.DrawImage(leftImg,
                               new Rectangle(bound.X,
                                             0,
                                             7,
                                             bound.Height + 1),
                               0,
                               0,
                               7,
                               bound.Height,
                               GraphicsUnit.Pixel);
            //Right
            Image rightImg = isSelect ? Resource.ResourceMgr.tabheaderR_highlight : Resource.ResourceMgr.tabheaderR;
            // Right cap: 6 columns starting at bound.Right - 5, so it reaches one column past the
            // bound. In the example above it spans x 175 to 180.
            graphics.DrawImage(rightImg,
                               new Rectangle(bound.Right - 5,
                                             0,
                                             6,
                                             bound.Height + 1),
                               0,
                               0,
                               6,
                               bound.Height,
                               GraphicsUnit.Pixel);

            //绘制关闭按钮图片
            graphics.DrawImage(closeImage, imageLocation);

            // The hover tint covers the whole bound, including the tiles and the close image drawn
            // just before it.
            if (status == HeaderStatus.Hover)
            {
                graphics.FillRectangle(ClassicRenderBrushes.TabControlHeaderHoverBrush, bound);
            }

            //draw title
            Font font = isSelect ? ClassicRenderFontStyle.TitleFont : ClassicRenderFontStyle.UnActiveTitleFont;
            // The title offsets come from TabControlStyle and are measured from bound.Left and
            // bound.Top.
            graphics.DrawString(text,
                font,
                Brushes.Black,
                bound.Left + TabControlStyle.TabHeaderTextXOffset,
                bound.Top + TabControlStyle.TabHeaderTextYOffset);
        }

        /// <summary>
        /// Does the same drawing as the overload above, minus the close-button image. The two
        /// bodies are separate copies, so a layout change in one does not reach the other.
        /// </summary>
        public void Draw(Graphics graphics, HeaderStatus status, ref Rectangle bound, string text)
        {
            graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

            bool isSelect = (status == HeaderStatus.Selected);

            //三幅图片拼接Tab标题头
            //Mid
            Image midImg = isSelect ? Resource.ResourceMgr.tabheaderMid_highlight : Resource.ResourceMgr.tabheaderMid;
            // Uses the same tile geometry as the first overload: the middle comes from 2 source
            // columns, and the caps sit at bound.X and bound.Right - 5.
            graphics.DrawImage(midImg,
                               new Rectangle(bound.X + 5,
                                             0,
                                             bound.Width - 8,
                                             bound.Height + 1),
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
                                             bound.Height + 1),
                               0,
                               0,
                               7,
                               bound.Height,
                               GraphicsUnit.Pixel);
            //Right
            Image rightImg = isSelect ? Resource.ResourceMgr.tabheaderR_highlight : Resource.ResourceMgr.tabheaderR;
            graphics.DrawImage(rightImg,
                               new Rectangle(bound.Right - 5,
                                             0,
                                             6,
                                             bound.Height + 1),
                               0,
                               0,
                               6,
                               bound.Height,
                               GraphicsUnit.Pixel);

            if (status == HeaderStatus.Hover)
            {
                graphics.FillRectangle(ClassicRenderBrushes.TabControlHeaderHoverBrush, bound);
            }

            //draw title
            Font font = isSelect ? ClassicRenderFontStyle.TitleFont : ClassicRenderFontStyle.UnActiveTitleFont;
            graphics.DrawString(text,
                font,
                Brushes.Black,
                bound.Left + TabControlStyle.TabHeaderTextXOffset,
                bound.Top + TabControlStyle.TabHeaderTextYOffset);
        }

        #endregion
    }
}
