/*
 * Lets the user define a calculated label variable and writes it into the shared print job held in
 * QLabelSDK.PrintJob.gQLabel. On load, FillVariablePromptFlag sorts every variable slot, and the
 * combo boxes are then filled through PadDispType, which reads those flags, so the flags must be
 * filled first. Operand 1 and operand 2 each come from either a defined variable or a fixed number
 * typed as integer and fraction parts, operand 1 also gets a scale prefix, and the result goes to
 * an unused variable slot. On OK the dialog appends float and thousand-separator commands to
 * VariableOpFormat, stores the calculation string in VariableFormat at the result slot and exposes
 * the result id through strtemp.
 */
using System;


using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Resources;

namespace QlabelDlg
{
    /// <summary>
    /// 變數計算設定對話框
    /// </summary>
    public partial class PlatformVariableCalculate : DevComponents.DotNetBar.Office2007Form
    {
        #region Private Fields

        /// <summary>
        /// Supplies the DispType texts that PadDispType appends to each combo entry; it is built
        /// from the resources of the VariableCalculate type, not of this form.
        /// </summary>
        private ResourceManager rm; // 多語言資源文件

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX langCancel;
        private DevComponents.DotNetBar.ButtonX langOK;
        private DevComponents.DotNetBar.Controls.GroupPanel langgroupBoxeditvariable;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx varOperand2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx varOperator;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.DotNetBar.Controls.ComboBoxEx varOperand1;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.DotNetBar.LabelX langsetOperand1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx varResult;
        private DevComponents.DotNetBar.LabelX langsetResult;
        private DevComponents.DotNetBar.LabelX langsetOperand2;
        private DevComponents.DotNetBar.LabelX langsetOperator;
        private DevComponents.DotNetBar.Controls.CheckBoxX langsetVarCheck2;
        private DevComponents.DotNetBar.Controls.CheckBoxX langsetVarCheck1;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.Controls.TextBoxX tbFixVal1;
        private DevComponents.DotNetBar.LabelX FixValDot;
        private DevComponents.DotNetBar.Controls.TextBoxX tbFixVal2;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.LabelX langsetTare;
        private DevComponents.DotNetBar.Controls.CheckBoxX langsetTareCheck2;
        private DevComponents.DotNetBar.Controls.CheckBoxX langsetTareCheck1;
        private DevComponents.DotNetBar.Controls.TextBoxX tbTareVal1;
        private DevComponents.DotNetBar.LabelX TareValDot;
        private DevComponents.DotNetBar.Controls.TextBoxX tbTareVal2;
        private DevComponents.DotNetBar.Controls.GroupPanel Operand2groupPanel;
        private DevComponents.DotNetBar.Controls.GroupPanel TaregroupPanel1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx ScaleSel;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem11;

        /// <summary>
        /// Sized to QLabelSDK.QLabel.MaxVariableOp in the constructor.
        /// </summary>
        private string[] ptrvf = null;
        /// <summary>
        /// Set by langOK_Click to "^" plus the three-character result id, e.g. "^V05", for the
        /// caller to read after the dialog returns OK.
        /// </summary>
        public string strtemp = null;
        /// <summary>
        /// The order matters: FillVariablePromptFlag stores index + 1 as the flag, so PROMPTONCE
        /// gives 1 and UNPROMPT gives 2.
        /// </summary>
        private string[] opCommand = new string[] { "V#SET,PROMPTONCE", "V#SET,UNPROMPT" };  // 計算是否顯示變數-結果選單
        /// <summary>
        /// Indexed by variable number: -1 for an empty slot, 0 for a plain variable, 1 or 2 from
        /// the matching opCommand entry.
        /// </summary>
        private int[] promptFlag = new int[QLabelSDK.QLabel.MaxVariable];         // 是否提示變數
        #endregion

        #region Constructors

