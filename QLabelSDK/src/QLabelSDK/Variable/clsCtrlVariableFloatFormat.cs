/*
 * Formats numeric text for variables, each method working only on its arguments with no shared
 * state. Run_CarryMode pulls the first number out of mixed text, rounds it to a number of decimal
 * places by carry mode, and writes it in the current culture. Run_ThousandFormat splits on the
 * current culture's decimal separator, groups the integer digits through the recursive
 * InsertThousandChar, and appends an end text. FillZero left-pads with zeros.
 */
using System;
using System.Linq;

namespace QLabelSDK.Variable
{
    public class clsCtrlVariableFloatFormat
    {
        /// <summary>
        /// A string already Len or longer comes back unchanged, and a negative Len makes PadLeft
        /// throw.
        /// </summary>
        public string FillZero(string OriData , int Len)
        {
            return OriData.PadLeft(Len,'0');
        }

        private static double ScaleByPowerOfTen(double Value, int DecimalPlace)
        {
            // Multiplying in binary can leave noise: 1.1 * 100 gives 110.00000000000001, which
            // Ceiling would lift to 111.
            double Scaled = Value * Math.Pow(10, DecimalPlace);
            // Going through 15 significant digits in the invariant culture turns that noise back
            // into 110 before Ceiling or Floor runs.
            return double.Parse(Scaled.ToString("G15", System.Globalization.CultureInfo.InvariantCulture), System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Keeps the first run of numeric characters, allowing one leading minus and one dot,
        /// rounds it by CarryMode, and returns the input unchanged if nothing parses.
        /// </summary>
        public string Run_CarryMode(string OriData , eVariableCarryMode CarryMode , int DecimalPlace)
        {
            bool IsNumericData = false;
            int tint;
            string OriDataNew = "";

            // Digits are found by parsing each character on its own, so only 0 to 9 count.
            for (int i = 0; i < OriData.Length; i++)
            {
                string chti = OriData[i].ToString();
                if (chti == "-" || chti == "." || int.TryParse(chti, out tint))
                {
                    // A second dot ends the scan, so "1.2.3" keeps "1.2".
                    if (chti == "." && OriDataNew.Contains("."))
                    {
                        break;
                    }
                    else if (chti == "-" && OriDataNew.Length > 0)
                    {
                        // A minus after any content ends the scan, so "5-3" keeps "5". After a
                        // lone minus it is skipped without being added, so "--5" keeps "-5".
                        if (!(OriDataNew.Length == 1 && OriDataNew == "-"))
                        {
                            break;
                        }
                    }
                    else
                    {
                        IsNumericData = true;
                        OriDataNew += chti;
                    }
                }
                else
                {
                    // Other characters before the first number are skipped, so "ab12x" keeps "12".
                    if (IsNumericData)
                    {
                        if ((OriDataNew.Length == 1 && OriDataNew == "-"))
                        {
                            // A lone minus followed by a non-numeric character is dropped, so
                            // "-a5" yields 5.
                            OriDataNew = "";
                        }
                        else
                        {
                            break;
                        }

                    }
                }
            }

            double fOriData;
            // Text with no number, or only "-" or ".", fails to parse and is returned as given.
            if (!double.TryParse(OriDataNew , System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out fOriData))
            {
                return OriData;
            }
            

            string strFormat = "";
            // With zero places the format stays empty and the default ToString is used.
            if (DecimalPlace != 0)
            {
                // Example: DecimalPlace 2 gives "#0.00", so trailing zeros are kept.
                strFormat = "#0." + "".PadRight(DecimalPlace, '0');
            }
            if (CarryMode == eVariableCarryMode.N)
            {
                if (string.IsNullOrEmpty(strFormat))
                {
                    // A half rounds away from zero, so 2.5 becomes 3.
                    return Math.Round(fOriData, DecimalPlace, MidpointRounding.AwayFromZero).ToString();
                }
                // Math.Round throws when DecimalPlace is below 0 or above 15.
                return Math.Round(fOriData , DecimalPlace, MidpointRounding.AwayFromZero).ToString(strFormat);
            }
            else if(CarryMode == eVariableCarryMode.U)
            {
                // U always rounds up. Example: 1.231 with 2 places becomes 123.1, then 124, then
                // 1.24.
                fOriData = ScaleByPowerOfTen(fOriData, DecimalPlace);
                fOriData = (double)Math.Ceiling(fOriData);
                // Dividing by the same power of ten puts the whole number back at its scale.
                fOriData = fOriData / (Math.Pow(10, DecimalPlace));
                if (string.IsNullOrEmpty(strFormat))
                {
                    return fOriData.ToString();
                }
                return fOriData.ToString(strFormat);
            }
            else
            {
                // Any other mode rounds down, which for negative numbers moves away from zero, so
                // -1.231 becomes -1.24.
                fOriData = ScaleByPowerOfTen(fOriData, DecimalPlace);
                fOriData = (double)Math.Floor(fOriData);
                fOriData = fOriData / (Math.Pow(10, DecimalPlace));
                if (string.IsNullOrEmpty(strFormat))
                {
                    return fOriData.ToString();
                }
                return fOriData.ToString(strFormat);
            }

        }

        /// <summary>
        /// Splits on the current culture's decimal separator, groups the integer part, then joins
        /// with the given decimal character and appends the end text.
        /// </summary>
        public string Run_ThousandFormat(string OriData, string ThousandChar, string DecimalChar, string EndChar)
        {
            //用本地語系的分隔符號來分割，但輸出統一用小數點"."表示
            string TmpData = OriData;
            string LocalDecimalChar = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            // The output separator is DecimalChar, so under a comma culture "1234,5" with "."
            // becomes "1,234.5".
            int Index = OriData.IndexOf(LocalDecimalChar);
            if (Index < 0)
            {
                // With no separator the whole string is treated as the integer part.
                TmpData = InsertThousandChar(OriData, ThousandChar);
            }
            else
            {
                string StrForward = OriData.Substring(0, Index);
                StrForward = InsertThousandChar(StrForward, ThousandChar);

                // Skipping the separator's length allows separators of more than one character.
                string StrBackward = OriData.Substring(Index + LocalDecimalChar.Length);
                TmpData = StrForward + DecimalChar + StrBackward;
            }

            if (!string.IsNullOrEmpty(EndChar))
            {
                TmpData += EndChar;
            }

            return TmpData;
        }

        /// <summary>
        /// Example: "1234567" becomes "1,234,567"; fewer than 4 digits are returned unchanged.
        /// </summary>
        private string InsertThousandChar(string OriData, string ThousandChar)
        {
            if (OriData.StartsWith("-"))
            {
                // The sign is set aside, so "-1234" is grouped as "1234" and comes back as
                // "-1,234".
                return "-" + InsertThousandChar(OriData.Substring(1), ThousandChar);
            }
            if (OriData.Length < 4)
            {
                return OriData;
            }
            // The first group takes the remainder of the length by 3, or 3 when it divides evenly,
            // so "123456" starts with "123".
            int StartLen = OriData.Length % 3;
            if(StartLen == 0)
            {
                StartLen = 3;
            }

            string OriDataNew = OriData.Substring(0,StartLen);
            // Every later group is exactly 3 digits, because the first group took the remainder.
            for (int i = StartLen; i < OriData.Length; i+=3)
            {
                OriDataNew += ThousandChar + OriData.Substring(i, 3);
            }
            return OriDataNew;
        }
    }
}
