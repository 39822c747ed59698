using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Xml.Serialization;

namespace QLabelSDK
{
    /// <summary>
    /// A picture file on the label (FileName, or Data when no file name is set), turned into black
    /// and white by its DitherType and stretched to BoundRectWidth x BoundRectHeight (its own size
    /// in dots while these are 0). The printer gets it as a picture; LoadToDevice keeps whether
    /// it was meant to be stored in the printer.
    /// </summary>
    [Serializable]
    public class Image : Graphic
    {
        public Image() : base("Image", 0, 0)
        {
        }

        public Image(float x, float y) : base("Image", x, y)
        {
        }

        [XmlAttribute]
        public string FileName { get; set; }
        [XmlAttribute]
        public DitherType DitherType { get; set; }
        [XmlAttribute]
        public bool LoadToDevice { get; set; }

        private string PictureFile
        {
            get { return string.IsNullOrEmpty(FileName) ? Data : FileName; }
        }

        /// <summary>
        /// The picture in black and white at its printed size in dots, or null when the file cannot
        /// be read.
        /// </summary>
        public Bitmap GetBitmap()
        {
            Bitmap source;
            try
            {
                using (System.Drawing.Image file = System.Drawing.Image.FromFile(PictureFile))
                    source = new Bitmap(file);
            }
            catch (Exception)
            {
                return null;
            }
            float f = ConvertFactor(this.UnitType, this.Dpi);
            int width = BoundRectWidth > 0 ? Math.Max(1, (int)Math.Round(BoundRectWidth * f)) : source.Width;
            int height = BoundRectHeight > 0 ? Math.Max(1, (int)Math.Round(BoundRectHeight * f)) : source.Height;
            if (width != source.Width || height != source.Height)
            {
                Bitmap sized = new Bitmap(width, height);
                using (Graphics g = Graphics.FromImage(sized))
                {
                    g.Clear(Color.White);
                    g.DrawImage(source, 0, 0, width, height);
                }
                source.Dispose();
                source = sized;
            }
            Bitmap result = Dither(source, DitherType);
            source.Dispose();
            return result;
        }

        /// <summary>4 x 4 thresholds, in 16ths of full brightness, of the ordered dithers.</summary>
        private static readonly int[] Dispersed4x4 = { 0, 8, 2, 10, 12, 4, 14, 6, 3, 11, 1, 9, 15, 7, 13, 5 };
        private static readonly int[] Clustered4x4 = { 12, 5, 6, 13, 4, 0, 1, 7, 11, 3, 2, 8, 15, 10, 9, 14 };

        /// <summary>
        /// Black and white: Threshold and Default cut at middle grey, Dispersed and Clustered use
        /// an ordered 4 x 4 pattern, Diffusion spreads each pixel's error to its neighbours
        /// (Floyd-Steinberg). Transparent pixels are white.
        /// </summary>
        internal static Bitmap Dither(Bitmap source, DitherType type)
        {
            int width = source.Width, height = source.Height;
            float[] grey = new float[width * height];
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    Color c = source.GetPixel(x, y);
                    grey[y * width + x] = c.A < 128 ? 255 : (c.R * 299 + c.G * 587 + c.B * 114) / 1000f;
                }
            }
            Bitmap result = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    float value = grey[y * width + x];
                    bool black;
                    switch (type)
                    {
                        case DitherType.Dispersed:
                            black = value < (Dispersed4x4[(y & 3) * 4 + (x & 3)] + 0.5f) * 16;
                            break;
                        case DitherType.Clustered:
                            black = value < (Clustered4x4[(y & 3) * 4 + (x & 3)] + 0.5f) * 16;
                            break;
                        case DitherType.Diffusion:
                            black = value < 128;
                            float error = value - (black ? 0 : 255);
                            if (x + 1 < width) grey[y * width + x + 1] += error * 7 / 16;
                            if (y + 1 < height)
                            {
                                if (x > 0) grey[(y + 1) * width + x - 1] += error * 3 / 16;
                                grey[(y + 1) * width + x] += error * 5 / 16;
                                if (x + 1 < width) grey[(y + 1) * width + x + 1] += error / 16;
                            }
                            break;
                        default:
                            black = value < 128;
                            break;
                    }
                    result.SetPixel(x, y, black ? Color.Black : Color.White);
                }
            }
            return result;
        }

        /// <summary>
        /// Draws the picture at its place in dots; a picture without a size takes its own.
        /// </summary>
        public override void Draw(Graphics g)
        {
            using (Bitmap bmp = GetBitmap())
            {
                if (bmp == null)
                    return;
                float f = ConvertFactor(this.UnitType, this.Dpi);
                if (BoundRectWidth <= 0 || BoundRectHeight <= 0)
                {
                    BoundRectWidth = bmp.Width / f;
                    BoundRectHeight = bmp.Height / f;
                }
                g.DrawImage(bmp, X * f, Y * f, (float)bmp.Width, (float)bmp.Height);
            }
        }
    }
}
