/*
 * Draws and measures label text on a Windows device context through gdi32 and user32 calls, and
 * also offers a GDI+ text drawer and a lister of installed font faces. Each GDI method takes the
 * raw HDC from the IDeviceContext, creates a font with CreateFont and selects it into the DC. The
 * drawing methods, and myGetTextRange, also set pixel mapping, a transparent background and the
 * colour. The work runs inside try so that the saved font is reselected, the new font deleted and
 * the HDC released even when a call throws. The my-prefixed methods size the font from a
 * GoLabelFONT's point size and a dpi, while RenderText and getExtent pass a raw height.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using MyWordArt;
using System.Runtime.InteropServices;
namespace QLabelSDK
{
    public class GDITextDraw
    {
        // SetTextAlign values
        public const int TA_NOUPDATECP = 0;
        public const int TA_UPDATECP = 1;
        public const int TA_LEFT = 0;
        public const int TA_RIGHT = 2;
        /// <summary>
        /// TA_CENTER (6) contains the TA_RIGHT bit (2), so testing a mode with a bare &amp;
        /// TA_RIGHT also matches centred text.
        /// </summary>
        public const int TA_CENTER = 6;
        public const int TA_TOP = 0;
        public const int TA_BOTTOM = 8;
        public const int TA_BASELINE = 24;
        public const int TA_RTLREADING = 256;
        public const int TA_MASK = 256;
        public const int VTA_BASELINE = TA_BASELINE;
        public const int VTA_LEFT = TA_BOTTOM;
        public const int VTA_RIGHT = TA_TOP;
        public const int VTA_CENTER = TA_CENTER;
        public const int VTA_BOTTOM = TA_RIGHT;
        public const int VTA_TOP = TA_LEFT;
        /// <summary>
        /// Holds the Win32 imports and the small wrappers that turn Color, Rectangle and Size into
        /// the shapes those calls take; the outer class reaches only its internal members.
        /// </summary>
        private static class NativeMethods
        {
            private struct Rect
            {
                public long Left;
                public long Top;
                public long Right;
                public long Bottom;
                public Rect(Rectangle rect)
                {
                    Left = rect.Left;
                    Top = rect.Top;
                    Right = rect.Right;
                    Bottom = rect.Bottom;
                }
            }
            /// <summary>
            /// Counts each char whose code is below 256 as one and every other char as two. For
            /// example, "A中" gives 1 + 2 = 3 and "" gives 0. DrawText passes this count to TextOut
            /// as the string length. The ToString/ToUInt32 round trip returns x unchanged, because
            /// a char code is never negative.
            /// </summary>
            internal static int ByteLen(string DispData)
            {
                int spaceindx = 0;
                //统计字符串实际长度，1个汉字代表2个字符
                string s = DispData;

                for (int i = 0; i < s.Length; i++)
                {
                    int x = (int)s[i];
                    if ((Convert.ToUInt32(x.ToString())) < 256)
                    {
                        spaceindx = spaceindx + 1;
                    }
                    else
                    {
                        spaceindx = spaceindx + 2;
                    }
                }

                return spaceindx;
            }
            private const string GDI32="gdi32.dll";
            private const string USER32 = "user32.dll";
            /// <summary>
            /// Returns an HFONT owned by the caller; each caller here deletes it with DeleteObject
            /// after reselecting the previous font.
            /// </summary>
            [DllImport(GDI32, EntryPoint = "CreateFont")]
            internal static extern System.IntPtr CreateFont(
                      int nHeight,            // 字体高度(也作行间距)
                      int nWidth,              // 字体宽度(0字体库取典型值并匹配实际值,1匹配实际值)
                      int nEscapement,          // 倾斜角度 )
                      int nOrientation,         // 字符旋转角度 )
                      int fnWeight,            // 粗细
                      uint fdwItalic,           //  fdwItalic: 是否倾斜
                      uint fdwUnderline,        // 是否下划线
                      uint fdwStrikeOut,        // 是否带删除线
                      uint fdwCharSet,          // 字符集(1默认/ASCII，0---汉字)  
                      uint fdwOutputPrecision,  // 精度(4默认)
                      uint fdwClipPrecision,    //剪切精度(0默认)
                      uint fdwQuality,          // 光栅字体和矢量字体的限制 
                      uint fdwPitchAndFamily,   // 字体排列方式(128=下载/easyprint/0默认)
                      string lpszFace          // 字体名称              wingdings 
                      );
            [DllImport(GDI32, EntryPoint = "SetTextAlign")]
            internal static extern uint SetTextAlign(System.Runtime.InteropServices.HandleRef hdc, uint fMode);
            /// <summary>
            /// Callers pass 1 (MM_TEXT), where one logical unit is one device pixel, so the
            /// negative font heights computed from dpi come out in pixels.
            /// </summary>
            [DllImport(GDI32, EntryPoint = "SetMapMode")]
            internal extern static int SetMapMode(System.Runtime.InteropServices.HandleRef hDC, int nMapMode);
            [DllImport(GDI32, EntryPoint = "SelectObject")]
            internal static extern System.IntPtr SelectObject(System.Runtime.InteropServices.HandleRef hdc, System.IntPtr obj);
            [DllImport(GDI32, EntryPoint = "Rectangle")]
            internal static extern int Rectangle(System.Runtime.InteropServices.HandleRef hDC, int nLeft, int nTop, int nRight, int nBottom);
            [DllImport(GDI32, EntryPoint = "MoveToEx")]
            internal static extern int MoveToEx(System.Runtime.InteropServices.HandleRef hDC, int x, int y, int nPreviousPoint);
            [DllImport(GDI32, EntryPoint = "DeleteObject")]
            internal static extern bool DeleteObject(System.Runtime.InteropServices.HandleRef obj);
            [DllImport(USER32, EntryPoint = "DrawText", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
            private extern static int DrawText(System.Runtime.InteropServices.HandleRef hDC, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPTStr)] string lpchText, int nCount, ref Rect lpRect, uint uFormat);
 

            /// <summary>
            /// Imported without a CharSet, so the string is marshalled with the C# default ANSI
            /// setting, where characters above 255 take two bytes in a double-byte code page; this
            /// is the reason for ByteLen's count.
            /// </summary>
            [DllImport(GDI32, EntryPoint = "TextOut")]
            internal static extern bool TextOut(HandleRef hdc, int nXStart, int nYStart,  string lpString, int cbString);

            [DllImport(GDI32, EntryPoint = "GetTextExtentPoint")]
            private extern static bool GetTextExtentPoint(HandleRef hdc, [In, MarshalAs(UnmanagedType.LPTStr)] string lpString, int cbString, ref Size lpSize);

            [DllImport(GDI32, EntryPoint = "SetTextColor")]
            private extern static uint SetTextColor(HandleRef hdc, uint crColor);

            [DllImport(GDI32, EntryPoint = "SetBkMode")]
            internal extern static uint SetBkMode(HandleRef hdc, int mode);

            /// <summary>
            /// Imported with CharSet.Unicode, so its count is in UTF-16 units (text.Length), unlike
            /// TextOut's ANSI count.
            /// </summary>
            [DllImport(GDI32, CharSet = CharSet.Unicode)]
            static extern bool GetTextExtentPoint32(HandleRef hdc, [In] string lpString,
               int cbString, out SizeGDI lpSize);
            /// <summary>
            /// Packs the colour as a COLORREF, 0x00BBGGRR, with red in the low byte and alpha
            /// dropped. For example, Color.FromArgb(128, 255, 0, 16) gives 0x1000FF.
            /// </summary>
            static uint ToGdiColor(System.Drawing.Color color)
            {
                return (uint)color.R |
                       (uint)color.G << 8 |
                       (uint)color.B << 16;
            }
            /// <summary>
            /// Only format values 0, 1 and 2 change the alignment, to left, centre and right. Any
            /// other value, such as 256 from RenderText below, leaves whatever alignment
            /// the device context already had. The text is drawn at the rectangle's top, anchored at
            /// its centre for format 1, its right edge for format 2 and its left edge otherwise.
            /// </summary>
            internal static bool DrawText(System.Runtime.InteropServices.HandleRef hDC, string text, System.Drawing.Rectangle rect, uint format)
            {
                Rect rect1 = new Rect(rect);
                // Each SetTextAlign call replaces the whole mode, so the vertical part becomes
                // TA_TOP (0) and current-position updating is off; this is why the text hangs from
                // rect.Y.
                if (format == TA_LEFT)
                    SetTextAlign(hDC, TA_LEFT);
                if (format == 1)
                    SetTextAlign(hDC, TA_CENTER);
                if (format == TA_RIGHT)
                    SetTextAlign(hDC, TA_RIGHT);
                int byteLen=ByteLen(text);
                int x = rect.X;
                // With TA_CENTER, x is the point that GDI centres the string on, and integer
                // division rounds down: X 10 with Width 101 gives 60.
                if (format == 1)
                    x = rect.X + rect.Width / 2;
                // With TA_RIGHT the string ends at x, so rect.Right (X + Width) is the reference
                // point.
                if (format == TA_RIGHT)
                    x = rect.Right;
                // The rectangle's size doesn't clip anything: TextOut draws the whole string from
                // the anchor, even past the right or bottom edge.
                return TextOut(hDC, x, rect.Y, text, byteLen);
              
            }
            internal static uint SetTextColor(System.Runtime.InteropServices.HandleRef hdc, System.Drawing.Color color)
            {
                return SetTextColor(hdc, ToGdiColor(color));
            }

            /// <summary>
            /// The incoming size is discarded because the native call writes the SIZE out, and its
            /// cx and cy are copied back as Width and Height. A null text throws at text.Length
            /// before any native call.
            /// </summary>
            internal static bool GetTextExtentPoint32(System.Runtime.InteropServices.HandleRef hDC, string text, ref System.Drawing.Size rect)
            {
                SizeGDI r = new SizeGDI(rect);
                bool result = GetTextExtentPoint32(hDC, text, text.Length, out r);
                rect = new Size(r.Left, r.Top);
                return result;
            }
            /// <summary>
            /// Matches the Win32 SIZE layout of two ints, cx then cy, whatever the field names say.
            /// </summary>
            private struct SizeGDI
            {
                public int Left;
                public int Top;
                public SizeGDI(Size rect)
                {
                    Left = rect.Width;
                    Top = rect.Height;
                }
            }
        }
        /// <summary>
        /// Draws in the GoLabelFONT's face at a pixel height derived from its point size and dpi;
        /// format goes straight to NativeMethods.DrawText.
        /// </summary>
        public static void myRenderText(System.Drawing.IDeviceContext hdc, string text, GoLabelFONT glf, System.Drawing.Color color, System.Drawing.Rectangle region, uint format,float dpi)
        {
            // GetHdc locks the Graphics against GDI+ calls until ReleaseHdc runs in finally;
            // without that release the Graphics would stay unusable.
            System.Runtime.InteropServices.HandleRef dc = new System.Runtime.InteropServices.HandleRef(null, hdc.GetHdc());
            NativeMethods.SetMapMode(dc, 1);
            System.IntPtr oldFont = System.IntPtr.Zero;
            // Converts points to pixels and negates the result so that GDI matches character
            // height rather than cell height. For example, size 12 at 300 dpi gives -(50 + 0.5),
            // which truncates to -50, and size 10 at 203 dpi gives -(28.19 + 0.5), which becomes
            // -28. Quality 4 is ANTIALIASED_QUALITY.
            System.Runtime.InteropServices.HandleRef hfnt = new System.Runtime.InteropServices.HandleRef(null, NativeMethods.CreateFont((int)(-(glf.size * dpi / 72d + 0.5)), glf.lfWidth,0,0, glf.lfWeight, glf.lfItalic, glf.lfUnderline, glf.lfStrikeOut, (byte)glf.lfCharSet, 0, 0, 4, 0, glf.lfFaceName));
            try
            {
                // oldFont stays zero if SelectObject returns NULL, and then finally reselects
                // nothing.
                oldFont = NativeMethods.SelectObject(dc, hfnt.Handle);
                // Mode 1 is TRANSPARENT, so the glyph background isn't filled and whatever is
                // under the label shows through.
                NativeMethods.SetBkMode(dc,1);
                NativeMethods.SetTextColor(dc, color);
                
                NativeMethods.DrawText( dc,text, region,format);
            }
            finally
            {
                // The new font is deselected before DeleteObject, because GDI won't free a font
                // that is still selected into a DC.
                if (oldFont != System.IntPtr.Zero)
                    NativeMethods.SelectObject(dc, oldFont);
                NativeMethods.DeleteObject(hfnt);
                hdc.ReleaseHdc();
            }
        }
        /// <summary>
        /// The region's top-left corner with the size of the text in the font myRenderText draws
        /// in; nothing is drawn.
        /// </summary>
        public static Rectangle myGetTextRange(System.Drawing.IDeviceContext hdc, string text, GoLabelFONT glf, System.Drawing.Color color, System.Drawing.Rectangle region, float dpi)
        {
            // Uses the same DC setup and font as myRenderText, so the measured size is that of the
            // text myRenderText draws with the same glf and dpi.
            System.Runtime.InteropServices.HandleRef dc = new System.Runtime.InteropServices.HandleRef(null, hdc.GetHdc());
            NativeMethods.SetMapMode(dc, 1);
            System.Runtime.InteropServices.HandleRef hfnt = new System.Runtime.InteropServices.HandleRef(null, NativeMethods.CreateFont((int)(-(glf.size * dpi / 72d + 0.5)), glf.lfWidth, 0, 0, glf.lfWeight, glf.lfItalic, glf.lfUnderline, glf.lfStrikeOut, (byte)glf.lfCharSet, 0, 0, 4, 0, glf.lfFaceName));
            //小贴士：如果这个字段未添加，效果会跟其他文字字体相同，被强制转换成Arial
            System.IntPtr oldFont = System.IntPtr.Zero;
            try
            {
                oldFont = NativeMethods.SelectObject(dc, hfnt.Handle);
                NativeMethods.SetBkMode(dc, 1);
                NativeMethods.SetTextColor(dc, color);
                Size s = Size.Empty;
                // Width and height are in pixels under MM_TEXT; the Boolean result isn't checked.
                NativeMethods.GetTextExtentPoint32(dc, text, ref s);
                return new Rectangle(region.Location, s);
            }
            finally
            {
                if (oldFont != System.IntPtr.Zero)
                    NativeMethods.SelectObject(dc, oldFont);
                NativeMethods.DeleteObject(hfnt);
                hdc.ReleaseHdc();
            }
        }
        /// <summary>
        /// The font height is size exactly as given, with no dpi scaling. A positive value is the
        /// cell height in pixels under MM_TEXT, weight 0 leaves the weight to the font mapper, and
        /// charset 1 is DEFAULT_CHARSET.
        /// </summary>
        public static void RenderText(System.Drawing.IDeviceContext hdc, string text,  string fontFamily, System.Drawing.Color color, System.Drawing.Rectangle region, int size)
        {
            System.Runtime.InteropServices.HandleRef dc = new System.Runtime.InteropServices.HandleRef(null, hdc.GetHdc());
            System.Runtime.InteropServices.HandleRef hfnt=new System.Runtime.InteropServices.HandleRef(null, NativeMethods.CreateFont(size,0,0,0,0,0,0,0,1,0,0,4,0,fontFamily));
            System.IntPtr oldFont = System.IntPtr.Zero;
            try
            {
                NativeMethods.SetMapMode(dc, 1);
                oldFont = NativeMethods.SelectObject(dc, hfnt.Handle);
                NativeMethods.SetBkMode(dc, 1);
                NativeMethods.SetTextColor(dc, color);
                NativeMethods.DrawText(dc, text, region, 256u);
            }
            finally
            {
                if (oldFont != System.IntPtr.Zero)
                    NativeMethods.SelectObject(dc, oldFont);
                NativeMethods.DeleteObject(hfnt);
                hdc.ReleaseHdc();
            }
        }
        /// <summary>
        /// Measures text in the font RenderText would create for the same fontFamily and size. No
        /// SetMapMode is called, so the size is in whatever mapping mode the DC already has.
        /// </summary>
        public Size getExtent(System.Drawing.IDeviceContext hdc, string text, string fontFamily, int size)
        {
            System.Runtime.InteropServices.HandleRef dc = new System.Runtime.InteropServices.HandleRef(null, hdc.GetHdc());
            System.Runtime.InteropServices.HandleRef hfnt = new System.Runtime.InteropServices.HandleRef(null, NativeMethods.CreateFont(size, 0, 0, 0, 0, 0, 0, 0, 1, 0, 0, 4, 0, fontFamily));
            Size s = Size.Empty;
            System.IntPtr oldFont = System.IntPtr.Zero;
            try
            {
                oldFont = NativeMethods.SelectObject(dc, hfnt.Handle);
                NativeMethods.GetTextExtentPoint32(dc,text,ref s);
            }
            finally
            {
                if (oldFont != System.IntPtr.Zero)
                    NativeMethods.SelectObject(dc, oldFont);
                NativeMethods.DeleteObject(hfnt);
                hdc.ReleaseHdc();
            }
            return s;
        }
        /// <summary>
        /// Works like myGetTextRange without a region and, like getExtent, measures in the DC's
        /// current mapping mode.
        /// </summary>
        public Size myGetExtent(System.Drawing.IDeviceContext hdc, string text, GoLabelFONT glf, float dpi)
        {
            System.Runtime.InteropServices.HandleRef dc = new System.Runtime.InteropServices.HandleRef(null, hdc.GetHdc());
            // The font myRenderText draws in at the same dpi.
            System.Runtime.InteropServices.HandleRef hfnt = new System.Runtime.InteropServices.HandleRef(null, NativeMethods.CreateFont((int)(-(glf.size * dpi / 72d + 0.5)), glf.lfWidth, 0, 0, glf.lfWeight, glf.lfItalic, glf.lfUnderline, glf.lfStrikeOut, (byte)glf.lfCharSet, 0, 0, 4, 0, glf.lfFaceName));
            Size s = Size.Empty;
            System.IntPtr oldFont = System.IntPtr.Zero;
            try
            {
                oldFont = NativeMethods.SelectObject(dc, hfnt.Handle);
                NativeMethods.GetTextExtentPoint32(dc, text, ref s);
            }
            finally
            {
                if (oldFont != System.IntPtr.Zero)
                    NativeMethods.SelectObject(dc, oldFont);
                NativeMethods.DeleteObject(hfnt);
                hdc.ReleaseHdc();
            }
            return s;
        }

        /// <summary>Where DrawText puts the text in its rectangle (the DT_ values of user32 DrawText).</summary>
        [Flags]
        public enum GDITextAlignment
        {
            Left = 0,
            /// <summary>
            /// VCenter is the only bit that DrawText(Graphics, ...) tests. Left is 0, and
            /// horizontal placement there always stays at StringFormat's default near edge.
            /// </summary>
            VCenter = 4,
        }

        /// <summary>
        /// One face of an installed font family: its LOGFONT, its full name, e.g. "Arial Bold", and
        /// the kind of its file.
        /// </summary>
        public class FontInfo
        {
            public LOGFONT lf;
            public string FullName;
            /// <summary>
            /// GetFontsInfo leaves this at its default value.
            /// </summary>
            public FontType FontType;
        }

        /// <summary>
        /// Tried in this order for each family, so a family's faces appear as Regular, Bold,
        /// Italic, Bold Italic, skipping any style the family lacks.
        /// </summary>
        private static readonly FontStyle[] FaceStyles = { FontStyle.Regular, FontStyle.Bold, FontStyle.Italic, FontStyle.Bold | FontStyle.Italic };

        /// <summary>
        /// The faces of the installed family (every family for ""), one for each style the family
        /// has. The flag tells whether the system lists OpenType faces too; the families installed
        /// here are listed whatever their kind.
        /// </summary>
        public static List<FontInfo> GetFontsInfo(string familyName, bool bWithOpenType)
        {
            List<FontInfo> list = new List<FontInfo>();
            using (InstalledFontCollection fonts = new InstalledFontCollection())
            {
                foreach (FontFamily family in fonts.Families)
                {
                    // The name match is exact and case-sensitive, and "" takes every family. A
                    // null familyName matches no family and yields an empty list.
                    if (familyName != "" && family.Name != familyName)
                        continue;
                    foreach (FontStyle style in FaceStyles)
                    {
                        if (!family.IsStyleAvailable(style))
                            continue;
                        GoLabelFONT glf = new GoLabelFONT(family.Name, 12, style, true);
                        // Bold | Italic prints as "Bold, Italic", and removing the comma gives the
                        // suffix " Bold Italic"; Regular adds nothing.
                        string suffix = style == FontStyle.Regular ? "" : " " + style.ToString().Replace(",", "");
                        list.Add(new FontInfo { lf = glf.ConvertToLOGFONT(96), FullName = family.Name + suffix });
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Draws the text in the LOGFONT's face inside the rectangle: lfHeight is the character
        /// height in pixels (negative) or the cell height (positive). On one line unless
        /// bWordBreak.
        /// </summary>
        public static void DrawText(Graphics g, string text, LOGFONT lf, Rectangle rect, GDITextAlignment alignment, bool bWordBreak)
        {
            // Only glf.Style is read from this object, as the style of the Font below.
            GoLabelFONT glf = new GoLabelFONT(lf, true, 0);
            // The sign is dropped, so -16 and 16 both give a 16-pixel em size. A height of 0
            // becomes 1, because Font rejects a size that isn't positive.
            float height = Math.Max(1, Math.Abs(lf.lfHeight));
            // A null face name falls back to "Arial". The Font and StringFormat are both disposed
            // once drawing ends.
            using (Font font = new Font(lf.lfFaceName ?? "Arial", height, glf.Style, GraphicsUnit.Pixel))
            using (StringFormat format = new StringFormat())
            {
                // Without NoWrap, DrawString breaks lines at the rectangle's width. Either way,
                // text beyond the rectangle is clipped, because NoClip isn't set.
                if (!bWordBreak)
                    format.FormatFlags = StringFormatFlags.NoWrap;
                if ((alignment & GDITextAlignment.VCenter) != 0)
                    format.LineAlignment = StringAlignment.Center;
                // The text is always drawn in black.
                g.DrawString(text, font, Brushes.Black, rect, format);
            }
        }
    }
}
