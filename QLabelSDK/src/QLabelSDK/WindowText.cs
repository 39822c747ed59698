using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

namespace QLabelSDK
{
    /// <summary>
    /// Text in a Windows font: a TrueType font (Font, BTrueType) or a face the label keeps as a
    /// GoLabelFONT. Its data goes through the object's replace, filter, truncate and format rules
    /// before it is shown; each line is drawn in the font at the printer's resolution, stretched
    /// by FontWidth / FontHeight, and turned by Direction about the object's corner. The printer
    /// has no Windows fonts, so the text is printed as a picture (Graphic.PrintMyToString).
    /// The text boxes derive from it.
    /// </summary>
    [Serializable]
    public class WindowText : Graphic
    {
        private Font font = new Font("Arial", 12f);
        private GoLabelFONT gFont = new GoLabelFONT();
        private float fontWidth = 1000f;
        private float fontHeight = 1000f;

        public WindowText()
        {
            Name = "WT";
            Data = "Text";
        }

        public WindowText(float x, float y) : this()
        {
            X = x;
            Y = y;
        }

        [XmlIgnore]
        public Font Font
        {
            get { return font; }
            set { font = value; justcreated = true; }
        }

        /// <summary>The Font as "face,size[,BIUS]" for the label file.</summary>
        [XmlAttribute]
        public string FontCmd
        {
            get { return FontToCmd(font); }
            set { Font = CmdToFont(value); }
        }

        /// <summary>A font as "face,size[,BIUS]", the form the label file keeps fonts in.</summary>
        internal static string FontToCmd(Font font)
        {
            string style = (font.Bold ? "B" : "") + (font.Italic ? "I" : "") + (font.Underline ? "U" : "") + (font.Strikeout ? "S" : "");
            return font.FontFamily.Name + "," + font.Size.ToString(CultureInfo.InvariantCulture) + (style == "" ? "" : "," + style);
        }

        internal static Font CmdToFont(string value)
        {
            string[] words = value.Split(',');
            FontStyle style = FontStyle.Regular;
            string flags = words.Length > 2 ? words[2] : "";
            if (flags.Contains("B")) style |= FontStyle.Bold;
            if (flags.Contains("I")) style |= FontStyle.Italic;
            if (flags.Contains("U")) style |= FontStyle.Underline;
            if (flags.Contains("S")) style |= FontStyle.Strikeout;
            return new Font(words[0], words.Length > 1 ? StringToFloat(words[1]) : 12f, style);
        }

        public GoLabelFONT GFont
        {
            get { return gFont; }
            set { gFont = value; justcreated = true; }
        }

        /// <summary>True: drawn in Font; false: drawn in the face of GFont.</summary>
        [XmlAttribute]
        public bool BTrueType
        {
            get { return gFont.bTrueType; }
            set { gFont.bTrueType = value; justcreated = true; }
        }

        /// <summary>FontWidth / FontHeight is the horizontal stretch of the letters.</summary>
        [XmlAttribute]
        public float FontWidth
        {
            get { return fontWidth; }
            set { fontWidth = value; justcreated = true; }
        }

        [XmlAttribute]
        public float FontHeight
        {
            get { return fontHeight; }
            set { fontHeight = value; justcreated = true; }
        }

