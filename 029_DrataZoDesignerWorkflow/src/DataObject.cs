/*
 * Defines a diagram element with its own connection rules, default style, selection decoration and
 * outline geometry. The static constructor registers the DataObjectType dependency property and
 * the default style key, and each instance attaches a DecoratorComponentAdorner. Lining code
 * intersects a start element's allowed output with a destination's allowed input to choose a line
 * type. Intersection(start, end) reports where a line crosses this element's five-sided outline,
 * and property-change notifications named DataObjectType are mapped back onto the dependency
 * property.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using GALTEREL.Windows.Controls;
using GALTEREL.Windows.Controls.Designer;

using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Workflow.Models;
using DrataZo.Designer.Workflow.Utilities;
namespace DrataZo.Designer.Workflow
{
    /// <summary>
    /// Represents a node that element.
    /// </summary>
    public class DataObject : ElementPresenter
    {
        /// <summary>
        /// Identifies the <see cref="DataObjectType"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty DataObjectTypeProperty;

        /// <summary>
        /// Registers the dependency properties and the default style of DataObject.
        /// </summary>
        static DataObject()
        {
            // New data objects default to the JalbeVio type.
            DataObjectTypeProperty = DependencyProperty.Register("DataObjectType", typeof(DataObjectTypeEnum),
                typeof(DataObject), new PropertyMetadata(DataObjectTypeEnum.JalbeVio));

            // Makes WPF look up this element's default template in theme resources keyed by the
            // DataObject type, instead of reusing the base class style.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(DataObject),
                new FrameworkPropertyMetadata(typeof(DataObject)));
        }

        /// <summary>
        /// Gets or sets the reference to DataObjectTypeEnum.
        /// </summary>
        public DataObjectTypeEnum DataObjectType
        {
            get
            {
                return (DataObjectTypeEnum)GetValue(DataObjectTypeProperty);
            }

            set
            {
                SetValue(DataObjectTypeProperty, value);
            }
        }

        /// <summary>
        /// Gets the input of data object.
        /// </summary>
        /// <returns></returns>
        public override string[] GetAllowedInput()
        {
            // LiningAdorner keeps a new line only if the start element's allowed output shares a
            // type with this list, and the first shared type becomes the line type, so only this
            // model type can end on a data object.
            return new string[] { typeof(DataOutputAssociationModel).FullName };
        }

        /// <summary>
        /// Gets the output or data object.
        /// </summary>
        /// <returns></returns>
        public override string[] GetAllowedOutput()
        {
            // The same output-versus-input intersection applies when the data object is the start
            // element, so only this model type can start from it.
            return new string[] { typeof(DataInputAssociationModel).FullName };
        }

        /// <summary>
        /// Initializes a new instance of DataObject class.
        /// </summary>
        public DataObject(string modelID)
            : base(modelID)
        {
            // The decorator shows when this element becomes selected, hides when it is deselected,
            // and takes this element's size once it is loaded.
            DecoratorComponentAdorner da = new DecoratorComponentAdorner(this);

            RegisterAdorner(da);
        }

        /// <summary>
        /// Gets the image uri.
        /// </summary>
        /// <returns></returns>
        protected override string GetImageUri()
        {
            return @"pack://application:,,,/DrataZo.Designer.WFPackage.Resources;component/Images/dataobject_drag.png";
        }

        /// <summary>
        /// Returns intersected points of DataObject.
        /// </summary>
        /// <param name="start">Start point of the item.</param>
        /// <param name="end">End point of the item.</param>
        /// <returns>points</returns>
        public override List<Point> Intersection(Point start, Point end)
        {
            // Capacity 2 is only a starting size: one point is added for each edge that reports a
            // crossing, so up to five can come back, in edge order from the top edge clockwise.
            List<Point> result = new List<Point>(2);

            Rect rect = this.GetBoundsInPane();

            Point topLeft = rect.TopLeft;
            // The outline is the bounds with the top-right corner cut off: the top edge stops at
            // 33/50 of the width and the right edge starts at 17/60 of the height. For bounds at
            // (0,0) sized 100 by 60, leftP2 is (66,0) and topRightP is (100,17).
            Point leftP2 = new Point(topLeft.X + rect.Width * 33 / 50, topLeft.Y);

            Point bottomRight = rect.BottomRight;
            Point topRightP = new Point(bottomRight.X, topLeft.Y + rect.Height * 17 / 60);

            Point bottomLeft = rect.BottomLeft;
            // Each WFMath result is compared against this sentinel, and a match means that edge
            // has no crossing.
            Point invalidPoint = new Point(int.MinValue, int.MinValue);

            // A non-vertical line is written as y = slope * x + origin, so start (0,0) and end
            // (10,20) give slope 2 and origin 0. A vertical line has no finite slope, so the else
            // branch tests each edge against x = start.X.
            if (start.X != end.X)
            {
                double slope = (start.Y - end.Y) / (start.X - end.X);
                double origin = start.Y - slope * start.X;

                Point ptTmp = invalidPoint;

                ptTmp = WFMath.GetIntersection(topLeft, leftP2, slope, origin);
                if (!ptTmp.Equals(invalidPoint))
                    result.Add(ptTmp);

                ptTmp = invalidPoint;
                ptTmp = WFMath.GetIntersection(leftP2, topRightP, slope, origin);
                if (!ptTmp.Equals(invalidPoint))
                    result.Add(ptTmp);

                ptTmp = invalidPoint;
                ptTmp = WFMath.GetIntersection(topRightP, bottomRight, slope, origin);
                if (!ptTmp.Equals(invalidPoint))
                    result.Add(ptTmp);

                ptTmp = invalidPoint;
                ptTmp = WFMath.GetIntersection(bottomRight, bottomLeft, slope, origin);
                if (!ptTmp.Equals(invalidPoint))
                    result.Add(ptTmp);

                ptTmp = invalidPoint;
                ptTmp = WFMath.GetIntersection(bottomLeft, topLeft, slope, origin);
                if (!ptTmp.Equals(invalidPoint))
                    result.Add(ptTmp);
            }
            else
            {
                Point ptTmp = invalidPoint;
                ptTmp = WFMath.GetIntersection(topLeft, leftP2, start.X);
                if (!ptTmp.Equals(invalidPoint))
                    result.Add(ptTmp);

                ptTmp = invalidPoint;
                ptTmp = WFMath.GetIntersection(leftP2, topRightP, start.X);
                if (!ptTmp.Equals(invalidPoint))
                    result.Add(ptTmp);

                ptTmp = invalidPoint;
                ptTmp = WFMath.GetIntersection(topRightP, bottomRight, start.X);
                if (!ptTmp.Equals(invalidPoint))
                    result.Add(ptTmp);

                ptTmp = invalidPoint;
                ptTmp = WFMath.GetIntersection(bottomRight, bottomLeft, start.X);
                if (!ptTmp.Equals(invalidPoint))
                    result.Add(ptTmp);

                ptTmp = invalidPoint;
                ptTmp = WFMath.GetIntersection(bottomLeft, topLeft, start.X);
                if (!ptTmp.Equals(invalidPoint))
                    result.Add(ptTmp);
            }
            return result;
        }

        /// <summary>
        /// Determines whether point is interseciton.
        /// </summary>
        /// <param name="point">Point at instersection.</param>
        /// <returns>return true if point is intersection.</returns>
        public override bool Intersection(Point point)
        {
            // Every point counts as inside, so the lining adorners accept this element wherever
            // the visual tree reports a hit on it.
            return true;
        }

        /// <summary>
        /// Ocurre when the property is Chanaged.
        /// </summary>
        /// <param name="eventArgs"></param>
        public override void OnHandlePropertyChange(StatusChangedEventArgs eventArgs)
        {
            base.OnHandlePropertyChange(eventArgs);

            if (eventArgs.PropertyName.Equals("DataObjectType"))
            {
                // NewValue is matched against the enum names without regard to case, and any other
                // value leaves DataObjectType unchanged. PropertyName and NewValue are both
                // dereferenced, so both must be non-null.
                if (string.Compare(eventArgs.NewValue.ToString(), "JalbeVio", true) == 0)
                    this.DataObjectType = DataObjectTypeEnum.JalbeVio;
                else if (string.Compare(eventArgs.NewValue.ToString(), "Customized", true) == 0)
                    this.DataObjectType = DataObjectTypeEnum.Customized;
            }
        }
    }
}
