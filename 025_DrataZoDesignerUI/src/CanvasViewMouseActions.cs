/*
 * Mouse-driven layout actions for a canvas layout layer: rubber-band multi-selection,
 * drag-and-drop of figures, and resizing the active figure from an edge or corner. Each class
 * overrides the begin, in-progress, end and render hooks of CanvasLayoutAction, and they share
 * state through the layer's FirstPt, CurrentPt and IsMouseDown fields. The begin hook must record
 * FirstPt and set IsMouseDown before any move or paint can use them. Resize actions keep a preview
 * rectangle that is painted while the button is held, set which sides the resize alignment service
 * may snap to, and on release subtract its snap adjustment from the drag offset. They then submit
 * the new bounds as a SetModelBoundCommand through CommandManager.
 */
using DrataZo.Designer.Framework.Controller;
using System.Drawing;
using System.Windows.Forms;
using DrataZo.Designer.UI.Controller;
using DrataZo.Designer.UI.Resource;
using DrataZo.Designer.UI.Utility;
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.Framework;
using DrataZo.Designer.UI.Logic;
using System.Runtime.CompilerServices;

namespace DrataZo.Designer.UI
{
    /// <summary>
    /// Rubber-band selection. The band runs from FirstPt to CurrentPt in the layer's client
    /// coordinates. On release it either selects every component inside the band or, for a
    /// near-zero drag, selects the active figure's own model.
    /// </summary>
    internal class CanvasMultipleSelectionAction : CanvasLayoutAction
    {
        /// <summary>
        /// Reads the press point from the live cursor position rather than from e. Setting
        /// CurrentPt equal to FirstPt starts the band at zero size.
        /// </summary>
        protected override void OnBeginInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
        {
            layoutLayer.IsMouseDown = true;
            layoutLayer.FirstPt = layoutLayer.PointToClient(Control.MousePosition);
            layoutLayer.CurrentPt = layoutLayer.FirstPt;

        }

        /// <summary>
        /// e.Location is in the coordinates of the control that raised the event. Invalidate(false)
        /// repaints the layer without its child controls, so the band redraws on every move.
        /// </summary>
        protected override void OnInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
        {
            //拖动鼠标左键来进行多选
            if (layoutLayer.IsMouseDown)
            {
                layoutLayer.CurrentPt = e.Location;
                layoutLayer.Invalidate(false);
            }
        }

        protected override void OnEndInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
        {
            // The release point is read from the cursor again. IsMouseDown is cleared before the
            // repaint so that OnRenderLayoutLayer stops drawing the band.
            layoutLayer.CurrentPt = layoutLayer.PointToClient(Control.MousePosition);
            layoutLayer.IsMouseDown = false;
            layoutLayer.Invalidate(false);
            System.Drawing.Rectangle showRectangle = Rectangle.Empty;
            MakeSelectRectangle(ref showRectangle, layoutLayer);
            // A drag counts as a selection only if the band is at least 2 pixels wide or tall. For
            // example, a 1x1 band falls into the else branch and is treated as a click.
            if (showRectangle.Width >= 2 || showRectangle.Height >= 2)
            {
                Control drawControl = layoutLayer.ActiveFigureContainer.UISurface;
                // Converts the band from layer-client coordinates by adding the layer's Location
                // and the drawing surface's offset, then subtracting the screen point computed
                // here. The result is the rectangle handed to the selection service.
                Point parentScreenPt = drawControl.PointToScreen(drawControl.Location);

                Rectangle selectRect = new Rectangle(
                    showRectangle.Left + layoutLayer.Location.X - parentScreenPt.X + drawControl.Left,
                    showRectangle.Top + layoutLayer.Location.Y - parentScreenPt.Y + drawControl.Top, showRectangle.Width, showRectangle.Height);

                layoutLayer.SelectionService.SelectMultipleComponents(selectRect);
            }
            else
            {
                // A click without a real drag selects the active figure's model.
                // SilentInvokeCommand is used here, whereas the resize actions below use
                // InvokeCommand.
                SelectModelCommand command = new SelectModelCommand();
                command.ModelID = layoutLayer.ActiveFigurePresenter.ModelID;
                CommandManager.Instance.SilentInvokeCommand(command);
            }
        }

