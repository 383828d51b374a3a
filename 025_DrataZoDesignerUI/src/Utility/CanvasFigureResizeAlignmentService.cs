/*
 * Snaps edges to nearby figures while the layout layer resizes its alignment target, and records
 * where guide lines go. BeginDoAlignment stores the mouse's screen position, and each TryAlignment
 * reads it again, so the drag offset is the current position minus the start. TryAlignment resets
 * four edge actions (left, top, right, bottom), zeroes the X and Y adjustments and runs the base
 * class's per-figure test against the target. It then lets each action that found a match write
 * its adjustment and guide-line endpoints back to the service. EndDoAlignment collapses the offset
 * to zero and repaints the layer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.UI.Interface;

namespace DrataZo.Designer.UI.Utility
{
	internal class CanvasFigureResizeAlignmentService : CanvasFigureAlignmentService
	{
		/// <summary>
		/// Mouse screen positions; their difference is the drag offset returned by
		/// CaculateDragScreenXOffset and CaculateDragScreenYOffset.
		/// </summary>
		protected Point m_currentScreenPt;
		protected Point m_firstScreenPt;

		internal CanvasFigureResizeAlignmentService(CanvasViewLayoutLayer canvasLayoutLayer)
			: base(canvasLayoutLayer)
		{
			//init action
			m_leftAlignAction = new CanvasResizeLeftAlignmentAction();
			m_topAlignAction = new CanvasResizeTopAlignmentAction();
			m_rightAlignAction = new CanvasResizeRightAlignmentAction();
			m_bottomAlignAction = new CanvasResizeBottomAlignmentAction();
		}

		private void ResetAlignment()
		{
			m_xAdjustment = 0;
			m_yAdjustment = 0;
		}

		protected override Point CaculateFigurePosOnScreen(ICanvasFigurePresenter currentFigure)
		{
			// Despite the name, this returns the figure's location in the layout layer's client
			// coordinates, not screen coordinates.
			return UIPointConverter.ToFormClientEx(m_canvasLayoutLayer, currentFigure.UISurface);
		}

		private void CaculateAlignmentTargetPos()
		{
			// Recomputed on every TryAlignment, so guide lines follow the target in layout-layer
			// coordinates.
			m_alignmentTargetPosRelateToLayoutLayer = UIPointConverter.ToFormClientEx(m_canvasLayoutLayer, m_canvasLayoutLayer.AlignmentTarget.UISurface);
		}

		protected override bool IsAllowAlignment(ICanvasFigurePresenter currentFigure)
		{
			// The target is never tested against itself, and figures whose behavior sets
			// IsSkipAlignment are ignored.
			return currentFigure != m_canvasLayoutLayer.AlignmentTarget && !currentFigure.Behavior.IsSkipAlignment;
		}

		internal override void BeginDoAlignment()
		{
			m_firstScreenPt = Control.MousePosition;
		}

		internal override void TryAlignment(MouseEventArgs e)
		{
			m_currentScreenPt = Control.MousePosition;

			// Without a target, this call only records the mouse position.
			if (m_canvasLayoutLayer.AlignmentTarget != null)
			{
				CaculateAlignmentTargetPos();

				m_leftAlignAction.BeginTryAlign(this);
				m_topAlignAction.BeginTryAlign(this);
				m_rightAlignAction.BeginTryAlign(this);
				m_bottomAlignAction.BeginTryAlign(this);

				// Zeroing after BeginTryAlign means that when no edge matches, both adjustments
				// stay 0 instead of keeping a value from the previous mouse move.
				ResetAlignment();
				TestEachFigureAlignWithTarget();

				// The end order is left, top, bottom, right. When both vertical edges match, the
				// right action writes XAdjustment last and wins; when both horizontal edges match,
				// bottom's YAdjustment wins.
				m_leftAlignAction.EndTryAlign(this);
				m_topAlignAction.EndTryAlign(this);
				m_bottomAlignAction.EndTryAlign(this);
				m_rightAlignAction.EndTryAlign(this);
			}
		}

		internal override void EndDoAlignment()
		{
			// Setting the current point back to the start makes both drag offsets 0 until the next
			// TryAlignment.
			m_currentScreenPt = m_firstScreenPt;
			m_canvasLayoutLayer.Invalidate();
		}

		internal override int CaculateDragScreenXOffset()
		{
			// Example: a start of (500, 300) and a current position of (512, 295) give an X offset
			// of 12 and a Y offset of -5.
			return m_currentScreenPt.X - m_firstScreenPt.X;
		}

		internal override int CaculateDragScreenYOffset()
		{
			return m_currentScreenPt.Y - m_firstScreenPt.Y;
		}

		internal override Size DragIconSize
		{
			get
			{
				// Needs a non-null alignment target; the setter resizes the target's surface
				// directly.
				return m_canvasLayoutLayer.AlignmentTarget.UISurface.Size;
			}
			set
			{
				m_canvasLayoutLayer.AlignmentTarget.UISurface.Size = value;
			}
		}

		internal override Point CurrentPositionOnLayoutLayer
		{
			get { return m_canvasLayoutLayer.CurrentPt; }
			set { m_canvasLayoutLayer.CurrentPt = value; }
		}

		internal override Point ActiveFigureLocationRelToCanvas
		{
			get { return m_alignmentTargetPosRelateToLayoutLayer; }
		}

		internal override int CaculateAlignmentXRange()
		{
			// Distance from the target's dragged position to CurrentDropPos. With CurrentDropPos.X
			// 150, target X 100 and an X offset of 12, the result is 38.
			return CurrentDropPos.X - (AlignmentTargetPosRelateToLayoutLayer.X + CaculateDragScreenXOffset());
		}

		internal override int CaculateAlignmentYRange()
		{
			return CurrentDropPos.Y - (AlignmentTargetPosRelateToLayoutLayer.Y + CaculateDragScreenYOffset());
		}

		private abstract class CanvasResizeAlignmentAction : CanvasLayoutAlignmentAction
		{
			protected abstract bool IsAllowAlign(CanvasFigureAlignmentService alignmentService);

			internal override void TestAlign(CanvasFigureAlignmentService alignmentService, int offsetVal, ICanvasFigurePresenter alignTestTarget, int alignmentVal)
			{
				if (IsAllowAlign(alignmentService))
				{
                    // A figure counts as aligned only when its offset is within 2 pixels either
                    // way.
                    if (offsetVal <= 2 && offsetVal >= -2)
                    {
                        // Widens the span the guide line covers to include this figure's position:
                        // after matches at 40 and 120, From is 40 and To is 120.
                        if (m_aligmentFrom > alignmentVal)
                        {
                            m_aligmentFrom = alignmentVal;
                        }

                        if (m_aligmentTo < alignmentVal)
                        {
                            m_aligmentTo = alignmentVal;
                        }

                        // The adjustment is the negated offset (an offset of 2 gives -2). A later
                        // match overwrites an earlier one rather than keeping the nearest.
                        m_aligmentAdjustValue = - offsetVal;
                        m_canAlign = true;
                        m_hasAligned = true;
                    }
				}
			}

			internal override void BeginTryAlign(CanvasFigureAlignmentService alignmentService)
			{
				m_canAlign = false;
				// Int32.MaxValue marks that no adjustment has been found yet. From starts at 10000
				// and To at 0, so a first match between 0 and 10000 replaces both bounds.
				m_aligmentAdjustValue = Int32.MaxValue;
				m_aligmentKeepRange = 8;
				m_hasAligned = false;

				m_aligmentFrom = 10000;
				m_aligmentTo = 0;
			}

			internal override void EndTryAlign(CanvasFigureAlignmentService alignmentService)
			{
				// Nothing is written back unless TestAlign matched at least once in this pass, so
				// an edge without a match leaves the service's guide points untouched.
				if (m_hasAligned)
				{
					CaculateAlignRange(alignmentService);
					CaculateDropPosition(alignmentService);
					CaculateAlignFromPos(alignmentService);
					CaculateAlignToPos(alignmentService);
				}
			}
		}

		private class CanvasResizeLeftAlignmentAction : CanvasResizeAlignmentAction
		{
			protected override bool IsAllowAlign(CanvasFigureAlignmentService alignmentService)
			{
				return alignmentService.IsAllowAlignLeft;
			}

			internal override void CaculateDropPosition(CanvasFigureAlignmentService alignmentService)
			{
				// A match on the left edge moves the figure horizontally, so its adjustment goes
				// to XAdjustment.
				alignmentService.XAdjustment = AligmentAdjustValue;
			}

			internal override void CaculateAlignFromPos(CanvasFigureAlignmentService alignmentService)
			{
				if (HasAligned)
				{
					// Vertical guide line at the target's current left edge (its layout-layer X
					// plus the drag X offset), running from the lowest to the highest matched
					// value.
					alignmentService.AlignFromY = new Point(alignmentService.AlignmentTargetPosRelateToLayoutLayer.X + alignmentService.CaculateDragScreenXOffset(), m_aligmentFrom);
				}
			}

			internal override void CaculateAlignToPos(CanvasFigureAlignmentService alignmentService)
			{
				if (HasAligned)
				{
					alignmentService.AlignToY = new Point(alignmentService.AlignmentTargetPosRelateToLayoutLayer.X + alignmentService.CaculateDragScreenXOffset(), m_aligmentTo);
				}
			}

			internal override void CaculateAlignRange(CanvasFigureAlignmentService alignmentService)
			{
				if (HasAligned)
				{
					UpdateAlignRange(alignmentService.AlignmentTargetPosRelateToLayoutLayer.Y + alignmentService.CaculateDragScreenYOffset());
				}
			}
		}

		private class CanvasResizeTopAlignmentAction : CanvasResizeAlignmentAction
		{
			protected override bool IsAllowAlign(CanvasFigureAlignmentService alignmentService)
			{
				return alignmentService.IsAllowAlignTop;
			}

			internal override void CaculateDropPosition(CanvasFigureAlignmentService alignmentService)
			{
				alignmentService.YAdjustment = AligmentAdjustValue;
			}

			internal override void CaculateAlignFromPos(CanvasFigureAlignmentService alignmentService)
			{
				if (HasAligned)
				{
					// Horizontal guide line along the target's current top edge, spanning the
					// lowest to the highest matched value.
					alignmentService.AlignFromX = new Point(m_aligmentFrom, alignmentService.AlignmentTargetPosRelateToLayoutLayer.Y + alignmentService.CaculateDragScreenYOffset());
				}
			}

			internal override void CaculateAlignToPos(CanvasFigureAlignmentService alignmentService)
			{
				if (HasAligned)
				{
					alignmentService.AlignToX = new Point(m_aligmentTo, alignmentService.AlignmentTargetPosRelateToLayoutLayer.Y + alignmentService.CaculateDragScreenYOffset());
				}
			}

			internal override void CaculateAlignRange(CanvasFigureAlignmentService alignmentService)
			{
				UpdateAlignRange(alignmentService.AlignmentTargetPosRelateToLayoutLayer.X + alignmentService.CaculateDragScreenXOffset());
			}
		}

		private class CanvasResizeRightAlignmentAction : CanvasResizeAlignmentAction
		{
			protected override bool IsAllowAlign(CanvasFigureAlignmentService alignmentService)
			{
				return alignmentService.IsAllowAlignRight;
			}

			internal override void CaculateDropPosition(CanvasFigureAlignmentService alignmentService)
			{
				alignmentService.XAdjustment = AligmentAdjustValue;
			}

			internal override void CaculateAlignFromPos(CanvasFigureAlignmentService alignmentService)
			{
				if (HasAligned)
				{
					// The line sits 2 pixels inside the right edge: target X 100, an X offset of
					// 12 and a width of 80 put it at X 190.
					alignmentService.AlignFromYRB = new Point(alignmentService.AlignmentTargetPosRelateToLayoutLayer.X + alignmentService.CaculateDragScreenXOffset() + alignmentService.DragIconSize.Width - 2, m_aligmentFrom);
				}
			}

			internal override void CaculateAlignToPos(CanvasFigureAlignmentService alignmentService)
			{
				if (HasAligned)
				{
					alignmentService.AlignToYRB = new Point(alignmentService.AlignmentTargetPosRelateToLayoutLayer.X + alignmentService.CaculateDragScreenXOffset() + alignmentService.DragIconSize.Width - 2, m_aligmentTo);
				}
			}

			internal override void CaculateAlignRange(CanvasFigureAlignmentService alignmentService)
			{
				if (HasAligned)
				{
					UpdateAlignRange(alignmentService.AlignmentTargetPosRelateToLayoutLayer.Y + alignmentService.CaculateDragScreenYOffset());
				}
			}
		}

		private class CanvasResizeBottomAlignmentAction : CanvasResizeAlignmentAction
		{
			protected override bool IsAllowAlign(CanvasFigureAlignmentService alignmentService)
			{
				return alignmentService.IsAllowAlignBottom;
			}

			internal override void CaculateDropPosition(CanvasFigureAlignmentService alignmentService)
			{
				alignmentService.YAdjustment = AligmentAdjustValue;
			}

			internal override void CaculateAlignFromPos(CanvasFigureAlignmentService alignmentService)
			{
				if (HasAligned)
				{
					// Same rule for the bottom edge: top Y plus the Y offset plus the height, less
					// 2.
					alignmentService.AlignFromXRB = new Point(m_aligmentFrom, alignmentService.AlignmentTargetPosRelateToLayoutLayer.Y + alignmentService.CaculateDragScreenYOffset() + alignmentService.DragIconSize.Height - 2);
				}
			}

			internal override void CaculateAlignToPos(CanvasFigureAlignmentService alignmentService)
			{
				if (HasAligned)
				{
					alignmentService.AlignToXRB = new Point(m_aligmentTo, alignmentService.AlignmentTargetPosRelateToLayoutLayer.Y + alignmentService.CaculateDragScreenYOffset() + alignmentService.DragIconSize.Height - 2);
				}
			}

			internal override void CaculateAlignRange(CanvasFigureAlignmentService alignmentService)
			{
				UpdateAlignRange(alignmentService.AlignmentTargetPosRelateToLayoutLayer.X + alignmentService.CaculateDragScreenXOffset());
			}
		}
	}//end class
}
