using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace QLabelSDK
{
    /// <summary>
    /// A rich text (RTF) block, drawn inside its bound rectangle and printed as a picture.
    /// </summary>
    [Serializable]
    public class RichTextImage : Graphic
    {
        public RichTextImage()
        {
            Name = "RTF";
            BoundRectWidth = qwidthStatic;
            BoundRectHeight = qheightStatic;
        }

        public RichTextImage(float x, float y) : this()
        {
            X = x;
            Y = y;
        }

        /// <summary>An RTF made by an older version, whose font sizes are in printer dots.</summary>
        [XmlAttribute]
        public bool BLegacy { get; set; }

        /// <summary>Whether the text stays on one line.</summary>
        [XmlAttribute]
        public bool SingleLine { get; set; }

        /// <summary>
        /// The plain text of the RTF data, with its fields filled in for the screen.
        /// </summary>
        internal string PlainText()
        {
            string text = FillPrintingData(false);
            if (!text.TrimStart().StartsWith("{\\rtf"))
                return text;
            using (RichTextBox box = new RichTextBox())
            {
                box.Rtf = text;
                return box.Text;
            }
        }

        /// <summary>Turn of the text in degrees, clockwise about the middle of its rectangle.</summary>
        [XmlAttribute]
        public float Angle { get; set; }

        /// <summary>
        /// The keyword rules of the RTF editor: whether they are on, whether a keyword's font size
        /// and font name are applied to its matches, and whether keywords match case.
        /// </summary>
        [XmlAttribute] public bool bEnable { get; set; }
        [XmlAttribute] public bool bChangeFontSize { get; set; }
        [XmlAttribute] public bool bChangeFontName { get; set; }
        [XmlAttribute] public bool bCaseSensitive { get; set; }

        public override void Draw(Graphics g)
        {
            RectangleF r = BoundRect;
            System.Drawing.Drawing2D.GraphicsState state = g.Save();
            g.TranslateTransform(r.X + r.Width / 2, r.Y + r.Height / 2);
            g.RotateTransform(Angle);
            g.TranslateTransform(-r.X - r.Width / 2, -r.Y - r.Height / 2);
            using (Font font = new Font(FontFamily.GenericSansSerif, 10f))
            using (SolidBrush brush = new SolidBrush(qColor))
            {
                StringFormat format = new StringFormat();
                if (SingleLine)
                    format.FormatFlags = StringFormatFlags.NoWrap;
                g.DrawString(PlainText(), font, brush, r, format);
            }
            g.Restore(state);
        }
    }
}
