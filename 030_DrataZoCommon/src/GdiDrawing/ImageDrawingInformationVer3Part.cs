/*
 * Paints an image as three stacked pieces in one column: a fixed-height top piece, a middle piece
 * stretched to fill the height, and a fixed-height bottom piece. Derived classes choose the pieces
 * by assigning the three protected source rectangles. Reading any of the other six rectangles
 * throws, because this layout does not use them. The int overload wraps its arguments in a
 * Rectangle and forwards to the ref overload. Each piece keeps its own source width, so the column
 * is never stretched horizontally.
 */
namespace DrataZo.Common.GdiDrawing
{
    using System.Drawing;
    using System.Drawing.Drawing2D;

    public abstract class ImageDrawingInformationVer3Part : IImageDrawingInformation
    {
        protected Rectangle m_ltRC = Rectangle.Empty;
        public Rectangle ltRC
        {
            get { return m_ltRC; }
        }
        protected Rectangle m_lmRC = Rectangle.Empty;
        public Rectangle lmRC
        {
            get { return m_lmRC; }
        }
        protected Rectangle m_lbRC = Rectangle.Empty;
        public Rectangle lbRC
        {
            get { return m_lbRC; }
        }
       
        /// <summary>
        /// Reading this property throws InvalidOperationException, because this single-column
        /// layout has no rectangle here.
        /// </summary>
        public Rectangle mtRC
        {
            get { throw new System.InvalidOperationException(); }
        }
        public Rectangle mmRC
        {
            get { throw new System.InvalidOperationException(); }
        }
        public Rectangle mbRC
        {
            get { throw new System.InvalidOperationException(); }
        }
        public Rectangle rtRC
        {
            get { throw new System.InvalidOperationException(); }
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
            graphic.InterpolationMode = InterpolationMode.NearestNeighbor;
            graphic.SmoothingMode = SmoothingMode.HighQuality;
            graphic.PixelOffsetMode = PixelOffsetMode.HighQuality;

            // With a display height of 100, a top height of 10 and a bottom height of 15, the
            // middle gets 75 pixels, from Top+10 to Top+85. The bottom piece starts exactly at
            // Bottom-15, which is Top+85, so the pieces meet without overlapping. The value is
            // negative when the display is shorter than the two end pieces together.
            int topHeight = displayRc.Height - (ltRC.Height + lbRC.Height);
            //左1
            graphic.DrawImage(image, 
                new Rectangle(displayRc.Left, displayRc.Top, ltRC.Width, ltRC.Height), ltRC, GraphicsUnit.Pixel);

            //左2
            graphic.DrawImage(image, 
                new Rectangle(displayRc.Left, displayRc.Top + ltRC.Height, lmRC.Width, topHeight), lmRC, GraphicsUnit.Pixel);

            //左3
            graphic.DrawImage(image, new Rectangle(displayRc.Left, displayRc.Bottom - lbRC.Height, lbRC.Width, lbRC.Height),
                lbRC, GraphicsUnit.Pixel);
        }

        public void Draw(System.Drawing.Graphics graphic, System.Drawing.Image image, int x, int y, int width, int height)
        {
            Rectangle dispRc = new Rectangle(x, y, width, height);
            Draw(graphic, image, ref dispRc);
        }
    }
}
