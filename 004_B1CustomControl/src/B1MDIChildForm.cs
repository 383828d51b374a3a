using System;
using System.Drawing;
using System.Windows.Forms;
using B1CustomControl.Drawing;
using B1CustomControl.Resources;

namespace B1CustomControl
{
    /// <summary>
    /// Represents a custom-drawn child form in an MDI application.
    /// </summary>
    public class B1MDIChildForm : B1FormBase
    {
        #region field define
        /// <summary>
        /// Content extents, widened only as controls are added: left and top only go below 0, right
        /// and bottom only grow. Moving or removing a control does not shrink them.
        /// </summary>
        private int m_leftMost;
        private int m_topMost;
        private int m_rightMost;
        private int m_bottomMost;
        private bool m_isHScrollVisable;
        private bool m_isVScrollVisable;
        private B1VScrollBar m_VScrollBar;
        private B1HScrollBar m_HScrollBar;
        private bool m_autoScroll;
        internal B1TitleBarBase m_titleBar;
        /// <summary>
        /// Running scroll offset. 0 means unscrolled, and it goes negative as content scrolls down
        /// or right, because each scroll step is subtracted.
        /// </summary>
        private int m_currentDrawOrignY;
        private int m_currentDrawOrignX;
        private bool m_bSizeable;
        private FormWindowState m_b1windowState;
        private FormBorderStyle m_b1windowBorderStyle;
        private Rectangle m_latestBounds;
        private VScrollProperties m_vScrollProps;
        private HScrollProperties m_hScrollProps;
        /// <summary>
        /// Area that scrolled controls are clipped to. SetRegion rebuilds it on every resize.
        /// </summary>
        private Rectangle m_ScrollClipRectangle;
        private IScrollFilter m_IScrollFilter;
        /// <summary>
        /// When false, every hit test answers HTNOWHERE and the child controls get disabled.
        /// </summary>
        private bool m_CanTouch;
        #endregion

        #region property define

        /// <summary>Gets the horizontal scroll bar for this control.</summary>
        /// <returns>The <see cref="T:System.Windows.Forms.HScrollProperties"></see> for the control, which contain the settings for the horizontal scroll bar.</returns>
        /// <filterpriority>2</filterpriority>
        public HScrollProperties HorizontalScroll
        {
            get
            {
                return m_hScrollProps;
            }
        }
 
        /// <summary>Gets the vertical scroll bar for this control.</summary>
        /// <returns>The <see cref="T:System.Windows.Forms.VScrollProperties"></see> for the control, which contain the settings for the vertical scroll bar.</returns>
        /// <filterpriority>2</filterpriority>
        public VScrollProperties VerticalScroll
        {
            get
            {
                return m_vScrollProps;
            }
        }

        /// <summary>
        ///  Gets or sets the value that determines the current window state
        /// </summary>
        public FormWindowState WindowState
        {
            get { return m_b1windowState; }
            set
            {
                switch (value)
                {
                    case FormWindowState.Minimized:
                        Minimize();
                        m_b1windowState = value;
                        break;
                    case FormWindowState.Maximized:
                        Maximize();
                        break;
                    default:
                        Restore();
                        break;
                }
            }
        }

        /// <summary>
        /// Gets or sets the border style of the form. Since the border is always FixedSingle
        /// here means whether it can be sized.
        /// </summary>
        public FormBorderStyle FormBorderStyle
        {
            get
            {
                return m_b1windowBorderStyle;
            }

            set
            {
                m_b1windowBorderStyle = value;
                if (m_b1windowBorderStyle == FormBorderStyle.None)
                {
                    m_bSizeable = false;
                }
                else
                {
                    m_bSizeable = true;
                }
            }
        }

        /// <summary>
        /// Whether can AutoScroll
        /// </summary>
        public bool AutoScroll
        {
            get { return m_autoScroll; }
            set { m_autoScroll = value; }
        }

        /// <summary>
        /// Gets and Sets vScrollVisable
        /// </summary>
        protected bool VScroll
        {
            get
            {
                return m_isVScrollVisable;
            }
            set
            {
                m_isVScrollVisable = value;
                if (m_VScrollBar != null)
                {
                    m_VScrollBar.Visible = value;
                }
            }
        }

