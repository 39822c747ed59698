// Stand-in for the commercial Neodynamic barcode SDK (Neodynamic.SDK.Barcode): the symbologies and the one
// drawing class the label SDK calls. Symbols are encoded and drawn by ZXing.Net; a symbology ZXing.Net cannot
// write is drawn as a frame holding its data.
using System;
using System.Drawing;
using ZXing;
using ZXing.Common;

namespace Neodynamic.SDK.Barcode
{
    public enum Symbology
    {
        Code39,
        Code128,
        Pdf417,
        QRCode,
        DataMatrix,
        Aztec,
        HanXin,
        MaxiCode,
        MicroPdf417,
        GS1DataBar,
        GS1Composite,
        CodablockF,
    }

    public class BarcodeProfessional
    {
        public Symbology Symbology { get; set; }
        public string Code { get; set; } = "";
        /// <summary>Width of the narrowest bar or module, in pixels.</summary>
        public int BarWidth { get; set; } = 2;
        /// <summary>Height of the bars of a linear symbol, in pixels.</summary>
        public int BarHeight { get; set; } = 80;
        /// <summary>Font of the text under a linear symbol; null leaves the text out.</summary>
        public Font TextFont { get; set; }

        private BarcodeFormat? Format
        {
            get
            {
                switch (Symbology)
                {
                    case Symbology.Code39: return BarcodeFormat.CODE_39;
                    case Symbology.Code128: return BarcodeFormat.CODE_128;
                    case Symbology.Pdf417: return BarcodeFormat.PDF_417;
                    case Symbology.QRCode: return BarcodeFormat.QR_CODE;
                    case Symbology.DataMatrix: return BarcodeFormat.DATA_MATRIX;
                    case Symbology.Aztec: return BarcodeFormat.AZTEC;
                    default: return null;
                }
            }
        }

        private bool Linear
        {
            get { return Symbology == Symbology.Code39 || Symbology == Symbology.Code128; }
        }

        /// <summary>
        /// Whether Code can be written in the symbology.
        /// </summary>
        public bool IsValidCode()
        {
            if (string.IsNullOrEmpty(Code))
                return false;
            if (Format == null)
                return true;
            try
            {
                Encode();
                return true;
            }
            catch (ArgumentException)
            {
                return false;
            }
            catch (WriterException)
            {
                return false;
            }
        }

        private BitMatrix Encode()
        {
            EncodingOptions options = new EncodingOptions { Margin = 0, PureBarcode = true };
            options.Hints[EncodeHintType.CHARACTER_SET] = "UTF-8";
            return new MultiFormatWriter().encode(Code, Format.Value, 1, 1, options.Hints);
        }

        /// <summary>
        /// The symbol, each module BarWidth pixels wide (and high for a 2D symbol), with the text
        /// under a linear symbol when TextFont is set.
        /// </summary>
        public Bitmap GetBarcodeImage()
        {
            if (Format == null)
                return FrameImage();
            BitMatrix matrix = Encode();
            int module = Math.Max(1, BarWidth);
            int rows = Linear ? 1 : matrix.Height;
            int rowHeight = Linear ? Math.Max(1, BarHeight) : module;
            int textHeight = Linear && TextFont != null ? TextFont.Height : 0;
            Bitmap bmp = new Bitmap(matrix.Width * module, rows * rowHeight + textHeight);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                for (int y = 0; y < rows; y++)
                    for (int x = 0; x < matrix.Width; x++)
                        if (matrix[x, y])
                            g.FillRectangle(Brushes.Black, x * module, y * rowHeight, module, rowHeight);
                if (textHeight > 0)
                {
                    StringFormat format = new StringFormat { Alignment = StringAlignment.Center };
                    g.DrawString(Code, TextFont, Brushes.Black, new RectangleF(0, rows * rowHeight, bmp.Width, textHeight), format);
                }
            }
            return bmp;
        }

        private Bitmap FrameImage()
        {
            Font font = TextFont ?? SystemFonts.DefaultFont;
            Size text = System.Windows.Forms.TextRenderer.MeasureText(Code, font);
            Bitmap bmp = new Bitmap(Math.Max(text.Width + 4, BarHeight), Math.Max(text.Height + 4, BarHeight));
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.DrawRectangle(Pens.Black, 0, 0, bmp.Width - 1, bmp.Height - 1);
                g.DrawString(Code, font, Brushes.Black, 2, 2);
            }
            return bmp;
        }
    }
}
