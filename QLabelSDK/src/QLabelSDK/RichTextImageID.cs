using System;
using System.Drawing;
using System.Xml.Serialization;

namespace QLabelSDK
{
    /// <summary>
    /// A rich text block whose picture the RTF editor renders (CurrentImage): the picture is drawn
    /// in the bound rectangle at its top, middle or bottom (BoundingAlignment); without a picture
    /// the plain text is drawn. Printed as a picture.
    /// </summary>
    [Serializable]
    public class RichTextImageID : RichTextImage
    {
        public RichTextImageID()
        {
            Name = "RTFID";
        }

        public RichTextImageID(float x, float y) : this()
        {
            X = x;
            Y = y;
        }

        [XmlIgnore] public Bitmap CurrentImage { get; set; }
        [XmlAttribute] public PageAlignment BoundingAlignment { get; set; } = PageAlignment.Top;
        /// <summary>The database field the data comes from, "None" for none.</summary>
        [XmlAttribute] public string DataField { get; set; } = "None";

        public override void Draw(Graphics g)
        {
            if (CurrentImage == null)
            {
                base.Draw(g);
                return;
            }
            RectangleF r = BoundRect;
            float scale = Math.Min(1f, r.Width / CurrentImage.Width);
            float height = CurrentImage.Height * scale;
            float top = BoundingAlignment == PageAlignment.Center ? (r.Height - height) / 2
                : BoundingAlignment == PageAlignment.Bottom ? r.Height - height : 0;
            g.DrawImage(CurrentImage, r.X, r.Y + top, CurrentImage.Width * scale, height);
        }
    }
}
