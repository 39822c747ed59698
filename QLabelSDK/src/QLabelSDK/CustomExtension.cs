/*
 * Extension methods: StrCut removes a set number of characters from each end of a string.
 * ConvertToLOGFONT copies each public field of a GoLabelFONT into the same-named LOGFONT field and
 * turns the point size into a pixel height.
 */
using System.Reflection;
using System.Windows.Forms;

namespace QLabelSDK
{
    static class CustomExtension
    {
        // 切除字串左右兩邊特定長度的扯用函數
        public static string StrCut(this string str ,int StartPos ,int DataLens)
        {
            // Drops StartPos characters from the start, then DataLens from the end: "abcdef" with
            // 1 and 2 gives "bcd". Counts beyond the remaining length make Remove throw.
            str = str.Remove(0, StartPos);
            return str.Remove(str.Length - DataLens);
        }

        public static LOGFONT ConvertToLOGFONT(this GoLabelFONT golabelFont, float screenDPI)
        {
            LOGFONT lf = new LOGFONT();
            FieldInfo[] Fields = golabelFont.GetType().GetFields();
            foreach (FieldInfo Field in Fields)
            {
                if (Field.Name == "bTrueType")
                {
                    continue;
                }

                object Value = golabelFont.GetType().GetField(Field.Name).GetValue(golabelFont);
                if (Field.Name == "size")
                {
                    // Converts points to pixels at screenDPI, rounds half up and negates; a
                    // negative lfHeight asks GDI to match the character height. Example: 12 pt at
                    // 96 DPI gives 12 × 96 / 72 = 16, plus 0.5 truncated to 16, stored as -16.
                    Value = -(int)((float)Value * screenDPI / 72f + 0.5f);
                    lf.GetType().GetField("lfHeight").SetValue(lf, Value);
                }
                else
                {
                    // Every other field name, apart from bTrueType, must also exist on LOGFONT, or
                    // GetField returns null and SetValue throws.
                    lf.GetType().GetField(Field.Name).SetValue(lf, Value);
                }
            }
            return lf;
        }
    }
}