        /// <summary>
        /// Draws the band only while the button is held. The outline comes from
        /// MakeSelectRectangle, so the drag direction does not matter.
        /// </summary>
        protected override void OnRenderLayoutLayer(Graphics graphic, CanvasViewLayoutLayer layoutLayer)
        {
            //绘制多选框
            if (layoutLayer.IsMouseDown)
            {
                int wid = layoutLayer.CurrentPt.X - layoutLayer.FirstPt.X;
                wid = wid < 0 ? -wid : wid;
                int height = layoutLayer.CurrentPt.Y - layoutLayer.FirstPt.Y;
                height = height < 0 ? -height : height;
                System.Drawing.Rectangle showRectangle = Rectangle.Empty;
                MakeSelectRectangle(ref showRectangle, layoutLayer);

                graphic.DrawRectangle(DesignerPen.DefaultPen, showRectangle);
            }
        }

        /// <summary>
        /// Normalizes the two corner points into a rectangle, choosing the origin by drag direction
        /// so that width and height are positive. Example: FirstPt (50,40) and CurrentPt (20,70)
        /// give wid -30 and height 30, which selects the third branch and yields (20,40,30,30). Any
        /// zero difference falls through to the last branch.
        /// </summary>
        private void MakeSelectRectangle(ref System.Drawing.Rectangle rc, CanvasViewLayoutLayer layoutLayer)
        {
            int wid = layoutLayer.CurrentPt.X - layoutLayer.FirstPt.X;
            int height = layoutLayer.CurrentPt.Y - layoutLayer.FirstPt.Y;
            if (wid > 0 && height > 0)
            {
                rc = new System.Drawing.Rectangle(layoutLayer.FirstPt.X, layoutLayer.FirstPt.Y, wid, height);
            }
            else if (wid > 0 && height < 0)
            {
                rc = new System.Drawing.Rectangle(layoutLayer.FirstPt.X, layoutLayer.CurrentPt.Y, wid, -height);
            }
            else if (wid < 0 && height > 0)
            {
                rc = new System.Drawing.Rectangle(layoutLayer.CurrentPt.X, layoutLayer.FirstPt.Y, -wid, height);
            }
            else
            {
                rc = new System.Drawing.Rectangle(layoutLayer.CurrentPt.X, layoutLayer.CurrentPt.Y, -wid, -height);
            }
        }
    }

    /// <summary>
    /// Drag-and-drop of figures. The geometry work is delegated to the layer's OnBeginDragDrop,
    /// OnDragingAndDroping and OnEndDragDrop. The shared IsDragging flag on CanvasViewContext stays
    /// set from begin to end.
    /// </summary>
    internal class CanvasDragDropAction : CanvasLayoutAction
    {
        protected override void OnBeginInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
        {
            // Relocation alignment is allowed on all four sides before the drag starts, and
            // IsDragging is raised for the duration of the drag.
            CanvasViewContext.Instance.GetAlignmentService(AlignmentServiceType.OnRelocation).AllowAlignmentOnAllSide();
            CanvasViewContext.Instance.IsDragging = true;
                        
            // These points are in the client coordinates of the active surface's parent, not the
            // layer's own as in the other actions. They are set before OnBeginDragDrop is called.
            layoutLayer.CurrentPt = layoutLayer.ActiveFigurePresenter.UISurface.Parent.PointToClient(Control.MousePosition);
            layoutLayer.FirstPt = layoutLayer.CurrentPt;
            layoutLayer.IsMouseDown = true;
            layoutLayer.OnBeginDragDrop();
        }

        protected override void OnInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
        {
            if (layoutLayer.IsMouseDown)
            {
                layoutLayer.OnDragingAndDroping(e);
                layoutLayer.Invalidate();
            }
        }

        protected override void OnEndInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
        {
            // The release point is measured in the same parent coordinates before OnEndDragDrop
            // runs. IsMouseDown and IsDragging are cleared only after the end handler and the
            // repaint.
            layoutLayer.CurrentPt = layoutLayer.ActiveFigurePresenter.UISurface.Parent.PointToClient(Control.MousePosition);
            layoutLayer.OnEndDragDrop();
            layoutLayer.Invalidate();
            layoutLayer.IsMouseDown = false;
            CanvasViewContext.Instance.IsDragging = false;
        }