        [XmlAttribute] public eFormatType FormatType { get; set; }
        [XmlAttribute] public string P1 { get; set; } = "";
        [XmlAttribute] public string P2 { get; set; } = "";
        [XmlAttribute] public string P3 { get; set; } = "";
        [XmlAttribute] public string P4 { get; set; } = "";
        /// <summary>Name of the culture dates and numbers are formatted in, "" for the current one.</summary>
        [XmlAttribute] public string Culture { get; set; } = "";
        /// <summary>Class name of the System.Globalization calendar of the dates, "" for the culture's; a new
        /// object has the Gregorian one, as the data format editors start with.</summary>
        [XmlAttribute] public string calendar { get; set; } = "GregorianCalendar";
        [XmlAttribute] public eCharFilterRule CharFilterRule { get; set; }
        [XmlAttribute] public string CharFilterData { get; set; } = "";
        public clsCharTruncateRule CharTruncateRule { get; set; } = new clsCharTruncateRule();
        public List<ReplaceInfo> ReplaceInfoItems { get; set; } = new List<ReplaceInfo>();
        [XmlAttribute] public FontScript FontScript { get; set; }
        /// <summary>Whether a linked object takes this one's data or its shown text.</summary>
        [XmlAttribute] public eLinkMode LinkMode { get; set; }
        /// <summary>The database field the data comes from, "None" for none.</summary>
        [XmlAttribute] public string DataField { get; set; } = "None";
        /// <summary>The prompt asked for the data at print time, "None" for none.</summary>
        [XmlAttribute] public string Prompt { get; set; } = "None";
        [XmlAttribute] public LineSpacing LineSpacing { get; set; }
        /// <summary>Line pitch in dots for LineSpacing.Exact.</summary>
        [XmlAttribute] public int LineHeight { get; set; }
        /// <summary>Line pitch in tenths of the font's line for LineSpacing.Multiple (15 = 1.5 lines).</summary>
        [XmlAttribute] public int Multiple { get; set; } = 10;
        /// <summary>Space in dots before and after each paragraph.</summary>
        [XmlAttribute] public int DotBeforePara { get; set; }
        [XmlAttribute] public int DotAfterPara { get; set; }

        public LOGFONT ConvertToLOGFONT(float dpi)
        {
            return gFont.ConvertToLOGFONT(dpi);
        }

        public override GraphicShape Clone()
        {
            WindowText copy = (WindowText)base.Clone();
            copy.gFont = gFont.Clone();
            copy.CharTruncateRule = CharTruncateRule.Clone();
            copy.ReplaceInfoItems = ReplaceInfoItems.Select(r => new ReplaceInfo { FindText = r.FindText, ReplaceText = r.ReplaceText }).ToList();
            return copy;
        }

        /// <summary>
        /// The text as printed: the fields filled in, then the replacements, the character filter,
        /// the truncation, the format and, if set, the leading zeros and empty lines taken off.
        /// </summary>
        internal string DisplayText()
        {
            string s = FillPrintingDataEZPL(true, "", false);
            foreach (ReplaceInfo r in ReplaceInfoItems)
            {
                if (!string.IsNullOrEmpty(r.FindText))
                    s = s.Replace(r.FindText, r.ReplaceText ?? "");
            }
            s = new clsCharFilter(s, CharFilterRule, CharFilterData).DoFilter();
            s = FormatData(CharTruncateRule.Apply(s));
            if (bRemovePreZeroAndEmpty)
                s = string.Join("\n", s.Replace("\r", "").Split('\n').Select(l => l.TrimStart('0')).Where(l => l.Length > 0));
            return s;
        }

