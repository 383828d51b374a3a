/*
 * Lets the user drag either end of an existing SequenceFlow onto another element to reconnect it.
 * Two Thumbs are created when the adorner loads and kept over the flow's first and last waypoints.
 * While a thumb is dragged, the handlers hit-test for a destination, rebuild a frozen preview path
 * with an arrowhead, and redraw it in OnRender. A drop on a valid element tells the flow to change
 * its incoming or outgoing element, and the preview and highlight are then cleared. The thumbs are
 * detached when the flow unloads and repositioned when it reports a WayPoints change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Documents;
using System.Windows.Shapes;
using GALTEREL.Windows.Controls;
using GALTEREL.Windows.Controls.Designer;
using System.Diagnostics.CodeAnalysis;

using DrataZo.Designer.Workflow.Utilities;
using DrataZo.Designer.Workflow.Resources.Globalization;
namespace DrataZo.Designer.Workflow
{
    /// <summary>
    /// Provides basic editing of a collection of shared elements.
    /// </summary>
    public class FlowLiningAdorner : Adorner
    {
        /// <summary>  
        /// The flow element being edited.
        /// </summary>
        private SequenceFlow CurrentFlow;

        /// <summary>
        /// Pen used to draw the preview path.
        /// </summary>
        /// <remarks>NOTE: The default Stroke thickness is 1pt</remarks>
        private Pen renderingPen;

        /// <summary>
        /// Gets canvas of Adorner.
        /// </summary>
        private Canvas adornerCanvas;
        /// <summary>
        /// Kept over the flow's first waypoint; dropping it changes the flow's incoming element.
        /// </summary>
        private Thumb source;
        /// <summary>
        /// Kept over the flow's last waypoint; dropping it changes the flow's outgoing element.
        /// </summary>
        private Thumb target;
        private VisualCollection visualChildren;
        /// <summary>
        /// Built by MoveAction and set to null at the start and end of each drag, which removes the
        /// preview.
        /// </summary>
        private StreamGeometry pathGeometry;
        private ElementPresenter destElement;
        private ElementPresenter sourceElement;

        /// <summary>
        /// Initializes a new instance of FlowLiningAdorner class.
        /// </summary>
        /// <param name="adornedElement">Target element of Adorner layer.</param>
        /// <param name="flow">Selected flow element.</param>
        public FlowLiningAdorner(UIElement adornedElement, SequenceFlow flow) :
            base(adornedElement)
        {
            CurrentFlow = flow;

            adornerCanvas = new Canvas();
            visualChildren = new VisualCollection(this);
            visualChildren.Add(adornerCanvas);

            renderingPen = new Pen(Brushes.LightGray, 1);
            renderingPen.LineJoin = PenLineJoin.Round;

            this.Loaded += new RoutedEventHandler(FlowLiningAdorner_Loaded);
            CurrentFlow.Unloaded += new RoutedEventHandler(CurrentFlow_Unloaded);
            CurrentFlow.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(CurrentFlow_PropertyChanged);
        }

        #region Event Handles

        private void FlowLiningAdorner_Loaded(object sender, RoutedEventArgs e)
        {
            // Thumbs are created on Loaded, so before then neither exists and
            // UpdateThumbRenderCanvas does nothing.
            CreateDragThumb();
        }

        private void CurrentFlow_Unloaded(object sender, RoutedEventArgs e)
        {
            if (source != null)
            {
                source.DragDelta -= ConnectingThumb_DragDelta;
                source.DragStarted -= ConnectingThumb_DragStarted;
                source.DragCompleted -= ConnectingThumb_DragCompleted;
                adornerCanvas.Children.Remove(source);
                // With the field null, UpdateThumbRenderCanvas skips its work until a later Loaded
                // event runs CreateDragThumb again.
                source = null;
            }

            if (target != null)
            {
                target.DragDelta -= ConnectingThumb_DragDelta;
                target.DragStarted -= ConnectingThumb_DragStarted;
                target.DragCompleted -= ConnectingThumb_DragCompleted;
                adornerCanvas.Children.Remove(target);
                target = null;
            }
        }

        private void CurrentFlow_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "WayPoints":
                    UpdateThumbRenderCanvas();
                    break;
            }
        }

        private void ConnectingThumb_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            // A drop with no element hit changes nothing, and that includes a drop on the fixed
            // end's element, which HitTesting never selects. Either way, the preview and highlight
            // are cleared below.
            if (DestElement != null && CurrentFlow != null)
            {
                if (sender == source)
                {
                    // The drop position, in this adorner's coordinates, is passed along with the
                    // new element.
                    CurrentFlow.SetIncomingElement(Mouse.GetPosition(this), DestElement);
                }
                else if (sender == target)
                {
                    CurrentFlow.SetOutgoingElement(Mouse.GetPosition(this), DestElement);
                }
            }

            pathGeometry = null;

            DestElement = null;

            this.InvalidateVisual();
        }

        private void ConnectingThumb_DragStarted(object sender, DragStartedEventArgs e)
        {
            DestElement = null;

            pathGeometry = null;

            if (sender == target)
            {
                // While the last-waypoint thumb moves, the incoming element stays fixed.
                // HitTesting stops at it, so the flow cannot be joined to its own other end.
                SourceElement = CurrentFlow.IncomingElement;
            }
            else if (sender == source)
            {
                // While the first-waypoint thumb moves, the outgoing element is the fixed end.
                SourceElement = CurrentFlow.OutgoingElement;
            }

            this.Cursor = Cursors.Hand;
        }

        private void ConnectingThumb_DragDelta(object sender, DragDeltaEventArgs e)
        {

            // The position is read from the mouse rather than summed from drag deltas. HitTesting
            // runs first so that MoveAction sees the current DestElement.
            Point targetPosition = Mouse.GetPosition(this);

            //Hit testing
            HitTesting(targetPosition);

            //Make Path 
            MoveAction(sender, targetPosition);

            this.InvalidateVisual();
        }
        #endregion

        public ElementPresenter SourceElement
        {
            get { return sourceElement; }
            private set
            {
                sourceElement = value;
            }
        }

        public ElementPresenter DestElement
        {
            get { return destElement; }
            private set
            {
                // Only a real change touches IsDraggingOver: the old element loses its highlight
                // before the new one gains it, and repeated hits on the same element do nothing.
                if (value != destElement)
                {
                    if (destElement != null)
                    {
                        destElement.IsDraggingOver = false;
                    }

                    destElement = value;

                    if (destElement != null)
                    {
                        destElement.IsDraggingOver = true;
                    }

                }
            }
        }

        private void UpdateThumbRenderCanvas()
        {
            if (source != null && target != null)
            {
                // Both waypoints are mapped from flow coordinates to adorned-element coordinates;
                // First and Last need WayPoints to be non-empty.
                Point start = CurrentFlow.TranslatePoint(CurrentFlow.WayPoints.First(), AdornedElement);
                Point end = CurrentFlow.TranslatePoint(CurrentFlow.WayPoints.Last(), AdornedElement);

                Canvas.SetLeft(source, start.X);
                Canvas.SetTop(source, start.Y);

                Canvas.SetLeft(target, end.X);
                Canvas.SetTop(target, end.Y);
            }
        }

        private void CreateDragThumb()
        {
            // A resource that is not a Style leaves the thumbs with their default look.
            Style style = this.FindResource("FlowDragThumbAdorner") as Style;

            source = new Thumb();
            target = new Thumb();
            UpdateThumbRenderCanvas();

            adornerCanvas.Children.Add(source);
            adornerCanvas.Children.Add(target);

            if (style != null)
            {
                source.Style = style;
                target.Style = style;
            }

            source.DragDelta += ConnectingThumb_DragDelta;
            source.DragStarted += ConnectingThumb_DragStarted;
            source.DragCompleted += ConnectingThumb_DragCompleted;

            target.DragDelta += ConnectingThumb_DragDelta;
            target.DragStarted += ConnectingThumb_DragStarted;
            target.DragCompleted += ConnectingThumb_DragCompleted;
        }

        /// <summary>
        /// Builds the preview path from the fixed end of the flow to the dragged position.
        /// </summary>
        /// <param name="header"></param>
        /// <param name="targetPosition"></param>
        private void MoveAction(Object header, Point targetPosition)
        {
            double baseX = 0;
            double baseY = 0;
            double targetX = 0;
            double targetY = 0;

            Point srcPoint;
            Point destPoint;

            // The path starts at the fixed end: the first waypoint when the target thumb moves,
            // and the last waypoint when the source thumb moves.
            Point start = CurrentFlow.TranslatePoint(CurrentFlow.WayPoints.First(), AdornedElement);

            if (source == header)
            {
                start = CurrentFlow.TranslatePoint(CurrentFlow.WayPoints.Last(), AdornedElement);
            }

            srcPoint = start;
            baseX = srcPoint.X;
            baseY = srcPoint.Y;

            if (DestElement != null)
            {
                // Over a candidate element, the preview snaps to where the line from the fixed end
                // crosses that element's outline, using the first point GetStartAndDestPoint
                // returns for srcPoint. With no crossing, the preview follows the mouse.
                List<Point> pts = DestElement.Intersection(srcPoint, targetPosition);

                if (pts == null || pts.Count == 0)
                {
                    destPoint = targetPosition;
                    targetX = targetPosition.X;
                    targetY = targetPosition.Y;
                }
                else
                {
                    destPoint = pts.ToArray().GetStartAndDestPoint(srcPoint).First();
                    targetX = destPoint.X;
                    targetY = destPoint.Y;
                }
            }
            else
            {
                destPoint = targetPosition;
                targetX = targetPosition.X;
                targetY = targetPosition.Y;
            }

            // Swapping makes the segment run from the dragged end to the fixed end, so the
            // arrowhead drawn at the target coordinates lands on the flow's last-waypoint end.
            if (source == header)
            {
                Utility.Swap(ref srcPoint, ref destPoint);
                Utility.Swap(ref baseX, ref targetX);
                Utility.Swap(ref baseY, ref targetY);
            }

            // The arrowhead barbs lie distance units back along the line and theta units to either
            // side of it.
            double distance = 6;
            double theta = 2;

            //Arrow finding algorithm
            pathGeometry = new StreamGeometry();
            using (StreamGeometryContext ctx = pathGeometry.Open())
            {
                // angle points from the tip back toward the base. For base (0,0) and tip (10,0),
                // angle is pi, cos is -1 and sin is 0, which gives end1 (4,-2) and end2 (4,2): a
                // head 6 long and 4 wide.
                double angle = Math.Atan2(baseY - targetY, baseX - targetX);
                double sin = Math.Sin(angle);
                double cos = Math.Cos(angle);

                Point end1 = new Point(targetX + (distance * cos - theta * sin), targetY + (distance * sin + theta * cos));
                Point end2 = new Point(targetX + (distance * cos + theta * sin), targetY - (theta * cos - distance * sin));

                // The figure runs from the base to the tip, out to end1, back to the tip and out
                // to end2. It is open, and since OnRender passes no brush only the stroke shows.
                ctx.BeginFigure(srcPoint, true, false);

                ctx.LineTo(destPoint, true, true);

                ctx.LineTo(end1, true, true);
                ctx.LineTo(destPoint, true, true);
                ctx.LineTo(end2, true, true);
            }
            // The using block closes the context before the freeze; the frozen geometry cannot be
            // changed, so each drag step builds a new one.
            pathGeometry.Freeze();
        }

        /// <summary>
        /// Applys the status based on hit testing.
        /// </summary>
        private void HitTesting(Point point)
        {
            DependencyObject dependencyObject = AdornedElement.InputHitTest(point) as DependencyObject;

            // The walk climbs the visual tree from the hit visual and stops at the fixed-end
            // element, at a DiagramCanvas or at the root. The first non-flow ElementPresenter
            // whose Intersection(point) is true becomes the destination.
            while (dependencyObject != null && SourceElement != dependencyObject && typeof(DiagramCanvas) != dependencyObject.GetType())
            {
                if (dependencyObject is ElementPresenter && !(dependencyObject is SequenceFlow) &&
                    (dependencyObject as ElementPresenter).Intersection(point))
                {
                    DestElement = dependencyObject as ElementPresenter;
                    return;
                }

                dependencyObject = VisualTreeHelper.GetParent(dependencyObject);
            }

            DestElement = null;
        }

        /// <summary>
        /// IMPORTANT: declare the visual child count for Adorner.
        /// </summary>
        protected override int VisualChildrenCount
        {
            // Only the canvas is reported, and the thumbs take part in rendering and hit testing
            // through it.
            get { return visualChildren.Count; }
        }

        /// <summary>
        /// Returns the visual child at the specified position.
        /// </summary>
        /// <param name="index">Index of the child to return.</param>
        /// <returns>The child element at the specified position</returns>
        protected override Visual GetVisualChild(int index)
        {
            return visualChildren[index];
        }

        /// <summary>
        /// Overrides the ArrangeOverride in order to place child elements.
        /// </summary>
        /// <param name="finalSize">The actual size that is used after the element is arranged for layout</param>
        /// <returns>The actual size that is used after the element is arranged for layout.</returns>
        protected override Size ArrangeOverride(Size finalSize)
        {
            // Synchronize the sizes and pre-defined positions of  
            // the child controls with the provided size.
            this.adornerCanvas.Arrange(new Rect(0, 0,
                   (this.AdornedElement as Canvas).ActualWidth,
                   (this.AdornedElement as Canvas).ActualHeight));

            // The canvas above is sized to the adorned element, which therefore must be a Canvas;
            // the adorner keeps the size it was offered.
            return finalSize;
        }

        /// <summary>
        /// Render the adorner layer
        /// </summary>
        /// <param name="dc">Drawing content to be used for rendering.</param>
        protected override void OnRender(DrawingContext dc)
        {
            base.OnRender(dc);

            // Draws the preview as a light gray stroke with no fill, over whatever the base class
            // renders.
            dc.DrawGeometry(null, renderingPen, pathGeometry);
        }
    }
}
