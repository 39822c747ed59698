/*
 * Edits one clsCharTruncateRule through check boxes and 0–99 spinners for trimming, removing or
 * keeping characters at either end, plus a dot-zero option. Init copies the rule into the controls
 * and only then arms the handlers. After that, each handler writes its one control back into that
 * same rule object and passes the rule to TruncateChange. Refresh_UI enables each count spinner
 * only while its check box is ticked. Because the caller's instance is edited in place, changes
 * show up in it even without the callback.
 */
using QLabelSDK;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace FenroLia.ToolsForm.Componet
{
    public partial class UC_Truncate : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Raised after every field change with the edited rule; when it is null, changes are only
        /// written into the rule.
        /// </summary>
        public Action<clsCharTruncateRule> TruncateChange { get; set; }  

        public clsCharTruncateRule CharTruncateRule { get; set; }
        /// <summary>
        /// Handlers return early while this is false, because CharTruncateRule is null before Init
        /// and loading the controls would otherwise raise one callback per field. It is never
        /// reset, so a second Init fires the handler of each control whose value changes.
        /// </summary>
        bool bInit = false;
        public UC_Truncate()
        {
            InitializeComponent(); 
        }

        /// <summary>
        /// Count values outside 0 to 99 make the NumericUpDown Value setter throw, and this method
        /// does not catch it.
        /// </summary>
        public void Init(clsCharTruncateRule mCharTruncateRule)
        {
            this.CharTruncateRule = mCharTruncateRule;
            Chk_Trim_Left.Checked = CharTruncateRule.TrimLeft;
            Chk_Trim_Right.Checked = CharTruncateRule.TrimRight;
            Chk_RemoveChar_Left.Checked = CharTruncateRule.RemoveCharLeft;
            Num_RemoveChar_Left.Value = CharTruncateRule.RemoveCharLeftNo;
            Chk_RemoveChar_Right.Checked = CharTruncateRule.RemoveCharRight;
            Num_RemoveChar_Right.Value = CharTruncateRule.RemoveCharRightNo;
            Chk_KeepChar_Left.Checked = CharTruncateRule.KeepCharLeft;
            Num_KeepChar_Left.Value = CharTruncateRule.KeepCharLeftNo;
            Chk_KeepChar_Right.Checked = CharTruncateRule.KeepCharRight;
            Num_KeepChar_Right.Value = CharTruncateRule.KeepCharRightNo;
            Chk_RemoveDotZero.Checked = CharTruncateRule.RemoveDotZero;
            // Called directly because the handlers, which normally refresh the spinners, are
            // disabled during loading.
            Refresh_UI();
            bInit = true;
        }

        /// <summary>
        /// The trim options have no count spinner, so this handler skips Refresh_UI.
        /// </summary>
        private void Chk_Trim_Left_CheckedChanged(object sender, EventArgs e)
        {
            if (bInit == false)
                return;

            CharTruncateRule.TrimLeft = Chk_Trim_Left.Checked;
            if (this.TruncateChange != null)
                this.TruncateChange(CharTruncateRule);
        }

        private void Chk_Trim_Right_CheckedChanged(object sender, EventArgs e)
        {
            if (bInit == false)
                return;

            CharTruncateRule.TrimRight = Chk_Trim_Right.Checked;
            if (this.TruncateChange != null)
                this.TruncateChange(CharTruncateRule);
        }

        private void Chk_RemoveChar_Left_CheckedChanged(object sender, EventArgs e)
        {
            if (bInit == false)
                return;

            CharTruncateRule.RemoveCharLeft = Chk_RemoveChar_Left.Checked;
            // Refreshes before the callback so the spinner's enabled state matches the box;
            // unticking leaves RemoveCharLeftNo in the rule unchanged.
            Refresh_UI();

            if (this.TruncateChange != null)
                this.TruncateChange(CharTruncateRule);
        }

        private void Num_RemoveChar_Left_ValueChanged(object sender, EventArgs e)
        {
            if (bInit == false)
                return;

            CharTruncateRule.RemoveCharLeftNo = (int)Num_RemoveChar_Left.Value;
            if (this.TruncateChange != null)
                this.TruncateChange(CharTruncateRule);
        }

        private void Chk_RemoveChar_Right_CheckedChanged(object sender, EventArgs e)
        {
            if (bInit == false)
                return;

            CharTruncateRule.RemoveCharRight = Chk_RemoveChar_Right.Checked;
            Refresh_UI();
            if (this.TruncateChange != null)
                this.TruncateChange(CharTruncateRule);
        }

        private void Num_RemoveChar_Right_ValueChanged(object sender, EventArgs e)
        {
            if (bInit == false)
                return;

            CharTruncateRule.RemoveCharRightNo = (int)Num_RemoveChar_Right.Value;
            if (this.TruncateChange != null)
                this.TruncateChange(CharTruncateRule);
        }

        private void Chk_KeepChar_Left_CheckedChanged(object sender, EventArgs e)
        {
            if (bInit == false)
                return;
            CharTruncateRule.KeepCharLeft = Chk_KeepChar_Left.Checked;
            Refresh_UI();
            if (this.TruncateChange != null)
                this.TruncateChange(CharTruncateRule);
        }

        private void Num_KeepChar_Left_ValueChanged(object sender, EventArgs e)
        {
            if (bInit == false)
                return;
            // Writes only its own count field, leaving the matching check-box flag untouched.
            CharTruncateRule.KeepCharLeftNo = (int)Num_KeepChar_Left.Value;
            if (this.TruncateChange != null)
                this.TruncateChange(CharTruncateRule);
        }

        private void Chk_KeepChar_Right_CheckedChanged(object sender, EventArgs e)
        {
            if (bInit == false)
                return;
            CharTruncateRule.KeepCharRight = Chk_KeepChar_Right.Checked;
            Refresh_UI();
            if (this.TruncateChange != null)
                this.TruncateChange(CharTruncateRule);

        }

        private void Num_KeepChar_Right_ValueChanged(object sender, EventArgs e)
        {
            if (bInit == false)
                return;
            CharTruncateRule.KeepCharRightNo = (int)Num_KeepChar_Right.Value;
            if (this.TruncateChange != null)
                this.TruncateChange(CharTruncateRule);
        }

        private void Chk_RemoveDotZero_CheckedChanged(object sender, EventArgs e)
        {
            if (bInit == false)
                return;
            // Like the trim handlers, this option has no spinner and needs no Refresh_UI.
            CharTruncateRule.RemoveDotZero = Chk_RemoveDotZero.Checked;
            if (this.TruncateChange != null)
                this.TruncateChange(CharTruncateRule);
        }

        /// <summary>
        /// For example, a rule with KeepCharLeft true and KeepCharLeftNo 3 loads as a ticked box
        /// and an enabled spinner showing 3, while the unticked options leave their spinners
        /// disabled.
        /// </summary>
        private void Refresh_UI()
        {
            Num_RemoveChar_Left.Enabled = Chk_RemoveChar_Left.Checked;
            Num_RemoveChar_Right.Enabled = Chk_RemoveChar_Right.Checked;
            Num_KeepChar_Left.Enabled = Chk_KeepChar_Left.Checked;
            Num_KeepChar_Right.Enabled = Chk_KeepChar_Right.Checked;
        }

        /// <summary>
        /// Paints the group box through two static LibView.BaseForm helpers in turn: first with the
        /// window system colour, then with the line style.
        /// </summary>
        private void Grp_Paint(object sender, PaintEventArgs e)
        {
           LibView.BaseForm.Grp_Set_BackColor(ref e, SystemColors.Window); 
           LibView.BaseForm.Grp_Paint_LineStyle(ref sender, ref e);
        }
    }
}
