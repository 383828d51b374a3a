/*
 * Defines the design-time behavior attached to each figure presenter on the canvas. The base class
 * holds the presenter and a selection flag and answers capability queries. The window-based
 * subclass hooks the figure's control and, after Init, the parent control. It turns presses and
 * drags on the figure into select and drag actions, and hovering and pressing near the figure's
 * edges on the parent into resize actions run through the shared canvas view context. One static
 * action type is shared by all window-based behaviors, so at most one canvas action is pending at
 * a time. The composite subclass turns a drag inside a container into a multiple selection.
 */
using System;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.UI.Resource;
using DrataZo.Designer.UI.Interface;
using DrataZo.Designer.Framework.Controller;

using System.Drawing;
using System.Windows.Forms;
namespace DrataZo.Designer.UI.Utility
{
    public abstract class FigureDesignTimeBehavior
    {
        /// <summary>
        /// The presenter must not be null, because CanSelect, UpdateUI and the drawing members
        /// dereference it directly.
        /// </summary>
        public FigureDesignTimeBehavior(ICanvasFigurePresenter currentFigurePresenter)
        {
            m_isSelected = false;
            m_currentFigurePresenter = currentFigurePresenter;
        }

        protected ICanvasFigurePresenter CurrentFigurePresenter
        {
            get { return m_currentFigurePresenter; }
        }


        protected ICanvasFigurePresenter ActiveSelectedFigurePresenter
        {
            // This is read from the shared canvas context on every access, so the active selection
            // is global rather than stored per behavior.
            get { return CanvasViewContext.Instance.ActiveSelectedFigurePresenter; }
        }

        /// <summary>
        /// Does nothing in the base class; the window-based subclass forwards the action to the
        /// canvas view context.
        /// </summary>
        protected virtual void ExecuteCanvasAction(CanvasActionType actionType)
        {
        }

        public abstract void AttachToCanvas(CanvasViewPresenterFacade canvasViewPresenterFacade);
        public abstract void DettachFromCanvas(CanvasViewPresenterFacade canvasViewPresenterFacade);


        public virtual bool CanDelete
        {
            get { return true; }
        }

        public virtual bool CanSelect
        {
            // A presenter with no UI surface is selectable; one with a surface is selectable only
            // while that control is visible.
            get { return m_currentFigurePresenter.UISurface == null || m_currentFigurePresenter.UISurface.Visible; }
        }


        public virtual bool CanDragDrop
        {
            get { return true; }
        }

        public virtual bool CanCopy
        {
            get { return true; }
        }

        public virtual bool CanSupportMutipleSelect
        {
            get { return true; }
        }

        public virtual bool CanAligned
        {
            get { return true; }
        }


        public virtual bool IsSelected
        {
            get { return m_isSelected; }
            set
            {
                m_isSelected = value;
            }
        }


        public bool IsActiveSelected
        {
            // A reference comparison, true for the one figure the context marks as active even
            // when several figures are selected.
            get { return ActiveSelectedFigurePresenter == CurrentFigurePresenter; }
        }

        public virtual void UpdateUI()
        {
            // Only the figure's own control is repainted here; the window-based override also
            // repaints the parent, where the selection frame is drawn.
            m_currentFigurePresenter.UISurface.Invalidate();
        }

        public virtual void OnDrawToImage(Bitmap bmp, Rectangle bound)
        {
            // An empty bound or one with a negative left or top is skipped; a bound touching the
            // left or top edge (coordinate 0) is drawn into the bitmap.
            if (bound.Left >= 0 && bound.Top >= 0 && bound.Width > 0 && bound.Height > 0)
            {
                m_currentFigurePresenter.UISurface.DrawToBitmap(bmp, bound);
            }
        }

        public virtual void OnDrawToImage(Bitmap bmp)
        {
            // Bounds are in parent coordinates, so the figure is drawn into the bitmap at its
            // position within the parent.
            OnDrawToImage(bmp, m_currentFigurePresenter.UISurface.Bounds);
        }

        public virtual void HandleBeforeSelected()
        {
        }

        public virtual bool IsSkipAlignment
        {
            get
            {
                // Alignment is skipped for hidden or selected figures. Otherwise the answer is
                // taken from the enclosing container, recursing upward. For example, a visible
                // unselected label inside a selected panel is skipped. The container must also be
                // an ICanvasFigurePresenter, or the cast throws.
                bool isSkipAlignment = !m_currentFigurePresenter.UISurface.Visible || m_currentFigurePresenter.Behavior.IsSelected;
                if (!isSkipAlignment && m_currentFigurePresenter.ComponentContainer != null)
                {
                    isSkipAlignment = ((ICanvasFigurePresenter)m_currentFigurePresenter.ComponentContainer).Behavior.IsSkipAlignment;
                }
                return isSkipAlignment;
            }
        }

