/*
 * Provides an image column whose cells draw their own image in place of the base content,
 * switching from a pressed image on mouse-down back to a normal image on mouse-up. The column
 * installs the custom cell as its template, so every cell it creates uses this painting and mouse
 * handling. Each cell holds three image references: `m_CurrentImage` is the one painted, and the
 * mouse handlers point it at one of the other two, then invalidate the cell so the grid repaints
 * it. A plain link-column subclass is also declared here.
 */
using System.Windows.Forms;
using System.Drawing;

namespace B1CustomControl
{
    public class B1GridImageColumn : DataGridViewImageColumn
    {
        public B1GridImageColumn()
        {
            // Every cell the column creates for new rows is cloned from this template, which makes
            // them image cells of this custom type.
            this.CellTemplate = new B1GridImageCell();
            base.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        public B1GridImageColumn(bool valuesAreIcons):base(valuesAreIcons)
        {
            this.CellTemplate = new B1GridImageCell();
            base.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
    }

    internal class B1GridImageCell : DataGridViewImageCell
    {
        private Image m_NormalImage;
        private Image m_PressedImage;
        private Image m_CurrentImage;

        public B1GridImageCell()
        {
        }
        public B1GridImageCell(bool valueIsIcon)
            : base(valueIsIcon)
        {
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // Replaces the caller's paint parts, so the base never draws ContentForeground or
            // ErrorIcon. The image drawn below is therefore the cell's only content.
            paintParts = DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.Focus | DataGridViewPaintParts.SelectionBackground;
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            if (m_CurrentImage != null)
            {
                // Draws a 14x13 image anchored 16 pixels in from the right edge, at the top of the
                // cell. For example, a cell whose right edge is 200 gets an image spanning x 184
                // to 198.
                graphics.DrawImage(m_CurrentImage, cellBounds.Right - 16, cellBounds.Top, 14, 13);
            }
        }

        public override object Clone()
        {
            // The base clone does not know these fields, so they are copied by hand. The clone
            // shares the same Image objects rather than duplicating them.
            B1GridImageCell cell = base.Clone() as B1GridImageCell;
            cell.m_NormalImage = this.m_NormalImage;
            cell.m_PressedImage = this.m_PressedImage;
            cell.m_CurrentImage = this.m_CurrentImage;
            return cell;
        }

        protected override void OnMouseDown(DataGridViewCellMouseEventArgs e)
        {
            // The image is swapped before the invalidate, so the repaint the grid schedules shows
            // the new face.
            this.m_CurrentImage = this.m_PressedImage;
            base.OnMouseDown(e);
            this.DataGridView.InvalidateCell(this.ColumnIndex, this.RowIndex);
        }
        protected override void OnMouseUp(DataGridViewCellMouseEventArgs e)
        {
            this.m_CurrentImage = this.m_NormalImage;
            base.OnMouseUp(e);
            this.DataGridView.InvalidateCell(this.ColumnIndex, this.RowIndex);
        }
    }

    public class B1GridLinkColumn : DataGridViewLinkColumn
    {
        public B1GridLinkColumn() { }
    }
}
