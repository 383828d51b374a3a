/*
 * Draws grid header cells, the grid border and a header collapse button onto the caller's
 * Graphics. Header backgrounds choose a normal or pressed image by selection state, then get an
 * outline in the grid header pen. DrawHeaderCellText only draws text, so it has to be called after
 * the background, or the background image covers it.
 */
using System.Drawing;

using B1CustomControl.Resources;


namespace B1CustomControl.Drawing
{
    internal abstract class B1GridRender
    {
        internal static void DrawColumnHeaderCellBackground(Graphics graphic, ref Rectangle cellBound, bool isSelected, Image sortMark, bool isDrawSortMark)
        {
            if (isSelected)
            {
                ImageDrawingInfoManager.B1GridColumnHeaderPressedDrawingInfo.Draw(graphic, B1ControlImageMgr.GridHeaderPressed, ref cellBound);
                if (isDrawSortMark)
                {
                    // The sort mark is drawn only for a selected header. It is an 8x8 image whose
                    // left edge is 12 pixels in from the cell's right edge, at a fixed y of 4 that
                    // does not follow cellBound.Top. A cell at Left 100 with Width 80 puts it at x
                    // 168.
                    B1SingleImageRender.Draw(graphic, cellBound.Left + cellBound.Width - 12, 4, 8, 8, sortMark);
                }
            }
            else
            {
                ImageDrawingInfoManager.B1GridColumnHeaderDrawingInfo.Draw(graphic, B1ControlImageMgr.GridHeader, ref cellBound);
            }
            // The outline keeps the cell's size but is shifted one pixel up and one pixel left of
            // the cell bound.
            B1GenneralRender.DrawRect(graphic, cellBound.Left - 1, cellBound.Top - 1, cellBound.Width, cellBound.Height, B1PenStyle.GridHeaderBorderPen);
        }

        internal static void DrawHeaderCellText(Graphics graphic, ref Rectangle cellBound, string cellText)
        {
            // The text starts 2 pixels right of the cell's X, at a fixed y of 2 whatever the
            // cell's Top.
            graphic.DrawString(cellText, B1FontStyle.B1EditFont, B1BrushStyle.FontBrush, cellBound.X + 2, 2);
        }

        internal static void DrawRowHeaderCellBackground(Graphics graphic, ref Rectangle cellBound, bool isSelected)
        {
            if (isSelected)
            {
                ImageDrawingInfoManager.B1GridRowHeaderPressedDrawingInfo.Draw(graphic, B1ControlImageMgr.GridLineHeaderPressed, ref cellBound);
            }
            else
            {
                ImageDrawingInfoManager.B1GridRowHeaderDrawingInfo.Draw(graphic, B1ControlImageMgr.GridLineHeader, ref cellBound);
            }

            B1GenneralRender.DrawRect(graphic, cellBound.Left - 1, cellBound.Top - 1, cellBound.Width, cellBound.Height, B1PenStyle.GridHeaderBorderPen);
        }

        internal static void DrawBorder(Graphics graphics, ref Rectangle bound)
        {
            B1GenneralRender.DrawRect(graphics, bound.Left, bound.Top, bound.Width, bound.Height, B1PenStyle.GridHeaderBorderPen);
        }

        internal static void DrawCollapseButton(Graphics graphics, ref Rectangle bound, Image image)
        {
            // The 9x9 button is anchored 12 pixels left of the bound's right edge and 2 pixels
            // below its top.
            B1SingleImageRender.Draw(graphics, bound.Right - 12, bound.Top + 2, 9, 9, image);
        }
    }
}