        protected override void OnRenderLayoutLayer(Graphics graphic, CanvasViewLayoutLayer layoutLayer)
        {
            // Painting is always delegated here, with no IsMouseDown check. Whether anything is
            // drawn is left to the layer.
            layoutLayer.OnRenderDragDropEffect(graphic);
        }
    }

    /// <summary>
    /// Shared base for the edge and corner resize actions. It records the press point, drives the
    /// OnResize alignment service through begin, try and end, and paints the preview bound together
    /// with the alignment guides. Subclasses compute the preview on each move and commit the bounds
    /// on release.
    /// </summary>
    internal abstract class CanvasResizeAction : CanvasLayoutAction
    {
        /// <summary>
        /// Preview rectangle in layer-client coordinates. Each subclass sets it on every move and
        /// resets it to Empty after a committed resize. It is painted only while IsMouseDown is
        /// true.
        /// </summary>
        protected Rectangle m_updatedBound;

        protected override void OnBeginInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
        {
            layoutLayer.CurrentPt = layoutLayer.PointToClient(Control.MousePosition);
            layoutLayer.FirstPt = layoutLayer.CurrentPt;
            layoutLayer.IsMouseDown = true;
            // Alignment begins after the press point is recorded. Most subclasses call this base
            // method first and then restrict the allowed sides.
            CanvasViewContext.Instance.GetAlignmentService(AlignmentServiceType.OnResize).BeginDoAlignment();
        }

        protected override void OnInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
        {
            // TryAlignment runs on every move, and this method itself has no IsMouseDown check.
            // Subclasses call it before computing their preview.
            base.OnInvoke(layoutLayer, e);
            //尝试自动吸边对齐
            CanvasViewContext.Instance.GetAlignmentService(AlignmentServiceType.OnResize).TryAlignment(e);

           
        }

        protected override void OnEndInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
        {
            // Subclasses call this first and read XAdjustment or YAdjustment afterwards. Their
            // commit therefore uses the values left on the service once EndDoAlignment has run.
            layoutLayer.Cursor = Cursors.Default;
            base.OnEndInvoke(layoutLayer, e);
            CanvasViewContext.Instance.GetAlignmentService(AlignmentServiceType.OnResize).EndDoAlignment();
        }

        protected override void OnRenderLayoutLayer(Graphics graphic, CanvasViewLayoutLayer layoutLayer)
        {
            // The preview outline and alignment guides are shown only during an active drag.
            if (layoutLayer.IsMouseDown)
            {
                graphic.DrawRectangle(DesignerPen.DefaultPen, m_updatedBound);
                CanvasViewContext.Instance.GetAlignmentService(AlignmentServiceType.OnResize).RenderAlignmentEffect(graphic);
            }
        }
    }

    /// <summary>
    /// Resizes by the top edge. The bottom edge stays fixed and only the top may snap.
    /// </summary>
    internal class CanvasResizeTopAction : CanvasResizeAction
    {
        protected override void OnBeginInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
        {
            // The base call runs first, then snapping is limited to the top side.
            base.OnBeginInvoke(layoutLayer, e);
            CanvasFigureAlignmentService alignmentService = CanvasViewContext.Instance.GetAlignmentService(AlignmentServiceType.OnResize);
            alignmentService.IsAllowAlignLeft = false;
            alignmentService.IsAllowAlignTop = true;
            alignmentService.IsAllowAlignRight = false;
            alignmentService.IsAllowAlignBottom = false;
        }

        protected override void OnInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
        {
            base.OnInvoke(layoutLayer, e);
            if (layoutLayer.IsMouseDown)
            {
                // The preview's left is the surface's screen X minus the layer's Left, and its top
                // follows the cursor. Dragging up makes yMove positive and grows the height.
                // Example: Height 100, FirstPt.Y 200, CurrentPt.Y 180 gives yMove 20 and a preview
                // height of 100+20-2 = 118.
                layoutLayer.CurrentPt = layoutLayer.PointToClient(Control.MousePosition);
                Point controlLoc = layoutLayer.ActiveFigurePresenter.UISurface.Parent.PointToScreen(layoutLayer.ActiveFigurePresenter.UISurface.Location);
                int newLeft = controlLoc.X - layoutLayer.Left;
                int yMove = layoutLayer.FirstPt.Y - layoutLayer.CurrentPt.Y;
                m_updatedBound = new Rectangle(newLeft, layoutLayer.CurrentPt.Y - 1, layoutLayer.ActiveFigurePresenter.UISurface.Width - 1, layoutLayer.ActiveFigurePresenter.UISurface.Height + yMove - 2);
                layoutLayer.Invalidate();
                layoutLayer.Cursor = Cursors.SizeNS;
            }
        }

