using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using ClipperLib;

namespace MyWordArt.Utility
{
    /// <summary>
    /// Moves paths between GDI+ and Clipper's integer polygons. Coordinates are kept to a
    /// thousandth by scaling them by Scale.
    /// </summary>
    public static class ClipperUtility
    {
        private const double Scale = 1000;

        /// <summary>
        /// One polygon per figure of the path (the path should be flattened first).
        /// </summary>
        public static List<List<IntPoint>> ConvertToClipperPolygons(GraphicsPath path)
        {
            List<List<IntPoint>> polygons = new List<List<IntPoint>>();
            if (path.PointCount == 0)
                return polygons;
            PointF[] points = path.PathPoints;
            byte[] types = path.PathTypes;
            List<IntPoint> polygon = null;
            for (int i = 0; i < points.Length; i++)
            {
                if ((types[i] & (byte)PathPointType.PathTypeMask) == (byte)PathPointType.Start || polygon == null)
                {
                    polygon = new List<IntPoint>();
                    polygons.Add(polygon);
                }
                polygon.Add(new IntPoint(points[i].X * Scale, points[i].Y * Scale));
            }
            return polygons;
        }

        /// <summary>
        /// The part of subject that lies inside clip, as a path of closed polygons.
        /// </summary>
        public static GraphicsPath Clip(List<List<IntPoint>> clip, List<List<IntPoint>> subject)
        {
            Clipper clipper = new Clipper();
            clipper.AddPaths(subject, PolyType.ptSubject, true);
            clipper.AddPaths(clip, PolyType.ptClip, true);
            List<List<IntPoint>> solution = new List<List<IntPoint>>();
            clipper.Execute(ClipType.ctIntersection, solution);

            GraphicsPath path = new GraphicsPath();
            foreach (List<IntPoint> polygon in solution)
            {
                if (polygon.Count < 2)
                    continue;
                PointF[] points = new PointF[polygon.Count];
                for (int i = 0; i < polygon.Count; i++)
                    points[i] = new PointF((float)(polygon[i].X / Scale), (float)(polygon[i].Y / Scale));
                path.AddPolygon(points);
            }
            return path;
        }
    }
}
