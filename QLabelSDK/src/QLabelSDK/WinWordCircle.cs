/*
 * Represents a label object that draws its text either around a circle or as distorted word art,
 * and also turns it into a printable bitmap. For on-screen Draw, GetBoundSquareSize picks a square
 * that fits the text, CircledText2Bmp draws the text around a circle inside that square, and the
 * result is placed at the object's pixel position, rotated by Direction. GetBitmap and
 * PrintMyToString take another path: Render2Bmp sizes a bitmap and calls Draw2BmpTTFont, which
 * draws either one distorted word-art path or one character per row in columns. That image is then
 * rotated, reduced to 1 bit per pixel and positioned by MeasureAdjustPosition. Several pieces of
 * state link these steps: the bmp field carries each rendered image to the code that reads it, and
 * the size and sizeV fields carry measurements into MeasureAdjustPosition. Property setters raise
 * justcreated so that the next Draw resizes the square.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using MyWordArt;
namespace QLabelSDK
{  
    /// <summary>
    /// Every appearance setter below sets justcreated only when its value really changes. Draw
    /// resizes the bounding square when it sees justcreated is set, then clears the flag.
    /// </summary>
    [Serializable()]
    public class WinWordCircle : Graphic
    {
        /// <summary>
        /// Rebuilt on every horizontal Draw2BmpTTFont call from the freshly built text path, so
        /// nothing in it carries over between renders.
        /// </summary>
        DistortionService myDistort;
        /// <summary>
        /// Each render method replaces this field, and Draw, GetBitmap and PrintMyToString read it
        /// immediately afterwards. A render call must therefore come before each read, or the
        /// reader gets whatever image was made last.
        /// </summary>
        private Bitmap bmp;
        /// <summary>
        /// Kept in step with font: the Font setter rebuilds this string with FontTostring, and the
        /// FontCmd setter parses it back with StringToFont.
        /// </summary>
        private string fontCmd;
        private Font font;
        /// <summary>
        /// fontWidth divided by fontHeight is the horizontal stretch used when rendering for print;
        /// both constructors set both values to 1, so the ratio starts at 1.
        /// </summary>
        private float fontHeight;
        private float fontWidth;
        private HatchStyle style;
        /// <summary>
        /// Pen width for outlines. bstroke and bfill decide whether glyph outlines are drawn,
        /// filled, both or neither.
        /// </summary>
        private float stroke;
        private bool bstroke;
        private bool bfill;
        /// <summary>
        /// Static defaults shared by every instance. Each Font assignment on any object overwrites
        /// them, and the (x, y) constructor reads them, so a new object starts with the font most
        /// recently set anywhere.
        /// </summary>
        static Font fontStatic = new Font("Microsoft Sans Serif", 32.0f);
        static Single winfontHeightStatic = 9;
        /// <summary>
        /// Copied into the DistortionService Shape when the horizontal print path renders.
        /// </summary>
        WordArtShape wordArtShape;
        /// <summary>
        /// Receives the whole-text size that CircledText2Bmp returns on each Draw.
        /// </summary>
        SizeF sizeAdv = new SizeF(0, 0);
        /// <summary>
        /// Shrinks brIn by the text height on every side and runs the text around the circle
        /// inscribed in what remains. Example: a 200 by 200 rectangle with a text height of 30
        /// gives a 140-high base circle of radius 70, centred in the rectangle.
        /// </summary>
        void DrawCircledText(Graphics graphics, String text, RectangleF brIn, float startangle, Font font, Brush brush)
        {
            float characterHeight = GetCharacterHeight(graphics, text, font); // the vertical distance from the outside of the circle where the text should run 
            // A negative inflate removes characterHeight from each side, so width and height each
            // shrink by twice the text height; this leaves room for the glyphs that stand outward
            // from the base circle.
            RectangleF baseCircle = RectangleF.Inflate(brIn, -characterHeight, -characterHeight); // the underlying circle 
            // The centre is truncated to whole pixels, and the radius comes from the height alone,
            // so with a non-square rectangle its width has no effect on the circle.
            DrawCurvedText(graphics, text, new Point((int)(baseCircle.Left + (baseCircle.Width / 2)), (int)(baseCircle.Top + (baseCircle.Height / 2))), baseCircle.Height / 2, startangle, font, brush);
        }
        /// <summary>
        /// Places each character of text along a circle of the given radius around centre. Angle 0
        /// is straight above the centre, angles grow clockwise, and the angle argument is converted
        /// with PI/180, so it is taken in degrees. The text is shifted back so that it sits around
        /// that angle, and each glyph is rotated to stand on the circle.
        /// </summary>
        void DrawCurvedText(Graphics graphics, String text, Point centre, float distanceFromCentreToBaseOfText, float radiansToTextCentre, Font font, Brush brush)
        {
            float circumfrence = (float)(Math.PI * 2 * distanceFromCentreToBaseOfText); // total pixels in the base circle 
            // ToArray runs the deferred measuring from GetCharacterWidths once, while graphics is
            // still usable, and allows indexing by character position.
            float[] widths = GetCharacterWidths(graphics, text, font).ToArray(); // the widths of all characters 
            float totalWidth = widths.Sum(); // the sume of their widths 
            float characterHeight = GetCharacterHeight(graphics, text, font); // the height of the text 
            /// the ratio of character widths to total base circle (i've compressed it onto one line) 
            float textPercentage = totalWidth / circumfrence;
            float currCharWidth = 0;  //position of chars
            int widthCount = 0; //need index
            //This is the startAngle + final angle            
            for (int n = 1; n < text.Length; n++)
            {
                // Adds widths[n / 2] for n from 1 to Length-1. For six characters that is w0 + w1
                // + w1 + w2 + w2. With uniform width w this is 5w, the distance from the first
                // character's centre to the last one's; a one-character text adds nothing.
                currCharWidth += widths[n / 2];
                widthCount++;
            }
            // Turns that arc length into a fraction of the whole circumference.
            currCharWidth /= circumfrence;
            // Converts the start angle from degrees and subtracts half of that fraction's arc
            // (fraction times PI). Example: six uniform characters of width 10 on a circumference
            // of 600 give 50/600, about 0.083, so the first centre sits about 0.26 radians before
            // the start angle and the row is centred on it.
            float radiansToFirstCharacter = (float)(Math.PI * (radiansToTextCentre - (currCharWidth) * 180)) / 180; // start so that text is centered 
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                ///position om middle of char  
                float x = (float)(distanceFromCentreToBaseOfText * Math.Sin(radiansToFirstCharacter));// screen coordinates of middle of character 
                // Screen y grows downward, so the negated cosine puts angle 0 above the centre;
                // increasing the angle moves the point clockwise.
                float y = -(float)(distanceFromCentreToBaseOfText * Math.Cos(radiansToFirstCharacter));

                using (GraphicsPath path = new GraphicsPath())
                {
                    // Font size in points times DpiY/72 gives the em size in pixels. Example: 24
                    // pt at 96 dpi gives 32 px.
                    path.AddString(c.ToString(), font.FontFamily, (int)font.Style, graphics.DpiY * font.Size / 72, Point.Empty, StringFormat.GenericTypographic);
                    RectangleF bounds = path.GetBounds();

                    // first: translate the path so the center of the char is a point of reference
                    Matrix m = new Matrix();
                    // Matrix calls prepend by default, so the glyph path gets the last translate
                    // first, then the rotation, then this move onto the circle point.
                    m.Translate(centre.X + x, centre.Y + y);

                    // Matrix.Rotate takes degrees, so the running angle in radians is converted
                    // back.
                    float angle = radiansToFirstCharacter * 180 / (float)(Math.PI);
                    m.Rotate(angle);
                    // Shifts the glyph left by half its bounds width and up by the full text
                    // height. The circle point then lies under the glyph's middle, at the bottom
                    // of a band one text-height tall, before rotation turns it tangent to the
                    // circle.
                    m.Translate(-bounds.Width / 2, -characterHeight);
                    path.Transform(m);
                    // draw characters as lines 
                    HatchBrush hatchBrush = new HatchBrush(Style, qForgroundColor, qBackgroundColor);
                    // The fill is the Style hatch in the foreground and background colours; the
                    // outline uses qColor at Stroke width with rounded joins.
                    Pen p = new Pen(qColor, Stroke);
                    p.LineJoin = LineJoin.Round;
                    // If both bStroke and bFill are false, the glyph is built but nothing visible
                    // is drawn.
                    if (bStroke == true)
                        graphics.DrawPath(p, path);
                    if (bFill == true)
                        graphics.FillPath(hatchBrush, path);
                }
                // The last character has no neighbour, so widths[i + 1] is only read while i is
                // below Length-1.
                if (i != text.Length - 1)
                {
                    // The step is half of each neighbour's width, turned into radians. Example:
                    // widths 10 and 14 on a circumference of 377 give 12/377 of a turn, about 0.2
                    // radians.
                    float radiansToNextcharacter = ((widths[i] + widths[i + 1]) / 2) / circumfrence;
                    radiansToFirstCharacter += radiansToNextcharacter * 2 * (float)(Math.PI);
                }
            }
        }
        // return character widths for each character 
        IEnumerable<float> GetCharacterWidths(Graphics graphics, String text, Font font)
        {
            // A lone space is measured with GenericDefault because GenericTypographic leaves out
            // trailing spaces and would give it no width.
            float spaceLength = graphics.MeasureString(" ", font, Point.Empty, StringFormat.GenericDefault).Width;
            // Select is deferred, so these measurements run only when the caller enumerates the
            // result.
            return text.Select(c => c != ' ' ? graphics.MeasureString(c.ToString(), font, Point.Empty, StringFormat.GenericTypographic).Width : spaceLength);
        }
        // return the height of a charactger.  Additional methods allow you to tweak this.
        float GetCharacterHeight(Graphics graphics, String text, Font font)
        {
            /// I know of no way to find a most appropriate height. taking the height of the font will add space above capital 
            /// letters.  taking the sum of heights of Symbol.Standard.Characters for the font will clip off the circle radius

            GraphicsPath graphicsPath = new GraphicsPath();
            // Uses the bounds of the whole string's path, from the highest ascender to the lowest
            // descender of any glyph. Every character then gets this same height.
            graphicsPath.AddString(text, font.FontFamily, (int)font.Style, graphics.DpiY * font.Size / 72, Point.Empty, StringFormat.GenericTypographic);

            /// not sure if its possible to change the StringFormat such that StringFormat.GenericTypographic gives a better approximate height 
            /// of capital letters
            return graphicsPath.GetBounds().Height;
        }
        /// <summary>
        /// Gives the side of a square large enough for DispData to go once around a circle. The
        /// circumference is set equal to the text width, and one text height is added to the radius
        /// to match the shrink in DrawCircledText.
        /// </summary>
        public float GetBoundSquareSize()
        {
            // A scratch 100 by 100 bitmap exists only to obtain a Graphics for measuring; it still
            // replaces the bmp field.
            bmp = new Bitmap(100, 100, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics g1 = Graphics.FromImage(bmp);
            g1.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g1.SmoothingMode = SmoothingMode.None;

            //No data
            if (DispData == "")
                DispData = " ";
            //Convert the font size to printer Dpi from Ui
            Single fontSizeInAntiPixels = (float)(PrintJob.Dpi / g1.DpiX);
            // Scales the font by the printer Dpi over the screen DpiX, plus 0.5. Example: a Dpi of
            // 300 on a 96 dpi surface turns 9 pt into 9 × 3.125 + 0.5 = 28.625.
            Single charHeightInch = Font.Size * fontSizeInAntiPixels + 0.5f;

            Font newFont;
            try
            {
                // Font construction throws if the family lacks the requested style, so the
                // fallback below uses the family's regular style.
                newFont = new Font(Font.FontFamily, charHeightInch, Font.Style);
            }
            catch
            {
                newFont = new Font(Font.FontFamily, charHeightInch);
            }
            SolidBrush sb = new SolidBrush(qColor);

            StringFormat strFormat;
            strFormat = new StringFormat(StringFormat.GenericTypographic);
            // A layout width of Int16.MaxValue lets the text measure as one unwrapped line unless
            // it contains line breaks.
            SizeF size = g1.MeasureString(DispData, newFont, Int16.MaxValue, strFormat);
            // Example: text 600 wide and 40 high gives 600/2π ≈ 95.5 plus 40, so the radius is
            // 135.5 and the side 271. DrawCircledText then shrinks this by 80 to a circle of
            // radius 95.5, whose circumference is the 600 of text.
            float radius = size.Width / 2 / (float)Math.PI + GetCharacterHeight(g1, DispData, newFont);
            return (2 * radius);
        }
        //Text to image
        internal SizeF CircledText2Bmp()
        {
            // Another scratch bitmap, used only for measuring; it is replaced below by the real
            // canvas.
            bmp = new Bitmap(100, 100, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics g1 = Graphics.FromImage(bmp);
            g1.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g1.SmoothingMode = SmoothingMode.None;

            //No data
            if (DispData == "")
                DispData = " ";
            //Convert the font size to printer Dpi from Ui
            Single fontSizeInAntiPixels = (float)(PrintJob.Dpi / g1.DpiX);
            // Uses the same scaling and the same 0.5 as GetBoundSquareSize, so the text drawn here
            // matches the square that was computed there.
            Single charHeightInch = Font.Size * fontSizeInAntiPixels + 0.5f;

            Font newFont;
            try
            {
                newFont = new Font(Font.FontFamily, charHeightInch, Font.Style);
            }
            catch
            {
                newFont = new Font(Font.FontFamily, charHeightInch);
            }
            SolidBrush sb = new SolidBrush(qColor);

            StringFormat strFormat;
            strFormat = new StringFormat(StringFormat.GenericTypographic);
            // Writes the inherited size field as well as returning it.
            size = g1.MeasureString(DispData, newFont, Int16.MaxValue, strFormat);

            // Bitmap size follows BoundRect. Casting to int truncates, so any side under 1 pixel
            // falls back to 100.
            int widthInPixels = ((int)(BoundRect.Width)) > 0 ? (int)(BoundRect.Width) : 100;
            int heightInPixels = ((int)(BoundRect.Height)) > 0 ? (int)(BoundRect.Height) : 100;
            bmp = new Bitmap(widthInPixels, heightInPixels, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            RectangleF rectf = new RectangleF(0, 0, BoundRect.Width, BoundRect.Height);


            Graphics g2 = Graphics.FromImage(bmp);
            g2.Clear(System.Drawing.Color.White);
            // A start angle of 0 centres the text above the circle's centre, on a white background
            // that Draw later makes transparent.
            DrawCircledText(g2, DispData, rectf, 0, newFont, new SolidBrush(Color.Black));

            // Returns the measured text size; the drawn picture stays in bmp for the caller.
            return size;
        }
        /// <summary>
        /// Draws DispData onto g for printing and returns one character cell: the widest
        /// character's width by the height of "H". Horizontal directions draw the whole text as one
        /// distorted path. Vertical directions draw each line as a column of single characters.
        /// Rotation is not done here; the caller handles it.
        /// </summary>
        internal SizeF Draw2BmpTTFont(Graphics g)
        {
            Single fontSizeInAntiPixels_h = (float)(PrintJob.Dpi / g.DpiX);
            // No 0.5 is added here, unlike the other render methods.
            Single charHeightInch_h = Font.Size * fontSizeInAntiPixels_h;
            Font newFont;
            try
            {
                newFont = new Font(Font.FontFamily, charHeightInch_h, Font.Style);
            }
            catch
            {
                newFont = new Font(Font.FontFamily, charHeightInch_h);
            }

            SolidBrush sb = new SolidBrush(qColor);
            StringFormat strFormat;
            strFormat = new StringFormat(StringFormat.GenericTypographic);
            // The height of "H" serves as the row height for every character in vertical layouts.
            SizeF size0 = g.MeasureString("H", newFont, Int16.MaxValue, strFormat);
            int num_CR = 0, m = 0;
            // The inherited sizeV collects the widest single character, starting at 1 so that it
            // never ends at zero.
            sizeV.Width = 1;
            float sz = 0;
            int sz1 = 0;
            // Counts line breaks, remembers the longest line in characters and the widest
            // character. Example: "AB\nCDE" gives one break, a longest line of 3 and the widest of
            // the five glyphs.
            for (int i = 0; i < DispData.Length; i++)
            {
                if (DispData[i] == '\n')
                {
                    num_CR++;
                    if (m > sz1)
                        sz1 = m;
                    m = 0;
                }
                else//anntiPixel
                {
                    sz = g.MeasureString(DispData[i].ToString(), newFont, Int16.MaxValue, strFormat).Width;
                    if (sz > sizeV.Width)
                        sizeV.Width = sz;
                    m++;
                }
            }
            int dispLines = num_CR + 1;
            if (m > sz1)
                sz1 = m;
            size0.Width = sizeV.Width;

            int dx = 0, dy = 0;
            sz = size0.Height;

            // Vertical size: one column per line, each as wide as the widest character, and one
            // row per character of the longest line. Example: widest 20, row 30, 2 lines, longest
            // 3 gives 40 by 90.
            sizeV.Width = size0.Width * dispLines;
            sizeV.Height = sz * sz1;

            // Saves the transform so the stretches and translations below can be undone.
            System.Drawing.Drawing2D.GraphicsState QLstate = g.Save();
            // A Direction not listed here draws nothing.
            switch (Direction)
            {
                default:
                    break;
                case Orientation.Angle0:
                case Orientation.Angle90:
                case Orientation.Angle180:
                case Orientation.Angle270:  //Horizontal line text printing
                    {

                        // Stretches x by the FontWidth/FontHeight ratio; the final Restore removes
                        // it.
                        g.ScaleTransform(fontWidth / fontHeight, 1);
                        GraphicsPath path = new GraphicsPath();
                        g.SmoothingMode = SmoothingMode.AntiAlias;

                        path.AddString(DispData, newFont.FontFamily, (int)newFont.Style, g.DpiY * newFont.Size / 72, new Point(0, 0), strFormat);
                        RectangleF bounds = path.GetBounds();
                        GraphicsPath path2 = new GraphicsPath();

                        // The plain text path is never drawn; its distorted copy is. The
                        // distortion type and intensity are fixed here, its Shape is then set from
                        // WordArtShape, and ApplyDistortion returns the path used below.
                        myDistort = new DistortionService(new MyWordArt.Distortions.UpDownTriangle() { Intensity = 0.25 }, path, 0.5f);

                        myDistort.Shape = wordArtShape;
                        path2 = myDistort.ApplyDistortion();
                        HatchBrush hatchBrush = new HatchBrush(Style, qForgroundColor, qBackgroundColor);
                        // Create a pen object using Symbols.Graphic.color
                        Pen p = new Pen(qColor, Stroke);
                        p.LineJoin = LineJoin.Round;

                        // Draw the outline and fill the path
                        if (bStroke == true)
                            g.DrawPath(p, path2);
                        if (bFill == true)
                            g.FillPath(hatchBrush, path2);
                        break;
                    }
                //this changes the printed text to be 1 line top to bottom
                case Orientation.Angle90_Vertical:
                    {
                        // 90 degree Vertical line text printing
                        dx = 0; dy = 0;
                        // Each line becomes a column one widest-character wide; advX and advY are
                        // inherited fields.
                        advX = (int)size0.Width;
                        advY = 0;
                        num_CR = 0;
                        m = 0;
                        for (int i = 0; i < DispData.Length; i++)
                        {
                            if (DispData[i] == '\n')
                            {
                                num_CR++;
                                m = 0;
                            }
                            else
                            {
                                // Example: with advX 20 and a row height of 30, the third
                                // character of the second line (num_CR 1, m 2) is drawn at (20,
                                // 60) before the width stretch.
                                g.TranslateTransform(dx + num_CR * advX, dy + num_CR * advY + sz * m);
                                g.ScaleTransform(fontWidth / fontHeight, 1);
                                g.DrawString(DispData[i].ToString(), newFont, sb, 0, 0, strFormat);
                                // Restoring and saving again after each character keeps one
                                // character's translation from adding to the next.
                                g.Restore(QLstate);
                                QLstate = g.Save();
                                m++;
                            }
                        }
                        break;
                    }
                // Same column layout as Angle90_Vertical; the angle takes effect only when the
                // caller rotates the finished bitmap.
                case Orientation.Angle180_Vertical:
                    {
                        // 180 degree Vertical line text printing
                        dx = 0; dy = 0;
                        advX = (int)size0.Width;
                        advY = 0;
                        num_CR = 0;
                        m = 0;
                        for (int i = 0; i < DispData.Length; i++)
                        {
                            if (DispData[i] == '\n')
                            {
                                num_CR++;
                                m = 0;
                            }
                            else
                            {
                                g.TranslateTransform(dx + num_CR * advX, dy + num_CR * advY + sz * m);
                                g.ScaleTransform(fontWidth / fontHeight, 1);
                                g.DrawString(DispData[i].ToString(), newFont, sb, 0, 0, strFormat);
                                g.Restore(QLstate);
                                QLstate = g.Save();
                                m++;
                            }
                        }
                        break;
                    }
                // Same column layout as the other vertical cases; the caller rotates the bitmap by
                // 270.
                case Orientation.Angle270_Vertical:
                    {
                        // 270 degree Vertical line text printing
                        dx = 0; dy = 0;
                        advX = (int)size0.Width;
                        advY = 0;
                        num_CR = 0;
                        m = 0;
                        for (int i = 0; i < DispData.Length; i++)
                        {
                            if (DispData[i] == '\n')
                            {
                                num_CR++;
                                m = 0;
                            }
                            else
                            {
                                g.TranslateTransform(dx + num_CR * advX, dy + num_CR * advY + sz * m);
                                g.ScaleTransform(fontWidth / fontHeight, 1);
                                g.DrawString(DispData[i].ToString(), newFont, sb, 0, 0, strFormat);
                                g.Restore(QLstate);
                                QLstate = g.Save();
                                m++;
                            }
                        }
                        break;
                    }
                // Same column layout; the caller does not rotate Angle0_Vertical.
                case Orientation.Angle0_Vertical:
                    {
                        //0 degree Vertical line text printing
                        dx = 0; dy = 0;
                        advX = (int)size0.Width;
                        advY = 0;
                        num_CR = 0;
                        m = 0;
                        for (int i = 0; i < DispData.Length; i++)
                        {
                            if (DispData[i] == '\n')
                            {
                                num_CR++;
                                m = 0;
                            }
                            else
                            {
                                g.TranslateTransform(dx + num_CR * advX, dy + num_CR * advY + sz * m);
                                g.ScaleTransform(fontWidth / fontHeight, 1);
                                g.DrawString(DispData[i].ToString(), newFont, sb, 0, 0, strFormat);
                                g.Restore(QLstate);
                                QLstate = g.Save();
                                m++;
                            }
                        }
                        break;
                    }
            }

            sb.Dispose();
            // Undoes any stretch or translation left over from the horizontal case.
            g.Restore(QLstate);
            return size0;

        }
        //Return image size and render it
        internal SizeF Render2Bmp()
        {
            // Sizes and clears a bitmap for Draw2BmpTTFont and leaves it in bmp. Horizontal
            // directions use the whole-text size, and vertical ones use the column layout in
            // sizeV. The return value is Draw2BmpTTFont's character cell, not the image size.
            bmp = new Bitmap(100, 100, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics g1 = Graphics.FromImage(bmp);
            g1.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g1.SmoothingMode = SmoothingMode.None;

            //No data
            if (DispData == "")
                DispData = " ";
            //Convert the font size to printer Dpi from Ui
            Single fontSizeInAntiPixels = (float)(PrintJob.Dpi / g1.DpiX);
            Single charHeightInch = Font.Size * fontSizeInAntiPixels + 0.5f;

            Font newFont;
            try
            {
                newFont = new Font(Font.FontFamily, charHeightInch, Font.Style);
            }
            catch
            {
                newFont = new Font(Font.FontFamily, charHeightInch);
            }
            SolidBrush sb = new SolidBrush(qColor);

            StringFormat strFormat;
            strFormat = new StringFormat(StringFormat.GenericTypographic);
            // Whole-text size, stored in the inherited size field, for horizontal bitmaps and for
            // GetBitmap and PrintMyToString to position by.
            size = g1.MeasureString(DispData, newFont, Int16.MaxValue, strFormat);
            SizeF size0 = g1.MeasureString("H", newFont, Int16.MaxValue, strFormat);

            int num_CR = 0, m = 0;
            sizeV.Width = 1;
            float sz = 0;
            int sz1 = 0;
            for (int i = 0; i < DispData.Length; i++)
            {
                if (DispData[i] == '\n')
                {
                    num_CR++;
                    if (m > sz1)
                        sz1 = m;
                    m = 0;
                }
                else
                {
                    sz = g1.MeasureString(DispData[i].ToString(), newFont, Int16.MaxValue, strFormat).Width;
                    if (sz > sizeV.Width)
                        sizeV.Width = sz;
                    m++;
                }
            }
            int dispLines = num_CR + 1;
            if (m > sz1)
                sz1 = m;
            size0.Width = sizeV.Width;
            // The "H" height becomes the row height used for sizeV.Height.
            sz = size0.Height;

            sizeV.Width = size0.Width * dispLines;
            sizeV.Height = sz * sz1;
            //Italic correction. add 1/3 of font height.
            if (newFont.Italic == true)
            {
                // Italic text is widened by a third of the vertical width. The horizontal width
                // then gains a third of the already widened sizeV.Width.
                sizeV.Width = sizeV.Width + sizeV.Width / 3;
                size.Width = size.Width + sizeV.Width / 3;
            }
            //X and Y are scale factor for im.text and im.Graphics
            size.Width = size.Width * fontWidth / fontHeight;
            sizeV.Width = sizeV.Width * fontWidth / fontHeight;
            size0.Width = size0.Width * fontWidth / fontHeight;
            // Casting to int truncates, so a dimension under 1 pixel falls back to 10.
            int widthInPixels = ((int)(size.Width)) > 0 ? (int)(size.Width) : 10;
            int widthInPixels1 = ((int)(sizeV.Width)) > 0 ? (int)(sizeV.Width) : 10;
            int heightInPixels = ((int)(size.Height)) > 0 ? (int)(size.Height) : 10;
            int heightInPixels1 = ((int)(sizeV.Height)) > 0 ? (int)(sizeV.Height) : 10;
            bmp = new Bitmap(widthInPixels, heightInPixels, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            // Vertical directions replace the horizontal-sized bitmap with one sized by the column
            // layout.
            switch (Direction)
            {
                case Orientation.Angle0_Vertical:
                case Orientation.Angle90_Vertical:
                case Orientation.Angle180_Vertical:
                case Orientation.Angle270_Vertical:
                    bmp = new Bitmap(widthInPixels1, heightInPixels1, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                    break;
            }
            Graphics g2 = Graphics.FromImage(bmp);
            g2.Clear(System.Drawing.Color.White);
            // The white background stays, and GetBitmap later reduces the image to 1 bit per
            // pixel.
            return Draw2BmpTTFont(g2);

        }
        //Draw the text along a circle
        public override void Draw(Graphics g)
        {
            //dispdata contains the updated.
            dispdata = FillPrintingData(false);
            // When justcreated is set, the square is recomputed from the current text and font and
            // becomes the object's rectangle at (X, Y). The circled image is redrawn on every Draw
            // either way.
            if (justcreated == true)
            {
                // the sizes are the ones created in the last Draw session
                //for referecne point purpose, should use the non-reoted reference. 
                float sq = GetBoundSquareSize();
                // Width and height are both sq, so the rectangle passed to SetRectangle is square.
                SetRectangle(X, Y, sq, sq);
                justcreated = false;

                //Calculate AdvX & AdvY for next CR
                sizeAdv = CircledText2Bmp();
                // White turns transparent so the circle's background does not hide other items
                // under it.
                bmp.MakeTransparent(System.Drawing.Color.White);
            }
            else
            {
                sizeAdv = CircledText2Bmp();
                bmp.MakeTransparent(System.Drawing.Color.White);
            }
            // rotate the image according to the direction, if necessary

            System.Drawing.Drawing2D.GraphicsState qlState = g.Save();

            // Each vertical direction rotates exactly like its plain counterpart; the two differ
            // only in the print layout.
            switch (Direction)
            {
                // no rotation
                case Orientation.Angle0:
                    {
                        // Translating before rotating makes the rotation turn about the object's
                        // pixel position instead of the canvas origin.
                        g.TranslateTransform(_XInPixel, _YInPixel);
                        g.DrawImage(bmp, 0, 0);
                        break;
                    }
                // image is not rotated, but lines are printed one underneath the previous
                case Orientation.Angle0_Vertical:
                    {
                        g.TranslateTransform(_XInPixel, _YInPixel);
                        g.DrawImage(bmp, 0, 0);
                        break;
                    }
                // rotate the image clockwise by 90 degree
                case Orientation.Angle90:
                    {
                        // After a clockwise 90-degree turn, the image's x axis points down and its
                        // y axis points left, so the picture hangs to the left of the anchor.
                        g.TranslateTransform(_XInPixel, _YInPixel);
                        g.RotateTransform(90);
                        g.DrawImage(bmp, 0, 0);
                        break;
                    }
                // image is rotated clockwise by 90, but lines are printed one underneath the previous
                case Orientation.Angle90_Vertical:
                    {
                        g.TranslateTransform(_XInPixel, _YInPixel);
                        g.RotateTransform(90);
                        g.DrawImage(bmp, 0, 0);
                        break;
                    }
                // rotate the image clockwise by 180 degree
                case Orientation.Angle180:
                    {
                        g.TranslateTransform(_XInPixel, _YInPixel);
                        g.RotateTransform(180);
                        g.DrawImage(bmp, 0, 0);
                        break;
                    }
                // image is rotated clockwise by 180, but lines are printed one underneath the previous
                case Orientation.Angle180_Vertical:
                    {
                        g.TranslateTransform(_XInPixel, _YInPixel);
                        g.RotateTransform(180);
                        g.DrawImage(bmp, 0, 0);
                        break;
                    }
                // rotate the image clockwise by 270 degree
                case Orientation.Angle270:
                    {
                        g.TranslateTransform(_XInPixel, _YInPixel);
                        g.RotateTransform(270);
                        g.DrawImage(bmp, 0, 0);
                        break;
                    }
                // image is rotated clockwise by 270, but lines are printed one underneath the previous
                case Orientation.Angle270_Vertical:
                    {
                        g.TranslateTransform(_XInPixel, _YInPixel);
                        g.RotateTransform(270);
                        g.DrawImage(bmp, 0, 0);
                        break;
                    }
            }
            // Restores the caller's transform so later drawing is not rotated or shifted.
            g.Restore(qlState);
        }



        #region Public Properties
        /// <summary>
        /// Gets or sets the data of this item.
        /// </summary>
        [Description("Gets or sets the data of this item.")]
        [XmlAttribute()]
        [Category("Data and DataSource")]
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public override string Data
        {
            get { return data; }
            set
            {
                // Assigning the same text again leaves justcreated alone, so the square is not
                // recomputed.
                if (data != value)
                {
                    justcreated = true;
                    data = value;
                }
            }
        }
        /// <summary>
        ///  Gets or sets the Font command.
        /// </summary>
        [XmlAttribute()]
        [Description("Gets or sets the Font command.")]
        [Category("Font")]
        public string FontCmd
        {
            get { return fontCmd; }
            set
            {
                // Parses the command into font without touching justcreated or the static
                // defaults, unlike the Font setter.
                if (FontCmd != value)
                {
                    fontCmd = value;
                    font = this.StringToFont(fontCmd);
                }
            }
        }
        /// <summary>
        /// Gets or sets the FontType.
        /// </summary>
        [XmlIgnore()]
        [XmlAttribute()]
        [Description("Gets or sets the FontType.")]
        [Category("Font")]
        public Font Font
        {
            get { return font; }
            set
            {
                if (font != value)
                {
                    justcreated = true;
                    // font must be assigned before FontTostring runs, because FontTostring reads
                    // the field and not the value.
                    font = value;
                    // Every instance's later (x, y) construction starts from these statics.
                    fontStatic = value;
                    winfontHeightStatic = font.Size;
                    fontCmd = FontTostring();
                }
            }
        }
        /// <summary>
        /// Gets or sets the FontHeight. For bitmap font, it is the zoom factor of height. It is of unit Point for truetype font
        /// </summary>
        [XmlAttribute()]
        [Description("Gets or sets the FontHeight. For bitmap font, it is the zoom factor of height. It is of unit Point for truetype font")]
        [Category("Font")]
        public float FontHeight
        {
            get { return fontHeight; }
            set
            {
                // Changing FontHeight alters the width stretch ratio and marks the object for
                // resizing.
                if (fontHeight != value)
                {
                    justcreated = true;
                    fontHeight = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the FontWidth. FontWidth/FontHeight defines the zoom ratio in width for truetype font
        /// </summary>
        [XmlAttribute()]
        [Description("Gets or sets the FontWidth. FontWidth/FontHeight defines the zoom ratio in width for truetype font")]
        [Category("Font")]
        public float FontWidth
        {
            get { return fontWidth; }
            set
            {
                // FontWidth is the numerator of the stretch ratio; a change marks the object for
                // resizing.
                if (fontWidth != value)
                {
                    justcreated = true;
                    fontWidth = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the TextSpace (character gap).
        /// </summary>
        [XmlAttribute()]
        [Browsable(false)]
        [Description("Gets or sets the TextSpace (character gap).")]
        [Category("Appearance")]
        public float TextSpace { get; set; }
        /// <summary>
        /// Gets or sets the HatchStyle.
        /// </summary>
        [XmlAttribute()]
        [Description("Gets or sets the HatchStyle.")]
        [Category("Appearance")]
        public HatchStyle Style
        {
            get { return style; }
            set
            {
                // A new hatch pattern changes both the circled fill and the word-art fill.
                if (style != value)
                {
                    style = value;
                    justcreated = true;
                }
            }
        }
        /// <summary>
        /// Gets or sets the Stroke (thickness)
        /// </summary>
        [Description("Gets or sets the Stroke (thickness)")]
        [Category("Appearance")]
        public float Stroke
        {
            get { return stroke; }
            set
            {
                if (stroke != value)
                {
                    stroke = value;
                    // Also writes GraphicShape's static stroke, which every instance shares.
                    GraphicShape.strokeStatic = value;
                    justcreated = true;
                }
            }
        }
        /// <summary>
        /// Gets or sets the bStroke.
        /// </summary>
        [XmlAttribute()]
        [Description("Gets or sets the bStroke.")]
        [Category("Appearance")]
        public bool bStroke
        {
            get { return bstroke; }
            set
            {
                if (bstroke != value)
                {
                    // With both bStroke and bFill false, no glyph is visible.
                    bstroke = value;
                    justcreated = true;
                }
            }
        }
        /// <summary>
        /// Gets or sets the bFill.
        /// </summary>
        [XmlAttribute()]
        [Description("Gets or sets the bFill.")]
        [Category("Appearance")]
        public bool bFill
        {
            get { return bfill; }
            set
            {
                if (bfill != value)
                {
                    bfill = value;
                    justcreated = true;
                }
            }
        }
        /// <summary>
        /// Gets or sets the WordArtShape.
        /// </summary>
        [XmlAttribute()]
        [Description("Gets or sets the bFill.")]
        [Category("Appearance")]
        public WordArtShape WordArtShape
        {
            get { return wordArtShape; }
            set
            {
                // Takes effect in the print rendering via DistortionService.Shape.
                if (wordArtShape != value)
                {
                    wordArtShape = value;
                    justcreated = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Sets up a 24 pt Sans Serif "QLabel" object at (4, 4), outlined and filled.
        /// </summary>
        public WinWordCircle() : base("W", 4.0f, 4.0f)
        {
            // Assigning through the property also resets the static default font that every
            // instance shares.
            Font = new Font("Microsoft Sans Serif", 24f);
            fontWidth = 1f;
            fontHeight = 1f;
            Alignment = TextAlignment.Left;
            TextSpace = 0f;
            Direction = Orientation.Angle0;
            // The new text differs from the initial null, so justcreated is set and the first Draw
            // sizes the square.
            Data = "QLabel";
            this.Style = System.Drawing.Drawing2D.HatchStyle.Percent90;
            // Assigns the field directly, so GraphicShape.strokeStatic is not changed.
            this.stroke = 2;
            this.bFill = true;
            this.bStroke = true;
            this.WordArtShape = MyWordArt.WordArtShape.Flag;
        }
        public WinWordCircle(float x, float y) :
            base("W", x, y)
        {
            // Starts from the font most recently assigned through any instance's Font setter; the
            // setter then stores it back into the statics.
            Font = new Font(fontStatic.FontFamily, winfontHeightStatic, fontStatic.Style);
            fontWidth = 1f;
            fontHeight = 1f;
            Alignment = TextAlignment.Left;
            Direction = Orientation.Angle0;
            TextSpace = 0f;
            Data = "QLabel";
            this.X = x;
            this.Y = y;
            this.Style = System.Drawing.Drawing2D.HatchStyle.Percent90;
            this.stroke = 2;
            this.bFill = true;
            this.bStroke = true;
            this.WordArtShape = MyWordArt.WordArtShape.Flag;
        }
        /// <summary>
        /// Renders DispData for print and returns it as a 1-bit bitmap, rotated for Direction. It
        /// follows the same steps as PrintMyToString but returns the image instead of sending it.
        /// </summary>
        public Bitmap GetBitmap()
        {
            //dispdata contains the updated.
            dispdata = FillPrintingData(false);
            //This function is only used to retrieve and return
            SizeF size1 = Render2Bmp();
            int xAdjusted;
            int yAdjusted;
            // Unrotated dimensions are captured before any rotation swaps them, for
            // MeasureAdjustPosition and the rotation calls.
            int sizeTempWidth = bmp.Width;
            int sizeTempHeight = bmp.Height;
            // This unrotated conversion is the result for Angle0 and Angle0_Vertical.
            Bitmap bmp1 = ImageAccess.AnyBitmapTo1Bits(bmp);
            // Positioning uses the unrotated width; vertical directions read sizeV inside the
            // method.
            MeasureAdjustPosition(sizeTempWidth);
            xAdjusted = _XInPixel;
            yAdjusted = _YInPixel;
            Bitmap BitmapRotate;
            switch (Direction)
            {
                // no rotation
                case Orientation.Angle0:
                case Orientation.Angle0_Vertical:
                    break;
                // rotate the image clockwise by 90 degree
                case Orientation.Angle90:
                case Orientation.Angle90_Vertical:
                    {
                        {
                            int h = bmp.Height;
                            int w = bmp.Width;
                            // A quarter turn swaps width and height, so the target canvas is h by
                            // w.
                            BitmapRotate = new Bitmap(h, w, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                            Graphics gtemp = Graphics.FromImage(BitmapRotate);
                            gtemp.Clear(Color.White);
                            ImageAccess.GraphicsRotation(gtemp, 90, sizeTempWidth, sizeTempHeight);
                            gtemp.DrawImage(bmp, 0, 0);
                            bmp1 = ImageAccess.AnyBitmapTo1Bits(BitmapRotate);
                            // The rotated image's right edge is placed at _XInPixel, so its left
                            // side lies one rotated width to the left.
                            xAdjusted = _XInPixel - BitmapRotate.Width;
                        }
                        break;
                    }
                // rotate the image clockwise by 180 degree
                case Orientation.Angle180:
                case Orientation.Angle180_Vertical:
                    {
                        {
                            int h = bmp.Height;
                            int w = bmp.Width;
                            // A half turn keeps width and height unchanged.
                            BitmapRotate = new Bitmap(w, h, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                            Graphics gtemp = Graphics.FromImage(BitmapRotate);
                            gtemp.Clear(Color.White);
                            ImageAccess.GraphicsRotation(gtemp, 180, sizeTempWidth, sizeTempHeight);
                            gtemp.DrawImage(bmp, 0, 0);
                            bmp1 = ImageAccess.AnyBitmapTo1Bits(BitmapRotate);
                            // The anchor is the bottom-right corner, so both coordinates step back
                            // by the image size.
                            xAdjusted = _XInPixel - BitmapRotate.Width;
                            yAdjusted = _YInPixel - BitmapRotate.Height;
                        }

                        break;
                    }
                // rotate the image clockwise by 270 degree
                case Orientation.Angle270:
                case Orientation.Angle270_Vertical:
                    {
                        {
                            int h = bmp.Height;
                            int w = bmp.Width;
                            // A three-quarter turn also swaps width and height.
                            BitmapRotate = new Bitmap(h, w, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                            Graphics gtemp = Graphics.FromImage(BitmapRotate);
                            gtemp.Clear(Color.White);
                            ImageAccess.GraphicsRotation(gtemp, 270, sizeTempWidth, sizeTempHeight);
                            gtemp.DrawImage(bmp, 0, 0);
                            bmp1 = ImageAccess.AnyBitmapTo1Bits(BitmapRotate);
                            // The anchor is the bottom-left corner, so only y steps back by the
                            // height.
                            yAdjusted = _YInPixel - BitmapRotate.Height;
                        }
                        break;
                    }
            }
            return (bmp1);
        }
        #region Internal Methods
        //Convert the string to private font
        internal override string MyToString()
        {
            return "";
        }
        /// <summary>
        /// Parses "family,size[,flags]". Example: "Arial,12,BI" gives Arial 12 in bold italic. The
        /// flags B, I, U and S may appear in any order and may be mixed with other characters.
        /// </summary>
        internal Font StringToFont(string style)
        {
            // extract the Style
            string[] words = style.Split(',');
            string eachword = words[0];
            float size;

            try
            {
                // A string with no comma has no words[1]; that index error is not caught here.
                size = GraphicShape.StringToFloat(words[1]);
            }
            catch (FormatException)
            {
                // Unparsable or overflowing sizes fall back to 12.
                size = 12;
            }
            catch (OverflowException)
            {
                size = 12;
            }
            int fs = 0;
            if (words.Length > 2)
            {
                // The first test assigns instead of OR-ing; fs is still 0 at that point, so the
                // result is the same.
                if (words[2].IndexOf("B") >= 0)
                    fs = (int)FontStyle.Bold;
                if (words[2].IndexOf("I") >= 0)
                    fs = fs | (int)FontStyle.Italic;
                if (words[2].IndexOf("U") >= 0)
                    fs = fs | (int)FontStyle.Underline;
                if (words[2].IndexOf("S") >= 0)
                    fs = fs | (int)FontStyle.Strikeout;
            }
            return new Font(eachword, size, (FontStyle)fs);
        }
        /// <summary>
        /// Builds the string that StringToFont reads: family, invariant-culture size, then flags in
        /// the order B, I, S, U when any are set, followed by a line break. Example: Arial 24 bold
        /// gives "Arial,24,B".
        /// </summary>
        internal string FontTostring()
        {
            string cmd = "";
            string str_name = "";

            //Append font name
            str_name += font.FontFamily.Name;
            //Append ","                
            float tmp;
            tmp = font.Size;
            // InvariantCulture always writes a dot as the decimal mark, so a size such as 10.5
            // does not gain a second comma.
            str_name = str_name + "," + tmp.ToString(CultureInfo.InvariantCulture);
            //Append sb for bold,italic,underline,strikeout
            string sb = "";
            if (font.Bold)
            {
                sb += "B";
            }
            if (font.Italic)
            {
                sb += "I";
            }
            if (font.Strikeout)
            {
                sb += "S";
            }
            if (font.Underline)
            {
                sb += "U";
            }
            // With no style flags the third field and its comma are left out.
            if (sb == "")
                cmd += str_name;
            else cmd = cmd + str_name + "," + sb;

            cmd += System.Environment.NewLine;
            return (cmd);
        }
        internal override string ToStringDBase(DataRow row)
        {
            return "";
        }
        /// <summary>
        /// Sets X and Y from the bounding rectangle, the direction and the alignment, using
        /// sizeTempWidth for plain directions and sizeV.Width for vertical ones. Each direction's
        /// anchor is the corner its text starts from, and Center and Right move along the text's
        /// running axis.
        /// </summary>
        internal void MeasureAdjustPosition(int sizeTempWidth)
        {
            switch (direction)
            {
                // Example: rectangle left 50, width 200, image 120 and Center give X = 50 + 80/2 =
                // 90.
                case Orientation.Angle0://First line running text, begins from left towards right
                    {
                        switch (alignment)
                        {
                            case TextAlignment.Left:
                                X = rectangle.Left;
                                Y = rectangle.Top;
                                // Only Angle0 and Angle180 clamp X at 0; the others can leave X
                                // negative.
                                if (X < 0)
                                    X = 0;
                                break;
                            case TextAlignment.Center:
                                X = rectangle.Left + (rectangle.Width - sizeTempWidth) / 2;
                                Y = rectangle.Top;
                                if (X < 0)
                                    X = 0;
                                break;
                            case TextAlignment.Right:
                                X = rectangle.Left + (rectangle.Width - sizeTempWidth);
                                Y = rectangle.Top;
                                if (X < 0)
                                    X = 0;
                                break;
                        }
                        break;
                    }
                // Text runs downward from the right edge, so the alignment offset moves Y,
                // measured against the rectangle's height.
                case Orientation.Angle90://Second line running text, begins from top towards down
                    {
                        switch (alignment)
                        {
                            case TextAlignment.Left:
                                X = rectangle.Right;
                                Y = rectangle.Top;
                                break;
                            case TextAlignment.Center:
                                X = rectangle.Right;
                                Y = rectangle.Top + (rectangle.Height - sizeTempWidth) / 2;
                                break;
                            case TextAlignment.Right:
                                X = rectangle.Right;
                                Y = rectangle.Top + (rectangle.Height - sizeTempWidth);
                                break;
                        }
                        break;
                    }
                // Anchored at the bottom-right corner, and the offset moves X leftward.
                case Orientation.Angle180://Third line running text, begins from right towards left
                    {
                        switch (alignment)
                        {
                            case TextAlignment.Left:
                                X = rectangle.Right;
                                Y = rectangle.Bottom;
                                if (X < 0)
                                    X = 0;
                                break;
                            case TextAlignment.Center:
                                X = rectangle.Right - (rectangle.Width - sizeTempWidth) / 2;
                                Y = rectangle.Bottom;
                                if (X < 0)
                                    X = 0;
                                break;
                            case TextAlignment.Right:
                                X = rectangle.Right - (rectangle.Width - sizeTempWidth);
                                Y = rectangle.Bottom;
                                if (X < 0)
                                    X = 0;
                                break;
                        }
                        break;
                    }
                // Text runs upward from the bottom-left corner, so Y moves up.
                case Orientation.Angle270://Fourth line running text, begins from bottom towards top
                    {
                        switch (alignment)
                        {
                            case TextAlignment.Left:
                                X = rectangle.Left;
                                Y = rectangle.Bottom;
                                break;
                            case TextAlignment.Center:
                                X = rectangle.Left;
                                Y = rectangle.Bottom - (rectangle.Height - sizeTempWidth) / 2;
                                break;
                            case TextAlignment.Right:
                                X = rectangle.Left;
                                Y = rectangle.Bottom - (rectangle.Height - sizeTempWidth);
                                break;
                        }
                        break;
                    }
                // Vertical directions offset by the column-layout width in sizeV, not by the image
                // width passed in.
                case Orientation.Angle0_Vertical:
                    {
                        switch (alignment)
                        {
                            case TextAlignment.Left:
                                X = rectangle.Left;
                                Y = rectangle.Top;
                                break;
                            case TextAlignment.Center:
                                X = rectangle.Left + (rectangle.Width - sizeV.Width) / 2;
                                Y = rectangle.Top;
                                break;
                            case TextAlignment.Right:
                                X = rectangle.Left + (rectangle.Width - sizeV.Width);
                                Y = rectangle.Top;
                                break;
                        }
                        break;
                    }
                case Orientation.Angle90_Vertical:
                    {
                        switch (alignment)
                        {
                            case TextAlignment.Left:
                                X = rectangle.Right;
                                Y = rectangle.Top;
                                break;
                            case TextAlignment.Center:
                                X = rectangle.Right;
                                Y = rectangle.Top + (rectangle.Height - sizeV.Width) / 2;
                                break;
                            case TextAlignment.Right:
                                X = rectangle.Right;
                                Y = rectangle.Top + (rectangle.Height - sizeV.Width);
                                break;
                        }
                        break;
                    }
                case Orientation.Angle180_Vertical:
                    {
                        switch (alignment)
                        {
                            case TextAlignment.Left:
                                X = rectangle.Right;
                                Y = rectangle.Bottom;
                                break;
                            case TextAlignment.Center:
                                X = rectangle.Right - (rectangle.Width - sizeV.Width) / 2;
                                Y = rectangle.Bottom;
                                break;
                            case TextAlignment.Right:
                                X = rectangle.Right - (rectangle.Width - sizeV.Width);
                                Y = rectangle.Bottom;
                                break;
                        }
                        break;
                    }
                case Orientation.Angle270_Vertical:
                    {
                        switch (alignment)
                        {
                            case TextAlignment.Left:
                                X = rectangle.Left;
                                Y = rectangle.Bottom;
                                break;
                            case TextAlignment.Center:
                                X = rectangle.Left;
                                Y = rectangle.Bottom - (rectangle.Height - sizeV.Width) / 2;
                                break;
                            case TextAlignment.Right:
                                X = rectangle.Left;
                                Y = rectangle.Bottom - (rectangle.Height - sizeV.Width);
                                break;
                        }
                        break;
                    }
            }
        }
        /// <summary>
        /// Prints at offset (0, 0).
        /// </summary>
        internal override bool PrintMyToString()
        {
            return PrintMyToString(0, 0);
        }
        /// <summary>
        /// Fills the data in the EZPL variant, renders, rotates and positions exactly as GetBitmap
        /// does, then sends the 1-bit image to the printer at the adjusted position plus the
        /// rounded offset. The send call's result is returned.
        /// </summary>
        internal override bool PrintMyToString(float x, float y)
        {
            dispdata = FillPrintingDataEZPL(true, "Input Text.", false);
            //This function is only used to retrieve and return
            SizeF size1 = Render2Bmp();
            int xAdjusted;
            int yAdjusted;
            int sizeTempWidth = bmp.Width;
            int sizeTempHeight = bmp.Height;
            // Unrotated conversion, used as it is for Angle0 and Angle0_Vertical.
            Bitmap bmp1 = ImageAccess.AnyBitmapTo1Bits(bmp);
            MeasureAdjustPosition(sizeTempWidth);
            xAdjusted = _XInPixel;
            yAdjusted = _YInPixel;
            Bitmap BitmapRotate;
            switch (Direction)
            {
                // no rotation
                case Orientation.Angle0:
                case Orientation.Angle0_Vertical:
                    break;
                // rotate the image clockwise by 90 degree
                case Orientation.Angle90:
                case Orientation.Angle90_Vertical:
                    {
                        {
                            int h = bmp.Height;
                            int w = bmp.Width;
                            BitmapRotate = new Bitmap(h, w, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                            Graphics gtemp = Graphics.FromImage(BitmapRotate);
                            gtemp.Clear(Color.White);
                            ImageAccess.GraphicsRotation(gtemp, 90, sizeTempWidth, sizeTempHeight);
                            gtemp.DrawImage(bmp, 0, 0);
                            bmp1 = ImageAccess.AnyBitmapTo1Bits(BitmapRotate);
                            // The rotated image's right edge sits at _XInPixel, so its left edge
                            // is one rotated width to the left.
                            xAdjusted = _XInPixel - BitmapRotate.Width;
                        }
                        break;
                    }
                // rotate the image clockwise by 180 degree
                case Orientation.Angle180:
                case Orientation.Angle180_Vertical:
                    {
                        {
                            int h = bmp.Height;
                            int w = bmp.Width;
                            BitmapRotate = new Bitmap(w, h, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                            Graphics gtemp = Graphics.FromImage(BitmapRotate);
                            gtemp.Clear(Color.White);
                            ImageAccess.GraphicsRotation(gtemp, 180, sizeTempWidth, sizeTempHeight);
                            gtemp.DrawImage(bmp, 0, 0);
                            bmp1 = ImageAccess.AnyBitmapTo1Bits(BitmapRotate);
                            xAdjusted = _XInPixel - BitmapRotate.Width;
                            // The anchor is the bottom-right corner, so both coordinates step
                            // back.
                            yAdjusted = _YInPixel - BitmapRotate.Height;
                        }

                        break;
                    }
                // rotate the image clockwise by 270 degree
                case Orientation.Angle270:
                case Orientation.Angle270_Vertical:
                    {
                        {
                            int h = bmp.Height;
                            int w = bmp.Width;
                            BitmapRotate = new Bitmap(h, w, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                            Graphics gtemp = Graphics.FromImage(BitmapRotate);
                            gtemp.Clear(Color.White);
                            ImageAccess.GraphicsRotation(gtemp, 270, sizeTempWidth, sizeTempHeight);
                            gtemp.DrawImage(bmp, 0, 0);
                            bmp1 = ImageAccess.AnyBitmapTo1Bits(BitmapRotate);
                            // The anchor is the bottom-left corner, so only y steps back.
                            yAdjusted = _YInPixel - BitmapRotate.Height;
                        }
                        break;
                    }
            }
            // x and y are rounded before the adjusted position is added and the sum truncated to
            // int.
            return (PrintJob.SendBitmapToPrinter((int)(Math.Round(x) + xAdjusted), (int)(Math.Round(y) + yAdjusted), bmp1, 1));
        }
        internal override bool PrintToStringDBase(DataRow row)
        {
            // The row is stored on QLabel.DataRow before printing starts.
            QLabel.DataRow = row;
            return PrintMyToString(0, 0);
        }
        internal override bool PrintToStringDBase(DataRow row, float x, float y)
        {
            QLabel.DataRow = row;
            return PrintMyToString(x, y);
        }
        #endregion

    }
}
