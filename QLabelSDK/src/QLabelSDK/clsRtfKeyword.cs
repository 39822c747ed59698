using System.Collections.Generic;

namespace QLabelSDK
{
    /// <summary>
    /// The keyword styles of the rich text objects, one list for the program: each keyword with the
    /// font its matches take (the rich text editor's keyword dialog fills it).
    /// </summary>
    public static class clsRtfKeyword
    {
        public static List<strKeyWordInfo> Keyword = new List<strKeyWordInfo>();

        public static int Count
        {
            get { return Keyword.Count; }
        }

        public static void Clear()
        {
            Keyword.Clear();
        }

        public static void Add(string Text, string FontName, float FontSize, bool Bold, bool Italic, bool Underline, bool Strikeout)
        {
            Keyword.Add(new strKeyWordInfo(Text, FontName, FontSize, Bold, Italic, Underline, Strikeout));
        }
    }
}
