using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Shapes;
using GALTEREL.Windows.Controls;
using GALTEREL.Windows.Controls.Designer;
using System.Diagnostics.CodeAnalysis;
using DrataZo.Designer.Workflow.Commands;
using DrataZo.Designer.Workflow.Utilities;
using DrataZo.Designer.Workflow.Interfaces;
using DrataZo.Designer.Workflow.Resources.Globalization;
namespace DrataZo.Designer.Workflow
{
    /// <summary>
    /// Provides basic editing of a collection of shared elements.
    /// </summary>
    public class LiningAdorner : Adorner
    {
        /// <summary>
        /// The node the new connection starts from; it is fixed for the adorner's lifetime.
        /// </summary>
        private ElementPresenter startElement;
        private ElementPresenter destElement;


        /// <summary>
        /// Initializes a new instance of the LiningAdorner class.
        /// </summary>
        /// <param name="adornedElement">Element being adorned.</param> 
        public LiningAdorner(UIElement adornedElement, Point ptStart, ElementPresenter elmtStart)

            : this(adornedElement, elmtStart)
        {
            // The explicit point overrides the centre point set by the other constructor.
            this.StartPoint = ptStart;
        }

        /// <summary>
        /// Initializes a new instance of the LiningAdorner class.
        /// </summary>
        /// <param name="adornedElement"></param>
        /// <param name="elmtStart"></param>
        public LiningAdorner(UIElement adornedElement, ElementPresenter elmtStart)
            : base(adornedElement)
        {
            RenderPen = new Pen(Brushes.Gray, 1);
            RenderPen.LineJoin = PenLineJoin.Round;
            StartElement = elmtStart;
        }


        #region Properties

        /// <summary>
        /// Gets StartElement boundary in pane.
        /// </summary>
        protected Rect StartRect { get; set; }

        /// <summary>
        /// Gets DestElement boundary in pane.
        /// </summary>
        protected Rect DestRect { get; set; }


        /// <summary>
        /// Gets RenderPen of Path
        /// </summary>
        public Pen RenderPen { get; private set; }

        /// <summary>
        /// Gets RenderPath of Path
        /// </summary>
        public PathGeometry RenderPath { get; private set; }

        /// <summary>
        /// Gets Way points of Path.
        /// </summary>
        public List<Point> WayPoints { get; private set; }

        /// <summary>
        /// Gets StartPoint of Path.
        /// </summary>
        public Point StartPoint { get; private set; }

        public ElementPresenter StartElement
        {
            get
            {
                return this.startElement;
            }

            private set
            {
                this.startElement = value;
                if (this.startElement != null)
                {
                    //Initialize Start Rect information
                    this.StartRect = startElement.GetBoundsInPane();

                    // By default the line starts at the centre of the start node's bounds in the
                    // pane.
                    this.StartPoint =
                        new Point(StartRect.Left + StartRect.Width / 2, StartRect.Top + StartRect.Height / 2);
                }
            }
        }


        /// <summary>
        /// Gets or sets the dest element is where mouse position.
        /// </summary>
        public ElementPresenter DestElement
        {

            get
            {
                return destElement;
            }

            private set
            {
                if (value != destElement)
                {
                    if (destElement != null)
                    {
                        destElement.IsDraggingOver = false;

                        //Real time GUI
                        DestRect = new Rect(0, 0, 0, 0);
                    }

                    destElement = value;

                    if (destElement != null)
                    {
                        destElement.IsDraggingOver = true;

                        //Real time GUI
                        DestRect = destElement.GetBoundsInPane();
                    }

                }
            }
        }

        #endregion

        #region Rendering

        /// <summary>
        /// Render the adorner layer
        /// </summary>
        /// <param name="drawingContext">Drawing content to be used for rendering.</param>
        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);

            drawingContext.DrawGeometry(null, RenderPen, RenderPath);

