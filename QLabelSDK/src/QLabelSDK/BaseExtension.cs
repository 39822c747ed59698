using System.Drawing;

namespace QLabelSDK
{
    /// <summary>Font conversions of the object editors.</summary>
    public static class BaseExtension
    {
        /// <summary>The LOGFONT of a label font, its height in pixels of the given Graphics.</summary>
        public static LOGFONT GFontToLOGFONT(GoLabelFONT GFont, Graphics g)
        {
            return GFont.ConvertToLOGFONT(g.DpiY);
        }
    }
}
