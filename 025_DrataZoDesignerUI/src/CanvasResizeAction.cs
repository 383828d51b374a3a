/*
 * Implements two corner resize gestures for the active figure on the layout layer: dragging its
 * left-bottom or its right-bottom corner. Each class follows the same three-step order driven by
 * the layer's mouse handlers. OnBeginInvoke limits which edges the shared OnResize alignment
 * service may snap. OnInvoke rebuilds a preview rectangle in the inherited m_updatedBound field
 * and invalidates the layer so it repaints. OnEndInvoke turns the net mouse travel, corrected by
 * the alignment service's adjustments, into a SetModelBoundCommand. The layer's FirstPt, CurrentPt
 * and IsMouseDown carry the drag state between these calls.
 */
using System.Drawing;
using System.Windows.Forms;
using MS.WinAPI;
using MS.Internal.DrataZo.Designer.UI.ServiceImpl;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.UI.Utility;

namespace DrataZo.Designer.UI
{
    internal class CanvasResizeLeftBottomAction :CanvasResizeAction
    {
        protected override void OnBeginInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
        {
            base.OnBeginInvoke(layoutLayer, e);
            // The alignment service is one shared instance from the context, so its flags stay as
            // the previous action left them; each action therefore sets all four. For a
            // left-bottom drag only the left and bottom edges move, so only those may snap.
            CanvasFigureAlignmentService alignService = CanvasViewContext.Instance.GetAlignmentService(AlignmentServiceType.OnResize);
            alignService.IsAllowAlignLeft = true;
            alignService.IsAllowAlignTop = false;
            alignService.IsAllowAlignRight = false;
            alignService.IsAllowAlignBottom = true;
        }

        protected override void OnInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
        {
            base.OnInvoke(layoutLayer, e);
            // Mouse moves also arrive with no button held; the preview is only rebuilt while a
            // drag is in progress.
            if (layoutLayer.IsMouseDown)
            {
                layoutLayer.CurrentPt = layoutLayer.PointToClient(Control.MousePosition);
                // The surface location is relative to its parent, so it is mapped to screen
                // coordinates first; subtracting the layer form's Top gives the fixed top edge in
                // layer coordinates.
                Point controlLocationOnScreen = layoutLayer.ActiveFigurePresenter.UISurface.Parent.PointToScreen(layoutLayer.ActiveFigurePresenter.UISurface.Location);
                int layerTop = controlLocationOnScreen.Y - layoutLayer.Top;
                // Deltas are measured as first point minus current point: moving 20 pixels left
                // gives X = 20, and moving 15 pixels down gives Y = -15.
                int X = layoutLayer.FirstPt.X - layoutLayer.CurrentPt.X;
                int Y = layoutLayer.FirstPt.Y - layoutLayer.CurrentPt.Y;
                // The left edge follows the cursor, the top stays fixed, the width grows by X and
                // the height by -Y. For a 100x50 surface with X = 20 and Y = -15, the preview is
                // 117x62 after the 3-pixel reduction, which only the preview applies.
                m_updatedBound = new Rectangle(layoutLayer.CurrentPt.X, layerTop, layoutLayer.ActiveFigurePresenter.UISurface.Width + X - 3, layoutLayer.ActiveFigurePresenter.UISurface.Height - Y - 3);
                layoutLayer.Invalidate();
                if (layoutLayer.Cursor != Cursors.SizeNESW)
                {
                    layoutLayer.Cursor = Cursors.SizeNESW;
                }
            }
        }

        protected override void OnEndInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
        {
            base.OnEndInvoke(layoutLayer, e);
            CanvasFigureAlignmentService alignService = CanvasViewContext.Instance.GetAlignmentService(AlignmentServiceType.OnResize);
            layoutLayer.CurrentPt = layoutLayer.PointToClient(Control.MousePosition);
            // Subtracting the snap adjustments makes the committed size include the alignment the
            // service computed during the drag.
            int X = layoutLayer.FirstPt.X - layoutLayer.CurrentPt.X - alignService.XAdjustment;
            int Y = layoutLayer.FirstPt.Y - layoutLayer.CurrentPt.Y - alignService.YAdjustment;
            // No command is issued when the adjusted movement is zero on both axes.
            if (X != 0 || Y != 0)
            {
                SetModelBoundCommand commandAction = new SetModelBoundCommand();
                commandAction.ChildID = layoutLayer.ActiveFigurePresenter.ModelID;
                // Dragging left by X moves the left edge left by X: Left 200 with X = 20 gives
                // 180.
                int newLeft = layoutLayer.ActiveFigurePresenter.UISurface.Left - X;
                if (newLeft > layoutLayer.ActiveFigurePresenter.UISurface.Right)
                {
                    // If the drag crossed the right edge, the left edge is placed so the width
                    // equals the minimum width: Right 300 with MinimumSize.Width 40 gives newLeft
                    // 260 and width 40.
                    newLeft = layoutLayer.ActiveFigurePresenter.UISurface.Right - layoutLayer.ActiveFigurePresenter.UISurface.MinimumSize.Width;
                }
                commandAction.Bounds = new Rectangle(newLeft,
                    layoutLayer.ActiveFigurePresenter.UISurface.Top,
                    layoutLayer.ActiveFigurePresenter.UISurface.Right - newLeft,
                    layoutLayer.ActiveFigurePresenter.UISurface.Height - Y);
                // The new bounds go through CommandManager as a command rather than being set on
                // UISurface directly.
                CommandManager.Instance.InvokeCommand(commandAction);
                // Clearing the preview before invalidating removes the outline from the next
                // paint.
                m_updatedBound = Rectangle.Empty;
                layoutLayer.Invalidate();
            }
            // Ending the drag stops further previews, and moving FirstPt to the release point
            // makes any later delta start from zero.
            layoutLayer.IsMouseDown = false;
            layoutLayer.FirstPt = layoutLayer.CurrentPt;

        }
    }


