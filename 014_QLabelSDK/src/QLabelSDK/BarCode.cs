using System;
using System.Drawing;
using System.Xml.Serialization;
using Neodynamic.SDK.Barcode;

namespace QLabelSDK
{
    public enum BarCodeType
    {
        Code39,
        Code128,
        Plessey,
    }

    /// <summary>
    /// A linear barcode: its data drawn as bars Narrow dots wide and Height dots high, with the
    /// text under them, and printed as a picture.
    /// </summary>
    [Serializable]
    public class BarCode : Graphic
    {
        public BarCode()
        {
            Name = "B";
            Height = 80;
            Narrow = 2;
            Width = 4;
            Font = new Font(FontFamily.GenericSansSerif, 10f);
            bBuiltinFont = true;
            Data = "123456";
        }

        public BarCode(float x, float y) : this()
        {
            X = x;
            Y = y;
        }

        [XmlAttribute]
        public BarCodeType Type { get; set; }
        /// <summary>Width of a wide bar in dots.</summary>
        [XmlAttribute]
        public float Width { get; set; }
        /// <summary>Height of the bars in dots.</summary>
        [XmlAttribute]
        public float Height { get; set; }
        [XmlAttribute]
        public float Narrow { get; set; }
        /// <summary>The text under the bars is in the printer's own font (true) or in Font.</summary>
        [XmlAttribute]
        public bool bBuiltinFont { get; set; }
        [XmlIgnore]
        public Font Font { get; set; }

        internal virtual Symbology Symbology
        {
            get { return Type == BarCodeType.Code39 ? Symbology.Code39 : Symbology.Code128; }
        }

        /// <summary>Width of a module (a narrow bar, or a square of a 2D symbol) in dots.</summary>
        internal virtual int ModuleWidth
        {
            get { return Math.Max(1, (int)Math.Round(Narrow)); }
        }

        private BarcodeProfessional Symbol(string code)
        {
            return new BarcodeProfessional
            {
                Symbology = Symbology,
                Code = code,
                BarWidth = ModuleWidth,
                BarHeight = (int)Math.Round(Height),
                TextFont = Font,
            };
        }

        public bool IsCodeValid()
        {
            string code = FillPrintingDataEZPL(true, "", false);
            if (this.GetType() == typeof(BarCode) && Type == BarCodeType.Plessey)
                return new PlessyCode { content = code }.IsCodeValid();
            return Symbol(code).IsValidCode();
        }

        internal Bitmap GetBitmap()
        {
            string code = FillPrintingDataEZPL(true, "", false);
            if (this.GetType() == typeof(BarCode) && Type == BarCodeType.Plessey)
            {
                PlessyCode plessey = new PlessyCode
                {
                    content = code,
                    cNarrow = ModuleWidth,
                    cWide = Math.Max(ModuleWidth + 1, (int)Math.Round(Width)),
                    barHeight = (int)Math.Round(Height),
                    textAlign = 1,
                    DPI = Dpi,
                };
                return plessey.encode();
            }
            return Symbol(code).GetBarcodeImage();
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
                g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
                g.DrawLine(Pens.Black, r.Left, r.Top, r.Right, r.Bottom);
                g.DrawLine(Pens.Black, r.Left, r.Bottom, r.Right, r.Top);
            }
        }
    }

    [Serializable]
    public class Pdf417 : BarCode
    {
        internal override Symbology Symbology { get { return Symbology.Pdf417; } }
    }

    /// <summary>A 2D symbol whose module is Multiple dots square.</summary>
    [Serializable]
    public class QRCode : BarCode
    {
        [XmlAttribute]
        public int Multiple { get; set; } = 4;
        internal override Symbology Symbology { get { return Symbology.QRCode; } }
        internal override int ModuleWidth { get { return Math.Max(1, Multiple); } }
    }

    [Serializable]
    public class DataMatrix : BarCode
    {
        [XmlAttribute]
        public int Multiple { get; set; } = 4;
        internal override Symbology Symbology { get { return Symbology.DataMatrix; } }
        internal override int ModuleWidth { get { return Math.Max(1, Multiple); } }
    }

    [Serializable]
    public class Aztec : BarCode
    {
        [XmlAttribute]
        public int Multiple { get; set; } = 4;
        internal override Symbology Symbology { get { return Symbology.Aztec; } }
        internal override int ModuleWidth { get { return Math.Max(1, Multiple); } }
    }

    [Serializable]
    public class HanXin : BarCode
    {
        [XmlAttribute]
        public int Multiple { get; set; } = 4;
        internal override Symbology Symbology { get { return Symbology.HanXin; } }
        internal override int ModuleWidth { get { return Math.Max(1, Multiple); } }
    }

    [Serializable]
    public class MaxiCode : BarCode
    {
        internal override Symbology Symbology { get { return Symbology.MaxiCode; } }
    }

    [Serializable]
    public class MicroPdf417 : BarCode
    {
        internal override Symbology Symbology { get { return Symbology.MicroPdf417; } }
    }

    [Serializable]
    public class GS1DataBar : BarCode
    {
        internal override Symbology Symbology { get { return Symbology.GS1DataBar; } }
    }

    [Serializable]
    public class GS1Composite : BarCode
    {
        internal override Symbology Symbology { get { return Symbology.GS1Composite; } }
    }

    /// <summary>
    /// A Codablock F stacked symbol; its row height and narrow bar are whole dots.
    /// </summary>
    [Serializable]
    public class CodaBlockF : Graphic
    {
        public CodaBlockF()
        {
            Name = "CF";
            Height = 10;
            Narrow = 2;
        }

        [XmlAttribute]
        public int Height { get; set; }
        [XmlAttribute]
        public int Narrow { get; set; }

        public override void Draw(Graphics g)
        {
            BarcodeProfessional symbol = new BarcodeProfessional
            {
                Symbology = Symbology.CodablockF,
                Code = FillPrintingData(false),
                BarWidth = Narrow,
                BarHeight = Height,
            };
            float f = ConvertFactor(this.UnitType, this.Dpi);
            using (Bitmap bmp = symbol.GetBarcodeImage())
            {
                BoundRectWidth = bmp.Width / f;
                BoundRectHeight = bmp.Height / f;
                g.DrawImage(bmp, _XInPixel, _YInPixel, bmp.Width, bmp.Height);
            }
        }
    }
}
