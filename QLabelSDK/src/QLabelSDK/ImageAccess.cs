using System.Drawing;
using System.Drawing.Imaging;

namespace QLabelSDK
{
    /// <summary>
    /// Bitmap helpers for objects printed as pictures.
    /// </summary>
    public class ImageAccess
    {
        /// <summary>
        /// A black-and-white copy of the bitmap: a pixel darker than middle grey, and not
        /// transparent, becomes black.
        /// </summary>
        public static Bitmap AnyBitmapTo1Bits(Bitmap source)
        {
            int width = source.Width, height = source.Height;
            Bitmap result = new Bitmap(width, height, PixelFormat.Format1bppIndexed);
            BitmapData bits = result.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format1bppIndexed);
            byte[] row = new byte[bits.Stride];
            for (int y = 0; y < height; y++)
            {
                for (int i = 0; i < row.Length; i++)
                    row[i] = 0;
                for (int x = 0; x < width; x++)
                {
                    Color c = source.GetPixel(x, y);
                    bool black = c.A >= 128 && (c.R * 299 + c.G * 587 + c.B * 114) / 1000 < 128;
                    // Index 1 of the default 1-bit palette is white.
                    if (!black)
                        row[x >> 3] |= (byte)(0x80 >> (x & 7));
                }
                System.Runtime.InteropServices.Marshal.Copy(row, 0, bits.Scan0 + y * bits.Stride, row.Length);
            }
            result.UnlockBits(bits);
            return result;
        }

        /// <summary>
        /// Turns g clockwise by the angle (90, 180 or 270) so that an image of the given size drawn
        /// at (0, 0) lands turned inside g's canvas.
        /// </summary>
        public static void GraphicsRotation(Graphics g, int angle, int width, int height)
        {
            switch (angle)
            {
                case 90:
                    g.TranslateTransform(height, 0);
                    break;
                case 180:
                    g.TranslateTransform(width, height);
                    break;
                case 270:
                    g.TranslateTransform(0, width);
                    break;
            }
            g.RotateTransform(angle);
        }
    }
}
