using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;

namespace QLabelSDK
{
    /// <summary>
    /// Text set round a circle, as on a stamp: the first line of the shown text runs clockwise
    /// along the top of the circle centred on curTopAngle, the second left to right along the
    /// bottom centred on curBottomAngle (angles in radians, clockwise from 3 o'clock: -PI/2 is the
    /// top). The circle fills the smaller side of Width x Height; outer and inner rings Stroke
    /// dots thick frame the text. Printed as a picture.
    /// </summary>
    [Serializable]
    public class CurvedText : WindowText
    {
        public CurvedText()
        {
            Name = "CT";
            Data = "CURVED TEXT\nSTAMP";
            BoundRectWidth = 2 * qwidthStatic;
            BoundRectHeight = 2 * qwidthStatic;
        }

        public CurvedText(float x, float y) : this()
        {
            X = x;
            Y = y;
        }

        [XmlAttribute] public double curTopAngle { get; set; } = -Math.PI / 2;
        [XmlAttribute] public double curBottomAngle { get; set; } = Math.PI / 2;
        /// <summary>Extra space between letters, in dots.</summary>
        [XmlAttribute] public float TextSpace { get; set; }
        [XmlAttribute] public float Stroke { get; set; } = 4;
        [XmlAttribute] public bool bOuterStroke { get; set; } = true;
        [XmlAttribute] public bool bInnerStroke { get; set; }

        [XmlIgnore]
        public float Width
        {
            get { return BoundRectWidth; }
            set { BoundRectWidth = value; }
        }

        [XmlIgnore]
        public float Height
        {
            get { return BoundRectHeight; }
            set { BoundRectHeight = value; }
        }

        public override void Draw(Graphics g)
        {
            dispdata = DisplayText();
            RectangleF r = BoundRect;
            float radius = Math.Min(r.Width, r.Height) / 2;
            PointF centre = new PointF(r.X + r.Width / 2, r.Y + r.Height / 2);
            string[] rows = dispdata.Replace("\r", "").Split('\n');
            using (Font font = DotFont())
            using (SolidBrush brush = new SolidBrush(qColor))
            using (Pen pen = new Pen(qColor, Stroke))
            {
                float ascent = font.Size * font.FontFamily.GetCellAscent(font.Style) / font.FontFamily.GetEmHeight(font.Style);
                float descent = font.Size * font.FontFamily.GetCellDescent(font.Style) / font.FontFamily.GetEmHeight(font.Style);
                float textRadius = radius - (bOuterStroke ? 2 * Stroke : 0);
                if (bOuterStroke)
                    g.DrawEllipse(pen, centre.X - radius + Stroke / 2, centre.Y - radius + Stroke / 2, 2 * radius - Stroke, 2 * radius - Stroke);
                if (bInnerStroke)
                {
                    float inner = textRadius - ascent - descent - Stroke;
                    if (inner > 0)
                        g.DrawEllipse(pen, centre.X - inner, centre.Y - inner, 2 * inner, 2 * inner);
                }
                DrawOnArc(g, rows[0], font, brush, centre, textRadius - ascent, curTopAngle, true, ascent);
                if (rows.Length > 1)
                    DrawOnArc(g, rows[1], font, brush, centre, textRadius - descent, curBottomAngle, false, ascent);
            }
        }

        /// <summary>
        /// Draws the text centred on the angle along a circle of the baseline's radius: clockwise
        /// with the letters standing outward (top), or anticlockwise standing inward (bottom), so
        /// both read left to right.
        /// </summary>
        private void DrawOnArc(Graphics g, string text, Font font, Brush brush, PointF centre, float baseline, double angle, bool top, float ascent)
        {
            if (text.Length == 0 || baseline <= 0)
                return;
            float[] widths = new float[text.Length];
            float total = 0;
            for (int i = 0; i < text.Length; i++)
            {
                widths[i] = TextWidth(text[i].ToString(), font) * StretchX;
                total += widths[i] + (i > 0 ? TextSpace : 0);
            }
            float along = -total / 2;
            for (int i = 0; i < text.Length; i++)
            {
                double a = angle + (top ? 1 : -1) * (along + widths[i] / 2) / baseline;
                GraphicsState state = g.Save();
                g.TranslateTransform(centre.X + baseline * (float)Math.Cos(a), centre.Y + baseline * (float)Math.Sin(a));
                g.RotateTransform((float)(a * 180 / Math.PI) + (top ? 90 : -90));
                g.ScaleTransform(StretchX, 1);
                g.DrawString(text[i].ToString(), font, brush, -widths[i] / StretchX / 2, -ascent, StringFormat.GenericTypographic);
                g.Restore(state);
                along += widths[i] + TextSpace;
            }
        }
    }
}
