/*
 * Draws a directed connector between two diagram elements as a frozen StreamGeometry built from
 * way points, with an arrowhead on the last segment. StartPoint and EndPoint are kept in the
 * attached elements' local coordinates, while PathFinder routes in the parent's coordinates and
 * Converters.ChangeCoordinate maps each routed list between the parent and this control. Attaching
 * a different element at either end checks the allowed line types on both sides and sends an
 * update or add command to CommandManager. Moving an end on the same element re-routes through
 * UpdatePath, which sends an UpdateWayPointsCommand. Selection shows or hides a drag adorner, and
 * unloading removes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Shapes;
using GALTEREL.Windows.Controls;
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Core.Expression;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Workflow.Commands;
using DrataZo.Designer.Workflow.Utilities;
using DrataZo.Designer.Workflow.Utilities.Converters;

namespace DrataZo.Designer.Workflow
{
    /// <summary>
    /// Sequence Flow 就是指工作流中那些带方向旳连线
    /// </summary>
    public partial class SequenceFlow : ElementPresenter, INotifyPropertyChanged
    {
        /// <summary>
        /// ShowAdorner creates this on the first selection that finds an adorner layer. HideAdorner
        /// only collapses it. The Unloaded handler removes it and resets this field to null, so the
        /// next selection builds a new one.
        /// </summary>
        private Adorner connectionDragThumbAdorner = null;

        #region fields

        /// <summary>
        /// Backing list for WayPoints. The getter replaces null with a two-point default.
        /// </summary>
        private List<Point> wayPoints;
        private StreamGeometry streamGeometry;
        /// <summary>
        /// OnPathChanged() sets this once both ends are attached. Until then, reading
        /// StreamGeometry does not build a missing geometry.
        /// </summary>
        private bool isWayPointsInited;

        #endregion

        #region ctor

        /// <summary>
        /// 构造方法，以ModelID为参数
        /// </summary>
        /// <param name="modelID"></param>
        public SequenceFlow(string modelID)
            : base(modelID)
        {
            // A new flow shows its arrow and cannot be dragged. Derived connectors replace
            // LineType after this constructor returns.
            ShowArrow = true;
            AllowDrag = false;
            Unloaded += SequenceFlow_Unloaded;
            LineType = LineTypeEnum.SequenceFlow;
        }

        #endregion

        #region DependencyProperty

        /// <summary>
        /// This is true only while SilentSetContentText assigns ContentText. WPF runs the
        /// ContentTextChanged callback synchronously inside SetValue, so the callback sees the flag
        /// set during that one change.
        /// </summary>
        private bool m_isSlientChangeContent = false;

        /// <summary>
        /// for content 
        /// </summary>
        public static readonly DependencyProperty ContentTextProperty =
            DependencyProperty.Register("ContentText", typeof(string), typeof(SequenceFlow),
            new PropertyMetadata(string.Empty, new PropertyChangedCallback(ContentTextChanged)));

        /// <summary>
        /// for LineType
        /// </summary>
        public static readonly DependencyProperty LinkTypeProperty =
            DependencyProperty.Register("LinkType", typeof(LineTypeEnum), typeof(SequenceFlow));

        /// <summary>
        /// for Dash svg path
        /// </summary>
        public static readonly DependencyProperty StrokeDashArrayProperty =
            Shape.StrokeDashArrayProperty.AddOwner(typeof(SequenceFlow));

        /// <summary>
        /// for Stroke
        /// </summary>
        public static readonly DependencyProperty StrokeProperty =
            Shape.StrokeProperty.AddOwner(typeof(SequenceFlow))
            ;


        /// <summary>
        /// 设置silence的ContentText
        /// 调用此方法会清除undoRedo栈内容
        /// </summary>
        /// <param name="contentTxt"></param>
        public void SilentSetContentText(string contentTxt)
        {
            m_isSlientChangeContent = true;
            ContentText = contentTxt;
            m_isSlientChangeContent = false;
        }

        /// <summary>
        /// 内容显示
        /// </summary>
        public string ContentText
        {
            get { return (string)GetValue(ContentTextProperty); }

            set { SetValue(ContentTextProperty, value); }
        }

        /// <summary>
        /// Show arrow or not
        /// </summary>
        public bool ShowArrow
        {
            get;
            set;
        }

        /// <summary>
        /// Get or set Connection type property
        /// </summary>
        public LineTypeEnum LineType
        {
            get { return (LineTypeEnum)GetValue(LinkTypeProperty); }

            set
            {
                    SetValue(LinkTypeProperty, value);
            }
        }

        /// <summary>
        /// Dash svg path
        /// </summary>
        public DoubleCollection StrokeDashArray
        {
            get { return (DoubleCollection)GetValue(StrokeDashArrayProperty); }

            set { SetValue(StrokeDashArrayProperty, value); }
        }

        /// <summary>
        /// Stroke brush
        /// </summary>
        public Brush Stroke
        {
            get { return (Brush)GetValue(StrokeProperty); }

            set { SetValue(StrokeProperty, value); }
        }

        /// <summary>
        /// These ends are held in the attached elements' coordinates. OnPathChanged() seeds them
        /// with each element's centre, and UpdateStreamGeometry replaces them with translated
        /// intersection midpoints.
        /// </summary>
        private Point startPoint, endPoint;

        /// <summary>
        /// start point
        /// </summary>
        public Point StartPoint
        {
            get { return startPoint; }
            private set { startPoint = value; }
        }

        /// <summary>
        /// end point
        /// </summary>
        public Point EndPoint
        {
            get { return endPoint; }
            private set { endPoint = value; }
        }

        /// <summary>
        /// This is the midpoint of the first and last way points. With the default list of (0,0)
        /// and (50,25), it is (25,12.5).
        /// </summary>
        public Point AbsStartPoint
        {
            get
            {
                var first = this.WayPoints.First();
                return new Point((first.X + this.WayPoints.Last().X) / 2, (this.WayPoints.First().Y + this.WayPoints.Last().Y) / 2);
            }
        }

        /// <summary>
        /// This is visible only when the incoming element is an ExclusiveGateway, which is why the
        /// IncomingElement setter raises a change for it.
        /// </summary>
        public Visibility LabelVisibility
        {
            get 
            {
                if (this.IncomingElement is ExclusiveGateway)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// WayPoints
        /// </summary>
        public List<Point> WayPoints
        {
            get
            {
                // A null list is replaced on first read by a default line from (0,0) to (50,25),
                // so First and Last have points to return. An empty list that was set is returned
                // unchanged.
                if (null == this.wayPoints)
                {
                    this.wayPoints = new List<Point>(2)
                    {
                        new Point(0, 0), 
                        new Point(50, 25)
                    };
                }

                return this.wayPoints;
            }

            set
            {
                // The field is stored before UpdateStreamGeometry reads it back. AbsStartPoint is
                // notified too, because it is computed from the first and last points.
                this.wayPoints = value;
                this.UpdateStreamGeometry(this.WayPoints);
                this.OnPropertyChanged("WayPoints");
                this.OnPropertyChanged("AbsStartPoint");
            }
        }


        private ElementPresenter incomingElement;

        /// <summary>
        /// Get or set incoming element
        /// </summary>
        public ElementPresenter IncomingElement
        {
            get
            {
                return this.incomingElement;
            }

            set
            {
                incomingElement = value;

                // Every assignment raises LabelVisibility, even when the same element is assigned
                // again.
                this.OnPropertyChanged("LabelVisibility");
            }
        }

        /// <summary>
        /// Get or set outgoing element
        /// </summary>
        public ElementPresenter OutgoingElement { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// A different element under ptStart triggers routing and a connection command. The same
        /// element only moves StartPoint.
        /// </summary>
        internal void SetIncomingElement(Point ptStart, ElementPresenter newVal)
        {
            var oldVal = this.IncomingElement;
            if (oldVal != newVal)
            {
                List<Point> path = null;

                this.IncomingElement = newVal;
                if (this.IncomingElement != null && this.OutgoingElement != null)
                {
                    // With both ends attached, this routes between the two elements' bounds, from
                    // ptStart to the current last way point taken into the parent's coordinates.
                    path = PathFinder.FindPath(
                        Utility.GetBoundsInPane(this.IncomingElement),
                        Utility.GetBoundsInPane(this.OutgoingElement),
                        ptStart,
                        this.TranslatePoint(this.WayPoints.Last(), VisualTreeHelper.GetParent(this) as UIElement));
                }
                else if (this.IncomingElement != null && this.OutgoingElement == null)
                {
                    path = PathFinder.FindPath(
                        Utility.GetBoundsInPane(this.IncomingElement),
                        ptStart,
                        this.TranslatePoint(this.WayPoints.Last(), VisualTreeHelper.GetParent(this) as UIElement));
                }

                // The routed points come from the parent's coordinates. ChangeCoordinate is given
                // the parent and this control so the list can serve as way points.
                Converters.ChangeCoordinate(ref path, VisualTreeHelper.GetParent(this) as UIElement, this);
                // The element at this end is passed as newVal to UpdateOutgoing, with
                // OutgoingElement as the other side. Its allowed outputs are therefore matched
                // against the other side's allowed inputs.
                UpdateOutgoing(oldVal, this.IncomingElement, this.OutgoingElement, path);
            }
            else
            {
                // For the same element, ptStart is mapped from this control into the incoming
                // element's coordinates, where StartPoint is kept. The path is rebuilt only if an
                // end moved.
                ptStart = this.TranslatePoint(ptStart, this.IncomingElement);
                OnPathChanged(ptStart, this.EndPoint);
            }
        }

        /// <summary>
        /// This mirrors SetIncomingElement for the end at ptDest. A new element is routed from the
        /// current first way point and handed to UpdateIncoming; the same element only moves
        /// EndPoint.
        /// </summary>
        internal void SetOutgoingElement(Point ptDest, ElementPresenter newVal)
        {
            var oldVal = this.OutgoingElement;
            if (oldVal != newVal)
            {
                List<Point> path = null;
                this.OutgoingElement = newVal;
                if (this.OutgoingElement != null && this.IncomingElement != null)
                {
                    path = PathFinder.FindPath(
                         Utility.GetBoundsInPane(this.IncomingElement),
                         Utility.GetBoundsInPane(this.OutgoingElement),
                         this.TranslatePoint(this.WayPoints.First(), VisualTreeHelper.GetParent(this) as UIElement),
                         ptDest);
                }
                else if (this.OutgoingElement != null && this.IncomingElement == null)
                {
                    path = PathFinder.FindPath(
                         this.TranslatePoint(this.WayPoints.First(), VisualTreeHelper.GetParent(this) as UIElement),
                         Utility.GetBoundsInPane(this.OutgoingElement),
                         ptDest);
                }

                Converters.ChangeCoordinate(ref path, VisualTreeHelper.GetParent(this) as UIElement, this);
                // Here the new element's allowed inputs are matched against IncomingElement's
                // allowed outputs.
                UpdateIncoming(oldVal, this.OutgoingElement, this.IncomingElement, path);
            }
            else
            {
                ptDest = this.TranslatePoint(ptDest, this.OutgoingElement);
                OnPathChanged(this.StartPoint, ptDest);
            }
        }
        [SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations",
            Justification="exclude it because of codegen")]
        public StreamGeometry StreamGeometry
        {
            get
            {
                // The geometry is built on first read only once OnPathChanged() has initialised
                // the ends. Before that, null is returned.
                if (this.streamGeometry == null && this.isWayPointsInited)
                {
                    this.UpdateStreamGeometry(this.WayPoints);
                }
                return this.streamGeometry;
            }

            set
            {
                if (value != this.streamGeometry)
                {
                    this.streamGeometry = value;
                    this.OnPropertyChanged("StreamGeometry");
                }
            }
        }

        /// <summary>
        /// Dropping the reference means a control that is loaded again creates a new adorner when
        /// it is next selected.
        /// </summary>
        void SequenceFlow_Unloaded(object sender, RoutedEventArgs e)
        {
            if (connectionDragThumbAdorner != null)
            {
                AdornerLayer layer = AdornerLayer.GetAdornerLayer(this);
                if (layer != null)
                {
                    layer.Remove(connectionDragThumbAdorner);
                }
                this.connectionDragThumbAdorner = null;
            }
        }

        public override void OnHandlePropertyChange(StatusChangedEventArgs eventArgs)
        {
            base.OnHandlePropertyChange(eventArgs);

            // Special handle some common property change pattern in base class
            FlowFigurePropertyChangeHandler.OnPropertyChange(this, eventArgs);
        }
        #endregion

        #region Events

        private static void IsSelectedPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            // Becoming selected creates or reveals the drag adorner. Losing selection collapses it
            // without removing it.
            if ((bool)e.NewValue)
            {
                (sender as SequenceFlow).ShowAdorner();
            }
            else
            {
                (sender as SequenceFlow).HideAdorner();
            }
        }

        #endregion

        #region Interface

        static SequenceFlow()
        {
            // The default style key points at SequenceFlow, and derived connectors inherit this
            // override unless they replace it.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(SequenceFlow), new
                FrameworkPropertyMetadata(typeof(SequenceFlow)));

            // This overrides IsSelected with a false default and the callback that toggles the
            // adorner. Derived connectors inherit it too.
            GALTEREL.Windows.Controls.DiagramItem.IsSelectedProperty.OverrideMetadata(typeof(SequenceFlow),
                new PropertyMetadata(false, IsSelectedPropertyChanged));
        }

        public void OnPaint()
        {
            UpdateStreamGeometry(this.WayPoints);
        }

        public void OnPathChanged()
        {
            // The first call after both ends are attached seeds each end at its element's centre
            // in that element's coordinates. For example, a 100 by 60 element gives (50,30).
            if (this.OutgoingElement != null && this.IncomingElement != null && !this.isWayPointsInited)
            {
                StartPoint = new Point(this.IncomingElement.ActualWidth / 2, this.IncomingElement.ActualHeight / 2);
                EndPoint = new Point(this.OutgoingElement.ActualWidth / 2, this.OutgoingElement.ActualHeight / 2);
                this.isWayPointsInited = true;
            }

            this.UpdatePath();
        }

        public void OnPathChanged(Point ptStart, Point ptDest)
        {
            Point saved = this.StartPoint;
            // Routing is skipped when neither end moved, so repeated calls with the same points
            // send no command.
            if (!saved.Equals(ptStart) || !this.EndPoint.Equals(ptDest))
            {
                this.StartPoint = ptStart;
                this.EndPoint = ptDest;

                this.UpdatePath();
            }
        }

        [SuppressMessage("Microsoft.Performance", "CA1821:RemoveEmptyFinallys")]
        private void UpdateStreamGeometry(List<Point> points)
        {
            if (points.Count <= 0)
            {
                return;
            }

            // The straight line from the first to the last way point is intersected with each
            // attached element to place the ends.
            Point pathStart = points.First();
            Point pathEnd = points.Last();

            // update start and end point 
            if (this.IncomingElement != null)
            {
                List<Point> intersections = this.IncomingElement.Intersection(pathStart, pathEnd);

                if (intersections.Count > 0)
                {
                    // The start is the midpoint of the first and last intersection, so hits at
                    // (10,0) and (10,20) give (10,10). That point is then translated into the
                    // incoming element's coordinates.
                    StartPoint = new Point(
                        (intersections.First().X + intersections.Last().X) / 2,
                        (intersections.First().Y + intersections.Last().Y) / 2);

                    StartPoint = this.TranslatePoint(StartPoint, this.IncomingElement);
                }
            }

            // EndPoint is placed the same way against the outgoing element. With no intersections,
            // the previous EndPoint is kept.
            if (this.OutgoingElement != null)
            {
                List<Point> intersections = this.OutgoingElement.Intersection(pathStart, pathEnd);

                if (intersections.Count > 0)
                {
                    EndPoint = new Point(
                        (intersections.First().X + intersections.Last().X) / 2,
                        (intersections.First().Y + intersections.Last().Y) / 2);

                    EndPoint = this.TranslatePoint(EndPoint, this.OutgoingElement);
                }
            }

            //draw arrow
            Point startPointPath = points.First();
            Point endPointPath = points.Last();

            double x1 = startPointPath.X, y1 = startPointPath.Y;

            double x2 = endPointPath.X, y2 = endPointPath.Y;

            // The arrowhead reaches 6 units back along the last segment and 2 units to each side
            // of it.
            double leftArrowLength = 6;

            double bottomArrowLength = 2;

            double x3 = 0.0;

            double y3 = 0.0;

            //coordinate for calculating angle for arrow head
            if (points != null && 2 <= points.Count)
            {
                x3 = points[points.Count - 2].X;
                y3 = points[points.Count - 2].Y;
            }

            var streamGeo = new StreamGeometry();
            using (StreamGeometryContext context = streamGeo.Open())
            {
                // theta points from the tip back along the last segment. For (0,0) to (50,0),
                // theta is pi, which puts the barbs at (44,-2) and (44,2).
                double theta = Math.Atan2(y3 - y2, x3 - x2);
                double sint = Math.Sin(theta);

                double cost = Math.Cos(theta);

                Point p2 = new Point(x2 + (leftArrowLength * cost - bottomArrowLength * sint),
                    y2 + (leftArrowLength * sint + bottomArrowLength * cost));
                Point p3 = new Point(x2 + (leftArrowLength * cost + bottomArrowLength * sint),
                    y2 - (bottomArrowLength * cost - leftArrowLength * sint));

                context.BeginFigure(startPointPath, true, false);

                // Skip(0) passes every way point, including the first, into the polyline.
                context.PolyLineTo(points.Skip(0).ToList(), true, true);
                context.LineTo(endPointPath, true, true);
                // The barbs run from the tip to p2, back to the tip, and then to p3, so both
                // branch from the last way point.
                context.LineTo(p2, true, true);
                context.LineTo(endPointPath, true, true);
                context.LineTo(p3, true, true);
            }
            streamGeo.Freeze();

            // Clearing the field first makes the setter see a changed reference, store it and
            // raise StreamGeometry.
            this.streamGeometry = null;
            this.StreamGeometry = streamGeo;
        }

        /// <summary>
        /// Routes a path from the current StartPoint and EndPoint and sends it for this ModelID
        /// through SilentInvokeCommand rather than InvokeCommand.
        /// </summary>
        private void UpdatePath()
        {
            UpdateWayPointsCommand cmd = new UpdateWayPointsCommand();
            cmd.ModelID = ModelID;
            List<Point> path = null;
            if (this.IncomingElement != null && this.OutgoingElement != null)
            {
                // Both ends are moved from element coordinates into the parent. PathFinder then
                // gets the points that each element's Intersection returns for the line between
                // them.
                Point interStart = this.IncomingElement.TranslatePoint(StartPoint, VisualTreeHelper.GetParent(this) as UIElement);
                Point interEnd = this.OutgoingElement.TranslatePoint(EndPoint, VisualTreeHelper.GetParent(this) as UIElement);
                path = PathFinder.FindPath(Utility.GetBoundsInPane(this.IncomingElement),
                                            Utility.GetBoundsInPane(this.OutgoingElement),
                                            this.IncomingElement.Intersection(interStart, interEnd).ToArray(),
                                            this.OutgoingElement.Intersection(interStart, interEnd).ToArray());
            }
            else if (this.IncomingElement != null)
            {
                var interStart = this.IncomingElement.TranslatePoint(StartPoint, VisualTreeHelper.GetParent(this) as UIElement);
                path = PathFinder.GetStartAndDestPoint(this.IncomingElement.Intersection(interStart, EndPoint).ToArray(), EndPoint);
            }
            else if (this.OutgoingElement != null)
            {
                var interEnd = this.OutgoingElement.TranslatePoint(EndPoint, VisualTreeHelper.GetParent(this) as UIElement);
                path = PathFinder.GetStartAndDestPoint(this.OutgoingElement.Intersection(StartPoint, interEnd).ToArray(), StartPoint);
                // GetStartAndDestPoint receives the outgoing element's points first and StartPoint
                // as the destination. Reversing the result puts it in start-to-end order, as in
                // the other branches.
                path.Reverse();

            }

            Converters.ChangeCoordinate(ref path, VisualTreeHelper.GetParent(this) as UIElement, this);
            cmd.WayPoints = path;
            CommandManager.Instance.SilentInvokeCommand(cmd);
        }

        internal void ShowAdorner()
        {
            if (this.connectionDragThumbAdorner == null)
            {
                // If the parent is not a DiagramCanvas, the adorner gets null. Without an adorner
                // layer nothing is created, and the next selection tries again.
                DiagramCanvas diagram = VisualTreeHelper.GetParent(this) as DiagramCanvas;
                AdornerLayer adornerLayer = AdornerLayer.GetAdornerLayer(this);
                if (adornerLayer != null)
                {
                    this.connectionDragThumbAdorner = new FlowLiningAdorner(diagram, this);
                    adornerLayer.Add(this.connectionDragThumbAdorner);
                }
            }

            if (this.connectionDragThumbAdorner != null)
            {
                this.connectionDragThumbAdorner.Visibility = Visibility.Visible;
            }
        }

        internal void HideAdorner()
        {
            if (this.connectionDragThumbAdorner != null)
            {
                this.connectionDragThumbAdorner.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Replacing an existing connection issues UpdateIncomingCommand. Any other case issues
        /// AddIncomingCommand, but only if the element accepts the line type.
        /// </summary>
        private void UpdateIncoming(ElementPresenter oldVal, ElementPresenter newVal, ElementPresenter anotherSide, List<Point> path)
        {
            if(newVal != null && oldVal != null && anotherSide != null)
            {
                // This takes the first type the other side may output and the new element may
                // accept. Intersect keeps the order of the other side's outputs.
                var tmp = anotherSide.GetAllowedOutput().Intersect(newVal.GetAllowedInput()).ToArray();
                // The command is issued only if that first common type contains LineType's enum
                // name. Otherwise nothing is sent.
                if(0 < tmp.Count() && tmp[0].Contains(LineType.ToString()))
                {
                    UpdateIncomingCommand cmd = new UpdateIncomingCommand();
                    cmd.CurrentContext.OldElementModelID = oldVal == null ? null : oldVal.ModelID;
                    cmd.CurrentContext.NewElementModelID = newVal == null ? null : newVal.ModelID;
                    cmd.CurrentContext.FlowModelID = ModelID;
                    cmd.CurrentContext.OldWayPoints = WayPoints.ConvertAll(Converters.ToDrawingPointsListConverter);
                    cmd.CurrentContext.NewWayPoints = path.ConvertAll(Converters.ToDrawingPointsListConverter);
                    cmd.CurrentContext.LineType = tmp[0];
                    CommandManager.Instance.InvokeCommand(cmd);
                }
            }
            else
            {
                // When oldVal or the other side is missing, the type is read from the Description
                // attribute on LineType's enum field. Without that attribute, type stays null.
                var field = LineType.GetType().GetField(LineType.ToString());
                var att = field.GetCustomAttributes(typeof(DescriptionAttribute), false) as DescriptionAttribute[];
                string type = null;
                if(att != null && 0 < att.Length)
                {
                    type = att[0].Description;
                }
                // The add command is sent only if the new element lists that description among its
                // allowed inputs.
                if(newVal.GetAllowedInput().Contains(type))
                {
                    AddIncomingCommand cmd = new AddIncomingCommand();
                    cmd.CurrentContext.LineType = type; 
                    cmd.CurrentContext.TargetID = newVal.ModelID;
                    cmd.CurrentContext.IncomingID = ModelID;
                    cmd.CurrentContext.NewWayPoints = path.ConvertAll(Converters.ToDrawingPointsListConverter);
                    cmd.CurrentContext.OldWayPoints = wayPoints.ConvertAll(Converters.ToDrawingPointsListConverter);
                    CommandManager.Instance.InvokeCommand(cmd);
                }
            }
        }

        /// <summary>
        /// This makes the same decision as UpdateIncoming with inputs and outputs swapped, issuing
        /// UpdateOutgoingCommand or AddOutgoingCommand.
        /// </summary>
        private void UpdateOutgoing(ElementPresenter oldVal, ElementPresenter newVal, ElementPresenter anotherSide, List<Point> path)
        {
            if (newVal != null && oldVal != null && anotherSide != null)
            {
                var tmp = anotherSide.GetAllowedInput().Intersect(newVal.GetAllowedOutput()).ToArray();
                if (0 < tmp.Count() && tmp[0].Contains(LineType.ToString()))
                {
                    UpdateOutgoingCommand cmd = new UpdateOutgoingCommand();
                    cmd.CurrentContext.OldElementModelID = oldVal == null ? null : oldVal.ModelID;
                    cmd.CurrentContext.NewElementModelID = newVal == null ? null : newVal.ModelID;
                    cmd.CurrentContext.FlowModelID = ModelID;
                    cmd.CurrentContext.OldWayPoints = WayPoints.ConvertAll(Converters.ToDrawingPointsListConverter);
                    cmd.CurrentContext.NewWayPoints = path.ConvertAll(Converters.ToDrawingPointsListConverter);
                    cmd.CurrentContext.LineType = tmp[0];
                    CommandManager.Instance.InvokeCommand(cmd);
                }
            }
            else
            {
                // The Description lookup works as in UpdateIncoming. The type must appear in the
                // new element's allowed outputs before AddOutgoingCommand is sent.
                var field = LineType.GetType().GetField(LineType.ToString());
                var att = field.GetCustomAttributes(typeof(DescriptionAttribute), false) as DescriptionAttribute[];
                string type = null;
                if (att != null && 0 < att.Length)
                {
                    type = att[0].Description;
                }
                if (newVal.GetAllowedOutput().Contains(type))
                {
                    AddOutgoingCommand cmd = new AddOutgoingCommand();
                    cmd.CurrentContext.LineType = type;
                    cmd.CurrentContext.TargetID = newVal.ModelID;
                    cmd.CurrentContext.OutgoingID = ModelID;
                    cmd.CurrentContext.NewWayPoints = path.ConvertAll(Converters.ToDrawingPointsListConverter);
                    cmd.CurrentContext.OldWayPoints = wayPoints.ConvertAll(Converters.ToDrawingPointsListConverter);
                    CommandManager.Instance.InvokeCommand(cmd);
                }
            }
        }
        #endregion
       
        #region INotifyProperyChanged members


        /// <summary>
        /// occured when property change.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// fire property changed event.
        /// </summary>
        /// <param name="nm">property name</param>
        protected void OnPropertyChanged(string nm)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(nm));
            }
        }
        #endregion
    }
}