        /// <summary>
        /// Gets and Sets hScrollVisable
        /// </summary>
        protected bool HScroll
        {
            get
            {
                return m_isHScrollVisable;
            }

            set
            {
                m_isHScrollVisable = value;
                if (m_HScrollBar != null)
                {
                    m_HScrollBar.Visible = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the location to start the AutoScroll.
        /// </summary>
        public Point AutoScrollPosition
        {
            get
            {
                // Only the vertical offset is reported. X is always 0.
                return new Point(0, m_currentDrawOrignY);
            }

            set
            {

                // Vertical takes priority. Horizontal is applied only when the vertical bar is
                // hidden, and nothing happens while AutoScroll is false.
                if ((m_autoScroll) && m_isVScrollVisable)
                {
                    B1ControlScrollUitility.ScrollVertically(this, ref m_ScrollClipRectangle, m_IScrollFilter, m_currentDrawOrignY - value.Y);
                    m_currentDrawOrignY = value.Y;
                }
                else if ((m_autoScroll) && m_isHScrollVisable)
                {
                    B1ControlScrollUitility.ScrollHorizentally(this, ref m_ScrollClipRectangle, m_IScrollFilter, m_currentDrawOrignX - value.X);
                    m_currentDrawOrignX = value.X;
                }
            }
        }

        /// <summary>
        /// Gets or sets whether user can touch the form, if not, the form will not accept any input
        /// </summary>
        public bool CanTouch
        {
            get
            {
                return m_CanTouch;
            }

            set
            {
                m_CanTouch = value;
                // Applies only to controls present now, including the two scroll bars. Controls
                // added later keep their own Enabled value.
                foreach (Control control in Controls)
                {
                    if (control != null)
                    {
                        control.Enabled = m_CanTouch;
                    }
                }
            }
        }
        #endregion

        #region event memember definition
        /// <summary>
        /// Raised after OnScroll has already moved the controls.
        /// </summary>
        public event ScrollEventHandler Scroll;
        #endregion

        #region construct destruct
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public B1MDIChildForm()
            : base()
        {
            InitializeComponent();
        }
        #endregion

        #region protected method
        /// <summary>
        /// Called when scroll occours
        /// </summary>
        /// <param name="e">The e.</param>
        protected override void OnScroll(ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                // Each NewValue is subtracted from the origin, so the origin holds the sum of all
                // steps taken.
                B1ControlScrollUitility.ScrollHorizentally(this, ref m_ScrollClipRectangle, m_IScrollFilter, e.NewValue);
                m_currentDrawOrignX -= e.NewValue;
            }
            else
            {
                // First and Last jump straight to the ends instead of stepping.
                if (e.Type == ScrollEventType.First)
                {
                    ScrollToTop();
                }
                else if (e.Type == ScrollEventType.Last)
                {
                    ScrollToBottom();
                }
                else
                {
                    B1ControlScrollUitility.ScrollVertically(this, ref m_ScrollClipRectangle, m_IScrollFilter, e.NewValue);
                    m_currentDrawOrignY -= e.NewValue;
                }
            }
        }

        /// <summary>
        /// Clean any resource being used.
        /// </summary>
        /// <param name="disposing">whether managed object should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (m_VScrollBar != null)
                {
                    m_VScrollBar.Dispose();
                }
                if (m_HScrollBar != null)
                {
                    m_HScrollBar.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Adjust the scrollbar size and position if control is added to the form
        /// </summary>
        /// <param name="e">Event argument.</param>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            // Scroll bars are excluded only from the right or bottom extent they would sit on, so
            // a bar cannot widen the area that decides its own visibility.
            if (m_leftMost > e.Control.Left)
            {
                m_leftMost = e.Control.Left;
            }

            if (m_topMost > e.Control.Top)
            {
                m_topMost = e.Control.Top;
            }

            if (m_rightMost < e.Control.Right)
            {
                if ((m_VScrollBar == null) || ((m_VScrollBar != null) && (!ReferenceEquals(e.Control, m_VScrollBar))))
                {
                    m_rightMost = e.Control.Right;
                }
            }

            if (m_bottomMost < e.Control.Bottom)
            {
                if ((m_HScrollBar == null) || ((m_HScrollBar != null) && (!ReferenceEquals(e.Control, m_HScrollBar))))
                {
                    m_bottomMost = e.Control.Bottom;
                }
            }

            base.OnControlAdded(e);
            return;
        }

        /// <summary>
        /// Notifying the system the form's size has been changed
        /// </summary>
        /// <param name="e">Event argument</param>
        protected override void OnResize(EventArgs e)
        {
            // SetRegion runs first because it also resets the clip rectangle that later scrolling
            // uses. base.OnResize comes last so Resize handlers see the adjusted title bar and
            // bars.
            SuspendLayout();
            SetRegion();
            AdjustTitleBar();
            AdjustScrollBar();
            ResumeLayout();
            PerformLayout();
            Invalidate();
            base.OnResize(e);
        }

        /// <summary>
        /// Adjust scrollbar when resized
        /// </summary>
        /// <param name="e">Event argument.</param>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            // Example: bottom extent 500 and Height 300 give Maximum 210, LargeChange 106 and
            // SmallChange 22.
            m_VScrollBar.Maximum = m_bottomMost - this.Height + 10;
            m_VScrollBar.LargeChange = (m_VScrollBar.Maximum / 2) + 1;
            m_VScrollBar.SmallChange = (m_VScrollBar.Maximum / 10) + 1;
            B1ControlScrollUitility.ClipControlWhenResized(this, ref m_ScrollClipRectangle, m_IScrollFilter);
            // Puts every control back at its unscrolled position, so a resize always returns the
            // view to the top left.
            ResetLocation();
            m_VScrollBar.Reset();

            Update();
        }

        /// <summary>
        /// Draw the form's background
        /// </summary>
        /// <param name="e">Graphics Touch point</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle rect = new Rectangle(0, 0, Width, Height);
            // Background first, then the title bar; base.OnPaint raises Paint so handlers draw
            // over both.
            B1MDIChildRender.DrawBackGround(e.Graphics, ref rect);
            if (m_titleBar != null)
            {
                m_titleBar.Paint(e.Graphics);
            }

            base.OnPaint(e);
        }

