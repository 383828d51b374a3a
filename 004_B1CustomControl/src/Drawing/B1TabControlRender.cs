/*
 * Paints a tab strip from image slices: a background fill, start, body, cross and end pieces for
 * each tab, a border below the tabs, a one-tab variant, and tab text. DrawFirst, DrawOther and
 * DrawLast each draw one tab position. They choose checked or unchecked images by comparing the
 * tab's index with selectedIdx, and they also check whether a neighbouring tab is selected. The
 * static offsets are shared by all three, so each piece is placed relative to rcItem with the same
 * shifts.
 */
using System.Drawing;

using B1CustomControl.Resources;

namespace B1CustomControl.Drawing
{
    internal abstract class B1TabControlRender
    {
        /// <summary>
        /// Pixel offsets used for piece placement. The first tab's start piece is shifted left by
        /// m_startOffSet, and the last tab's end piece is shifted right by that amount plus one.
        /// </summary>
        private static int m_startOffSet = 3;
        private static int m_TabCrossCheckedUncheckedCW = 3;
        private static int m_TabCrossCheckedUncheckedUCW = 9;
        private static int m_TabCrossUncheckedCheckedCW = 9;
        private static int m_TabCrossUncheckedCheckedUCW = 12;

        internal static void DrawBackGround(Graphics graphics, ref Rectangle bound)
        {
            // Fills from the origin using only the bound's size; the bound's location is ignored.
            graphics.FillRectangle(B1BrushStyle.FormBackGroundBrush, 0, 0, bound.Width, bound.Height);
        }

        internal static void DrawFirst(Graphics graphics, Rectangle rcItem, int firstIdx, int selectedIdx)
        {
            // A selected first tab gets a start, a body and a cross. With Width 80 and a 10-pixel
            // start image, the body begins at Left+7 and is 80-10+3+1 = 74 wide.
            if (firstIdx == selectedIdx)
            {
                graphics.DrawImage(B1ControlImageMgr.FolderStartChecked, rcItem.Left - m_startOffSet, rcItem.Top + 1, B1ControlImageMgr.FolderStartChecked.Width, rcItem.Height);
                graphics.DrawImage(B1ControlImageMgr.FolderBodyChecked, rcItem.Left - m_startOffSet + B1ControlImageMgr.FolderStartChecked.Width, rcItem.Top + 1, rcItem.Width - B1ControlImageMgr.FolderStartChecked.Width + m_TabCrossCheckedUncheckedCW + 1, rcItem.Height);
                // The cross is placed at Right-3+3-1, which is Right-1.
                graphics.DrawImage(B1ControlImageMgr.FolderCrossCheckedUnchecked, rcItem.Right - m_TabCrossCheckedUncheckedCW + m_startOffSet - 1, rcItem.Top + 1, B1ControlImageMgr.FolderCrossCheckedUnchecked.Width, rcItem.Height);
            }
            else
            {
                graphics.DrawImage(B1ControlImageMgr.FolderStartUnchecked, rcItem.Left - m_startOffSet, rcItem.Top + 1, B1ControlImageMgr.FolderStartUnchecked.Width, rcItem.Height);
                // When the next tab is selected, the cross uses the unchecked-to-checked image at
                // Right-10. Otherwise an unchecked-to-unchecked cross is used.
                if (selectedIdx == firstIdx + 1)
                {
                    graphics.DrawImage(B1ControlImageMgr.FolderBodyUnchecked, rcItem.Left - m_startOffSet + B1ControlImageMgr.FolderStartUnchecked.Width, rcItem.Top + 1, rcItem.Width - B1ControlImageMgr.FolderStartUnchecked.Width + 2, rcItem.Height);
                    graphics.DrawImage(B1ControlImageMgr.FolderCrossUncheckedChecked, rcItem.Right - m_TabCrossUncheckedCheckedCW - 1, rcItem.Top + 1, B1ControlImageMgr.FolderCrossUncheckedChecked.Width, rcItem.Height);
                }
                else
                {
                    graphics.DrawImage(B1ControlImageMgr.FolderBodyUnchecked, rcItem.Left - m_startOffSet + B1ControlImageMgr.FolderStartUnchecked.Width, rcItem.Top + 1, rcItem.Width - B1ControlImageMgr.FolderStartUnchecked.Width + 2, rcItem.Height);
                    graphics.DrawImage(B1ControlImageMgr.FolderCrossUncheckedUnchecked, rcItem.Right - B1ControlImageMgr.FolderCrossCheckedUnchecked.Width + m_TabCrossCheckedUncheckedUCW, rcItem.Top + 1, B1ControlImageMgr.FolderCrossUncheckedUnchecked.Width, rcItem.Height);
                }
            }
        }

