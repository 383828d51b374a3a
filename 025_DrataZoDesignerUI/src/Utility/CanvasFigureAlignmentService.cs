/*
 * Holds the shared logic for snapping a dragged figure to other figures on a canvas layout layer
 * and drawing red guide lines where it snapped. CanvasFigureAlignmentService owns four
 * CanvasLayoutAlignmentAction objects, one per side; for every figure of the current view it
 * computes how far that figure's left, right, top and bottom edges are from the drag target and
 * hands each offset to the matching action. CanvasFigurePreciseAlignmentService orders a whole
 * pass: target position, start of each action, testing of all figures, dropping the weaker of two
 * opposite sides, mouse and drop positions, then each action's finish. Subclasses supply the
 * screen geometry through the abstract members.
 */
using System;
using System.Windows.Forms;
using DrataZo.Designer.UI.Interface;
using System.Drawing;

namespace DrataZo.Designer.UI.Utility
{
    internal abstract class CanvasFigureAlignmentService
    {
        #region Internal Members

        /// <summary>
        /// The layer whose current view's figure collection is tested in each pass.
        /// </summary>
        internal CanvasViewLayoutLayer m_canvasLayoutLayer;

        #endregion

        #region Protected Members

        //对齐的动作
        protected CanvasLayoutAlignmentAction m_leftAlignAction;
        /// <summary>
        /// The four side actions are not assigned in this class; they need to be set before
        /// TestAlignWithTarget, DoTryAlignment or RenderAlignmentEffect runs, since those call them
        /// without null checks.
        /// </summary>
        protected CanvasLayoutAlignmentAction m_rightAlignAction;
        protected CanvasLayoutAlignmentAction m_topAlignAction;
        protected CanvasLayoutAlignmentAction m_bottomAlignAction;

        /// <summary>
        /// Per-side switches, false until set or until AllowAlignmentOnAllSide turns all four on;
        /// nothing in this class reads them.
        /// </summary>
        private bool m_isAllowAlignLeft;
        private bool m_isAllowAlignTop;
        private bool m_isAllowAlignRight;
        private bool m_isAllowAlignBottom;

        protected Point m_alignFromXRB;//XRB = X Right Bottom， 辅助线的其中一个右下角。
        protected Point m_alignToXRB;
        protected Point m_alignFromYRB;
        protected Point m_alignToYRB;

        /// <summary>
        /// Set true by the constructor; RenderAlignmentEffect draws nothing while it is false.
        /// </summary>
        protected bool m_canDrawAlignmentMark;

        /// <summary>
        /// Only subclasses can set it; every edge-offset calculation below starts from it.
        /// </summary>
        protected Point m_alignmentTargetPosRelateToLayoutLayer;
        internal Point OffsetPoint;
        protected Point m_alignFromX;
        protected Point m_alignToX;
        protected Point m_alignFromY;
        protected Point m_alignToY;
        protected Point m_currentDropPos;

        protected int m_xAdjustment;
        protected int m_yAdjustment;
        #endregion

        #region Constructor

        protected CanvasFigureAlignmentService(CanvasViewLayoutLayer canvasLayoutLayer)
        {
            m_canvasLayoutLayer = canvasLayoutLayer;
            m_canDrawAlignmentMark = true;
        }
        #endregion

        #region Internal Properties

        internal Point AlignFromX
        {
            get { return m_alignFromX; }
            set { m_alignFromX = value; }
        }

        internal Point AlignToX
        {
            get { return m_alignToX; }
            set { m_alignToX = value; }
        }

        internal Point AlignFromY
        {
            get { return m_alignFromY; }
            set { m_alignFromY = value; }
        }

        internal Point AlignToY
        {
            get { return m_alignToY; }
            set { m_alignToY = value; }
        }

        internal Point AlignFromXRB
        {
            get { return m_alignFromXRB; }
            set { m_alignFromXRB = value; }
        }

        internal Point AlignToXRB
        {
            get { return m_alignToXRB; }
            set { m_alignToXRB = value; }
        }

