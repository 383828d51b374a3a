/*
 * Owner-drawn vertical scroll bar made of an up arrow, a down arrow and a thumb. Minimum, Maximum,
 * Value and the change sizes are in content units, while the thumb position is in pixels. Arrow
 * clicks, track clicks and thumb drags all take the same path: SetValue clamps and raises
 * ValueChanged, ChangeThumbPosition moves the thumb by a pixel offset, and RaiseScrollEvent calls
 * the OnVScroll hook and then the Scroll event. Setting Value from code moves the thumb without
 * events. Subclasses override the virtual conversions between units and pixels, and AutoScrollPos
 * to sync from a target.
 */
#region ----- using directives -----
using System;
using System.Drawing;
using System.Windows.Forms;
using WinSysAPI = MS.WinAPI.WinSysAPI;
using System.ComponentModel;
using B1CustomControl.Resources;
using B1CustomControl.DebugUtility;
using B1CustomControl.Drawing;
#endregion

namespace B1CustomControl
{
    /// <summary>
    /// B1 VScrollBar 控件
    /// </summary>
    [ToolboxBitmap(typeof(B1VScrollBar), "Icons.B1VScrollBar.bmp")]
    public class B1VScrollBar : UserControl
    {
        #region ----- fields -----
        /// <summary>
        /// ScrollBar的向下箭头
        /// </summary>
        internal B1ScrollBarDownArrowButton m_downArrow;

        /// <summary>
        /// ScrollBar的向上箭头
        /// </summary>
        internal B1ScrollBarUpArrowButton m_upArrow;

        /// <summary>
        /// ScrollBar thumb
        /// </summary>
        internal B1VScrollBarThumb m_scrollThumb;

        private int m_Minimum;

        /// <summary>
        /// 当前滚动位置
        /// </summary>
        internal int m_Value;

        /// <summary>
        /// 滚动线宽度
        /// </summary>
        internal int m_TrackHeight = 0;

        /// <summary>
        /// 是否鼠标按下状态
        /// </summary>
        internal bool m_isMouseDown = false;

        /// <summary>
        /// 按下鼠标时记录的鼠标位置
        /// </summary>
        internal Point m_currentPt;

        /// <summary>
        /// 小滚动的偏移象素
        /// </summary>
        internal int m_TrackSmallChange = 0;

        /// <summary>
        /// 大滚动的偏移象素
        /// </summary>
        internal int m_TrackLargeChange = 0;

        /// <summary>
        /// Records which end the last drag reached, so OnThumbMoved raises First or Last once per
        /// arrival at an end rather than on every move there.
        /// </summary>
        private B1ScrollState m_CurrentState;

        private int m_LargeChange = 50;

        /// <summary>
        /// 小滚动的值
        /// </summary>
        internal int m_SmallChange = 10;

        private int m_Maximum = 100;


        /// <summary>
        /// 默认构造函数
        /// </summary>
        public B1VScrollBar()
        {
            InitializeComponent();
        }

        #endregion

        #region ----- events -----
        /// <summary>
        /// 当拖拽Scroll后发生的事件
        /// </summary>
        public event ScrollEventHandler Scroll;

        /// <summary>
        /// 当前值改变后发生的事件
        /// </summary>
        public event EventHandler ValueChanged;



        #endregion

        #region ----- properties -----
        /// <summary>
        /// Page size in pixels. The base uses its own height, and B1RichEditVScrollBar overrides it
        /// with the edit's nPage.
        /// </summary>
        internal virtual int PageSize
        {
            get { return this.Height; }
        }

        /// <summary>
        /// 得到底端箭头按钮
        /// </summary>
        internal B1ScrollBarDownArrowButton DownArrow
        {
            get { return m_downArrow; }
        }

        /// <summary>
        /// 得到ScrollBar Thumb
        /// </summary>
        internal B1VScrollBarThumb ScrollThumb
        {
            get { return m_scrollThumb; }
        }

        /// <summary>
        /// 得到上端箭头按钮
        /// </summary>
        internal B1ScrollBarUpArrowButton UpArrow
        {
            get { return m_upArrow; }
        }