        public virtual bool IsSkipAlignmentOnCreate
        {
            get { return false; }
        }

        public virtual bool Contains(Rectangle selectionBound)
        {
            // The base class never reports containment; window-based figures override this for
            // tests against a selection rectangle.
            return false;
        }

        private bool m_isSelected;
        private ICanvasFigurePresenter m_currentFigurePresenter;
    }

    public abstract class WindowUIDesignTimeBehavior : FigureDesignTimeBehavior
    {
        public WindowUIDesignTimeBehavior(ICanvasFigurePresenter currentFigurePresenter)
            : base(currentFigurePresenter)
        {
            // The surface must already exist. Its mouse events drive selection and dragging, and
            // its move, resize and paint events trigger repaints.
            Control designComponent = currentFigurePresenter.UISurface;
            designComponent.LocationChanged += new EventHandler(designComponent_LocationChanged);
            designComponent.SizeChanged += new EventHandler(designComponent_SizeChanged);
            designComponent.Paint += new PaintEventHandler(designComponent_Paint);
            designComponent.ParentChanged += new EventHandler(designComponent_ParentChanged);
            designComponent.MouseDown += new MouseEventHandler(designComponent_MouseDown);
            designComponent.MouseEnter += new EventHandler(designComponent_MouseEnter);
            designComponent.MouseMove += new MouseEventHandler(designComponent_MouseMove);
            designComponent.MouseLeave += new EventHandler(designComponent_MouseLeave);
        }

        #region Component Event Handler

        void designComponent_MouseLeave(object sender, EventArgs e)
        {
            OnHandleMouseLeave(e);
        }

        void designComponent_MouseMove(object sender, MouseEventArgs e)
        {
            OnHandleMouseMove(e);
        }

        void designComponent_MouseEnter(object sender, EventArgs e)
        {
            OnHandleMouseEnter(e);
        }

        void designComponent_MouseDown(object sender, MouseEventArgs e)
        {
            OnHandleMouseDown(e);
        }

        /// <summary>
        /// This is static, so a resize mode picked while hovering one figure's edge is the mode a
        /// later parent press executes for the active selected figure.
        /// </summary>
        protected static CanvasActionType ActiveActionType
        {
            get { return m_activeActionType; }
            set
            {
                if (m_activeActionType != value)
                {
                    m_activeActionType = value;
                }
            }
        }


        void designComponent_ParentChanged(object sender, EventArgs e)
        {
            // Detaches from the parent recorded by Init and repaints it so its old frame
            // disappears. Removing freshly created delegates works because delegate equality
            // compares target and method. m_parent itself is kept.
            if (m_parent != null)
            {
                m_parent.Paint -= new PaintEventHandler(m_parent_Paint);
                m_parent.MouseMove -= new MouseEventHandler(m_parent_MouseMove);
                m_parent.MouseDown -= new MouseEventHandler(m_parent_MouseDown);
                m_parent.MouseLeave -= new EventHandler(m_parent_MouseLeave);
                m_parent.Invalidate();
            }
        }

        void designComponent_Paint(object sender, PaintEventArgs e)
        {
            OnDrawDesignBody(e.Graphics);
        }

        void designComponent_LocationChanged(object sender, EventArgs e)
        {
            // Moving or resizing the figure repaints the parent, because the selection frame is
            // painted on the parent outside the figure's bounds.
            if (CurrentFigurePresenter != null && CurrentFigurePresenter.UISurface.Parent != null)
            {
                CurrentFigurePresenter.UISurface.Parent.Invalidate();
            }

        }

        void designComponent_SizeChanged(object sender, EventArgs e)
        {
            if (CurrentFigurePresenter != null && CurrentFigurePresenter.UISurface.Parent != null)
            {
                CurrentFigurePresenter.UISurface.Parent.Invalidate();
            }
        }

        protected virtual void OnDrawDesignBorder(Graphics graphic)
        {
            // Only selected figures get a frame; the active one gets white grips and the others
            // get black grips.
            if (IsSelected)
            {
                DefaultDesignBorderRender.Draw(graphic, CurrentFigurePresenter.UISurface, ActiveSelectedFigurePresenter == CurrentFigurePresenter);
            }
        }

        protected virtual void OnDrawDesignBody(Graphics graphic)
        {
        }

        protected override void ExecuteCanvasAction(CanvasActionType actionType)
        {
            CanvasViewContext.Instance.ExecuteCanvasAction(actionType);
        }