        /// <summary>
        /// Handles windows messages. So we can give the form the same behavior
        /// as Form's Title bar has.
        /// </summary>
        /// <param name="m">Message struct</param>
        protected override void WndProc(ref Message m)
        {
            // WM_NCHITTEST is answered here in full and never reaches base.WndProc.
            if (m.Msg == (int)MS.WinAPI.Constants.WM_NCHITTEST)
            {
                try
                {
                    // LParam holds screen coordinates, x in the low 16 bits and y in the high 16
                    // bits, which is how Point(int) splits it.
                    Point pt = this.PointToClient(new Point(unchecked((int)m.LParam.ToInt64())));
                    // Resize and title-bar hit results are computed only when the form is
                    // touchable, has a title bar and is sizeable.
                    if (m_CanTouch && m_titleBar != null && m_bSizeable)
                    {
                        IntPtr result = Win32NativeEngine.LayoutAPI.PI_FormFunc001(
                            pt.X,
                            pt.Y,
                            Width,
                            Height,
                            m_titleBar.Location.X,
                            m_titleBar.Location.Y,
                            m_titleBar.Width,
                            m_titleBar.Height,
                            m_bSizeable);
                        switch (Dock)
                        {
                            // A form docked right can only be resized from its left edge. Any
                            // other result, including the caption, becomes HTNOWHERE.
                            case DockStyle.Right:
                                if (result != (IntPtr)MS.WinAPI.ConstantsHitTest.HTLEFT)
                                {
                                    result = (IntPtr)MS.WinAPI.ConstantsHitTest.HTNOWHERE;
                                }

                                break;
                            // A form docked bottom can only be resized from its top edge.
                            case DockStyle.Bottom:
                                if (result != (IntPtr)MS.WinAPI.ConstantsHitTest.HTTOP)
                                {
                                    result = (IntPtr)MS.WinAPI.ConstantsHitTest.HTNOWHERE;
                                }

                                break;
                            default:
                                break;
                        }

                        m.Result = result;
                    }
                    else
                    {
                        m.Result = (IntPtr)MS.WinAPI.ConstantsHitTest.HTNOWHERE;
                    }
                }
                catch (Exception ex)
                {
                    // On failure m.Result keeps whatever it held, and the message is still not
                    // passed to base.
                    string mess = ex.ToString() + ":::::" + m.Result;
                    System.Console.WriteLine(mess);
                }

                return;
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// Set form's region as a Rounded Rectangle
        /// </summary>
        internal virtual void SetRegion()
        {
            // Example: a 400 x 300 form gives a clip area of (5, 25, 389, 270).
            m_ScrollClipRectangle = new Rectangle(5, 25, Width - 11, Height - 30);
            // Only the Nova theme gets the rounded shape with radius 4. Other themes leave Region
            // as it is.
            if (ThemeManager.Instance.ApplyedTheme == ThemeType.Nova)
            {
                this.Region = RegionShaper.BuildFormRoundRectRegion(4.0f, Size);
            }
        }
        #endregion

        #region internal method
        /// <summary>
        /// Create the title bar for B1MDIChildForm
        /// </summary>
        internal override void SetTitleBar()
        {
            SuspendLayout();
            m_titleBar = new B1MDIChildTitleBar(this);
            m_titleBar.SetButtons();
            // Width - 1 matches AdjustTitleBar, which places the bar at x = 1 so its right edge
            // meets the form edge.
            m_titleBar.Size = new Size(Size.Width - 1, m_titleBar.Size.Height);
            m_titleBar.Resize();
            ResumeLayout();
            PerformLayout();
        }

        /// <summary>
        /// Adjust the title bar position and size after resized
        /// </summary>
        internal virtual void AdjustTitleBar()
        {
            if (m_titleBar != null)
            {
                m_titleBar.Location = new Point(1, 0);
                m_titleBar.Size = new Size(Size.Width - 1, m_titleBar.Size.Height);
                m_titleBar.Resize();
            }
        }

        /// <summary>
        /// Adjust the scroll bar position and size after resized
        /// </summary>
        internal virtual void AdjustScrollBar()
        {
            // Runs only after both bars exist. When neither bar is visible, their positions are
            // left untouched.
            if ((m_VScrollBar != null) && (m_HScrollBar != null))
            {
                VScroll = IsVScrollVisable();
                HScroll = IsHScrollVisable();
                if (VScroll && HScroll)
                {
                    // Set the size (2 pixels longer than B1GridRender or B1DataGridRender)
                    m_VScrollBar.Location = new Point(Width - 20, 24);
                    // The vertical bar stops where the horizontal bar starts. In a 400 x 300 form
                    // it spans y 24 to 279, and the horizontal bar sits at y 279.
                    m_VScrollBar.Size = new Size(18, Height - 24 - 21);
                    m_VScrollBar.BringToFront();

                    // Set the size (2 pixels longer than B1GridRender or B1DataGridRender)
                    m_HScrollBar.Location = new Point(3, Height - 21);
                    // The horizontal bar stops short of the vertical bar. At width 400 it spans x
                    // 3 to 381, and the vertical bar starts at x 380.
                    m_HScrollBar.Size = new Size(Width - 22, 20);
                    m_HScrollBar.BringToFront();
                }
                else if (VScroll)
                {          
                    // Set the size (2 pixels longer than B1GridRender or B1DataGridRender)
                    m_VScrollBar.Location = new Point(Width - 20, 24);
                    m_VScrollBar.Size = new Size(18, Height - 24 - 2);
                    m_VScrollBar.BringToFront();
                }
                else if (HScroll)
                {
                    // Set the size (2 pixels longer than B1GridRender or B1DataGridRender)
                    m_HScrollBar.Location = new Point(3, Height - 21);
                    // With no vertical bar, the horizontal bar runs to 2 pixels from the right
                    // edge.
                    m_HScrollBar.Size = new Size(Width - 5, 20);
                    m_HScrollBar.BringToFront();
                }
            }
        }

        /// <summary>
        /// Maximum the form, it provides different behaviors in MDI application or not
        /// </summary>
        internal override void Maximize()
        {
            // Repeated calls do nothing. Clearing m_bSizeable turns off resize hit tests while the
            // form is maximized.
            if (WindowState != FormWindowState.Maximized)
            {
                base.Maximize();
                m_bSizeable = false;
                m_b1windowState = FormWindowState.Maximized;
                // These are the bounds after base.Maximize(), which Restore later reapplies.
                m_latestBounds = Bounds;
            }
        }

        /// <summary>
        /// Minimize the form, it provides different behaviors in MDI application or not
        /// </summary>
        internal override void Minimize()
        {
            if (WindowState != FormWindowState.Minimized)
            {
                // Saved so Restore can return to the state held before minimizing.
                PrevWindowState = WindowState;
                if (PrevWindowState == FormWindowState.Normal)
                {
                    m_latestBounds = Bounds;
                }

                if (WindowState == FormWindowState.Maximized)
                {
                    base.WindowState = FormWindowState.Normal;
                }

                // Not Mdi Child
                // IsMdiChild is True : Mdi Child Form
                // IsAutoManage is True && IsChooseFromList : Choose From List Form which has been manage by the framework
                // IsAutoManage is True && IsChooseFromList is false : normal B1MDIChildForm which has been manage by the framework
                // IsAutoManage is False : External Form which show start the framework ; DONOT MANAGE IT with programming 
                if (!IsMdiChild && !IsAutoManage)
                {
                    base.Minimize();
                }
                else
                {
                    m_b1windowState = FormWindowState.Minimized;
                    m_bSizeable = false;
                    // The managed form collapses to a 160 x 24 strip and cannot be resized until
                    // Restore.
                    Size = new Size(160, 24);
                }
            }
        }

        /// <summary>
        /// Restore the form.
        /// </summary>
        internal override void Restore()
        {
            // Coming from maximized only resets the underlying window to Normal and makes the
            // form sizeable again. Bounds are restored only on the other path.
            if (WindowState == FormWindowState.Maximized)
            {
                base.WindowState = FormWindowState.Normal;
                m_b1windowState = FormWindowState.Normal;
                m_bSizeable = true;
            }
            else
            {
                m_b1windowState = PrevWindowState;
                m_bSizeable = true;
                Bounds = m_latestBounds;
                base.Restore();
            }
        }

        /// <summary>
        /// Test whether the control can be scrolled. the scroll bar or the titlebar will be ignored.
        /// </summary>
        /// <param name="scrollTarget">Control </param>
        /// <returns>Whether the control can be scrolled.</returns>
        internal bool IsNeedScroll(ref Control scrollTarget)
        {
            // When there is no title bar, no control is treated as scrollable.
            return (scrollTarget != m_VScrollBar) && (scrollTarget != m_HScrollBar) && ((m_titleBar != null) && !(m_titleBar.IsContain(scrollTarget)));
        }
        #endregion

        #region privagte method

        void m_HScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            // Controls are moved before subscribers are told about the scroll.
            this.OnScroll(e);
            if (Scroll != null)
            {
                Scroll(this, e);
            }
        }

        void m_VScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            this.OnScroll(e);
            if (Scroll != null)
            {
                Scroll(this, e);
            }
        }

