using System;
using System.Drawing;
using System.Xml.Serialization;

namespace QLabelSDK
{
    /// <summary>
    /// Text in a font of the printer (FontType BuiltIn_Bitmap_Font): the printer draws it from a
    /// text command, FontWidth and FontHeight being the enlargements of its letter cell. Text in a
    /// Windows font (FontType TrueType_Font) is drawn in Font and printed as a picture.
    /// </summary>
    [Serializable]
    public class Text : Graphic
    {
        /// <summary>The letter cell of the printer's font A in dots, before enlargement.</summary>
        internal const float CellWidth = 8, CellHeight = 16;

        public Text()
        {
            Name = "A";
            Data = "Text";
        }

        public Text(float x, float y) : this()
        {
            X = x;
            Y = y;
        }

        [XmlAttribute] public FontSource FontType { get; set; } = FontSource.BuiltIn_Bitmap_Font;
        [XmlAttribute] public FontIDs FontId { get; set; }
        [XmlAttribute] public float FontWidth { get; set; } = 1;
        [XmlAttribute] public float FontHeight { get; set; } = 1;
        public GoLabelFONT GFont { get; set; } = new GoLabelFONT();

        private Font font = new Font("Arial", 12f);

        [XmlIgnore]
        public Font Font
        {
            get { return font; }
            set { font = value; }
        }

        [XmlIgnore]
        public TextAlignment TextAlign
        {
            get { return Alignment; }
            set { Alignment = value; }
        }

        /// <summary>The Windows font text that draws this text's letters.</summary>
        [NonSerialized]
        private WindowText shown;

        private bool PrinterFont
        {
            get { return FontType != FontSource.TrueType_Font; }
        }

        public override GraphicShape Clone()
        {
            Text copy = (Text)base.Clone();
            copy.GFont = GFont.Clone();
            return copy;
        }

        /// <summary>
        /// Draws the text turned by Direction about its corner like WindowText: a printer font as
        /// a fixed-pitch face filling the letter cells, a Windows font in Font.
        /// </summary>
        public override void Draw(Graphics g)
        {
            if (shown == null)
                shown = new WindowText();
            shown.UnitType = UnitType;
            shown.Direction = Direction;
            shown.Alignment = Alignment;
            shown.Data = Data;
            shown.X = X;
            shown.Y = Y;
            shown.BTrueType = true;
            shown.FontWidth = shown.FontHeight = 1;
            if (PrinterFont)
            {
                float height = CellHeight * Math.Max(1, FontHeight) * 72f / Dpi;
                using (Font cellFont = new Font(FontFamily.GenericMonospace, height))
                using (Font dots = new Font(FontFamily.GenericMonospace, height * Dpi / 72f, GraphicsUnit.Pixel))
                {
                    shown.Font = cellFont;
                    float advance = WindowText.TextWidth("MM", dots) - WindowText.TextWidth("M", dots);
                    shown.FontWidth = CellWidth * Math.Max(1, FontWidth) / advance;
                    shown.Draw(g);
                }
            }
            else
            {
                shown.Font = font;
                shown.Draw(g);
            }
            dispdata = shown.DispData;
            BoundRectWidth = shown.BoundRectWidth;
            BoundRectHeight = shown.BoundRectHeight;
        }

        /// <summary>
        /// The printer font's text command: EZPL "A{font letter},x,y,width times,height times,
        /// gap,direction,data", EPL "Ax,y,rotation,font,width times,height times,N,"data"".
        /// Variables and counters stay as ^Vnn and ^Cnn for the printer to fill. A Windows font
        /// gives no command: it prints as a picture.
        /// </summary>
        internal override string MyToString(float x, float y)
        {
            if (!PrinterFont)
                return "";
            int px = _XInPixel + (int)Math.Round(x), py = _YInPixel + (int)Math.Round(y);
            int w = Math.Max(1, (int)Math.Round(FontWidth)), h = Math.Max(1, (int)Math.Round(FontHeight));
            string data = FillPrintingData(true);
            if (PrintJob.printerLanguage == PrinterLanguage.EPL)
                return "A" + px + "," + py + "," + ((int)Direction % 4) + "," + ((int)FontId + 1) + "," + w + "," + h + ",N,\"" + data + "\"";
            return "A" + (char)('A' + (int)FontId) + "," + px + "," + py + "," + w + "," + h + ",0," + (int)Direction + "," + data;
        }
    }
}
