using System;
using System.Drawing;

namespace QLabelSDK
{
    /// <summary>
    /// A Windows font as the label keeps it: the LOGFONT fields of the same names (copied onto a
    /// LOGFONT by name, see CustomExtension.ConvertToLOGFONT) plus the size in points and whether
    /// it is a TrueType font.
    /// </summary>
    [Serializable]
    public class GoLabelFONT
    {
        public int lfWidth = 0;
        public int lfWeight = (int)FontWeight.FW_NORMAL;
        public byte lfItalic = 0;
        public byte lfUnderline = 0;
        public byte lfStrikeOut = 0;
        public byte lfCharSet = 1;
        public string lfFaceName = "Arial";
        public float size = 12;
        public bool bTrueType = true;

        public GoLabelFONT()
        {
        }

        /// <summary>The font of a LOGFONT (its fields of the same names) at the given size in points.</summary>
        public GoLabelFONT(LOGFONT lf, bool bTrueType, float size)
        {
            lfWidth = lf.lfWidth;
            lfWeight = lf.lfWeight;
            lfItalic = lf.lfItalic;
            lfUnderline = lf.lfUnderline;
            lfStrikeOut = lf.lfStrikeOut;
            lfCharSet = lf.lfCharSet;
            lfFaceName = lf.lfFaceName;
            this.size = size;
            this.bTrueType = bTrueType;
        }

        /// <summary>A face at a size in points, bold giving the bold weight.</summary>
        public GoLabelFONT(string faceName, float size, FontStyle style, bool bTrueType)
        {
            lfFaceName = faceName;
            this.size = size;
            lfWeight = (int)((style & FontStyle.Bold) != 0 ? FontWeight.FW_BOLD : FontWeight.FW_NORMAL);
            lfItalic = (byte)((style & FontStyle.Italic) != 0 ? 1 : 0);
            lfUnderline = (byte)((style & FontStyle.Underline) != 0 ? 1 : 0);
            lfStrikeOut = (byte)((style & FontStyle.Strikeout) != 0 ? 1 : 0);
            this.bTrueType = bTrueType;
        }

        /// <summary>The style the LOGFONT fields stand for; weights from semi-bold up are bold.</summary>
        internal FontStyle Style
        {
            get
            {
                FontStyle style = lfWeight >= (int)FontWeight.FW_SEMIBOLD ? FontStyle.Bold : FontStyle.Regular;
                if (lfItalic != 0) style |= FontStyle.Italic;
                if (lfUnderline != 0) style |= FontStyle.Underline;
                if (lfStrikeOut != 0) style |= FontStyle.Strikeout;
                return style;
            }
        }

        public GoLabelFONT Clone()
        {
            return (GoLabelFONT)MemberwiseClone();
        }
    }
}