        internal Point AlignFromYRB
        {
            get { return m_alignFromYRB; }
            set { m_alignFromYRB = value; }
        }

        internal Point AlignToYRB
        {
            get { return m_alignToYRB; }
            set { m_alignToYRB = value; }
        }

        internal bool IsAllowAlignLeft
        {
            get { return m_isAllowAlignLeft; }
            set { m_isAllowAlignLeft = value; }
        }

        internal bool IsAllowAlignTop
        {
            get { return m_isAllowAlignTop; }
            set { m_isAllowAlignTop = value; }
        }

        internal bool IsAllowAlignRight
        {
            get { return m_isAllowAlignRight; }
            set { m_isAllowAlignRight = value; }
        }

        internal bool IsAllowAlignBottom
        {
            get { return m_isAllowAlignBottom; }
            set { m_isAllowAlignBottom = value; }
        }

        internal void AllowAlignmentOnAllSide()
        {
            m_isAllowAlignLeft = true;
            m_isAllowAlignTop = true;
            m_isAllowAlignRight = true;
            m_isAllowAlignBottom = true;
        }

        internal int XAdjustment
        {
            get
            {
                return m_xAdjustment;
            }
            set
            {
                m_xAdjustment = value;
            }
        }

        internal int YAdjustment
        {
            get
            {
                return m_yAdjustment;
            }
            set
            {
                m_yAdjustment = value;
            }
        }
        #endregion

        internal Point AlignmentTargetPosRelateToLayoutLayer
        {
            get { return m_alignmentTargetPosRelateToLayoutLayer; }
        }

        internal Point CurrentDropPos
        {
            get { return m_currentDropPos; }
            set { m_currentDropPos = value; }
        }

        #region Abstract Methods and properties
        internal abstract Point CurrentPositionOnLayoutLayer { get; set; }

        internal abstract Point ActiveFigureLocationRelToCanvas { get; }

        protected abstract Point CaculateFigurePosOnScreen(ICanvasFigurePresenter currentFigure);

        internal abstract int CaculateDragScreenXOffset();

        internal abstract int CaculateDragScreenYOffset();

        protected abstract bool IsAllowAlignment(ICanvasFigurePresenter currentFigure);

        internal abstract int CaculateAlignmentXRange();

        internal abstract int CaculateAlignmentYRange();

        internal abstract Size DragIconSize { get; set; }

        
        #endregion

        #region Protected Methods
        /// <summary>
        /// Left-edge offset is target X plus drag X offset minus figure X; e.g. target X 100,
        /// offset 5 and figure X 103 give 2.
        /// </summary>
        protected int CaculateLeftPosAdjustmentValue(ref Point currentFigurePosOnScreen)
        {
            return m_alignmentTargetPosRelateToLayoutLayer.X + CaculateDragScreenXOffset() - currentFigurePosOnScreen.X;
        }

        /// <summary>
        /// Right edges are compared by adding the drag icon width on the target side and the figure
        /// width on the figure side; e.g. target X 100, offset 5, icon width 50, figure X 60 and
        /// width 90 give 155 - 150 = 5.
        /// </summary>
        protected int CaculateRightPosAdjustmentValue(ref Point currentFigurePosOnScreen, int currentFigureWidth)
        {
            return m_alignmentTargetPosRelateToLayoutLayer.X + CaculateDragScreenXOffset() + DragIconSize.Width - currentFigurePosOnScreen.X - currentFigureWidth;
        }

        /// <summary>
        /// Vertical counterpart of the left-edge offset, using Y and the Y drag offset.
        /// </summary>
        protected int CaculateTopPosAdjustmentValue(ref Point currentFigurePosOnScreen)
        {
            return m_alignmentTargetPosRelateToLayoutLayer.Y + CaculateDragScreenYOffset() - currentFigurePosOnScreen.Y;
        }

