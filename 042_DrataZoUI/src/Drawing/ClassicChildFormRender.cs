/*
 * Paints a skinned frame onto a control: a top strip, narrow left and right side strips, a bottom
 * strip, and finally the control's Text as a title. Draw is the only entry point and runs the
 * private steps in a fixed order, so the title text lands on top of the frame already painted. The
 * top and bottom strips go through ImageDrawingInformationHor3Part objects built once in the
 * constructor. Their ltRC heights (24 and 8) also set where the side strips start and end. The
 * body and title steps set the Graphics interpolation, smoothing and pixel-offset modes, and those
 * settings stay on the Graphics for whatever is drawn after them.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using DrataZo.Common.GdiDrawing;

namespace DrataZo.UI.Drawing
{
    class ClassicChildFormRender : IShellChildFormRender
    {
        #region private member

        FormTopPart m_formTopPart;
        FormBottomPart m_formBottomPart;

        /// <summary>
        /// Holds the three rectangles for the 24-pixel-high top strip. Its ltRC height is read
        /// elsewhere both as the top strip's height and as the y where the side strips begin.
        /// </summary>
        class FormTopPart : ImageDrawingInformationHor3Part
        {
            public FormTopPart()
            {
                this.m_ltRC = new Rectangle(0, 0, 7, 24);
                this.m_mtRC = new Rectangle(8, 0, 1, 24); //原始图片宽200，取和背景相近色的一列像素
                this.m_rtRC = new Rectangle(201, 0, 5, 24);
            }
        }

        /// <summary>
        /// Bottom counterpart with 8-pixel-high rectangles. Its ltRC.Height of 8 is the bottom
        /// strip's drawn height and is also subtracted from the side strips' height.
        /// </summary>
        class FormBottomPart : ImageDrawingInformationHor3Part
        {
            public FormBottomPart()
            {
                this.m_ltRC = new Rectangle(0, 0, 6, 8);
                this.m_mtRC = new Rectangle(9, 0, 1, 8); //原始图片宽200，取和背景相近色的一列像素
                this.m_rtRC = new Rectangle(201, 0, 5, 8);
            }
        }

        #endregion

        #region CTOR
        public ClassicChildFormRender()
        {
            this.m_formTopPart = new FormTopPart();
            this.m_formBottomPart = new FormBottomPart();
        }
        #endregion

        #region IShellChildFormRender 成员

        /// <summary>
        /// Order matters here. The side strips reach 2 rows into the bottom strip's area, and the
        /// bottom strip then paints over that overlap. The title is drawn last so that no image
        /// covers it.
        /// </summary>
        public void Draw(Graphics graphics, Control renderTarget)
        {
            this.OnDrawTopPart(graphics, renderTarget);
            this.OnDrawBodyPart(graphics, renderTarget);
            this.OnDrawBottomPart(graphics, renderTarget);

            this.OnDrawTitle(graphics, renderTarget);
        }

        #endregion

        #region Private method
        /// <summary>
        /// Draws the top strip across the full control width at the origin, 24 pixels high. This
        /// step sets no Graphics modes itself, so it uses whatever modes the Graphics already
        /// holds.
        /// </summary>
        void OnDrawTopPart(Graphics graphics, Control renderTarget)
        {
            this.m_formTopPart.Draw(graphics,
                                    Resource.ResourceMgr.dockPanelTop,
                                    0,
                                    0,
                                    renderTarget.Width,
                                    this.m_formTopPart.ltRC.Height);
        }

        void OnDrawBodyPart(Graphics graphics, Control renderTarget)
        {
            // Nearest-neighbour sampling keeps the stretched 6-pixel edge columns from being
            // blurred by interpolation.
            graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

            Image img = Resource.ResourceMgr.dockPanelBody;

            // Left edge: source columns 0 to 5 of the body image, stretched to the height between
            // the strips. For example, a 300-pixel-high control gives y 24 and height 300 - 24 - 8
            // + 2 = 270, ending at y 294, which is 2 rows past where the bottom strip starts at
            // 292.
            graphics.DrawImage(img,
                               new Rectangle(0,
                               this.m_formTopPart.ltRC.Height,
                               6,
                               renderTarget.Height - this.m_formTopPart.ltRC.Height - this.m_formBottomPart.ltRC.Height + 2),
                               0, 0,
                               6, img.Height,
                               GraphicsUnit.Pixel);
            // Right edge: the same height, placed in the control's last 6 columns and taken from
            // source columns 200 to 205 of the body image.
            graphics.DrawImage(img,
                               new Rectangle(renderTarget.Width - 6,
                               this.m_formTopPart.ltRC.Height,
                               6,
                               renderTarget.Height - this.m_formTopPart.ltRC.Height - this.m_formBottomPart.ltRC.Height + 2),
                               200, 0,
                               6, img.Height,
                               GraphicsUnit.Pixel);
        }

        /// <summary>
        /// Places the bottom strip at Height - 8. The literal 8 equals
        /// m_formBottomPart.ltRC.Height, so changing the bottom rectangles means changing this
        /// offset too.
        /// </summary>
        void OnDrawBottomPart(Graphics graphics, Control renderTarget)
        {
            this.m_formBottomPart.Draw(graphics,
                                       Resource.ResourceMgr.dockPanelBottom,
                                       0,
                                       renderTarget.Height - 8,
                                       renderTarget.Width,
                                       this.m_formBottomPart.ltRC.Height);
        }
        /// <summary>
        /// Resets the three Graphics modes that the body step changed back to Default. It then
        /// writes the control's Text with TitleFont in black at the fixed point (10, 7), which lies
        /// inside the 24-pixel top strip.
        /// </summary>
        void OnDrawTitle(Graphics graphics, Control renderTarget)
        {
            graphics.InterpolationMode = InterpolationMode.Default;
            graphics.SmoothingMode = SmoothingMode.Default;
            graphics.PixelOffsetMode = PixelOffsetMode.Default;

            const float textXOffset = 10;
            const float textYOffset = 7;

            graphics.DrawString(renderTarget.Text,
                ClassicRenderFontStyle.TitleFont,
                Brushes.Black,
                textXOffset,
                textYOffset);
        }

        #endregion
    }
}