        /// <summary>
        /// 大滚动的值
        /// </summary>
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("Behavior")]
        [Description("LargeChange")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public int LargeChange
        {
            get { return m_LargeChange; }
            set
            {
                m_LargeChange = value;
                // The cached track-pixel step is recomputed from the new value; Value is not
                // touched.
                SetTrackLargeChange();
                this.Invalidate();
            }
        }

        /// <summary>
        /// 小滚动的值
        /// </summary>
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("Behavior")]
        [Description("SmallChange")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public int SmallChange
        {
            get { return m_SmallChange; }
            set
            {
                m_SmallChange = value;
                SetTrackSmallChange();
                this.Invalidate();
            }
        }

        /// <summary>
        /// 最小值
        /// </summary>
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("Behavior")]
        [Description("Minimum")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public int Minimum
        {
            get { return m_Minimum; }
            set
            {
                // Changing Minimum neither clamps Value nor moves the thumb.
                m_Minimum = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 最大值
        /// </summary>
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("Behavior")]
        [Description("Maximum")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public int Maximum
        {
            get { return m_Maximum; }
            set
            {
                m_Maximum = value;
                // Thumb size and both cached track steps depend on Maximum, so all three are
                // recomputed. Value is not clamped to the new range.
                SetThumbSize();
                SetTrackLargeChange();
                SetTrackSmallChange();
                this.Invalidate();
            }
        }

        /// <summary>
        /// 当前值
        /// </summary>
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("Behavior")]
        [Description("Value")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public int Value
        {
            get { return m_Value; }
            set
            {
                // Equal values do nothing. Values outside the range snap the thumb to an end and
                // clamp m_Value.
                if (m_Value != value)
                {
                    if (value >= this.Maximum)
                    {
                        MoveThumbToBottom();
                        m_Value = this.Maximum;
                        return;
                    }
                    if (value <= this.Minimum)
                    {
                        MoveThumbToTop();
                        m_Value = this.Minimum;
                        return;
                    }
                    // The thumb moves from where it is by the pixel equivalent of the change: with
                    // track 166, thumb 50 and Maximum 100, going from 20 to 50 moves it 34 pixels.
                    // ChangeThumbPosition still sees the old m_Value, because it is assigned only
                    // afterwards.
                    int offset = (CaculateTrackOffSet(value - m_Value));
                    ChangeThumbPosition(offset);
                    m_Value = value;
                }
            }
        }

        internal int ThumbPos
        {
            get
            {
                // Top edge of the thumb in control coordinates, so it includes the up arrow above
                // the track.
                return m_scrollThumb.Location.Y;
            }
        }

        #endregion

        #region ----- methods -----

        /// <summary>
        /// Puts the thumb under the up arrow and sets the value to Minimum without raising events.
        /// </summary>
        internal void Reset()
        {
            // The top of the track is just below the up arrow, which OnResize places at y 1.
            this.m_scrollThumb.Location = new Point(1, this.m_upArrow.Location.Y + this.m_upArrow.Height);
            this.m_Value = this.Minimum;
        }

        /// <summary>
        /// Empty in the base; edit bars override it to copy a target window's scroll state into
        /// Maximum and Value.
        /// </summary>
        internal virtual void AutoScrollPos()
        {
        }
        #region ----- protected & event handlers -----
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            SuspendLayout();
            // The arrows sit 1 pixel in from the edges. The thumb goes back to the top of the
            // track, while m_Value keeps its old value.
            m_upArrow.Location = new Point(1, 1);
            m_scrollThumb.Location = new Point(1, m_upArrow.Location.Y + m_upArrow.Height);
            m_downArrow.Location = new Point(1, Size.Height - m_downArrow.Height - 1);
            // A height of 200 minus two 17-pixel arrows gives a track of 166; thumb size and the
            // step caches follow from it.
            m_TrackHeight = Height - m_upArrow.Height - m_downArrow.Height;
            SetThumbSize();
            SetTrackLargeChange();
            SetTrackSmallChange();
            ResumeLayout();
            this.PerformLayout();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            m_isMouseDown = true;
            // A press inside the thumb starts a drag, which OnMouseMove follows from m_currentPt.
            if (m_scrollThumb.Bound.Contains(e.Location))
            {
                m_currentPt = e.Location;
                m_scrollThumb.IsPressed = true;
            }

            //if upper-half
            if (e.Location.Y < this.m_scrollThumb.Location.Y)
            {
                // A press above the thumb pages up. SetValue runs first, so ChangeThumbPosition
                // sees the new value and snaps the thumb to the top when it reached zero.
                SetValue(-LargeChange + Value);
                ChangeThumbPosition(CaculateTrackOffSet(-LargeChange));
                RaiseScrollEvent(-LargeChange, ScrollEventType.LargeDecrement);
            }

            //if lower-half
            if (e.Location.Y > this.m_scrollThumb.Location.Y + this.m_scrollThumb.Size.Height)
            {
                // A press below the thumb pages down the same way, snapping to the bottom when
                // Maximum is reached.
                SetValue(LargeChange + Value);
                ChangeThumbPosition(CaculateTrackOffSet(LargeChange));
                RaiseScrollEvent(LargeChange, ScrollEventType.LargeIncrement);
            }
            this.Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            m_isMouseDown = false;
            // Releasing the button anywhere ends a drag.
            m_scrollThumb.IsPressed = false;
            base.OnMouseUp(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (m_scrollThumb.IsPressed)
            {
                OnThumbMoved(e);
            }
            base.OnMouseMove(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The thumb bounds are passed by reference, so the renderer may update the stored
            // bounds that OnMouseDown hit-tests.
            B1ScrollBarRender.DrawVScrollBar(e.Graphics, ref this.m_scrollThumb.m_Bound, Width, Height, m_scrollThumb.IsPressed, Enabled);
            base.OnPaint(e);
        }

        #endregion

        /// <summary>
        /// Only the two arrows are added to Controls; the thumb is painted in OnPaint and
        /// hit-tested in OnMouseDown. The minimum width comes from the cached system scroll bar
        /// width.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            m_upArrow = new B1ScrollBarUpArrowButton(this);
            m_scrollThumb = new B1VScrollBarThumb(this);
            m_downArrow = new B1ScrollBarDownArrowButton(this);

            Controls.Add(m_upArrow);
            Controls.Add(m_downArrow);
            MinimumSize = new Size(B1CommonScrollUtility.VScrollbarW, 30);
            m_TrackHeight = Height - m_upArrow.Height - m_downArrow.Height;
            m_downArrow.Click += m_downArrow_Click;
            m_upArrow.Click += m_upArrow_Click;
            this.ResumeLayout();
        }

        private void m_upArrow_Click(object sender, EventArgs e)
        {
            // Steps back by SmallChange, clamped at Minimum. Arriving at Minimum reports First
            // instead of SmallDecrement.
            SetValue(-SmallChange + Value);
            int offset = (CaculateTrackOffSet(-SmallChange));
            ChangeThumbPosition(offset);
            if (m_Value <= Minimum)
            {
                RaiseScrollEvent(-SmallChange, ScrollEventType.First);
            }
            else
            {
                RaiseScrollEvent(-SmallChange, ScrollEventType.SmallDecrement);
            }
        }

        private void m_downArrow_Click(object sender, EventArgs e)
        {
            // Mirror of the up arrow: arriving at Maximum reports Last.
            SetValue(SmallChange + Value);
            int offset = CaculateTrackOffSet(SmallChange);
            ChangeThumbPosition(offset);
            if (m_Value >= Maximum)
            {
                RaiseScrollEvent(SmallChange, ScrollEventType.Last);
            }
            else
            {
                RaiseScrollEvent(SmallChange, ScrollEventType.SmallIncrement);
            }
        }

        private void SetValue(int currentVal)
        {
            // When m_Value is already outside the range, nothing changes and no event is raised.
            // Otherwise the request is clamped, so 95 plus 10 with Maximum 100 gives 100, and
            // ValueChanged is raised even if the value did not change.
            if (m_Value >= this.Minimum && m_Value <= this.Maximum)
            {
                int newVal = currentVal;
                if (newVal > this.Maximum)
                {
                    newVal = this.Maximum;
                }
                if (newVal < this.Minimum)
                {
                    newVal = this.Minimum;
                }
                m_Value = newVal;
                if (ValueChanged != null)
                {
                    ValueChanged(this, new EventArgs());
                }
            }
        }

        internal void ChangeThumbPosition(int offset)
        {
            int offsetthumbvalue = 0;
            // The current m_Value decides snapping, so callers that want the snap update it first.
            // A zero offset or a negative m_Value leaves the thumb in place.
            if (offset < 0 && m_Value >= 0)
            {
                if (m_Value == 0)
                {
                    // At value 0 the thumb goes straight under the up arrow instead of moving by
                    // the offset.
                    m_scrollThumb.Location = new Point(m_scrollThumb.Location.X, m_upArrow.Bottom);
                }
                else
                {
                    offsetthumbvalue = -offset;
                    MoveThumbUpOffSet(offsetthumbvalue);
                }
            }
            else
            {
                if (offset > 0 && this.m_Value >= 0)
                {
                    if (m_Value == Maximum)
                    {
                        // At Maximum the thumb is placed against the down arrow.
                        m_scrollThumb.Location = new Point(m_scrollThumb.Location.X, this.m_downArrow.Top - m_scrollThumb.Bound.Height + 1);
                    }
                    else
                    {
                        offsetthumbvalue = offset;
                        MoveThumbDownOffSet(offsetthumbvalue);
                    }
                }
            }
        }

        private void RaiseScrollEvent(int offset, ScrollEventType scrollType)
        {
            // Out-of-range values raise nothing. OnVScroll runs before the public Scroll event, so
            // a target window has already scrolled when handlers run.
            if (Value >= Minimum && Value <= Maximum)
            {
                if ((Value <= Minimum - 1 && offset < 0) || (Value >= Maximum + 1 && offset > 0))
                {
                    return;
                }
                ScrollEventArgs scrollEventArgs = new ScrollEventArgs(scrollType, offset, ScrollOrientation.VerticalScroll);
                OnVScroll(scrollEventArgs);

                if (Scroll != null)
                {
                    Scroll(this, scrollEventArgs);
                }
            }
        }

        /// <summary>
        /// Hook for subclasses; the edit bars forward the event to their target window here.
        /// </summary>
        internal virtual void OnVScroll(ScrollEventArgs scrollEvtArgs)
        {

        }
        /// <summary>
        /// 鼠标拖动时,Thumb滚动
        /// </summary>
        /// <param name="e">e</param>
        protected virtual void OnThumbMoved(MouseEventArgs e)
        {
            // Mouse movement since the last event. m_currentPt is updated at the end, so each move
            // is measured from the previous one.
            int invalidateDeltaOff = e.Y - m_currentPt.Y;//DeltaOff - Invalidate的差值
            // Proposed thumb top, measured from the track top and converted to a scroll position
            // below.
            int offsetValue = m_scrollThumb.Location.Y + invalidateDeltaOff - m_upArrow.Height; //偏移象素
            int maxTrackHeight = m_TrackHeight - m_scrollThumb.Height;
            #region  Scroll
            // When the thumb fills the track there is no travel, so the drag does nothing.
            if (maxTrackHeight > 0)
            {
                int newScrollPos = CaculatePixelScrollPos(offsetValue);
                int oldScrollPos = this.Value;
                SetValue(newScrollPos);
                // The thumb follows the raw mouse delta in pixels, clamped by the move helpers,
                // not the clamped value.
                ChangeThumbPosition(invalidateDeltaOff);
                // Inside the range, each move reports ThumbPosition with the change in value.
                if (this.m_Value > this.Minimum && this.m_Value < this.Maximum)
                {
                    RaiseScrollEvent((newScrollPos - oldScrollPos), ScrollEventType.ThumbPosition);
                    m_CurrentState = B1ScrollState.BS_Mid;
                }
                else if (m_Value <= this.Minimum && this.m_CurrentState == B1ScrollState.BS_Mid)
                {
                    // Arriving at Minimum from the middle reports First once, with the distance
                    // back to zero.
                    RaiseScrollEvent(-oldScrollPos, ScrollEventType.First);
                    m_CurrentState = B1ScrollState.BS_First;
                }
                else if (m_Value >= this.Maximum && this.m_CurrentState == B1ScrollState.BS_Mid)
                {
                    RaiseScrollEvent((Maximum - oldScrollPos), ScrollEventType.Last);
                    m_CurrentState = B1ScrollState.BS_Last;
                }
                m_currentPt = e.Location;
            }
            #endregion
        }

        /// <summary>
        /// Thumb向上移动偏移量
        /// </summary>
        /// <param name="trackOffSet">偏移量</param>
        private void MoveThumbUpOffSet(int trackOffSet)
        {
            // With no travel the thumb stays put. Otherwise it is clamped at the up arrow's bottom
            // and the track strip is repainted.
            int maxTrackHeight = m_TrackHeight - m_scrollThumb.Size.Height;
            if (maxTrackHeight > 0)
            {
                if (m_scrollThumb.Location.Y - trackOffSet < m_upArrow.Bottom)
                {
                    m_scrollThumb.Location = new Point(m_scrollThumb.Location.X, this.m_upArrow.Bottom);
                }
                else
                {
                    m_scrollThumb.Location = new Point(m_scrollThumb.Location.X, m_scrollThumb.Location.Y - trackOffSet);
                }
                this.Invalidate(
                       new Rectangle(this.m_scrollThumb.Location.X, this.m_upArrow.Height + 2
                       , this.m_scrollThumb.Size.Width, this.Height - this.m_downArrow.Height - 2));
            }
        }

        /// <summary>
        /// Thumb向下移动偏移量
        /// </summary>
        /// <param name="trackOffSet">偏移量</param>
        private void MoveThumbDownOffSet(int trackOffSet)
        {
            int maxTrackHeight = m_TrackHeight - m_scrollThumb.Size.Height;
            if (maxTrackHeight > 0)
            {
                // The lowest allowed top is the up arrow's bottom plus the travel, so the thumb's
                // bottom meets the end of the track.
                if (m_scrollThumb.Location.Y + trackOffSet > maxTrackHeight + m_upArrow.Bottom)
                {
                    m_scrollThumb.Location = new Point(m_scrollThumb.Location.X, maxTrackHeight + m_upArrow.Bottom);
                }
                else
                {
                    m_scrollThumb.Location = new Point(m_scrollThumb.Location.X, m_scrollThumb.Location.Y + trackOffSet);
                }
                this.Invalidate(
                      new Rectangle(this.m_scrollThumb.Location.X, this.m_upArrow.Height + 2
                      , this.m_scrollThumb.Size.Width, this.Height - this.m_downArrow.Height - 2));
            }
        }

        /// <summary>
        /// 将Thumb滚动到顶端
        /// </summary>
        private void MoveThumbToTop()
        {
            m_scrollThumb.Location = new Point(m_scrollThumb.Location.X, m_upArrow.Bottom);
        }

        /// <summary>
        /// 将Thumb滚动到底部
        /// </summary>
        private void MoveThumbToBottom()
        {
            m_scrollThumb.Location = new Point(m_scrollThumb.Location.X, m_downArrow.Top - m_scrollThumb.Height + 2);
        }

        /// <summary>
        /// 大滚动线偏移
        /// </summary>
        private void SetTrackLargeChange()
        {
            // Pixel equivalents of the change sizes, recomputed when Maximum, a change size or the
            // control's size changes.
            m_TrackLargeChange = CaculateTrackOffSet(LargeChange);
        }

        /// <summary>
        /// 小滚动线偏移
        /// </summary>
        private void SetTrackSmallChange()
        {
            m_TrackSmallChange = CaculateTrackOffSet(SmallChange);
        }

        /// <summary>
        /// ThumN象素大小
        /// </summary>
        internal virtual void SetThumbSize()
        {
            // Treats Height as the visible page out of a total of Maximum plus Height: track 166,
            // Height 200 and Maximum 100 give 166/300*200 = 110.6, truncated to 110.
            int thumbPixel = (int)(((float)m_TrackHeight / (Maximum + this.Height)) * this.Height);
            this.m_scrollThumb.Size = new Size(this.m_scrollThumb.Size.Width, thumbPixel);
        }

        /// <summary>
        /// 滚动Thumb
        /// </summary>
        /// <param name="pixelOffset">偏移</param>
        /// <returns>偏移后的象素</returns>
        internal virtual int CaculateTrackOffSet(int pixelOffset)
        {
            // Maps a change in value to thumb travel, which is the track minus the thumb: 10 with
            // track 166, thumb 110 and Maximum 100 gives 5.6, truncated to 5 pixels.
            return (int)(pixelOffset * ((float)(m_TrackHeight - m_scrollThumb.Size.Height) / Maximum));
        }

        /// <summary>
        /// 计算实际像素位置
        /// </summary>
        /// <param name="trackPos">滚动条上的位置</param>
        /// <returns>实际像素位置</returns>
        internal virtual int CaculatePixelScrollPos(int trackPos)
        {
            // Inverse of CaculateTrackOffSet: trackPos 28 with travel 56 and Maximum 100 gives 50.
            // OnThumbMoved calls it only when the travel is positive.
            return (int)(((float)(trackPos) * Maximum) / (m_TrackHeight - m_scrollThumb.Size.Height));
        }
        #endregion
    }
}
