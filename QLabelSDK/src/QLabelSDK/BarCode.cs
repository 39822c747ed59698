using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Neodynamic.SDK.Barcode;

namespace QLabelSDK
{
    /// <summary>
    /// The symbologies of a BarCode object. Code128 is held to the set in Code128Subset; Code128A,
    /// Code128B and Code128C to their own set; Code128_Auto lets the encoder choose.
    /// </summary>
    public enum BarCodeType
    {
        Code128_Auto,
        Code128A,
        Code128B,
        Code128C,
        Code128,
        Code39,
        Code93,
        EAN13,
        EAN8,
        UPCA,
        UPCE,
        Interleaved2of5,
        Codabar,
        MSI,
        Plessey,
        ISBT128,
        GS1_128,
        GS1_128_CCA,
        DataMatrix,
        QRCode,
        Pdf417,
        MicroPDF417,
        Aztec,
    }

    /// <summary>
    /// Base of the barcode objects: the symbol drawn through the barcode SDK at its place, with
    /// its caption, turned by Direction; its bound rectangle is the size of what was drawn. It is
    /// printed as a picture (Graphic.PrintMyToString). Dragging a handle resizes the symbol by
    /// changing its module sizes.
    /// </summary>
    [Serializable]
    public abstract class BarcodeShape : Graphic
    {
        protected BarcodeShape(string name, float x, float y) : base(name, x, y)
        {
        }

        [XmlAttribute]
        public CaptionType CaptionAlignment { get; set; } = CaptionType.None;

        /// <summary>The symbol that encodes the code.</summary>
        internal abstract BarcodeProfessional Symbol(string code);

        /// <summary>The data the symbol encodes: the object's data with its fields filled in.</summary>
        internal virtual string Code
        {
            get { return FillPrintingDataEZPL(true, "", false); }
        }

        /// <summary>The caption drawn with the symbol; null for none.</summary>
        internal virtual string CaptionText
        {
            get { return CaptionAlignment == CaptionType.None ? null : FillPrintingDataEZPL(true, "", false); }
        }

        /// <summary>The caption's font, sized in points.</summary>
        internal virtual Font CaptionFont
        {
            get { return new Font(FontFamily.GenericSansSerif, 10f); }
        }

        /// <summary>Dots between the symbol and its caption.</summary>
        internal virtual float CaptionGap
        {
            get { return 2; }
        }

        /// <summary>Width in dots that the caption wraps at; 0 for no wrapping, -1 for the symbol's width.</summary>
        internal virtual float CaptionWrapWidth
        {
            get { return 0; }
        }

        public virtual bool IsCodeValid()
        {
            string code = Code;
            return !string.IsNullOrEmpty(code) && Symbol(code).IsValidCode();
        }

        internal virtual Bitmap GetSymbolBitmap(string code)
        {
            return Symbol(code).GetBarcodeImage();
        }

        /// <summary>The symbol with its caption, turned by Direction, in printer dots.</summary>
        internal Bitmap GetBitmap()
        {
            Bitmap bmp = GetSymbolBitmap(Code);
            string caption = CaptionText;
            if (!string.IsNullOrEmpty(caption))
            {
                using (Bitmap symbol = bmp)
                    bmp = AddCaption(symbol, caption);
            }
            switch (Direction)
            {
                case Orientation.Angle90:
                case Orientation.Angle90_Vertical:
                    bmp.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    break;
                case Orientation.Angle180:
                case Orientation.Angle180_Vertical:
                    bmp.RotateFlip(RotateFlipType.Rotate180FlipNone);
                    break;
                case Orientation.Angle270:
                case Orientation.Angle270_Vertical:
                    bmp.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    break;
            }
            return bmp;
        }

        /// <summary>
        /// The symbol with the caption above, below, left or right of it as CaptionAlignment says,
        /// aligned to the symbol's near side, centre or far side.
        /// </summary>
        private Bitmap AddCaption(Bitmap symbol, string caption)
        {
            CaptionType c = CaptionAlignment;
            bool side = c >= CaptionType.LeftAndBottom && c <= CaptionType.RightAndTop;
            bool before = c == CaptionType.TopAndLeft || c == CaptionType.TopAndCenter || c == CaptionType.TopAndRight
                || c == CaptionType.TopAndJustify || c == CaptionType.LeftAndBottom || c == CaptionType.LeftAndCenter || c == CaptionType.LeftAndTop;
            StringAlignment align = c == CaptionType.BottomAndLeft || c == CaptionType.TopAndLeft || c == CaptionType.LeftAndTop || c == CaptionType.RightAndTop
                ? StringAlignment.Near
                : c == CaptionType.BottomAndRight || c == CaptionType.TopAndRight || c == CaptionType.LeftAndBottom || c == CaptionType.RightAndBottom
                ? StringAlignment.Far : StringAlignment.Center;
            int gap = (int)Math.Round(CaptionGap);
            using (Font points = CaptionFont)
            using (Font font = new Font(points.FontFamily, points.SizeInPoints * Dpi / 72f, points.Style, GraphicsUnit.Pixel))
            using (Graphics measure = Graphics.FromImage(symbol))
            {
                StringFormat format = new StringFormat { Alignment = side ? StringAlignment.Near : align, LineAlignment = side ? align : StringAlignment.Near };
                float wrap = CaptionWrapWidth > 0 ? CaptionWrapWidth : CaptionWrapWidth < 0 && !side ? symbol.Width : 100000;
                Size text = Size.Ceiling(measure.MeasureString(caption, font, (int)wrap, format));
                int width = side ? symbol.Width + gap + text.Width : Math.Max(symbol.Width, text.Width);
                int height = side ? Math.Max(symbol.Height, text.Height) : symbol.Height + gap + text.Height;
                Bitmap bmp = new Bitmap(Math.Max(1, width), Math.Max(1, height));
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    RectangleF textRect;
                    if (side)
                    {
                        g.DrawImage(symbol, before ? text.Width + gap : 0, 0, symbol.Width, symbol.Height);
                        textRect = new RectangleF(before ? 0 : symbol.Width + gap, 0, text.Width, symbol.Height);
                    }
                    else
                    {
                        int left = (width - symbol.Width) / 2;
                        g.DrawImage(symbol, left, before ? text.Height + gap : 0, symbol.Width, symbol.Height);
                        textRect = new RectangleF(0, before ? 0 : symbol.Height + gap, width, text.Height);
                    }
                    g.DrawString(caption, font, Brushes.Black, textRect, format);
                }
                return bmp;
            }
        }