        protected override void OnEndInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
        {
            base.OnEndInvoke(layoutLayer, e);
            CanvasFigureAlignmentService alignmentService = CanvasViewContext.Instance.GetAlignmentService(AlignmentServiceType.OnResize);
            layoutLayer.CurrentPt = layoutLayer.PointToClient(Control.MousePosition);
            // The snap adjustment is taken off the raw drag. Example: FirstPt.Y 200, CurrentPt.Y
            // 185 and YAdjustment 3 give yMove 12, so the new top is Top-12.
            int yMove = layoutLayer.FirstPt.Y - layoutLayer.CurrentPt.Y - alignmentService.YAdjustment;
            // With a net move of zero no command is issued. The stale preview is then not painted
            // because IsMouseDown is cleared below.
            if (yMove != 0)
            {
                SetModelBoundCommand command = new SetModelBoundCommand();
                command.ChildID = layoutLayer.ActiveFigurePresenter.ModelID;
                int newTop = layoutLayer.ActiveFigurePresenter.UISurface.Top - yMove;
                // If dragging past the bottom edge would put the top below it, the top is clamped
                // to Bottom minus the minimum height. Example: Top 50, Bottom 150, yMove -120
                // gives newTop 170, which is replaced by 150 minus MinimumSize.Height.
                if (newTop > layoutLayer.ActiveFigurePresenter.UISurface.Bottom)
                {
                    newTop = layoutLayer.ActiveFigurePresenter.UISurface.Bottom - layoutLayer.ActiveFigurePresenter.UISurface.MinimumSize.Height;
                }
                // The height is derived from the fixed Bottom so that the bottom edge does not
                // move.
                command.Bounds = new Rectangle(layoutLayer.ActiveFigurePresenter.UISurface.Left, newTop, layoutLayer.ActiveFigurePresenter.UISurface.Width, layoutLayer.ActiveFigurePresenter.UISurface.Bottom - newTop);
                CommandManager.Instance.InvokeCommand(command);

                m_updatedBound = Rectangle.Empty;
                layoutLayer.Invalidate();
            }
            layoutLayer.IsMouseDown = false;
            // FirstPt is reset to the release point, so later moves measure from there.
            layoutLayer.FirstPt = layoutLayer.CurrentPt;
        }


    }

    /// <summary>
    /// Resizes by the bottom edge. The top-left corner stays fixed and only the bottom may snap.
    /// </summary>
    internal class CanvasResizeBottomAction : CanvasResizeAction
    {
        protected override void OnBeginInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
        {
            base.OnBeginInvoke(layoutLayer, e);
            CanvasFigureAlignmentService alignmentService = CanvasViewContext.Instance.GetAlignmentService(AlignmentServiceType.OnResize);
            alignmentService.IsAllowAlignLeft = false;
            alignmentService.IsAllowAlignTop = false;
            alignmentService.IsAllowAlignRight = false;
            alignmentService.IsAllowAlignBottom = true;
        }

        protected override void OnInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
        {
            base.OnInvoke(layoutLayer, e);
            if (layoutLayer.IsMouseDown)
            {
                layoutLayer.CurrentPt = layoutLayer.PointToClient(Control.MousePosition);
                Point controlLoc = layoutLayer.ActiveFigurePresenter.UISurface.Parent.PointToScreen(layoutLayer.ActiveFigurePresenter.UISurface.Location);
                int newLeft = controlLoc.X - layoutLayer.Left;
                int newTop = controlLoc.Y - layoutLayer.Top;
                int yMove = layoutLayer.FirstPt.Y - layoutLayer.CurrentPt.Y;
                // The preview is anchored at the surface's position relative to the layer.
                // Dragging down makes yMove negative, which grows the height. Example: Height 100,
                // FirstPt.Y 300, CurrentPt.Y 330 gives yMove -30 and a preview height of 100+30-2
                // = 128.
                m_updatedBound = new Rectangle(newLeft, newTop, layoutLayer.ActiveFigurePresenter.UISurface.Width - 1, layoutLayer.ActiveFigurePresenter.UISurface.Height - yMove - 2);
                layoutLayer.Invalidate();
                layoutLayer.Cursor = Cursors.SizeNS;
            }
        }

