/*
 * Base of the gateway figures: a decorator adorner added at construction, sequence flows as the
 * only kind both entering and leaving, one drag image, and the points where a connector's line
 * meets the diamond built from the figure's bounds in the pane.
 */
using System.Collections.Generic;
using System.Windows;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Workflow.Models;
using DrataZo.Designer.Workflow.Utilities;

namespace DrataZo.Designer.Workflow
{
    /// <summary>
    /// A gateway figure: a diamond that sequence flows enter and leave.
    /// </summary>
    public abstract class Gateway : ElementPresenter
    {
        protected Gateway(string modelID)
            : base(modelID)
        {
            // Registered once per gateway, in the base constructor, so derived gateways need not
            // add it.
            RegisterAdorner(new DecoratorComponentAdorner(this));
        }

        public override string[] GetAllowedInput()
        {
            // Both lists name SequenceFlowModel, so a gateway accepts sequence flows in either
            // direction.
            return new string[] { typeof(SequenceFlowModel).FullName };
        }

        public override string[] GetAllowedOutput()
        {
            return new string[] { typeof(SequenceFlowModel).FullName };
        }

        protected override string GetImageUri()
        {
            // Returned for every gateway, exclusive ones included.
            return "pack://application:,,,/DrataZo.Designer.WFPackage.Resources;component/Images/parallel_gateway_drag.png";
        }

        /// <summary>
        /// Where the line through start and end crosses the diamond's four edges.
        /// </summary>
        public override List<Point> Intersection(Point start, Point end)
        {
            Point left, top, right, bottom;
            // The diamond's four corners, taken from the figure's rectangle in canvas coordinates.
            WFMath.GetDiamond(this.GetBoundsInPane(), out left, out top, out right, out bottom);
            if (start.X == end.X)
            {
                // A vertical line has no slope, so it is passed by its x value alone.
                return WFMath.GetIntersection(left, top, right, bottom, start.X);
            }
            double k, b;
            // Any other line is passed by the k and b that GetLine derives from the two points.
            WFMath.GetLine(start, end, out k, out b);
            return WFMath.GetIntersection(left, top, right, bottom, k, b);
        }

        public override bool Intersection(Point point)
        {
            // Every point counts as on the figure.
            return true;
        }
    }
}