            // A transparent fill over the whole adorner makes it hit-testable everywhere, so it
            // receives mouse events across the canvas.
            drawingContext.DrawRectangle(Brushes.Transparent, null, new Rect(this.RenderSize));
        }

        #endregion

        /// <summary>
        /// Called before the MouseMove event occurs.
        /// </summary>
        /// <param name="e">Event data for the event.</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (e.LeftButton == MouseButtonState.Pressed)
            {
                // Capture keeps the move events coming even when the cursor leaves the adorner
                // while the button is held.
                if (!IsMouseCaptured)
                {
                    CaptureMouse();
                }

                Point targetPoint = e.GetPosition(this);

                //Hit testing
                HitTesting(targetPoint);

                CreatePathGeometry(targetPoint);

                this.InvalidateVisual();
            }
            else
            {
                // If the button was released without a MouseUp reaching here, capture is dropped
                // so the adorner stops tracking.
                if (IsMouseCaptured)
                {
                    ReleaseMouseCapture();
                }
            }
        }

        /// <summary>
        /// Called before the MouseUp event occurs.
        /// </summary>
        /// <param name="e">Event data for the event.</param>
        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            base.OnMouseUp(e);

            // A drop on empty space or on the start node creates nothing, but the adorner is still
            // removed below.
            if (DestElement != null && DestElement != StartElement)
            {

                // A connection needs a line type the start node may emit and the target may
                // accept; the first common one is used.
                string[] allowedTypes = StartElement.GetAllowedOutput().Intersect(DestElement.GetAllowedInput()).ToArray();

                if (0 < allowedTypes.Count())
                {
                    Point targetPoint = e.GetPosition(this);

                    DestElement.IsDraggingOver = false;

                    LiningCommand lineCommand = new LiningCommand();
                    lineCommand.CurrentContext.ParentID = (AdornedElement as ICanvasFigurePresenter).ModelID;
                    lineCommand.CurrentContext.IncomingElementID = StartElement.ModelID;
                    lineCommand.CurrentContext.OutgoingElementID = DestElement.ModelID;

                    // The route is found from both nodes' bounds and the points where the straight
                    // start-to-cursor line crosses each outline.
                    lineCommand.CurrentContext.WayPoints = PathFinder.FindPath(StartRect, DestRect,
                        StartElement.Intersection(StartPoint, targetPoint).ToArray(),
                        DestElement.Intersection(StartPoint, targetPoint).ToArray());

                    lineCommand.CurrentContext.LineType = allowedTypes[0];

                    DrataZo.Designer.Framework.Controller.CommandManager.Instance.InvokeCommand(lineCommand);
                }
            }

            if (IsMouseCaptured)
            {
                ReleaseMouseCapture();
            }

            // The adorner removes itself after every mouse up, whether a connection was made or
            // not.
            AdornerLayer layer = AdornerLayer.GetAdornerLayer(AdornedElement);
            if (layer != null)
            {
                layer.Remove(this);
            }
        }

        /// <summary>
        /// Builds the preview path from the start element to the given point.
        /// </summary>
        /// <param name="endPoint"></param>
        private void CreatePathGeometry(Point endPoint)
        {
            RenderPath = null;
            RenderPath = new PathGeometry();

            // Where the straight line leaves the start node's outline the preview is a straight
            // segment; otherwise PathFinder routes around the start bounds.
            List<Point> hintPoints = StartElement.Intersection(StartPoint, endPoint);
            if (hintPoints == null || hintPoints.Count == 0)
            {
                WayPoints = PathFinder.FindPath(StartRect, StartPoint, endPoint);
            }
            else
            {
                WayPoints = hintPoints.ToArray().GetStartAndDestPoint(endPoint);
            }

            PathFigure arrowFigure = new PathFigure();
            arrowFigure.StartPoint = WayPoints.First();

            // The first point is both the figure start and in the segment, which draws a
            // zero-length first step.
            arrowFigure.Segments.Add(new PolyLineSegment(WayPoints.Skip(0), true));

            RenderPath.Figures.Add(arrowFigure);
        }

        /// <summary>
        /// Finds the element under the given point and makes it the dest element.
        /// </summary>
        /// <param name="targetPoint"></param>
        private void HitTesting(Point targetPoint)
        {
            // A disabled element is not hit-testable, so it is enabled just long enough for
            // InputHitTest and then restored.
            bool isEnabled = AdornedElement.IsEnabled;

            if (!isEnabled)
            {
                AdornedElement.IsEnabled = true;
            }

            DependencyObject dependencyObject = AdornedElement.InputHitTest(targetPoint) as DependencyObject;

            if (!isEnabled)
            {
                AdornedElement.IsEnabled = false;
            }

            // Unlike the flow adorner this walk does not skip the start node; OnMouseUp rejects
            // dropping on it instead.
            while (dependencyObject != null && dependencyObject.GetType() != typeof(DiagramCanvas))
            {
                if (dependencyObject is ElementPresenter && !(dependencyObject is SequenceFlow) &&
                    (dependencyObject as ElementPresenter).Intersection(targetPoint))
                {
                    DestElement = dependencyObject as ElementPresenter;
                    return;
                }

                dependencyObject = VisualTreeHelper.GetParent(dependencyObject);
            }


            DestElement = null;
        }
    }
}
