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

        public override void Draw(Graphics g)
        {
            RectangleF r = BoundRect;
            using (Font font = new Font(FontFamily.GenericSansSerif, 10f))
            using (SolidBrush brush = new SolidBrush(qColor))
            {
                StringFormat format = new StringFormat();
                if (SingleLine)
                    format.FormatFlags = StringFormatFlags.NoWrap;
                g.DrawString(PlainText(), font, brush, r, format);
            }
        }
    }
}
