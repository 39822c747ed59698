/*
 * Holds one two-input calculation whose output is a variable and whose inputs are variables or
 * database fields, written as references with a two-digit padded ID such as "^V07" or "^F03". The
 * Set methods turn such references back into IDs and flags through GetID. The second input may
 * instead be a numeric constant kept in Input_2_Data.
 */
using System;

namespace LibModel.VariableCal {
    public class clsVariableCal {

        #region Output variable

        public int OutputVarID { set; get; }
        public string OutputVarName {
            get {
                return "^V" + this.OutputVarID.ToString().PadLeft(2, '0');
            }
        }

        #endregion

        #region calc

        public eVariableCalMode CalType { set; get; }

        //only support + - * / etc two parameter
        public string OP { set; get; }

        //data source
        public int Input_1_VarID { set; get; }
        public bool Input_1_UseDB { set; get; }
        public string Input_1_VarName {
            get {
                if (this.Input_1_UseDB) {
                    return "^F" + this.Input_1_VarID.ToString().PadLeft(2, '0');
                }
                else {
                    return "^V" + this.Input_1_VarID.ToString().PadLeft(2, '0');
                }
            }
        }

        public bool Input_2_UseVariable { set; get; }
        public int Input_2_VarID { set; get; }
        public bool Input_2_UseDB { set; get; }
        public string Input_2_VarName {
            get {
                if (this.Input_2_UseDB) {
                    return "^F" + this.Input_2_VarID.ToString().PadLeft(2, '0');
                }
                else {
                    return "^V" + this.Input_2_VarID.ToString().PadLeft(2, '0');
                }
            }
        }
        public double Input_2_Data { set; get; }

        public double Input_3_Data { set; get; }

        #endregion

        public clsVariableCal() {

        }

        /// <summary>
        /// Accepts an optional "^", then "F" for a database field or "V" for a variable, then an
        /// integer; "^F03" gives bUseDB true and ID 3. Text shorter than three characters, with any
        /// other letter, or with a non-numeric ID returns false.
        /// </summary>
        private bool GetID(string Var, ref bool bUseDB, ref int nID) {
            bUseDB = false;
            nID = 0;
            if (string.IsNullOrEmpty(Var) || Var.Length < 3) {
                return false;
            }

            if (Var.StartsWith("^")) {
                Var = Var.Substring(1);
            }

            if (Var.StartsWith("F")) {
                bUseDB = true;
                Var = Var.Substring(1);
                if (!Int32.TryParse(Var, out nID)) {
                    return false;
                }
            }
            else if (Var.StartsWith("V")) {
                Var = Var.Substring(1);
                if (!Int32.TryParse(Var, out nID)) {
                    return false;
                }
            }
            else {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The F or V kind is dropped, so "^F02" and "^V02" both set OutputVarID 2; an invalid
        /// reference leaves the ID unchanged.
        /// </summary>
        public void SetOutputVar(string Var) {
            bool bDB = false;
            int nID = 0;
            if (!this.GetID(Var, ref bDB, ref nID)) {
                return;
            }

            this.OutputVarID = nID;
        }

        public void SetInputVar1(string Var) {
            bool bDB = false;
            int nID = 0;

            if (!this.GetID(Var, ref bDB, ref nID)) {
                return;
            }

            this.Input_1_VarID = nID;
            this.Input_1_UseDB = bDB;
        }

        /// <summary>
        /// Text that is not a reference makes the input a constant: the ID becomes -1, and
        /// double.Parse reads the text under the current culture, so "12.5" sets Input_2_Data to
        /// 12.5. If that parse also fails, Input_2_Data keeps its old value, but
        /// Input_2_UseVariable still becomes false.
        /// </summary>
        public void SetInputVar2(string Var) {
            bool bDB = false;
            int nID = 0;

            if (!this.GetID(Var, ref bDB, ref nID)) {
                nID = -1;
            }

            this.Input_2_VarID = nID;
            this.Input_2_UseDB = bDB;

            if (nID == -1) {
                try {
                    this.Input_2_Data = double.Parse(Var);
                }
                catch (Exception) {
                }
            }

            this.Input_2_UseVariable = (nID == -1) ? false : true;
        }

        /// <summary>
        /// Every member is a number, flag, enum or string, so this shallow copy shares no
        /// changeable state with the original.
        /// </summary>
        public clsVariableCal Clone() {
            return (clsVariableCal)this.MemberwiseClone();
        }
    }
}
