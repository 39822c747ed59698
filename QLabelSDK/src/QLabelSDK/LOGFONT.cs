/*
 * Mirrors the Win32 LOGFONT structure so a font description can pass to or from native GDI calls;
 * sequential layout means the field order and types must not change.
 */
using System.Runtime.InteropServices;

namespace QLabelSDK
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public class LOGFONT
    {
        public int lfHeight = 0;

        public int lfWidth = 0;

        public int lfEscapement = 0;

        public int lfOrientation = 0;

        public int lfWeight = 0;

        public byte lfItalic = ((byte)(0));

        public byte lfUnderline = ((byte)(0));

        public byte lfStrikeOut = ((byte)(0));

        public byte lfCharSet = ((byte)(0));

        public byte lfOutPrecision = ((byte)(0));

        public byte lfClipPrecision = ((byte)(0));

        public byte lfQuality = ((byte)(0));

        public byte lfPitchAndFamily = ((byte)(0));

        /// <summary>
        /// Marshalled inline as a fixed 32-character buffer, so longer face names are cut short.
        /// </summary>
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 32)]
        public string lfFaceName = null;
    }
}