        /// <summary>
        /// There are four cases: this tab selected, the previous tab selected, the next tab
        /// selected, or neither. Each draws a body and then a cross on the right. The body starts
        /// at Left+11, Left+10, Left+9 and Left+8 in those four cases.
        /// </summary>
        internal static void DrawOther(Graphics graphics, Rectangle rcItem, int currentIdx, int selectedIdx)
        {
            if (currentIdx == selectedIdx)
            {
                graphics.DrawImage(B1ControlImageMgr.FolderBodyChecked, rcItem.Left + m_TabCrossUncheckedCheckedUCW - 1, rcItem.Top + 1, rcItem.Width - m_TabCrossUncheckedCheckedUCW, rcItem.Height);
                graphics.DrawImage(B1ControlImageMgr.FolderCrossCheckedUnchecked, rcItem.Right - B1ControlImageMgr.FolderCrossCheckedUnchecked.Width + m_TabCrossUncheckedCheckedUCW - 1, rcItem.Top + 1, B1ControlImageMgr.FolderCrossCheckedUnchecked.Width, rcItem.Height);
            }
            else if (currentIdx - 1 == selectedIdx)
            {
                // Previous tab selected: the body is Width-13 wide, followed by an
                // unchecked-to-unchecked cross.
                graphics.DrawImage(B1ControlImageMgr.FolderBodyUnchecked, rcItem.Left + m_TabCrossCheckedUncheckedUCW + 1, rcItem.Top + 1, rcItem.Width - m_TabCrossUncheckedCheckedUCW - 1, rcItem.Height);
                graphics.DrawImage(B1ControlImageMgr.FolderCrossUncheckedUnchecked, rcItem.Right - B1ControlImageMgr.FolderCrossUncheckedUnchecked.Width + m_TabCrossCheckedUncheckedUCW - 1, rcItem.Top + 1, B1ControlImageMgr.FolderCrossUncheckedUnchecked.Width, rcItem.Height);
            }
            else if (currentIdx + 1 == selectedIdx)
            {
                // Next tab selected: the body is Width-13 wide, followed by an
                // unchecked-to-checked cross that ends at Right+11.
                graphics.DrawImage(B1ControlImageMgr.FolderBodyUnchecked, rcItem.Left + m_TabCrossCheckedUncheckedUCW, rcItem.Top + 1, rcItem.Width - m_TabCrossUncheckedCheckedUCW - 1, rcItem.Height);
                graphics.DrawImage(B1ControlImageMgr.FolderCrossUncheckedChecked, rcItem.Right - B1ControlImageMgr.FolderCrossUncheckedChecked.Width + m_TabCrossUncheckedCheckedUCW - 1, rcItem.Top + 1, B1ControlImageMgr.FolderCrossUncheckedChecked.Width, rcItem.Height);
            }
            else
            {
                graphics.DrawImage(B1ControlImageMgr.FolderBodyUnchecked, rcItem.Left + m_TabCrossCheckedUncheckedUCW - 1, rcItem.Top + 1, rcItem.Width - m_TabCrossUncheckedCheckedUCW + 1, rcItem.Height);
                graphics.DrawImage(B1ControlImageMgr.FolderCrossUncheckedUnchecked, rcItem.Right - B1ControlImageMgr.FolderCrossUncheckedUnchecked.Width + m_TabCrossCheckedUncheckedUCW, rcItem.Top + 1, B1ControlImageMgr.FolderCrossUncheckedUnchecked.Width, rcItem.Height);
            }
        }

