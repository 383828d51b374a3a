/*
 * Base of the event figures: its constructor registers a decorator adorner, and its overrides give
 * the drag image and the points where a connector's line meets the figure's circle, which is
 * derived from its bounds in the pane.
 */
using System.Collections.Generic;
using System.Windows;
using DrataZo.Designer.Workflow.Utilities;

namespace DrataZo.Designer.Workflow
{
    /// <summary>
    /// An event figure: a circle.
    /// </summary>
    public abstract class EventPresenter : ElementPresenter
    {
        protected EventPresenter(string modelID)
            : base(modelID)
        {
            RegisterAdorner(new DecoratorComponentAdorner(this));
        }

        protected override string GetImageUri()
        {
            // Every event figure, start events included, returns this one drag image.
            return "pack://application:,,,/DrataZo.Designer.WFPackage.Resources;component/Images/endevent_drag.png";
        }

        /// <summary>
        /// Where the line through start and end crosses the circle.
        /// </summary>
        public override List<Point> Intersection(Point start, Point end)
        {
            double a, b, r;
            // Center (a, b) and radius r of the circle taken from the figure's rectangle in canvas
            // coordinates.
            WFMath.GetCircle(this.GetBoundsInPane(), out a, out b, out r);
            // A vertical line has no slope, so it is passed by its x value alone.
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
            // Every point counts as on the figure.
            return true;
        }
    }
}
