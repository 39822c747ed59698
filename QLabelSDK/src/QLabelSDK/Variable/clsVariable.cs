/*
 * Models one label variable: its number, display and prompt settings, initial value, and nested
 * option objects for float formatting, intercepting, truncating, block layout and LCD prompting.
 * The constructor gives every setting a default and creates each nested object, so none starts
 * null. Clone copies the variable along with fresh copies of those nested objects. Run_Truncate
 * reads InitValue and the Truncate options and passes the value through a chain of
 * clsCtrlVariableTruncate calls, returning the result without changing InitValue.
 */
using FenmeRen.Variable;

namespace QLabelSDK.Variable
{
    public class clsVariable
    {
        /// <summary>
        /// The constructor leaves VarID at 0, so a new variable's VarName is "^V00". Padding only
        /// adds digits and never cuts them, so VarID 123 gives "^V123".
        /// </summary>
        public int VarID { get; set; }
        /// <summary>
        /// Example: VarID 5 gives "^V05".
        /// </summary>
        public string VarName { get { return "^V" + VarID.ToString().PadLeft(2, '0'); } }
        public string VarCustomName { get; set; }
        public int MaxChar { get; set; }
        public int AlignWidth { get; set; }
        public string PromptData { get; set; }

        public eVariableAlignment Alignment { get; set; }
        public eVariablePromptMode PromptMode { get; set; }
        public string InitValue { get; set; }
        public bool FillZero { get; set; }
        public bool SetRTC { get; set; }

        public clsVariableFloatFmt VarFloatFmt { get; set; }
        public clsVariableIntercept Intercept { get; set; }
        public clsVariableTruncate Truncate { get; set; }
        public clsVariableBlock Block  { get; set; }
        public clsVariableLCDPromptOpt LCDOpt { get; set; }

        /// <summary>
        /// VarID and SetRTC keep their type defaults of 0 and false. Creating the nested objects
        /// here lets Clone and Run_Truncate use them directly.
        /// </summary>
        public clsVariable()
        {
            VarCustomName = "Variable";
            MaxChar = 16;
            AlignWidth = 8;
            PromptData = "Prompt";
            Alignment = eVariableAlignment.Left;
            PromptMode = eVariablePromptMode.Always;
            InitValue = "";
            FillZero = false;

            VarFloatFmt = new clsVariableFloatFmt();
            Intercept = new clsVariableIntercept();
            Truncate = new clsVariableTruncate();
            Block = new clsVariableBlock();
            LCDOpt = new clsVariableLCDPromptOpt();
        }

        /// <summary>
        /// MemberwiseClone shares the sub-objects, so each one is cloned again to keep the copy
        /// independent.
        /// </summary>
        public clsVariable Clone()
        {
            clsVariable NewVariable = (clsVariable)this.MemberwiseClone();
            NewVariable.VarFloatFmt = this.VarFloatFmt.Clone();
            NewVariable.Intercept = this.Intercept.Clone();
            NewVariable.Truncate = this.Truncate.Clone();
            NewVariable.Block = this.Block.Clone();
            NewVariable.LCDOpt = this.LCDOpt.Clone();
            return NewVariable;
        }



        #region RFID發碼
        /// <summary>
        /// With the constructor defaults (empty InitValue and Always prompting) this returns false.
        /// It is true only when InitValue equals VarName exactly, such as "^V05" for VarID 5, and
        /// PromptMode is None.
        /// </summary>
        public bool IsRFIDVar()
        {
            // An RFID variable holds its own name as its initial value and never prompts.
            return this.VarName == InitValue && PromptMode == eVariablePromptMode.None;
        }
        #endregion

