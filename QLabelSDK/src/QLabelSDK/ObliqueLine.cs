using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace QLabelSDK
{
    /// <summary>
    /// A straight line from (X, Y) to (X + Width, Y + Height), Stroke wide, in any direction (a
    /// negative width or height runs left or up), ending in an arrow head when IsArrow. Handle 1
    /// is its start, every other handle its end. The printer gets it as a picture.
    /// </summary>
    [Serializable]
    public class ObliqueLine : GraphicShape
    {
        public ObliqueLine()
        {
            Name = "ObliqueLine";
            Stroke = strokeStatic;
        }

        public ObliqueLine(float x, float y, float width, float height) : this()
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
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

        [XmlAttribute]
        public float Stroke { get; set; }
        [XmlAttribute]
        public bool IsArrow { get; set; }

        private PointF[] DotEnds()
        {
            float f = ConvertFactor(this.UnitType, this.Dpi);
            return new[] { new PointF(X * f, Y * f), new PointF((X + Width) * f, (Y + Height) * f) };
        }

        private Pen CreatePen()
        {
            Pen pen = new Pen(qColor, Math.Max(1, Stroke * ConvertFactor(this.UnitType, this.Dpi)));
            if (IsArrow)
                pen.CustomEndCap = new AdjustableArrowCap(3, 3);
            return pen;
        }

        /// <summary>What the line covers in dots, its width and arrow head included.</summary>
        [XmlIgnore]
        public RectangleF BoundRect
        {
            get
            {
                PointF[] ends = DotEnds();
                using (GraphicsPath path = new GraphicsPath())
                using (Pen pen = CreatePen())
                {
                    path.AddLine(ends[0], ends[1]);
                    if (!IsArrow)
                        return path.GetBounds(null, pen);
                    // The head is three stroke widths long and wide: add its box around the end.
                    RectangleF r = path.GetBounds(null, pen);
                    float head = pen.Width * 3;
                    return RectangleF.Union(r, new RectangleF(ends[1].X - head, ends[1].Y - head, head * 2, head * 2));
                }
            }
        }

        public override void Draw(Graphics g)
        {
            PointF[] ends = DotEnds();
            using (Pen pen = CreatePen())
                g.DrawLine(pen, ends[0], ends[1]);
        }

        public override int HandleCount
        {
            get { return 2; }
        }

        public override PointF GetHandle(int handleNumber)
        {
            if (handleNumber == 1)
                return new PointF(X, Y);
            return new PointF(X + Width, Y + Height);
        }

        /// <summary>
        /// On the line when no farther from it than half its width, or 3 dots for a thin line.
        /// </summary>
        protected override bool PointInObject(PointF point)
        {
            float f = ConvertFactor(this.UnitType, this.Dpi);
            float tolerance = Math.Max(Stroke / 2, 3 / f);
            float length2 = Width * Width + Height * Height;
            float t = length2 == 0 ? 0 : ((point.X - X) * Width + (point.Y - Y) * Height) / length2;
            t = Math.Max(0, Math.Min(1, t));
            float dx = point.X - (X + t * Width), dy = point.Y - (Y + t * Height);
            return dx * dx + dy * dy <= tolerance * tolerance;
        }

        public override bool IntersectsWith(RectangleF rectangle)
        {
            RectangleF r = QRectangle.GetNormalizedRectangle(new RectangleF(X, Y, Width, Height));
            r.Inflate(0.5f, 0.5f);
            return r.IntersectsWith(rectangle);
        }

        public override Cursor GetHandleCursor(int handleNumber)
        {
            return handleNumber >= 1 ? Cursors.SizeAll : Cursors.Default;
        }

        /// <summary>Handle 1 moves the start and keeps the end; any other handle moves the end.</summary>
        public override void MoveHandleTo(PointF point, int handleNumber)
        {
            if (handleNumber == 1)
            {
                Width += X - point.X;
                Height += Y - point.Y;
                X = point.X;
                Y = point.Y;
            }
            else
            {
                Width = point.X - X;
                Height = point.Y - Y;
            }
        }

        internal override bool PrintMyToString(float x, float y)
        {
            return ClosedShape.PrintPicture(this, BoundRect, x, y);
        }
    }
}