        protected virtual void OnHandleMouseDown(MouseEventArgs e)
        {
            // Selection starts only when no resize or other action is pending. The press point is
            // saved as the drag origin for OnHandleMouseMove.
            if (e.Button == MouseButtons.Left && ActiveActionType == CanvasActionType.NonAction)
            {
                m_firstPt = e.Location;
                SelectModelCommand cmd = new SelectModelCommand();
                cmd.ModelID = (CurrentFigurePresenter.ModelID);
                // The modifier check is an exact match, so Ctrl alone adds to the selection but
                // Ctrl+Shift does not.
                cmd.AllowMutipleSelect = CanSupportMutipleSelect && (Control.ModifierKeys == Keys.Control);
                CommandManager.Instance.SilentInvokeCommand(cmd);
                CurrentFigurePresenter.UISurface.Cursor = Cursors.SizeAll;
                return;
            }
        }

        protected virtual void OnHandleMouseMove(MouseEventArgs e)
        {
            if (IsSelected && e.Button == MouseButtons.Left)
            {
                Point pt = e.Location;
                int dx = Math.Abs(pt.X - m_firstPt.X);
                int dy = Math.Abs(pt.Y - m_firstPt.Y);
                // A drag starts once movement exceeds the tolerance on either axis. With a
                // tolerance of 3, a press at (10,10) moving to (14,11) gives dx 4 and starts a
                // drag, while a move to (13,12) does not.
                if (dx > DragDropTolerantValue.Value || dy > DragDropTolerantValue.Value)
                {
                    ActiveActionType = CanvasActionType.DragDrop;
                    CanvasViewContext.Instance.SetActiveFigurePresenter(CurrentFigurePresenter);
                    // The shared action type holds DragDrop only for the duration of this call and
                    // is returned to NonAction afterwards.
                    ExecuteCanvasAction(ActiveActionType);
                    ActiveActionType = CanvasActionType.NonAction;
                }
            }
        }

        protected virtual void OnHandleMouseLeave(EventArgs e)
        {
            // Leaving the figure clears any pending action, including a resize mode picked up on
            // the parent.
            ActiveActionType = CanvasActionType.NonAction;
        }

        protected virtual void OnHandleMouseEnter(EventArgs e)
        {
            if (IsSelected)
            {
                CurrentFigurePresenter.UISurface.Cursor = Cursors.SizeAll;
            }
            else
            {
                Control designComponent = CurrentFigurePresenter.UISurface;
                if (designComponent.Cursor != Cursors.Default)
                {
                    designComponent.Cursor = Cursors.Default;
                }
            }
        }

        #endregion
        #region Parent Handler
        protected virtual void OnHandleParentMouseDown(MouseEventArgs e)
        {
            // A left press on the parent runs the resize mode chosen by OnHandleParentMouseMove,
            // but only for the active selected figure, and then clears it.
            if (e.Button == MouseButtons.Left && ActiveActionType != CanvasActionType.NonAction && IsActiveSelected)
            {
                CanvasViewContext.Instance.SetActiveFigurePresenter(CurrentFigurePresenter);
                CanvasViewContext.Instance.ExecuteCanvasAction(ActiveActionType);
                ActiveActionType = CanvasActionType.NonAction;
            }
            return;
        }