        /// <summary>
        /// The data in the object's format. NumericData: P1 "1" groups thousands, P2 "1" drops the
        /// sign, P3 decimals, P4 a leading symbol. Date/Time/DateTime: P1 is the .NET format of the
        /// data's date, or of now when the data is no date. Percentage: P1 decimals. InsertStr: P1
        /// inserted every P3 characters counted from the left (P2 "0,...") or right ("1,..."), at
        /// most P4 times ("max,1" reads the data as hexadecimal first). strfmt: P1 is a .NET
        /// composite format of the data. Data that does not fit the format stays as it is.
        /// </summary>
        internal string FormatData(string s)
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            decimal number;
            int n;
            try
            {
                if (Culture != "")
                    culture = new CultureInfo(Culture);
                if (calendar != "")
                {
                    culture = (CultureInfo)culture.Clone();
                    culture.DateTimeFormat.Calendar = (Calendar)Activator.CreateInstance(Type.GetType("System.Globalization." + calendar));
                }
                bool isNumber = decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
                switch (FormatType)
                {
                    case eFormatType.NumericData:
                        if (!isNumber) return s;
                        int.TryParse(P3, out n);
                        if (P2 == "1") number = Math.Abs(number);
                        return P4 + number.ToString((P1 == "1" ? "#,##0" : "0") + (n > 0 ? "." + new string('0', n) : ""), culture);
                    case eFormatType.Date:
                    case eFormatType.Time:
                    case eFormatType.DateTime:
                        DateTime date;
                        if (!DateTime.TryParse(s, culture, DateTimeStyles.None, out date))
                            date = DateTime.Now;
                        return date.ToString(P1, culture);
                    case eFormatType.Percentage:
                        int.TryParse(P1, out n);
                        return isNumber ? number.ToString("P" + n, culture) : s;
                    case eFormatType.InsertStr:
                        string[] p4 = P4.Split(',');
                        long hex;
                        if (p4.Length > 1 && p4[1] == "1" && long.TryParse(s, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out hex))
                            s = hex.ToString(CultureInfo.InvariantCulture);
                        int every, max;
                        if (!int.TryParse(P3, out every) || every <= 0 || !int.TryParse(p4[0], out max))
                            return s;
                        bool fromRight = P2.StartsWith("1");
                        int length = s.Length;
                        for (int i = 1; i <= max && i * every < length; i++)
                        {
                            int at = fromRight ? s.Length - i * every - (i - 1) * P1.Length : i * every + (i - 1) * P1.Length;
                            s = s.Insert(at, P1);
                        }
                        return s;
                    case eFormatType.strfmt:
                        return isNumber ? string.Format(culture, P1, number) : string.Format(culture, P1, s);
                    default:
                        return s;
                }
            }
            catch (Exception)
            {
                return s;
            }
        }

        /// <summary>The font of the text in printer dots (GraphicsUnit.Pixel).</summary>
        internal Font DotFont()
        {
            string face = BTrueType ? font.FontFamily.Name : gFont.lfFaceName;
            float points = BTrueType ? font.SizeInPoints : gFont.size;
            FontStyle style = BTrueType ? font.Style : gFont.Style;
            FontFamily family = new FontFamily(face);
            if (!family.IsStyleAvailable(style))
                style = FontStyle.Regular;
            return new Font(family, Math.Max(1f, points * Dpi / 72f), style, GraphicsUnit.Pixel);
        }

        /// <summary>Horizontal stretch of the letters.</summary>
        internal virtual float StretchX
        {
            get { return fontHeight > 0 && fontWidth > 0 ? fontWidth / fontHeight : 1f; }
        }

        /// <summary>Width in dots of the box the text wraps in, 0 for none.</summary>
        internal virtual float WrapWidth
        {
            get { return 0; }
        }

        /// <summary>Whether the text breaks between words (else anywhere).</summary>
        internal virtual bool WordWrap
        {
            get { return true; }
        }

        /// <summary>Whether the lines are drawn by GDI (GDITextDraw) in the GFont face rather than by GDI+.</summary>
        internal virtual bool DrawsThroughGdi
        {
            get { return false; }
        }

        /// <summary>Quarter turns of the direction, clockwise (the vertical ones turn as their angle).</summary>
        internal int QuarterTurns
        {
            get { return (int)Direction % 4; }
        }

        private static readonly Graphics measure = Graphics.FromImage(new Bitmap(1, 1));
        private static readonly StringFormat typographic = CreateTypographic();

        private static StringFormat CreateTypographic()
        {
            StringFormat format = (StringFormat)StringFormat.GenericTypographic.Clone();
            format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces | StringFormatFlags.NoWrap;
            return format;
        }

        internal static float TextWidth(string s, Font font)
        {
            if (s.Length == 0)
                return 0;
            lock (measure)
                return measure.MeasureString(s, font, PointF.Empty, typographic).Width;
        }

