/*
 * Rewrites lists of points from one UI element's coordinate space into another's through
 * UIElement.TranslatePoint, and holds delegates that convert single points between the WPF and
 * System.Drawing types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DrataZo.Designer.Workflow.Utilities.Converters
{
    #region 坐标系统转换
    public static class Converters
    {

        /// <summary>
        /// Replaces each point in place; a null list or a null element leaves the list untouched.
        /// </summary>
        public static void ChangeCoordinate(ref List<Point> points, UIElement from, UIElement to)
        {
            if (points != null)
            {
                if (from != null && to != null)
                {
                    for (int i = 0; i < points.Count; i++)
                    {
                        points[i] = from.TranslatePoint(points[i], to);
                    }
                }
            }
        }

        /// <summary>
        /// The points pass through WPF points and back, so the translated results are rounded to
        /// whole pixels by ToDrawingPoint.
        /// </summary>
        public static void ChangeCoordinate(ref List<System.Drawing.Point> points, UIElement from, UIElement to)
        {
            for (int i = 0; i < points.Count; i++)
            {
                points[i] = from.TranslatePoint(points[i].ToWindowsPoint(), to).ToDrawingPoint();
            }
        }

        /// <summary>
        /// Delegates shaped for List.ConvertAll, so a whole list can be turned from one point type
        /// into the other.
        /// </summary>
        public static readonly Converter<Point, System.Drawing.Point> ToDrawingPointsListConverter = pt => pt.ToDrawingPoint();
        
        public static readonly Converter<System.Drawing.Point, Point> ToWindowsPointsListConverter = pt => pt.ToWindowsPoint();

        
    }
    #endregion
}
