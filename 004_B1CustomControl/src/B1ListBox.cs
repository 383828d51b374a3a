/*
 * An owner-drawn list box paired with a separate custom vertical scroll bar, kept in step with it.
 * InitLayout creates the bar outside design mode and places it at the list's right edge, and later
 * size changes move it again. Native WM_VSCROLL messages and mouse-wheel turns ask the bar to
 * follow the list. A Scroll event from the bar sets a flag so that the next WM_VSCROLL skips that
 * sync once, and the event is forwarded through VScroll. Items are drawn at a fixed 13-pixel
 * height with shared style brushes, and a left-button release hides the list.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace B1CustomControl
{
    internal class B1ListBox : ListBox
    {
        /// <summary>
        /// Windows message id for a vertical scroll notification.
        /// </summary>
        private const int WM_VSCROLL = 0x0115;

        /// <summary>
        /// OwnerDrawVariable sends item sizing through OnMeasureItem and painting through
        /// OnDrawItem below.
        /// </summary>
        internal B1ListBox()
        {
           this.BorderStyle = BorderStyle.FixedSingle;
           this.BackColor = Color.White;
           this.Font = Resources.B1FontStyle.B1EditFont;
           DoubleBuffered = true;
           this.DrawMode = DrawMode.OwnerDrawVariable;
           this.ScrollAlwaysVisible = false;
        }

        /// <summary>
        /// Hides the base Visible so that showing or hiding the list also shows or hides its bar,
        /// but only while vertical scrolling is enabled. Calls made through a Control-typed
        /// reference reach the base property and skip this.
        /// </summary>
        [Localizable(true)]
        public new bool Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;
                if (this.m_VScrollBar != null && this.m_bEnableVScroll)
                {
                    this.m_VScrollBar.Visible = value;
                }
            }
        }

        /// <summary>
        /// The list comes forward first and the bar after it, so the bar ends up above the list.
        /// </summary>
        new public void BringToFront()
        {
            base.BringToFront();
            if (this.m_bEnableVScroll)
            {
                this.m_VScrollBar.BringToFront();
            }
        }

        /// <summary>
        /// Gates every use of the bar: visibility sync, BringToFront and position sync after native
        /// scrolling.
        /// </summary>
        private bool m_bEnableVScroll;

        internal bool EnableVScroll
        {
            get
            {
                return this.m_bEnableVScroll;
            }
            
            set
            {
                this.m_bEnableVScroll = value;
            }
        }

        /// <summary>
        /// Created once in SetupVScrollBar. It stays null in design mode, because InitLayout skips
        /// the setup there.
        /// </summary>
        private B1VScrollBar m_VScrollBar;

        internal B1VScrollBar VScrollBar
        {
            get
            {
                return this.m_VScrollBar;
            }
        }

        /// <summary>
        /// The base handles the message first, so the list's own scroll position has already
        /// changed when the bar is asked to follow it.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_VSCROLL)
            {
                if (EnableVScroll && !m_bIsScrollInternal)
                {
                    this.m_VScrollBar.AutoScrollPos();
                }
                // Cleared on every WM_VSCROLL, so one Scroll event from the bar suppresses the
                // sync only once.
                m_bIsScrollInternal = false;
            }
            
        }
        /// <summary>
        /// True from a Scroll event raised by the bar until the next WM_VSCROLL.
        /// </summary>
        private bool m_bIsScrollInternal;

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            base.OnMeasureItem(e);
            // Every item gets the same 13-pixel height, whatever its text or the font.
            e.ItemHeight = 13;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);

            // Make sure the item is valid
            if (e.Index >= 0 && e.Index < this.Items.Count)
            {
                // Fill the item background
                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                {
                    // The fill starts 1 pixel to the right of the item bounds. Selected items use
                    // the button background brush and the others use the edit background brush.
                    Rectangle tempRect = new Rectangle(e.Bounds.Location.X + 1, e.Bounds.Location.Y, e.Bounds.Width, e.Bounds.Height);
                    e.Graphics.FillRectangle(Resources.B1BrushStyle.ButtonBackGroundBrush, tempRect);
                }
                else
                {
                    Rectangle tempRect = new Rectangle(e.Bounds.Location.X + 1, e.Bounds.Location.Y, e.Bounds.Width, e.Bounds.Height);
                    e.Graphics.FillRectangle(Resources.B1BrushStyle.EditBackGroundBrush, tempRect);
                }

                // Draw the text
                String sText = this.Items[e.Index].ToString();
                
                // The text is drawn at a point 1 pixel below the item top, with no layout
                // rectangle, so it is not trimmed to the item width.
                e.Graphics.DrawString(sText, e.Font, Resources.B1BrushStyle.FontBrush, e.Bounds.Left, e.Bounds.Top + 1);
            }
        }

        /// <summary>
        /// The wheel scrolls the list natively, so the bar is resynced afterwards and the whole
        /// list is repainted.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (EnableVScroll)
            {
                this.m_VScrollBar.AutoScrollPos();
            }
            this.Invalidate();
            
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Goes through the Visible override above, so the bar is hidden too. This runs
                // before base.OnMouseUp, so MouseUp handlers already see the list hidden.
                this.Visible = false;
            }
            base.OnMouseUp(e);
           
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // Hovering gives the list focus, so it receives wheel messages without a click.
            this.Select();
        }

        /// <summary>
        /// The bar is set up here rather than in the constructor because AdjustScrollBarPosition
        /// reads the list's Left and Top in its container.
        /// </summary>
        protected override void InitLayout()
        {
            base.InitLayout();
            if (!this.DesignMode)
            {
                SetupVScrollBar();
                AdjustScrollBarPosition();
            }
            // OnSizeChanged repositions the bar only after this flag is set.
            this.m_isAfterInitlayout = true;
        }

        private bool m_isAfterInitlayout;

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (this.m_isAfterInitlayout)
            {
                this.AdjustScrollBarPosition();
            }
            
        }

        /// <summary>
        /// The bar is created and subscribed only on the first call, so repeated calls never add a
        /// second Scroll handler. Each call still shows the bar and enables scrolling.
        /// </summary>
        private void SetupVScrollBar()
        {
            if (this.m_VScrollBar == null)
            {
                this.m_VScrollBar = new B1ListBoxVScrollBar(this);
                this.m_VScrollBar.Scroll += new ScrollEventHandler(m_VScrollBar_Scroll);
                this.m_VScrollBar.SmallChange = 1;
                this.m_VScrollBar.LargeChange = 5;
            }
            this.m_VScrollBar.Visible = true;
            this.EnableVScroll = true;
        }

        private void m_VScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            // Set before forwarding, so the WM_VSCROLL that follows is not synced back to the bar.
            this.m_bIsScrollInternal = true;
            if (this.vScroll != null)
            {
                this.vScroll(this, e);
            }
            
        }

        private EventHandler vScroll;

        /// <summary>
        /// Handlers are added and removed with a compare-and-swap loop. If another thread changed
        /// the delegate between the read and the swap, CompareExchange returns the newer value and
        /// the loop retries with it, so no subscription is lost.
        /// </summary>
        public event EventHandler VScroll
        {
            add
            {
                EventHandler prevHandler = this.vScroll;
                EventHandler assumedValue;
                do
                {
                    assumedValue = prevHandler;
                    EventHandler newHandler = (EventHandler)Delegate.Combine(assumedValue, value);
                    prevHandler = System.Threading.Interlocked.CompareExchange(ref vScroll, newHandler, assumedValue);
                }
                while (prevHandler != assumedValue);
            }
            remove
            {
                EventHandler prevHandler = this.vScroll;
                EventHandler assumedValue;
                do
                {
                    assumedValue = prevHandler;
                    EventHandler newHandler = (EventHandler)Delegate.Remove(assumedValue, value);
                    prevHandler = System.Threading.Interlocked.CompareExchange(ref vScroll, newHandler, assumedValue);
                }
                while (prevHandler != assumedValue);
            }

        }

        private void AdjustScrollBarPosition()
        {
            // The bar is as tall as the list and its top is aligned with the list's Top. With a
            // list width of 200 and a bar width w, the bar's left edge is at Left + 198 - w.
            m_VScrollBar.Size = new Size(B1CommonScrollUtility.VScrollbarW, this.Height);
            m_VScrollBar.Location = new Point(this.Left + this.Width - m_VScrollBar.Width - 2, this.Top);

        }

    }
}
