// Stand-in for the Clipper 6 C# library (ClipperLib): the integer point, and polygon clipping of closed paths
// handed on to Clipper2 (Clipper2Lib).
using System;
using System.Collections.Generic;
using Clipper2Lib;

namespace ClipperLib
{
    public struct IntPoint
    {
        public long X;
        public long Y;

        public IntPoint(long X, long Y)
        {
            this.X = X;
            this.Y = Y;
        }

        public IntPoint(double x, double y)
        {
            X = (long)Math.Round(x);
            Y = (long)Math.Round(y);
        }
    }

    public enum ClipType { ctIntersection }

    public enum PolyType { ptSubject, ptClip }

    public class Clipper
    {
        private readonly Paths64 _subject = new Paths64();
        private readonly Paths64 _clip = new Paths64();

        public bool AddPaths(List<List<IntPoint>> paths, PolyType polyType, bool closed)
        {
            Paths64 target = polyType == PolyType.ptSubject ? _subject : _clip;
            foreach (List<IntPoint> path in paths)
            {
                Path64 p = new Path64(path.Count);
                foreach (IntPoint pt in path)
                    p.Add(new Point64(pt.X, pt.Y));
                target.Add(p);
            }
            return true;
        }

        /// <summary>
        /// Puts in solution the part of the subject inside the clip polygons (even-odd rule).
        /// </summary>
        public bool Execute(ClipType clipType, List<List<IntPoint>> solution)
        {
            Paths64 result = Clipper2Lib.Clipper.Intersect(_subject, _clip, FillRule.EvenOdd);
            solution.Clear();
            foreach (Path64 p in result)
            {
                List<IntPoint> path = new List<IntPoint>(p.Count);
                foreach (Point64 pt in p)
                    path.Add(new IntPoint(pt.X, pt.Y));
                solution.Add(path);
            }
            return true;
        }
    }
}
