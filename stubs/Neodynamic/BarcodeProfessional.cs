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
        Code93,
        Ean13,
        Ean8,
        UpcA,
        UpcE,
        Interleaved2of5,
        Codabar,
        Msi,
        Plessey,
        /// <summary>Code 128 with a leading FNC1: GS1 data, each AI written without its brackets.</summary>
        GS1_128,
        MacroMicroPdf417,
        DotCode,
    }

    /// <summary>The character set a Code 128 symbol is held to.</summary>
    public enum Code128
    {
        A,
        B,
        C,
    }

    /// <summary>Han Xin symbol size: Auto, or version 1 (23 x 23 modules) to 84.</summary>
    public enum HanXinCodeVersion
    {
        Auto, V1, V2, V3, V4, V5, V6, V7, V8, V9, V10, V11, V12, V13, V14, V15, V16, V17, V18, V19, V20, V21,
        V22, V23, V24, V25, V26, V27, V28, V29, V30, V31, V32, V33, V34, V35, V36, V37, V38, V39, V40, V41, V42,
        V43, V44, V45, V46, V47, V48, V49, V50, V51, V52, V53, V54, V55, V56, V57, V58, V59, V60, V61, V62, V63,
        V64, V65, V66, V67, V68, V69, V70, V71, V72, V73, V74, V75, V76, V77, V78, V79, V80, V81, V82, V83, V84,
    }

    public enum HanXinCodeErrorCorrectionLevel
    {
        L1,
        L2,
        L3,
        L4,
    }

    public class BarcodeProfessional
    {
        public Symbology Symbology { get; set; }
        public string Code { get; set; } = "";
        /// <summary>Width of the narrowest bar or module, in pixels.</summary>
        public int BarWidth { get; set; } = 2;
        /// <summary>Height of the bars of a linear symbol, in pixels.</summary>
        public int BarHeight { get; set; } = 80;
        /// <summary>The set a Code 128 symbol is held to; null lets the encoder choose.</summary>
        public Code128? Code128CharSet { get; set; }
        /// <summary>
        /// Error correction of a 2D symbol: a PDF417 level (0 to 8) or an Aztec percentage; null
        /// for the symbology's default.
        /// </summary>
        public object ErrorCorrection { get; set; }
        /// <summary>Data columns (PDF417) or layers (Aztec, negative for a compact symbol); 0 for automatic.</summary>
        public int Columns { get; set; }
        /// <summary>Rows of a PDF417 symbol; 0 for automatic.</summary>
        public int Rows { get; set; }
        /// <summary>Height in pixels of one row of a PDF417 symbol; 0 for BarWidth * 3.</summary>
        public int RowHeight { get; set; }
        /// <summary>The character set the data is written in.</summary>
        public string CharacterSet { get; set; } = "UTF-8";
        /// <summary>A character set other than the symbology's default is announced by an ECI designator.</summary>
        public bool Eci { get; set; } = true;

        private BarcodeFormat? Format
        {
            get
            {
                switch (Symbology)
                {
                    case Symbology.Code39: return BarcodeFormat.CODE_39;
                    case Symbology.Code128:
                    case Symbology.GS1_128: return BarcodeFormat.CODE_128;
                    case Symbology.Code93: return BarcodeFormat.CODE_93;
                    case Symbology.Ean13: return BarcodeFormat.EAN_13;
                    case Symbology.Ean8: return BarcodeFormat.EAN_8;
                    case Symbology.UpcA: return BarcodeFormat.UPC_A;
                    case Symbology.UpcE: return BarcodeFormat.UPC_E;
                    case Symbology.Interleaved2of5: return BarcodeFormat.ITF;
                    case Symbology.Codabar: return BarcodeFormat.CODABAR;
                    case Symbology.Msi: return BarcodeFormat.MSI;
                    case Symbology.Plessey: return BarcodeFormat.PLESSEY;
                    case Symbology.Pdf417:
                    case Symbology.MacroMicroPdf417: return BarcodeFormat.PDF_417;
                    case Symbology.QRCode: return BarcodeFormat.QR_CODE;
                    case Symbology.DataMatrix: return BarcodeFormat.DATA_MATRIX;
                    case Symbology.Aztec: return BarcodeFormat.AZTEC;
                    default: return null;
                }
            }
        }

        private bool Linear
        {
            get
            {
                const BarcodeFormat TwoD = BarcodeFormat.AZTEC | BarcodeFormat.DATA_MATRIX | BarcodeFormat.PDF_417 | BarcodeFormat.QR_CODE;
                return Format != null && (Format.Value & TwoD) == 0;
            }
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
            options.Hints[EncodeHintType.CHARACTER_SET] = CharacterSet;
            options.Hints[EncodeHintType.DISABLE_ECI] = !Eci;
            if (Code128CharSet != null)
                options.Hints[EncodeHintType.FORCE_CODE_SET] = Code128CharSet.Value.ToString();
            if (ErrorCorrection != null)
                options.Hints[EncodeHintType.ERROR_CORRECTION] = ErrorCorrection;
            if (Format == BarcodeFormat.DATA_MATRIX)
                options.Hints[EncodeHintType.DATA_MATRIX_SHAPE] = ZXing.Datamatrix.Encoder.SymbolShapeHint.FORCE_SQUARE;
            if (Format == BarcodeFormat.AZTEC && Columns != 0)
                options.Hints[EncodeHintType.AZTEC_LAYERS] = Columns;
            if (Format == BarcodeFormat.PDF_417)
            {
                int cols = Columns > 0 ? Columns : 1, rows = Rows > 0 ? Rows : 3;
                options.Hints[EncodeHintType.PDF417_DIMENSIONS] = new ZXing.PDF417.Internal.Dimensions(cols, Columns > 0 ? Columns : 30, rows, Rows > 0 ? Rows : 90);
                // Wide enough that the writer keeps the symbol upright and at one pixel a module.
                return StackedRows(new MultiFormatWriter().encode(Code, Format.Value, 100000, 1, options.Hints));
            }
            // A GS1-128 symbol starts with FNC1, which the writer takes as the character 0xF1.
            string code = Symbology == Symbology.GS1_128 ? "\u00f1" + Code : Code;
            return new MultiFormatWriter().encode(code, Format.Value, 1, 1, options.Hints);
        }

        /// <summary>
        /// A PDF417 matrix with each row once: the writer repeats every row for its aspect ratio.
        /// </summary>
        private static BitMatrix StackedRows(BitMatrix matrix)
        {
            var rows = new System.Collections.Generic.List<int>();
            for (int y = 0; y < matrix.Height; y++)
                if (y == 0 || !SameRow(matrix, y, y - 1))
                    rows.Add(y);
            BitMatrix result = new BitMatrix(matrix.Width, rows.Count);
            for (int r = 0; r < rows.Count; r++)
                for (int x = 0; x < matrix.Width; x++)
                    if (matrix[x, rows[r]])
                        result[x, r] = true;
            return result;
        }

        private static bool SameRow(BitMatrix matrix, int a, int b)
        {
            for (int x = 0; x < matrix.Width; x++)
                if (matrix[x, a] != matrix[x, b])
                    return false;
            return true;
        }

        /// <summary>
        /// The symbol, each module BarWidth pixels wide (and high for a 2D symbol, or RowHeight
        /// for PDF417), the bars of a linear symbol BarHeight pixels high.
        /// </summary>
        public Bitmap GetBarcodeImage()
        {
            if (Format == null)
                return FrameImage();
            BitMatrix matrix = Encode();
            int module = Math.Max(1, BarWidth);
            int rows = Linear ? 1 : matrix.Height;
            int rowHeight = Linear ? Math.Max(1, BarHeight) : Format == BarcodeFormat.PDF_417 ? (RowHeight > 0 ? RowHeight : module * 3) : module;
            Bitmap bmp = new Bitmap(matrix.Width * module, rows * rowHeight);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                for (int y = 0; y < rows; y++)
                    for (int x = 0; x < matrix.Width; x++)
                        if (matrix[x, y])
                            g.FillRectangle(Brushes.Black, x * module, y * rowHeight, module, rowHeight);
            }
            return bmp;
        }

        private Bitmap FrameImage()
        {
            Font font = SystemFonts.DefaultFont;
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
