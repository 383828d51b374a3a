/*
 * Snaps a figure that is still being created, shown as a drag icon that follows the mouse, to the
 * edges of figures already on the canvas. Four nested actions handle the left, right, top and
 * bottom edges. The constructor installs them with tolerances from AlignmentTolerantValue, and the
 * base class's DoTryAlignment drives them through the overrides below. Candidate figure positions
 * and the icon position are both screen points shifted by OriginalPt, so OriginalPt and
 * DragIconSize should be set before TryAlignment is called. No existing figure moves during
 * creation, so the drag offsets are zero and ActiveFigureLocationRelToCanvas is empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace DrataZo.Designer.UI.Utility
{
    /// <summary>
    /// Callers pass each mouse move through TryAlignment and read the snapped point back from its
    /// ref parameter. EndDoAlignment here only stops mark drawing and does not reset the edge
    /// actions.
    /// </summary>
    internal class CanvasFigureCreationPreciseAlignmentService : CanvasFigurePreciseAlignmentService
    {
        #region CanvasFigureAlignmentService member

        /// <summary>
        /// Size of the icon being dropped. It stays Size.Empty until a caller sets DragIconSize;
        /// until then right and bottom snapping treat the icon as zero wide or zero tall.
        /// </summary>
        private Size m_boundSize = Size.Empty;

        internal override Size DragIconSize
        {
            get { return m_boundSize; }
            set { m_boundSize = value; }
        }

        #endregion

        /// <summary>
        /// Subtracted from screen coordinates in both CaculateFigurePosOnScreen and
        /// CaculateAlignmentTargetPos, so it sets the origin in which candidates and the mouse are
        /// compared. Left at its default of (0,0), the comparison happens in raw screen
        /// coordinates.
        /// </summary>
        private Point m_originalPt;

        internal Point OriginalPt
        {
            get { return m_originalPt; }
            set { m_originalPt = value; }
        }

        /// <summary>
        /// Backing store for CurrentPositionOnLayoutLayer. TryAlignment copies its final value back
        /// to the caller.
        /// </summary>
        private Point m_currentPtOnCavans;
        
        /// <summary>
        /// 左对齐
        /// </summary>
        private class CanvasLeftAignmentActionForCreation : CanvasLayoutAlignmentAction
        {
            /// <summary>
            /// Left and right actions change only X, so a left snap never disturbs a Y value chosen
            /// by the top or bottom action.
            /// </summary>
            internal override void CaculateCurrentMousePosOnLayoutLayer(CanvasFigureAlignmentService alignmentService)
            {
                alignmentService.CurrentPositionOnLayoutLayer
                    = new Point(alignmentService.CurrentPositionOnLayoutLayer.X + AligmentAdjustValue, alignmentService.CurrentPositionOnLayoutLayer.Y);
            }
            internal override void CaculateDropPosition(CanvasFigureAlignmentService alignmentService)
            {
                // The drop X becomes the candidate's Left, so a candidate at Left 120 drops the
                // icon at X 120, and Y is kept. XAdjustment records the shift applied on this
                // axis.
                alignmentService.CurrentDropPos = new Point(AlignmentTarget.UISurface.Left, alignmentService.CurrentDropPos.Y);
                alignmentService.XAdjustment = AligmentAdjustValue;
            }
            internal override void CaculateAlignFromPos(CanvasFigureAlignmentService alignmentService)
            {
                // On the first pass the guide's X is fixed from the target position plus the
                // adjustment. Once aligned, only the vertical extent AligmentFrom..AligmentTo is
                // refreshed, so the guide stays on the snapped edge while the mouse moves within
                // tolerance.
                if (!HasAligned)
                {
                    alignmentService.AlignFromY = new Point(alignmentService.AlignmentTargetPosRelateToLayoutLayer.X + AligmentAdjustValue, AligmentFrom);
                }
                else
                {
                    alignmentService.AlignFromY = new Point(alignmentService.AlignFromY.X, AligmentFrom);
                }
            }
            internal override void CaculateAlignToPos(CanvasFigureAlignmentService alignmentService)
            {
                if (!HasAligned)
                {
                    alignmentService.AlignToY = new Point(alignmentService.AlignmentTargetPosRelateToLayoutLayer.X + AligmentAdjustValue, AligmentTo);
                }
                else
                {
                    alignmentService.AlignToY = new Point(alignmentService.AlignToY.X, AligmentTo);
                }
            }
            internal override void CaculateAlignRange(CanvasFigureAlignmentService alignmentService)
            {
                // The left edge measures its range along Y, using the mouse-derived target
                // position as the reference.
                UpdateAlignRange(alignmentService.AlignmentTargetPosRelateToLayoutLayer.Y);
            }
            protected override bool IsOutOfAlignRange(CanvasFigureAlignmentService alignmentService)
            {
                // Alignment is left only when a snap already exists and the X distance reported by
                // the service exceeds m_aligmentKeepRange in either direction.
                return m_hasAligned && Math.Abs(alignmentService.CaculateAlignmentXRange()) > m_aligmentKeepRange;
            }
        }

        /// <summary>
        /// 右对齐
        /// </summary>
        private class CanvasRightAignmentActionForCreation : CanvasLayoutAlignmentAction
        {
            internal override void CaculateCurrentMousePosOnLayoutLayer(CanvasFigureAlignmentService alignmentService)
            {
                alignmentService.CurrentPositionOnLayoutLayer = new Point(alignmentService.CurrentPositionOnLayoutLayer.X + AligmentAdjustValue, alignmentService.CurrentPositionOnLayoutLayer.Y);
            }
            internal override void CaculateDropPosition(CanvasFigureAlignmentService alignmentService)
            {
                // Puts the icon's right edge on the candidate's Right: Right 300 with an icon 40
                // wide gives drop X 260. XAdjustment includes the width for the same reason.
                alignmentService.CurrentDropPos = new Point(AlignmentTarget.UISurface.Right - alignmentService.DragIconSize.Width, alignmentService.CurrentDropPos.Y);
                alignmentService.XAdjustment = AligmentAdjustValue+alignmentService.DragIconSize.Width;
            }
            internal override void CaculateAlignFromPos(CanvasFigureAlignmentService alignmentService)
            {
                if (!HasAligned)
                {
                    // The guide is drawn at the current X plus the icon width minus 2, so X 260
                    // with width 40 gives a guide at 298. After alignment that X is kept.
                    alignmentService.AlignFromYRB = new Point(alignmentService.CurrentPositionOnLayoutLayer.X + alignmentService.DragIconSize.Width - 2, AligmentFrom);
                }
                else
                {
                    alignmentService.AlignFromYRB = new Point(alignmentService.AlignFromYRB.X, AligmentFrom);
                }
            }
            internal override void CaculateAlignToPos(CanvasFigureAlignmentService alignmentService)
            {
                if (!HasAligned)
                {
                    alignmentService.AlignToYRB = new Point(alignmentService.CurrentPositionOnLayoutLayer.X + alignmentService.DragIconSize.Width - 2, AligmentTo);
                }
                else
                {
                    alignmentService.AlignToYRB = new Point(alignmentService.AlignToYRB.X, AligmentTo);
                }
            }
            internal override void CaculateAlignRange(CanvasFigureAlignmentService alignmentService)
            {
                // CaculateDragScreenYOffset returns 0 in this class, so this matches the left
                // edge's reference.
                UpdateAlignRange(alignmentService.AlignmentTargetPosRelateToLayoutLayer.Y + alignmentService.CaculateDragScreenYOffset());
            }
            protected override bool IsOutOfAlignRange(CanvasFigureAlignmentService alignmentService)
            {
                return m_hasAligned && Math.Abs(alignmentService.CaculateAlignmentXRange()) > m_aligmentKeepRange;
            }
        }

        /// <summary>
        /// 上对齐
        /// </summary>
        private class CanvasTopAignmentActionForCreation : CanvasLayoutAlignmentAction
        {
            internal override void CaculateCurrentMousePosOnLayoutLayer(CanvasFigureAlignmentService alignmentService)
            {
                // Top and bottom actions change only Y, leaving any horizontal snap intact.
                alignmentService.CurrentPositionOnLayoutLayer = new Point(alignmentService.CurrentPositionOnLayoutLayer.X, AligmentAdjustValue + alignmentService.CurrentPositionOnLayoutLayer.Y);
            }
            internal override void CaculateDropPosition(CanvasFigureAlignmentService alignmentService)
            {
                // The drop Y becomes the candidate's Top while X is kept; YAdjustment records the
                // vertical shift.
                alignmentService.CurrentDropPos = new Point(alignmentService.CurrentDropPos.X, AlignmentTarget.UISurface.Top);
                alignmentService.YAdjustment = AligmentAdjustValue;
            }
            internal override void CaculateAlignFromPos(CanvasFigureAlignmentService alignmentService)
            {
                if (!HasAligned)
                {
                    // The horizontal guide takes its Y from CurrentPositionOnLayoutLayer rather
                    // than from the target position. Once aligned, it keeps that Y and updates
                    // only the X extent.
                    alignmentService.AlignFromX = new Point(AligmentFrom, alignmentService.CurrentPositionOnLayoutLayer.Y);
                }
                else
                {
                    alignmentService.AlignFromX = new Point(AligmentFrom, alignmentService.AlignFromX.Y);
                }
            }
            internal override void CaculateAlignToPos(CanvasFigureAlignmentService alignmentService)
            {
                if (!HasAligned)
                {
                    alignmentService.AlignToX = new Point(AligmentTo, alignmentService.CurrentPositionOnLayoutLayer.Y);
                }
                else
                {
                    alignmentService.AlignToX = new Point(AligmentTo, alignmentService.AlignToX.Y);
                }
            }
            internal override void CaculateAlignRange(CanvasFigureAlignmentService alignmentService)
            {
                // The top edge measures its range along X from the target position.
                UpdateAlignRange(alignmentService.AlignmentTargetPosRelateToLayoutLayer.X);
            }
            protected override bool IsOutOfAlignRange(CanvasFigureAlignmentService alignmentService)
            {
                return m_hasAligned && Math.Abs(alignmentService.CaculateAlignmentYRange()) > m_aligmentKeepRange;
            }
        }

        /// <summary>
        /// 下对齐
        /// </summary>
        private class CanvasBottomAignmentActionForCreation : CanvasLayoutAlignmentAction
        {

            internal override void CaculateCurrentMousePosOnLayoutLayer(CanvasFigureAlignmentService alignmentService)
            {
                alignmentService.CurrentPositionOnLayoutLayer
                    = new Point(alignmentService.CurrentPositionOnLayoutLayer.X, AligmentAdjustValue + alignmentService.CurrentPositionOnLayoutLayer.Y);
            }
            internal override void CaculateDropPosition(CanvasFigureAlignmentService alignmentService)
            {
                // Lands the icon's bottom on the candidate's Bottom: Bottom 500 with an icon 30
                // tall gives drop Y 470. YAdjustment includes the height.
                alignmentService.CurrentDropPos = new Point(alignmentService.CurrentDropPos.X, AlignmentTarget.UISurface.Bottom - alignmentService.DragIconSize.Height);
                alignmentService.YAdjustment = AligmentAdjustValue + alignmentService.DragIconSize.Height;
            }
            internal override void CaculateAlignFromPos(CanvasFigureAlignmentService alignmentService)
            {
                if (!HasAligned)
                {
                    // The guide sits at the current Y plus the icon height minus 2, so Y 470 with
                    // height 30 gives 498.
                    alignmentService.AlignFromXRB = new Point(AligmentFrom, alignmentService.CurrentPositionOnLayoutLayer.Y + alignmentService.DragIconSize.Height - 2);
                }
                else
                {
                    alignmentService.AlignFromXRB = new Point(AligmentFrom, alignmentService.AlignFromXRB.Y);
                }
            }
            internal override void CaculateAlignToPos(CanvasFigureAlignmentService alignmentService)
            {
                if (!HasAligned)
                {
                    alignmentService.AlignToXRB = new Point(AligmentTo, alignmentService.CurrentPositionOnLayoutLayer.Y + alignmentService.DragIconSize.Height - 2);
                }
                else
                {
                    alignmentService.AlignToXRB = new Point(AligmentTo, alignmentService.AlignToXRB.Y);

                }
            }
            internal override void CaculateAlignRange(CanvasFigureAlignmentService alignmentService)
            {
                UpdateAlignRange(alignmentService.AlignmentTargetPosRelateToLayoutLayer.X);
            }
            protected override bool IsOutOfAlignRange(CanvasFigureAlignmentService alignmentService)
            {
                return m_hasAligned && Math.Abs(alignmentService.CaculateAlignmentYRange()) > m_aligmentKeepRange;
            }
        }
        /// <summary>
        /// The horizontal-edge actions get the X tolerance and the vertical-edge actions get the Y
        /// tolerance, each 8 as set in AlignmentTolerantValue.
        /// </summary>
        internal CanvasFigureCreationPreciseAlignmentService(CanvasViewLayoutLayer canvasLayoutLayer):base(canvasLayoutLayer)
        {
            m_leftAlignAction = new CanvasLeftAignmentActionForCreation();
            m_leftAlignAction.AligmentTolerantValue = AlignmentTolerantValue.XVal ;
            m_rightAlignAction = new CanvasRightAignmentActionForCreation();
            m_rightAlignAction.AligmentTolerantValue = AlignmentTolerantValue.XVal;
            m_topAlignAction = new CanvasTopAignmentActionForCreation();
            m_topAlignAction.AligmentTolerantValue = AlignmentTolerantValue.YVal;
            m_bottomAlignAction = new CanvasBottomAignmentActionForCreation();
            m_bottomAlignAction.AligmentTolerantValue = AlignmentTolerantValue.YVal;
        }

        /// <summary>
        /// m_canDrawAlignmentMark is raised before DoTryAlignment so marks can be drawn during this
        /// pass. The possibly shifted CurrentPositionOnLayoutLayer is then written back through the
        /// ref parameter. For example, if the left action adds an AligmentAdjustValue of 3, a
        /// passed X of 117 comes back as 120.
        /// </summary>
        internal override void TryAlignment(ref Point currentPosition)
        {
            m_canDrawAlignmentMark = true;
            DoTryAlignment(currentPosition);
            currentPosition = CurrentPositionOnLayoutLayer;
        }

        /// <summary>
        /// Stores the point unchanged; the edge actions apply their shifts on top of this stored
        /// value.
        /// </summary>
        protected override void CaculateCurrentMousePosOnLayoutLayer(Point postionOnParent)
        {
            CurrentPositionOnLayoutLayer = postionOnParent;
        }

        /// <summary>
        /// Adjustments are cleared first, but only when no edge action can align. Then each axis
        /// keeps its snapped drop coordinate if an edge on that axis has aligned; otherwise it
        /// follows the target position, with zero drag offset added. With only the left edge
        /// aligned at X 120 and the target at (115, 240), the drop point becomes (120, 240).
        /// </summary>
        protected override void CaculateDropPos()
        {
            ResetAlignmentPostion();
            m_currentDropPos = new Point(
                m_leftAlignAction.HasAligned || m_rightAlignAction.HasAligned ? m_currentDropPos.X : m_alignmentTargetPosRelateToLayoutLayer.X + CaculateDragScreenXOffset(),
                m_topAlignAction.HasAligned || m_bottomAlignAction.HasAligned ? m_currentDropPos.Y : m_alignmentTargetPosRelateToLayoutLayer.Y+CaculateDragScreenYOffset());
        }
        protected override Point CaculateFigurePosOnScreen(Interface.ICanvasFigurePresenter currentFigure)
        {
            // Converts the figure's parent-relative Location to screen coordinates and shifts it
            // by OriginalPt, matching the frame used by CaculateAlignmentTargetPos.
            Point posOfFigure = currentFigure.UISurface.Parent.PointToScreen(currentFigure.UISurface.Location);
            posOfFigure.Offset(-m_originalPt.X,-m_originalPt.Y);
            return posOfFigure;
        }

        protected override bool IsAllowAlignment(Interface.ICanvasFigurePresenter currentFigure)
        {
            // Figures flagged to skip alignment on create, and hidden figures, are never
            // candidates.
            return !currentFigure.Behavior.IsSkipAlignmentOnCreate && currentFigure.UISurface.Visible;
        }
        protected override void CaculateAlignmentTargetPos()
        {
            // The target position is the live mouse position read from Control.MousePosition in
            // screen coordinates, not the point passed to TryAlignment.
            m_alignmentTargetPosRelateToLayoutLayer = Control.MousePosition;
            m_alignmentTargetPosRelateToLayoutLayer.Offset(-m_originalPt.X, -m_originalPt.Y);

        }
        private void ResetAlignmentPostion()
        {
            // Both adjustments are zeroed only when none of the four actions reports CanAlign. If
            // any one can still align, both values are kept.
            if (!m_rightAlignAction.CanAlign && !m_leftAlignAction.CanAlign && !m_topAlignAction.CanAlign && !m_bottomAlignAction.CanAlign)
            {
                m_xAdjustment = 0;
                m_yAdjustment = 0;
            }
        }
        internal override Point CurrentPositionOnLayoutLayer
        {
            get
            {
                return m_currentPtOnCavans;
            }
            set
            {
                m_currentPtOnCavans = value;
            }
        }
        internal override void EndDoAlignment()
        {
            // Only stops alignment marks; the edge actions keep their aligned state.
            m_canDrawAlignmentMark = false;
        }
        /// <summary>
        /// True only after a right snap, the one horizontal case whose drop X and XAdjustment
        /// include the icon width. A left snap returns false.
        /// </summary>
        internal override bool IsNeedAdjustXPos
        {
            get
            {
                return m_rightAlignAction.HasAligned;
            }
        }
        /// <summary>
        /// True only after a bottom snap, whose drop Y and YAdjustment include the icon height. A
        /// top snap returns false.
        /// </summary>
        internal override bool IsNeedAdjustYPos
        {
            get
            {
                return m_bottomAlignAction.HasAligned;
            }
        }

        /// <summary>
        /// Returns Point.Empty because no placed figure is moved here. Together with the two zero
        /// drag offsets below, this reduces the formulas that add them to the plain target
        /// position.
        /// </summary>
        internal override Point ActiveFigureLocationRelToCanvas
        {
            get { return Point.Empty; }
        }

        internal override int CaculateDragScreenXOffset()
        {
            return 0;
        }

        internal override int CaculateDragScreenYOffset()
        {
            return 0;
        }
    }
}