        /// <summary>
        /// Initialize component
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            m_VScrollBar = new B1VScrollBar();
            m_VScrollBar.Visible = false;
            Controls.Add(m_VScrollBar);

            m_HScrollBar = new B1HScrollBar();
            m_HScrollBar.MiniumOffSet = 0;
            m_HScrollBar.Visible = false;
            Controls.Add(m_HScrollBar);
            ResumeLayout();
            m_VScrollBar.Scroll += new ScrollEventHandler(m_VScrollBar_Scroll);
            m_HScrollBar.Scroll += new ScrollEventHandler(m_HScrollBar_Scroll);

            // var
            m_bSizeable = true;
            m_vScrollProps = new VScrollProperties(this);
            m_hScrollProps = new HScrollProperties(this);
            m_IScrollFilter = new B1MdiChildFormScrollFilter(this);

            // FormBorderStyle : The Form which derived from B1MDIChildForm should not set this value manually
            base.FormBorderStyle = FormBorderStyle.None;

            // Should set this so the flicker when scroll can reduced.
            DoubleBuffered = true;

            // CanTouch ; all the controls will be disabled if false;
            m_CanTouch = true;
        }
        /// <summary>
        /// Test whether vScrollBar should be visable
        /// </summary>
        /// <returns>True to show VScrollBar</returns>
        private bool IsVScrollVisable()
        {
            // Uses the full form Height, title bar included. A minimized form never shows bars.
            return ((m_topMost < 0) || (m_bottomMost > Height)) && (WindowState != FormWindowState.Minimized);
        }

