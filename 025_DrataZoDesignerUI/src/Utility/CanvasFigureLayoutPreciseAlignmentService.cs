/*
 * Snaps an existing figure to the edges of other figures while it is dragged on the canvas layout
 * layer. The figure being moved is the layer's AlignmentTarget: its size serves as DragIconSize,
 * and its Location plus the mouse's screen travel since BeginDoAlignment is the unsnapped drop
 * position. BeginDoAlignment records the starting mouse point and the figure's locations.
 * TryAlignment refreshes the current mouse point and runs the base DoTryAlignment through four
 * edge actions. EndDoAlignment turns the result into OffsetPoint and resets every action. The
 * working position lives in the layer's CurrentPt rather than in a local field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DrataZo.Designer.Core.Design;

namespace DrataZo.Designer.UI.Utility
{
    internal class CanvasFigureLayoutPreciseAlignmentService : CanvasFigurePreciseAlignmentService
    {
        /// <summary>
        /// The dragged figure's location as returned by UIPointConverter.ToFormClientEx at
        /// BeginDoAlignment. The edge actions add the drag offset to it to place guide lines.
        /// </summary>
        private Point m_activeFigureLocationRelToCanvas;
        /// <summary>
        /// The dragged figure's own Location at BeginDoAlignment. EndDoAlignment subtracts it from
        /// a snapped drop point to get the move offset.
        /// </summary>
        private Point m_activeFigureLocationRelToRoot;
        /// <summary>
        /// Mouse screen point at the latest TryAlignment. Minus m_firstScreenPt, it gives the drag
        /// offset.
        /// </summary>
        private Point m_currentScreenPt;
        /// <summary>
        /// Mouse screen point at drag start. EndDoAlignment overwrites it with the current point,
        /// so a following drag starts from zero offset.
        /// </summary>
        private Point m_firstScreenPt;
        /// <summary>
        /// 左对齐
        /// </summary>
        private class CanvasLeftAignmentPositionAction : CanvasLayoutAlignmentAction
        {
            /// <summary>
            /// CurrentPositionOnLayoutLayer writes the layer's CurrentPt in this class. Left and
            /// top therefore shift the same point that the right and bottom actions change
            /// directly.
            /// </summary>
            internal override void CaculateCurrentMousePosOnLayoutLayer(CanvasFigureAlignmentService alignmentService)
            {
                alignmentService.CurrentPositionOnLayoutLayer
                    = new Point(alignmentService.CurrentPositionOnLayoutLayer.X + AligmentAdjustValue, alignmentService.CurrentPositionOnLayoutLayer.Y);
            }
            internal override void CaculateDropPosition(CanvasFigureAlignmentService alignmentService)
            {
                // The drop X becomes the candidate's Left. Unlike the creation service, no
                // XAdjustment is recorded.
                alignmentService.CurrentDropPos = new Point(AlignmentTarget.UISurface.Left, alignmentService.CurrentDropPos.Y);
            }
            internal override void CaculateAlignFromPos(CanvasFigureAlignmentService alignmentService)
            {
                if (!HasAligned)
                {
                    // The guide X is the figure's canvas X at drag start, plus the mouse's X
                    // travel, plus the adjustment: for example 200 + 15 + 3 = 218. Once aligned,
                    // only the Y extent is refreshed.
                    alignmentService.AlignFromY = new Point(alignmentService.ActiveFigureLocationRelToCanvas.X + alignmentService.CaculateDragScreenXOffset() + AligmentAdjustValue, AligmentFrom);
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
                    alignmentService.AlignToY = new Point(alignmentService.ActiveFigureLocationRelToCanvas.X + alignmentService.CaculateDragScreenXOffset() + AligmentAdjustValue, AligmentTo);
                }
                else
                {
                    alignmentService.AlignToY = new Point(alignmentService.AlignToY.X, AligmentTo);
                }
            }
            internal override void CaculateAlignRange(CanvasFigureAlignmentService alignmentService)
            {
                // Vertical edges measure their range along Y from the dragged figure's current
                // canvas Y, which is its start Y plus the mouse's Y travel.
                UpdateAlignRange(alignmentService.ActiveFigureLocationRelToCanvas.Y + alignmentService.CaculateDragScreenYOffset());
            }
            protected override bool IsOutOfAlignRange(CanvasFigureAlignmentService alignmentService)
            {
                return m_hasAligned && Math.Abs(alignmentService.CaculateAlignmentXRange()) > m_aligmentKeepRange;
            }
        }

        /// <summary>
        /// 右对齐
        /// </summary>
        private class CanvasRightAignmentPositionAction : CanvasLayoutAlignmentAction
        {
            internal override void CaculateCurrentMousePosOnLayoutLayer(CanvasFigureAlignmentService alignmentService)
            {
                // Writes the layer's CurrentPt directly, the same storage that
                // CurrentPositionOnLayoutLayer uses.
                alignmentService.m_canvasLayoutLayer.CurrentPt = new Point(alignmentService.m_canvasLayoutLayer.CurrentPt.X + AligmentAdjustValue, alignmentService.m_canvasLayoutLayer.CurrentPt.Y);
            }
            internal override void CaculateDropPosition(CanvasFigureAlignmentService alignmentService)
            {
                // Right edges line up by subtracting the moving figure's width: candidate Right
                // 300 with a width of 80 gives drop X 220.
                alignmentService.CurrentDropPos = new Point(AlignmentTarget.UISurface.Right - alignmentService.m_canvasLayoutLayer.ActiveFigurePresenter.UISurface.Width, alignmentService.CurrentDropPos.Y);
            }
            internal override void CaculateAlignFromPos(CanvasFigureAlignmentService alignmentService)
            {
                if (!HasAligned)
                {
                    // The guide sits at start X plus travel plus width plus adjustment minus 1:
                    // for example 200 + 15 + 80 + 3 - 1 = 297. After alignment that X is kept.
                    alignmentService.AlignFromYRB = new Point(alignmentService.ActiveFigureLocationRelToCanvas.X + alignmentService.CaculateDragScreenXOffset() + alignmentService.m_canvasLayoutLayer.ActiveFigurePresenter.UISurface.Width + AligmentAdjustValue - 1, AligmentFrom);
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
                    alignmentService.AlignToYRB = new Point(alignmentService.ActiveFigureLocationRelToCanvas.X + alignmentService.CaculateDragScreenXOffset() + alignmentService.m_canvasLayoutLayer.ActiveFigurePresenter.UISurface.Width + AligmentAdjustValue - 1, AligmentTo);
                }
                else
                {
                    alignmentService.AlignToYRB = new Point(alignmentService.AlignToYRB.X, AligmentTo);
                }
            }
            internal override void CaculateAlignRange(CanvasFigureAlignmentService alignmentService)
            {
                UpdateAlignRange(alignmentService.ActiveFigureLocationRelToCanvas.Y + alignmentService.CaculateDragScreenYOffset());
            }
            protected override bool IsOutOfAlignRange(CanvasFigureAlignmentService alignmentService)
            {
                // Both vertical edges share this exit test: a held snap is dropped once the
                // absolute X range from the service exceeds the keep range.
                return m_hasAligned && Math.Abs(alignmentService.CaculateAlignmentXRange()) > m_aligmentKeepRange;
            }
        }

        /// <summary>
        /// 上对齐
        /// </summary>
        private class CanvasTopAignmentPositionAction : CanvasLayoutAlignmentAction
        {
            internal override void CaculateCurrentMousePosOnLayoutLayer(CanvasFigureAlignmentService alignmentService)
            {
                alignmentService.CurrentPositionOnLayoutLayer
                    = new Point(alignmentService.CurrentPositionOnLayoutLayer.X, AligmentAdjustValue + alignmentService.CurrentPositionOnLayoutLayer.Y);
            }
            internal override void CaculateDropPosition(CanvasFigureAlignmentService alignmentService)
            {
                alignmentService.CurrentDropPos = new Point(alignmentService.CurrentDropPos.X, AlignmentTarget.UISurface.Top);
            }
            internal override void CaculateAlignFromPos(CanvasFigureAlignmentService alignmentService)
            {
                if (!HasAligned)
                {
                    // The horizontal guide spans AligmentFrom..AligmentTo shifted by 8. Its Y is
                    // the figure's start Y plus the mouse's Y travel plus the adjustment, and
                    // after alignment that Y is kept.
                    alignmentService.AlignFromX = new Point(AligmentFrom + 8, alignmentService.ActiveFigureLocationRelToCanvas.Y + alignmentService.CaculateDragScreenYOffset() + AligmentAdjustValue);
                }
                else
                {
                    alignmentService.AlignFromX = new Point(AligmentFrom + 8, alignmentService.AlignFromX.Y);
                }
            }
            internal override void CaculateAlignToPos(CanvasFigureAlignmentService alignmentService)
            {
                if (!HasAligned)
                {
                    alignmentService.AlignToX = new Point(AligmentTo + 8, alignmentService.ActiveFigureLocationRelToCanvas.Y + alignmentService.CaculateDragScreenYOffset() + AligmentAdjustValue);
                }
                else
                {
                    alignmentService.AlignToX = new Point(AligmentTo + 8, alignmentService.AlignToX.Y);
                }
            }
            internal override void CaculateAlignRange(CanvasFigureAlignmentService alignmentService)
            {
                // Like the bottom edge, the top edge measures its range from the figure's
                // dragged X.
                UpdateAlignRange(alignmentService.ActiveFigureLocationRelToCanvas.X + alignmentService.CaculateDragScreenXOffset());
            }
            protected override bool IsOutOfAlignRange(CanvasFigureAlignmentService alignmentService)
            {
                return m_hasAligned && Math.Abs(alignmentService.CaculateAlignmentYRange()) > m_aligmentKeepRange;
            }
        }

        /// <summary>
        /// 下对齐
        /// </summary>
        private class CanvasBottomAignmentPositionAction : CanvasLayoutAlignmentAction
        {

            internal override void CaculateCurrentMousePosOnLayoutLayer(CanvasFigureAlignmentService alignmentService)
            {
                // Writes the layer's CurrentPt directly, changing only Y.
                alignmentService.m_canvasLayoutLayer.CurrentPt = new Point(alignmentService.m_canvasLayoutLayer.CurrentPt.X, AligmentAdjustValue + alignmentService.m_canvasLayoutLayer.CurrentPt.Y);
            }
            internal override void CaculateDropPosition(CanvasFigureAlignmentService alignmentService)
            {
                // The bottom drop Y is the candidate's Bottom minus the moving figure's height:
                // for example 500 - 60 = 440.
                alignmentService.CurrentDropPos = new Point(alignmentService.CurrentDropPos.X, AlignmentTarget.UISurface.Bottom - alignmentService.m_canvasLayoutLayer.ActiveFigurePresenter.UISurface.Height);
            }
            internal override void CaculateAlignFromPos(CanvasFigureAlignmentService alignmentService)
            {
                if (!HasAligned)
                {
                    // The guide Y is start Y plus travel plus adjustment plus height minus 1, so
                    // it sits one pixel above the figure's bottom side.
                    alignmentService.AlignFromXRB = new Point(AligmentFrom + 8, alignmentService.ActiveFigureLocationRelToCanvas.Y + alignmentService.CaculateDragScreenYOffset() + AligmentAdjustValue + alignmentService.m_canvasLayoutLayer.ActiveFigurePresenter.UISurface.Height - 1);
                }
                else
                {
                    alignmentService.AlignFromXRB = new Point(AligmentFrom + 8, alignmentService.AlignFromXRB.Y);
                }
            }
            internal override void CaculateAlignToPos(CanvasFigureAlignmentService alignmentService)
            {
                if (!HasAligned)
                {
                    alignmentService.AlignToXRB = new Point(AligmentTo + 8, alignmentService.ActiveFigureLocationRelToCanvas.Y + alignmentService.CaculateDragScreenYOffset() + AligmentAdjustValue + alignmentService.m_canvasLayoutLayer.ActiveFigurePresenter.UISurface.Height - 1);
                }
                else
                {
                    alignmentService.AlignToXRB = new Point(AligmentTo + 8, alignmentService.AlignToXRB.Y);

                }
            }
            internal override void CaculateAlignRange(CanvasFigureAlignmentService alignmentService)
            {
                UpdateAlignRange(alignmentService.ActiveFigureLocationRelToCanvas.X + alignmentService.CaculateDragScreenXOffset());
            }
            protected override bool IsOutOfAlignRange(CanvasFigureAlignmentService alignmentService)
            {
                return m_hasAligned && Math.Abs(alignmentService.CaculateAlignmentYRange()) > m_aligmentKeepRange;
            }
        }

        /// <summary>
        /// Tolerances match the creation service: the X value for left and right edges, the Y value
        /// for top and bottom edges.
        /// </summary>
        internal CanvasFigureLayoutPreciseAlignmentService(CanvasViewLayoutLayer canvasLayoutLayer):base(canvasLayoutLayer)
        {
            m_leftAlignAction = new CanvasLeftAignmentPositionAction();
            m_leftAlignAction.AligmentTolerantValue = AlignmentTolerantValue.XVal;
            m_rightAlignAction = new CanvasRightAignmentPositionAction();
            m_rightAlignAction.AligmentTolerantValue = AlignmentTolerantValue.XVal;
            m_topAlignAction = new CanvasTopAignmentPositionAction();
            m_topAlignAction.AligmentTolerantValue = AlignmentTolerantValue.YVal;
            m_bottomAlignAction = new CanvasBottomAignmentPositionAction();
            m_bottomAlignAction.AligmentTolerantValue = AlignmentTolerantValue.YVal;
        }
        /// <summary>
        /// Must run when the drag starts, because the first mouse point anchors both drag offsets.
        /// With no AlignmentTarget, the stored figure locations keep whatever values they held
        /// before.
        /// </summary>
        internal override void BeginDoAlignment()
        {
            m_firstScreenPt = Control.MousePosition;
            if (m_canvasLayoutLayer.AlignmentTarget != null)
            {
                var target = m_canvasLayoutLayer.AlignmentTarget;
                m_activeFigureLocationRelToRoot = target.UISurface.Location;
                m_activeFigureLocationRelToCanvas = UIPointConverter.ToFormClientEx(m_canvasLayoutLayer, target.UISurface);
            }
        }
        /// <summary>
        /// The current mouse point is refreshed even without a target so the drag offset stays
        /// current. DoTryAlignment runs only when the layer has an AlignmentTarget, because
        /// CaculateAlignmentTargetPos and DragIconSize read it.
        /// </summary>
        internal override void TryAlignment(MouseEventArgs e)
        {
            m_currentScreenPt = Control.MousePosition;
            if (m_canvasLayoutLayer.AlignmentTarget != null)
            {
                DoTryAlignment(e.Location);
            }
        }
        /// <summary>
        /// An axis already snapped by either of its edges keeps the layer's CurrentPt coordinate,
        /// while the other axis follows the event location. With only the top edge aligned at Y 40
        /// and the mouse at (130, 47), CurrentPt becomes (130, 40).
        /// </summary>
        protected override void CaculateCurrentMousePosOnLayoutLayer(Point postionOnParent)
        {
            m_canvasLayoutLayer.CurrentPt = new Point(
                m_leftAlignAction.HasAligned || m_rightAlignAction.HasAligned ? m_canvasLayoutLayer.CurrentPt.X : postionOnParent.X,
                m_topAlignAction.HasAligned || m_bottomAlignAction.HasAligned ? m_canvasLayoutLayer.CurrentPt.Y : postionOnParent.Y);
        }
        protected override void CaculateDropPos()
        {
            // The drop point follows the same per-axis rule: an unsnapped axis takes the figure's
            // Location plus the mouse travel. Location (200, 40) moved by (15, -5) drops at (215,
            // 35).
            m_currentDropPos = new Point(
                m_leftAlignAction.HasAligned || m_rightAlignAction.HasAligned ? m_currentDropPos.X : m_alignmentTargetPosRelateToLayoutLayer.X + CaculateDragScreenXOffset(),
                m_topAlignAction.HasAligned || m_bottomAlignAction.HasAligned ? m_currentDropPos.Y : m_alignmentTargetPosRelateToLayoutLayer.Y + CaculateDragScreenYOffset());
        }
        protected override Point CaculateFigurePosOnScreen(Interface.ICanvasFigurePresenter currentFigure)
        {
            // Returns the candidate's Location without conversion, the same coordinate space as
            // the dragged figure's Location used in CaculateAlignmentTargetPos.
            return currentFigure.UISurface.Location;
        }
        protected override bool IsAllowAlignment(Interface.ICanvasFigurePresenter currentFigure)
        {
            // Excludes the dragged figure itself, figures flagged to skip alignment, and the
            // view's ControlFigureContainer.
            return currentFigure != m_canvasLayoutLayer.AlignmentTarget && 
                !currentFigure.Behavior.IsSkipAlignment &&
                currentFigure != m_canvasLayoutLayer.CurrentViewPresenter.FigureCollection.ControlFigureContainer;
        }
        protected override void CaculateAlignmentTargetPos()
        {
            m_alignmentTargetPosRelateToLayoutLayer = m_canvasLayoutLayer.AlignmentTarget.UISurface.Location;

        }
        internal override int CaculateDragScreenXOffset()
        {
            // Mouse travel in screen pixels since BeginDoAlignment or the last EndDoAlignment: a
            // first X of 100 and a current X of 130 give 30.
            return ((int)(m_currentScreenPt.X - m_firstScreenPt.X));
        }
        internal override int CaculateDragScreenYOffset()
        {
            return ((int)(m_currentScreenPt.Y - m_firstScreenPt.Y));
        }
        internal override Point ActiveFigureLocationRelToCanvas
        {
            get
            {
                return m_activeFigureLocationRelToCanvas;
            }
        }
        internal override void EndDoAlignment()
        {
            // With any snap, the offset is the snapped drop point minus the figure's Location at
            // drag start, for example (220, 40) - (200, 40) = (20, 0). Without a snap, it is the
            // layer's CurrentPt minus its FirstPt.
            if (m_leftAlignAction.HasAligned || m_rightAlignAction.HasAligned || m_topAlignAction.HasAligned || m_bottomAlignAction.HasAligned)
            {
                OffsetPoint = m_currentDropPos;
                OffsetPoint.Offset(-m_activeFigureLocationRelToRoot.X, -m_activeFigureLocationRelToRoot.Y);
            }
            else
            {
                OffsetPoint = m_canvasLayoutLayer.CurrentPt;
                OffsetPoint.Offset(-m_canvasLayoutLayer.FirstPt.X, -m_canvasLayoutLayer.FirstPt.Y);
            }
            // All four actions are reset and the start mouse point moves to the current one, so
            // the next drag begins unaligned with zero offset.
            m_leftAlignAction.ResetAlign();
            m_rightAlignAction.ResetAlign();
            m_topAlignAction.ResetAlign();
            m_bottomAlignAction.ResetAlign();
            m_firstScreenPt = m_currentScreenPt;
        }

        /// <summary>
        /// Backed by the layer's CurrentPt, so shifts made by the edge actions are visible to the
        /// layer itself.
        /// </summary>
        internal override Point CurrentPositionOnLayoutLayer
        {
            get
            {
                return m_canvasLayoutLayer.CurrentPt;
            }
            set
            {
                m_canvasLayoutLayer.CurrentPt = value;
            }
        }

        /// <summary>
        /// Reads and writes the dragged figure's surface size, so setting it resizes that figure.
        /// Both accessors require a non-null AlignmentTarget.
        /// </summary>
        internal override Size DragIconSize
        {
            get
            {
                return m_canvasLayoutLayer.AlignmentTarget.UISurface.Size;
            }
            set
            {
                m_canvasLayoutLayer.AlignmentTarget.UISurface.Size = value;
            }
        }
    }
}