        /// <summary>
        /// Builds the controls, applies the shared font and prepares the resource lookup; the
        /// variable lists are filled later, in the Load handler, because they depend on the current
        /// print job.
        /// </summary>
        public PlatformVariableCalculate()
        {
            InitializeComponent();
            // This is a static, process-wide setting, so it also affects group boxes in other
            // forms.
            System.Windows.Forms.GroupBoxRenderer.RenderMatchingApplicationState = !System.Windows.Forms.VisualStyles.VisualStyleRenderer.IsSupported;

            rm = new ResourceManager(typeof(VariableCalculate));

            ptrvf = new string[QLabelSDK.QLabel.MaxVariableOp];
            QLabelSDK.FontCtrl.SetFont(this);
        }
        #endregion


        #region Handlers

        /// <summary>
        /// Closes the dialog without touching gQLabel, since everything is written only in
        /// langOK_Click.
        /// </summary>
        private void langCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Turns a comma-separated command into the four display values: temp[0] from its fifth
        /// character is matched against the operator items, temp[1] is the result, temp[2] operand
        /// 1 and temp[3] operand 2, each variable matched on the first three characters of a combo
        /// entry. It returns true in every path; null, empty, or fewer than four fields clear all
        /// four outputs.
        /// </summary>
        private bool ConvertVariableFormat(string f, ref string varOperand1V, ref string varOperatorV, ref string varOperand2V, ref string varResultV)
        {
            //將CommandString設定轉成dialog中下拉式選項可以看懂的字串
            if ((f == null) || f == "")
            {
            }
            else
            {
                string[] temp = f.Split(new Char[] { ',' });
                if (temp.Length >= 4)
                {
                    // A first field shorter than five characters falls through to the clearing
                    // code below instead of returning early.
                    if ((temp[0] != null) && (temp[0] != "") && temp[0].Length >= 5)
                    {
                        for (int i = 0; i < varOperator.Items.Count; i++)
                        {
                            // The operator output is not reset before this loop, so when no item
                            // matches it keeps the value the caller passed in.
                            if (temp[0].Substring(4).CompareTo(varOperator.Items[i].ToString()) == 0)
                            {
                                varOperatorV = varOperator.Items[i].ToString();
                                break;
                            }
                        }

                        // Cleared first so that an id not present in the list comes back as an
                        // empty string rather than a stale value.
                        varOperand1V = "";
                        for (int i = 0; i < varOperand1.Items.Count; i++)
                        {
                            if (temp[2].CompareTo(varOperand1.Items[i].ToString().Substring(0, 3)) == 0)
                            {
                                varOperand1V = temp[2];
                                break;
                            }
                        }


                        varOperand2V = "";
                        // A leading 'V' marks a variable reference; anything else is taken as a
                        // whole number, e.g. "007" becomes "7", and Convert.ToInt32 throws on text
                        // that is not an integer.
                        if (temp[3][0] == 'V')
                        {
                            for (int i = 0; i < varOperand2.Items.Count; i++)
                            {
                                if (temp[3].CompareTo(varOperand2.Items[i].ToString().Substring(0, 3)) == 0)
                                {
                                    varOperand2V = temp[3];
                                    break;
                                }
                            }
                        }
                        else
                        {
                            varOperand2V = Convert.ToInt32(temp[3]).ToString();
                        }

                        varResultV = "";
                        for (int i = 0; i < varResult.Items.Count; i++)
                        {
                            if (temp[1].CompareTo(varResult.Items[i].ToString().Substring(0, 3)) == 0)
                            {
                                varResultV = temp[1];
                                break;
                            }
                        }


                        return true;
                    }
                }

            }
            varOperand1V = "";
            varOperatorV = "";
            varOperand2V = "";
            varResultV = "";

            return true;

        }

