/*
 * Extends the grid row with per-row cell merging and a parent–child tree that can expand and
 * collapse. AddChildRow inserts a hidden copy of this row after its existing children and links it
 * back as ParentRow. It also shifts the child's first usable cell one column right and locks this
 * row's cell at that column, where PaintCells draws the arrow button. Expand shows only direct
 * children, while Collapse hides and recursively collapses every descendant. Enabling collapse
 * also switches the owning B1Grid into row-collapse mode and turns its sorting off.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using B1CustomControl.Resources;
using B1CustomControl.Drawing;
using System.Windows.Forms;
using System.Collections;

namespace B1CustomControl
{
    public class B1GridRow : B1GridRowBase, IB1GridCellMerge,IB1GridRowCollapsiable
    {
        #region Constructor
        public B1GridRow() : base()
        {
            m_FirstUseableCellIdx = 0;
            m_isExpand = false;
            m_collapseButton = B1ControlImageMgr.ButtonArrowRight;
            m_EnableCollapse  = false ;

            this.DefaultCellStyle.SelectionBackColor = B1ColorStyle.MenuItemSelectedColor;
        }
        #endregion

        #region Attribute

        /// <summary>
        /// Per-cell 1-based start of the merge group each cell belongs to, sized to the cell count
        /// at the first MergeCell; cells that were never merged keep 0.
        /// </summary>
        private int[] m_BeginMergedCellRange;
        internal int[] BeginMergedCellRange
        {
            get { return m_BeginMergedCellRange; }
        }
        /// <summary>
        /// Per-cell 0-based end index of the merge group, allocated alongside the start array.
        /// </summary>
        private int[] m_EndMergedCellRange;
        internal int[] EndMergedCellRange
        {
            get { return m_EndMergedCellRange; }
        }

        /// <summary>
        /// Direct child rows in insertion order; null until the first AddChildRow.
        /// </summary>
        private ArrayList m_ChildRowCollection;

        private B1GridRow m_ParentRow;
        internal B1GridRow ParentRow
        {
            get { return m_ParentRow; }
            set 
            { 
                m_ParentRow = value;
            }
        }
        private int m_FirstUseableCellIdx;

        internal int FirstUseableCellIndex
        {
            get { return m_FirstUseableCellIdx; }
            set 
            {
                m_FirstUseableCellIdx = value;
                // Cells left of the index become read-only; lowering the value later does not make
                // them editable again.
                for (int i = 0; i < m_FirstUseableCellIdx; i++)
                {
                    this.Cells[i].ReadOnly = true;
                }
            }
        }

        private bool m_EnableCollapse;

        internal bool EnableCollapse
        {
            get { return m_EnableCollapse; }
            set 
            { 
                m_EnableCollapse = value;
                // A row not yet in a grid, or in another grid type, only stores the flag.
                B1Grid b1Grid = this.DataGridView as B1Grid;
                if (b1Grid != null)
                {
                    b1Grid.EnableRowCollapse = m_EnableCollapse;
                    b1Grid.EnableSort = !m_EnableCollapse;    
                }
            }
        }

        internal bool IsUseCollapse
        {
            get
            {
                bool retFlag = false;
                // True only once at least one child has been added.
                if (this.m_ChildRowCollection != null)
                {
                    retFlag = this.m_ChildRowCollection.Count > 0;
                }
                return retFlag;
            }
        }

        #endregion
        #region Implement members
        /// <summary>
        /// Example: startCellIdx 1 with mergeRange 2 on a 5-cell row marks cells 1–3 with start 2
        /// and end 3, and makes cells 2 and 3 read-only. A range reaching past the last cell is
        /// ignored, but the row is still invalidated.
        /// </summary>
        public void MergeCell(int startCellIdx,int mergeRange)
        {
            if (m_BeginMergedCellRange == null)
            {
                m_BeginMergedCellRange = new int[this.Cells.Count];
            }

            if (m_EndMergedCellRange == null)
            {
                m_EndMergedCellRange = new int[this.Cells.Count];
            }

            if(startCellIdx  >= 0 && startCellIdx < m_BeginMergedCellRange.Length
                && startCellIdx + mergeRange < m_BeginMergedCellRange.Length)
            {
                for (int i = startCellIdx; i <= startCellIdx + mergeRange; i++)
                {
                    m_BeginMergedCellRange[i] = startCellIdx + 1; // 为了服从后台的客户
                    m_EndMergedCellRange[i] = startCellIdx + mergeRange;
                    if (i != startCellIdx)
                    {
                        this.Cells[i].ReadOnly = true;
                    }
                }
            }
            // Requires the row to already belong to a grid.
            DataGridView.InvalidateRow(this.Index);
        }
        #endregion

        #region Override

        #region Row Collapse implement
        private bool m_isExpand;
        private Image m_collapseButton;

        /// <summary>
        /// Only direct children become visible; grandchildren stay hidden until their own parent is
        /// expanded.
        /// </summary>
        public void Expand()
        {
            if(m_ChildRowCollection != null)
            {
                foreach(B1GridRow item in m_ChildRowCollection)
                {
                    item.Visible = true; 
                }
                m_isExpand = true ;
                m_collapseButton = B1ControlImageMgr.ButtonArrowDown;
            }
        }

        public void Collapse()
        {
            if(m_ChildRowCollection != null)
            {
                foreach(B1GridRow item in m_ChildRowCollection)
                {
                    item.Visible = false;
                    item.Collapse(); //关闭所有子孙
                }
                // A row without children keeps its state and arrow unchanged.
                m_isExpand = false  ;
                m_collapseButton = B1ControlImageMgr.ButtonArrowRight;
            }
        }

        /// <summary>
        /// Example: a row at index 5 that already has two children gets its new copy at index 8,
        /// just after them.
        /// </summary>
        public void AddChildRow()
        {
            if(m_ChildRowCollection == null){ m_ChildRowCollection = new ArrayList(); }

            // Goes through the property so the owning grid switches modes too.
            if (!this.EnableCollapse) { this.EnableCollapse = true; }

            if (!this.IsNewRow)//如果不是以下的判断会有问题
            {
                this.DataGridView.Rows.InsertCopy(this.Index, this.Index + m_ChildRowCollection.Count + 1);//插入子行（加1是因为当前数据行在集合里也存在！！！)
                B1GridRow newRow = this.DataGridView.Rows[this.Index + m_ChildRowCollection.Count + 1] as B1GridRow;
                newRow.Visible = false;
                newRow.ParentRow = this;
                // Each nesting level moves the editable start one cell right, so the child's
                // button and read-only prefix sit one column deeper.
                newRow.FirstUseableCellIndex = this.FirstUseableCellIndex + 1;
                m_ChildRowCollection.Add(newRow);

                //设置父行
                this.Cells[this.FirstUseableCellIndex].ReadOnly = true;
            }
        }

        public bool IsExpand
        {
            get { return m_isExpand; }
        }

        protected override void PaintCells(Graphics graphics, Rectangle clipBounds, Rectangle rowBounds, int rowIndex, DataGridViewElementStates rowState, bool isFirstDisplayedRow, bool isLastVisibleRow, DataGridViewPaintParts paintParts)
        {
            base.PaintCells(graphics, clipBounds, rowBounds, rowIndex, rowState, isFirstDisplayedRow, isLastVisibleRow, paintParts);
            // The collapse arrow is drawn over the first usable cell after normal painting, and
            // only for rows that have children.
            if (IsUseCollapse)
            {
                Rectangle buttonRect = this.DataGridView.GetCellDisplayRectangle(FirstUseableCellIndex,rowIndex, false);
                
                B1GridRender.DrawCollapseButton(graphics, ref buttonRect, m_collapseButton);
            }
        }

        #endregion
        #endregion
    }
}
