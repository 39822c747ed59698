/*
 * Cleans up variable text by taking a run of characters counted from the left or right, dropping
 * characters from either end, trimming spaces or leading zeros, removing a decimal symbol, or
 * keeping only digits and that symbol. Each method catches any exception and returns the original
 * string. So a null input, or a position that Substring rejects, gives back the input instead of
 * throwing.
 */
using System;
using System.Linq;

namespace QLabelSDK.Variable
{
    public class clsCtrlVariableTruncate
    {
        /// <summary>
        /// StartPos is 1-based: "ABCDEF" with 2 and 3 gives "BCD", and with 5 and 3 gives the
        /// shorter "EF". A start past the end gives "". StartPos 0 or a negative DataLen makes
        /// Substring throw, and the input comes back whole.
        /// </summary>
        public string Extract_Left(string OriData, int StartPos, int DataLen)
        {
            try
            {
                int ind = StartPos - 1;
                if (ind >= OriData.Length)
                {
                    return "";
                }

                if (OriData.Length - ind < DataLen)
                {
                    return OriData.Substring(ind);
                }
                return OriData.Substring(ind, DataLen);
            }
            catch (Exception)
            {
                return OriData;
            }

        }

        /// <summary>
        /// "ABCDE" with 2 gives "CDE", and removing as many characters as the text has, or more,
        /// gives "". A negative count makes Substring throw, so the input is returned.
        /// </summary>
        public string RemoveChar_Left(string OriData, int CharNo)
        {
            try
            {
                if (CharNo < OriData.Length)
                {
                    return OriData.Substring(CharNo);
                }
                return "";
            }
            catch (Exception)
            {
                return OriData;
            }
        }

        /// <summary>
        /// "ABCDE" with 2 gives "ABC"; the empty and negative cases work as in RemoveChar_Left.
        /// </summary>
        public string RemoveChar_Right(string OriData, int CharNo)
        {
            try
            {
                if (CharNo < OriData.Length)
                {
                    return OriData.Substring(0, OriData.Length - CharNo);
                }
                return "";
            }
            catch (Exception)
            {
                return OriData;
            }
        }

        /// <summary>
        /// Only the space character is trimmed; tabs and other whitespace stay.
        /// </summary>
        public string Trim_Left(string OriData)
        {
            try
            {
                return OriData.TrimStart(" ".ToArray());
            }
            catch (Exception)
            {
                return OriData;
            }

        }

        /// <summary>
        /// As in Trim_Left, only spaces are removed, here from the end.
        /// </summary>
        public string Trim_Right(string OriData)
        {
            try
            {
                return OriData.TrimEnd(" ".ToArray());
            }
            catch (Exception)
            {
                return OriData;
            }
        }

        /// <summary>
        /// "000120" gives "120", and an all-zero string such as "000" gives "".
        /// </summary>
        public string RemoveZero_Left(string OriData)
        {
            try
            {
                return OriData.TrimStart("0".ToArray());
            }
            catch (Exception)
            {
                return OriData;
            }
        }

        /// <summary>
        /// An empty symbol falls back to "." and a longer one is cut to its first character. Every
        /// occurrence is then removed, so "1.234.5" gives "12345".
        /// </summary>
        public string RemoveDecPt(string OriData, string Symbol)
        {
            try
            {
                if (string.IsNullOrEmpty(Symbol))
                {
                    Symbol = ".";
                }
                if (Symbol.Length > 1)
                {
                    Symbol = Symbol.Substring(0, 1);
                }
                return OriData.Replace(Symbol, "");
            }
            catch (Exception)
            {
                return OriData;
            }
        }

        /// <summary>
        /// Keeps only digits and the one-character symbol, chosen as in RemoveDecPt: "-12.5kg"
        /// gives "12.5", without the minus sign. The symbol goes into a regex character class
        /// unescaped, so one such as a backslash makes the pattern invalid, and the catch returns
        /// the input unchanged.
        /// </summary>
        public string NumericDataOnly(string OriData, string Symbol)
        {
            try
            {
                if (string.IsNullOrEmpty(Symbol))
                {
                    Symbol = ".";
                }
                if (Symbol.Length > 1)
                {
                    Symbol = Symbol.Substring(0, 1);
                }
                return System.Text.RegularExpressions.Regex.Replace(OriData, "[^0-9" + Symbol + "]", "");
            }
            catch (Exception)
            {
                return OriData;
            }
        }

        /// <summary>
        /// StartPos counts from the right end, 1 being the last character, and DataLen characters
        /// are then read rightward. "ABCDEF" with 3 and 2 gives "DE", and with 2 and 5 gives the
        /// shorter "EF". StartPos 0 gives "", and a StartPos beyond the length makes Substring
        /// throw, which returns the input.
        /// </summary>
        public string Extract_Right(string OriData, int StartPos, int DataLen)
        {
            try
            {
                int ind = OriData.Length - StartPos;
                if (ind >= OriData.Length)
                {
                    return "";
                }

                if (OriData.Length - ind < DataLen)
                {
                    return OriData.Substring(ind);
                }
                return OriData.Substring(ind, DataLen);
            }
            catch (Exception)
            {
                return OriData;
            }

        }
    }
}