        /// <summary>
        /// Fills the current combo box with the print variable entries.
        /// </summary>
        private void SetVariableSelection(DevComponents.DotNetBar.Controls.ComboBoxEx comboControl)
        {
            // Only slots that already hold a format are offered as operands; empty slots are
            // skipped.
            for (int i = 0; i < QLabelSDK.QLabel.MaxVariable; i++)
            {
                if (string.IsNullOrEmpty(QLabelSDK.PrintJob.gQLabel.VariableFormat[i]))
                {
                    continue;
                }

                // The {0:00} format zero-pads the slot number, e.g. slot 5 becomes "V05", which
                // keeps every id exactly three characters long; later code relies on this through
                // Substring(0, 3) and Substring(1, 2).
                string varID = "V" + string.Format("{0:00}", i);
                string varName = PadDispType(varID);
                comboControl.Items.Add(varName);

            }
        }

        /// <summary>
        /// Fills the current combo box with the unused variable slots.
        /// </summary>
        private void SetVariableResultSelection(DevComponents.DotNetBar.Controls.ComboBoxEx comboControl)
        {
            // The inverse of SetVariableSelection: only empty slots are offered, so a result can
            // never overwrite an existing variable.
            for (int i = 0; i < QLabelSDK.QLabel.MaxVariable; i++)
            {
                if (!string.IsNullOrEmpty(QLabelSDK.PrintJob.gQLabel.VariableFormat[i]))
                {
                    continue;
                }

                string varID = "V" + string.Format("{0:00}", i);
                string varName = PadDispType(varID);
                comboControl.Items.Add(varName);

            }
        }

        //加入變數顯示Dialog長相字串
        private string PadDispType(string varID)
        {
            // Returns null or empty input unchanged, without a separator.
            if (string.IsNullOrEmpty(varID))
                return varID;

            string varstr = varID + " - ";

            // Reads the two digits after 'V', e.g. "V07" gives 7, to index promptFlag.
            int nvid = Convert.ToInt16(varID.Substring(1, 2));
            // A flag of -1, which every empty slot has, matches no branch, so result entries read
            // like "V07 - " with no type text.
            if (promptFlag[nvid] == 0) //間接將此變數加入顯示清單
            {
                varstr += rm.GetString("DispType0.Text");
            }
            else if (promptFlag[nvid] == 1) //提示後再顯示
            {
                varstr += rm.GetString("DispType1.Text");
            }
            else if (promptFlag[nvid] == 2) //不顯示讓人看到
            {
                varstr += rm.GetString("DispType2.Text");
            }
            return varstr;
        }

        /// <summary>
        /// Must run before the combo boxes are filled, because PadDispType reads the flags set
        /// here.
        /// </summary>
        private void FillVariablePromptFlag()
        {
            for (int i = 0; i < QLabelSDK.QLabel.MaxVariable; i++)
            {
                if (string.IsNullOrEmpty(QLabelSDK.PrintJob.gQLabel.VariableFormat[i]))
                    promptFlag[i] = -1; //表示此變數不存在
                else
                    promptFlag[i] = 0; //預設為標準變數而已，都有顯示的情形
            }
            // Each op command that contains one of the opCommand strings marks its target
            // variable, e.g. "V#SET,PROMPTONCE,V07" sets promptFlag[7] to 1; a later command for
            // the same variable overwrites an earlier one.
            for (int i = 0; i < QLabelSDK.PrintJob.gQLabel.VariableOpFormat.Count; i++)
            {
                for (int j = 0; j < opCommand.Length; j++)
                {
                    string cmd = QLabelSDK.PrintJob.gQLabel.VariableOpFormat[i];
                    if (cmd.Contains(opCommand[j]))
                    {
                        string[] temp = cmd.Split(new Char[] { ',' });
                        if (temp.Length >= 3) //取得設定變數為目的提示或不顯示
                        {
                            // The third field minus its leading 'V' gives the variable number.
                            int opi = Convert.ToInt16(temp[2].Substring(1));
                            promptFlag[opi] = j + 1;
                            break;
                        }
                    }
                }//End for(j)
            }

        }
        #endregion
        #region  for Variable Setup Dialog =========

