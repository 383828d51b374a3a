using System.Collections.Generic;
using System.Windows;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Workflow.Utilities;

namespace DrataZo.Designer.Workflow
{
    /// <summary>
    /// An event figure: a circle whose look follows the model's EventType (a timer start, a
    /// terminating end, ...).
    /// </summary>
    public abstract class EventPresenter : ElementPresenter
    {
        public static readonly DependencyProperty EventTypeProperty =
            DependencyProperty.Register("EventType", typeof(string), typeof(EventPresenter), new PropertyMetadata(string.Empty));

        protected EventPresenter(string modelID)
            : base(modelID)
        {
            RegisterAdorner(new DecoratorComponentAdorner(this));
        }

        public string EventType
        {
            get { return (string)GetValue(EventTypeProperty); }
            set { SetValue(EventTypeProperty, value); }
        }

        public override void OnHandlePropertyChange(StatusChangedEventArgs eventArgs)
        {
            base.OnHandlePropertyChange(eventArgs);
            if (eventArgs.PropertyName == "EventType")
            {
                EventType = eventArgs.NewValue as string;
            }
        }

        protected override string GetImageUri()
        {
            return "pack://application:,,,/DrataZo.Designer.WFPackage.Resources;component/Images/endevent_drag.png";
        }

        /// <summary>
        /// Where the line through start and end crosses the circle.
        /// </summary>
        public override List<Point> Intersection(Point start, Point end)
        {
            double a, b, r;
            WFMath.GetCircle(this.GetBoundsInPane(), out a, out b, out r);
            if (start.X == end.X)
            {
                return WFMath.GetIntersection(a, b, r, start.X);
            }
            double k, bb;
            WFMath.GetLine(start, end, out k, out bb);
            return WFMath.GetIntersection(a, b, r, k, bb);
        }

        public override bool Intersection(Point point)
        {
            return true;
        }
    }
}
