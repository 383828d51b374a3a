/*
 * Splitter bars sit between two neighbouring layout regions and resize them by dragging. A mouse
 * press records the screen pointer position and passes the bar to LayoutRegionManager's drag-drop.
 * While the drag runs, OnDragOverDraw paints a gray preview at the pointer. On drop, the pointer's
 * travel since the press becomes an offset. A positive offset goes to MoveForwardNext and a
 * negative one to MoveForwardPrev; either way, one neighbour grows and the other shrinks by the
 * same amount, the shrinking side is clamped at its MinSize, and the manager re-lays out. A
 * reference count lets several holders share one bar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DrataZo.Interface;

namespace DrataZo.Designer.WinFormShell.Layout
{
    internal class LayoutSplitterConstant
    {
        /// <summary>
        /// This is the thickness of every splitter bar in pixels. The layout providers subtract it
        /// when they size the regions on either side.
        /// </summary>
        public static readonly int Size = 8;
    }

    internal abstract class LayoutSplitterBar : Control, IDragableItem
    {
        /// <summary>
        /// Both points come from Control.MousePosition, which is in screen coordinates, so their
        /// difference is the drag distance no matter where the bar sits.
        /// </summary>
        protected Point m_currentPt;
        protected Point m_firstPt;
        /// <summary>
        /// The regions before and after the bar, above or to the left and below or to the right.
        /// Both must be set before a drop, because the resize overrides use them without a null
        /// check.
        /// </summary>
        private ILayoutRegion m_prevRegion;
        private ILayoutRegion m_nextRegion;
        private int m_refCount;

        protected LayoutSplitterBar()
        {
            m_prevRegion = null;
            m_nextRegion = null;
            m_refCount = 0;
            BackColor = Color.FromArgb(204, 204, 204);
            // Double buffering avoids flicker when the bar repaints its resize icon.
            DoubleBuffered = true;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // The icon is centred from Width or Height in OnPaint, so a size change forces a
            // repaint at the new centre.
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The start point is captured before the drag begins so OnDroped can measure the total
            // travel.
            m_firstPt = MousePosition;
            base.OnMouseDown(e);
            LayoutRegionManager.Instance.UpdateLocation();
            LayoutRegionManager.Instance.DoDragDrop(this);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The base versions do nothing. The vertical and horizontal subclasses override them to
        /// resize along their own axis.
        /// </summary>
        protected virtual void MoveForwardPrev(int offset)
        {
        }

        protected virtual void MoveForwardNext(int offset)
        {
        }

        public ILayoutRegion PrevRegion
        {
            get { return m_prevRegion; }
            set { m_prevRegion = value; }
        }

        public ILayoutRegion NextRegion
        {
            get { return m_nextRegion; }
            set { m_nextRegion = value; }
        }

        #region IDragableItem 成员

        public virtual void OnBeginDrag(IDragDropData dragDropData)
        {
        }

        public virtual void OnDragOverDraw(Graphics graphics, System.Drawing.Point drawingPos)
        {
        }

        public virtual void OnDroped(System.Drawing.Point dropPos)
        {
        }

        public virtual void OnDraging(ref System.Drawing.Point dropPos)
        {
        }

        #endregion

        #region IReferenceData 成员

        public int RefCount
        {
            get { return m_refCount; }
        }

        public void AddRef()
        {
            // Each AddRef must be matched by one Release, and the bar is torn down when the count
            // returns to zero.
            m_refCount++;
        }

        public void Release()
        {
            m_refCount--;
            // Only the step that reaches exactly zero hides, disposes and unregisters the bar. A
            // Release with no earlier AddRef drives the count to -1, and disposal then never
            // happens.
            if (m_refCount == 0)
            {
                Visible = false;
                Dispose();
                LayoutRegionManager.Instance.ReleaseSplitterBar(this);
            }
        }

        #endregion
    }

    internal class LayoutVSplitterBar : LayoutSplitterBar
    {
        internal LayoutVSplitterBar()
        {
            // With a fixed height, this bar lies horizontally between regions stacked top to
            // bottom and resizes their heights.
            Height = LayoutSplitterConstant.Size;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The icon is centred horizontally and drawn 2 pixels from the top; with Width 300 and
            // a 16-wide icon it lands at x = 142.
            e.Graphics.DrawImageUnscaled(DrataZo.UI.Resource.ResourceMgr.panel_resize_icon_h,
                Width/2 - DrataZo.UI.Resource.ResourceMgr.panel_resize_icon_h.Width/2, 2);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            Cursor = Cursors.SizeNS;
        }

        #region LayoutSplitterBar 成员

        public override void OnBeginDrag(IDragDropData dragDropData)
        {
            base.OnBeginDrag(dragDropData);
            LayoutRegionManager.Instance.SetCursor(Cursors.SizeNS);
        }

        protected override void MoveForwardPrev(int offset)
        {
            int c;
            // A region already at its minimum height cannot shrink further, so the move is
            // skipped.
            if (PrevRegion.Bounds.Height != PrevRegion.MinSize.Height)
            {
                c = offset;
                // Here the offset is negative, so the previous region shrinks. If it would reach
                // or pass its minimum, c is cut so its height lands exactly on MinSize. For
                // example, height 150, minimum 100 and offset -80 give c = -50.
                if ((PrevRegion.Bounds.Height + offset) <= PrevRegion.MinSize.Height)
                {
                    c = PrevRegion.MinSize.Height - PrevRegion.Bounds.Height;
                }
                PrevRegion.ResizeHeightFromBottom(c, true);
                NextRegion.ResizeHeightFromTop(-c, true);
                LayoutRegionManager.Instance.PerformLayout();
            }
        }

        protected override void MoveForwardNext(int offset)
        {
            int c = offset;
            if (NextRegion.Bounds.Height != NextRegion.MinSize.Height)
            {
                // Here the offset is positive, so the next region shrinks. With height 180,
                // minimum 100 and offset 120, 180 - 120 = 60 is at or below 100, so c becomes 80.
                if ((NextRegion.Bounds.Height - offset) <= NextRegion.MinSize.Height)
                {
                    c = NextRegion.Bounds.Height - NextRegion.MinSize.Height;
                }
                PrevRegion.ResizeHeightFromBottom(c, true);
                NextRegion.ResizeHeightFromTop(-c, true);
                LayoutRegionManager.Instance.PerformLayout();
            }
        }

        #endregion

        #region IDragableItem 成员

        public override void OnDragOverDraw(Graphics graphics, System.Drawing.Point drawingPos)
        {
            LayoutRegionManager.Instance.SetCursor(Cursors.SizeNS);
            // Only the pointer's Y is used, so the preview bar slides vertically and keeps the
            // bar's own X and size.
            graphics.FillRectangle(Brushes.Gray, Left, drawingPos.Y, Width, Height);
        }

        public override void OnDroped(System.Drawing.Point dropPos)
        {
            m_currentPt = MousePosition;
            // If the press was at screen y=400 and the release at y=430, the offset is 30 and the
            // region below shrinks by up to 30. A zero offset changes nothing and only repaints.
            int horVal = m_currentPt.Y - m_firstPt.Y;
            if (horVal != 0)
            {
                if (horVal > 0)
                {
                    MoveForwardNext(horVal);
                }
                else
                {
                    MoveForwardPrev(horVal);
                }
            }
            Invalidate();
        }
        #endregion
    }

    internal class LayoutHSplitterBar : LayoutSplitterBar
    {
        internal LayoutHSplitterBar()
        {
            // With a fixed width, this bar stands upright between side-by-side regions and resizes
            // their widths.
            Width = LayoutSplitterConstant.Size;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawImageUnscaled(DrataZo.UI.Resource.ResourceMgr.panel_resize_icon,
                2, Height/2 - DrataZo.UI.Resource.ResourceMgr.panel_resize_icon.Height/2);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            Cursor = Cursors.SizeWE;
        }

        #region LayoutSplitterBar 成员

        protected override void MoveForwardPrev(int offset)
        {
            int c;
            if (PrevRegion.Bounds.Width != PrevRegion.MinSize.Width)
            {
                c = offset;
                // This works like the vertical case on widths: the previous region shrinks for a
                // negative offset and is clamped so its width lands on MinSize.
                if ((PrevRegion.Bounds.Width + offset) <= PrevRegion.MinSize.Width)
                {
                    c = PrevRegion.MinSize.Width - PrevRegion.Bounds.Width;
                }
                PrevRegion.ResizeWidthFromRight(c, true);
                NextRegion.ResizeWidthFromLeft(-c, true);
                LayoutRegionManager.Instance.PerformLayout();
            }
        }

        protected override void MoveForwardNext(int offset)
        {
            int c = offset;
            if (NextRegion.Bounds.Width != NextRegion.MinSize.Width)
            {
                // For a positive offset, the next region's width is clamped so it stops at
                // MinSize. The same c then grows the previous region from its right edge.
                if ((NextRegion.Bounds.Width - offset) <= NextRegion.MinSize.Width)
                {
                    c = NextRegion.Bounds.Width - NextRegion.MinSize.Width;
                }
                PrevRegion.ResizeWidthFromRight(c, true);
                NextRegion.ResizeWidthFromLeft(-c, true);
                LayoutRegionManager.Instance.PerformLayout();
            }
        }

        #endregion

        #region IDragableItem 成员

        public override void OnBeginDrag(IDragDropData dragDropData)
        {
            base.OnBeginDrag(dragDropData);
            LayoutRegionManager.Instance.SetCursor(Cursors.SizeWE);
        }

        public override void OnDragOverDraw(Graphics graphics, System.Drawing.Point drawingPos)
        {
            LayoutRegionManager.Instance.SetCursor(Cursors.SizeWE);
            // Only the pointer's X is used, so the preview moves horizontally and keeps the bar's
            // top and height.
            graphics.FillRectangle(Brushes.Gray, drawingPos.X, Top, Width, Height);
        }

        public override void OnDroped(System.Drawing.Point dropPos)
        {
            m_currentPt = MousePosition;
            // Despite the name, horVal is the horizontal screen travel between press and release;
            // its sign picks which neighbour shrinks.
            int horVal = m_currentPt.X- m_firstPt.X;
            if (horVal != 0)
            {
                if (horVal > 0)
                {
                    MoveForwardNext(horVal);
                }
                else
                {
                    MoveForwardPrev(horVal);
                }
            }
            Invalidate();
        }

        #endregion
    }
}