        private void VariableCalculate_Load(object sender, EventArgs e)
        {
            // Fills the flags before the lists, as PadDispType needs them.
            FillVariablePromptFlag();
            SetVariableSelection(varOperand1);
            SetVariableSelection(varOperand2);
            SetVariableResultSelection(varResult);
            if (QLabelSDK.PrintJob.gQLabel == null) return;

            // Selecting the fixed-value options first fires their CheckedChanged handlers, which
            // enable the matching text boxes.
            SetDefaultValue();
            // With no defined variables, the variable option for operand 1 is disabled so only a
            // fixed value can be chosen.
            if (varOperand1.Items.Count == 0)
                langsetTareCheck1.Enabled = false;
            else
                this.varOperand1.SelectedIndex = 0;
            if (varOperand2.Items.Count == 0)
                langsetVarCheck1.Enabled = false;
            else
                this.varOperand2.SelectedIndex = 0;
            this.varResult.SelectedIndex = 0;
            // Index 2 selects the third of the four operator items as the default.
            this.varOperator.SelectedIndex = 2;
            this.ScaleSel.SelectedIndex = 0;
            this.Refresh();

            // Runs last, so the float format section starts checked with 3 decimals and the first
            // carry mode.
            SetFloatFormatStatus();
        }


        /// <summary>
        /// Enables the fixed-value boxes for operand 2 only while that option is checked.
        /// </summary>
        private void langsetVarCheck2_CheckedChanged(object sender, EventArgs e)
        {
            tbFixVal1.Enabled = langsetVarCheck2.Checked;
            tbFixVal2.Enabled = langsetVarCheck2.Checked;
        }

        /// <summary>
        /// Enables the operand 2 variable list only while the variable option is checked.
        /// </summary>
        private void langsetVarCheck1_CheckedChanged(object sender, EventArgs e)
        {
            bool bvarOperand2Checked = langsetVarCheck1.Checked;
            varOperand2.Enabled = bvarOperand2Checked;
        }

        void SetDefaultValue()
        {
            langsetVarCheck2.Checked = true;
            langsetTareCheck2.Checked = true;
        }

        private void varOperand2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Builds the calculation string, e.g. scale index 0, operand 1 V02, operand 2 fixed 1 and
        /// 5, result V05 gives "V#OP" + operator text + "|V05|SW-V02|1.5", stored as
        /// "10,&lt;that&gt;,jl8" in VariableFormat[5].
        /// </summary>
        private void langOK_Click(object sender, EventArgs e)
        {
            // variable declarations for building the variable format string
            
            string fTareOperand1 = "";
            string fVarOperand2 = "";

            // These commands are appended on every OK, before the calculation itself is stored.
            if (Chk_UseFloatFormat.Checked)
            {
                // Takes the first character of the carry mode text and the three-character result
                // id, e.g. "V#SET,FLOATFORMAT,3,<c>,V05".
                QLabelSDK.PrintJob.gQLabel.VariableOpFormat.Add("V#SET,FLOATFORMAT," + Num_DecNo.Value.ToString() +
                    "," + Cbo_CarryMode.SelectedItem.ToString()[0].ToString() + "," + 
                    varResult.Text.Substring(0, 3));
                // The separator characters are joined to the result id with no commas, e.g.
                // "V#SET,THOUFORMAT,V05,." when the end text is empty.
                if (Chk_ThouFormat.Checked && Txt_DecChar.Text != "" && Txt_ThouChar.Text != "")
                {
                    QLabelSDK.PrintJob.gQLabel.VariableOpFormat.Add("V#SET,THOUFORMAT," +
                        varResult.Text.Substring(0, 3) + Txt_ThouChar.Text + Txt_DecChar.Text + Txt_EndChar.Text);
                }
            }

            // The scale prefix is written first and the operand 1 id or value is appended to it.
            if (this.ScaleSel.SelectedIndex == 0)
            {
                fTareOperand1 = "SW-";
            }
            else if (this.ScaleSel.SelectedIndex == 1)
            {
                fTareOperand1 = "SP-";
            }
            else if (this.ScaleSel.SelectedIndex == 2)
            {
                fTareOperand1 = "SPK-";
            }
            // first operand: variable or fixed value
            if (langsetTareCheck1.Checked)
            {
                // Uses the selected list entry's "Vnn" part, not the display text after it.
                fTareOperand1 += this.varOperand1.Items[this.varOperand1.SelectedIndex].ToString().Substring(0, 3);
            }
            else if (langsetTareCheck2.Checked)
            {
                // Throws a FormatException if either part is not a number, before anything is
                // stored in VariableFormat.
                fTareOperand1 += convertFixValue(tbTareVal1.Text, tbTareVal2.Text);
            }

            // second operand: variable or fixed value
            if (langsetVarCheck1.Checked)
            {
                // The variable option is checked before the fixed-value option, so the variable
                // wins if both are set.
                fVarOperand2 += this.varOperand2.Items[this.varOperand2.SelectedIndex].ToString().Substring(0, 3);
            }
            else if (langsetVarCheck2.Checked)
            {
                fVarOperand2 += convertFixValue(tbFixVal1.Text, tbFixVal2.Text);
            }
            // result variable number
            string fResult = this.varResult.Items[this.varResult.SelectedIndex].ToString().Substring(1, 2);

            // operator
            string fOperator = "V#OP" + this.varOperator.Items[this.varOperator.SelectedIndex].ToString()
                            + "|" + varResult.Text.Substring(0, 3) + "|"
                            + fTareOperand1 + "|"
                            + fVarOperand2;


            // The two digits taken from the result entry, e.g. "05", give the slot index 5.
            int result = Convert.ToInt32(fResult);

            // store the calculation as the result variable's format
            QLabelSDK.PrintJob.gQLabel.VariableFormat[result] = "10," + fOperator + ",jl8";


            // Written last among the outputs, so the caller reads it only after the format has
            // been stored.
            this.strtemp = "^" + varResult.Text.Substring(0, 3);

            this.DialogResult = System.Windows.Forms.DialogResult.OK;

        }

