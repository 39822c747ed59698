using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace QLabelSDK
{
    /// <summary>
    /// A closed outline filling the box X, Y, Width, Height (ellipse, round rectangle, triangle or
    /// diamond): its border Stroke wide in DashStyle when bStroke, its inside filled with the
    /// hatch Style when bFill, black for iBackground_color 0 and white otherwise. A negative
    /// width or height puts the box left of or above (X, Y). The printer gets the shape as a
    /// picture.
    /// </summary>
    [Serializable]
    public abstract class ClosedShape : GraphicShape
    {
        protected ClosedShape()
        {
            Width = qwidthStatic;
            Height = qheightStatic;
            Stroke = strokeStatic;
            bStroke = true;
            DashStyle = DashStyle.Solid;
            Style = HatchStyle.Percent50;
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

        /// <summary>Width of the border.</summary>
        [XmlAttribute]
        public float Stroke { get; set; }
        /// <summary>Draws the border.</summary>
        [XmlAttribute]
        public bool bStroke { get; set; }
        /// <summary>Fills the inside.</summary>
        [XmlAttribute]
        public bool bFill { get; set; }
        [XmlAttribute]
        public DashStyle DashStyle { get; set; }
        /// <summary>The hatch pattern of the fill.</summary>
        [XmlAttribute]
        public HatchStyle Style { get; set; }
        /// <summary>Colour of the fill: 0 black, anything else white.</summary>
        [XmlAttribute]
        public uint iBackground_color { get; set; }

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

        /// <summary>The outline inside the box r, in dots.</summary>
        protected abstract GraphicsPath CreatePath(RectangleF r);

        private RectangleF DotRectangle
        {
            get
            {
                float f = ConvertFactor(this.UnitType, this.Dpi);
                RectangleF r = QRectangle.GetNormalizedRectangle(rectangle);
                return new RectangleF(r.X * f, r.Y * f, r.Width * f, r.Height * f);
            }
        }

        private Pen CreatePen()
        {
            Pen pen = new Pen(qColor, Math.Max(1, Stroke * ConvertFactor(this.UnitType, this.Dpi)));
            pen.DashStyle = DashStyle;
            pen.LineJoin = LineJoin.Miter;
            return pen;
        }

        /// <summary>What the shape covers in dots, its border's width included.</summary>
        [XmlIgnore]
        public RectangleF WidenRect
        {
            get
            {
                using (GraphicsPath path = CreatePath(DotRectangle))
                {
                    if (!bStroke)
                        return path.GetBounds();
                    using (Pen pen = CreatePen())
                        return path.GetBounds(null, pen);
                }
            }
        }

        public override void Draw(Graphics g)
        {
            using (GraphicsPath path = CreatePath(DotRectangle))
            {
                if (bFill)
                {
                    Color color = iBackground_color == 0 ? Color.Black : Color.White;
                    using (HatchBrush brush = new HatchBrush(Style, color, Color.Transparent))
                        g.FillPath(brush, path);
                }
                if (bStroke)
                {
                    using (Pen pen = CreatePen())
                        g.DrawPath(pen, path);
                }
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
            return QRectangle.GetNormalizedRectangle(rectangle).Contains(point);
        }

        public override bool IntersectsWith(RectangleF inRect)
        {
            return QRectangle.GetNormalizedRectangle(rectangle).IntersectsWith(inRect);
        }

        public override Cursor GetHandleCursor(int handleNumber)
        {
            return GetRectangleHandleCursor(handleNumber);
        }

        public override void MoveHandleTo(PointF point, int handleNumber)
        {
            float left = X, top = Y, right = X + Width, bottom = Y + Height;
            if (handleNumber == 1 || handleNumber == 7 || handleNumber == 8) left = point.X;
            if (handleNumber == 3 || handleNumber == 4 || handleNumber == 5) right = point.X;
            if (handleNumber == 1 || handleNumber == 2 || handleNumber == 3) top = point.Y;
            if (handleNumber == 5 || handleNumber == 6 || handleNumber == 7) bottom = point.Y;
            rectangle = new RectangleF(left, top, right - left, bottom - top);
        }

        public override void Normalize()
        {
            rectangle = QRectangle.GetNormalizedRectangle(rectangle);
        }

        /// <summary>
        /// The printer has no command for the shape: it gets the picture of what Draw shows.
        /// </summary>
        internal override bool PrintMyToString(float x, float y)
        {
            return PrintPicture(this, WidenRect, x, y);
        }

        /// <summary>
        /// Sends the picture of the part r (in dots) of what obj draws to the printer, at its
        /// place shifted by (x, y) dots.
        /// </summary>
        internal static bool PrintPicture(GraphicShape obj, RectangleF r, float x, float y)
        {
            int left = (int)Math.Floor(r.X), top = (int)Math.Floor(r.Y);
            int width = Math.Max(1, (int)Math.Ceiling(r.Right) - left);
            int height = Math.Max(1, (int)Math.Ceiling(r.Bottom) - top);
            using (Bitmap bmp = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    g.TranslateTransform(-left, -top);
                    obj.Draw(g);
                }
                return PrintJob.SendBitmapToPrinter(left + (int)Math.Round(x), top + (int)Math.Round(y), bmp, 1);
            }
        }
    }
}
