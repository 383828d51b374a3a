/*
 * Extension methods that convert between WPF and System.Drawing points and unwrap nullable WPF
 * points.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace DrataZo.Designer.Workflow.Utilities
{
    public static class PointConverter
    {
        public static Point ToWindowsPoint(this System.Drawing.Point point)
        {
            return new Point { X = Convert.ToDouble(point.X), Y = Convert.ToDouble(point.Y) };
        }

        /// <summary>
        /// Convert.ToInt32 rounds to the nearest integer with halves going to even, so 2.5 becomes
        /// 2 and 3.5 becomes 4; values outside the Int32 range throw OverflowException.
        /// </summary>
        public static System.Drawing.Point ToDrawingPoint(this Point point)
        {
            return new System.Drawing.Point() { X = Convert.ToInt32(point.X), Y = Convert.ToInt32(point.Y) };
        }

        public static Point ToNonNullAble(this Point? point)
        {
            Point? pt = point;
            if (point == null)
            {
                return new Point(0, 0); ;
            }
            return pt.GetValueOrDefault();
        }
    }
}