        /// <summary>
        /// Vertical counterpart of the right-edge offset, using the icon and figure heights.
        /// </summary>
        protected int CaculateBottomPosAdjustmentValue(ref Point currentFigurePosOnScreen, int currentFigureHeight)
        {
            return m_alignmentTargetPosRelateToLayoutLayer.Y + CaculateDragScreenYOffset() + DragIconSize.Height - currentFigurePosOnScreen.Y - currentFigureHeight;
        }

        /// <summary>
        /// Runs the side tests against every figure of the current view; the actions keep the best
        /// match across all of them.
        /// </summary>
        protected void TestEachFigureAlignWithTarget()
        {
            CanvasFigureCollection viewFigureCollection = m_canvasLayoutLayer.CurrentViewPresenter.FigureCollection;
            foreach (ICanvasFigurePresenter currentFigure in viewFigureCollection)
            {
                TestAlignWithTarget(currentFigure);
            }
        }

        /// <summary>
        /// 检查当前的视图图元是否与参考目标图元存在左对齐/右对齐/上对齐/下对齐的情况
        /// </summary>
        /// <param name="currentFigure">当前的视图图元</param>
        protected void TestAlignWithTarget(ICanvasFigurePresenter currentFigure)
        {
            // Subclasses decide which figures take part; for those, each side gets its edge offset
            // plus the figure's Y for left and right or its X for top and bottom, which the action
            // uses to stretch the guide line's span.
            if (IsAllowAlignment(currentFigure))
            {
                Point currentFigurePosOnScreen = CaculateFigurePosOnScreen(currentFigure);
                m_leftAlignAction.TestAlign(this, CaculateLeftPosAdjustmentValue(ref currentFigurePosOnScreen), currentFigure, currentFigurePosOnScreen.Y);
                m_rightAlignAction.TestAlign(this, CaculateRightPosAdjustmentValue(ref currentFigurePosOnScreen, currentFigure.UISurface.Width), currentFigure, currentFigurePosOnScreen.Y);
                m_topAlignAction.TestAlign(this, CaculateTopPosAdjustmentValue(ref currentFigurePosOnScreen), currentFigure, currentFigurePosOnScreen.X);
                m_bottomAlignAction.TestAlign(this, CaculateBottomPosAdjustmentValue(ref currentFigurePosOnScreen, currentFigure.UISurface.Height), currentFigure, currentFigurePosOnScreen.X);
            }
        }
        #endregion

        /// <summary>
        /// Hooks with no behavior here: both flags read false and the drag callbacks do nothing
        /// unless a subclass overrides them.
        /// </summary>
        internal virtual bool IsNeedAdjustXPos
        {
            get { return default(bool); }
        }

        internal virtual bool IsNeedAdjustYPos
        {
            get { return default(bool); }
        }

        internal virtual void BeginDoAlignment()
        {

        }

        internal virtual void TryAlignment(MouseEventArgs e)
        {
        }

        internal virtual void TryAlignment(ref Point currentPosition)
        {
        }

        internal virtual void EndDoAlignment()
        {
        }

        /// <summary>
        /// Draws one red line per side whose action has locked on: left and right use the Y point
        /// pairs, top and bottom the X pairs.
        /// </summary>
        internal void RenderAlignmentEffect(Graphics graphic)
        {
            if (m_canDrawAlignmentMark)
            {
                if (m_leftAlignAction.HasAligned)
                {
                    graphic.DrawLine(Pens.Red, m_alignFromY, m_alignToY);
                }
                if (m_rightAlignAction.HasAligned)
                {
                    graphic.DrawLine(Pens.Red, m_alignFromYRB, m_alignToYRB);
                }
                if (m_topAlignAction.HasAligned)
                {
                    graphic.DrawLine(Pens.Red, m_alignFromX, m_alignToX);
                }
                if (m_bottomAlignAction.HasAligned)
                {
                    graphic.DrawLine(Pens.Red, m_alignFromXRB, m_alignToXRB);
                }
            }
        }
    }
    