        private void langsetTareCheck2_CheckedChanged(object sender, EventArgs e)
        {
            tbTareVal1.Enabled = langsetTareCheck2.Checked;
            tbTareVal2.Enabled = langsetTareCheck2.Checked;
        }

        /// <summary>
        /// Enables the operand 1 variable list only while the variable option is checked.
        /// </summary>
        private void langsetTareCheck1_CheckedChanged(object sender, EventArgs e)
        {
            bool bInput = langsetTareCheck1.Checked;

            varOperand1.Enabled = bInput;
        }

        /// <summary>
        /// Joins integer and fraction text into one number string by parsing the fraction as "0." +
        /// val2 and then removing the leading "0." again.
        /// </summary>
        private string convertFixValue(string val1, string val2)
        {
            string retval = null;
            double vl1 = double.Parse(val1);
            // Trailing zeros are lost here: "50" gives 0.5 and so ".5", and "05" gives 0.05 and so
            // ".05".
            double vl2 = double.Parse("0." + val2);
            // A zero fraction, from "0" or "00", gives "12.0" for an integer part of 12, since
            // "0".Substring(2) would throw.
            if (vl2 == 0)
                retval = vl1.ToString() + "." + vl2.ToString();
            else
                retval = vl1.ToString() + "." + vl2.ToString().Substring(2);
            return retval;
        }

        #region Float Format  ====================================

        /// <summary>
        /// Calls the two example-refresh handlers with null arguments; neither one reads its
        /// parameters.
        /// </summary>
        private void Chk_UseFloatFormat_CheckedChanged(object sender, System.EventArgs e)
        {
            SetFloatFormatStatus();
            this.Num_DecNo_ValueChanged(null, null);
            this.Cbo_CarryMode_SelectedIndexChanged(null, null);
            this.Refresh();
        }