    internal class CanvasResizeRightBottomAction : CanvasResizeAction
    {
        protected override void OnBeginInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
        {
            base.OnBeginInvoke(layoutLayer, e);
            CanvasFigureAlignmentService alignService = CanvasViewContext.Instance.GetAlignmentService(AlignmentServiceType.OnResize);
            // In a right-bottom drag the left and top edges stay put, so only the right and bottom
            // edges may snap.
            alignService.IsAllowAlignLeft = false;
            alignService.IsAllowAlignTop = false;
            alignService.IsAllowAlignRight = true;
            alignService.IsAllowAlignBottom = true;
        }

        protected override void OnInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
        {
            base.OnInvoke(layoutLayer, e);
            if (layoutLayer.IsMouseDown)
            {
                layoutLayer.CurrentPt = layoutLayer.PointToClient(Control.MousePosition);
                
                Point controlLocationOnScreen = layoutLayer.ActiveFigurePresenter.UISurface.Parent.PointToScreen(layoutLayer.ActiveFigurePresenter.UISurface.Location);
                // Both the left and the top are fixed, so both come from the surface's screen
                // position relative to the layer.
                int layerLeft = controlLocationOnScreen.X - layoutLayer.Left;
                int layerTop = controlLocationOnScreen.Y - layoutLayer.Top;

                int X = layoutLayer.FirstPt.X - layoutLayer.CurrentPt.X;
                int Y = layoutLayer.FirstPt.Y - layoutLayer.CurrentPt.Y;
                // The width and height grow by -X and -Y: a move 30 right and 10 down gives X =
                // -30 and Y = -10, so a 100x50 surface previews as 127x57.
                m_updatedBound = new Rectangle(layerLeft, layerTop, layoutLayer.ActiveFigurePresenter.UISurface.Width - X - 3, layoutLayer.ActiveFigurePresenter.UISurface.Height - Y - 3);
                layoutLayer.Invalidate();
                if (layoutLayer.Cursor != Cursors.SizeNWSE)
                {
                    layoutLayer.Cursor = Cursors.SizeNWSE;
                }
            }
        }

        protected override void OnEndInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
        {
            base.OnEndInvoke(layoutLayer, e);
            CanvasFigureAlignmentService alignService = CanvasViewContext.Instance.GetAlignmentService(AlignmentServiceType.OnResize);

            layoutLayer.CurrentPt = layoutLayer.PointToClient(Control.MousePosition);
            int X = layoutLayer.FirstPt.X - layoutLayer.CurrentPt.X - alignService.XAdjustment;
            int Y = layoutLayer.FirstPt.Y - layoutLayer.CurrentPt.Y - alignService.YAdjustment;
            if (X != 0 || Y != 0)
            {
                SetModelBoundCommand commandAction = new SetModelBoundCommand();
                commandAction.ChildID = layoutLayer.ActiveFigurePresenter.ModelID;
                // The location is kept and only the size changes. Unlike the left-bottom case, no
                // minimum-size clamp is applied.
                commandAction.Bounds = new Rectangle(layoutLayer.ActiveFigurePresenter.UISurface.Left, layoutLayer.ActiveFigurePresenter.UISurface.Top, layoutLayer.ActiveFigurePresenter.UISurface.Width - X, layoutLayer.ActiveFigurePresenter.UISurface.Height - Y);
                CommandManager.Instance.InvokeCommand(commandAction);
                m_updatedBound = Rectangle.Empty;
                layoutLayer.Invalidate();
            }
            layoutLayer.IsMouseDown = false;
            layoutLayer.FirstPt = layoutLayer.CurrentPt;

        }
    }


}
