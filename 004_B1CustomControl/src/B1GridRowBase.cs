/*
 * Base grid row that can never be resized and repaints its row header with a custom background
 * that shows selection.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;


using B1CustomControl.Resources;
using B1CustomControl.Drawing;

namespace B1CustomControl
{
    public abstract class B1GridRowBase : DataGridViewRow 
    {
        #region Constructor
        public B1GridRowBase():base()
        {
            this.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        }
        #endregion

        #region Override
        [NotifyParentProperty(true)]
        public override DataGridViewTriState Resizable
        {
            get { return base.Resizable; }
            set
            {
                // The assigned value is ignored, so rows stay fixed in height whatever callers or
                // designers set.
                base.Resizable = DataGridViewTriState.False;
            }
        }

        protected override void PaintHeader(Graphics graphics, Rectangle clipBounds, Rectangle rowBounds, int rowIndex, DataGridViewElementStates rowState, bool isFirstDisplayedRow, bool isLastVisibleRow, DataGridViewPaintParts paintParts)
        {
            base.PaintHeader(graphics, clipBounds, rowBounds, rowIndex, rowState, isFirstDisplayedRow, isLastVisibleRow, paintParts);
            //Header Cell 的矩形
            Rectangle headerCellRect = this.DataGridView.GetCellDisplayRectangle(
                B1GridConstant.RowHeaderIdx,
                rowIndex, false);

            // The custom background goes over the header cell after base painting, using the
            // selected look when the row state includes Selected.
            B1GridRender.DrawRowHeaderCellBackground(graphics, ref headerCellRect, (rowState & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected);
        }
        #endregion
    }
}
