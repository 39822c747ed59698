using System;

namespace LibController.Variable
{
    /// <summary>
    /// Splits one input across variables: the part for this variable goes to VarResult, and the
    /// rest goes to NextVarResult for the next variable.
    /// </summary>
    public class clsCtrlVariableIntercept
    {
        #region Public method
        /// <summary>
        ///  if original data contain '\r' or '\r\n' or '\n', return string before '\r' or '\r\n' or '\n' and save the remaining to NextVarResult variable
        /// </summary>
        /// <param name="OriData">original data</param>
        /// <param name="VarResult">Intercept result</param>
        /// <param name="NextVarResult">Save the remaining data. This data is saved to the next variable</param>
        public void Run_None(string OriData, ref string VarResult, ref string NextVarResult)
        {
            // "\r\n" comes first, so a CRLF pair is taken as one line break.
            string[] Split_Str = new string[]{"\r\n", "\r", "\n"};
            string[] SplitData = OriData.Split(Split_Str, StringSplitOptions.None);
            VarResult = SplitData[0];
            if (SplitData.Length > 1)
            {
                // The remainder is taken from the original text, so later line breaks stay in it.
                NextVarResult = OriData.Substring(VarResult.Length);
                if (NextVarResult.StartsWith("\r\n")) NextVarResult = NextVarResult.Substring(2);
                else if ((NextVarResult.StartsWith("\r")) || (NextVarResult.StartsWith("\n"))) NextVarResult = NextVarResult.Substring(1);
            }
            else
            {
                NextVarResult = "";
            }
        }

        /// <summary>
        /// result is OriData.Substring(0, DataLen)
        /// </summary>
        public void Run_ByLength(string OriData, int nDataLen, ref string VarResult, ref string NextVarResult)
        {
            // If nDataLen is negative, Substring throws.
            if (OriData.Length > nDataLen)
            {
                VarResult = OriData.Substring(0, nDataLen);
                NextVarResult = OriData.Substring(nDataLen);
            }
            else
            {
                VarResult = OriData;
                NextVarResult = "";
            }
        }

        /// <summary>
        /// Splits at the first EndStr only, and the separator is left out of both parts. An empty
        /// EndStr makes Split return the whole string.
        /// </summary>
        public void Run_ByEndingString(string OriData,string EndStr,  ref string VarResult, ref string NextVarResult)
        {
            string[] Split_Str = new string[] { EndStr };
            string[] SplitData = OriData.Split(Split_Str, StringSplitOptions.None);
            VarResult = SplitData[0];
            NextVarResult = "";
            if (SplitData.Length > 1)
            {
                string RemainData = SplitData[1];
                // Puts back the separators between the remaining pieces, so the remainder matches
                // the original text.
                for (int i = 2; i < SplitData.Length; i++)
                {
                    RemainData = RemainData + EndStr + SplitData[i];
                }
                NextVarResult=RemainData;
            }
        }
        #endregion
    }
}
