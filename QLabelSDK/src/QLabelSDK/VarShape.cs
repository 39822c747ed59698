/*
 * Builds a polygon outline for ClosedShape to draw: CreatePath takes the given box, finds its
 * centre lines and picks corner points from the box's edges and midpoints by ShapeType. It then
 * adds them as one closed figure. Any value not matched by a case gives an empty path, so there is
 * nothing to draw or fill.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;

namespace QLabelSDK
{
    /// <summary>
    /// A triangle pointing up, down, left or right, or a diamond, inside its box, as its
    /// ShapeType says; ShapeType.None draws nothing.
    /// </summary>
    [Serializable]
    public class VarShape : ClosedShape
    {
        public VarShape()
        {
            Name = "VarShape";
            ShapeType = ShapeType.TRIANGLE;
        }

        public VarShape(float x, float y) : this()
        {
            X = x;
            Y = y;
        }

        [XmlAttribute]
        public ShapeType ShapeType { get; set; }

        protected override GraphicsPath CreatePath(RectangleF r)
        {
            // Example: r at (10, 20) and 40 wide by 30 high gives xc 30 and yc 35, so a Diamond
            // runs (30, 20), (50, 35), (30, 50), (10, 35).
            float xc = r.X + r.Width / 2, yc = r.Y + r.Height / 2;
            PointF[] points;
            switch (ShapeType)
            {
                case ShapeType.Diamond:
                    points = new[] { new PointF(xc, r.Top), new PointF(r.Right, yc), new PointF(xc, r.Bottom), new PointF(r.Left, yc) };
                    break;
                case ShapeType.TriangleUp:
                    // The apex is at the top middle and the base lies along the bottom edge; the
                    // other triangles turn this the same way, with the apex on the named side's
                    // midpoint.
                    points = new[] { new PointF(xc, r.Top), new PointF(r.Right, r.Bottom), new PointF(r.Left, r.Bottom) };
                    break;
                case ShapeType.TriangleDown:
                    points = new[] { new PointF(r.Left, r.Top), new PointF(r.Right, r.Top), new PointF(xc, r.Bottom) };
                    break;
                case ShapeType.TriangleLeft:
                    points = new[] { new PointF(r.Left, yc), new PointF(r.Right, r.Top), new PointF(r.Right, r.Bottom) };
                    break;
                case ShapeType.TriangleRight:
                    points = new[] { new PointF(r.Left, r.Top), new PointF(r.Right, yc), new PointF(r.Left, r.Bottom) };
                    break;
                default:
                    return new GraphicsPath();
            }
            GraphicsPath path = new GraphicsPath();
            // AddPolygon closes the figure, joining the last point back to the first.
            path.AddPolygon(points);
            return path;
        }
    }
}
