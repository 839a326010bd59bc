/*
 * Catmull-Rom spline sampling: Generate walks each window of four points and asks PointOnCurve for
 * numPoints samples per segment, repeating the first and last point so the end segments are
 * covered too.
 */
using System;
using System.Drawing;
using System.Collections.Generic;

namespace com.zalvono.ui.Widgets.Charting
{
    public class C2SplineChartSupport
    {
        public static PointF[] Generate(PointF[] points, int numPoints)
        {
            if (points.Length < 4)
                throw new ArgumentException("CatmullRomSpline requires at least 4 points", "points");
            List<PointF> results = new List<PointF>();
            int i = 0;
            for (int n = 0; n < numPoints; n++)
            {
                // Four points with numPoints 10 give 10 samples here, 10 from the loop below and
                // 10 at the end, 30 in all; generally (points.Length - 1) times numPoints. Since t
                // stops at (numPoints - 1) / numPoints, the last input point is never emitted.
                results.Add(PointOnCurve(points[i], points[i], points[i + 1], points[i + 2], 1.0f / numPoints * n));
            }
            i = 0;
            while (i < points.Length - 3)
            {
                for (int n = 0; n < numPoints; n++)
                {
                    results.Add(PointOnCurve(points[i], points[i + 1], points[i + 2], points[i + 3], 1.0f / numPoints * n));
                }
                i++;
            }
            i = points.Length - 4;
            for (int n = 0; n < numPoints; n++)
            {
                results.Add(PointOnCurve(points[i + 1], points[i + 2], points[i + 3], points[i + 3], 1.0f / numPoints * n));
            }
            return results.ToArray();
        }
        /// <summary>
        /// At t 0 the result is p1 and at t 1 it is p2, so consecutive segments meet at their
        /// shared input point.
        /// </summary>
        public static PointF PointOnCurve(PointF p0, PointF p1, PointF p2, PointF p3, float t)
        {
            PointF result = new PointF();
            float t2 = t * t;
            float t3 = t2 * t;
            result.X = 0.5f * ((2f * p1.X) +
            (-p0.X + p2.X) * t +
            (2f * p0.X - 5f * p1.X + 4f * p2.X - p3.X) * t2 +
            (-p0.X + 3f * p1.X - 3f * p2.X + p3.X) * t3);
            result.Y = 0.5f * ((2f * p1.Y) +
            (-p0.Y + p2.Y) * t +
            (2f * p0.Y - 5f * p1.Y + 4f * p2.Y - p3.Y) * t2 +
            (-p0.Y + 3f * p1.Y - 3f * p2.Y + p3.Y) * t3);
            return result;
        }
    }
}
