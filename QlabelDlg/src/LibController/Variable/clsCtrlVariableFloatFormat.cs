/*
 * Formats numeric strings for printed variables by padding with zeros, rounding to a set number of
 * decimal places, and inserting thousand and decimal separators. Run_CarryMode pulls the first
 * number out of free text, rounds it and writes it back using the current culture's decimal
 * separator. Run_ThousandFormat splits on that same separator before grouping the integer part. No
 * state is kept between calls.
 */
using System;
using System.Linq;

namespace LibController.Variable
{
    public class clsCtrlVariableFloatFormat
    {
        /// <summary>
        /// fill 0 in the left.
        /// </summary>
        public string FillZero(string OriData, int Len)
        {
            // A string already Len long or longer comes back unchanged; "7" with Len 3 gives
            // "007".
            return OriData.PadLeft(Len, '0');
        }

        /// <summary>
        /// processing method for rounding, rounding up or rounding down.
        /// </summary>
        /// <param name="OriData">original data</param>
        /// <param name="CarryMode">carry mode</param>
        /// <param name="DecimalPlace">decimal place</param>
        public string Run_CarryMode(string OriData, QLabelSDK.Variable.eVariableCarryMode CarryMode, int DecimalPlace)
        {
            bool HaveDigit = false;
            int Digit;
            string DelNonDigitStr = "";
            // Collects the first run of '-', '.' and digits. A second '.', or a '-' after anything
            // but a lone '-', ends the run. Any other character also ends it, except that a lone
            // '-' is dropped and scanning goes on. So "Wt: 12.5kg" gives "12.5" and "-x5" gives
            // "5".
            for (int i = 0; i < OriData.Length; i++)
            {
                string ss = OriData[i].ToString();

                if ((ss == "-") || (ss == ".") || (int.TryParse(OriData[i].ToString(), out Digit)))
                {
                    if ((ss == ".") && (DelNonDigitStr.Contains("."))) break;
                    if ((ss == "-") && (DelNonDigitStr.Length > 0))
                    {
                        if ((DelNonDigitStr.Length != 1) || (DelNonDigitStr != "-")) break;
                    }
                    else
                    {
                        HaveDigit = true;
                        DelNonDigitStr += OriData[i];
                    }
                }
                else if (HaveDigit)
                {
                    if ((DelNonDigitStr.Length != 1) || (DelNonDigitStr != "-")) break;
                    DelNonDigitStr = "";
                }
            }
            
            double Value;
            // Parsing is culture-invariant, so '.' is the decimal point here. If nothing parsable
            // was found, as for "abc" or a lone ".", the input is returned as is.
            if (double.TryParse(DelNonDigitStr, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out Value) == false) return OriData;
            
            string Float2 = "";
            // With 2 places the pattern is "#0.00", which keeps trailing zeros, so 1.5 prints as
            // "1.50". With 0 places no pattern is used. A negative DecimalPlace makes PadRight
            // throw.
            if (DecimalPlace != 0) Float2 = "#0." + "".PadRight(DecimalPlace, '0');
            if (CarryMode == QLabelSDK.Variable.eVariableCarryMode.N)
            {
                if (string.IsNullOrEmpty(Float2))
                {
                    // A half rounds away from zero, so 2.5 rounds to 3.
                    return Math.Round(Value, DecimalPlace, MidpointRounding.AwayFromZero).ToString();

                }
                else
                {
                    return Math.Round(Value, DecimalPlace, MidpointRounding.AwayFromZero).ToString(Float2);
                }
            }
            else if (CarryMode == QLabelSDK.Variable.eVariableCarryMode.U)
            {
                // Scaling in decimal makes 1.1 with 2 places exactly 110, so it ceils to 110 and
                // not 111 as a double product just above 110 would. 1.231 gives 123.1, then 124,
                // then 1.24. Values beyond decimal's range throw OverflowException.
                Value = (double)Math.Ceiling((decimal)Value * (decimal)Math.Pow(10, DecimalPlace));
                Value = Math.Ceiling(Value);
                Value = Value / Math.Pow(10, DecimalPlace);

                if (string.IsNullOrEmpty(Float2))
                {
                    return Value.ToString();
                }
                else
                {

                    return Value.ToString(Float2);
                }
            }
            else
            {
                // Covers D and any other mode. Floor goes toward negative infinity, so -1.231 with
                // 2 places gives -123.1, then -124, then -1.24.
                Value = (double)Math.Floor((decimal)Value * (decimal)Math.Pow(10, DecimalPlace));
                Value = Math.Floor(Value);
                Value = Value / Math.Pow(10, DecimalPlace);

                if (string.IsNullOrEmpty(Float2))
                {
                    return Value.ToString();
                }
                else
                {

                    return Value.ToString(Float2);
                }
            }
        }

        /// <summary>
        /// processing method for thousandformat.
        /// </summary>
        /// <param name="OriData">original data</param>
        /// <param name="ThousandChar">thousand char</param>
        /// <param name="DecimalChar">decimal char</param>
        public string Run_ThousandFormat(string OriData, string ThousandChar, string DecimalChar, string EndChar)
        {
            string ResultData = OriData;

            //Get the decimal point
            String Decimal = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            // This is the separator that Run_CarryMode's ToString calls write. Only its first
            // occurrence splits the string.
            int Decimal_Pos = OriData.IndexOf(Decimal);
            if (Decimal_Pos < 0)
            {
                ResultData = InsertThousandChar(OriData, ThousandChar);
            }
            else
            {
                string IntegerPart = OriData.Substring(0, Decimal_Pos);
                IntegerPart = InsertThousandChar(IntegerPart, ThousandChar);
                string DecimalPart = OriData.Substring(Decimal_Pos + Decimal.Length);
                // The fraction is kept as is and only the separator is swapped for DecimalChar.
                // With a '.' culture, "1234567.89" with ThousandChar "." and DecimalChar "," gives
                // "1.234.567,89".
                ResultData = IntegerPart + DecimalChar + DecimalPart;
            }

            if (!string.IsNullOrEmpty(EndChar)) ResultData += EndChar;

            return ResultData;
        }

        /// <summary>
        /// Groups digits in threes from the right, e.g. "1234567" gives "1,234,567". A leading '-'
        /// stays in front of the groups, so "-123456" gives "-123,456".
        /// </summary>
        private string InsertThousandChar(string OriData, string ThousandChar)
        {
            if (OriData.StartsWith("-")) return "-" + InsertThousandChar(OriData.Substring(1), ThousandChar);
            if (OriData.Length < 4) return OriData;

            // The leading group takes length mod 3 characters, or 3 when that is 0, so "12345"
            // starts with "12" and gives "12,345". Every character counts, digit or not.
            int FrontCount = OriData.Length % 3;
            if (FrontCount == 0) FrontCount = 3;
            string Result = OriData.Substring(0, FrontCount);
            for (int i = FrontCount; i < OriData.Length; i += 3)
            {
                Result += ThousandChar + OriData.Substring(i, 3);
            }

            return Result;
        }
    }
}