        protected virtual void OnHandleParentMouseMove(MouseEventArgs e)
        {
            // Only hovering with no button pressed over the active figure picks a resize mode. The
            // mode is cleared first, so a point that matches no zone leaves NonAction.
            if (e.Button == MouseButtons.None && IsActiveSelected)
            {
                ActiveActionType = CanvasActionType.NonAction;
                Control designComponent = CurrentFigurePresenter.UISurface;
                //must in the four corner range
                int size = 4;
                // Mouse and control coordinates are both in the parent's space. A point more than
                // 4 pixels outside any edge is out of range and restores the default cursor.
                if (designComponent.Left - e.X > size || e.X - designComponent.Right > size || designComponent.Top - e.Y > size || e.Y - designComponent.Bottom > size)
                {
                    ActiveActionType = CanvasActionType.NonAction;
                    if (designComponent.Parent.Cursor != Cursors.Default)
                    {
                        designComponent.Parent.Cursor = Cursors.Default;
                    }
                    return;
                }
                // Corners are tested before edges, each within a window of plus or minus 4 pixels
                // around the corner point. With Left 10 and Top 20, a point at (12,17) gives
                // Left-X = -2 and Top-Y = 3, so top-left resize is chosen.
                if (designComponent.Left - e.X >= -size && designComponent.Left - e.X <= size && designComponent.Top - e.Y >= -size && designComponent.Top - e.Y <= size)
                {
                    ActiveActionType = CanvasActionType.ResizeLeftTop;
                    designComponent.Parent.Cursor = Cursors.SizeNWSE;
                    return;
                }
                if (e.X - designComponent.Right >= -size && e.X - designComponent.Right <= size && designComponent.Top - e.Y >= -size && designComponent.Top - e.Y <= size)
                {
                    ActiveActionType = CanvasActionType.ResizeRightTop;
                    designComponent.Parent.Cursor = Cursors.SizeNESW;
                    return;
                }
                if (designComponent.Left - e.X >= -size && designComponent.Left - e.X <= size && e.Y - designComponent.Bottom >= -size && e.Y - designComponent.Bottom <= size)
                {
                    ActiveActionType = CanvasActionType.ResizeLeftBottom;
                    designComponent.Parent.Cursor = Cursors.SizeNESW;
                    return;
                }
                if (e.X - designComponent.Right >= -size && e.X - designComponent.Right <= size && e.Y - designComponent.Bottom >= -size && e.Y - designComponent.Bottom <= size)
                {
                    ActiveActionType = CanvasActionType.ResizeRightBottom;
                    designComponent.Parent.Cursor = Cursors.SizeNWSE;
                    return;
                }
                // Edge zones run from the edge outward by up to 4 pixels and leave out the 4
                // pixels nearest each corner, so they never overlap the corner windows. Points
                // just inside an edge match no zone and keep NonAction with the last cursor.
                if (designComponent.Left - e.X >= 0 && designComponent.Left - e.X <= size && e.Y - designComponent.Top > size && designComponent.Bottom - e.Y > size)
                {
                    ActiveActionType = CanvasActionType.ResizeLeft;
                    designComponent.Parent.Cursor = Cursors.SizeWE;
                    return;
                }
                if (e.X - designComponent.Left > size && designComponent.Right - e.X > size && designComponent.Top - e.Y >= 0 && designComponent.Top - e.Y <= size)
                {
                    ActiveActionType = CanvasActionType.ResizeTop;
                    designComponent.Parent.Cursor = Cursors.SizeNS;
                    return;
                }
                if (e.X - designComponent.Right >= 0 && e.X - designComponent.Right <= size && e.Y - designComponent.Top > size && designComponent.Bottom - e.Y > size)
                {
                    ActiveActionType = CanvasActionType.ResizeRight;
                    designComponent.Parent.Cursor = Cursors.SizeWE;
                    return;
                }
                if (e.X - designComponent.Left > size && designComponent.Right - e.X > size && e.Y - designComponent.Bottom >= 0 && e.Y - designComponent.Bottom <= size)
                {
                    ActiveActionType = CanvasActionType.ResizeBottom;
                    designComponent.Parent.Cursor = Cursors.SizeNS;
                    return;
                }
            }
        }
        #endregion
        #region Override Method
        public override void HandleBeforeSelected()
        {
            base.HandleBeforeSelected();
            // Bringing the control to the front keeps a selected figure above overlapping
            // siblings; the parent repaint redraws the frames.
            CurrentFigurePresenter.UISurface.BringToFront();
            if (m_parent != null)
            {
                m_parent.Invalidate();
            }
        }

        public override void UpdateUI()
        {
            base.UpdateUI();
            // The parent is repainted too, because the frame drawn by m_parent_Paint lies on it.
            if (CurrentFigurePresenter.UISurface.Parent != null)
            {
                CurrentFigurePresenter.UISurface.Parent.Invalidate();
            }
        }
        #endregion
        #region Interface
        /// <summary>
        /// Init must be called with the hosting parent before parent-side resizing and frame
        /// drawing work. A null argument keeps any earlier parent and only repaints it. Calling
        /// Init twice with the same parent subscribes the handlers twice.
        /// </summary>
        public void Init(Control designComponentParent)
        {
            if (designComponentParent != null)
            {
                m_parent = designComponentParent;

                m_parent.Paint += new PaintEventHandler(m_parent_Paint);
                m_parent.MouseMove += new MouseEventHandler(m_parent_MouseMove);
                m_parent.MouseDown += new MouseEventHandler(m_parent_MouseDown);
                m_parent.MouseLeave += new EventHandler(m_parent_MouseLeave);
            }

            if (m_parent != null)
            {
                m_parent.Invalidate();
            }
        }

        void m_parent_MouseLeave(object sender, EventArgs e)
        {
            // Uses the surface's current Parent, which matches m_parent only while the figure has
            // not been reparented.
            CurrentFigurePresenter.UISurface.Parent.Cursor = Cursors.Default;
        }