        protected override void OnEndInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
        {
            base.OnEndInvoke(layoutLayer, e);
            CanvasFigureAlignmentService alignmentService = CanvasViewContext.Instance.GetAlignmentService(AlignmentServiceType.OnResize);
            Point p = layoutLayer.PointToClient(Control.MousePosition);
            layoutLayer.CurrentPt = p;
            // YAdjustment is subtracted from the drag offset as for the top edge. A zero result
            // skips the command.
            int yMove = layoutLayer.FirstPt.Y - layoutLayer.CurrentPt.Y - alignmentService.YAdjustment;
            if (yMove != 0)
            {
                SetModelBoundCommand command = new SetModelBoundCommand();
                command.ChildID = layoutLayer.ActiveFigurePresenter.ModelID;
                // Only the height changes, by -yMove. Unlike the top-edge action, no minimum-size
                // clamp is applied here.
                command.Bounds = new Rectangle(layoutLayer.ActiveFigurePresenter.UISurface.Left, layoutLayer.ActiveFigurePresenter.UISurface.Top, layoutLayer.ActiveFigurePresenter.UISurface.Width, layoutLayer.ActiveFigurePresenter.UISurface.Height - yMove);
                CommandManager.Instance.InvokeCommand(command);

                m_updatedBound = Rectangle.Empty;
                layoutLayer.Invalidate();
            }
            layoutLayer.IsMouseDown = false;
            layoutLayer.FirstPt = layoutLayer.CurrentPt;
        }


    }

    /// <summary>
    /// Resizes by the left edge. The right edge stays fixed and only the left may snap.
    /// </summary>
    internal class CanvasResizeLeftAction : CanvasResizeAction
    {
        protected override void OnBeginInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
        {
            base.OnBeginInvoke(layoutLayer, e);
            CanvasFigureAlignmentService alignmentService = CanvasViewContext.Instance.GetAlignmentService(AlignmentServiceType.OnResize);
            alignmentService.IsAllowAlignLeft = true;
            alignmentService.IsAllowAlignTop = false;
            alignmentService.IsAllowAlignRight = false;
            alignmentService.IsAllowAlignBottom = false;
        }

        protected override void OnInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
        {
            base.OnInvoke(layoutLayer, e);
            if (layoutLayer.IsMouseDown)
            {
                layoutLayer.CurrentPt = layoutLayer.PointToClient(Control.MousePosition);
                Point controlLoc = layoutLayer.ActiveFigurePresenter.UISurface.Parent.PointToScreen(layoutLayer.ActiveFigurePresenter.UISurface.Location);
                int newTop = controlLoc.Y - layoutLayer.Top;
                int xMove = layoutLayer.FirstPt.X - layoutLayer.CurrentPt.X;
                // The preview's left follows the cursor directly. Dragging left makes xMove
                // positive and widens it. Example: Width 80 and xMove 10 give a preview width of
                // 80+10-2 = 88.
                int newLeft = layoutLayer.CurrentPt.X;
                m_updatedBound = new Rectangle(newLeft, newTop, layoutLayer.ActiveFigurePresenter.UISurface.Width + xMove - 2, layoutLayer.ActiveFigurePresenter.UISurface.Height - 1);
                layoutLayer.Invalidate();

                if (layoutLayer.Cursor != Cursors.SizeWE)
                {
                    layoutLayer.Cursor = Cursors.SizeWE;
                }
            }
        }

