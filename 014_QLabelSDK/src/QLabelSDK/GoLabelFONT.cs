using System;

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
    }
}
