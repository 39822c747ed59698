using System;

namespace FenroLia
{
    /// <summary>Number formats of the date and time commands the editors build.</summary>
    public static class DecimalExtension
    {
        /// <summary>
        /// The value as a sign and four digits, the offset form of the date and time commands:
        /// 3 gives "+0003", -12 gives "-0012".
        /// </summary>
        public static string ToPlusMinusString4(this decimal value)
        {
            return (value < 0 ? "-" : "+") + Math.Abs(Math.Truncate(value)).ToString("0000");
        }
    }
}