        /// <summary>
        /// Draws the symbol at its place; the bound rectangle takes the symbol's size. Data the
        /// symbology cannot hold is drawn as a crossed box.
        /// </summary>
        public override void Draw(Graphics g)
        {
            float f = ConvertFactor(this.UnitType, this.Dpi);
            try
            {
                using (Bitmap bmp = GetBitmap())
                {
                    BoundRectWidth = bmp.Width / f;
                    BoundRectHeight = bmp.Height / f;
                    g.DrawImage(bmp, _XInPixel, _YInPixel, bmp.Width, bmp.Height);
                }
            }
            catch (Exception)
            {
                RectangleF r = BoundRect;
                if (r.Width < 1 || r.Height < 1)
                {
                    BoundRectWidth = BoundRectHeight = 40 / f;
                    r = BoundRect;
                }
                g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
                g.DrawLine(Pens.Black, r.Left, r.Top, r.Right, r.Bottom);
                g.DrawLine(Pens.Black, r.Left, r.Bottom, r.Right, r.Top);
            }
        }

        /// <summary>
        /// Printed as a picture of the symbol, measured first, so an object that was never drawn
        /// prints whole.
        /// </summary>
        internal override bool PrintMyToString(float x, float y)
        {
            try
            {
                float f = ConvertFactor(this.UnitType, this.Dpi);
                using (Bitmap bmp = GetBitmap())
                {
                    BoundRectWidth = bmp.Width / f;
                    BoundRectHeight = bmp.Height / f;
                }
            }
            catch (Exception)
            {
            }
            return base.PrintMyToString(x, y);
        }

        /// <summary>
        /// Moving a handle scales the symbol's module sizes by the change of the rectangle; the
        /// next Draw gives the rectangle the symbol's new size.
        /// </summary>
        public override void MoveHandleTo(PointF point, int handleNumber)
        {
            if (Locked) return;
            RectangleF old = rectangle;
            base.MoveHandleTo(point, handleNumber);
            if (old.Width > 0 && old.Height > 0 && BoundRectWidth > 0 && BoundRectHeight > 0)
                Scale(BoundRectWidth / old.Width, BoundRectHeight / old.Height);
        }

        /// <summary>Scales the module sizes by sx across and sy down the symbol.</summary>
        protected abstract void Scale(float sx, float sy);

