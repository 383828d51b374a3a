/*
 * Implements a horizontal scroll bar drawn by a renderer. It has two 16x16 arrow child controls
 * and a thumb that is a plain object, not a control, which the bar hit-tests and paints itself.
 * User actions run `ChangeValue`, which records the previous value, clamps the new one and raises
 * ValueChanged. Next, `ChangeThumbPosition` converts the value delta to pixels and moves or snaps
 * the thumb. Last, `RaiseScrollEvent` compares the recorded previous value. Thumb width is
 * LargeChange/Maximum of the track width between the arrows, recomputed on resize and after every
 * thumb move. `B1GridHScrollBar` changes only the value-to-pixel scale.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using B1CustomControl.Drawing;
using B1CustomControl.Resources;

namespace B1CustomControl
{

	internal class B1ScrollBarLeftArrowButton : B1NonStrecthable4statesImagedControl
	{
        private B1HScrollBar m_HScrollBar;

        public B1ScrollBarLeftArrowButton(B1HScrollBar hscrollBar)
            : this(0,0,hscrollBar)
		{}

        public B1ScrollBarLeftArrowButton(int left, int top, B1HScrollBar hscrollBar)
		{
            // The hovered face reuses the normal image, so hovering gives no visual change; only
            // pressed and disabled look different.
            this.m_NormalFace = B1ControlImageMgr.ScrollLeftArrow;
            this.m_PressedFace = B1ControlImageMgr.ScrollLeftArrow_PRESSED;
            this.m_HoveredFace = m_NormalFace;
            this.m_DisabledFace = B1ControlImageMgr.ScrollLeftArrow_DISABLED;
			this.m_CurrentFace = m_NormalFace;
			// Fixed 16x16 bounds at the given origin; the one-argument constructor places it at
			// (0,0) until the bar's OnResize moves it.
			this.Bounds = new Rectangle(left, top, 16, 16);
            m_HScrollBar = hscrollBar;
		}
	}

	internal class B1ScrollBarRightArrowButton : B1NonStrecthable4statesImagedControl
	{
		private B1HScrollBar m_HScrollBar;
        public B1ScrollBarRightArrowButton(B1HScrollBar hscrollBar)
            : this(0,0,hscrollBar)
		{}

        public B1ScrollBarRightArrowButton(int left, int top, B1HScrollBar hscrollBar)
		{
            // Same four-face setup as the left arrow, with the right-pointing images.
            this.m_NormalFace = B1ControlImageMgr.ScrollRightArrow;
            this.m_PressedFace = B1ControlImageMgr.ScrollRightArrow_PRESSED;
            this.m_HoveredFace = m_NormalFace;
            this.m_DisabledFace = B1ControlImageMgr.ScrollRightArrow_DISABLED;
			this.m_CurrentFace = m_NormalFace;
			this.Bounds = new Rectangle(left, top, 16, 16);
			m_HScrollBar = hscrollBar;
		}
    }

    /// <summary>
    /// The thumb is not a control: it only stores location and size. It keeps `m_Bound` in step
    /// with them and makes the owning bar repaint whenever either changes.
    /// </summary>
    internal class B1HScrollBarThumb
    {
        private Point m_Location;
        private Size m_Size;
        /// <summary>
        /// Internal field rather than property-only, because OnPaint passes it by ref to the
        /// renderer.
        /// </summary>
        internal Rectangle m_Bound;
        private bool m_isPressed;
        private B1HScrollBar m_HScrollBar;

        public Rectangle Bound
        {
            get { return m_Bound; }
        }

        public Point Location
        {
            get { return m_Location; }
            set 
            {
                m_Location = value;
                this.m_Bound = new Rectangle(m_Location, m_Size);
                // Invalidates the whole bar, not just the old and new thumb areas.
                m_HScrollBar.Invalidate();
            }
        }
        public Size Size
        {
            get { return m_Size; }
            set 
            { 
                m_Size = value;
                this.m_Bound = new Rectangle(m_Location, m_Size);
                m_HScrollBar.Invalidate();
            }
        }

        public B1HScrollBarThumb(B1HScrollBar hScrollBar)
        {
            this.m_HScrollBar = hScrollBar;
            // The owner must be assigned first, because the Size setter calls Invalidate on it.
            // Width starts at 1 until SetThumbSize computes the real width.
            Size = new Size(1, B1CommonScrollUtility.HSThumnbH);
        }
        internal bool IsPressed
        {
            get { return m_isPressed; }
            set 
            {
                // Repaints only on an actual change; Update forces the thumb area to redraw at
                // once, so the pressed look appears while the mouse is still down.
                if (m_isPressed != value)
                {
                    m_isPressed = value;
                    m_HScrollBar.Invalidate(Bound);
                    m_HScrollBar.Update();
                }
            }
        }
    }

    [ToolboxBitmap(typeof(B1HScrollBar), "Icons.B1HScrollBar.bmp")]
	public class B1HScrollBar : UserControl
	{
        public event ScrollEventHandler Scroll;
        public event EventHandler ValueChanged;

        internal B1ScrollBarLeftArrowButton m_leftArrow;
        internal B1ScrollBarRightArrowButton m_rightArrow;
        internal B1HScrollBarThumb m_scrollThumb;
        /// <summary>
        /// Defaults give a 0..100 range with page steps of 50 and arrow steps of 10.
        /// </summary>
        private int m_LargeChange = 50;
        private int m_Minimum = 0;
        private int m_SmallChange = 10;
        private int m_Maximum = 100;
        internal int m_Value = 0;

        /// <summary>
        /// Pixel width between the arrows: Width minus both arrow widths, set at construction and
        /// on every resize.
        /// </summary>
        internal int m_TrackWidth;
        internal bool m_isMouseDown = false;
        /// <summary>
        /// Mouse position used as the drag anchor; OnThumbMoved measures each move from it.
        /// </summary>
        internal Point m_currentPt;
        /// <summary>
        /// Pixel equivalents of SmallChange and LargeChange, from CaculateTrackOffSet.
        /// </summary>
        internal int m_TrackSmallChange;
        internal int m_TrackLargeChange;

        /// <summary>
        /// Cursor clip captured when the bar is built; OnMouseMove puts it back whenever no thumb
        /// drag is in progress.
        /// </summary>
        private Rectangle m_ClipRect = Cursor.Clip;

        internal int m_miniumOffset;

        /// <summary>
        /// Records whether a drag last reported the middle or an end, so First or Last fires once
        /// on reaching an end.
        /// </summary>
        private B1ScrollState m_CurrentState;

        /// <summary>
        /// Value before the latest ChangeValue call; the typed RaiseScrollEvent overload compares
        /// against it.
        /// </summary>
        private int m_PreviousValue;
        
        public B1HScrollBar()
		{
            InitializeComponent();
		}
        
		internal B1ScrollBarRightArrowButton RightArrow
		{
			get { return m_rightArrow; }
		}

		internal B1HScrollBarThumb ScrollThumb
		{
			get { return m_scrollThumb; }
		}

		internal B1ScrollBarLeftArrowButton LeftArrow
		{
			get { return m_leftArrow; }
        }

        #region Property You Should Know
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Category("Behavior")]
        [Description("LargeChange")]
        [DefaultValue(false)]
        [Browsable(true)]
        public int LargeChange
        {
            get { return m_LargeChange; }
            set 
            {
                // The pixel step is recomputed before the thumb is resized, so it uses the old
                // thumb width.
                m_LargeChange = value;
                SetTrackLargeChange();
                SetThumbSize();
                Invalidate();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(false)]
        [Category("Behavior")]
        [Description("SmallChange")]
        [Browsable(true)]
        public int SmallChange
        {
            get { return m_SmallChange; }
            set 
            {
                // Only the pixel step depends on SmallChange; the thumb size does not.
                m_SmallChange = value;
                SetTrackSmallChange();
                Invalidate();
            }
        }

        [Description("Minimum")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("Behavior")]
        public int Minimum
        {
            get { return m_Minimum; }
            set 
            { 
                // Thumb size and pixel scaling use Maximum but not Minimum, so only a repaint is
                // needed.
                m_Minimum = value;
                Invalidate();
            }
        }

        [Browsable(true)]
        [Description("Maximum")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(false)]
        [Category("Behavior")]
        public int Maximum
        {
            get { return m_Maximum; }
            set 
            {
                m_Maximum = value;
                // The thumb is resized first because both pixel-step calculations divide by track
                // width minus thumb width.
                SetThumbSize();
                SetTrackLargeChange();
                SetTrackSmallChange();
                Invalidate();
            }
        }

        [DefaultValue(false)]
        [Browsable(true)]
        [Category("Behavior")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Description("Value")]
        public int Value
        {
            get { return m_Value; }
            set 
            {
                // Clamps to [Minimum, Maximum] and moves the thumb by the clamped delta.
                // ChangeThumbPosition runs while m_Value still holds the old value, so its end
                // checks see that old value. No ValueChanged or Scroll event is raised here.
                // Example: Maximum 100, value 30, set to 150 → thumb moved by 70 units, value
                // becomes 100.
                if (m_Value != value)
                {
                    if (value > Maximum)
                    {
                        ChangeThumbPosition(Maximum - m_Value);
                        m_Value = Maximum;
                    }
                    else if (value < Minimum)
                    {
                        ChangeThumbPosition(Minimum - m_Value);
                        m_Value = Minimum;
                    }
                    else
                    {
                        ChangeThumbPosition(value - m_Value);
                        m_Value = value;
                    }
                }
            }
        }

        internal int MiniumOffSet
        {
            get { return m_miniumOffset; }
            set { m_miniumOffset = value; }
        }
        #endregion

        #region Overriders
        /// <summary>
        /// Sets m_Value to Minimum and raises no event.
        /// </summary>
        internal void Reset()
        {
            // Leaves m_PreviousValue and m_CurrentState as they were.
            m_scrollThumb.Location = new Point(m_leftArrow.Location.X + m_leftArrow.Width, 1);
            m_Value = Minimum;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Every resize puts the thumb back at the left end whatever the current Value.
            // Example: width 200 with 16-pixel arrows → right arrow at x 182, track 168. The thumb
            // is resized before the pixel steps, which depend on its width.
            SuspendLayout();
            m_leftArrow.Location = new Point(1, 1);
            m_scrollThumb.Location = new Point(m_leftArrow.Location.X + m_leftArrow.Width, 2);
            m_rightArrow.Location = new Point(Size.Width - m_rightArrow.Width - 2, 1);
            m_TrackWidth = Width - m_leftArrow.Width - m_rightArrow.Width;
            SetThumbSize();
            SetTrackLargeChange();
            SetTrackSmallChange();
            ResumeLayout();
            PerformLayout();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            this.m_isMouseDown = true;
            // Rectangle.Contains excludes the right edge, and the page-right branch needs X
            // strictly past it, so a click exactly on that pixel does nothing.
            if (m_scrollThumb.Bound.Contains(e.Location))
            {
                this.m_currentPt = e.Location;
                this.m_scrollThumb.IsPressed = true;
            }
            else if (e.Location.X < this.m_scrollThumb.Location.X)
            {
                // Order matters: ChangeValue records the previous value and clamps.
                // ChangeThumbPosition then sees the new value for end snapping, and
                // RaiseScrollEvent stays silent if the previous value was already at Minimum.
                ChangeValue(-LargeChange);
                ChangeThumbPosition(-LargeChange);
                RaiseScrollEvent(-LargeChange, ScrollEventType.LargeDecrement);
            }
            else if (e.Location.X > m_scrollThumb.Location.X + m_scrollThumb.Size.Width)
            {
                ChangeValue(LargeChange);
                ChangeThumbPosition(LargeChange);
                RaiseScrollEvent(LargeChange, ScrollEventType.LargeIncrement);
            }
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            m_isMouseDown = false;
            m_scrollThumb.IsPressed = false;
            base.OnMouseUp(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (m_scrollThumb.IsPressed)
            {
                // While the thumb is held, every mouse move drags it.
                OnThumbMoved(e);     
            }
            else if (Cursor.Clip != this.m_ClipRect)
            {
                // Outside a drag, puts back the clip captured at construction.
                Cursor.Clip = this.m_ClipRect;
            }
            base.OnMouseMove(e);
        }
                

		protected override void OnPaint(PaintEventArgs e)
		{
			// The renderer draws track and thumb from the thumb's bound, which is passed by ref.
			B1ScrollBarRender.DrawHScrollBar(e.Graphics, ref m_scrollThumb.m_Bound, Width, Height, m_scrollThumb.IsPressed, Enabled);
			base.OnPaint (e);
        }
        #endregion        

		#region Initialize
		private void InitializeComponent()
		{
			SuspendLayout();

			SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);

            m_leftArrow = new B1ScrollBarLeftArrowButton(this);
            m_scrollThumb = new B1HScrollBarThumb(this);
            m_rightArrow = new B1ScrollBarRightArrowButton(this);
            this.Controls.Add(m_leftArrow);
            this.Controls.Add(m_rightArrow);
            this.MinimumSize = new System.Drawing.Size(10,B1CommonScrollUtility.HScrollbarH);
            this.MaximumSize = new System.Drawing.Size(1000, B1CommonScrollUtility.HScrollbarH);
            m_TrackWidth = Width - m_leftArrow.Width - m_rightArrow.Width;
            this.m_rightArrow.Click += new EventHandler(m_rightArrow_Click);
            this.m_leftArrow.Click += new EventHandler(m_leftArrow_Click);
            //基于列的表格中，由于之间的滚动偏移无法严格保证，采用把最小值向左偏移一个位置的方法
            this.m_miniumOffset = 1;
			ResumeLayout();
        }
        
        void m_leftArrow_Click(object sender, EventArgs e)
        {
            ChangeValue(-SmallChange);
            ChangeThumbPosition(-SmallChange);
            // Example: Minimum 0, value 5, SmallChange 10 → value 0 and First is raised. A second
            // click has previous value 0, so RaiseScrollEvent stays silent.
            if (this.m_Value <= this.Minimum)
            {
                RaiseScrollEvent(-SmallChange, ScrollEventType.First);
            }
            else
            {
                RaiseScrollEvent(-SmallChange, ScrollEventType.SmallDecrement);
            }
        }

        void m_rightArrow_Click(object sender, EventArgs e)
        {
            ChangeValue(SmallChange);
            ChangeThumbPosition(SmallChange);
            // Mirrors the left arrow: Last when the step ends at Maximum, otherwise
            // SmallIncrement, with nothing raised when already at Maximum.
            if (this.m_Value >= this.Maximum)
            {
                RaiseScrollEvent(SmallChange, ScrollEventType.Last);
            }
            else
            {
                RaiseScrollEvent(SmallChange, ScrollEventType.SmallIncrement);
            }
        }

        private void ChangeValue(int offset)
        {
            m_PreviousValue = m_Value;
            // Does nothing while the current value is outside the range, though m_PreviousValue is
            // still recorded. Inside the range, ValueChanged fires even when clamping leaves the
            // value as it was, for example stepping right at Maximum.
            if (this.m_Value >= this.Minimum && this.m_Value <= this.Maximum)
            {
                int valueChanged = m_Value + offset;
                if (valueChanged > Maximum)
                { valueChanged = Maximum; }
                if (valueChanged < Minimum)
                { valueChanged = Minimum; }
                m_Value = valueChanged;
                if (ValueChanged != null)
                {
                    ValueChanged(this, new EventArgs());
                }
            }
        }

        private void ChangeThumbPosition(int offset)
        {
            int pixelOffset = 0;
            // Direction comes from the sign of the offset. A zero offset or a negative current
            // value moves nothing and only resizes the thumb.
            if (offset < 0 && this.m_Value >= 0)
            {
                if (this.m_Value == 0)
                {
                    // At value 0 the thumb snaps flush against the left arrow instead of moving by
                    // pixels.
                    m_scrollThumb.Location = new Point(m_leftArrow.Right, m_scrollThumb.Location.Y);
                }
                else
                {
                    pixelOffset = CaculateTrackOffSet(-offset);
                    MoveThumbLeftOffSet(pixelOffset);
                }
            }
            else if (offset > 0 && this.m_Value >= 0)
            {
                if (this.m_Value == this.Maximum)
                {
                    // At Maximum the thumb's right edge is placed one pixel past the right arrow's
                    // left edge.
                    m_scrollThumb.Location = new Point(m_rightArrow.Left - m_scrollThumb.Bound.Width+1, m_scrollThumb.Location.Y);
                }
                else
                {
                    pixelOffset = CaculateTrackOffSet(offset);
                    MoveThumbRightOffSet(pixelOffset);
                }
            }
            // Thumb width is recomputed after every move, from LargeChange, Maximum and track
            // width.
            SetThumbSize();
        }

        private void RaiseScrollEvent(int offset)
        {
            // Infers the event type from the offset: ±SmallChange and ±LargeChange map to small
            // and large steps, and any other offset to ThumbPosition; the initial EndScroll is
            // always overwritten.
            if (this.Value >= this.Minimum && this.Value <= this.Maximum)
            {
                //如果板子滚动后已经到头，则不再响应
                if (this.Value == this.Minimum && offset < 0 || this.Value == this.Maximum && offset > 0)
                { return; }
                if (this.Scroll != null)
                {
                    ScrollEventType type = ScrollEventType.EndScroll;
                    if (offset == SmallChange)
                    { type = ScrollEventType.SmallIncrement; }
                    else if (offset == -SmallChange)
                    { type = ScrollEventType.SmallDecrement; }
                    else if (offset == LargeChange)
                    { type = ScrollEventType.LargeIncrement; }
                    else if (offset == -LargeChange)
                    { type = ScrollEventType.LargeDecrement; }
                    else
                    {
                        type = ScrollEventType.ThumbPosition;
                    }
                    this.Scroll(this, new ScrollEventArgs(type, offset, ScrollOrientation.HorizontalScroll));
                }
            }
        }

        private void RaiseScrollEvent(int offset, ScrollEventType scrollType)
        {
            // Checks the current value for range, but the end test below uses the value from
            // before the step.
            if (this.Value >= this.Minimum && this.Value <= this.Maximum)
            {
                // Stays silent when the value already sat, before the step, at the end it is moving
                // toward, so repeated clicks at an end raise nothing.
                if (m_PreviousValue == this.Minimum && offset < 0 || m_PreviousValue == this.Maximum && offset > 0)
                { return; }
                if (this.Scroll != null)
                {
                    this.Scroll(this, new ScrollEventArgs(scrollType, offset, ScrollOrientation.HorizontalScroll));
                }
            }
        }

        private void OnThumbMoved(MouseEventArgs e)
        {
            // Pixel distance of the mouse from the last anchor point.
            int offset = e.X- m_currentPt.X;
            {
                // Free width is the track minus the thumb. When the thumb fills the track,
                // dragging does nothing and the conversion, which divides by this width, is
                // skipped.
                int valideWorkSpace = m_TrackWidth - m_scrollThumb.Size.Width;
                if (valideWorkSpace > 0)
                {
                    // Converts pixels to value units. Example: track 168, thumb 84, Maximum 100,
                    // 10-pixel drag → 10*100/84 = 11 units; ChangeThumbPosition then turns 11
                    // units back into 11*84/100 = 9 pixels.
                    offset = this.CaculatePixelOffSet(offset);
                    ChangeValue(offset);
                    ChangeThumbPosition(offset);
                    if (this.m_Value > this.Minimum && this.m_Value < this.Maximum)
                    {
                        RaiseScrollEvent(offset, ScrollEventType.ThumbPosition);
                        this.m_CurrentState = B1ScrollState.BS_Mid;
                    }
                    else if (this.m_Value <= this.Minimum && this.m_CurrentState == B1ScrollState.BS_Mid)
                    {
                        RaiseScrollEvent(0, ScrollEventType.First);
                        this.m_CurrentState = B1ScrollState.BS_First;
                    }
                    else if (this.m_Value >= this.Maximum && this.m_CurrentState == B1ScrollState.BS_Mid)
                    {
                        RaiseScrollEvent(0, ScrollEventType.Last);
                        this.m_CurrentState = B1ScrollState.BS_Last;
                    }
                    // The anchor moves only after at least one unit of change, so slow moves
                    // smaller than one unit add up until they reach one.
                    if (offset != 0)
                    {
                        this.m_currentPt = e.Location;
                    }
                }
            }
        }

        private void MoveThumbLeftOffSet(int trackOffSet)
        {
            int valideWorkSpace = m_TrackWidth - m_scrollThumb.Size.Width;
            if (valideWorkSpace > 0)
            {
                // Moves only while the thumb is more than 3 pixels past the left arrow's width,
                // and never left of the arrow's right edge.
                if (m_scrollThumb.Location.X > m_leftArrow.Width+3)
                {
                    if ((m_scrollThumb.Location.X - trackOffSet) < m_leftArrow.Right)
                    {
                        m_scrollThumb.Location = new Point(m_leftArrow.Right, m_scrollThumb.Location.Y);
                    }
                    else
                    {
                        m_scrollThumb.Location = new Point(m_scrollThumb.Location.X - trackOffSet,
                                              m_scrollThumb.Location.Y);
                    }
                    // Repaints the track strip from just right of the left arrow, at the thumb's
                    // height.
                    this.Invalidate(new Rectangle(m_leftArrow.Right + 2, 
                                                  m_scrollThumb.Location.Y, 
                                                  this.Width- m_rightArrow.Width-2,
                                                  m_scrollThumb.Size.Height));
                }
            }
        }

        private void MoveThumbRightOffSet(int trackOffSet)
        {
            int valideWorkSpace = m_TrackWidth - m_scrollThumb.Size.Width;
            if (valideWorkSpace > 0)
            {
                // The furthest left position is free width plus the left arrow's right edge; with
                // free width 84 and the arrow ending at 17, X stops at 101.
                if ((m_scrollThumb.Location.X+trackOffSet) > valideWorkSpace+m_leftArrow.Right)
                {
                    m_scrollThumb.Location = new Point(valideWorkSpace + m_leftArrow.Right,
                                                  m_scrollThumb.Location.Y);
                }
                else
                {
                    m_scrollThumb.Location = new Point(m_scrollThumb.Location.X + trackOffSet,
                                            m_scrollThumb.Location.Y);
                }
                this.Invalidate(new Rectangle(m_leftArrow.Width + 2,
                                                  m_scrollThumb.Location.Y,
                                                  this.Width - m_rightArrow.Width - 2,
                                                  m_scrollThumb.Size.Height));
            }
        }
        #endregion

        #region Size Computations…

        /// <summary>
        /// 为了进度条动态换算
        /// </summary>
        private void SetTrackLargeChange()
        {
            this.m_TrackLargeChange = this.CaculateTrackOffSet(LargeChange);
        }

        private void SetTrackSmallChange()
        {
            this.m_TrackSmallChange = this.CaculateTrackOffSet(SmallChange);
        }

        internal void SetThumbSize()
        {
            // Example: LargeChange 50, Maximum 100, track 168 → thumb 84 pixels wide. A
            // LargeChange at or above Maximum gives a thumb as wide as the track or wider.
            int offSetTrack = (int)((((float)this.LargeChange)) / ((float)Maximum) * m_TrackWidth);
            m_scrollThumb.Size = new Size(offSetTrack, m_scrollThumb.Size.Height);
        }
        #endregion

        internal virtual int CaculateTrackOffSet(int pixelOffset)
        {
            // Converts value units to pixels: units × (track − thumb) / Maximum, truncated toward
            // zero.
            return (int)((float)pixelOffset*((float)(m_TrackWidth-this.m_scrollThumb.Size.Width)/((float)Maximum)));
        }
        internal virtual int CaculatePixelOffSet(int trackOffset)
        {
            // Inverse of CaculateTrackOffSet: pixels × Maximum / (track − thumb), truncated toward
            // zero.
            return (int)((float)trackOffset * ((float)Maximum) / ((float)(m_TrackWidth - this.m_scrollThumb.Size.Width)));
        }
	}

    /// <summary>
    /// Grid variant: the value range mapped onto the free track is Maximum − LargeChange + 1
    /// instead of Maximum.
    /// </summary>
    internal class B1GridHScrollBar:B1HScrollBar
    {
        internal override int CaculateTrackOffSet(int pixelOffset)
        {
            // Example: Maximum 100, LargeChange 50, free width 84 → 10 units become 10*84/51 = 16
            // pixels, where the base class gives 8.
            return (int)((float)pixelOffset * ((float)(m_TrackWidth - this.m_scrollThumb.Size.Width) / ((float)(Maximum-LargeChange+1))));
        }
        internal override int CaculatePixelOffSet(int trackOffset)
        {
            // Inverse conversion over the same reduced range.
            return (int)((float)trackOffset * ((float)(Maximum - LargeChange+1)) / ((float)(m_TrackWidth - this.m_scrollThumb.Size.Width)));
        }
    }
}
