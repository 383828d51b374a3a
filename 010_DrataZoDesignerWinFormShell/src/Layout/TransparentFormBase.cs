/*
 * Provides borderless overlay forms that run a mouse-driven drag over a target area. DoDragAndDrop
 * sizes the overlay, makes it topmost and sends it a synthetic left-button-down, so the normal
 * mouse handlers start the drag. Mouse down, move and up set the shared drag point and down flag
 * and call begin, during and end hooks. While the button is down, painting goes to a
 * DragOverRender. CommonDragDropLayer routes those hooks and the painting to an IDragableItem.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using MS.WinAPI;
namespace DrataZo.Designer.WinFormShell.Layout
{
    abstract class TransparentFormBase : Form
    {
        private const uint WM_LBUTTONDOWN = 0x0201;
        /// <summary>
        /// Form whose screen area the overlay covers; when it is set, the overlay closes together
        /// with it.
        /// </summary>
        protected Form m_destForm;
        private static readonly Color DefautBKColor = Color.FromArgb(240,240,240);
        protected bool m_isDown;
        protected Point m_currentPt;
        protected DragOverRender m_DragOverRender;
        /// <summary>
        /// Opacity applied only while a drag is in progress; OnMouseUp puts the form back to full
        /// opacity.
        /// </summary>
        protected double m_opacity;

        protected TransparentFormBase()
            : this(0.3f)
        { }

        /// <summary>
        /// With true, pixels in the current BackColor are drawn fully transparent; with false, the
        /// fixed default colour is used as the transparency key.
        /// </summary>
        public void MakeTransparent(bool flag)
        {
            if (flag)
                this.TransparencyKey = this.BackColor;
            else
                this.TransparencyKey = TransparentFormBase.DefautBKColor;
        }

        /// <summary>
        /// Lets the overlay be shown without taking activation away from the window underneath.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// Sets up a hidden, chrome-free, zero-size form; the opacity is only stored here and is
        /// first applied when a drag begins.
        /// </summary>
        protected TransparentFormBase(double defaultOpacity)
        {
            this.BackColor = TransparentFormBase.DefautBKColor;           
            this.ShowInTaskbar = false;
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.None;
            m_opacity = defaultOpacity;
            this.Size = Size.Empty;
        }

        protected TransparentFormBase(Form destForm, double defaultOpacity)
        {
            this.BackColor = TransparentFormBase.DefautBKColor;
            this.ShowInTaskbar = false;
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.None;
            m_destForm = destForm;
            if (m_destForm != null)
            {
                // The overlay closes when the target form closes.
                m_destForm.FormClosed += new FormClosedEventHandler(m_destForm_FormClosed);
            }
            m_opacity = 0.3f;
            this.Size = Size.Empty;
        }

        protected TransparentFormBase(Form destForm)
            : this(destForm, 0.3f)
        { }

        /// <summary>
        /// Changes take effect at the next mouse down, where they are copied into Opacity.
        /// </summary>
        public double OpacityValue
        {
            get
            {
                return m_opacity;
            }
            set
            {
                m_opacity = value;
            }
        }
        /// <summary>
        /// The overlay covers the target form, or its MDI parent's desktop bounds for an MDI
        /// container that has one. A posted left-button-down makes the overlay's own mouse handling start the
        /// drag.
        /// </summary>
        public void DoDragAndDrop()
        {
            if (m_destForm != null)
            {
                if (m_destForm.IsMdiContainer && m_destForm.MdiParent != null)
                {
                    if (this.Bounds != m_destForm.MdiParent.DesktopBounds)
                        this.Bounds = m_destForm.MdiParent.DesktopBounds;
                }
                else
                {
                    if (this.Bounds != m_destForm.DesktopBounds)
                        this.Bounds = m_destForm.DesktopBounds;
                }
                this.TopMost = true;
                // The posted message is handled later by the message loop and reaches OnMouseDown
                // as an ordinary button press.
                WinSysAPI.PostMessage(this.Handle, WM_LBUTTONDOWN, System.IntPtr.Zero, System.IntPtr.Zero);
            }
        }

        /// <summary>
        /// Covers the given rectangle and starts the drag; with isSync the synthetic button-down is
        /// handled before this call returns, otherwise it is queued.
        /// </summary>
        public void DoDragAndDrop(ref Rectangle bound,bool isSync)
        {
            if (this.Bounds != bound)
                this.Bounds = bound;
            this.TopMost = true;
            if(isSync)
                WinSysAPI.SendMessage(this.Handle, WM_LBUTTONDOWN, System.IntPtr.Zero, System.IntPtr.Zero);
            else
                WinSysAPI.PostMessage(this.Handle, WM_LBUTTONDOWN, System.IntPtr.Zero, System.IntPtr.Zero);
        }
        /// <summary>
        /// Defaults to the synchronous form, so the drag has already begun when this returns.
        /// </summary>
        public void DoDragAndDrop(ref Rectangle bound)
        {
            this.DoDragAndDrop(ref bound, true);
        }
        void m_destForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Close();
        }
        protected virtual void OnBeginDragDrop()
        { }
        protected virtual void OnDragingAndDroping()
        {
        }
        protected virtual void OnEndDragDrop()
        {
        }
        
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // The cursor position is read directly rather than from e, since the synthetic
            // button-down carries no real coordinates.
            m_currentPt = this.PointToClient(Control.MousePosition);
            this.Invalidate();
            m_isDown = true;
            this.Opacity = m_opacity;
            if (!this.DoubleBuffered)
                this.DoubleBuffered = true;
            this.OnBeginDragDrop();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Drag feedback is drawn only between mouse down and mouse up.
            if (m_isDown && m_DragOverRender != null)
            {
                m_DragOverRender.OnDraw(e.Graphics,m_currentPt);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Moves are ignored until a button-down has started a drag; the hook runs before the
            // repaint so any change it makes to m_currentPt is what gets drawn.
            if (m_isDown)
            {
                m_currentPt = e.Location;
                this.OnDragingAndDroping();
                this.Invalidate();
            }
        }
        /// <summary>
        /// Ends the drag at the release point, then resets the down flag, topmost state and opacity
        /// and gives focus back to the owner form, if there is one.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            m_currentPt = e.Location;
            this.OnEndDragDrop();
            this.Invalidate();
            m_isDown = false;
            this.TopMost = false;
            this.Opacity = 1;
            if (this.Owner != null)
                this.Owner.Focus();
        }
    }

    /// <summary>
    /// Paints drag feedback at the current point; the base version draws nothing, and the item can
    /// only be set, not read.
    /// </summary>
    public abstract class DragOverRender
    {
        protected DrataZo.Interface.IDragableItem m_DragableItem;
        internal virtual void OnDraw(Graphics graphics,Point point)
        { }
        internal virtual DrataZo.Interface.IDragableItem DragableItem
        {
            set
            {
                m_DragableItem = value;
            }
        }
    }

    /// <summary>
    /// Has the dragged item draw its own feedback; when no item is set, nothing is drawn.
    /// </summary>
    class CommonDragOverRender : DragOverRender
    {
        internal override void OnDraw(Graphics graphics,Point point)
        {
            if (m_DragableItem != null)
                m_DragableItem.OnDragOverDraw(graphics,point);
        }
    }


    class CommonDragDropLayer : TransparentFormBase
    {
        private DrataZo.Interface.IDragableItem m_dragableItem;

        public CommonDragDropLayer(double defaultOpacity)
            : base(defaultOpacity)
        {
        }

        public CommonDragDropLayer() : base() { }
        /// <summary>
        /// The renderer is created once and then reused, but the item is assigned again at every
        /// drag so the feedback follows the current DragableItem.
        /// </summary>
        protected override void OnBeginDragDrop()
        {
            if (m_DragOverRender == null)
                m_DragOverRender = new CommonDragOverRender();
            m_DragOverRender.DragableItem = m_dragableItem;
            if (m_dragableItem != null)
                m_dragableItem.OnBeginDrag(LayoutRegionManager.Instance.DragDropData);
        }

        protected override void OnEndDragDrop()
        {
            if (m_dragableItem != null)
                m_dragableItem.OnDroped(m_currentPt);
        }


        protected override void OnDragingAndDroping()
        {
            if (m_dragableItem != null)
                m_dragableItem.OnDraging(ref m_currentPt);
        }

        public DrataZo.Interface.IDragableItem DragableItem
        {
            get { return m_dragableItem; }
            set { m_dragableItem = value; }
        }
    }

    public abstract class DragDropTolerantValue
    {
        public readonly static int Value = 3;
    }
}
