using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;

namespace QLabelSDK
{
    /// <summary>
    /// Windows font text in a box of a set width (BoundRectWidth, or BoundRectHeight when turned a
    /// quarter): the lines wrap at the box's width, its height follows the text, and each line is
    /// aligned in the box. Printed as a picture.
    /// </summary>
    [Serializable]
    public class WindowTextBox : WindowText
    {
        public enum WrapModeOption
        {
            WordWrap,
            CharWrap,
        }

        public WindowTextBox()
        {
            Name = "WTB";
            BoundRectWidth = qwidthStatic;
            BoundRectHeight = qheightStatic;
        }

        public WindowTextBox(float x, float y) : this()
        {
            X = x;
            Y = y;
        }

        [XmlAttribute] public WrapModeOption WrapMode { get; set; }

        internal override bool WordWrap
        {
            get { return WrapMode == WrapModeOption.WordWrap; }
        }

        internal override float WrapWidth
        {
            get { return (QuarterTurns % 2 == 1 ? BoundRectHeight : BoundRectWidth) * ConvertFactor(this.UnitType, this.Dpi); }
        }

        /// <summary>A box is stretched only as its font is drawn: FontWidth/FontHeight are not used.</summary>
        internal override float StretchX
        {
            get { return 1f; }
        }

        public override void Draw(Graphics g)
        {
            dispdata = DisplayText();
            using (Font dotFont = DotFont())
            {
                SizeF size;
                List<TextLine> lines = Layout(dispdata, dotFont, out size);
                SizeF turned = TurnedSize(size);
                if (QuarterTurns % 2 == 1)
                    BoundRectWidth = turned.Width;
                else
                    BoundRectHeight = turned.Height;
                DrawLines(g, dotFont, lines, size, BoundRect.X, BoundRect.Y, 0);
            }
        }
    }

    /// <summary>A Windows font text box drawn through GDI (the designer's GDI text tool).</summary>
    [Serializable]
    public class GdiWindowTextBox : WindowTextBox
    {
        public GdiWindowTextBox()
        {
            Name = "GDIB";
        }

        public GdiWindowTextBox(float x, float y) : this()
        {
            X = x;
            Y = y;
        }

        /// <summary>A face kept as a GoLabelFONT is drawn by GDI.</summary>
        internal override bool DrawsThroughGdi
        {
            get { return !BTrueType; }
        }
    }
}
