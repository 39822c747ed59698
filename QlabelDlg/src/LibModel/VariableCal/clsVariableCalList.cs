/*
 * Keeps the ordered list of variable calculations and converts it to and from the print job's
 * VariableOpFormat strings. SDK_To_List parses each "V#OP..." or "V#STR..." record into a
 * clsVariableCal and skips records that fail validation. List_To_SDK removes those records and
 * appends one per list item, in list order and in the comma-separated field order that GetVarCal
 * reads. The indexer and RemoveAt ignore indices at or past Count instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LibModel.VariableCal
{
    public class clsVariableCalList
    {
        public clsVariableCal this[int Idx]
        {
            // An index at or past Count gives null on get and is ignored on set. A negative index
            // still throws from List.
            get { return (Idx < VariableCalList.Count) ? VariableCalList[Idx] : null; }
            set { if (Idx < VariableCalList.Count) VariableCalList[Idx] = value; }
        }
        public int Count { get { return VariableCalList.Count; } }

        public void Add(clsVariableCal mVar)
        {
            // Stores what mVar.Clone() returns, not mVar itself. Adding straight to the public
            // VariableCalList skips this.
            VariableCalList.Add(mVar.Clone());
        }

        public void RemoveAt(int Idx)
        {
            if (Idx < VariableCalList.Count) VariableCalList.RemoveAt(Idx);
        }

        public void Clear()
        {
            VariableCalList.Clear();
        }

        #region Class_Attribute
        public List<clsVariableCal> VariableCalList = new List<clsVariableCal>();
        #endregion

        #region Class_Function
        /// <summary>
        /// Passing true loads the list from the print job's strings at once.
        /// </summary>
        public clsVariableCalList(bool ByQLabelSDK = false)
        {
            if (ByQLabelSDK) SDK_To_List();
        }

        public void SDK_To_List()
        {
            // Earlier items are discarded, and records keep the order they have in
            // VariableOpFormat.
            VariableCalList.Clear();

            for (int i = 0; i < QLabelSDK.PrintJob.gQLabel.VariableOpFormat.Count; i++)
            {
                if (!string.IsNullOrEmpty(QLabelSDK.PrintJob.gQLabel.VariableOpFormat[i]))
                {
                    if ((QLabelSDK.PrintJob.gQLabel.VariableOpFormat[i].StartsWith("V#OP") == true) ||
                        (QLabelSDK.PrintJob.gQLabel.VariableOpFormat[i].StartsWith("V#STR") == true))
                    {
                        clsVariableCal mVarCal = GetVarCal(QLabelSDK.PrintJob.gQLabel.VariableOpFormat[i]);
                        // Records that GetVarCal rejects are left out.
                        if (mVarCal != null) VariableCalList.Add(mVarCal);
                    }
                }
            }
        }

        private clsVariableCal GetVarCal(string mVariableOpFormat)
        {
            clsVariableCal mVarCal = new clsVariableCal();

            string[] Split_Str = new string[] { "," };
            // The fields are the operation, output variable, input 1 and input 2, plus a fifth for
            // STRSUB and STRCUT, for example "V#OP+,V03,V01,V02".
            string[] Str = mVariableOpFormat.Split(Split_Str, StringSplitOptions.None);
            if ((Str.Length < 4) ||
                (Str[1].StartsWith("V") == false) ||
                ((Str[2].StartsWith("V") == false) && (Str[2].StartsWith("F") == false)))
            {
                return null;
            }

            if (Str[0] == "V#OP+")
            {
                mVarCal.CalType = eVariableCalMode.Add;
                mVarCal.OP = "+";
            }
            else if (Str[0] == "V#OP-")
            {
                mVarCal.CalType = eVariableCalMode.Subtract;
                mVarCal.OP = "-";
            }
            else if (Str[0] == "V#OP*")
            {
                mVarCal.CalType = eVariableCalMode.Multiply;
                mVarCal.OP = "*";
            }
            else if (Str[0] == "V#OP/")
            {
                mVarCal.CalType = eVariableCalMode.Divide;
                mVarCal.OP = "/";
            }
            else if (Str[0] == "V#OP%")
            {
                mVarCal.CalType = eVariableCalMode.Remainder;
                mVarCal.OP = "%";
            }
            else if (Str[0] == "V#STRSUB")
            {
                mVarCal.CalType = eVariableCalMode.STRSUB;
                mVarCal.OP = "STRSUB";
            }
            else if (Str[0] == "V#STRCUT")
            {
                mVarCal.CalType = eVariableCalMode.STRCUT;
                mVarCal.OP = "STRCUT";
            }

            mVarCal.OutputVarID = GetVarID(Str[1]);
            // The output and input 1 must both give valid IDs; -1 from either rejects the record.
            if (mVarCal.OutputVarID == -1) return null;
            mVarCal.SetInputVar1(Str[2]);
            if (mVarCal.Input_1_VarID == -1) return null;
            mVarCal.SetInputVar2(Str[3]);
            // STRSUB and STRCUT need a fifth field. With only four, Str[4] throws
            // IndexOutOfRangeException out of SDK_To_List, and non-numeric text throws from
            // double.Parse.
            if ((mVarCal.CalType == eVariableCalMode.STRSUB) || (mVarCal.CalType == eVariableCalMode.STRCUT)) mVarCal.Input_3_Data = double.Parse(Str[4]);
            return mVarCal;
        }

        private int GetVarID(string VarStr)
        {
            // Needs exactly three characters: a leading V or F, then text int.TryParse accepts.
            // "V05" gives 5; "V5" and "X05" give -1.
            if (string.IsNullOrEmpty(VarStr) ||
                (VarStr.Length != 3) ||
                ((VarStr.StartsWith("V") == false) && (VarStr.StartsWith("F") == false)))
            {
                return -1;
            }

            int nVarID = -1;
            if (int.TryParse(VarStr.Substring(1), out nVarID) == false) return -1;
            return nVarID;
        }

        public void List_To_SDK()
        {
            string mVariableOpFormat = "";

            //del old v#op formats
            for (int i = QLabelSDK.PrintJob.gQLabel.VariableOpFormat.Count - 1; i >= 0; i--)
            {
                // The loop walks backwards so RemoveAt does not shift entries still to be checked.
                // A match can be anywhere in the string, and unmatched entries keep their order.
                if ((QLabelSDK.PrintJob.gQLabel.VariableOpFormat[i].Contains("V#OP")) ||
                    (QLabelSDK.PrintJob.gQLabel.VariableOpFormat[i].Contains("V#STRSUB")) ||
                    (QLabelSDK.PrintJob.gQLabel.VariableOpFormat[i].Contains("V#STRCUT"))
                    )
                {
                    QLabelSDK.PrintJob.gQLabel.VariableOpFormat.RemoveAt(i);
                }
            }

            //add new v#op formats
            for (int i = 0; i < VariableCalList.Count; i++)
            {
                mVariableOpFormat = "";

                if ((VariableCalList[i].OP == "STRSUB") || (VariableCalList[i].OP == "STRCUT"))
                {
                    // Each name drops its first character, and the doubles are written with the
                    // current culture. This gives five fields, as GetVarCal expects for STRSUB and
                    // STRCUT.
                    mVariableOpFormat = "V#" + VariableCalList[i].OP + "," +
                                        VariableCalList[i].OutputVarName.Substring(1) + "," +
                                        VariableCalList[i].Input_1_VarName.Substring(1) + "," +
                                        VariableCalList[i].Input_2_Data + "," +
                                        VariableCalList[i].Input_3_Data;
                }
                else
                {
                    // OP "+" gives the prefix "V#OP+", the text GetVarCal matches. Input 2 is
                    // written as a variable name or as the constant.
                    mVariableOpFormat = "V#OP" + VariableCalList[i].OP + "," +
                                   VariableCalList[i].OutputVarName.Substring(1) + "," +
                                   VariableCalList[i].Input_1_VarName.Substring(1) + ",";

                    if (VariableCalList[i].Input_2_UseVariable == true)
                    {
                        mVariableOpFormat += VariableCalList[i].Input_2_VarName.Substring(1);
                    }
                    else
                    {
                        mVariableOpFormat += VariableCalList[i].Input_2_Data;
                    }
                }

                // New records go after the entries that were kept.
                QLabelSDK.PrintJob.gQLabel.VariableOpFormat.Add(mVariableOpFormat);
            }
        }

        public clsVariableCalList Clone()
        {
            clsVariableCalList mClone = new clsVariableCalList();

            for (int i = 0; i < this.VariableCalList.Count; i++)
            {
                // Items pass through Add, so the new list holds Clone results and not this list's
                // objects.
                mClone.Add(VariableCalList[i].Clone());
            }

            return mClone;
        }

        #endregion
    }
}