        /// <summary>Height in dots of one line of the font.</summary>
        internal static float LinePitch(Font font)
        {
            return font.Size * font.FontFamily.GetLineSpacing(font.Style) / font.FontFamily.GetEmHeight(font.Style);
        }

        /// <summary>A line of laid-out text: its text, its top and its width, in unstretched dots.</summary>
        internal struct TextLine
        {
            public string Text;
            public float Top;
            public float Width;
            /// <summary>Left edge of a letter of vertical text; -1 for a line placed by the alignment.</summary>
            public float Left;
        }

        /// <summary>
        /// Breaks each paragraph of the text into lines no wider than the wrap width (between
        /// words, or anywhere when a word is too long or WordWrap is off) and places them by the
        /// line spacing and the space around paragraphs; size is the text's width and height.
        /// </summary>
        internal List<TextLine> Layout(string text, Font font, out SizeF size)
        {
            float pitch = LinePitch(font);
            switch (LineSpacing)
            {
                case LineSpacing.SingleHalf: pitch *= 1.5f; break;
                case LineSpacing.Double: pitch *= 2; break;
                case LineSpacing.Exact: pitch = LineHeight > 0 ? LineHeight : pitch; break;
                case LineSpacing.Multiple: pitch = pitch * Multiple / 10f; break;
                case LineSpacing.UpperCase: pitch = font.Size; break;
            }
            List<TextLine> lines = new List<TextLine>();
            if (Direction >= Orientation.Angle0_Vertical)
            {
                // Vertical text: each paragraph is a column, left to right, of letters one under the other.
                string[] columns = text.Replace("\r", "").Split('\n');
                float columnWidth = Math.Max(1, columns.SelectMany(c => c).Select(c => TextWidth(c.ToString(), font)).DefaultIfEmpty(0).Max());
                int rows = 1;
                for (int c = 0; c < columns.Length; c++)
                {
                    for (int k = 0; k < columns[c].Length; k++)
                    {
                        float w = TextWidth(columns[c][k].ToString(), font);
                        lines.Add(new TextLine { Text = columns[c][k].ToString(), Top = k * pitch, Width = w, Left = c * columnWidth + (columnWidth - w) / 2 });
                    }
                    rows = Math.Max(rows, columns[c].Length);
                }
                size = new SizeF(columns.Length * columnWidth * StretchX, (rows - 1) * pitch + LinePitch(font));
                return lines;
            }
            float wrap = WrapWidth / StretchX;
            float top = 0, width = 0;
            foreach (string paragraph in text.Replace("\r", "").Split('\n'))
            {
                top += DotBeforePara;
                foreach (string line in Wrap(paragraph, font, wrap))
                {
                    float w = TextWidth(line, font);
                    lines.Add(new TextLine { Text = line, Top = top, Width = w, Left = -1 });
                    width = Math.Max(width, w);
                    top += pitch;
                }
                top += DotAfterPara;
            }
            size = new SizeF(wrap > 0 ? WrapWidth : width * StretchX, Math.Max(1, top - pitch + LinePitch(font)));
            return lines;
        }

        private IEnumerable<string> Wrap(string paragraph, Font font, float wrap)
        {
            if (wrap <= 0 || TextWidth(paragraph, font) <= wrap)
            {
                yield return paragraph;
                yield break;
            }
            string line = "";
            foreach (string word in WordWrap ? Regex.Split(paragraph, @"(?<= )") : paragraph.Select(c => c.ToString()))
            {
                if (line.Length > 0 && TextWidth(line + word.TrimEnd(), font) > wrap)
                {
                    yield return line.TrimEnd();
                    line = "";
                }
                line += word;
                while (line.Length > 1 && TextWidth(line.TrimEnd(), font) > wrap)
                {
                    int fit = line.Length - 1;
                    while (fit > 1 && TextWidth(line.Substring(0, fit), font) > wrap)
                        fit--;
                    yield return line.Substring(0, fit);
                    line = line.Substring(fit);
                }
            }
            if (line.Trim().Length > 0)
                yield return line.TrimEnd();
        }

