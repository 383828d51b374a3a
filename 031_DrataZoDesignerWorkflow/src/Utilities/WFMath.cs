/*
 * Geometry helpers behind PathFinder's connector routing. AdjustCoordinates mirrors inputs into a
 * Y-up system by negating Y, so slopes and intercepts behave as in ordinary math. The routines
 * that return intersection points take absolute values, which maps non-negative canvas coordinates
 * back. Lines are given by slope k and intercept b, and vertical lines have separate overloads
 * keyed by x. A miss is reported as a sentinel point at (Int32.MinValue, Int32.MinValue) or as a
 * shorter list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace DrataZo.Designer.Workflow.Utilities
{
    public static class WFMath
    {
        /// <summary>
        /// Works on the mirrored points. Example: (0,0) and (10,10) become (0,-0) and (10,-10),
        /// giving k = -1 and b = 0. For a vertical pair both outputs stay at double.MinValue, which
        /// is why PathFinder tests X equality before calling.
        /// </summary>
        public static void GetLine(Point start, Point end, out double k, out double b)
        {
            k = double.MinValue;
            b = double.MinValue;

            if (start.X == end.X)
            {
                return;
            }

            Point tmpStart = AdjustCoordinates(start);
            Point tmpEnd = AdjustCoordinates(end);

            k = (tmpStart.Y - tmpEnd.Y) / (tmpStart.X - tmpEnd.X);
            b = tmpStart.Y - k * tmpStart.X;
        }

        /// <summary>
        /// a is the mid X, b the mid Y made negative, and r half the rectangle's height. Example:
        /// rect (0,0,40,20) gives a = 20, b = -10, r = 10.
        /// </summary>
        public static void GetCircle(Rect rect, out double a, out double b, out double r)
        {
            r = Math.Abs((rect.Top - rect.Bottom) / 2);
            a = (rect.Left + rect.Right) / 2;
            b = -Math.Abs((rect.Top + rect.Bottom) / 2);
        }

        /// <summary>
        /// Returns the midpoints of the four sides, mirrored like every other input.
        /// </summary>
        public static void GetDiamond(Rect rect, out Point left, out Point top, out Point right, out Point bottom)
        {
            left = new Point(rect.Left, (rect.Top + rect.Bottom) / 2);
            top = new Point((rect.Left + rect.Right) / 2, rect.Top);
            right = new Point(rect.Right, (rect.Top + rect.Bottom) / 2);
            bottom = new Point((rect.Left + rect.Right) / 2, rect.Bottom);
            left = AdjustCoordinates(left);
            top = AdjustCoordinates(top);
            right = AdjustCoordinates(right);
            bottom = AdjustCoordinates(bottom);
        }

        public static void GetRectangle(Rect rect, out Point topLeft, out Point topRight, out Point bottomRight, out Point bottomLeft)
        {
            topLeft = rect.TopLeft;
            topRight = rect.TopRight;
            bottomRight = rect.BottomRight;
            bottomLeft = rect.BottomLeft;
            topLeft = AdjustCoordinates(topLeft);
            topRight = AdjustCoordinates(topRight);
            bottomRight = AdjustCoordinates(bottomRight);
            bottomLeft = AdjustCoordinates(bottomLeft);
        }

        /// <summary>
        /// Euclidean distance; (0,0) to (3,4) is 5.
        /// </summary>
        public static double GetDistance(Point pt1, Point pt2)
        {
            double distance = (pt1.X - pt2.X) * (pt1.X - pt2.X) + (pt1.Y - pt2.Y) * (pt1.Y - pt2.Y);
            distance = Math.Sqrt(distance);
            return distance;
        }

        /// <summary>
        /// Perpendicular distance from point to the infinite line through start and end, using |k·x
        /// − y + b| / sqrt(k² + 1) with point mirrored to match k and b. A vertical line falls back
        /// to the horizontal gap.
        /// </summary>
        public static double GetDistance(Point start, Point end, Point point)
        {
            double distance = -1;
            double k = -1;
            double b = -1;
            GetLine(start, end, out k, out b);
            point = AdjustCoordinates(point);
            if (start.X == end.X)
            {
                return Math.Abs(point.X - start.X);
            }
            distance = Math.Abs(k * point.X - point.Y + b);
            distance /= Math.Sqrt(k * k + 1.0);
            return distance;
        }
        
        /// <summary>
        /// Solves A·x² + B·x + C = 0 with the quadratic formula. A negative discriminant is clamped
        /// to 0, so a line that misses the circle still yields two equal points at x = −B / (2A),
        /// and the list always has two entries. Y values are made non-negative before they are
        /// returned.
        /// </summary>
        public static List<Point> GetIntersection(double a, double b, double r, double k, double bb)
        {
            List<Point> lst = new List<Point>(2);
            //Y=Xk+bb
            //(X-a)^2+(Y+b)^2=r^2
            double A = 1 + k * k;
            double B = 2 * (bb - b) * k - 2 * a;
            double C = (bb - b) * (bb - b) + a * a - r * r;

            double det = B * B - 4 * A * C;
            if (det < 0)
            {
                det = 0;
            }

            if (det >= 0)
            {
                double x1 = (-B + Math.Sqrt(det)) / (2 * A);
                double x2 = (-B - Math.Sqrt(det)) / (2 * A);
                double y1 = k * x1 + bb;
                double y2 = k * x2 + bb;
                y1 = Math.Abs(y1);
                y2 = Math.Abs(y2);
                lst.Add(new Point(x1, y1));
                lst.Add(new Point(x2, y2));
            }
            return lst;
        }

        /// <summary>
        /// Both squared terms are truncated to int before the comparison, so tangency is decided on
        /// whole numbers: equal gives one point, inside gives two, outside gives an empty list.
        /// Example: a = 0, r = 10, x = 6 give det 36 and temp 100, so y = b ± 8, each made
        /// non-negative.
        /// </summary>
        public static List<Point> GetIntersection(double a, double b, double r, double x)
        {
            List<Point> lst = new List<Point>(2);

            //(X-a)^2+(Y+b)^2=r^2
            double det =  (int)((x - a) * (x - a));
            double temp = (int)(r * r);
            if (det == temp)
            {
                x = Math.Abs(x);
                double y = Math.Abs(b);
                lst.Add(new Point(x, y));

            }
            else if(det < temp)
            {
                double y1 = Math.Sqrt(temp - det) + b;
                double y2 = -Math.Sqrt(temp - det) + b;
                y1 = Math.Abs(y1);
                y2 = Math.Abs(y2);
                lst.Add(new Point(x, y1));
                lst.Add(new Point(x, y2));
            }

            return lst;
        }

        /// <summary>
        /// The hit must fall within the segment's bounding box widened by 1 on each side, which
        /// absorbs rounding at corners. A parallel segment divides by zero, producing an infinite
        /// or NaN x that fails the range test, so the sentinel is returned. A vertical segment
        /// evaluates the line at its X instead.
        /// </summary>
        public static Point GetIntersection(Point start, Point end, double k, double b)
        {
            Point pf = new Point(Int32.MinValue, Int32.MinValue);
            if (start.X != end.X)
            {
                double kr = (start.Y - end.Y) / (start.X - end.X);
                double br = start.Y - kr * start.X;
                double x = (br - b) / (k - kr);
                double y = k * x + b;
                if ((Math.Min(start.X, end.X) - 1) <= x && x <= (Math.Max(start.X, end.X) + 1) &&
                    (Math.Min(start.Y, end.Y) - 1) <= y && y <= (Math.Max(start.Y, end.Y) + 1))
                {
                    x = Math.Abs(x);
                    y = Math.Abs(y);
                    pf = new Point(x, y);
                }
            }
            else
            {
                double y = k * start.X + b;
                if ((Math.Min(start.Y, end.Y) - 1) <= y && y <= (Math.Max(start.Y, end.Y) + 1))
                {
                    double x = Math.Abs(start.X);
                    y = Math.Abs(y);
                    pf = new Point(x, y);
                }
            }
            return pf;
        }

        /// <summary>
        /// Uses the same widened box test; a vertical segment is parallel to the line and always
        /// returns the sentinel.
        /// </summary>
        public static Point GetIntersection(Point start, Point end, double x)
        {
            Point pf = new Point(Int32.MinValue, Int32.MinValue);
            if (start.X != end.X)
            {
                double k = (start.Y - end.Y) / (start.X - end.X);
                double c = start.Y - k * start.X;
                double y = k * x + c;
                if ((Math.Min(start.X, end.X) - 1) <= x && x <= (Math.Max(start.X, end.X) + 1) &&
                    (Math.Min(start.Y, end.Y) - 1) <= y && y <= (Math.Max(start.Y, end.Y) + 1))
                {
                    x = Math.Abs(x);
                    y = Math.Abs(y);
                    pf = new Point(x, y);
                }
            }

            return pf;
        }

        /// <summary>
        /// Tests the edges in the order top, right, bottom, left and keeps each non-sentinel hit,
        /// so a line through a corner is reported once for each adjoining edge. The capacity of 2
        /// is only the starting size; up to four points can come back.
        /// </summary>
        public static List<Point> GetIntersection(Point topLeft,
                                                  Point topRight,
                                                  Point bottomRight,
                                                  Point bottomLeft,
                                                  double k,
                                                  double b)
        {
            List<Point> candidates = new List<Point>(2);
            Point negative = new Point(Int32.MinValue, Int32.MinValue);
            Point temp = negative;
            temp = GetIntersection(topLeft, topRight, k, b);
            if (!temp.Equals(negative))
            {
                candidates.Add(temp);
            }
            temp = negative;
            temp = GetIntersection(topRight, bottomRight, k, b);
            if (!temp.Equals(negative))
            {
                candidates.Add(temp);
            }
            temp = negative;
            temp = GetIntersection(bottomRight, bottomLeft, k, b);
            if (!temp.Equals(negative))
            {
                candidates.Add(temp);
            }
            temp = negative;
            temp = GetIntersection(bottomLeft, topLeft, k, b);
            if (!temp.Equals(negative))
            {
                candidates.Add(temp);
            }

            return candidates;
        }

        /// <summary>
        /// The left and right edges are vertical and never produce a hit here, so any results come
        /// from the top and bottom edges.
        /// </summary>
        public static List<Point> GetIntersection(Point topLeft,
                                                  Point topRight,
                                                  Point bottomRight,
                                                  Point bottomLeft,
                                                  double x)
        {
            List<Point> candidates = new List<Point>(2);
            Point negative = new Point(Int32.MinValue, Int32.MinValue);
            Point temp = negative;
            temp = GetIntersection(topLeft, topRight, x);
            if (!temp.Equals(negative))
            {
                candidates.Add(temp);
            }
            temp = negative;
            temp = GetIntersection(topRight, bottomRight, x);
            if (!temp.Equals(negative))
            {
                candidates.Add(temp);
            }
            temp = negative;
            temp = GetIntersection(bottomRight, bottomLeft, x);
            if (!temp.Equals(negative))
            {
                candidates.Add(temp);
            }
            temp = negative;
            temp = GetIntersection(bottomLeft, topLeft, x);
            if (!temp.Equals(negative))
            {
                candidates.Add(temp);
            }

            return candidates;
        }

        /// <summary>
        /// Picks a quadrant from the signs of X and Y, then rewrites the signs. Checked branch by
        /// branch, every case comes out as (X, −Y): (3, 4) → quadrant 4 → (3, −4); (−3, −4) →
        /// quadrant 2 → (−3, 4); (0, 0) takes the default 4 → (0, −0).
        /// </summary>
        public static Point AdjustCoordinates(Point point)
        {
            int quadrant = 4;
            if (0 <= point.X && point.Y < 0)
            {
                quadrant = 1;
            }
            else if (point.X < 0 && point.Y <= 0)
            {
                quadrant = 2;
            }
            else if (point.X <= 0 && 0 < point.Y)
            {
                quadrant = 3;
            }
            else if (0 < point.X && 0 <= point.Y)
            {
                quadrant = 4;
            }
            return ChangeQuadrntnt(point, quadrant);
        }

        /// <summary>
        /// Applies the sign pattern for quadrants 1 to 4 to the absolute values; any other number
        /// returns an unchanged copy.
        /// </summary>
        private static Point ChangeQuadrntnt(Point point, int quadrntnt)
        {
            Point newPoint;
            newPoint = new Point();
            newPoint.X = point.X;
            newPoint.Y = point.Y;
            switch (quadrntnt)
            {
                case 1:
                    newPoint.X = Math.Abs(point.X);
                    newPoint.Y = Math.Abs(point.Y);
                    break;
                case 2:
                    newPoint.X = -Math.Abs(point.X);
                    newPoint.Y = Math.Abs(point.Y);
                    break;
                case 3:
                    newPoint.X = -Math.Abs(point.X);
                    newPoint.Y = -Math.Abs(point.Y);
                    break;
                case 4:
                    newPoint.X = Math.Abs(point.X);
                    newPoint.Y = -Math.Abs(point.Y);
                    break;
            }
            return newPoint;
        }
    }
}