        /// <summary>
        /// Test whether HScrollBar should be visable
        /// </summary>
        /// <returns>True to show HScrollBar</returns>
        private bool IsHScrollVisable()
        {
            return ((m_leftMost < 0) || (m_rightMost > Width)) && (WindowState != FormWindowState.Minimized);
        }

        /// <summary>
        /// Restore all the controls' location after form resized
        /// </summary>
        private void ResetLocation()
        {
            // Subtracting the negative origin moves controls back. Example: origin Y of -120 takes
            // a control at y -70 to y 50.
            if ((m_currentDrawOrignX != 0) || (m_currentDrawOrignY != 0))
            {
                SuspendLayout();
                Invalidate();
                foreach (Control control in this.Controls)
                {
                    if (m_IScrollFilter.IsNeedScroll(control))
                    {
                        control.Location = new Point(control.Location.X - m_currentDrawOrignX, control.Location.Y - m_currentDrawOrignY);
                        // Resets the region to the whole control, undoing scroll clipping.
                        control.Region = new Region(control.ClientRectangle);
                    }
                }

                ResumeLayout();
                PerformLayout();
                Update();
                // The origin is cleared only after every control has moved, because the loop reads
                // it.
                m_currentDrawOrignX = 0;
                m_currentDrawOrignY = 0;
            }
        }