        /// <summary>
        /// Draws the lines in a layout of the given size at (x, y) dots, turned clockwise by the
        /// quarter turns about that corner so that the turned text stays right and below it, each
        /// line aligned in the layout's width (Distributed spreads its letters over the width).
        /// </summary>
        internal void DrawLines(Graphics g, Font font, List<TextLine> lines, SizeF size, float x, float y, float offsetY)
        {
            GraphicsState state = g.Save();
            g.TranslateTransform(x, y);
            ImageAccess.GraphicsRotation(g, QuarterTurns * 90, (int)Math.Round(size.Width), (int)Math.Round(size.Height));
            g.ScaleTransform(StretchX, 1);
            float width = size.Width / StretchX;
            using (SolidBrush brush = new SolidBrush(qColor))
            {
                foreach (TextLine line in lines)
                {
                    float top = line.Top + offsetY;
                    if (alignment == TextAlignment.Distributed && line.Text.Length > 1 && line.Left < 0)
                    {
                        float gap = (width - line.Width) / (line.Text.Length - 1), left = 0;
                        foreach (char c in line.Text)
                        {
                            DrawString(g, c.ToString(), font, brush, left, top);
                            left += TextWidth(c.ToString(), font) + gap;
                        }
                        continue;
                    }
                    float indent = line.Left >= 0 ? line.Left : alignment == TextAlignment.Center ? (width - line.Width) / 2
                        : alignment == TextAlignment.Right ? width - line.Width : 0;
                    if (DrawsThroughGdi)
                        GDITextDraw.myRenderText(g, line.Text, gFont, qColor, new Rectangle((int)Math.Round(indent), (int)Math.Round(top), 0, 0), GDITextDraw.TA_LEFT, Dpi);
                    else
                        DrawString(g, line.Text, font, brush, indent, top);
                }
            }
            g.Restore(state);
        }

        /// <summary>
        /// Draws a line of text at (x, y); stretched text is drawn as the outline of its letters,
        /// since GDI+ here keeps the unstretched letter spacing when it draws a stretched string.
        /// </summary>
        private void DrawString(Graphics g, string text, Font font, Brush brush, float x, float y)
        {
            if (StretchX == 1f)
            {
                g.DrawString(text, font, brush, x, y, typographic);
                return;
            }
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddString(text, font.FontFamily, (int)font.Style, font.Size, new PointF(x, y), typographic);
                g.FillPath(brush, path);
            }
        }

        /// <summary>The layout's size turned by the direction, in the object's unit.</summary>
        internal SizeF TurnedSize(SizeF size)
        {
            float f = ConvertFactor(this.UnitType, this.Dpi);
            return QuarterTurns % 2 == 1 ? new SizeF(size.Height / f, size.Width / f) : new SizeF(size.Width / f, size.Height / f);
        }

        /// <summary>
        /// Lays out and draws the shown text; the bound rectangle takes the size of the turned
        /// text.
        /// </summary>
        public override void Draw(Graphics g)
        {
            dispdata = DisplayText();
            using (Font dotFont = DotFont())
            {
                SizeF size;
                List<TextLine> lines = Layout(dispdata, dotFont, out size);
                SizeF turned = TurnedSize(size);
                BoundRectWidth = turned.Width;
                BoundRectHeight = turned.Height;
                DrawLines(g, dotFont, lines, size, BoundRect.X, BoundRect.Y, 0);
            }
        }

        /// <summary>The object as it prints: a black-on-white picture of its bound rectangle.</summary>
        public Bitmap GetBitmap()
        {
            using (Bitmap scratch = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(scratch))
                Draw(g);
            RectangleF r = BoundRect;
            Bitmap bmp = new Bitmap(Math.Max(1, (int)Math.Ceiling(r.Width)), Math.Max(1, (int)Math.Ceiling(r.Height)));
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.TranslateTransform(-r.X, -r.Y);
                Draw(g);
            }
            return bmp;
        }
    }
}
