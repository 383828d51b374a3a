/*
 * Subclasses fill the nine source rectangles, each a region of the image. Draw sizes the stretched
 * slices from the display rectangle and the corner sizes, then paints the middle column first and
 * the two side columns over it. DrawColumn lays out any one column: the top slice at the top edge,
 * the stretched slice under it, and the bottom slice pinned to the bottom edge.
 */
namespace DrataZo.Common.GdiDrawing
{
    using System.Drawing;
    using System.Drawing.Drawing2D;

    /// <summary>
    /// Nine-slice image: the corners keep their size, the edges stretch along one side and the
    /// middle fills the rest. The stretched slices are drawn m_offsetVar pixels longer and the
    /// fixed ones after them, so no seam shows where they meet. Empty slices are not drawn.
    /// </summary>
    public abstract class ImageDrawingInformation9Part : IImageDrawingInformation
    {
        /// <summary>
        /// Extra pixels added to every stretched length; the slice drawn next covers them.
        /// </summary>
        protected int m_offsetVar = 2;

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

        protected Rectangle m_mtRC = Rectangle.Empty;
        public Rectangle mtRC
        {
            get { return m_mtRC; }
        }
        protected Rectangle m_mmRC = Rectangle.Empty;
        public Rectangle mmRC
        {
            get { return m_mmRC; }
        }
        protected Rectangle m_mbRC = Rectangle.Empty;
        public Rectangle mbRC
        {
            get { return m_mbRC; }
        }

        protected Rectangle m_rtRC = Rectangle.Empty;
        public Rectangle rtRC
        {
            get { return m_rtRC; }
        }
        protected Rectangle m_rmRC = Rectangle.Empty;
        public Rectangle rmRC
        {
            get { return m_rmRC; }
        }
        protected Rectangle m_rbRC = Rectangle.Empty;
        public Rectangle rbRC
        {
            get { return m_rbRC; }
        }

        public void Draw(Graphics graphic, Image image, ref Rectangle displayRc)
        {
            // Stretched slices repeat their source pixels instead of blending them.
            graphic.InterpolationMode = InterpolationMode.NearestNeighbor;
            graphic.SmoothingMode = SmoothingMode.HighQuality;
            graphic.PixelOffsetMode = PixelOffsetMode.HighQuality;

            // Example: display width 100, ltRC width 10, rtRC width 12 gives 100 - 22 + 2 = 80.
            // The middle starts at Left + 10 and ends at Left + 90, which is 2 pixels past where
            // the right column starts (Left + 88), so the right column covers the overlap.
            int middlePartW = displayRc.Width - (ltRC.Width + rtRC.Width) + m_offsetVar;
            int middlePartH = displayRc.Height - (mtRC.Height + mbRC.Height) + m_offsetVar;
            DrawMiddlePart(image, graphic, middlePartW, middlePartH, displayRc.Left + ltRC.Width, displayRc.Top, displayRc.Bottom);

            // the side columns go over the stretched middle
            DrawColumn(graphic, image, ltRC, lmRC, lbRC, displayRc.Left, displayRc.Top, displayRc.Bottom, displayRc.Height - (ltRC.Height + lbRC.Height) + m_offsetVar);
            // Each side column takes its stretched height from its own corners, so the left and
            // right corners may differ in height.
            DrawColumn(graphic, image, rtRC, rmRC, rbRC, displayRc.Right - rtRC.Width, displayRc.Top, displayRc.Bottom, displayRc.Height - (rtRC.Height + rbRC.Height) + m_offsetVar);
        }

        /// <summary>
        /// Draws the middle column: its top and bottom slices, and the middle slice stretched to
        /// middlePartW by middlePartH between them.
        /// </summary>
        protected virtual void DrawMiddlePart(Image image, Graphics graphic, int middlePartW, int middlePartH, int leftPos, int topPos, int bottomPos)
        {
            // The middle column is stretched in both directions: every slice takes middlePartW as
            // its width.
            DrawColumn(graphic, image, mtRC, mmRC, mbRC, leftPos, topPos, bottomPos, middlePartH, middlePartW);
        }

        /// <summary>
        /// With width at -1, each slice keeps its own source width. This is how the side columns
        /// are drawn.
        /// </summary>
        static void DrawColumn(Graphics graphic, Image image, Rectangle top, Rectangle middle, Rectangle bottom, int leftPos, int topPos, int bottomPos, int middleHeight, int width = -1)
        {
            DrawPart(graphic, image, top, leftPos, topPos, width < 0 ? top.Width : width, top.Height);
            DrawPart(graphic, image, middle, leftPos, topPos + top.Height, width < 0 ? middle.Width : width, middleHeight);
            // The bottom slice is drawn after the stretched one and is anchored to bottomPos, so
            // it covers the stretched slice's extra pixels.
            DrawPart(graphic, image, bottom, leftPos, bottomPos - bottom.Height, width < 0 ? bottom.Width : width, bottom.Height);
        }

        public void Draw(Graphics graphic, Image image, int x, int y, int width, int height)
        {
            Rectangle dispRc = new Rectangle(x, y, width, height);
            Draw(graphic, image, ref dispRc);
        }

        static void DrawPart(Graphics graphic, Image image, Rectangle source, int x, int y, int width, int height)
        {
            // A display smaller than the fixed slices gives a zero or negative stretched size, and
            // that slice is skipped rather than drawn.
            if (source.Width <= 0 || source.Height <= 0 || width <= 0 || height <= 0)
            {
                return;
            }
            graphic.DrawImage(image, new Rectangle(x, y, width, height), source, GraphicsUnit.Pixel);
        }
    }
}
