/*
 * Converts between the variable settings held in the global print job's string tables and a list
 * of clsVariable objects, and edits that list. SDK_To_List first reads VariableFormat, whose array
 * index becomes each variable's ID. It then applies the VariableOption and VariableOpFormat
 * entries to those variables by looking up their VarID, so the format pass must come first.
 * List_To_SDK goes the other way: it blanks those tables and writes every variable back. Of the
 * existing VariableOpFormat entries it keeps only those containing V#OP, V#STRSUB or V#STRCUT.
 * Add, RemoveAt and the indexer work on VariableList, which Add keeps sorted by VarID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LibModel.VariableCal;
using QLabelSDK;
using QLabelSDK.Variable;

namespace LibModel.Variable {
    public class clsVariableList {

        /// <summary>
        /// With the default false the list starts empty; true fills it at once from the print job's
        /// current tables.
        /// </summary>
        public clsVariableList(bool ByQLabelSDK = false) {
            if (!ByQLabelSDK) {
                return;
            }

            SDK_To_List();
        }

        /// <summary>
        /// Rebuilds the list from scratch, so unsaved edits in VariableList are lost. Parsing is
        /// lenient: malformed entries and references to unknown IDs are skipped without errors, and
        /// a field that fails to parse leaves that property as clsVariable sets it.
        /// </summary>
        public void SDK_To_List() {
            VariableList.Clear();
            int TmpInt;

            //3,Customer
            //5,LotNo,jl-5
            //3,Amount,jr-8
            //fill variable settings
            for (int i = 0; i < PrintJob.gQLabel.VariableFormat.Length; ++i) {
                // The slot index becomes VarID, so blank slots leave gaps in the ID sequence,
                // which the parameterless Add later fills.
                if (String.IsNullOrEmpty(PrintJob.gQLabel.VariableFormat[i]) || PrintJob.gQLabel.VariableFormat[i].Trim() == "") {
                    continue;
                }
                // Fields are split on every comma: max chars, prompt text, alignment code with
                // width, then initial value and prompt mode. For example "5,LotNo,jl-5" gives
                // MaxChar 5, PromptData "LotNo", Left and AlignWidth -5.
                string[] Tmps = PrintJob.gQLabel.VariableFormat[i].Split(',');

                //check param
                if (Tmps.Length < 2 || Tmps[0].Trim() == "") {
                    // Skipped when there are fewer than two fields or the first is blank; a
                    // non-blank but non-numeric first field is still accepted and leaves MaxChar
                    // unchanged.
                    continue;
                }

                clsVariable Var = new clsVariable();
                Var.VarID = i;

                //max char
                if (Int32.TryParse(Tmps[0], out TmpInt)) {
                    Var.MaxChar = TmpInt;
                }
                Var.PromptData = Tmps[1];

                if (Tmps.Length > 2) {
                    //alignment setting
                    string TmpData;
                    // The first two characters pick the alignment: "jl" is Left, "jc" is Center,
                    // and any other pair, including "jr", is Right; a one-character field leaves
                    // Alignment unchanged.
                    if (Tmps[2].Length > 1) {
                        TmpData = Tmps[2].Substring(0, 2);
                        switch (TmpData) {
                            case "jl":
                                Var.Alignment = eVariableAlignment.Left;
                                break;
                            case "jc":
                                Var.Alignment = eVariableAlignment.Center;
                                break;
                            default:
                                Var.Alignment = eVariableAlignment.Right;
                                break;
                        }
                    }

                    // Everything after the two-letter code is the width, and Int32.TryParse keeps
                    // a leading minus, so "jr-8" gives -8; List_To_SDK writes the code followed by
                    // the number, restoring "jr-8".
                    if (Tmps[2].Length > 2) {
                        TmpData = Tmps[2].Substring(2);
                        if (Int32.TryParse(TmpData, out TmpInt)) {
                            Var.AlignWidth = TmpInt;
                        }
                    }

                    //prompt is Initial.
                    if (Tmps.Length > 3) {
                        TmpData = Tmps[3];
                        // The loop stops before the last field, so fields 3 to n-2 are joined with
                        // commas as the initial value. For "3,A,jr8,x,y,1" InitValue is "x,y" and
                        // the trailing field is the prompt mode, here Once. With exactly four
                        // fields, field 3 alone is used.
                        for (int j = 4; j < Tmps.Length - 1; j++) {
                            TmpData += "," + Tmps[j];
                        }
                        Var.InitValue = TmpData;

                        // List_To_SDK writes RFID_UHF as "2" when RFID is enabled.
                        if (Tmps.Length > 4 && Int32.TryParse(Tmps[Tmps.Length - 1], out TmpInt)) {
                            // Any other number is cast straight to eVariablePromptMode, so the
                            // stored digits must match the enum's values.
                            Var.PromptMode = (TelleRo.Func.IsGoLabelRFIDEnable() && TmpInt == 2) ? eVariablePromptMode.RFID_UHF : (eVariablePromptMode)TmpInt;
                        }
                    }
                }               

                VariableList.Add(Var);
            }

            //variable output option
            //V00,n3
            //V01,p_
            for (int i = 0; i < PrintJob.gQLabel.VariableOption.Count; ++i) {
                string TmpData;
                // Option entries look like "V00,n3": "V", a two-digit ID, a comma, a mode letter
                // and its data, so at least six characters are needed. The bare "V05," that
                // List_To_SDK writes for a variable without an intercept is therefore skipped.
                if (PrintJob.gQLabel.VariableOption[i].Length < 6 || PrintJob.gQLabel.VariableOption[i].StartsWith("V") == false ||
                    PrintJob.gQLabel.VariableOption[i].Substring(3, 1) != ",") {
                    continue;
                }
                
                TmpData = PrintJob.gQLabel.VariableOption[i].Substring(1, 2);
                if (Int32.TryParse(TmpData, out TmpInt) == false) {
                    continue;
                }

                // Only the first match is updated; the IDs here are unique because each one came
                // from a distinct array index.
                List<clsVariable> FDst = VariableList.Where((Var) => Var.VarID == TmpInt).ToList();
                if (FDst.Any() == false) {
                    continue;
                }

                TmpData = PrintJob.gQLabel.VariableOption[i].Substring(4, 1);
                // "n" cuts by length, so "V00,n3" gives ByLen with Len 3, and a non-numeric length
                // changes nothing. "p" cuts at an end string, so "V01,p_" gives EndString "_". Any
                // other letter clears the intercept.
                if (TmpData == "n") {
                    if (Int32.TryParse(PrintJob.gQLabel.VariableOption[i].Substring(5), out TmpInt)) {
                        FDst.First().Intercept.Mode = eVariableIntercept.ByLen;
                        FDst.First().Intercept.Len = TmpInt;
                    }
                }
                else if (TmpData == "p") {
                    FDst.First().Intercept.Mode = eVariableIntercept.ByEndString;
                    FDst.First().Intercept.EndString = PrintJob.gQLabel.VariableOption[i].Substring(5);
                }
                else {
                    FDst.First().Intercept.Mode = eVariableIntercept.None;
                }
            }

            //variable op format
            for (int i = 0; i < PrintJob.gQLabel.VariableOpFormat.Count; i++) {
                if (string.IsNullOrEmpty(PrintJob.gQLabel.VariableOpFormat[i])) continue;

                // Each prefix is matched whole, including its trailing comma, so "V#SETZERO,"
                // never matches the "V#SET," family; entries matching no prefix are left
                // untouched.
                if (PrintJob.gQLabel.VariableOpFormat[i].StartsWith(OP_SETZERO)) {//set first zero
                    Get_OP_SETZERO(PrintJob.gQLabel.VariableOpFormat[i]);
                } else if (PrintJob.gQLabel.VariableOpFormat[i].StartsWith(OP_SET_RTC)) {//set RTC
                    Get_OP_SET_RTC(PrintJob.gQLabel.VariableOpFormat[i]);
                } else if (PrintJob.gQLabel.VariableOpFormat[i].StartsWith(OP_PROMPTONCE)) {//prompt once
                    Get_OP_PROMPTONCE(PrintJob.gQLabel.VariableOpFormat[i]);
                } else if (PrintJob.gQLabel.VariableOpFormat[i].StartsWith(OP_UNPROMPT)) {//no prompt
                    Get_OP_UNPROMPT(PrintJob.gQLabel.VariableOpFormat[i]);
                } else if (PrintJob.gQLabel.VariableOpFormat[i].StartsWith(OP_FLOATFORMAT)) {//formate decimal
                    Get_OP_FLOATFORMAT(PrintJob.gQLabel.VariableOpFormat[i]);
                } else if (PrintJob.gQLabel.VariableOpFormat[i].StartsWith(OP_THOUFORMAT)) {//Thousand format
                    Get_OP_THOUFORMAT(PrintJob.gQLabel.VariableOpFormat[i]);
                }
            }
        }

        /// <summary>
        /// The text after the prefix is "V" plus the ID, and the +1 skips that "V", so
        /// "V#SETZERO,V03" parses "03" to 3. The RTC, prompt-once and unprompt handlers below use
        /// the same layout and lookup.
        /// </summary>
        private void Get_OP_SETZERO(string OriData) {
            int TmpInt;
            if (int.TryParse(OriData.Substring(OP_SETZERO.Length + 1), out TmpInt) == false) {
                return;
            }

            List<clsVariable> FDst = VariableList.Where((Var) => Var.VarID == TmpInt).ToList();
            if (FDst.Any() == false) {
                return;
            }
            FDst.First().FillZero = true;
        }

        private void Get_OP_SET_RTC(string OriData) {
            int TmpInt;
            if (int.TryParse(OriData.Substring(OP_SET_RTC.Length + 1), out TmpInt) == false) {
                return;
            }

            List<clsVariable> FDst = VariableList.Where((Var) => Var.VarID == TmpInt).ToList();
            if (FDst.Any() == false) {
                return;
            }
            FDst.First().SetRTC = true;
        }

        /// <summary>
        /// Prompt-once and unprompt entries override the mode taken from the format line, because
        /// this pass runs after VariableFormat was parsed.
        /// </summary>
        private void Get_OP_PROMPTONCE(string OriData) {
            int TmpInt;
            if (int.TryParse(OriData.Substring(OP_PROMPTONCE.Length + 1), out TmpInt) == false) {
                return;
            }

            List<clsVariable> FDst = VariableList.Where((Var) => Var.VarID == TmpInt).ToList();
            if (FDst.Any() == false) {
                return;
            }
            FDst.First().PromptMode = eVariablePromptMode.Once;
        }

        private void Get_OP_UNPROMPT(string OriData) {
            int TmpInt;
            if (int.TryParse(OriData.Substring(OP_UNPROMPT.Length + 1), out TmpInt) == false) {
                return;
            }

            List<clsVariable> FDst = VariableList.Where((Var) => Var.VarID == TmpInt).ToList();
            if (FDst.Any() == false) {
                return;
            }
            FDst.First().PromptMode = eVariablePromptMode.None;
        }

        /// <summary>
        /// The layout is decimal places, a carry letter, then the ID with a "V" in front;
        /// "V#SET,FLOATFORMAT,2,U,V05" sets variable 5 to two places with carry mode U. The ID is
        /// checked first, because nothing is set unless the variable exists.
        /// </summary>
        private void Get_OP_FLOATFORMAT(string OriData) {
            int TmpInt;
            string[] Tmps = OriData.Substring(OP_FLOATFORMAT.Length).Split(',');
            if (Tmps.Length < 3) {
                return;
            }

            if (int.TryParse(Tmps[2].Substring(1), out TmpInt) == false) {
                return;
            }

            List<clsVariable> FDst = VariableList.Where((Var) => Var.VarID == TmpInt).ToList();
            if (FDst.Any() == false) {
                return;
            }
            // Enabled is set before the place count is checked, so a non-numeric count still
            // switches formatting on and leaves DecimalPlace and CarryMode unchanged.
            FDst.First().VarFloatFmt.Enabled = true;

            if (int.TryParse(Tmps[0], out TmpInt) == false) {
                return;
            }
            FDst.First().VarFloatFmt.DecimalPlace = TmpInt;

            // The letters match the enum names that List_To_SDK writes with CarryMode.ToString();
            // any other letter becomes D.
            if (Tmps[1] == "N") {
                FDst.First().VarFloatFmt.CarryMode = eVariableCarryMode.N;
            }
            else if (Tmps[1] == "U") {
                FDst.First().VarFloatFmt.CarryMode = eVariableCarryMode.U;
            }
            else {
                FDst.First().VarFloatFmt.CarryMode = eVariableCarryMode.D;
            }
        }

        /// <summary>
        /// After the prefix and the "V" come a two-digit ID and up to three single characters in
        /// fixed order: thousands, decimal, end. "V#SET,THOUFORMAT,V07,.$" gives ID 7, thousands
        /// ",", decimal "." and end "$".
        /// </summary>
        private void Get_OP_THOUFORMAT(string OriData) {
            int TmpInt;
            string Ori = OriData.Substring(OP_THOUFORMAT.Length + 1);
            if (int.TryParse(Ori.Substring(0, 2), out TmpInt) == false) {
                return;
            }

            List<clsVariable> FDst = VariableList.Where((Var) => Var.VarID == TmpInt).ToList();
            if (FDst.Any() == false) {
                return;
            }
            // UseDataFormat is set even when no characters follow the ID; missing characters leave
            // those properties as they were.
            FDst.First().VarFloatFmt.UseDataFormat = true;

            Ori = Ori.Substring(2);
            if (Ori.Length > 0) {
                FDst.First().VarFloatFmt.ThousandChar = Ori.Substring(0, 1);
            }
            if (Ori.Length > 1) {
                FDst.First().VarFloatFmt.DecimalChar = Ori.Substring(1, 1);
            }
            if (Ori.Length > 2) {
                FDst.First().VarFloatFmt.EndChar = Ori.Substring(2, 1);
            }
        }

        /// <summary>
        /// Writes the list back into the print job's tables, replacing the variable formats, all
        /// output options and the variable op entries. Each variable is written at index VarID, so
        /// every VarID must be below the VariableFormat array length.
        /// </summary>
        public void List_To_SDK() {
            string Tmp;

            // Walks backwards so that RemoveAt does not shift entries that have not been checked
            // yet.
            for (int i = PrintJob.gQLabel.VariableOpFormat.Count - 1; i > -1; i--) {
                if (PrintJob.gQLabel.VariableOpFormat[i].StartsWith(OP_SETZERO) ||
                    PrintJob.gQLabel.VariableOpFormat[i].StartsWith(OP_SET_RTC) ||
                    PrintJob.gQLabel.VariableOpFormat[i].StartsWith(OP_PROMPTONCE) ||
                    PrintJob.gQLabel.VariableOpFormat[i].StartsWith(OP_UNPROMPT) ||
                    PrintJob.gQLabel.VariableOpFormat[i].StartsWith(OP_FLOATFORMAT) ||
                    PrintJob.gQLabel.VariableOpFormat[i].StartsWith(OP_THOUFORMAT)) {

                    PrintJob.gQLabel.VariableOpFormat.RemoveAt(i);
                }
            }

            // Only the first VarMaxCount_UI slots are blanked, capped at the array length, so any
            // later slot keeps its old text.
            for (int i = 0; i < VarMaxCount_UI; i++) {
                if (i < PrintJob.gQLabel.VariableFormat.Length) {
                    PrintJob.gQLabel.VariableFormat[i] = "";
                }
            }

            PrintJob.gQLabel.VariableOption.Clear();

            // After this second pass the only op entries left are those containing "V#OP",
            // "V#STRSUB" or "V#STRCUT"; the new entries below are appended after them.
            for (int i = PrintJob.gQLabel.VariableOpFormat.Count - 1; i >= 0; i--) {
                if (!PrintJob.gQLabel.VariableOpFormat[i].Contains("V#OP") &&
                    !PrintJob.gQLabel.VariableOpFormat[i].Contains("V#STRSUB") &&
                    !PrintJob.gQLabel.VariableOpFormat[i].Contains("V#STRCUT")) {

                    PrintJob.gQLabel.VariableOpFormat.RemoveAt(i);
                }
            }

            for (int i = 0; i < VariableList.Count; i++) {
                // The two-digit form such as "V03" is the option key and the suffix of each op
                // entry, so the readers above can strip the "V" and parse the ID.
                string TmpVar = "V" + VariableList[i].VarID.ToString().PadLeft(2, '0');

                string PromptMode = ((Int32)VariableList[i].PromptMode).ToString();
                string FormatAlign;
                if (VariableList[i].Alignment == eVariableAlignment.Left) {
                    FormatAlign = "jl";
                }
                else if (VariableList[i].Alignment == eVariableAlignment.Center) {
                    FormatAlign = "jc";
                }
                else {
                    FormatAlign = "jr";
                }

                // None and Once are written with three fields only, without initial value or mode;
                // on reading, the mode comes back from the PROMPTONCE or UNPROMPT entry added
                // further down.
                if (VariableList[i].PromptMode == eVariablePromptMode.None || VariableList[i].PromptMode == eVariablePromptMode.Once) {
                    PrintJob.gQLabel.VariableFormat[VariableList[i].VarID] = VariableList[i].MaxChar
                        + "," + VariableList[i].PromptData
                        + "," + FormatAlign + VariableList[i].AlignWidth;
                }
                else {
                    if (TelleRo.Func.IsGoLabelRFIDEnable() && VariableList[i].PromptMode == eVariablePromptMode.RFID_UHF) {
                        PromptMode = "2";
                    }
                    // Five fields. An InitValue containing commas splits into extra fields, and
                    // SDK_To_List joins them back because it takes only the last field as the
                    // mode.
                    PrintJob.gQLabel.VariableFormat[VariableList[i].VarID] = VariableList[i].MaxChar
                        + "," + VariableList[i].PromptData
                        + "," + FormatAlign + VariableList[i].AlignWidth
                        + "," + VariableList[i].InitValue
                        + "," + PromptMode;
                }

                Tmp = TmpVar + ",";
                if (VariableList[i].Intercept.Mode == eVariableIntercept.ByLen) {
                    Tmp += "n";
                    Tmp += VariableList[i].Intercept.Len.ToString();
                }
                else if (VariableList[i].Intercept.Mode == eVariableIntercept.ByEndString) {
                    Tmp += "p";
                    Tmp += VariableList[i].Intercept.EndString;
                }

                PrintJob.gQLabel.VariableOption.Add(Tmp);

                if (VariableList[i].PromptMode == eVariablePromptMode.Once) {
                    PrintJob.gQLabel.VariableOpFormat.Add(OP_PROMPTONCE + TmpVar);
                }
                else if (VariableList[i].PromptMode == eVariablePromptMode.None) {
                    PrintJob.gQLabel.VariableOpFormat.Add(OP_UNPROMPT + TmpVar);
                }

                if (VariableList[i].FillZero) {
                    PrintJob.gQLabel.VariableOpFormat.Add(OP_SETZERO + TmpVar);
                }

                if (VariableList[i].SetRTC) {
                    PrintJob.gQLabel.VariableOpFormat.Add(OP_SET_RTC + TmpVar);
                }

                if (VariableList[i].VarFloatFmt.Enabled) {
                    PrintJob.gQLabel.VariableOpFormat.Add(OP_FLOATFORMAT + VariableList[i].VarFloatFmt.DecimalPlace + "," +
                        VariableList[i].VarFloatFmt.CarryMode.ToString() + "," + TmpVar);
                }

                // The characters go one after another with no separator, so an empty thousands or
                // decimal character would shift the ones after it into the wrong role; the entry is
                // written only with both set, as PlatformVariableCalculate does. The end character,
                // last, may be empty.
                if (VariableList[i].VarFloatFmt.UseDataFormat && !String.IsNullOrEmpty(VariableList[i].VarFloatFmt.ThousandChar) && !String.IsNullOrEmpty(VariableList[i].VarFloatFmt.DecimalChar)) {
                    PrintJob.gQLabel.VariableOpFormat.Add(OP_THOUFORMAT + TmpVar + VariableList[i].VarFloatFmt.ThousandChar +
                        VariableList[i].VarFloatFmt.DecimalChar + VariableList[i].VarFloatFmt.EndChar);
                }
            }
        }

        #region Add/Remove

        public List<clsVariable> VariableList = new List<clsVariable>();

        /// <summary>
        /// Reads and writes by list position, not by VarID. An index at or past Count gives null on
        /// read and is ignored on write.
        /// </summary>
        public clsVariable this[int Idx]
        {
            get
            {
                if (Idx < this.VariableList.Count)
                {
                    return this.VariableList[Idx];
                }
                else
                {
                    return null;
                }
            }

            set
            {
                if (Idx < this.VariableList.Count)
                {
                    this.VariableList[Idx] = value;
                }
            }
        }

        public int Count {
            get {
                return this.VariableList.Count;
            }
        }

        /// <summary>
        /// Gives the new variable the lowest unused ID, relying on the list being sorted by VarID
        /// without duplicates. If the last ID equals Count-1, the IDs are exactly 0 to Count-1 and
        /// the next ID is Count. Otherwise the first position whose ID differs from its index marks
        /// a gap. With IDs 0, 1 and 3 the scan stops at position 2, and the new variable gets ID 2,
        /// the name "Variable3" and the prompt "Prompt_02".
        /// </summary>
        public void Add() {
            clsVariable Var = new clsVariable();
            if (VariableList.Count == 0) {
                Var.VarID = 0;
            }
            else if (VariableList.Last().VarID == (VariableList.Count - 1)) {
                Var.VarID = VariableList.Last().VarID + 1;
            }
            else {
                for (int i = 0; i < VariableList.Count; ++i) {
                    if (i != VariableList[i].VarID) {
                        Var.VarID = i;
                        break;
                    }
                }
            }

            Var.VarCustomName = "Variable" + (Var.VarID + 1).ToString();
            Var.PromptData = "Prompt_" + Var.VarID.ToString().PadLeft(2, '0');

            VariableList.Add(Var);
            // Sorting builds a new list and reassigns the field, so a reference to VariableList
            // taken before Add does not see later changes.
            VariableList = VariableList.OrderBy((Obj) => Obj.VarID).ToList();
        }

        /// <summary>
        /// Stores what mVar.Clone() returns rather than mVar itself, then re-sorts by VarID.
        /// </summary>
        public void Add(clsVariable mVar) {
            VariableList.Add(mVar.Clone());
            VariableList = VariableList.OrderBy((Obj) => Obj.VarID).ToList();
        }

        /// <summary>
        /// Position-based like the indexer, and an index at or past Count is ignored. The removed
        /// ID becomes a gap that the parameterless Add reuses.
        /// </summary>
        public void RemoveAt(int Idx) {
            if (Idx < this.VariableList.Count) {
                this.VariableList.RemoveAt(Idx);
            }
        }

        public void Clear() {
            VariableList.Clear();
        }

        #endregion

        /// <summary>
        /// Each element passes through clsVariable.Clone and then through Add, which clones it
        /// again and sorts by VarID; the copy does not read the print job.
        /// </summary>
        public clsVariableList Clone() {
            clsVariableList Dst = new clsVariableList(false);
            for (int i = 0; i < VariableList.Count; i++) {
                Dst.Add(VariableList[i].Clone());
            }
            return Dst;
        }

        /// <summary>
        /// Prefixes of the op entries handled here, each ending in a comma; the readers skip the
        /// prefix plus one more character, the "V" before the ID.
        /// </summary>
        static string OP_SETZERO = "V#SETZERO,";
        static string OP_PROMPTONCE = "V#SET,PROMPTONCE,";
        static string OP_UNPROMPT = "V#SET,UNPROMPT,";
        static string OP_FLOATFORMAT = "V#SET,FLOATFORMAT,";
        static string OP_THOUFORMAT = "V#SET,THOUFORMAT,";
        static string OP_SET_RTC = "V#SET,RTC,";

        /// <summary>
        /// Number of VariableFormat slots that List_To_SDK blanks before writing.
        /// </summary>
        public static int VarMaxCount_UI = 90;
    }
}