        protected override void OnEndInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
        {
            base.OnEndInvoke(layoutLayer, e);
            CanvasFigureAlignmentService alignmentService = CanvasViewContext.Instance.GetAlignmentService(AlignmentServiceType.OnResize);
            layoutLayer.CurrentPt = layoutLayer.PointToClient(Control.MousePosition);
            // XAdjustment is the horizontal snap offset applied on release. A zero result means no
            // command is sent.
            int xMove = layoutLayer.FirstPt.X - layoutLayer.CurrentPt.X - alignmentService.XAdjustment;
            if (xMove != 0)
            {
                SetModelBoundCommand command = new SetModelBoundCommand();
                command.ChildID = layoutLayer.ActiveFigurePresenter.ModelID;
                int newLeft = layoutLayer.ActiveFigurePresenter.UISurface.Left - xMove;
                // If dragging past the right edge would put the left beyond it, the left is
                // clamped to Right minus the minimum width.
                if (newLeft > layoutLayer.ActiveFigurePresenter.UISurface.Right)
                {
                    newLeft = layoutLayer.ActiveFigurePresenter.UISurface.Right - layoutLayer.ActiveFigurePresenter.UISurface.MinimumSize.Width;
                }
                // The width is derived from the fixed Right so that the right edge does not move.
                command.Bounds = new Rectangle(newLeft, layoutLayer.ActiveFigurePresenter.UISurface.Top, layoutLayer.ActiveFigurePresenter.UISurface.Right - newLeft, layoutLayer.ActiveFigurePresenter.UISurface.Height);
                CommandManager.Instance.InvokeCommand(command);

                m_updatedBound = Rectangle.Empty;
                layoutLayer.Invalidate();
            }
            layoutLayer.IsMouseDown = false;
            layoutLayer.FirstPt = layoutLayer.CurrentPt;
        }


    }

    /// <summary>
    /// Resizes by the right edge. The left edge stays fixed and only the right may snap.
    /// </summary>
    internal class CanvasResizeRightAction : CanvasResizeAction
    {
        protected override void OnBeginInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
        {
            base.OnBeginInvoke(layoutLayer, e);
            CanvasFigureAlignmentService alignmentService = CanvasViewContext.Instance.GetAlignmentService(AlignmentServiceType.OnResize);
            alignmentService.IsAllowAlignLeft = false;
            alignmentService.IsAllowAlignTop = false;
            alignmentService.IsAllowAlignRight = true;
            alignmentService.IsAllowAlignBottom = false;
        }

        protected override void OnInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
        {
            base.OnInvoke(layoutLayer, e);
            if (layoutLayer.IsMouseDown)
            {
                layoutLayer.CurrentPt = layoutLayer.PointToClient(Control.MousePosition);
                Point controlLoc = layoutLayer.ActiveFigurePresenter.UISurface.Parent.PointToScreen(layoutLayer.ActiveFigurePresenter.UISurface.Location);
                int newLeft = controlLoc.X - layoutLayer.Left;
                int newTop = controlLoc.Y - layoutLayer.Top;
                int xMove = layoutLayer.FirstPt.X - layoutLayer.CurrentPt.X;
                // The preview is anchored at the surface's position relative to the layer.
                // Dragging right makes xMove negative and widens it. Example: Width 80, FirstPt.X
                // 100, CurrentPt.X 130 give 80+30-2 = 108.
                m_updatedBound = new Rectangle(newLeft, newTop, layoutLayer.ActiveFigurePresenter.UISurface.Width - xMove - 2, layoutLayer.ActiveFigurePresenter.UISurface.Height - 1);
                layoutLayer.Invalidate();
                if (layoutLayer.Cursor != Cursors.SizeWE)
                {
                    layoutLayer.Cursor = Cursors.SizeWE;
                }
            }
        }

        protected override void OnEndInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
        {
            base.OnEndInvoke(layoutLayer, e);
            CanvasFigureAlignmentService alignmentService = CanvasViewContext.Instance.GetAlignmentService(AlignmentServiceType.OnResize);
            layoutLayer.CurrentPt = layoutLayer.PointToClient(Control.MousePosition);
            // The drag offset is adjusted by the snap amount as for the left edge.
            int xMove = layoutLayer.FirstPt.X - layoutLayer.CurrentPt.X - alignmentService.XAdjustment;
            if (xMove != 0)
            {
                SetModelBoundCommand command = new SetModelBoundCommand();
                command.ChildID = layoutLayer.ActiveFigurePresenter.ModelID;

                // Only the width changes, by -xMove. No minimum-width clamp is applied here.
                command.Bounds = new Rectangle(layoutLayer.ActiveFigurePresenter.UISurface.Left, layoutLayer.ActiveFigurePresenter.UISurface.Top, layoutLayer.ActiveFigurePresenter.UISurface.Width - xMove, layoutLayer.ActiveFigurePresenter.UISurface.Height);
                CommandManager.Instance.InvokeCommand(command);

                m_updatedBound = Rectangle.Empty;
                layoutLayer.Invalidate();
            }
            layoutLayer.IsMouseDown = false;
            layoutLayer.FirstPt = layoutLayer.CurrentPt;
        }


    }

