/*
 * Derives a styled DataGridView that covers the built-in scroll bars with custom B1 bars. It also
 * paints its own border, corner mark and column headers, and flips the sort direction on each
 * header double-click. The built-in bars stay the source of truth. Every change to their value,
 * size or visibility, and every resize or column-width change, goes through SetScrollBarPosition,
 * which copies their range and value to the custom bars and lays those bars over them. User
 * scrolling on a custom bar runs the other way: OnScroll hands it to GridScrollUtility to move the
 * grid, and it is then re-raised as this class's Scroll event.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using B1CustomControl.Drawing;
using B1CustomControl.Resources;

namespace B1CustomControl
{
    public abstract class B1GridBase : DataGridView
    {
        /// <summary>
        /// Index of the column header last clicked, drawn highlighted; it is InvaildColumnIdx (-2)
        /// when none is selected.
        /// </summary>
        internal long m_SelectedColHeaderIdx;
        #region Constructor
        /// <summary>
        /// The given template is assigned before InitDefaultAttribute, so the 16 px row height set
        /// there applies to this template.
        /// </summary>
        public B1GridBase(DataGridViewRow rowTemplate):base()
        {
            InitializeComponent();

            RowTemplate = rowTemplate;

            InitDefaultAttribute();
        }
        #endregion

        #region ScrollBar
        B1VScrollBar m_VScrollBar;
        B1HScrollBar m_HScrollBar;
        GridScrollUtility m_GridScrollUtility;

        /// <summary>
        /// The custom bars start hidden and become visible only by mirroring the built-in bars'
        /// VisibleChanged. All built-in bar events funnel into SetScrollBarPosition. The grid
        /// scroll helper is created here, and sorting starts enabled and ascending with the up
        /// arrow.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.m_VScrollBar = new B1GridVScrollBar();
            this.m_VScrollBar.Visible = false;
            this.Controls.Add(this.m_VScrollBar);

            this.m_HScrollBar = new B1GridHScrollBar();
            this.Controls.Add(this.m_HScrollBar);
            this.m_HScrollBar.Visible = false;
            this.m_HScrollBar.MiniumOffSet = 4;

            this.m_VScrollBar.Scroll += m_VScrollBar_Scroll;
            this.m_HScrollBar.Scroll += m_HScrollBar_Scroll;
            base.VerticalScrollBar.VisibleChanged += new EventHandler(VerticalScrollBar_VisibleChanged);
            base.VerticalScrollBar.SizeChanged += new EventHandler(VerticalScrollBar_SizeChanged);

            base.HorizontalScrollBar.VisibleChanged += new EventHandler(HorizontalScrollBar_VisibleChanged);
            base.HorizontalScrollBar.SizeChanged += new EventHandler(HorizontalScrollBar_SizeChanged);

            base.VerticalScrollBar.ValueChanged += new EventHandler(VerticalScrollBar_ValueChanged);
            base.HorizontalScrollBar.ValueChanged += new EventHandler(HorizontalScrollBar_ValueChanged);

            this.m_GridScrollUtility = new GridScrollUtility(this);

            this.ResumeLayout();

            this.DoubleBuffered = true;
            this.ResizeRedraw = true;


            m_SelectedColHeaderIdx = B1GridConstant.InvaildColumnIdx;

            m_SortMark = B1ControlImageMgr.ButtonArrowUP;
            m_IsSortAsending = true;
            m_EnableSort = true;
        }

        void HorizontalScrollBar_ValueChanged(object sender, EventArgs e)
        {
            SetScrollBarPosition();
        }

        void VerticalScrollBar_ValueChanged(object sender, EventArgs e)
        {
            SetScrollBarPosition();
        }

        void HorizontalScrollBar_SizeChanged(object sender, EventArgs e)
        {
            SetScrollBarPosition();
        }

        /// <summary>
        /// Visibility follows the built-in bar, so the custom bar appears exactly when the grid
        /// shows that strip.
        /// </summary>
        void HorizontalScrollBar_VisibleChanged(object sender, EventArgs e)
        {
            m_HScrollBar.Visible = base.HorizontalScrollBar.Visible;
            SetScrollBarPosition();
        }

        void VerticalScrollBar_SizeChanged(object sender, EventArgs e)
        {
            SetScrollBarPosition();
        }

        void VerticalScrollBar_VisibleChanged(object sender, EventArgs e)
        {
            m_VScrollBar.Visible = base.VerticalScrollBar.Visible;
            SetScrollBarPosition();
        }

        /// <summary>
        /// Scrolling a custom bar drives the grid through OnScroll, then re-raises the event to
        /// Scroll subscribers with the grid as sender.
        /// </summary>
        void m_HScrollBar_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            OnScroll(e);
            if (Scroll != null)
            {
                Scroll(this, e);
            }
        }

        void m_VScrollBar_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            OnScroll(e);

            if (Scroll != null)
            {
                Scroll(this, e);
            }
        }
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            SetScrollBarPosition();
        }

        /// <summary>
        /// Ranges are copied first. Each custom bar is then brought in front, sized to the built-in
        /// bar's length with its own thickness, and anchored to the grid's right or bottom edge;
        /// for example, a 300 px wide grid puts the vertical bar at x = 300 − VScrollbarW.
        /// </summary>
        private void SetScrollBarPosition()
        {
            CopyScrollInfo();

            m_VScrollBar.BringToFront();
            m_VScrollBar.Size = new Size(B1CommonScrollUtility.VScrollbarW, base.VerticalScrollBar.Height);
            m_VScrollBar.Location = new Point(this.Width - B1CommonScrollUtility.VScrollbarW,base.VerticalScrollBar.Location.Y);

            m_HScrollBar.BringToFront();
            m_HScrollBar.Size = new Size(base.HorizontalScrollBar.Width, B1CommonScrollUtility.HScrollbarH );
            m_HScrollBar.Location = new Point(base.HorizontalScrollBar.Location.X, this.Height - B1CommonScrollUtility.HScrollbarH);
        }

        private void CopyScrollInfo()
        {
            m_VScrollBar.Minimum = base.VerticalScrollBar.Minimum;
            m_VScrollBar.Maximum = base.VerticalScrollBar.Maximum;
            m_VScrollBar.LargeChange = base.VerticalScrollBar.LargeChange;
            m_VScrollBar.Value = base.VerticalScrollBar.Value;
            // The vertical small step is one row height (16 px after InitDefaultAttribute), not
            // the built-in small change.
            m_VScrollBar.SmallChange = this.RowTemplate.Height;

            m_HScrollBar.Minimum = base.HorizontalScrollBar.Minimum;
            m_HScrollBar.Maximum = base.HorizontalScrollBar.Maximum;
            m_HScrollBar.LargeChange = base.HorizontalScrollBar.LargeChange ;
            m_HScrollBar.Value = base.HorizontalScrollBar.Value;
            // The horizontal small step is four times the built-in one.
            m_HScrollBar.SmallChange = base.HorizontalScrollBar.SmallChange * 4;
        }

        /// <summary>
        /// Re-reads the built-in value and repaints before the base raises RowsAdded.
        /// </summary>
        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            m_VScrollBar.Value = base.VerticalScrollBar.Value;
            this.Invalidate();

            base.OnRowsAdded(e);
        }

        /// <summary>
        /// Wheel scrolling moves only the built-in bar, so its value is copied after the base has
        /// scrolled to keep the custom thumb in step.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);

            m_VScrollBar.Value = base.VerticalScrollBar.Value;
            this.Invalidate();
        }

        #endregion
        #region remove headervisual and row
        /// <summary>
        /// The getter always reports AutoSize and the assigned value is ignored; the base always
        /// receives DisableResizing.
        /// </summary>
        public DataGridViewColumnHeadersHeightSizeMode ColumnHeadersHeightSizeMode
        {
            get
            {
                return DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            }
            set
            {
                base.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            }
        }

        /// <summary>
        /// Same pattern: reads report AutoSizeToAllHeaders, while the base is forced to
        /// DisableResizing.
        /// </summary>
        public DataGridViewRowHeadersWidthSizeMode RowHeadersWidthSizeMode
        {
            get
            {
                return DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            }
            set
            {
                base.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            }
        }

        /// <summary>
        /// Reads report Single, while the base header border is forced to None.
        /// </summary>
        public DataGridViewHeaderBorderStyle ColumnHeadersBorderStyle
        {
            get
            {
                return DataGridViewHeaderBorderStyle.Single;
            }
            set
            {
                base.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            }
        }
        #endregion

        #region Attribute
        /// <summary>
        /// Besides setting base read-only, swaps the default cell background between the disabled
        /// and normal edit colors.
        /// </summary>
        public new bool ReadOnly
        {
            get
            {
                return base.ReadOnly;
            }
            set
            {
                base.ReadOnly = value;

                if (value)
                {
                    DefaultCellStyle.BackColor = B1ColorStyle.EditDisableColor;
                }
                else
                {
                    DefaultCellStyle.BackColor = B1ColorStyle.EditBackColor;
                }
            }
        }
        #endregion

        #region extension attr and func
     
        /// <summary>
        /// Hides the base properties, so derived grids get the custom bars instead of the built-in
        /// ones.
        /// </summary>
        protected B1VScrollBar VerticalScrollBar
        {
            get
            {
                return m_VScrollBar;
            }
        }

        protected B1HScrollBar HorizontalScrollBar
        {
            get
            {
                return m_HScrollBar;
            }
        }

        private void InitDefaultAttribute()
        {
            /****************************************************************************/
            /* Control Default Property Setting                                         */
            /****************************************************************************/

            //匹配 ICommonControl 的字体
            Font = B1FontStyle.B1EditFont;

            //匹配背景和网格线颜色
            GridColor = B1ColorStyle.GridSeparateLineColor;
            BackgroundColor = B1ColorStyle.FormBackColor;

            //组成完整edit
            BorderStyle = BorderStyle.None;
            // The grid's border and the editing panel's border are both removed; OnPaint draws a
            // single border over the whole grid instead.
            EditingPanel.BorderStyle = BorderStyle.None;

            //DataGrid 行列定制
            RowTemplate.Height = 16;
            RowHeadersWidth = 18;
            AllowUserToResizeRows = false;
            // This assignment goes through the property above, so the base receives
            // DisableResizing regardless.
            RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            //编辑区域属性
            DefaultCellStyle.SelectionForeColor = B1ColorStyle.EditForeColor;
            DefaultCellStyle.SelectionBackColor = B1ColorStyle.FocusedEditBackColor;
            DefaultCellStyle.BackColor = B1ColorStyle.EditBackColor;
            
            //自定义列头
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // The 19 px header height stays fixed because the size mode above disables resizing.
            ColumnHeadersHeight = 19;
            ColumnHeadersDefaultCellStyle.ForeColor = B1ColorStyle.GridColumnHeaderForeColor;
            ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            // Header visual styles are turned off so the header ForeColor and the custom header
            // painting take effect.
            EnableHeadersVisualStyles = false;
            // Cells enter edit mode as soon as they receive focus.
            EditMode = DataGridViewEditMode.EditOnEnter;

            /****************************************************************************/
        }

        /// <summary>
        /// The border is drawn after base painting so it sits over the cells; subtracting one keeps
        /// the right and bottom lines inside the control. The corner cell at (-1, -1) then gets the
        /// "#" mark.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle borderRect = new Rectangle(0,0,this.Width - 1,this.Height - 1);
            B1GridRender.DrawBorder(e.Graphics, ref borderRect);

            //Draw Cornor
            Rectangle headerCornorRect = GetCellDisplayRectangle(B1GridConstant.ColumnHeaderIdx, B1GridConstant.RowHeaderIdx, false);

            B1GridRender.DrawHeaderCellText(e.Graphics, ref headerCornorRect, B1GridConstant.ColumnRowHeaderMark);
        }

        /// <summary>
        /// The direction for the next double-click sort, flipped after each sort; it is shared by
        /// all columns, not tracked per column.
        /// </summary>
        private bool m_IsSortAsending;
        /// <summary>
        /// Arrow drawn in header backgrounds: up before any sort and after an ascending sort, down
        /// after a descending one.
        /// </summary>
        Image m_SortMark;

        bool m_EnableSort;
        internal bool EnableSort
        {
            get { return m_EnableSort; }
            set { m_EnableSort = value; }
        }
        
        /// <summary>
        /// Example: the first double-click on a sortable column sorts descending and shows the down
        /// arrow; the next one sorts ascending with the up arrow, even on a different column. The
        /// base handler runs whether or not a sort happened.
        /// </summary>
        protected override void OnColumnHeaderMouseDoubleClick(DataGridViewCellMouseEventArgs e)
        {
            DataGridViewColumn column = Columns[e.ColumnIndex];
            if (column != null && column.SortMode != DataGridViewColumnSortMode.NotSortable)
            {
                if (m_IsSortAsending)
                {
                    m_SortMark = B1ControlImageMgr.ButtonArrowDown;
                    Sort(column, System.ComponentModel.ListSortDirection.Descending);
                }
                else
                {
                    m_SortMark = B1ControlImageMgr.ButtonArrowUP;
                    Sort(column, System.ComponentModel.ListSortDirection.Ascending);
                }
                m_IsSortAsending = !m_IsSortAsending;
            }
            base.OnColumnHeaderMouseDoubleClick(e);
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            // Row index -1 is the header row. The background is painted, then the custom header
            // background and the header text, and Handled suppresses default header drawing. The
            // corner cell (column -1) gets no text here, because OnPaint draws "#" there.
            if (e.RowIndex == B1GridConstant.RowHeaderIdx)
            {
                e.PaintBackground(e.ClipBounds, true);

                Rectangle headerCellRect = e.CellBounds;

                if (m_SortMark != null)
                {                   
                    B1GridRender.DrawColumnHeaderCellBackground(
                        e.Graphics, 
                        ref headerCellRect, 
                        e.ColumnIndex == m_SelectedColHeaderIdx,
                        m_SortMark,
                        this.EnableSort);
                }

                //设置左对齐
                if (e.ColumnIndex != B1GridConstant.RowHeaderIdx)
                {
                    B1GridRender.DrawHeaderCellText(e.Graphics, ref headerCellRect, Columns[e.ColumnIndex].HeaderText);
                }

                e.Handled = true;
            }
        }

        /// <summary>
        /// The base is not called, so ColumnHeaderMouseClick subscribers are never notified. A
        /// click on the corner (-1) leaves the highlight unchanged.
        /// </summary>
        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex != B1GridConstant.ColumnHeaderIdx)
            {
                m_SelectedColHeaderIdx = e.ColumnIndex;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Any cell click clears the header highlight.
        /// </summary>
        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            m_SelectedColHeaderIdx = B1GridConstant.InvaildColumnIdx;
            this.Invalidate();
        }
        //用于控制自定义滚动条
        protected void OnScroll(ScrollEventArgs e)
        {
            // For horizontal scrolls, GridScrollUtility adds NewValue to the current horizontal
            // offset, and the corner cell is repainted afterwards.
            if (e.ScrollOrientation == System.Windows.Forms.ScrollOrientation.HorizontalScroll)
            {
                m_GridScrollUtility.ScrollColumn(e.NewValue, e.Type);
                this.InvalidateCell( B1GridConstant.ColumnHeaderIdx, B1GridConstant.RowHeaderIdx);
            }
            else
            {
                m_GridScrollUtility.ScrollRow(e.NewValue, e.Type);
            }
        }


        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            // Lets B1 column types react first, then realigns the bars, since the total width
            // changes the horizontal range, and repaints the child controls as well.
            base.OnColumnWidthChanged(e);
            //额外的补丁
            IB1GridColumn b1Col = e.Column as IB1GridColumn;
            if (b1Col != null)
            {
                b1Col.NotifyColumnWidthChanges();
            }

            SetScrollBarPosition();
            Invalidate(true);
        }
        #endregion

        #region Interface Members
        //添加事件方便指定滚动
        public event ScrollEventHandler Scroll;
        #endregion
    }
}