        void m_parent_MouseDown(object sender, MouseEventArgs e)
        {
            // Parent events are handled only while this figure is selected, so unselected figures
            // ignore presses and hovering near their edges.
            if (IsSelected)
            {
                OnHandleParentMouseDown(e);
            }
        }

        void m_parent_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsSelected)
            {
                OnHandleParentMouseMove(e);
            }
        }

        void m_parent_Paint(object sender, PaintEventArgs e)
        {
            OnDrawDesignBorder(e.Graphics);
        }
        #endregion

        public override bool Contains(Rectangle selectionBound)
        {
            Control designCompoent = CurrentFigurePresenter.UISurface;

            // ClientRectangle is in the control's own coordinates while Bounds is in the parent's,
            // so the client rectangle is moved to the parent's coordinates before testing.
            Rectangle clientBounds = designCompoent.ClientRectangle;
            clientBounds.Offset(designCompoent.Location);
            bool isInner = clientBounds.Contains(selectionBound);//只要能部分相交判定为“包含”;

            // A selection rectangle lying wholly inside the client area does not count; otherwise
            // any overlap with Bounds does. For bounds (10,10,100,50), the rectangle (0,0,20,20)
            // overlaps and counts, while (20,20,5,5) lies inside and does not.
            if (isInner == false)
            {
                return designCompoent.Bounds.IntersectsWith(selectionBound);
            }

            return false;
            
        }
        public override void AttachToCanvas(CanvasViewPresenterFacade canvasViewPresenterFacade)
        {
            // Window-based figures go through the facade's control-element path. Detaching also
            // takes the control off the control figure panel.
            canvasViewPresenterFacade.AddControlElement(CurrentFigurePresenter);
        }

        public override void DettachFromCanvas(CanvasViewPresenterFacade canvasViewPresenterFacade)
        {
            canvasViewPresenterFacade.RemoveControlElement(CurrentFigurePresenter);
        }

        #region Data Member


        private static CanvasActionType m_activeActionType;
        /// <summary>
        /// The last left-press point on the figure, in the figure's own client coordinates, used as
        /// the drag origin.
        /// </summary>
        protected Point m_firstPt;
        private Control m_parent;

        #endregion
    }
    /// <summary>
    /// A container figure. Pressing selects it but keeps the default cursor, and dragging inside it
    /// starts a multiple selection scoped to this container.
    /// </summary>
    public class CompositeFigureDesignTimeBehavior : WindowUIDesignTimeBehavior
    {
        #region Constructor
        public CompositeFigureDesignTimeBehavior(ICanvasFigurePresenter currentFigurePresenter)
            : base(currentFigurePresenter)
        {
        }
        #endregion

        protected override void OnHandleMouseDown(MouseEventArgs e)
        {
            base.OnHandleMouseDown(e);
            if (CurrentFigurePresenter.UISurface.Cursor != Cursors.Default)
            {
                CurrentFigurePresenter.UISurface.Cursor = Cursors.Default;
            }
        }


        protected override void OnHandleMouseMove(MouseEventArgs e)
        {
            // With no button pressed the cursor is reset to default, overriding the move cursor
            // that OnHandleMouseEnter sets for a selected figure.
            if (e.Button == MouseButtons.None)
            {
                if (CurrentFigurePresenter.UISurface.Cursor != Cursors.Default)
                {
                    CurrentFigurePresenter.UISurface.Cursor = Cursors.Default;
                    return;
                }

            }
            else if (IsSelected && e.Button == MouseButtons.Left)
            {
                Point pt = e.Location;
                int dx = Math.Abs(pt.X - m_firstPt.X);
                int dy = Math.Abs(pt.Y - m_firstPt.Y);
                if (dx > DragDropTolerantValue.Value || dy > DragDropTolerantValue.Value)
                {

                    ActiveActionType = CanvasActionType.MultipleSelection;
                    // This presenter is both the active container and the active figure. The 'as'
                    // cast gives a null container when the presenter is not composite.
                    CanvasViewContext.Instance.SetActiveFigurePresenterContainer(CurrentFigurePresenter as ICanvasCompositeFigurePresenter);
                    CanvasViewContext.Instance.SetActiveFigurePresenter(CurrentFigurePresenter);
                    ExecuteCanvasAction(ActiveActionType);
                    ActiveActionType = CanvasActionType.NonAction;

                    if (CurrentFigurePresenter.UISurface.Cursor != Cursors.Default)
                    {
                        CurrentFigurePresenter.UISurface.Cursor = Cursors.Default;
                    }
                }
            }
        }
    }
}
