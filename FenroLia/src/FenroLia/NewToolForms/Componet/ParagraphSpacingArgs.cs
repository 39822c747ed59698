/*
 * Carries one paragraph-spacing change as a name and value pair. The constructor records which
 * setting changed and stores the value only in that setting's field, leaving the others at their
 * defaults, so a reader checks PropertyName before trusting any other getter.
 */
using System;
using QLabelSDK;

namespace FenroLia.NewToolForms.Componet
{
    /// <summary>
    /// 文字間距設定值
    /// </summary>
    public class ParagraphSpacingArgs
    {
        public string PropertyName { get { return _PropertyName; } }

        public LineSpacing LineSpacing { get { return _LineSpacing; } }

        /// <summary>
        /// 指定某一行數的間距
        /// </summary>
        public int LineHeight { get { return _LineHeight; } }

        /// <summary>
        /// 設置倍數。1 表示單倍行距，2 表示雙倍行距。
        /// </summary>
        public int Multiple { get { return _Multiple; } }

        /// <summary>
        /// 段前間距
        /// </summary>
        public int LineSpacingBefore { get { return _LineSpacingBefore; } }

        /// <summary>
        /// 段後間距
        /// </summary>
        public int LineSpacingAfter { get { return _LineSpacingAfter; } }

        private string _PropertyName;   // 名稱
        private LineSpacing _LineSpacing;   // 間距設定值 (下拉選單)
        private int _LineHeight;    //行距
        private int _Multiple;  //倍數
        private int _LineSpacingBefore;     //行前
        private int _LineSpacingAfter;      //行後

        /// <summary>
        /// 文字間距設定值
        /// </summary>
        public ParagraphSpacingArgs(string propertyName, object value)
        {
            _PropertyName = propertyName;

            // Only the field named by propertyName is set. An unrecognised name leaves just
            // PropertyName filled, and every other getter returns 0 or the default LineSpacing.
            switch (propertyName)
            {
                case "LineSpacing":
                    // A direct cast rather than Convert, so value must already hold a LineSpacing.
                    _LineSpacing = (LineSpacing)value;
                    break;

                // 調整間距的行數
                case "LineHeight":
                    // Convert.ToInt32 accepts strings and other numeric types: "12" gives 12, 2.5
                    // rounds to even giving 2, null gives 0, and a non-numeric string throws
                    // FormatException.
                    _LineHeight = Convert.ToInt32(value);
                    break;

                case "Multiple":
                    _Multiple = Convert.ToInt32(value);
                    break;

                // 段前距的行數
                case "LineSpacingBefore":
                    _LineSpacingBefore = Convert.ToInt32(value);
                    break;

                // 段後距的行數
                case "LineSpacingAfter":
                    _LineSpacingAfter = Convert.ToInt32(value);
                    break;
            }


        }
    }
}
