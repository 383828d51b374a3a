/*
 * Computes right-angled connector routes between figures on the workflow canvas. The main FindPath
 * overloads intersect the line through two points with each rectangle's edges, using WFMath, and
 * take the closest start and end pair. From that pair they build a four-point elbow path whose
 * bends depend on which side each endpoint lies on, then trim points that fall inside the
 * rectangles. Other overloads accept ready-made candidate arrays or only one rectangle; the
 * one-rectangle forms return just the two endpoints, with no elbows. All methods are static and
 * keep no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace DrataZo.Designer.Workflow.Utilities
{
    public static class PathFinder
    {
        /// <summary>
        /// Candidates come from crossing the infinite line through ptStart and ptEnd with both
        /// rectangles' edges. When the two points share an X the slope form cannot be used, so the
        /// vertical line x = ptEnd.X is intersected instead. Any exception is caught, and the
        /// method returns whatever points held at that moment: null if either rectangle gave no
        /// candidate, because First on an empty array throws.
        /// </summary>
        public static List<Point> FindPath(Rect rtStart, Rect rtEnd, Point ptStart, Point ptEnd)
        {
            List<Point> points = null;

            List<Point> ptStartCandidates = null;
            List<Point> ptDestCandidates = null;

            try
            {
                Point startTopLeft, startTopRight, startBottomRight, startBottomLeft;
                // The corners come back in WFMath's mirrored Y system, the same one GetLine uses
                // for k and b, so the crossings are computed consistently. The intersection
                // routines then return absolute values, which for non-negative canvas coordinates
                // are the original X and Y.
                WFMath.GetRectangle(rtStart, out startTopLeft, out startTopRight, out startBottomRight, out startBottomLeft);

                Point destTopLeft, destTopRight, destBottomRight, destBottomLeft;
                WFMath.GetRectangle(rtEnd, out destTopLeft, out destTopRight, out destBottomRight, out destBottomLeft);

                if (ptEnd.X != ptStart.X)
                {
                    double k = -1;
                    double b = -1;
                    WFMath.GetLine(ptStart, ptEnd, out k, out b);
                    ptStartCandidates = WFMath.GetIntersection(startTopLeft, startTopRight, 
                                                               startBottomRight, startBottomLeft,
                                                               k, b);
                    ptDestCandidates = WFMath.GetIntersection(destTopLeft, destTopRight,
                                                              destBottomRight, destBottomLeft,
                                                              k, b);
                }
                else
                {
                    ptStartCandidates = WFMath.GetIntersection(startTopLeft, startTopRight,
                                                               startBottomRight, startBottomLeft,
                                                               ptEnd.X);
                    ptDestCandidates = WFMath.GetIntersection(destTopLeft, destTopRight,
                                                              destBottomRight, destBottomLeft,
                                                              ptEnd.X);
                }

                // points[0] and points[1] are the closest start and end pair; the elbow path
                // replaces that list, and OptimizePath then trims it in place.
                points = GetStartAndDestPoint(ptStartCandidates.ToArray(), ptDestCandidates.ToArray());
                points = GeneratePolyPath(rtStart, rtEnd, points[0], points[1]);
                OptimizePath(rtStart, rtEnd, ref points);
            }
            catch (Exception)
            {
            }

            return points;
        }
    
        /// <summary>
        /// Uses the caller's edge candidates instead of computing them; if either array is empty
        /// the result is an empty list, not null.
        /// </summary>
        public static List<Point> FindPath(Rect rtStart, Rect rtDest, Point[] ptStartCandidates, Point[] ptEndCandidates)
        {
            List<Point> path = new List<Point>(0);
            if (0 < ptStartCandidates.Count() && 0 < ptEndCandidates.Count())
            {
                path = GetStartAndDestPoint(ptStartCandidates, ptEndCandidates);
                path = GeneratePolyPath(rtStart, rtDest, path[0], path[1]);
                OptimizePath(rtStart, rtDest, ref path);
            }
            return path;
        }

        /// <summary>
        /// The start point is fixed and only the nearest end candidate is chosen; an empty
        /// candidate array gives an empty list.
        /// </summary>
        public static List<Point> FindPath(Rect rtStart, Rect rtDest, Point ptStart, Point[] ptEndCandidates)
        {
            List<Point> path = new List<Point>(0);
            if (0 < ptEndCandidates.Count())
            {
                path = GetStartAndDestPoint(ptStart, ptEndCandidates);
                path = GeneratePolyPath(rtStart, rtDest, path[0], path[1]);
                OptimizePath(rtStart, rtDest, ref path);
            }
            return path;
        }
    
        /// <summary>
        /// Only the start rectangle is crossed. The result is two points, the start-rectangle edge
        /// point closest to ptEnd followed by ptEnd itself, with no elbows and no trimming. Returns
        /// null if no edge is crossed or anything throws.
        /// </summary>
        public static List<Point> FindPath(Rect rtStart, Point ptStart, Point ptEnd)
        {
            List<Point> points = null;

            List<Point> ptStartCandidates = null;

            try
            {
                Point startTopLeft, startTopRight, startBottomRight, startBottomLeft;
                WFMath.GetRectangle(rtStart, out startTopLeft, out startTopRight, out startBottomRight, out startBottomLeft);

                if (ptEnd.X != ptStart.X)
                {
                    double k = -1;
                    double b = -1;
                    WFMath.GetLine(ptStart, ptEnd, out k, out b);
                    ptStartCandidates = WFMath.GetIntersection(startTopLeft, startTopRight,
                                                               startBottomRight, startBottomLeft,
                                                               k, b);
                }
                else
                {
                    ptStartCandidates = WFMath.GetIntersection(startTopLeft, startTopRight,
                                                               startBottomRight, startBottomLeft,
                                                               ptEnd.X);
                }

                points = GetStartAndDestPoint(ptStartCandidates.ToArray(), ptEnd);
            }
            catch (Exception)
            {
            }

            return points;
        }

        /// <summary>
        /// Calls the single-rectangle overload with the roles swapped, then reverses the result, so
        /// the list runs from ptStart to the edge point of rtDest nearest ptStart. Example:
        /// [edgePoint, ptStart] becomes [ptStart, edgePoint]. A null result is passed through as
        /// null.
        /// </summary>
        public static List<Point> FindPath(Point ptStart, Rect rtDest, Point ptDest)
        {
            List<Point> points = null;

            points = FindPath(rtDest, ptDest, ptStart);
            if (points != null)
            {
                points.Reverse();
            }

            return points;
        }

        /// <summary>
        /// Checks every start and dest pair and keeps the shortest distance; because the test is
        /// &gt;=, a later pair wins a tie. Example: starts (0,0),(10,0) and dests (20,0),(30,0)
        /// give distances 20, 30, 10, 20, so the result is [(10,0),(20,0)]. An empty array makes
        /// First throw InvalidOperationException.
        /// </summary>
        public static List<Point> GetStartAndDestPoint(Point[] startCandidate, Point[] destCandidate)
        {
            List<Point> StartAndEndPointList = new List<Point>(2);
            double dttemp = double.MaxValue;
            Point ptStart = startCandidate.First();
            Point ptDest = destCandidate.First();
            foreach (Point pStart in startCandidate)
            {
                foreach (Point pDest in destCandidate)
                {
                    double distancetemp = WFMath.GetDistance(pStart, pDest);
                    if (dttemp >= distancetemp)
                    {
                        ptStart = pStart;
                        ptDest = pDest;
                        dttemp = distancetemp;
                    }
                }
            }

            StartAndEndPointList.Add(ptStart);
            StartAndEndPointList.Add(ptDest);

            return StartAndEndPointList;
        }


        /// <summary>
        /// Extension form: picks the start candidate nearest ptDest, the last one on a tie, and
        /// returns [that candidate, ptDest]. An empty array throws from First.
        /// </summary>
        public static List<Point> GetStartAndDestPoint(this Point[] ptStartCandidates, Point ptDest)
        {
            List<Point> StartAndEndPointList = new List<Point>(2);
            double dttemp = double.MaxValue;
            Point ptStart = ptStartCandidates.First();
            foreach (Point pStart in ptStartCandidates)
            {
                double distancetemp = WFMath.GetDistance(pStart, ptDest);
                if (dttemp >= distancetemp)
                {
                    ptStart = pStart;
                    dttemp = distancetemp;
                }
            }

            StartAndEndPointList.Add(ptStart);
            StartAndEndPointList.Add(ptDest);

            return StartAndEndPointList;
        }

        /// <summary>
        /// Runs the extension with the dest candidates in the start role, then reverses, giving
        /// [ptStart, nearest dest candidate].
        /// </summary>
        public static List<Point> GetStartAndDestPoint(Point ptStart, Point[] ptDestCandidates)
        {
            List<Point> StartAndEndPointList = GetStartAndDestPoint(ptDestCandidates, ptStart);
            StartAndEndPointList.Reverse();
            return StartAndEndPointList;
        }

        /// <summary>
        /// Z-shaped route with a vertical middle segment at the mean X, ignoring any rectangles.
        /// Example: (0,0) to (10,20) gives (0,0), (5,0), (5,20), (10,20).
        /// </summary>
        public static List<Point> GeneratePolyPath(Point start, Point dest)
        {
            List<Point> points = new List<Point>(4);
            points.Add(start);
            double xTemp = (start.X + dest.X) / 2;
            points.Add(new Point(xTemp, start.Y));
            points.Add(new Point(xTemp, dest.Y));
            points.Add(dest);
            return points;
        }
    
        /// <summary>
        /// The elbow shape depends on which side of its rectangle each endpoint lies on. For
        /// Left-Left and Right-Right the horizontal middle segment runs at the y halfway between
        /// the endpoints.
        /// </summary>
        public static List<Point> GeneratePolyPath(Rect rtStart, Rect rtDest, Point ptStart, Point ptDest)
        {
            List<Point> pt = new List<Point>(4);
            Direction directionStart = GetDirection(rtStart, ptStart);
            Direction directionDest = GetDirection(rtDest, ptDest);
            pt.Add(ptStart);
            // Together with the else branch, this chain covers all 16 pairs of the four sides. If
            // GetDirection returned None for either endpoint, no branch matches and the list holds
            // only ptStart.
            if (Direction.Left != directionStart || Direction.Left != directionDest)
            {
                // Branches that use the mean X add a vertical middle segment (L-T, L-R, T-T, R-L,
                // B-L, B-R, B-B); the others use the mean Y and add a horizontal one. Example L-R
                // from (100,50) to (20,10): the bends are (60,50) and (60,10).
                if (Direction.Left == directionStart && Direction.Top == directionDest)
                {
                    double xtemp = (ptStart.X + ptDest.X) / 2;
                    pt.Add(new Point(xtemp, ptStart.Y));
                    pt.Add(new Point(xtemp, ptDest.Y));
                    pt.Add(ptDest);
                }
                else if (Direction.Left == directionStart && Direction.Right == directionDest)
                {
                    double xtemp = (ptStart.X + ptDest.X) / 2;
                    pt.Add(new Point(xtemp, ptStart.Y));
                    pt.Add(new Point(xtemp, ptDest.Y));
                    pt.Add(ptDest);
                }
                else if (Direction.Left == directionStart && Direction.Bottom == directionDest)
                {
                    // Horizontal middle segment: from (0,0) to (40,100) the bends are (0,50) and
                    // (40,50).
                    double ytemp = (ptStart.Y + ptDest.Y) / 2;
                    pt.Add(new Point(ptStart.X, ytemp));
                    pt.Add(new Point(ptDest.X, ytemp));
                    pt.Add(ptDest);
                }
                else if (Direction.Top == directionStart && Direction.Left == directionDest)
                {
                    double ytemp = (ptStart.Y + ptDest.Y) / 2;
                    pt.Add(new Point(ptStart.X, ytemp));
                    pt.Add(new Point(ptDest.X, ytemp));
                    pt.Add(ptDest);
                }
                else if (Direction.Top == directionStart && Direction.Top == directionDest)
                {
                    double xtemp = (ptStart.X + ptDest.X) / 2;
                    pt.Add(new Point(xtemp, ptStart.Y));
                    pt.Add(new Point(xtemp, ptDest.Y));
                    pt.Add(ptDest);
                }
                else if (Direction.Top == directionStart && Direction.Right == directionDest)
                {
                    double ytemp = (ptStart.Y + ptDest.Y) / 2;
                    pt.Add(new Point(ptStart.X, ytemp));
                    pt.Add(new Point(ptDest.X, ytemp));
                    pt.Add(ptDest);
                }
                else if (Direction.Top == directionStart && Direction.Bottom == directionDest)
                {
                    double ytemp = (ptStart.Y + ptDest.Y) / 2;
                    pt.Add(new Point(ptStart.X, ytemp));
                    pt.Add(new Point(ptDest.X, ytemp));
                    pt.Add(ptDest);
                }
                else if (Direction.Right == directionStart && Direction.Left == directionDest)
                {
                    double xtemp = (ptStart.X + ptDest.X) / 2;
                    pt.Add(new Point(xtemp, ptStart.Y));
                    pt.Add(new Point(xtemp, ptDest.Y));
                    pt.Add(ptDest);
                }
                else if (Direction.Right == directionStart && Direction.Top == directionDest)
                {
                    double ytemp = (ptStart.Y + ptDest.Y) / 2;
                    pt.Add(new Point(ptStart.X, ytemp));
                    pt.Add(new Point(ptDest.X, ytemp));
                    pt.Add(ptDest);
                }
                else if (Direction.Right == directionStart && Direction.Right == directionDest)
                {
                    double ytemp = (ptStart.Y + ptDest.Y) / 2;
                    pt.Add(new Point(ptStart.X, ytemp));
                    pt.Add(new Point(ptDest.X, ytemp));
                    pt.Add(ptDest);
                }
                else if (Direction.Right == directionStart && Direction.Bottom == directionDest)
                {
                    double ytemp = (ptStart.Y + ptDest.Y) / 2;
                    pt.Add(new Point(ptStart.X, ytemp));
                    pt.Add(new Point(ptDest.X, ytemp));
                    pt.Add(ptDest);
                }
                else if (Direction.Bottom == directionStart && Direction.Left == directionDest)
                {
                    double xtemp = (ptStart.X + ptDest.X) / 2;
                    pt.Add(new Point(xtemp, ptStart.Y));
                    pt.Add(new Point(xtemp, ptDest.Y));
                    pt.Add(ptDest);
                }
                else if (Direction.Bottom == directionStart && Direction.Top == directionDest)
                {
                    double ytemp = (ptStart.Y + ptDest.Y) / 2;
                    pt.Add(new Point(ptStart.X, ytemp));
                    pt.Add(new Point(ptDest.X, ytemp));
                    pt.Add(ptDest);
                }
                else if (Direction.Bottom == directionStart && Direction.Right == directionDest)
                {
                    double xtemp = (ptStart.X + ptDest.X) / 2;
                    pt.Add(new Point(xtemp, ptStart.Y));
                    pt.Add(new Point(xtemp, ptDest.Y));
                    pt.Add(ptDest);
                }
                else if (Direction.Bottom == directionStart && Direction.Bottom == directionDest)
                {
                    double xtemp = (ptStart.X + ptDest.X) /2;
                    pt.Add(new Point(xtemp, ptStart.Y));
                    pt.Add(new Point(xtemp, ptDest.Y));
                    pt.Add(ptDest);
                }
            }
            else
            {
                double ytemp = (ptStart.Y + ptDest.Y) / 2;
                pt.Add(new Point(ptStart.X, ytemp));
                pt.Add(new Point(ptDest.X, ytemp));
                pt.Add(ptDest);
            }
            return pt;
        }

        /// <summary>
        /// Classifies a point by the rectangle side it is nearest to, using the signed distance
        /// from each edge. Ties resolve in the order Left, Top, Right, Bottom, so a top-left corner
        /// counts as Left. Example: rect (0,0,100,50) and point (100,20) give distances 100, 20, 0,
        /// 30, so the result is Right. A point outside the rectangle has a negative distance on
        /// that side, which then becomes the minimum. None comes back only when no distance equals
        /// the minimum, as with NaN coordinates.
        /// </summary>
        private static Direction GetDirection(Rect rt, Point pt)
        {
            Direction direction = Direction.None;

            double distLeft = pt.X - rt.Left;
            double distTop = pt.Y - rt.Top;
            double distRight = rt.Right - pt.X;
            double distBottom = rt.Bottom - pt.Y;
            double distTmp1 = Math.Min(distLeft, distRight);
            double distTmp2 = Math.Min(distTop, distBottom);
            double distTmp = Math.Min(distTmp1, distTmp2);

            if (distLeft == distTmp)
            {
                direction = Direction.Left;
            }
            else if (distTop == distTmp)
            {
                direction = Direction.Top;
            }
            else if (distRight == distTmp)
            {
                direction = Direction.Right;
            }
            else if (distBottom == distTmp)
            {
                direction = Direction.Bottom;
            }
            return direction;
        }

        /// <summary>
        /// Counts the path points lying in each rectangle, edges included. Only when some point is
        /// in rtStart does it remove the first numStartIn - 1 points and the last numDestIn - 1
        /// points, chosen by position rather than by which points were inside. Example: four points
        /// with two in rtStart and one in rtDest lose the first point and none from the end.
        /// </summary>
        private static void OptimizePath(Rect rtStart, Rect rtDest, ref List<Point> path)
        {
            int numStartIn = 0;
            int numDestIn = 0;

            foreach (Point p in path)
            {
                if (rtStart.Contains(p))
                {
                    ++numStartIn;
                }
                if (rtDest.Contains(p))
                {
                    ++numDestIn;
                }
            }
            
            if (0 < numStartIn )
            {
                --numStartIn;       
                path.RemoveRange(0, numStartIn);
                
                // When no point fell in rtDest the decremented count is -1, so the trailing
                // removal is skipped.
                --numDestIn;
                if(path.Count>numDestIn&&numDestIn>=0 )
                {
                    path.RemoveRange(path.Count - numDestIn, numDestIn);
                }

            }
        }
    }
}
