// Stand-in for the PDF library iTextSharp 5, which no registry here serves: the members the print setup dialog (013) calls to
// put label pictures on PDF pages. The PDF itself is written by PDFsharp.
using System;
using System.Collections.Generic;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace iTextSharp.text
{
    /// <summary>A page size in points.</summary>
    public class Rectangle
    {
        public Rectangle(float width, float height)
        {
            Width = width;
            Height = height;
        }

        public float Width { get; }

        public float Height { get; }
    }

    public class BaseColor
    {
        public static readonly BaseColor WHITE = new BaseColor(System.Drawing.Color.White);

        public BaseColor(System.Drawing.Color color)
        {
            Color = color;
        }

        public System.Drawing.Color Color { get; }
    }

    /// <summary>
    /// A picture placed on a page: its lower-left corner at the absolute position (points, from the page's
    /// lower-left corner), drawn at its scaled size.
    /// </summary>
    public class Image
    {
        private readonly byte[] m_Png;

        private Image(byte[] png, float width, float height)
        {
            m_Png = png;
            Width = ScaledWidth = width;
            Height = ScaledHeight = height;
        }

        /// <summary>The picture with transparent parts on the background colour.</summary>
        public static Image GetInstance(System.Drawing.Image image, BaseColor background)
        {
            using (System.Drawing.Bitmap flat = new System.Drawing.Bitmap(image.Width, image.Height))
            using (MemoryStream png = new MemoryStream())
            {
                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(flat))
                {
                    g.Clear(background == null ? System.Drawing.Color.White : background.Color);
                    g.DrawImage(image, 0, 0, image.Width, image.Height);
                }
                flat.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                return new Image(png.ToArray(), image.Width, image.Height);
            }
        }

        public float Width { get; }

        public float Height { get; }

        public float ScaledWidth { get; private set; }

        public float ScaledHeight { get; private set; }

        public float AbsoluteX { get; private set; }

        public float AbsoluteY { get; private set; }

        public void SetAbsolutePosition(float x, float y)
        {
            AbsoluteX = x;
            AbsoluteY = y;
        }

        /// <summary>Scales the picture, aspect kept, to the largest size inside width x height.</summary>
        public void ScaleToFit(float width, float height)
        {
            float scale = Math.Min(width / Width, height / Height);
            ScaledWidth = Width * scale;
            ScaledHeight = Height * scale;
        }

        internal void Draw(XGraphics g, double pageHeight)
        {
            using (MemoryStream stream = new MemoryStream(m_Png))
            using (XImage image = XImage.FromStream(stream))
                g.DrawImage(image, AbsoluteX, pageHeight - AbsoluteY - ScaledHeight, ScaledWidth, ScaledHeight);
        }
    }

    /// <summary>
    /// A PDF document of pages of one size. Open starts the first page; Add draws a picture on the current
    /// page; Close writes the document to the stream given to PdfWriter.GetInstance and closes it.
    /// </summary>
    public class Document
    {
        private readonly Rectangle m_PageSize;
        private readonly PdfDocument m_Pdf = new PdfDocument();
        private readonly List<Image> m_PageImages = new List<Image>();
        private PdfPage m_Page;
        internal Stream Output;

        public Document(Rectangle pageSize, float marginLeft, float marginRight, float marginTop, float marginBottom)
        {
            m_PageSize = pageSize;
        }

        public void Open()
        {
            NewPage();
        }

        public bool AddTitle(string title)
        {
            m_Pdf.Info.Title = title;
            return true;
        }

        public bool AddAuthor(string author)
        {
            m_Pdf.Info.Author = author;
            return true;
        }

        public bool NewPage()
        {
            FlushPage();
            m_Page = m_Pdf.AddPage();
            m_Page.Width = XUnit.FromPoint(m_PageSize.Width);
            m_Page.Height = XUnit.FromPoint(m_PageSize.Height);
            return true;
        }

        public bool Add(Image image)
        {
            m_PageImages.Add(image);
            return true;
        }

        private void FlushPage()
        {
            if (m_Page == null || m_PageImages.Count == 0) return;
            using (XGraphics g = XGraphics.FromPdfPage(m_Page))
                foreach (Image image in m_PageImages)
                    image.Draw(g, m_PageSize.Height);
            m_PageImages.Clear();
        }

        public void Close()
        {
            FlushPage();
            if (Output != null)
            {
                m_Pdf.Save(Output, true);
                Output = null;
            }
        }
    }
}

namespace iTextSharp.text.pdf
{
    public class PdfWriter
    {
        /// <summary>The writer that saves the document to the stream when it is closed.</summary>
        public static PdfWriter GetInstance(Document document, Stream stream)
        {
            document.Output = stream;
            return new PdfWriter();
        }
    }
}
