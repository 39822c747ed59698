/*
 * Holds a keyword's default text and the font settings used to render it, as public fields set
 * through either constructor or directly by callers.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Drawing.Printing;
namespace QLabelSDK
{
    /// <summary>
    /// 關鍵字資訊
    /// </summary>
    public class strKeyWordInfo
    {
        public string Text;
        public string FontName;
        public float FontSize;
        public Boolean Bold;
        public Boolean Italic;
        public Boolean Underline;
        public Boolean Strikeout;
        /// <summary>
        /// 建構子
        /// </summary>
        /// <param name="mText">關鍵字預設值</param>
        /// <param name="mFontName">關鍵字字型</param>
        /// <param name="fFontSize">關鍵字字型大小</param>
        /// <param name="bBold">此關鍵字字型是否粗體</param>
        /// <param name="bItalic">此關鍵字字型是否斜體</param>
        /// <param name="bUnderline">此關鍵字字型是否有底線</param>
        /// <param name="bStrikeout">此關鍵字字型是否有刪除線</param>
        public strKeyWordInfo(string mText, string mFontName, float fFontSize, Boolean bBold, Boolean bItalic, Boolean bUnderline, Boolean bStrikeout)
        {
            // Values are stored exactly as given, with no checks, so a null name or a zero or
            // negative size is kept as is.
            this.Text = mText;
            this.FontName = mFontName;
            this.FontSize = fFontSize;
            this.Bold = bBold;
            this.Italic = bItalic;
            this.Underline = bUnderline;
            this.Strikeout = bStrikeout;
        }//end strKeyWordInfo

        /// <summary>
        /// 預設建構子
        /// </summary>
        public strKeyWordInfo()
        {
            // Defaults are empty text and font name, size 10 and every style flag off, so an
            // instance made this way carries no font choice until FontName is set.
            this.Text = "";
            this.FontName = "";
            this.FontSize = 10;
            this.Bold = false;
            this.Italic = false;
            this.Underline = false;
            this.Strikeout = false;
        }
    }
}