        /// <summary>A module size scaled by s, at least one dot.</summary>
        protected static int ScaleModule(float size, float s)
        {
            return Math.Max(1, (int)Math.Round(size * s));
        }

    }

    /// <summary>
    /// A barcode of BarCodeType: its data drawn as bars Narrow dots wide and Height dots high, with
    /// the caption at CaptionAlignment, Offset dots from the bars; check digits, bearer bars,
    /// quiet zones and guard bars as set. A 2D symbology draws modules Narrow dots square.
    /// </summary>
    [Serializable]
    public class BarCode : BarcodeShape
    {
        public BarCode() : this(0, 0)
        {
        }

        public BarCode(float x, float y) : base("B", x, y)
        {
            Height = 80;
            Narrow = 2;
            Width = 4;
            Font = new Font(FontFamily.GenericSansSerif, 10f);
            bBuiltinFont = true;
            CaptionAlignment = CaptionType.BottomAndCenter;
            Code128Subset = Neodynamic.SDK.Barcode.Code128.B;
            Data = "123456";
        }

        [XmlAttribute]
        public BarCodeType Symbology { get; set; }
        /// <summary>Width of a wide bar in dots.</summary>
        [XmlAttribute]
        public float Width { get; set; }
        /// <summary>Height of the bars in dots.</summary>
        [XmlAttribute]
        public float Height { get; set; }
        [XmlAttribute]
        public float Narrow { get; set; }
        /// <summary>The caption is in the printer's own font (true) or in Font.</summary>
        [XmlAttribute]
        public bool bBuiltinFont { get; set; }
        /// <summary>The printer's own font takes Font's size (true) or its default size.</summary>
        [XmlAttribute]
        public bool bSetBuiltinFontSize { get; set; }
        [XmlIgnore]
        public Font Font { get; set; }
        /// <summary>The caption's Font in the label file, as WindowText.FontCmd keeps it.</summary>
        [XmlAttribute]
        public string FontCmd
        {
            get { return Font == null ? null : WindowText.FontToCmd(Font); }
            set { Font = WindowText.CmdToFont(value); }
        }
        /// <summary>0: no bearer bars, 1: bars above and below the symbol, 2: a frame around it.</summary>
        [XmlAttribute]
        public int BearerBarStyle { get; set; }
        /// <summary>Thickness of the bearer bars in narrow bars.</summary>
        [XmlAttribute]
        public int BearerBarWidth { get; set; } = 1;
        /// <summary>Space between a bearer frame and the bars, in narrow bars.</summary>
        [XmlAttribute]
        public int QuietZoneWidth { get; set; }
        [XmlAttribute]
        public Code128 Code128Subset { get; set; }
        /// <summary>Dots between the bars and the caption.</summary>
        [XmlAttribute]
        public float Offset { get; set; } = 2;
        /// <summary>The guard bars of an EAN or UPC symbol reach GuardBarHeight dots below the bars
        /// (true) or five narrow bars (false).</summary>
        [XmlAttribute]
        public bool CustomizeGuardBar { get; set; }
        [XmlAttribute]
        public float GuardBarHeight { get; set; }
        /// <summary>Line width in dots of the box the printer draws round an ISBT 128 check character.</summary>
        [XmlAttribute]
        public int BoxThickness { get; set; } = 2;
        [XmlAttribute]
        public eCheckDigitType CheckDigitType { get; set; }
        /// <summary>
        /// An ISBT 128 symbol ends with flag digits that carry the data's ISO 7064 Mod 37-2 check
        /// value, and its caption with the check character.
        /// </summary>
        [XmlAttribute]
        public bool ISBT_AutoCheckSum { get; set; }
        /// <summary>The caption shows the check digit the symbol adds.</summary>
        [XmlAttribute]
        public bool bDisplayChecksum { get; set; }
        /// <summary>A Code 39 caption shows the start and stop characters (*).</summary>
        [XmlAttribute]
        public bool bDisplayStartStopChar { get; set; }

        private Symbology NeoSymbology
        {
            get
            {
                switch (Symbology)
                {
                    case BarCodeType.Code39: return Neodynamic.SDK.Barcode.Symbology.Code39;
                    case BarCodeType.Code93: return Neodynamic.SDK.Barcode.Symbology.Code93;
                    case BarCodeType.EAN13: return Neodynamic.SDK.Barcode.Symbology.Ean13;
                    case BarCodeType.EAN8: return Neodynamic.SDK.Barcode.Symbology.Ean8;
                    case BarCodeType.UPCA: return Neodynamic.SDK.Barcode.Symbology.UpcA;
                    case BarCodeType.UPCE: return Neodynamic.SDK.Barcode.Symbology.UpcE;
                    case BarCodeType.Interleaved2of5: return Neodynamic.SDK.Barcode.Symbology.Interleaved2of5;
                    case BarCodeType.Codabar: return Neodynamic.SDK.Barcode.Symbology.Codabar;
                    case BarCodeType.MSI: return Neodynamic.SDK.Barcode.Symbology.Msi;
                    case BarCodeType.Plessey: return Neodynamic.SDK.Barcode.Symbology.Plessey;
                    case BarCodeType.GS1_128:
                    case BarCodeType.GS1_128_CCA: return Neodynamic.SDK.Barcode.Symbology.GS1_128;
                    case BarCodeType.DataMatrix: return Neodynamic.SDK.Barcode.Symbology.DataMatrix;
                    case BarCodeType.QRCode: return Neodynamic.SDK.Barcode.Symbology.QRCode;
                    case BarCodeType.Pdf417: return Neodynamic.SDK.Barcode.Symbology.Pdf417;
                    case BarCodeType.MicroPDF417: return Neodynamic.SDK.Barcode.Symbology.MicroPdf417;
                    case BarCodeType.Aztec: return Neodynamic.SDK.Barcode.Symbology.Aztec;
                    default: return Neodynamic.SDK.Barcode.Symbology.Code128;
                }
            }
        }

        private Code128? CharSet
        {
            get
            {
                switch (Symbology)
                {
                    case BarCodeType.Code128A: return Neodynamic.SDK.Barcode.Code128.A;
                    case BarCodeType.Code128B: return Neodynamic.SDK.Barcode.Code128.B;
                    case BarCodeType.Code128C: return Neodynamic.SDK.Barcode.Code128.C;
                    case BarCodeType.Code128: return Code128Subset;
                    default: return null;
                }
            }
        }

        private bool IsGS1
        {
            get { return Symbology == BarCodeType.GS1_128 || Symbology == BarCodeType.GS1_128_CCA; }
        }

        private bool IsEanUpc
        {
            get { return Symbology >= BarCodeType.EAN13 && Symbology <= BarCodeType.UPCE; }
        }

        private int ModuleWidth
        {
            get { return Math.Max(1, (int)Math.Round(Narrow)); }
        }

        internal override BarcodeProfessional Symbol(string code)
        {
            return new BarcodeProfessional
            {
                Symbology = NeoSymbology,
                Code = code,
                BarWidth = ModuleWidth,
                BarHeight = (int)Math.Round(Height),
                Code128CharSet = CharSet,
            };
        }

        /// <summary>
        /// The encoded data: GS1 data without the brackets round its AIs; ISBT 128 data with its
        /// two flag digits, 60 plus its Mod 37-2 check value, when ISBT_AutoCheckSum is set; other
        /// data with the check digit CheckDigitType adds.
        /// </summary>
        internal override string Code
        {
            get
            {
                string data = base.Code;
                if (IsGS1)
                    return BarcodeGlobal.GS1ToEncoded(data);
                if (ISBT_AutoCheckSum && Symbology == BarCodeType.ISBT128)
                    return data + (60 + BarcodeGlobal.IsbtCheckValue(data));
                return data + CheckDigit(data, CheckDigitType);
            }
        }

        internal override string CaptionText
        {
            get
            {
                if (CaptionAlignment == CaptionType.None)
                    return null;
                string data = base.Code;
                if (bDisplayChecksum)
                    data += CheckDigit(data, CheckDigitType);
                if (bDisplayStartStopChar && Symbology == BarCodeType.Code39)
                    data = "*" + data + "*";
                if (ISBT_AutoCheckSum && Symbology == BarCodeType.ISBT128)
                    data += " " + BarcodeGlobal.IsbtCheckCharacter(data);
                return data;
            }
        }

        internal override Font CaptionFont
        {
            get
            {
                if (!bBuiltinFont)
                    return (Font)Font.Clone();
                return new Font(FontFamily.GenericSansSerif, bSetBuiltinFontSize ? Font.Size : 10f);
            }
        }

        internal override float CaptionGap
        {
            get { return Offset; }
        }

        /// <summary>
        /// The check digit of the data: Mod 43 over Code 39 characters; UCC Mod 10 with weights 3
        /// and 1 from the right; MSI Mod 10 doubling every other digit from the right; Unison Mod
        /// 10 over the plain sum of the digits. Empty for None or data the rule cannot read.
        /// </summary>
        public static string CheckDigit(string data, eCheckDigitType type)
        {
            const string code39 = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%";
            int sum = 0;
            if (type == eCheckDigitType.MOD_43)
            {
                foreach (char c in data)
                {
                    int value = code39.IndexOf(c);
                    if (value < 0)
                        return "";
                    sum += value;
                }
                return code39[sum % 43].ToString();
            }
            if (type == eCheckDigitType.None || data.Length == 0)
                return "";
            for (int i = 0; i < data.Length; i++)
            {
                int digit = data[data.Length - 1 - i] - '0';
                if (digit < 0 || digit > 9)
                    return "";
                if (type == eCheckDigitType.UCC_MOD_10)
                    sum += i % 2 == 0 ? digit * 3 : digit;
                else if (type == eCheckDigitType.MSI_MOD_10)
                    sum += i % 2 == 0 ? (digit * 2) / 10 + (digit * 2) % 10 : digit;
                else
                    sum += digit;
            }
            return ((10 - sum % 10) % 10).ToString();
        }

        /// <summary>
        /// The bars, with their guard bars, bearer bars and quiet zones; the Plessey symbology is
        /// drawn by the SDK's own encoder.
        /// </summary>
        internal override Bitmap GetSymbolBitmap(string code)
        {
            Bitmap bars;
            if (Symbology == BarCodeType.Plessey)
            {
                PlessyCode plessey = new PlessyCode
                {
                    content = code,
                    cNarrow = ModuleWidth,
                    cWide = Math.Max(ModuleWidth + 1, (int)Math.Round(Width)),
                    barHeight = (int)Math.Round(Height),
                    textAlign = 0,
                    DPI = Dpi,
                };
                if (!plessey.IsCodeValid())
                    throw new ArgumentException("not a Plessey code: " + code);
                bars = plessey.encode();
            }
            else
                bars = base.GetSymbolBitmap(code);
            if (IsEanUpc)
                bars = AddGuardBars(bars);
            if (BearerBarStyle != 0)
                bars = AddBearerBars(bars);
            return bars;
        }

        /// <summary>The guard bars of an EAN or UPC symbol drawn on below the other bars.</summary>
        private Bitmap AddGuardBars(Bitmap bars)
        {
            int[] guards;
            switch (Symbology)
            {
                case BarCodeType.EAN8: guards = new[] { 0, 3, 31, 36, 64, 67 }; break;
                case BarCodeType.UPCE: guards = new[] { 0, 3, 45, 51 }; break;
                default: guards = new[] { 0, 3, 45, 50, 92, 95 }; break;
            }
            int extra = (int)Math.Round(CustomizeGuardBar ? GuardBarHeight : 5 * ModuleWidth);
            Bitmap bmp = new Bitmap(bars.Width, bars.Height + Math.Max(0, extra));
            using (bars)
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.DrawImage(bars, 0, 0, bars.Width, bars.Height);
                for (int i = 0; i < guards.Length; i += 2)
                    for (int x = guards[i] * ModuleWidth; x < guards[i + 1] * ModuleWidth && x < bars.Width; x++)
                        if (bars.GetPixel(x, 0).GetBrightness() < 0.5f)
                            g.FillRectangle(Brushes.Black, x, bars.Height, 1, extra);
            }
            return bmp;
        }

        /// <summary>
        /// Bearer bars BearerBarWidth narrow bars thick above and below the bars, or a frame round
        /// them with QuietZoneWidth narrow bars of space on the left and right.
        /// </summary>
        private Bitmap AddBearerBars(Bitmap bars)
        {
            int bar = Math.Max(1, BearerBarWidth) * ModuleWidth;
            int side = BearerBarStyle == 2 ? bar + QuietZoneWidth * ModuleWidth : 0;
            Bitmap bmp = new Bitmap(bars.Width + 2 * side, bars.Height + 2 * bar);
            using (bars)
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.DrawImage(bars, side, bar, bars.Width, bars.Height);
                g.FillRectangle(Brushes.Black, 0, 0, bmp.Width, bar);
                g.FillRectangle(Brushes.Black, 0, bmp.Height - bar, bmp.Width, bar);
                if (BearerBarStyle == 2)
                {
                    g.FillRectangle(Brushes.Black, 0, 0, bar, bmp.Height);
                    g.FillRectangle(Brushes.Black, bmp.Width - bar, 0, bar, bmp.Height);
                }
            }
            return bmp;
        }

        protected override void Scale(float sx, float sy)
        {
            Narrow = ScaleModule(Narrow, sx);
            Width = ScaleModule(Width, sx);
            Height = ScaleModule(Height, sy);
        }
    }

    /// <summary>
    /// The caption of a 2D symbol or GS1 DataBar: its font, and the spacing of its lines.
    /// SplitDataByAI puts each GS1 application identifier on a line of its own.
    /// </summary>
    [Serializable]
    public class MultiLineCaptionFormat
    {
        [XmlIgnore]
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 10f);
        /// <summary>The Font in the label file, as WindowText.FontCmd keeps it.</summary>
        public string FontCmd
        {
            get { return Font == null ? null : WindowText.FontToCmd(Font); }
            set { Font = WindowText.CmdToFont(value); }
        }
        public bool SplitDataByAI { get; set; }
        public LineSpacing LineSpacing { get; set; }
        public int LineHeight { get; set; }
        public int Multiple { get; set; } = 1;
        public int DotBeforePara { get; set; }
        public int DotAfterPara { get; set; }

        internal MultiLineCaptionFormat MemberwiseCloneCaption()
        {
            return (MultiLineCaptionFormat)MemberwiseClone();
        }

        /// <summary>The caption text, split before each AI when SplitDataByAI is set.</summary>
        internal string Layout(string text)
        {
            return SplitDataByAI ? text.Replace("(", "\n(").TrimStart('\n') : text;
        }
    }

    /// <summary>A 2D symbol whose module is Multiple dots square.</summary>
    [Serializable]
    public abstract class MatrixBarcode : BarcodeShape
    {
        protected MatrixBarcode(string name, float x, float y) : base(name, x, y)
        {
        }

        [XmlAttribute]
        public int Multiple { get; set; } = 4;

        protected abstract Symbology NeoSymbology { get; }

        internal override BarcodeProfessional Symbol(string code)
        {
            return new BarcodeProfessional { Symbology = NeoSymbology, Code = code, BarWidth = Math.Max(1, Multiple) };
        }

        protected override void Scale(float sx, float sy)
        {
            Multiple = ScaleModule(Multiple, Math.Max(sx, sy));
        }
    }

    /// <summary>A 2D symbol with a caption of several lines.</summary>
    [Serializable]
    public abstract class CaptionedMatrixBarcode : MatrixBarcode
    {
        protected CaptionedMatrixBarcode(string name, float x, float y) : base(name, x, y)
        {
        }

        public MultiLineCaptionFormat MultiLineCaption { get; set; } = new MultiLineCaptionFormat();
        [XmlAttribute]
        public bool bBuiltinFont { get; set; }

        internal override string CaptionText
        {
            get { return base.CaptionText == null ? null : MultiLineCaption.Layout(base.CaptionText); }
        }

        internal override Font CaptionFont
        {
            get { return (Font)MultiLineCaption.Font.Clone(); }
        }

        internal override float CaptionGap
        {
            get { return 2 + MultiLineCaption.DotBeforePara; }
        }

        public override GraphicShape Clone()
        {
            CaptionedMatrixBarcode copy = (CaptionedMatrixBarcode)base.Clone();
            copy.MultiLineCaption = MultiLineCaption.MemberwiseCloneCaption();
            return copy;
        }
    }

    [Serializable]
    public class QRCode : MatrixBarcode
    {
        public QRCode() : this(0, 0)
        {
        }

        public QRCode(float x, float y) : base("W1", x, y)
        {
            Data = "0123456789";
        }

        protected override Symbology NeoSymbology { get { return Neodynamic.SDK.Barcode.Symbology.QRCode; } }
    }

    [Serializable]
    public class DataMatrix : CaptionedMatrixBarcode
    {
        public DataMatrix() : this(0, 0)
        {
        }

        public DataMatrix(float x, float y) : base("XRB", x, y)
        {
            Data = "0123456789";
        }

        protected override Symbology NeoSymbology { get { return Neodynamic.SDK.Barcode.Symbology.DataMatrix; } }
    }

    /// <summary>
    /// An Aztec symbol. ErrorCorrectionLevel 0 is the default error correction, 1 to 99 a
    /// percentage of error correction, 101 to 104 a compact symbol of 1 to 4 layers, 201 to 232 a
    /// full-range symbol of 1 to 32 layers, 300 a rune (drawn at the default).
    /// </summary>
    [Serializable]
    public class Aztec : MatrixBarcode
    {
        public Aztec() : this(0, 0)
        {
        }

        public Aztec(float x, float y) : base("W1f", x, y)
        {
            Data = "0123456789";
        }

        [XmlAttribute]
        public int ErrorCorrectionLevel { get; set; }
        /// <summary>A CodePages value: the character set the data is written in.</summary>
        [XmlAttribute]
        public int CodePage { get; set; }
        /// <summary>Extended channel interpretation: the data may hold ECI escapes.</summary>
        [XmlAttribute]
        public bool bECIC { get; set; }
        /// <summary>A menu symbol, which sets up the reader.</summary>
        [XmlAttribute]
        public bool bMenu { get; set; }

        protected override Symbology NeoSymbology { get { return Neodynamic.SDK.Barcode.Symbology.Aztec; } }

        internal override BarcodeProfessional Symbol(string code)
        {
            BarcodeProfessional symbol = base.Symbol(code);
            int level = ErrorCorrectionLevel;
            if (level > 0 && level < 100)
                symbol.ErrorCorrection = level;
            else if (level > 100 && level <= 104)
                symbol.Columns = 100 - level;
            else if (level > 200 && level <= 232)
                symbol.Columns = level - 200;
            string codePage = ((CodePages)CodePage).ToString();
            if (codePage.StartsWith("Windows"))
                symbol.CharacterSet = "windows-" + codePage.Substring("Windows".Length);
            symbol.Eci = bECIC;
            return symbol;
        }
    }

    [Serializable]
    public class HanXin : CaptionedMatrixBarcode
    {
        public HanXin() : this(0, 0)
        {
        }

        public HanXin(float x, float y) : base("W1h", x, y)
        {
            Data = "0123456789";
        }

        [XmlAttribute]
        public HanXinCodeVersion Version { get; set; }
        [XmlAttribute]
        public HanXinCodeErrorCorrectionLevel ErrorCorrectionLevel { get; set; }
        /// <summary>The caption stays on one line.</summary>
        [XmlAttribute]
        public bool bSingleLine { get; set; } = true;

        protected override Symbology NeoSymbology { get { return Neodynamic.SDK.Barcode.Symbology.HanXin; } }

        internal override string CaptionText
        {
            get { return bSingleLine && base.CaptionText != null ? base.CaptionText.Replace("\r\n", " ").Replace('\n', ' ') : base.CaptionText; }
        }
    }

    [Serializable]
    public class DotCode : MatrixBarcode
    {
        public DotCode() : this(0, 0)
        {
        }

        public DotCode(float x, float y) : base("W1j", x, y)
        {
            Data = "0123456789";
        }

        protected override Symbology NeoSymbology { get { return Neodynamic.SDK.Barcode.Symbology.DotCode; } }
    }

    /// <summary>
    /// A MaxiCode symbol. In modes 2 and 3 the structured carrier message (postal code, country
    /// code, class of service) goes before the data: mode 2 takes a numeric postal code of up to
    /// nine digits, mode 3 an alphanumeric one of up to six characters. SymbolIndex of SymbolCount
    /// numbers a symbol of a structured append.
    /// </summary>
    [Serializable]
    public class MaxiCode : MatrixBarcode
    {
        public MaxiCode() : this(0, 0)
        {
        }

        public MaxiCode(float x, float y) : base("W1m", x, y)
        {
            Mode = 4;
            SymbolCount = 1;
            SymbolIndex = 1;
            Data = "123456";
        }

        [XmlAttribute]
        public int Mode { get; set; }
        [XmlAttribute]
        public int SymbolCount { get; set; }
        [XmlAttribute]
        public int SymbolIndex { get; set; }
        [XmlAttribute]
        public string CountryCode { get; set; } = "";
        [XmlAttribute]
        public string Class { get; set; } = "";
        [XmlAttribute]
        public string PostalCode { get; set; } = "";

        protected override Symbology NeoSymbology { get { return Neodynamic.SDK.Barcode.Symbology.MaxiCode; } }

        internal override string Code
        {
            get { return Mode == 2 || Mode == 3 ? PostalCode + "," + CountryCode + "," + Class + "," + base.Code : base.Code; }
        }

        public override bool IsCodeValid()
        {
            if (Mode < 2 || Mode > 6 || SymbolCount < 1 || SymbolCount > 8 || SymbolIndex < 1 || SymbolIndex > SymbolCount)
                return false;
            if (Mode == 2 || Mode == 3)
            {
                if (!IsDigits(CountryCode, 3) || !IsDigits(Class, 3))
                    return false;
                bool postal = Mode == 2 ? IsDigits(PostalCode, PostalCode.Length) && PostalCode.Length <= 9
                    : PostalCode.Length <= 6 && PostalCode.ToUpperInvariant() == PostalCode;
                if (!postal || PostalCode.Length == 0)
                    return false;
            }
            return base.IsCodeValid();
        }

        private static bool IsDigits(string s, int length)
        {
            if (s == null || s.Length != length)
                return false;
            foreach (char c in s)
                if (c < '0' || c > '9')
                    return false;
            return true;
        }
    }

    /// <summary>
    /// A PDF417 symbol: modules Width dots wide, rows Height dots high, with ErrorCorrectionLevel
    /// (0 to 8), and Rows and Columns (0 for automatic). As a Macro PDF417
    /// (Symbology MacroMicroPdf417) the data is split over several symbols, each MacroOffsetX and
    /// MacroOffsetY dots from the one before.
    /// </summary>
    [Serializable]
    public class Pdf417 : BarcodeShape
    {
        public Pdf417() : this(0, 0)
        {
        }

        public Pdf417(float x, float y) : base("P", x, y)
        {
            Width = 3;
            Height = 9;
            ErrorCorrectionLevel = 3;
            Data = "0123456789";
        }

        [XmlAttribute]
        public float Width { get; set; }
        [XmlAttribute]
        public float Height { get; set; }
        [XmlAttribute]
        public int ErrorCorrectionLevel { get; set; }
        [XmlAttribute]
        public int Rows { get; set; }
        [XmlAttribute]
        public int Columns { get; set; }
        [XmlAttribute]
        public eObjectDrawMode ObjectDrawMode { get; set; }
        [XmlAttribute]
        public int MacroOffsetX { get; set; }
        [XmlAttribute]
        public int MacroOffsetY { get; set; }
        [XmlAttribute]
        public Symbology Symbology { get; set; } = Neodynamic.SDK.Barcode.Symbology.Pdf417;

        internal override BarcodeProfessional Symbol(string code)
        {
            return new BarcodeProfessional
            {
                Symbology = Neodynamic.SDK.Barcode.Symbology.Pdf417,
                Code = code,
                BarWidth = Math.Max(1, (int)Math.Round(Width)),
                RowHeight = Math.Max(1, (int)Math.Round(Height)),
                ErrorCorrection = Math.Min(8, Math.Max(0, ErrorCorrectionLevel)),
                Rows = Rows,
                Columns = Columns,
            };
        }

        internal override Bitmap GetSymbolBitmap(string code)
        {
            if (Symbology != Neodynamic.SDK.Barcode.Symbology.MacroMicroPdf417 || Columns <= 0 || Rows <= 0)
                return base.GetSymbolBitmap(code);
            int pad = PDF417_FW.GetMaxPadSizeForMacroNormalPDF417_ZPL(ErrorCorrectionLevel, Columns, Rows);
            List<int> pieces = PDF417_FW.MacroPDF417_DivideString_ZPL(pad, code, Width, ErrorCorrectionLevel);
            List<Bitmap> symbols = new List<Bitmap>();
            int start = 0;
            foreach (int length in pieces)
            {
                symbols.Add(base.GetSymbolBitmap(code.Substring(start, length)));
                start += length;
            }
            int width = 0, height = 0;
            for (int i = 0; i < symbols.Count; i++)
            {
                width = Math.Max(width, i * MacroOffsetX + symbols[i].Width);
                height = Math.Max(height, i * MacroOffsetY + symbols[i].Height);
            }
            Bitmap bmp = new Bitmap(Math.Max(1, width), Math.Max(1, height));
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                for (int i = 0; i < symbols.Count; i++)
                    using (symbols[i])
                        g.DrawImage(symbols[i], i * MacroOffsetX, i * MacroOffsetY, symbols[i].Width, symbols[i].Height);
            }
            return bmp;
        }

        protected override void Scale(float sx, float sy)
        {
            Width = ScaleModule(Width, sx);
            Height = ScaleModule(Height, sy);
        }
    }

    /// <summary>A MicroPDF417 symbol: modules Width dots wide, rows Height dots high, in Mode.</summary>
    [Serializable]
    public class MicroPdf417 : BarcodeShape
    {
        public MicroPdf417() : this(0, 0)
        {
        }

        public MicroPdf417(float x, float y) : base("P1", x, y)
        {
            Width = 3;
            Height = 3;
            Data = "0123456789";
        }

        [XmlAttribute]
        public float Width { get; set; }
        [XmlAttribute]
        public float Height { get; set; }
        [XmlAttribute]
        public int Mode { get; set; }

        internal override BarcodeProfessional Symbol(string code)
        {
            return new BarcodeProfessional
            {
                Symbology = Neodynamic.SDK.Barcode.Symbology.MicroPdf417,
                Code = code,
                BarWidth = Math.Max(1, (int)Math.Round(Width)),
                BarHeight = Math.Max(1, (int)Math.Round(Height)),
            };
        }

        protected override void Scale(float sx, float sy)
        {
            Width = ScaleModule(Width, sx);
            Height = ScaleModule(Height, sy);
        }
    }

    /// <summary>
    /// A GS1 DataBar symbol of the kind in Symbology, narrow bars Narrow dots wide; a stacked
    /// expanded symbol has SegmentsPerRow segments a row. Its caption is one line (bSingleLine),
    /// or a paragraph wrapped at the symbol's width (bWrapBarCodeWidth) or at CaptionWidth dots.
    /// </summary>
    [Serializable]
    public class GS1DataBar : BarcodeShape
    {
        public GS1DataBar() : this(0, 0)
        {
        }

        public GS1DataBar(float x, float y) : base("R", x, y)
        {
            Narrow = 2;
            SegmentsPerRow = 4;
            CaptionAlignment = CaptionType.BottomAndCenter;
            Data = "1012345678900";
        }

        [XmlAttribute]
        public GS1DataBarType Symbology { get; set; }
        [XmlAttribute]
        public float Narrow { get; set; }
        [XmlAttribute]
        public int SegmentsPerRow { get; set; }
        public MultiLineCaptionFormat MultiLineCaption { get; set; } = new MultiLineCaptionFormat();
        [XmlAttribute]
        public float CaptionWidth { get; set; }
        [XmlAttribute]
        public bool bBuiltinFont { get; set; }
        [XmlAttribute]
        public bool bSingleLine { get; set; } = true;
        [XmlAttribute]
        public bool bWrapBarCodeWidth { get; set; } = true;

        internal override BarcodeProfessional Symbol(string code)
        {
            return new BarcodeProfessional
            {
                Symbology = Neodynamic.SDK.Barcode.Symbology.GS1DataBar,
                Code = code,
                BarWidth = Math.Max(1, (int)Math.Round(Narrow)),
                BarHeight = 33 * Math.Max(1, (int)Math.Round(Narrow)),
            };
        }

        /// <summary>
        /// DataBar Omnidirectional, Truncated, Stacked and Limited hold a GTIN of 13 digits, or 14
        /// whose last is its check digit; Limited starts with 0 or 1. Expanded holds GS1 AIs.
        /// </summary>
        public override bool IsCodeValid()
        {
            string code = Code;
            if (Symbology == GS1DataBarType.GS1Expanded || Symbology == GS1DataBarType.GS1ExpandedStacked)
                return code.Length > 0 && BarcodeGlobal.GS1ToEncoded(code) != null;
            foreach (char c in code)
                if (c < '0' || c > '9')
                    return false;
            if (code.Length == 14 && BarCode.CheckDigit(code.Substring(0, 13), eCheckDigitType.UCC_MOD_10) != code.Substring(13))
                return false;
            if (code.Length != 13 && code.Length != 14)
                return false;
            return Symbology != GS1DataBarType.GS1Limited || code[0] <= '1';
        }

        internal override string CaptionText
        {
            get
            {
                string text = base.CaptionText;
                if (text == null)
                    return null;
                if (Symbology != GS1DataBarType.GS1Expanded && Symbology != GS1DataBarType.GS1ExpandedStacked)
                    text = "(01)" + (text.Length == 13 ? text + BarCode.CheckDigit(text, eCheckDigitType.UCC_MOD_10) : text);
                return bSingleLine && !MultiLineCaption.SplitDataByAI ? text : MultiLineCaption.Layout(text);
            }
        }

        internal override Font CaptionFont
        {
            get { return bBuiltinFont ? base.CaptionFont : (Font)MultiLineCaption.Font.Clone(); }
        }

        internal override float CaptionWrapWidth
        {
            get { return bSingleLine ? 0 : bWrapBarCodeWidth ? -1 : CaptionWidth; }
        }

        protected override void Scale(float sx, float sy)
        {
            Narrow = ScaleModule(Narrow, sx);
        }

        public override GraphicShape Clone()
        {
            GS1DataBar copy = (GS1DataBar)base.Clone();
            copy.MultiLineCaption = MultiLineCaption.MemberwiseCloneCaption();
            return copy;
        }
    }

    /// <summary>
    /// A GS1 Composite symbol: the data "linear|composite", the linear part as the Symbology says
    /// (EAN, UPC, GS1-128 or GS1 DataBar), narrow bars Narrow dots wide and Height dots high (0 for
    /// the symbology's own height), with the 2D composite part above it.
    /// </summary>
    [Serializable]
    public class GS1Composite : BarcodeShape
    {
        public GS1Composite() : this(0, 0)
        {
        }

        public GS1Composite(float x, float y) : base("RC", x, y)
        {
            Narrow = 2;
            SegmentsPerRow = 4;
            Symbology = GS1CompositeType.GS1128CCA;
            Data = "1234567|(17)010615(10)A123456";
        }

        [XmlAttribute]
        public GS1CompositeType Symbology { get; set; }
        [XmlAttribute]
        public int SegmentsPerRow { get; set; }
        [XmlAttribute]
        public float Narrow { get; set; }
        [XmlAttribute]
        public float Height { get; set; }

        private string Part(int index)
        {
            string[] parts = Code.Split('|');
            return index < parts.Length ? parts[index] : "";
        }

        private BarcodeProfessional Linear(string code)
        {
            int module = Math.Max(1, (int)Math.Round(Narrow));
            Symbology symbology;
            switch (Symbology)
            {
                case GS1CompositeType.GS1UpcA: symbology = Neodynamic.SDK.Barcode.Symbology.UpcA; break;
                case GS1CompositeType.GS1UpcE: symbology = Neodynamic.SDK.Barcode.Symbology.UpcE; break;
                case GS1CompositeType.GS1Ean13: symbology = Neodynamic.SDK.Barcode.Symbology.Ean13; break;
                case GS1CompositeType.GS1Ean8: symbology = Neodynamic.SDK.Barcode.Symbology.Ean8; break;
                case GS1CompositeType.GS1128CCA:
                case GS1CompositeType.GS1128CCC:
                    symbology = Neodynamic.SDK.Barcode.Symbology.GS1_128;
                    code = BarcodeGlobal.GS1ToEncoded(code.StartsWith("(") ? code : "(01)" + code);
                    break;
                default: symbology = Neodynamic.SDK.Barcode.Symbology.GS1DataBar; break;
            }
            return new BarcodeProfessional { Symbology = symbology, Code = code, BarWidth = module, BarHeight = Height > 0 ? (int)Math.Round(Height) : 40 * module };
        }

        internal override BarcodeProfessional Symbol(string code)
        {
            return Linear(code.Split('|')[0]);
        }

        public override bool IsCodeValid()
        {
            string composite = Part(1);
            return Part(0).Length > 0 && composite.Length > 0 && BarcodeGlobal.GS1ToEncoded(composite) != null && base.IsCodeValid();
        }

        /// <summary>The composite part (CC-C a PDF417 symbol, the others MicroPDF417) over the linear part.</summary>
        internal override Bitmap GetSymbolBitmap(string code)
        {
            string[] parts = code.Split('|');
            int module = Math.Max(1, (int)Math.Round(Narrow));
            BarcodeProfessional composite = new BarcodeProfessional
            {
                Symbology = Symbology == GS1CompositeType.GS1128CCC ? Neodynamic.SDK.Barcode.Symbology.Pdf417 : Neodynamic.SDK.Barcode.Symbology.MicroPdf417,
                Code = parts.Length > 1 ? BarcodeGlobal.GS1ToEncoded(parts[1]) ?? parts[1] : "",
                BarWidth = module,
                BarHeight = 2 * module,
            };
            using (Bitmap linear = Linear(parts[0]).GetBarcodeImage())
            using (Bitmap top = composite.GetBarcodeImage())
            {
                Bitmap bmp = new Bitmap(Math.Max(linear.Width, top.Width), linear.Height + top.Height);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    g.DrawImage(top, 0, 0, top.Width, top.Height);
                    g.DrawImage(linear, 0, top.Height, linear.Width, linear.Height);
                }
                return bmp;
            }
        }

        internal override string CaptionText
        {
            get { return CaptionAlignment == CaptionType.None ? null : Part(0); }
        }

        protected override void Scale(float sx, float sy)
        {
            Narrow = ScaleModule(Narrow, sx);
            if (Height > 0)
                Height = ScaleModule(Height, sy);
        }
    }

    /// <summary>
    /// A Codablock F stacked symbol of ColsPerRow characters a row; its row height and narrow bar
    /// are whole dots.
    /// </summary>
    [Serializable]
    public class CodaBlockF : BarcodeShape
    {
        public CodaBlockF() : this(0, 0)
        {
        }

        public CodaBlockF(float x, float y) : base("CF", x, y)
        {
            Height = 10;
            Narrow = 2;
            ColsPerRow = 10;
            Data = "0123456789";
        }

        [XmlAttribute]
        public int Height { get; set; }
        [XmlAttribute]
        public int Narrow { get; set; }
        [XmlAttribute]
        public int ColsPerRow { get; set; }

        internal override BarcodeProfessional Symbol(string code)
        {
            return new BarcodeProfessional
            {
                Symbology = Neodynamic.SDK.Barcode.Symbology.CodablockF,
                Code = code,
                BarWidth = Math.Max(1, Narrow),
                BarHeight = Math.Max(1, Height) * Math.Max(1, (code.Length + ColsPerRow - 1) / Math.Max(1, ColsPerRow)),
            };
        }

        protected override void Scale(float sx, float sy)
        {
            Narrow = ScaleModule(Narrow, sx);
            Height = ScaleModule(Height, sy);
        }
    }

    /// <summary>
    /// A TLC39 symbol: the data "ECI,serial"; the six-digit ECI as Code 39 (bars Narrow and Width
    /// dots wide, Height dots high) with the serial in a MicroPDF417 symbol (modules
    /// WidthMicroPdf dots wide, rows HeightMicroPdf dots high) beside its top.
    /// </summary>
    [Serializable]
    public class TLC39 : BarcodeShape
    {
        public TLC39() : this(0, 0)
        {
        }

        public TLC39(float x, float y) : base("TLC", x, y)
        {
            Narrow = 3;
            Width = 6;
            Height = 40;
            WidthMicroPdf = 3;
            HeightMicroPdf = 8;
            Data = "123456,1234";
        }

        [XmlAttribute]
        public float Narrow { get; set; }
        [XmlAttribute]
        public float Width { get; set; }
        [XmlAttribute]
        public float Height { get; set; }
        [XmlAttribute]
        public float WidthMicroPdf { get; set; }
        [XmlAttribute]
        public float HeightMicroPdf { get; set; }

        internal override BarcodeProfessional Symbol(string code)
        {
            return new BarcodeProfessional
            {
                Symbology = Neodynamic.SDK.Barcode.Symbology.Code39,
                Code = code.Split(',')[0],
                BarWidth = Math.Max(1, (int)Math.Round(Narrow)),
                BarHeight = Math.Max(1, (int)Math.Round(Height)),
            };
        }

        public override bool IsCodeValid()
        {
            string[] parts = Code.Split(',');
            return parts.Length == 2 && parts[0].Length == 6 && parts[1].Length > 0 && base.IsCodeValid();
        }

        internal override Bitmap GetSymbolBitmap(string code)
        {
            int comma = code.IndexOf(',');
            BarcodeProfessional micro = new BarcodeProfessional
            {
                Symbology = Neodynamic.SDK.Barcode.Symbology.MicroPdf417,
                Code = comma < 0 ? "" : code.Substring(comma + 1),
                BarWidth = Math.Max(1, (int)Math.Round(WidthMicroPdf)),
                BarHeight = Math.Max(1, (int)Math.Round(HeightMicroPdf)),
            };
            using (Bitmap eci = base.GetSymbolBitmap(code))
            using (Bitmap serial = micro.GetBarcodeImage())
            {
                int gap = Math.Max(1, (int)Math.Round(Narrow)) * 10;
                Bitmap bmp = new Bitmap(eci.Width + gap + serial.Width, Math.Max(eci.Height, serial.Height));
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    g.DrawImage(eci, 0, 0, eci.Width, eci.Height);
                    g.DrawImage(serial, eci.Width + gap, 0, serial.Width, serial.Height);
                }
                return bmp;
            }
        }

        protected override void Scale(float sx, float sy)
        {
            Narrow = ScaleModule(Narrow, sx);
            Width = ScaleModule(Width, sx);
            Height = ScaleModule(Height, sy);
        }
    }
}
