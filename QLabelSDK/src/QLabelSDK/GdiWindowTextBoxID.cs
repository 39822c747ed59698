using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Serialization;

namespace QLabelSDK
{
    /// <summary>
    /// A Windows font text box of a set size: the text wraps at its width and sits at the top,
    /// middle or bottom of its height (BoundingAlignment), optionally with a frame whose sides are
    /// TopLineWidth ... RightLineWidth dots thick. Printed as a picture.
    /// </summary>
    [Serializable]
    public class GdiWindowTextBoxID : WindowTextBox
    {
        public GdiWindowTextBoxID()
        {
            Name = "GDI";
        }

        public GdiWindowTextBoxID(float x, float y) : this()
        {
            X = x;
            Y = y;
        }

        [XmlAttribute] public PageAlignment BoundingAlignment { get; set; } = PageAlignment.Top;
        /// <summary>Empty lines at the aligned edge (top or bottom) are left out.</summary>
        [XmlAttribute] public bool bSpaceCropping { get; set; }
        /// <summary>True: the letters are stretched by WidthRadio; false: squeezed only as much as the box needs.</summary>
        [XmlAttribute] public bool bUseWidthRadio { get; set; }
        [XmlAttribute] public float WidthRadio { get; set; } = 1f;
        [XmlAttribute] public float TopLineWidth { get; set; }
        [XmlAttribute] public float BottomLineWidth { get; set; }
        [XmlAttribute] public float LeftLineWidth { get; set; }
        [XmlAttribute] public float RightLineWidth { get; set; }

        private float stretch = 1f;

        /// <summary>A face kept as a GoLabelFONT is drawn by GDI.</summary>
        internal override bool DrawsThroughGdi
        {
            get { return !BTrueType; }
        }

        internal override float StretchX
        {
            get { return stretch; }
        }

        public override void Draw(Graphics g)
        {
            dispdata = DisplayText();
            if (bSpaceCropping)
            {
                List<string> rows = dispdata.Replace("\r", "").Split('\n').ToList();
                if (BoundingAlignment == PageAlignment.Bottom)
                    rows.Reverse();
                rows = rows.SkipWhile(r => r.Trim().Length == 0).ToList();
                if (BoundingAlignment == PageAlignment.Bottom)
                    rows.Reverse();
                dispdata = string.Join("\n", rows);
            }
            RectangleF box = BoundRect;
            float boxHeight = QuarterTurns % 2 == 1 ? box.Width : box.Height;
            using (Font dotFont = DotFont())
            {
                SizeF size;
                stretch = 1f;
                List<TextLine> lines = Layout(dispdata, dotFont, out size);
                float widest = lines.Count == 0 ? 0 : lines.Max(l => l.Width);
                stretch = bUseWidthRadio ? Math.Max(0.01f, WidthRadio) : Math.Min(1f, widest > 0 ? size.Width / widest : 1f);
                if (bUseWidthRadio)
                    lines = Layout(dispdata, dotFont, out size);
                float free = boxHeight - size.Height;
                float offset = BoundingAlignment == PageAlignment.Center ? free / 2 : BoundingAlignment == PageAlignment.Bottom ? free : 0;
                size.Height = boxHeight;
                using (SolidBrush brush = new SolidBrush(qColor))
                {
                    g.FillRectangle(brush, box.X, box.Y, box.Width, TopLineWidth);
                    g.FillRectangle(brush, box.X, box.Bottom - BottomLineWidth, box.Width, BottomLineWidth);
                    g.FillRectangle(brush, box.X, box.Y, LeftLineWidth, box.Height);
                    g.FillRectangle(brush, box.Right - RightLineWidth, box.Y, RightLineWidth, box.Height);
                }
                DrawLines(g, dotFont, lines, size, box.X, box.Y, offset);
            }
        }
    }
}
