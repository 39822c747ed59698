/*
 * Runs variable calculations against a shared table of variable names and string values. Callers
 * fill the table with Add. Each RunVarCal then reads its inputs from the table and writes its
 * result back under the output name, so a later calculation can read an earlier one's output. A
 * name missing from the table reads as an empty string.
 */
using System;
using System.Collections;

namespace LibController.VariableCal
{
    public class clsCtrlVariableCal
    {
        #region Public Atribute
        /// <summary>
        /// Keys are variable names and values are their text; Add and RunVarCal overwrite an
        /// existing key.
        /// </summary>
        public Hashtable MappingDataHash = new Hashtable();
        #endregion

        public clsCtrlVariableCal()
        {

        }

        public void Add(string Key, string Val)
        {
            MappingDataHash[Key] = Val;
        }

        public void RunVarCal(LibModel.VariableCal.clsVariableCal VarCal)
        {
            string ResultValue = "";
            string strTmp = "";
            try
            {
                //input var1
                strTmp = GetVal(VarCal.Input_1_VarName);
                // The output starts as input 1's value. So when CalType is None, or a later step
                // throws before assigning, the output variable gets input 1 unchanged.
                ResultValue = strTmp;
                if (VarCal.CalType == LibModel.VariableCal.eVariableCalMode.STRSUB)
                {
                    // The casts truncate toward zero, so 2.9 becomes 2.
                    int StartIndex = (int)VarCal.Input_2_Data;
                    int SubStringLen = (int)VarCal.Input_3_Data;

                    // Clips the length to the end of the text, so "ABCDEFG" from 2 for 10 gives
                    // "CDEFG". A start past the end throws, and the output keeps input 1.
                    if ((strTmp.Length - StartIndex) < SubStringLen) SubStringLen = strTmp.Length - StartIndex;
                    ResultValue = strTmp.Substring(StartIndex, SubStringLen);
                }
                else if (VarCal.CalType == LibModel.VariableCal.eVariableCalMode.STRCUT)
                {
                    int CutFrontLen = (int)VarCal.Input_2_Data;
                    int CutBackLen = (int)VarCal.Input_3_Data;



                    // The front cut runs first, then the back cut on what remains: "ABCDEFG"
                    // cutting 2 and 3 gives "CDEFG", then "CD". A cut at least as long as the text
                    // leaves "". A cut of 0 or less skips that side.
                    if (CutFrontLen > 0)
                    {
                        if (ResultValue.Length > (int)VarCal.Input_2_Data)
                        {
                            ResultValue = ResultValue.Substring((int)VarCal.Input_2_Data);
                        }
                        else
                        {
                            ResultValue = "";
                        }
                    }

                    if (CutBackLen > 0)
                    {
                        if (ResultValue.Length > VarCal.Input_3_Data)
                        {
                            ResultValue = ResultValue.Substring(0, ResultValue.Length - (int)VarCal.Input_3_Data);
                        }
                        else
                        {
                            ResultValue = "";
                        }
                    }

                }
                else
                {
                    // Uses the current culture; text that does not parse throws, and the output
                    // keeps input 1's value.
                    double Result = double.Parse(strTmp);
                    double Input2Data = 0;
                    if (VarCal.Input_2_UseVariable)
                    {
                        strTmp = GetVal(VarCal.Input_2_VarName);
                        Input2Data = double.Parse(strTmp);
                    }
                    else Input2Data = VarCal.Input_2_Data;

                    if (VarCal.CalType == LibModel.VariableCal.eVariableCalMode.Add)
                    {
                        ResultValue = (Result + Input2Data).ToString();
                    }
                    else if (VarCal.CalType == LibModel.VariableCal.eVariableCalMode.Subtract)
                    {
                        ResultValue = (Result - Input2Data).ToString();
                    }
                    else if (VarCal.CalType == LibModel.VariableCal.eVariableCalMode.Multiply)
                    {
                        ResultValue = (Result * Input2Data).ToString();
                    }
                    else if (VarCal.CalType == LibModel.VariableCal.eVariableCalMode.Divide)
                    {
                        // In double arithmetic, division or remainder by 0 does not throw. It
                        // gives Infinity or NaN, and that text is stored.
                        ResultValue = (Result / Input2Data).ToString();
                    }
                    else if (VarCal.CalType == LibModel.VariableCal.eVariableCalMode.Remainder)
                    {
                        ResultValue = (Result % Input2Data).ToString();
                    }
                }
            }
            catch (Exception)
            {
            }

            // Reached whether or not a step failed.
            MappingDataHash[VarCal.OutputVarName] = ResultValue;
        }

        #region Private Method
        /// <summary>
        /// Get value by key from MappingDataHash
        /// </summary>
        /// <param name="mKey"></param>
        /// <returns></returns>
        private string GetVal(string mKey)
        {
            // A missing key reads as "", and double.Parse then throws in an arithmetic step.
            if (MappingDataHash.ContainsKey(mKey) == false) return "";
            return MappingDataHash[mKey].ToString();
        }
        #endregion
    }
}
