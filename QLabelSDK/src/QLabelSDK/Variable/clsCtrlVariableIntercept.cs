/*
 * Splits incoming text into the value for the current variable and the remainder handed on to the
 * next variable. The cut falls at the first line break, after a fixed length, or at the first
 * ending string. Each method returns both parts through its ref parameters and leaves the
 * remainder empty when nothing is left over.
 */
using System;

namespace QLabelSDK.Variable
{
    public class clsCtrlVariableIntercept
    {
        /// <summary>
        /// Cuts at the first CR LF, CR or LF and drops only that one break from the remainder:
        /// "A\r\nB\nC" gives "A" and "B\nC". CR LF is listed first so a Windows line ending counts
        /// as a single break.
        /// </summary>
        public void Run_None(string OriData, ref string VarResult, ref string NextVarResult)
        {
            string[] SpliteSymbols = new string[] { "\r\n", "\r", "\n" };
            string[] strArr = OriData.Split(SpliteSymbols, StringSplitOptions.None);

            VarResult = strArr[0];
            if (strArr.Length > 1)
            {
                // The remainder is cut from OriData itself rather than rejoined from strArr, so
                // any later line breaks keep their original form.
                NextVarResult = OriData.Substring(VarResult.Length);
                if (NextVarResult.StartsWith("\r\n"))
                {
                    NextVarResult = NextVarResult.Substring(2);
                }
                else if (NextVarResult.StartsWith("\r") || NextVarResult.StartsWith("\n"))
                {
                    NextVarResult = NextVarResult.Substring(1);
                }
            }
            else
            {
                NextVarResult = "";
            }
        }

        /// <summary>
        /// "ABCDE" with 3 gives "ABC" and "DE". A length at or beyond the text returns all of it
        /// with an empty remainder. A negative nDataLen passes the test and makes Substring throw.
        /// </summary>
        public void Run_ByLength(string OriData, int nDataLen, ref string VarResult, ref string NextVarResult)
        {
            if (OriData.Length > nDataLen)
            {
                VarResult = OriData.Substring(0 , nDataLen);
                NextVarResult = OriData.Substring(nDataLen);
            }
            else
            {
                VarResult = OriData;
                NextVarResult = "";
            }
        }

        /// <summary>
        /// Only the first EndStr cuts, and the remaining pieces are joined back with EndStr. So
        /// "a;b;c" with ";" gives "a" and "b;c", and text without EndStr gives itself and "".
        /// </summary>
        public void Run_ByEndingString(string OriData, string EndStr, ref string VarResult, ref string NextVarResult)
        {
            string[] SpliteSymbols = new string[] { EndStr };
            string[] strArr = OriData.Split(SpliteSymbols, StringSplitOptions.None);

            VarResult = strArr[0];
            NextVarResult = "";
            if (strArr.Length > 1)
            {
                string strTmp = strArr[1];
                for (int i = 2; i < strArr.Length; i++)
                {
                    strTmp += EndStr + strArr[i];
                }
                NextVarResult = strTmp;
            }
        }
    }
}