        /// <summary>
        /// SCroll to the most top
        /// </summary>
        private void ScrollToTop()
        {
            // Does nothing when already at the top.
            if (m_currentDrawOrignY != 0)
            {
                SuspendLayout();
                Invalidate(m_ScrollClipRectangle);
                foreach (Control control in Controls)
                {
                    if (m_IScrollFilter.IsNeedScroll(control))
                    {
                        control.Location = new Point(control.Location.X, control.Location.Y - m_currentDrawOrignY);
                        B1ControlScrollUitility.ClipControlWhenVScroll(control, ref m_ScrollClipRectangle);
                    }
                }

                ResumeLayout();
                PerformLayout();
                Update();
                m_currentDrawOrignY = 0;
            }
        }

        /// <summary>
        /// Scroll to the bottom of the form
        /// </summary>
        private void ScrollToBottom()
        {
            // Does nothing when already at the bottom.
            if (m_currentDrawOrignY != -m_VScrollBar.Maximum)
            {
                SuspendLayout();
                Invalidate(m_ScrollClipRectangle);
                foreach (Control control in Controls)
                {
                    if (m_IScrollFilter.IsNeedScroll(control))
                    {
                        // Undoes the current offset, then shifts up by Maximum. Example: origin
                        // -40 and Maximum 210 move a control at y 60 to y -110.
                        control.Location = new Point(control.Location.X, control.Location.Y - m_currentDrawOrignY - m_VScrollBar.Maximum);
                        B1ControlScrollUitility.ClipControlWhenVScroll(control, ref m_ScrollClipRectangle);
                    }
                }

                ResumeLayout();
                PerformLayout();
                Update();
                m_currentDrawOrignY = -m_VScrollBar.Maximum;
            }
        }
        #endregion
    }
}
