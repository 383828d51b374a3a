/*
 * Paints an image as three side-by-side pieces in one row: a fixed-width left piece, a middle
 * piece stretched to fill the width, and a fixed-width right piece. Derived classes choose the
 * pieces by assigning the three protected source rectangles. The other six rectangles of the
 * interface are not part of this layout, and reading any of them throws. The int overload wraps
 * its arguments in a Rectangle and forwards to the ref overload, so both paint the same way.
 */
namespace DrataZo.Common.GdiDrawing
{
    using System.Drawing;
    using System.Drawing.Drawing2D;

    public abstract class ImageDrawingInformationHor3Part : IImageDrawingInformation
    {
        protected Rectangle m_ltRC = Rectangle.Empty;
        public Rectangle ltRC
        {
            get { return m_ltRC; }
        }
        /// <summary>
        /// Reading this property throws InvalidOperationException, because this three-piece row has
        /// no rectangle here.
        /// </summary>
        public Rectangle lmRC
        {
            get { throw new System.InvalidOperationException(); }
        }
        public Rectangle lbRC
        {
            get { throw new System.InvalidOperationException(); }
        }

        protected Rectangle m_mtRC = Rectangle.Empty;
        public Rectangle mtRC
        {
            get { return m_mtRC; }
        }
        public Rectangle mmRC
        {
            get { throw new System.InvalidOperationException(); }
        }
        public Rectangle mbRC
        {
            get { throw new System.InvalidOperationException(); }
        }
        protected Rectangle m_rtRC = Rectangle.Empty;
        public Rectangle rtRC
        {
            get { return m_rtRC; }
        }
        public Rectangle rmRC
        {
            get { throw new System.InvalidOperationException(); }
        }
        public Rectangle rbRC
        {
            get { throw new System.InvalidOperationException(); }
        }
        public void Draw(System.Drawing.Graphics graphic, System.Drawing.Image image, ref Rectangle displayRc)
        {
            // These settings stay on the caller's Graphics after the call returns.
            graphic.InterpolationMode = InterpolationMode.NearestNeighbor;
            graphic.SmoothingMode = SmoothingMode.HighQuality;
            graphic.PixelOffsetMode = PixelOffsetMode.HighQuality;

            // With a display width of 100, a left width of 10 and a right width of 12, the result
            // is 100 - 22 + 2 = 80. The middle piece then runs from Left+10 to Left+90, and the
            // right piece starts at Left+88. The right piece is drawn last, so it covers that
            // 2-pixel overlap.
            int centerWidth = displayRc.Width - (ltRC.Width + rtRC.Width) + 2;
            //左1
            graphic.DrawImage(image, new Rectangle(displayRc.Left, displayRc.Top, ltRC.Width, ltRC.Height), ltRC, GraphicsUnit.Pixel);

            // Each piece uses its own source height rather than displayRc.Height, so the row is
            // never stretched vertically.
            graphic.DrawImage(image, new Rectangle(displayRc.Left + ltRC.Width, displayRc.Top, (centerWidth), mtRC.Height), mtRC, GraphicsUnit.Pixel);

            graphic.DrawImage(image, new Rectangle(displayRc.Right - rtRC.Width, displayRc.Top, rtRC.Width, rtRC.Height), rtRC, GraphicsUnit.Pixel);
        }

       public void Draw(System.Drawing.Graphics graphic, System.Drawing.Image image, int x, int y, int width, int height)
        {
            Rectangle dispRc = new Rectangle(x, y, width, height);
            Draw(graphic, image, ref dispRc);
        }

    }
}