        // 設定浮點格式與千分格式的狀態
        private void SetFloatFormatStatus()
        {
            // After this line bFlag below is true, and a change here fires
            // Chk_UseFloatFormat_CheckedChanged, which calls this method again.
            Chk_UseFloatFormat.Checked = true;
            bool bFlag = Chk_UseFloatFormat.Checked;
            bool bThouFlag = Chk_ThouFormat.Checked;
            this.Lbl_DecNo.Enabled = bFlag;
            this.Num_DecNo.Enabled = bFlag;
            this.Lbl_CarryMode.Enabled = bFlag;
            this.Cbo_CarryMode.Enabled = bFlag;
            this.Chk_ThouFormat.Enabled = bFlag;
            if (bFlag)
            {
                // Every call resets the decimal count to 3 and, below, the carry mode to its first
                // item, including calls from Chk_ThouFormat_CheckedChanged.
                this.Num_DecNo.Value = 3;
                this.Lbl_ThouChar.Enabled = bThouFlag;
                this.Txt_ThouChar.Enabled = bThouFlag;
                this.Lbl_DecChar.Enabled = bThouFlag;
                this.Txt_DecChar.Enabled = bThouFlag;
                this.Lbl_EndChar.Enabled = bThouFlag;
                this.Txt_EndChar.Enabled = bThouFlag;
            }
            else
            {
                this.Lbl_ThouChar.Enabled = false;
                this.Txt_ThouChar.Enabled = false;
                this.Lbl_DecChar.Enabled = false;
                this.Txt_DecChar.Enabled = false;
                this.Lbl_EndChar.Enabled = false;
                this.Txt_EndChar.Enabled = false;
                Chk_ThouFormat.Checked = false;
            }
            this.Cbo_CarryMode.SelectedIndex = 0;
        }

        // 小數位數有變動時，範例需更新
        private void Num_DecNo_ValueChanged(object sender, System.EventArgs e)
        {
            this.Refresh();
        }

        // 進位模式有變動時，範例需更新
        private void Cbo_CarryMode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (Cbo_CarryMode.SelectedIndex < 0)
                return;
            this.Refresh();
        }

        // 使用千分符號及變動時，範例需更新
        private void Chk_ThouFormat_CheckedChanged(object sender, System.EventArgs e)
        {
            // Default separators are filled in before the status update, so an OK straight after
            // checking the box still writes a THOUFORMAT command.
            if (Chk_ThouFormat.Checked)
            {
                if (Txt_ThouChar.Text == "")
                    Txt_ThouChar.Text = ",";
                if (Txt_DecChar.Text == "")
                    Txt_DecChar.Text = ".";
            }
            SetFloatFormatStatus();
            // These calls clear the separator texts when the thousand format has just been turned
            // off.
            this.Txt_ThouChar_TextChanged(null, null);
            this.Txt_DecChar_TextChanged(null, null);
            this.Txt_EndChar_TextChanged(null, null);
            this.Refresh();
        }

        // 千分符號有變動時，範例需更新
        private void Txt_ThouChar_TextChanged(object sender, System.EventArgs e)
        {
            // An empty separator while the thousand format is on only skips the redraw;
            // langOK_Click then leaves THOUFORMAT out.
            if (Chk_ThouFormat.Checked)
            {
                if (Txt_ThouChar.Text == "")
                {
                    return;
                }
            }
            else
                Txt_ThouChar.Text = "";
            this.Refresh();
        }

        // 小數符號有變動時，範例需更新
        private void Txt_DecChar_TextChanged(object sender, System.EventArgs e)
        {
            // Same rule as the thousand separator: text is kept only while the thousand format is
            // checked.
            if (Chk_ThouFormat.Checked)
            {
                if (Txt_DecChar.Text == "")
                {
                    return;
                }
            }
            else
                Txt_DecChar.Text = "";
            this.Refresh();
        }

        // 結尾符號有變動時，範例需更新
        private void Txt_EndChar_TextChanged(object sender, System.EventArgs e)
        {
            // The end text may stay empty even with the thousand format on; it is then left out of
            // the THOUFORMAT command.
            if (!Chk_ThouFormat.Checked)
                Txt_EndChar.Text = "";
            this.Refresh();
        }
        #endregion

        #endregion
    }
}
