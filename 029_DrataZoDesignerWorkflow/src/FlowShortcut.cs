/*
 * A shortcut that starts a connecting line from the adorned element instead of creating a new
 * element. A left press stores the press point in the parent canvas's coordinates. A later move
 * with the left button held moves that point onto the element's bounds and adds a LiningAdorner to
 * the canvas's adorner layer. A move with the button up clears the stored point. RenderProc is
 * overridden to draw nothing, so no drag image follows the mouse.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using GALTEREL.Windows.Controls;
using GALTEREL.Windows.Controls.Designer;
using GALTEREL.Windows.Controls.RenderLayer;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Utilities;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Workflow.Commands;
using DrataZo.Designer.Workflow.Interfaces;
using DrataZo.Designer.Workflow.Models;
using DrataZo.Designer.Workflow.Utilities;
namespace DrataZo.Designer.Workflow
{
    /// <summary>
    /// 生产快捷模块-线
    /// </summary>
    public class FlowShortcut : ShortcutBase
    {
        static FlowShortcut()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(FlowShortcut), new FrameworkPropertyMetadata(typeof(FlowShortcut)));
        }

        //命中计算
        private Point HitAdjust(Point ptDrag)
        {

            Point ptResult = ptDrag;
            Rect rectVirtul = Utility.GetBoundsInPane(this.AdornedElement);
            // A point inside the element's bounds is kept. A point outside is moved to the right
            // edge at the same height: bounds at left 10, top 20, width 100 and height 50 with the
            // point (200,30) give (110,30).
            if (!rectVirtul.Contains(ptDrag))
            {
                ptResult = new Point(rectVirtul.Left + rectVirtul.Width, ptDrag.Y);
            }
            return ptResult;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // A move without the left button drops the stored press point, so an old press never
            // starts a line.
            if (e.LeftButton != MouseButtonState.Pressed)
            {
                dragStartPoint = null;
            }

            if (dragStartPoint.HasValue)
            {
                DiagramCanvas canvas = Utility.GetParentCanvas(AdornedElement);
                if (canvas != null)
                {
                    AdornerLayer drawingLayer = AdornerLayer.GetAdornerLayer(canvas);
                    if (drawingLayer != null)
                    {
                        // The adjusted point is kept in LineStartPoint, while the LiningAdorner is
                        // built from the canvas and the source element.
                        LineStartPoint = HitAdjust(dragStartPoint.ToNonNullAble());

                        LiningAdorner eventModel = new LiningAdorner(canvas, AdornedElement as ElementPresenter);
                        if (eventModel != null)
                        {
                            drawingLayer.Add(eventModel);
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            DiagramCanvas canvas = Utility.GetParentCanvas(AdornedElement);
            if (canvas != null)
            {
                // Stored in canvas coordinates. If the element has no parent canvas, nothing is
                // stored and later moves do not start a line.
                dragStartPoint = e.GetPosition(canvas);
            }
            // Marked handled even when no canvas was found, so the press does not bubble further
            // up the tree.
            e.Handled = true;
        }

        /// <summary>
        /// This empty override means the render layer draws nothing for this shortcut during a
        /// drag.
        /// </summary>
        protected override void RenderProc(Adorner hAdorner, DrawingContext dc)
        {

        }

        private Point LineStartPoint;
        private Point? dragStartPoint = null;
    }
}