    /// <summary>
    /// Adds the ordered alignment pass and the rule between opposite sides; subclasses still
    /// provide the mouse, drop and target position calculations.
    /// </summary>
    internal abstract class CanvasFigurePreciseAlignmentService : CanvasFigureAlignmentService
    {
        protected CanvasFigurePreciseAlignmentService(CanvasViewLayoutLayer canvasLayoutLayer)
            : base(canvasLayoutLayer)
        {
        }

        #region Protected Methods
        protected abstract void CaculateCurrentMousePosOnLayoutLayer(Point postionOnParent);

        protected abstract void CaculateDropPos();

        protected abstract void CaculateAlignmentTargetPos();

        /// <summary>
        /// Order matters: the target position must be current before offsets are measured,
        /// BeginTryAlign clears per-pass state before figures are tested, and CheckAlignState must
        /// run before EndTryAlign, because EndTryAlign marks as aligned every action that can still
        /// align.
        /// </summary>
        protected void DoTryAlignment(Point location)
        {
            CaculateAlignmentTargetPos();

            m_leftAlignAction.BeginTryAlign(this);
            m_rightAlignAction.BeginTryAlign(this);
            m_topAlignAction.BeginTryAlign(this);
            m_bottomAlignAction.BeginTryAlign(this);
            TestEachFigureAlignWithTarget();
            CheckAlignState();
            CaculateCurrentMousePosOnLayoutLayer(location);
            CaculateDropPos();
            m_leftAlignAction.EndTryAlign(this);
            m_rightAlignAction.EndTryAlign(this);
            m_topAlignAction.EndTryAlign(this);
            m_bottomAlignAction.EndTryAlign(this);
        }

        /// <summary>
        /// When opposite sides both find a match only the one needing the smaller move is kept;
        /// e.g. left adjust -3 and right adjust 5 give diff 3 - 5 = -2, so right is reset. On a tie
        /// both are reset unless the shared value is 0, where both edges already line up and both
        /// stay.
        /// </summary>
        private void CheckAlignState()
        {
            if (m_leftAlignAction.CanAlign && m_rightAlignAction.CanAlign)
            {
                int diff = Math.Abs(m_leftAlignAction.AligmentAdjustValue) - Math.Abs(m_rightAlignAction.AligmentAdjustValue);

                if (diff < 0)
                {
                    m_rightAlignAction.ResetAlign();
                }
                else if (diff > 0)
                {
                    m_leftAlignAction.ResetAlign();
                }
                else
                {
                    if (m_leftAlignAction.AligmentAdjustValue != 0)
                    {
                        m_rightAlignAction.ResetAlign();
                        m_leftAlignAction.ResetAlign();
                    }
                }
            }

            if (m_topAlignAction.CanAlign && m_bottomAlignAction.CanAlign)
            {
                int diff = Math.Abs(m_topAlignAction.AligmentAdjustValue) - Math.Abs(m_bottomAlignAction.AligmentAdjustValue);
                if (diff < 0)
                {
                    m_bottomAlignAction.ResetAlign();
                }
                else if (diff > 0)
                {
                    m_topAlignAction.ResetAlign();
                }
                else
                {
                    if (m_topAlignAction.AligmentAdjustValue != 0)
                    {
                        m_topAlignAction.ResetAlign();
                        m_bottomAlignAction.ResetAlign();
                    }
                }
            }
        }

        /// <summary>
        /// Distance of the drop position from the dragged left edge; e.g. drop X 120, target X 100
        /// and offset 5 give 15.
        /// </summary>
        internal override int CaculateAlignmentXRange()
        {
            return CurrentDropPos.X - (AlignmentTargetPosRelateToLayoutLayer.X + CaculateDragScreenXOffset());
        }

        internal override int CaculateAlignmentYRange()
        {
            return CurrentDropPos.Y - (AlignmentTargetPosRelateToLayoutLayer.Y + CaculateDragScreenYOffset());
        }
        #endregion
    }
}
