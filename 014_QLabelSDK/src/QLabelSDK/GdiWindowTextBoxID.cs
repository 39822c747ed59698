using System;
using System.Drawing;
using System.Xml.Serialization;

namespace QLabelSDK
{
    /// <summary>
    /// A Windows font text box: its data is drawn in its font inside the bound rectangle, in its
    /// alignment, and printed as a picture.
    /// </summary>
    [Serializable]
    public class GdiWindowTextBoxID : Graphic
    {
        public GdiWindowTextBoxID()
        {
            Name = "GDI";
            Font = new Font(FontFamily.GenericSansSerif, 12f);
            BoundRectWidth = qwidthStatic;
            BoundRectHeight = qheightStatic;
        }

        public GdiWindowTextBoxID(float x, float y) : this()
        {
            X = x;
            Y = y;
        }

        [XmlIgnore]
        public Font Font { get; set; }

        public override void Draw(Graphics g)
        {
            dispdata = FillPrintingData(false);
            StringFormat format = new StringFormat();
            format.Alignment = alignment == TextAlignment.Center ? StringAlignment.Center
                : alignment == TextAlignment.Right ? StringAlignment.Far : StringAlignment.Near;
            // The font size is in points; the label is drawn in printer dots.
            float emSize = Font.SizeInPoints * Dpi / 72f;
            using (Font font = new Font(Font.FontFamily, emSize, Font.Style, GraphicsUnit.Pixel))
            using (SolidBrush brush = new SolidBrush(qColor))
            {
                g.DrawString(dispdata, font, brush, BoundRect, format);
            }
        }
    }
}
