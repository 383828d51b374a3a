/*
 * Moves a DataGridView by pixel offset or by whole rows for custom scroll bars. Horizontal
 * scrolling writes the grid's non-public HorizontalOffset through reflection, looked up from the
 * base type of the grid's runtime type. Vertical scrolling converts a pixel offset into a row
 * count and shifts FirstDisplayedScrollingRowIndex. Both repaint the grid, and any exception is
 * swallowed, so a failed scroll simply does nothing.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace B1CustomControl
{
    class GridScrollUtility
    {
        PropertyInfo ScrollColumnProp;
        DataGridView m_Grid;

        internal GridScrollUtility(DataGridView grid)
        {
            // Looked up once per grid; if the lookup fails, SetValue in ScrollColumn throws and
            // the catch drops the scroll.
            ScrollColumnProp = grid.GetType().BaseType
                                       .GetProperty("HorizontalOffset", BindingFlags.Instance | BindingFlags.NonPublic);
            m_Grid = grid;
        }  

        internal void ScrollColumn(int hOffset, ScrollEventType scrollEventType)
        { 
            try
            {
                // hOffset is a delta: a current offset of 40 plus 20 sets 60.
                int newHOffsetValue = m_Grid.HorizontalScrollingOffset + hOffset;
                ScrollColumnProp.SetValue(m_Grid, newHOffsetValue, null);
                m_Grid.Invalidate();
             }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        internal void ScrollRow(int voffset, ScrollEventType scrollEventType)
        {
            try
            {
                m_Grid.Invalidate();
                if (scrollEventType != ScrollEventType.First && scrollEventType != ScrollEventType.Last)
                {
                    if (scrollEventType == ScrollEventType.ThumbPosition ||
                        scrollEventType == ScrollEventType.ThumbTrack)
                    {
                        if (voffset > 0)
                        {
                            // Thumb moves round with a 30% bias. With 16 px rows the bias is
                            // (int)4.8 = 4, so 12 px gives (12 + 4) / 16 = 1 row and 11 px gives
                            // 0; negatives mirror this because integer division truncates toward
                            // zero.
                            voffset = (voffset + (int)(m_Grid.RowTemplate.Height * 0.3f)) / m_Grid.RowTemplate.Height;
                        }
                        if (voffset < 0)
                        {
                            voffset = (voffset - (int)(m_Grid.RowTemplate.Height * 0.3f)) / m_Grid.RowTemplate.Height;
                        }
                    }
                    else
                    {
                        // Line and page steps truncate: 20 px with 16 px rows moves one row.
                        voffset /= m_Grid.RowTemplate.Height;
                    }
                    // Shifts that would leave 0 to RowCount − 1 are ignored rather than clamped.
                    if (m_Grid.FirstDisplayedScrollingRowIndex + voffset >= 0 && 
                        m_Grid.FirstDisplayedScrollingRowIndex + voffset < m_Grid.RowCount)
                    {
                        m_Grid.FirstDisplayedScrollingRowIndex += voffset;
                    }
                }
                else if (scrollEventType == ScrollEventType.First)
                {
                    // First jumps to row 0, and Last jumps to the final row.
                    m_Grid.FirstDisplayedScrollingRowIndex = 0;
                }
                else
                {
                    m_Grid.FirstDisplayedScrollingRowIndex = m_Grid.RowCount - 1;
                }
                // Update forces the area invalidated above to repaint immediately.
                m_Grid.Update();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }
    }
}
