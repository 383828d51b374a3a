/*
 * Provides a flat-bordered rich text box that replaces the native scroll bar with a custom
 * vertical scroll bar placed at its right edge in the parent's coordinates. InitLayout creates and
 * positions the bar outside design mode, and OnSizeChanged repositions it and reshapes the control
 * region. OnContentsResized shows the bar and sets EnableVScroll once the content is taller than
 * m_scrollPageSize, and hides it again when the content fits. Scrolls that come from the custom
 * bar set m_bIsScrollInternal so the next OnVScroll does not readjust the bar. WndProc draws the
 * border after each native paint, and the focus, mouse and key handlers invalidate m_ContentRect
 * so the surface repaints.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using B1CustomControl.Resources;
using System.Drawing.Drawing2D;
using B1CustomControl.Drawing;
using System.Drawing.Design;
using B1CustomControl.Design;

namespace B1CustomControl

{
    [ToolboxBitmap(typeof(B1RichEditText), "Icons.B1RichEditText.bmp")]
    public class B1RichEditText : RichTextBox
    {
        #region initalizer
        /// <summary>
        ///  Default constructor
        /// </summary>
        public B1RichEditText()
        {
            // This assigns the hiding property below, whose setter forces the base border to None
            // whatever value is given.
            BorderStyle = BorderStyle.None;
            BackColor = B1ColorStyle.EditBackColor;
            Font = B1FontStyle.B1EditFont;
            // This is written to base directly, because the hiding ScrollBars setter would turn
            // the native scroll bars off.
            base.ScrollBars = RichTextBoxScrollBars.Vertical;   
            // This is the starting threshold for showing the custom bar. AdjustScrollBar replaces
            // it with the bar's PageSize once that is nonzero.
            m_scrollPageSize = Height;
        }

        /// <summary>
        /// Hide borderstyle of base control
        /// </summary>
        public  new BorderStyle BorderStyle
        {
            // The setter ignores its value and keeps the base border at None, and the visible
            // border is drawn in WndProc. The getter reports FixedSingle.
            get { return BorderStyle.FixedSingle; }
            set { base.BorderStyle = BorderStyle.None; }
        }

        /// <summary>
        /// Hide scrodllbars of base control
        /// </summary>
        public  new RichTextBoxScrollBars ScrollBars
        {
            get { return RichTextBoxScrollBars.Both; }
            // Any assignment ignores the value and switches the native scroll bars off, undoing
            // the Vertical setting made in the constructor.
            set { base.ScrollBars = RichTextBoxScrollBars.None; }
        }
        #endregion

        #region internal properties and members



        internal bool IsDisplayVScrollBar
        {
            get
            {
                // This estimates the content height as line count times line height. For example,
                // 10 lines at 15 px gives 150, which exceeds a height of 120, so the result is
                // true.
                int currentHeight=Lines.Length*FontHeight;
                return currentHeight > Height;
            }
        }

        internal B1VScrollBar VScrollBar
        {
            get { return m_VScrollBar; }

        }
        /// <summary>
        /// This is true while the custom bar is shown. OnContentsResized toggles it, and OnVScroll
        /// only readjusts the bar while it is set.
        /// </summary>
        internal bool EnableVScroll
        {
            get { return m_bEnableVScroll; }
            set { m_bEnableVScroll = value; }
        }

        #endregion

        #region Private routines

        /// <summary>
        /// The bar is created only on the first call. SmallChange is one line of FontHeight and
        /// LargeChange is seven lines, so a 13 px font gives 91. The bar starts hidden, and every
        /// call then resyncs through AdjustScrollBar.
        /// </summary>
        private void SetupVScrollBar()
        {
            if (m_VScrollBar == null)
            {
                m_VScrollBar = new B1RichEditVScrollBar(this);
                m_VScrollBar.Scroll += new ScrollEventHandler(m_VScrollBar_Scroll);
                m_VScrollBar.SmallChange = FontHeight;
                m_VScrollBar.LargeChange = m_VScrollBar.SmallChange * 7;
                m_VScrollBar.Visible=false;
                
            }
            AdjustScrollBar();

        }
        /// <summary>
        /// Requires m_VScrollBar to exist. After AutoScrollPos, the bar's PageSize becomes the
        /// height threshold that OnContentsResized compares content against. A zero PageSize keeps
        /// the previous threshold.
        /// </summary>
        private void AdjustScrollBar()
        {
            m_VScrollBar.AutoScrollPos();
            if (m_VScrollBar.PageSize != 0)
            {
                m_scrollPageSize = m_VScrollBar.PageSize;
            }
        }

        #endregion

        /// <summary>Fires during vertical scrolling.</summary>
        public event EventHandler VScroll
        {
            add { m_VScrollHandler += value; }
            remove { m_VScrollHandler -= value; }
        }

        private void m_VScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            // This marks the scroll as started by the bar, so the OnVScroll it causes skips
            // AdjustScrollBar. The ScrollEventArgs are forwarded to VScroll subscribers with this
            // control as sender.
            m_bIsScrollInternal = true;
            if (m_VScrollHandler != null)
            {
                m_VScrollHandler(this, e);
            }
        }

        /// <summary>
        /// Set scrollbar position and size
        /// When vertical scrollbar thumb is draged and resize This edit control
        /// then call this routine
        /// </summary>
        private void SetScrollBarPosition()
        {
            // Does nothing until SetupVScrollBar has run. RightMargin reserves a strip of
            // VScrollbarW for the bar. For example, Width 200 and a bar width of 16 give a margin
            // of 184, and the bar is placed at Left + 184.
            if (m_VScrollBar != null)
            {
                RightMargin = Width - B1CommonScrollUtility.VScrollbarW;
                m_VScrollBar.Size = new Size(B1CommonScrollUtility.VScrollbarW, Height);
                m_VScrollBar.Location = new Point((Left + RightMargin), Top);
            }
        }

        protected override void OnVScroll(EventArgs e)
        {

            base.OnVScroll(e);
            Invalidate(m_ContentRect);
            if (EnableVScroll)
            {
                // The bar is only resynced when the scroll did not come from the bar itself, for
                // example from the keyboard, the wheel or caret movement.
                if (m_bIsScrollInternal == false)
                {
                    AdjustScrollBar();
                }
            }
            // The flag is cleared every time, so it covers just one OnVScroll.
            m_bIsScrollInternal = false;


        }

        protected override void InitLayout()
        {
            base.InitLayout();

            // In design mode no bar is created, so m_VScrollBar stays null and the bar code in
            // SetScrollBarPosition and OnContentsResized is skipped.
            if (!DesignMode)
            {
                SetupVScrollBar();
                SetScrollBarPosition();
            }
            // OnSizeChanged waits for this flag, so size changes made during construction happen
            // before the bar exists and are ignored.
            m_isAfterInitLayout = true;
        }
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (m_isAfterInitLayout)
            {
                // The repaint target is inset one pixel from the top-left, and the region clips
                // the control to a rounded rectangle of its current size.
                m_ContentRect = new Rectangle(1, 1, Width - 1, Height - 1);
                SetScrollBarPosition();
                Region = RegionShaper.BuildEditRoundRectRegion(1.0f, Size);
            }

        }

        protected override void OnTextChanged(EventArgs e)
        {
            Invalidate(m_ContentRect);
          
            base.OnTextChanged(e);
        }
        #region drawing
        protected override void WndProc(ref Message m)
        {

            base.WndProc(ref m);
            // After the base control has painted the text for WM_PAINT, the border is drawn over
            // it with a Graphics taken from the window handle. OnPaintBorder then lets subclasses
            // add more.
            if (m.Msg == 0x000F/*WM_PAINT*/)
            {
                Graphics graphics = Graphics.FromHwnd(m.HWnd);
                // draw a border around the client area
                graphics.DrawRectangle(B1PenStyle.EditBorderPen, 0, 0, Width - 1, Height - 1);
                OnPaintBorder(graphics);
                graphics.Dispose();
            }

        }
        protected virtual void OnPaintBorder(Graphics graphics)
        {
        }
        protected override void OnEnter(EventArgs e)
        {
            // The back color switches to the focused style on entry and back to the normal style
            // on leave.
            BackColor = B1ColorStyle.FocusedEditBackColor;
            Invalidate(m_ContentRect);
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            Invalidate(m_ContentRect);
            BackColor = B1ColorStyle.EditBackColor;
            base.OnLeave(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // The control repaints during a mouse drag only, while the button set in OnMouseDown
            // is held.
            if (pressed)
            {
                Invalidate(m_ContentRect);

            }
            base.OnMouseMove(e);

        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            pressed = true;
            Invalidate(m_ContentRect);
            base.OnMouseDown(e);

        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            pressed = false;
            Invalidate(m_ContentRect);
            base.OnMouseUp(e);
        }
        #endregion

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            Invalidate(m_ContentRect);
           
           
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            Invalidate(m_ContentRect);
          
        }

        protected override void OnContentsResized(ContentsResizedEventArgs e)
        {
            base.OnContentsResized(e);
            // While the bar is hidden, content taller than the page size makes it sync, appear
            // above sibling controls and set EnableVScroll. For example, with a page of 120 and
            // new content of 150, the bar is shown.
            if (EnableVScroll == false && m_VScrollBar != null)
            {
                Rectangle oRect= e.NewRectangle;
                if (oRect.Height > m_scrollPageSize)
                {
                    AdjustScrollBar();
                    m_VScrollBar.Visible = true;
                    m_VScrollBar.BringToFront();
                    EnableVScroll = true;
                }
            }
           
            if (EnableVScroll )
            {
                  // Once content fits the page again, for example 100 against 120, the bar is
                  // hidden. Otherwise it is resynced, which also runs right after the block above
                  // has just enabled it.
                  if (e.NewRectangle.Height <= m_scrollPageSize)
                {
                    m_VScrollBar.Visible = false;
                    EnableVScroll = false;
                     
                }
                else
                  {
                      AdjustScrollBar();
                  }
            }
        }
       

        /// <summary>
        /// This is the backing store for the VScroll event accessors.
        /// </summary>
        private event EventHandler m_VScrollHandler;
        B1VScrollBar m_VScrollBar;
        private bool pressed = false;

        private  bool m_bEnableVScroll = false;
        private int m_scrollPageSize;
        private bool m_bIsScrollInternal = false;
        private Rectangle m_ContentRect;
        private bool m_isAfterInitLayout=false;

    }

}
