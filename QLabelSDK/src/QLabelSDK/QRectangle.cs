/*
 * A rectangle outline on the label. It keeps its position and size in the shape's units. It draws
 * as four filled bands, resizes through eight drag handles, and writes itself as a printer command
 * in dots. The rectangle property gathers X, Y, Width and Height into one value, so handle moves
 * and Normalize set all four together. A handle dragged past the opposite side leaves a negative
 * size until Normalize turns it positive.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace QLabelSDK
{
    /// <summary>
    /// A box on the label: its left and right sides are VStroke wide, its top and bottom
    /// HStroke high. Printed as R x1,y1,x2,y2,VStroke,HStroke in dots.
    /// </summary>
    [Serializable]
    public class QRectangle : GraphicShape
    {
        protected Orientation direction = Orientation.Angle0;

        /// <summary>
        /// A new rectangle takes its size and both strokes from the base class's static fields, so
        /// it starts like the last one set there.
        /// </summary>
        public QRectangle()
        {
            Name = "R";
            Width = qwidthStatic;
            Height = qheightStatic;
            HStroke = hStrokeStatic;
            VStroke = vStrokeStatic;
        }

        public QRectangle(float x, float y) : this()
        {
            X = x;
            Y = y;
        }

        [XmlAttribute]
        public float Width
        {
            get { return qwidth; }
            set { qwidth = value; }
        }

        [XmlAttribute]
        public float Height
        {
            get { return qheight; }
            set { qheight = value; }
        }

        /// <summary>Height of the top and bottom sides.</summary>
        [XmlAttribute]
        public float HStroke { get; set; }
        /// <summary>Width of the left and right sides.</summary>
        [XmlAttribute]
        public float VStroke { get; set; }

        [XmlAttribute]
        public override Orientation Direction
        {
            get { return direction; }
            set { direction = value; }
        }

        /// <summary>
        /// Each get builds a new RectangleF. Changing a field of the returned value leaves the
        /// shape as it was; only assigning through the setter changes it.
        /// </summary>
        protected RectangleF rectangle
        {
            get { return new RectangleF(X, Y, Width, Height); }
            set
            {
                X = value.X;
                Y = value.Y;
                Width = value.Width;
                Height = value.Height;
            }
        }

        /// <summary>
        /// The same rectangle with a positive width and height, for one whose corner was dragged
        /// past the opposite side.
        /// </summary>
        public static RectangleF GetNormalizedRectangle(RectangleF r)
        {
            // Moves the origin to the other corner, e.g. X 10 with Width -4 becomes X 6 with Width
            // 4.
            if (r.Width < 0)
            {
                r.X += r.Width;
                r.Width = -r.Width;
            }
            if (r.Height < 0)
            {
                r.Y += r.Height;
                r.Height = -r.Height;
            }
            return r;
        }

        public override void Normalize()
        {
            rectangle = GetNormalizedRectangle(rectangle);
        }

        public override void Draw(Graphics g)
        {
            // Position, size and both strokes are scaled by the same factor f, so the strokes keep
            // their proportion to the box.
            float f = ConvertFactor(this.UnitType, this.Dpi);
            RectangleF r = new RectangleF(X * f, Y * f, Width * f, Height * f);
            float h = HStroke * f, v = VStroke * f;
            using (SolidBrush brush = new SolidBrush(qColor))
            {
                // Each band is drawn inward from its edge, so the bands overlap at the corners. A
                // stroke wider than half the box fills it.
                g.FillRectangle(brush, r.X, r.Y, r.Width, h);
                g.FillRectangle(brush, r.X, r.Bottom - h, r.Width, h);
                g.FillRectangle(brush, r.X, r.Y, v, r.Height);
                g.FillRectangle(brush, r.Right - v, r.Y, v, r.Height);
            }
        }

        public override int HandleCount
        {
            get { return 8; }
        }

        public override PointF GetHandle(int handleNumber)
        {
            return GetRectangleHandle(rectangle, handleNumber);
        }

        protected override bool PointInObject(PointF point)
        {
            return rectangle.Contains(point);
        }

        public override bool IntersectsWith(RectangleF inRect)
        {
            return rectangle.IntersectsWith(inRect);
        }

        public override Cursor GetHandleCursor(int handleNumber)
        {
            return GetRectangleHandleCursor(handleNumber);
        }

        public override void MoveHandleTo(PointF point, int handleNumber)
        {
            // Each handle moves only the edges it touches: 1, 2 and 3 on top, 3, 4 and 5 on the
            // right, 5, 6 and 7 at the bottom, 7, 8 and 1 on the left. Handle 5, for example,
            // moves right and bottom.
            float left = X, top = Y, right = X + Width, bottom = Y + Height;
            if (handleNumber == 1 || handleNumber == 7 || handleNumber == 8) left = point.X;
            if (handleNumber == 3 || handleNumber == 4 || handleNumber == 5) right = point.X;
            if (handleNumber == 1 || handleNumber == 2 || handleNumber == 3) top = point.Y;
            if (handleNumber == 5 || handleNumber == 6 || handleNumber == 7) bottom = point.Y;
            rectangle = new RectangleF(left, top, right - left, bottom - top);
        }

        internal override string MyToString(float x, float y)
        {
            float f = ConvertFactor(this.UnitType, this.Dpi);
            // The x and y passed in are rounded, then the base offset in dots is added.
            int x1 = (int)Math.Round(x) + _XInPixel;
            int y1 = (int)Math.Round(y) + _YInPixel;
            // The far corner is inclusive, hence the minus one. With x1 20 and a width of 80 dots,
            // x2 is 99.
            int x2 = x1 + (int)Math.Round(Width * f) - 1;
            int y2 = y1 + (int)Math.Round(Height * f) - 1;
            return Name + x1 + "," + y1 + "," + x2 + "," + y2 + "," +
                (int)Math.Round(VStroke * f) + "," + (int)Math.Round(HStroke * f);
        }
    }
}