    /// <summary>
    /// Resizes by the top-left corner. The bottom-right corner stays fixed, and both the left and
    /// top edges may snap.
    /// </summary>
    internal class CanvasResizeLeftTopAction : CanvasResizeAction
    {
#region CanvasLayoutAction 성원

        /// <summary>
        /// Unlike the other resize actions, the allowed sides are set before the base call, so they
        /// are already in place when BeginDoAlignment runs.
        /// </summary>
        protected override void OnBeginInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
        {
            CanvasFigureAlignmentService alignmentService = CanvasViewContext.Instance.GetAlignmentService(AlignmentServiceType.OnResize);
            alignmentService.IsAllowAlignLeft = true;
            alignmentService.IsAllowAlignTop = true;
            alignmentService.IsAllowAlignRight = false;
            alignmentService.IsAllowAlignBottom = false;
            base.OnBeginInvoke(layoutLayer, e);
        }

        protected override void OnInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
        {
            base.OnInvoke(layoutLayer, e);
            if (layoutLayer.IsMouseDown)
            {
                layoutLayer.CurrentPt = layoutLayer.PointToClient(Control.MousePosition);
                int xMove = layoutLayer.FirstPt.X - layoutLayer.CurrentPt.X;
                int yMove = layoutLayer.FirstPt.Y - layoutLayer.CurrentPt.Y;
                // The preview's origin follows the cursor on both axes, and each size grows by its
                // own move. The -3 trims differ from the -1 and -2 used by the single-edge
                // previews.
                m_updatedBound = new Rectangle(layoutLayer.CurrentPt.X, layoutLayer.CurrentPt.Y,
                    layoutLayer.ActiveFigurePresenter.UISurface.Width + xMove - 3, layoutLayer.ActiveFigurePresenter.UISurface.Height + yMove - 3);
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
            CanvasFigureAlignmentService alignmentService = CanvasViewContext.Instance.GetAlignmentService(AlignmentServiceType.OnResize);
            layoutLayer.CurrentPt = layoutLayer.PointToClient(Control.MousePosition);
            int xMove = layoutLayer.FirstPt.X - layoutLayer.CurrentPt.X - alignmentService.XAdjustment;
            int yMove = layoutLayer.FirstPt.Y - layoutLayer.CurrentPt.Y - alignmentService.YAdjustment;
            // A command is issued if either axis moved after snapping. Both axes are clamped
            // independently against the fixed right and bottom edges.
            if (xMove != 0 || yMove != 0)
            {
                SetModelBoundCommand command = new SetModelBoundCommand();
                command.ChildID = layoutLayer.ActiveFigurePresenter.ModelID;
                int newLeft = layoutLayer.ActiveFigurePresenter.UISurface.Left - xMove;
                if (newLeft > layoutLayer.ActiveFigurePresenter.UISurface.Right)
                {
                    newLeft = layoutLayer.ActiveFigurePresenter.UISurface.Right - layoutLayer.ActiveFigurePresenter.UISurface.MinimumSize.Width;
                }
                int newTop = layoutLayer.ActiveFigurePresenter.UISurface.Top - yMove;
                if (newTop > layoutLayer.ActiveFigurePresenter.UISurface.Bottom)
                {
                    newTop = layoutLayer.ActiveFigurePresenter.UISurface.Bottom - layoutLayer.ActiveFigurePresenter.UISurface.MinimumSize.Height;
                }
                // Width and height are derived from the fixed Right and Bottom edges.
                command.Bounds = new Rectangle(newLeft, newTop, layoutLayer.ActiveFigurePresenter.UISurface.Right - newLeft, layoutLayer.ActiveFigurePresenter.UISurface.Bottom - newTop);
                CommandManager.Instance.InvokeCommand(command);

                m_updatedBound = Rectangle.Empty;
                layoutLayer.Invalidate();
            }
            layoutLayer.IsMouseDown = false;
            layoutLayer.FirstPt = layoutLayer.CurrentPt;
        }
        #endregion
    }