        /// <summary>
        /// Steps run in a fixed order, each taking the previous result, so changing the order
        /// changes the output.
        /// </summary>
        public string Run_Truncate()
        {
            // A new helper is made on each call. The result starts as InitValue, and each enabled
            // step replaces it, so InitValue itself stays unchanged.
            clsCtrlVariableTruncate CtrlTruncate = new clsCtrlVariableTruncate();
            string RsltStr = InitValue;
            //指定範圍
            if (Truncate.Extract_Left)
            {
                // This step works on the raw value before any removal or trimming, so its start
                // position counts characters of InitValue as given.
                RsltStr = CtrlTruncate.Extract_Left(RsltStr, Truncate.Extract_Left_StartPos, Truncate.Extract_Left_DataLen);
            }
            //去頭
            if (Truncate.RemoveChar_Left)
            {
                // Fixed-count removal runs before trimming, so leading spaces count toward
                // RemoveChar_Left_CharNo.
                RsltStr = CtrlTruncate.RemoveChar_Left(RsltStr, Truncate.RemoveChar_Left_CharNo);
            }
            //去尾
            if (Truncate.RemoveChar_Right)
            {
                RsltStr = CtrlTruncate.RemoveChar_Right(RsltStr, Truncate.RemoveChar_Right_CharNo);
            }
            //去左空白
            if (Truncate.Trim_Left)
            {
                RsltStr = CtrlTruncate.Trim_Left(RsltStr);
            }
            //去右空白
            if (Truncate.Trim_Right)
            {
                RsltStr = CtrlTruncate.Trim_Right(RsltStr);
            }
            //去左身零
            if (Truncate.RemoveZero_Left)
            {
                // Zero removal comes after both trims, so zeros that were hidden behind spaces are
                // also reached.
                RsltStr = CtrlTruncate.RemoveZero_Left(RsltStr);
            }
            //去小數點
            if (Truncate.RemoveDecPt)
            {
                RsltStr = CtrlTruncate.RemoveDecPt(RsltStr, Truncate.RemoveDecPt_Symbol);
            }
            //純數字
            if (Truncate.NumericDataOnly)
            {
                RsltStr = CtrlTruncate.NumericDataOnly(RsltStr, Truncate.NumericDataOnly_Symbol);
            }
            //指定尾端
            if (Truncate.Extract_Right)
            {
                // This step runs last, so its position and length apply to the value left after
                // all other enabled steps.
                RsltStr = CtrlTruncate.Extract_Right(RsltStr, Truncate.Extract_Right_StartPos, Truncate.Extract_Right_DataLen);
            }

            // When no step is enabled, the result is InitValue unchanged.
            return RsltStr;
        }
    }

    #region 子結構資料提示功能
    public class clsVariableBlock
    {
        /// <summary>
        /// 是否使用Block
        /// </summary>
        public bool Enabled { get; set; }
        /// <summary>
        /// 垂直對齊方式
        /// </summary>
        public eVariableAlignmentV AlignmentV { get; set; }
        /// <summary>
        /// 塊高度
        /// </summary>
        public int AlignHeight { get; set; }
        /// <summary>
        /// Kind of block; defaults to Normal.
        /// </summary>
        public eVariableBlockType BlockType { get; set; }

        public clsVariableBlock()
        {
            Enabled = false;
            AlignmentV = eVariableAlignmentV.Top;
            // A new block starts disabled, top-aligned and one unit high, so it has no effect
            // until Enabled is set.
            AlignHeight = 1;
            BlockType = eVariableBlockType.Normal;
        }

        public clsVariableBlock Clone()
        {
            // A shallow copy is enough because every property is a bool, int or enum value.
            return (clsVariableBlock)this.MemberwiseClone();
        }
    }
    #endregion

    #region 子結構浮點數類型變數格式工具
    public class clsVariableFloatFmt
    {
        public bool Enabled { get; set; }
        /// <summary>
        /// DecimalPlace 0 formats without a format string.
        /// </summary>
        public int DecimalPlace { get; set; } //小數位數
        public eVariableCarryMode CarryMode { get; set; } //無條件進位/捨去

        public bool UseDataFormat { get; set; }
        public string ThousandChar { get; set; }
        public string DecimalChar { get; set;}
        public string EndChar { get; set; }

        public clsVariableFloatFmt()
        {
            Enabled = false;
            DecimalPlace = 0;
            CarryMode = eVariableCarryMode.N;
            UseDataFormat = false;
            // Thousand and decimal separators default to comma and period, and no end character is
            // appended.
            ThousandChar = ",";
            DecimalChar = ".";
            EndChar = "";

        }

        public clsVariableFloatFmt Clone()
        {
            // A shallow copy is enough because the strings are immutable and the other properties
            // are value types. Setting a property on the copy never changes the source.
            return (clsVariableFloatFmt)this.MemberwiseClone();
        }
    }
    #endregion
}
