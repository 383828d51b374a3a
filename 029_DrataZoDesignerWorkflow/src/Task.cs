/*
 * Presenter for task elements drawn as styled rectangles. It exposes dependency properties for its
 * template (corner radius, resize border, tool border visibility, rectangle size, task type and
 * content text) and takes the default style keyed by Task. Once initialised it registers a
 * decorator adorner, and it accepts sequence flows and data input or output associations both as
 * inputs and as outputs. Property changes pass first through the common figure handler and then
 * through the task-specific one. Its Intersection overrides compute where a line meets the
 * element's bounding rectangle and whether a point lies inside it.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using DrataZo.Designer.Workflow.Interfaces;

using DrataZo.Designer.Core.Model;

using DrataZo.Designer.Workflow.Utilities;
using GALTEREL.Windows.Controls;
using System.Net.Mime;
using DrataZo.Designer.Workflow.Models;
using DrataZo.Designer.Framework.Controller;

namespace DrataZo.Designer.Workflow
{
    public partial class Task : ElementPresenter
    {
        /// <summary>
        /// Shares Border's CornerRadius property, including its metadata and default, instead of
        /// registering a new one.
        /// </summary>
        public static readonly DependencyProperty CornerRadiusProperty = Border.CornerRadiusProperty.AddOwner(typeof(Task));

        public static readonly DependencyProperty ResizingBorderThicknessProperty =
            DependencyProperty.Register("ResizingBorderThickness", typeof(Thickness), typeof(Task), new PropertyMetadata(new Thickness(0)));

        public static readonly DependencyProperty ResizingBorderBrushProperty =
            DependencyProperty.Register("ResizingBorderBrush", typeof(Brush), typeof(Task));


        public static readonly DependencyProperty ToolsBorderVisibilityProperty =
            DependencyProperty.Register("ToolsBorderVisibility", typeof(Visibility), typeof(ElementPresenter), new PropertyMetadata(Visibility.Visible));

        /// <summary>
        /// Rect Width.
        /// </summary>
        public static readonly DependencyProperty RectWidthProperty = DependencyProperty.Register("RectWidth", typeof(double), typeof(ElementPresenter));

        /// <summary>
        /// Rect Height.
        /// </summary>
        public static readonly DependencyProperty RectHeightProperty = DependencyProperty.Register("RectHeight", typeof(double), typeof(ElementPresenter));

        /// <summary>
        /// Defaults to UserTask; the ManualTask and ScriptTask subclasses overwrite it in their
        /// constructors.
        /// </summary>
        public static readonly DependencyProperty TaskTypeProperty = 
            DependencyProperty.Register("TaskType", typeof(TaskTypeEnum), typeof(Task), new PropertyMetadata(TaskTypeEnum.UserTask));

        /// <summary>
        /// ContentTextChanged runs whenever the value actually changes; setting the same string
        /// again does not invoke it.
        /// </summary>
        public static readonly DependencyProperty ContentTextProperty = DependencyProperty.Register("ContentText", typeof(string), typeof(Task), 
            new PropertyMetadata(string.Empty, new PropertyChangedCallback(ContentTextChanged)));

        #region Attached Property

        public CornerRadius CornerRadius
        {
            get
            {
                return (CornerRadius)GetValue(CornerRadiusProperty);
            }
            set
            {
                SetValue(CornerRadiusProperty, value);
            }
        }

        public Thickness ResizingBorderThickness
        {
            get
            {
                return (Thickness)GetValue(ResizingBorderThicknessProperty);
            }
            set
            {
                this.SetValue(ResizingBorderThicknessProperty, value);
            }
        }

        public Brush ResizingBorderBrush
        {
            get
            {
                return (Brush)GetValue(ResizingBorderBrushProperty);
            }
            set
            {
                this.SetValue(ResizingBorderBrushProperty, value);
            }
        }

        public Visibility ToolsBorderVisibility
        {
            get
            {
                return (Visibility)GetValue(ToolsBorderVisibilityProperty);
            }
            set
            {
                this.SetValue(ToolsBorderVisibilityProperty, value);
            }
        }

        public double RectWidth
        {
            get
            {
                return (double)GetValue(RectWidthProperty);
            }
            set
            {
                this.SetValue(RectWidthProperty, value);
            }
        }

        public double RectHeight
        {
            get
            {
                return (double)GetValue(RectHeightProperty);
            }
            set
            {
                this.SetValue(RectHeightProperty, value);
            }
        }

        public TaskTypeEnum TaskType
        {
            get
            {
                return (TaskTypeEnum)GetValue(TaskTypeProperty);
            }
            set
            {
                this.SetValue(Task.TaskTypeProperty, value);
            }
        }

        /// <summary>
        /// The setter is private, so other classes change the text through SilentSetContentText.
        /// </summary>
        public string ContentText
        {
            get
            {
                return (string)GetValue(ContentTextProperty);
            }
            private set
            {
                this.SetValue(ContentTextProperty, value);
            }
        }

        #endregion

        #region Static Constructor

        /// <summary>
        /// Makes the theme style keyed by Task apply to this type. Subclasses that do not override
        /// the key inherit this metadata and keep using Task's style.
        /// </summary>
        static Task()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(Task), new FrameworkPropertyMetadata(typeof(Task)));
        }

        #endregion

        #region Constructor

        public Task(string modelID)
            : base(modelID)
        {

        }

        #endregion

        #region Override Methods

        #region Life Circle

        #region L&U


        /// <summary>
        /// Runs the base hook, then attaches a DecoratorComponentAdorner to this element and
        /// records it in Adorners.
        /// </summary>
        public override void OnInitialized()
        {
            base.OnInitialized();
            DecoratorComponentAdorner ad = new DecoratorComponentAdorner(this as UIElement); 
            RegisterAdorner(ad);
        }

        #endregion
        #endregion

        /// <summary>
        /// The same three connection model types are allowed in either direction.
        /// </summary>
        public override string[] GetAllowedInput()
        {
            return new string[] { typeof(SequenceFlowModel).FullName,
                            typeof(DataOutputAssociationModel).FullName,
                            typeof(DataInputAssociationModel).FullName
                            };
        }

        public override string[] GetAllowedOutput()
        {
            return new string[] { typeof(SequenceFlowModel).FullName,
                            typeof(DataOutputAssociationModel).FullName,
                            typeof(DataInputAssociationModel).FullName
                            };
        }

        public override void OnHandlePropertyChange(StatusChangedEventArgs eventArgs)
        {
            base.OnHandlePropertyChange(eventArgs);

            TaskFigurePropertyChangehandler.OnPropertyChange(this, eventArgs);
        }

        /// <summary>
        /// Drag preview image that RenderProc loads from the resources assembly.
        /// </summary>
        protected override string GetImageUri()
        {
            return "pack://application:,,,/DrataZo.Designer.WFPackage.Resources;component/Images/task_drag.png";
        }

        #endregion

        #region Intersection

        /// <summary>
        /// Returns the points where the line through start and end meets the edges of the element's
        /// bounds in the pane, checked in the order top, right, bottom, left. A non-vertical line
        /// is reduced to slope and intercept by WFMath.GetLine. A vertical line (equal X) has no
        /// finite slope, so it is tested against the fixed x instead.
        /// </summary>
        public override List<Point> Intersection(Point start, Point end)
        {
            List<Point> rs = new List<Point>(2);

            Rect rect = Utility.GetBoundsInPane(this);
            Point topLeft = new Point(), topRight = new Point(), bottomRight = new Point(), bottomLeft = new Point();

            WFMath.GetRectangle(rect, out topLeft, out topRight, out bottomRight, out bottomLeft);

            try
            {
                // WFMath returns this sentinel for an edge the line does not cross, so such
                // results are filtered out before adding.
                Point invalid = new Point(Int32.MinValue, Int32.MinValue);
                Point temp = invalid;

                #region Get Intersection

                if (start.X != end.X)
                {
                    double a = -1, b = -1;
                    WFMath.GetLine(start, end, out a, out b);

                    temp = WFMath.GetIntersection(topLeft, topRight, a, b);
                    if (!temp.Equals(invalid))
                    {
                        rs.Add(temp);
                    }
                    temp = WFMath.GetIntersection(topRight, bottomRight, a, b);
                    if (!temp.Equals(invalid))
                    {
                        rs.Add(temp);
                    }
                    temp = WFMath.GetIntersection(bottomRight, bottomLeft, a, b);
                    if (!temp.Equals(invalid))
                    {
                        rs.Add(temp);
                    }
                    temp = WFMath.GetIntersection(bottomLeft, topLeft, a, b);
                    if (!temp.Equals(invalid))
                    {
                        rs.Add(temp);
                    }
                }
                else
                {
                    temp = WFMath.GetIntersection(topLeft, topRight, start.X);
                    if (!temp.Equals(invalid))
                    {
                        rs.Add(temp);
                    }
                    temp = WFMath.GetIntersection(topRight, bottomRight, start.X);
                    if (!temp.Equals(invalid))
                    {
                        rs.Add(temp);
                    }
                    temp = WFMath.GetIntersection(bottomRight, bottomLeft, start.X);
                    if (!temp.Equals(invalid))
                    {
                        rs.Add(temp);
                    }
                    temp = WFMath.GetIntersection(bottomLeft, topLeft, start.X);
                    if (!temp.Equals(invalid))
                    {
                        rs.Add(temp);
                    }
                }
                #endregion
            }
            catch (Exception)
            {

            }

            // Any exception from WFMath is swallowed, and the points found so far are returned,
            // possibly none.
            return rs;
        }

        /// <summary>
        /// Inclusive containment test: t, r, b and l are the distances from the point to each edge,
        /// and one is negative when the point is outside. Example: bounds Left 10, Top 20, Right
        /// 110, Bottom 70 with point (110,45) give t=25, r=0, b=25, l=100, so a point on the edge
        /// counts as inside.
        /// </summary>
        public override bool Intersection(Point point)
        {
            Rect rect = Utility.GetBoundsInPane(this);

            double t = -1;
            double r = -1;
            double b = -1;
            double l = -1;


            t = point.Y - rect.Top;
            r = rect.Right - point.X;
            b = rect.Bottom - point.Y;
            l = point.X - rect.Left;

            return (0 <= t && 0 <= r && 0 <= b && 0 <= l);
        }

        #endregion

        /// <summary>
        /// Sets ContentText with m_isSlientChangeContent true only while SetValue runs, which is
        /// when ContentTextChanged is called, and resets it afterwards.
        /// </summary>
        public void SilentSetContentText(string contentTxt)
        {
            this.m_isSlientChangeContent = true;
            this.ContentText = contentTxt;
            this.m_isSlientChangeContent = false;
        }

        private bool m_isSlientChangeContent = false;
    }
}