    /// <summary>
    /// Resizes by the top-right corner. The left and bottom edges stay fixed, and the top and right
    /// edges may snap.
    /// </summary>
    internal class CanvasResizeRightTopAction : CanvasResizeAction
    {

        protected override void OnBeginInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
        {
            base.OnBeginInvoke(layoutLayer, e);
            CanvasFigureAlignmentService alignmentService = CanvasViewContext.Instance.GetAlignmentService(AlignmentServiceType.OnResize);
            alignmentService.IsAllowAlignLeft = false;
            alignmentService.IsAllowAlignTop = true;
            alignmentService.IsAllowAlignRight = true;
            alignmentService.IsAllowAlignBottom = false;
        }

        protected override void OnInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
        {
            base.OnInvoke(layoutLayer, e);
            if (layoutLayer.IsMouseDown)
            {
                layoutLayer.CurrentPt = layoutLayer.PointToClient(Control.MousePosition);
                Point controlLoc = layoutLayer.ActiveFigurePresenter.UISurface.Parent.PointToScreen(layoutLayer.ActiveFigurePresenter.UISurface.Location);
                int newLeft = controlLoc.X - layoutLayer.Left;
                int xMove = layoutLayer.FirstPt.X - layoutLayer.CurrentPt.X;
                int yMove = layoutLayer.FirstPt.Y - layoutLayer.CurrentPt.Y;
                // The preview keeps the surface's left, while its top follows the cursor. Dragging
                // right makes xMove negative, which widens it, and dragging up makes yMove
                // positive, which raises it.
                m_updatedBound = new Rectangle(newLeft, layoutLayer.CurrentPt.Y, layoutLayer.ActiveFigurePresenter.UISurface.Width - xMove - 3, layoutLayer.ActiveFigurePresenter.UISurface.Height + yMove - 3);
                layoutLayer.Invalidate();
                if (layoutLayer.Cursor != Cursors.SizeNESW)
                {
                    layoutLayer.Cursor = Cursors.SizeNESW;
                }
            }
        }

        protected override void OnEndInvoke(CanvasViewLayoutLayer layoutLayer, MouseEventArgs e)
        {
            base.OnEndInvoke(layoutLayer,e);
            CanvasFigureAlignmentService alignmentService = CanvasViewContext.Instance.GetAlignmentService(AlignmentServiceType.OnResize);
            layoutLayer.CurrentPt = layoutLayer.PointToClient(Control.MousePosition);
            int xMove = layoutLayer.FirstPt.X - layoutLayer.CurrentPt.X - alignmentService.XAdjustment;
            int yMove = layoutLayer.FirstPt.Y - layoutLayer.CurrentPt.Y - alignmentService.YAdjustment;
            // A command is issued if either axis moved after snapping. Only the top is clamped
            // against the bottom edge.
            if (xMove != 0 || yMove != 0)
            {
                SetModelBoundCommand command = new SetModelBoundCommand();
                command.ChildID = layoutLayer.ActiveFigurePresenter.ModelID;
                int newTop = layoutLayer.ActiveFigurePresenter.UISurface.Top - yMove;
                if (newTop > layoutLayer.ActiveFigurePresenter.UISurface.Bottom)
                {
                    newTop = layoutLayer.ActiveFigurePresenter.UISurface.Bottom - layoutLayer.ActiveFigurePresenter.UISurface.MinimumSize.Height;
                }
                // Width shrinks or grows by -xMove. Height is derived from the fixed Bottom so
                // that the bottom edge stays in place.
                command.Bounds = new Rectangle(layoutLayer.ActiveFigurePresenter.UISurface.Left, newTop, layoutLayer.ActiveFigurePresenter.UISurface.Width - xMove, layoutLayer.ActiveFigurePresenter.UISurface.Bottom - newTop); 
                CommandManager.Instance.InvokeCommand(command);

                m_updatedBound = Rectangle.Empty;
                layoutLayer.Invalidate();
            }
            layoutLayer.IsMouseDown = false;
            layoutLayer.FirstPt = layoutLayer.CurrentPt;
        }
    }
}
