using System;
using System.Drawing;

namespace QLabelSDK
{
    /// <summary>
    /// Base of the SDK's own barcode encoders: the data, the bar sizes in dots, and the drawing of
    /// bars and of the human-readable text (textAlign 0: none, 1: under the bars, 2: over them).
    /// </summary>
    public abstract class GallarexBarCode
    {
        internal string content = "";
        internal int x;
        internal int y;
        internal int cNarrow = 2;
        internal int cWide = 4;
        internal int barHeight = 80;
        internal int textAlign = 1;
        internal bool bBuiltInFont;

        /// <summary>
        /// Bars side by side: color[i] 1 is a bar, 0 a space, width[i] dots wide.
        /// </summary>
        protected Bitmap DrawBar3(int[] color, int count, int[] width)
        {
            int total = 0;
            for (int i = 0; i < count; i++)
                total += width[i];
            Bitmap bmp = new Bitmap(Math.Max(1, total), Math.Max(1, barHeight));
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                int pos = 0;
                for (int i = 0; i < count; i++)
                {
                    if (color[i] == 1)
                        g.FillRectangle(Brushes.Black, pos, 0, width[i], bmp.Height);
                    pos += width[i];
                }
            }
            return bmp;
        }

        /// <summary>
        /// The data as text centred across the given width: 10 points at the printer's
        /// resolution, in a plain sans-serif face for the printer's built-in font. Null with no
        /// data.
        /// </summary>
        protected Bitmap DrawBarCodeText(int width, bool builtInFont, float dpi)
        {
            if (string.IsNullOrEmpty(content))
                return null;
            FontFamily family = builtInFont ? FontFamily.GenericMonospace : FontFamily.GenericSansSerif;
            using (Font font = new Font(family, 10f * dpi / 72f, GraphicsUnit.Pixel))
            {
                Bitmap bmp = new Bitmap(Math.Max(1, width), font.Height);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    StringFormat format = new StringFormat { Alignment = StringAlignment.Center };
                    g.DrawString(content, font, Brushes.Black, new RectangleF(0, 0, bmp.Width, bmp.Height), format);
                }
                return bmp;
            }
        }

        protected Bitmap combineBarcodeTextBitmap(Bitmap barCode, Bitmap text)
        {
            Bitmap bmp = new Bitmap(Math.Max(barCode.Width, text.Width), barCode.Height + text.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                if (textAlign == 2)
                {
                    g.DrawImage(text, 0, 0, text.Width, text.Height);
                    g.DrawImage(barCode, 0, text.Height, barCode.Width, barCode.Height);
                }
                else
                {
                    g.DrawImage(barCode, 0, 0, barCode.Width, barCode.Height);
                    g.DrawImage(text, 0, barCode.Height, text.Width, text.Height);
                }
            }
            return bmp;
        }
    }
}
