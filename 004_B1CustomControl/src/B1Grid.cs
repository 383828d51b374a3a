/*
 * A DataGridView-based grid whose rows are B1GridRow objects. It paints merged cell ranges itself
 * and draws 1-based row numbers over the row headers. Clicking a row's first usable cell expands
 * or collapses that row. Merge data lives on each row: BeginMergedCellRange and EndMergedCellRange
 * hold, for each column, a column index plus one, and zero means the column is not merged.
 * MergeCell only forwards to the row, so painting shows whatever the row has stored.
 */
using System.Windows.Forms;
using System.Drawing;
using B1CustomControl.Resources;

namespace B1CustomControl
{
    [ToolboxBitmapAttribute(typeof(B1Grid), "Icons.B1Grid.bmp")]
    public class B1Grid : B1GridBase
    {
        private bool m_EnableRowCollapse;
        private bool m_EnableAutoLineNumbering;

        public B1Grid()
            : base(new B1GridRow())
        {
            // Row collapse is off and auto line numbering is on until a caller changes them.
            EnableRowCollapse = false;
            m_EnableAutoLineNumbering = true;
        }

        /// <summary>
        /// Only OnColumnHeaderMouseDoubleClick reads this flag; OnCellClick toggles rows whether or
        /// not it is set.
        /// </summary>
        public bool EnableRowCollapse
        {
            get { return m_EnableRowCollapse; }
            set
            {
                m_EnableRowCollapse = value;
            }
        }

        public bool EnableAutoLineNumbering
        {
            get { return m_EnableAutoLineNumbering; }
            set
            {
                m_EnableAutoLineNumbering = value;
                // Numbers are drawn in OnPaint, so a repaint is needed for a change to show at
                // once.
                Invalidate();
            }
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                B1GridRow row = this.Rows[e.RowIndex] as B1GridRow;
                
                // Each cell of a merged range paints its own background piece, and every piece
                // draws the first cell's text across the range.
                if (null != row && row.BeginMergedCellRange != null && row.BeginMergedCellRange[e.ColumnIndex] != 0)
                {
                    e.PaintBackground(e.ClipBounds, true);
                    // With no left border, neighbouring merged cells look like one block.
                    e.AdvancedBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
                    
                    Rectangle paintBounds;
                    // Only the last cell of the range (end value minus one) loses a pixel of
                    // width, which keeps the right border visible. Example: Begin 3 and End 5
                    // cover columns 2 to 4, so column 4 is narrowed and columns 2 and 3 fill their
                    // full width. Height is cut by one in every case to keep the bottom border.
                    if (e.ColumnIndex == row.EndMergedCellRange[e.ColumnIndex] - 1)
                        paintBounds = new Rectangle(e.CellBounds.Location, new Size(e.CellBounds.Width - 1, e.CellBounds.Height - 1));
                    else
                        paintBounds = new Rectangle(e.CellBounds.Location, new Size(e.CellBounds.Width, e.CellBounds.Height - 1));
                    
                    if (row.Selected)
                        e.Graphics.FillRectangle(B1BrushStyle.MenuItemSelectedBrush, paintBounds);
                    else
                        e.Graphics.FillRectangle(B1BrushStyle.EditBackGroundBrush, paintBounds);

                    // The text always comes from the range's first cell, at Begin minus one.
                    DataGridViewCell cell = this[row.BeginMergedCellRange[e.ColumnIndex]-1, e.RowIndex];

                    // No text is drawn while that first cell is the current cell, or when its
                    // value is null.
                    if (null != cell && CurrentCell != cell && null != cell.Value)
                    {
                        Rectangle beginRec = GetCellDisplayRectangle(row.BeginMergedCellRange[e.ColumnIndex] - 1, e.RowIndex, false);
                        Rectangle EndRec = GetCellDisplayRectangle(row.EndMergedCellRange[e.ColumnIndex] - 1, e.RowIndex, false);

                        e.Graphics.DrawString(cell.Value.ToString(),
                                         B1FontStyle.B1EditFont,
                                         B1BrushStyle.FontBrush,
                                         new RectangleF(beginRec.Left, beginRec.Top, EndRec.Right, beginRec.Height - 1) 
                                        );
                    }

                    // Handled stops the default painting of this cell; base.OnCellPainting below
                    // still runs for every cell.
                    e.Handled = true;
                }
            }
                        
            base.OnCellPainting(e);
        }

        protected override void  OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (m_EnableAutoLineNumbering && ColumnCount > 0)
            {
                // Row numbers start at the first displayed row and use column -1, the row header;
                // rows off screen return an empty rectangle and are skipped. They are drawn after
                // base.OnPaint, so they sit on top of the headers.
                for (int i = FirstDisplayedScrollingRowIndex; i < RowCount; ++i)
                {
                    Rectangle cellRc = GetCellDisplayRectangle(-1, i, false);
                    if (!cellRc.IsEmpty)
                    {
                        e.Graphics.DrawString((i + 1).ToString(),
                                   B1FontStyle.B1EditFont,
                                   B1BrushStyle.FontBrush,
                                   cellRc.X + 2, cellRc.Y);
                    }
                }
            }

        }

        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);

            // A click on the column header row (index -1) never toggles anything; base.OnCellClick
            // runs first, so CellClick handlers see the state before the toggle.
            if (e.RowIndex > -1)
            {
                B1GridRow row = GetRow(e.RowIndex);
                if (row != null && e.ColumnIndex == row.FirstUseableCellIndex)
                {
                    if (row.IsExpand)
                        row.Collapse();
                    else
                        row.Expand();
                }
            }
        }

        protected override void OnColumnHeaderMouseDoubleClick(DataGridViewCellMouseEventArgs e)
        {
            // With row collapse enabled, header double-clicks are swallowed, and neither base
            // handling nor subscribers run.
            if (EnableRowCollapse)
                return;

            base.OnColumnHeaderMouseDoubleClick(e);
        }

        public void MergeCell(int rowIndex, int startCellIdx, int mergeRange)
        {
            // The row at rowIndex must be a B1GridRow; otherwise the cast gives null and the next
            // call throws.
            B1GridRow row = this.Rows[rowIndex] as B1GridRow;
            row.MergeCell(startCellIdx, mergeRange);
        }

        public B1GridRow GetRow(int index)
        {
            // Returns null for a row that is not a B1GridRow.
            return this.Rows[index] as B1GridRow;
        }
    }
}