        /// <summary>
        /// The last tab ends with an end piece rather than a cross. The end piece is placed at
        /// Right-endWidth+4, so it reaches 4 pixels past Right.
        /// </summary>
        internal static void DrawLast(Graphics graphics, Rectangle rcItem, int lastIdx, int selectedIdx)
        {
            if (lastIdx == selectedIdx)
            {
                // The selected body starts at Left+11 and is Width-endWidth-7 wide. Width 80 with
                // an 8-pixel end image gives 65.
                graphics.DrawImage(B1ControlImageMgr.FolderBodyChecked, rcItem.Left + m_TabCrossUncheckedCheckedUCW - 1, rcItem.Top + 1, rcItem.Width - B1ControlImageMgr.FolderEndChecked.Width - m_TabCrossUncheckedCheckedUCW + m_startOffSet + 2, rcItem.Height);
                graphics.DrawImage(B1ControlImageMgr.FolderEndChecked, rcItem.Right - B1ControlImageMgr.FolderEndChecked.Width + m_startOffSet + 1, rcItem.Top + 1, B1ControlImageMgr.FolderEndChecked.Width, rcItem.Height);
            }
            else
            {
                // If the previous tab is selected, the body starts at Left+10 and is
                // Width-endWidth-5 wide. Otherwise it starts at Left+8 and is Width-endWidth-4
                // wide.
                if (lastIdx - 1 == selectedIdx)
                {
                    graphics.DrawImage(B1ControlImageMgr.FolderBodyUnchecked, rcItem.Left + m_TabCrossCheckedUncheckedUCW + 1, rcItem.Top + 1, rcItem.Width - B1ControlImageMgr.FolderEndUnchecked.Width - m_TabCrossCheckedUncheckedUCW + m_startOffSet + 1, rcItem.Height);
                }
                else
                {
                    graphics.DrawImage(B1ControlImageMgr.FolderBodyUnchecked, rcItem.Left + m_TabCrossCheckedUncheckedUCW - 1, rcItem.Top + 1, rcItem.Width - B1ControlImageMgr.FolderEndUnchecked.Width - m_TabCrossCheckedUncheckedUCW + m_startOffSet + 2, rcItem.Height);
                }
                graphics.DrawImage(B1ControlImageMgr.FolderEndUnchecked, rcItem.Right - B1ControlImageMgr.FolderEndUnchecked.Width + m_startOffSet + 1, rcItem.Top + 1, B1ControlImageMgr.FolderEndUnchecked.Width, rcItem.Height);
            }
        }

        internal static void DrawBorder(Graphics graphics, ref Rectangle bound, ref Rectangle tabBound)
        {
            // The border starts at the tab strip's bottom, so it frames only the area below the
            // tabs. One pixel is taken off both the width and the remaining height.
            B1GenneralRender.DrawRect(graphics, 0, tabBound.Bottom, bound.Width - 1, bound.Height - tabBound.Bottom - 1, B1PenStyle.TabControlBorderPen);
        }

        internal static void DrawSingleTab(Graphics graphics, ref Rectangle bound)
        {
            // These rendering settings stay on the Graphics after the call.
            graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

            // The sizes are fixed: a 20-pixel start at Left-2, a body at Left+18 that is 28 pixels
            // narrower than the bound, and an 8-pixel end at Width-8, measured from zero rather
            // than from Left.
            graphics.DrawImage(B1ControlImageMgr.FolderStartChecked, bound.Left - 2, bound.Top + 1, 20, bound.Height);
            graphics.DrawImage(B1ControlImageMgr.FolderBodyChecked, bound.Left + 18, bound.Top + 1, bound.Width - 28, bound.Height);
            graphics.DrawImage(B1ControlImageMgr.FolderEndChecked, bound.Width - 8, bound.Top + 1, 8, bound.Height);
        }

        internal static void DrawTabText(Graphics graphics, ref Rectangle bound, string text)
        {
            // The text starts 15 pixels into the tab, with its top 13 pixels above the bound's
            // bottom.
            graphics.DrawString(text, B1FontStyle.B1EditFont, B1BrushStyle.FontBrush, bound.Left + 15, bound.Bottom - 13);
        }
    }
}
