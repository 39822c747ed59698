/*
 * Shows a modal dialog with a label, a single-line text box and OK/Cancel buttons, and also
 * declares PromptObject, a plain holder of prompt fields. The label and text box are public, so
 * callers set the prompt text and read the entered value directly. Either button, or Enter in the
 * text box, sets DialogResult and so ends ShowDialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
namespace GlobalForm
{
    public class PromptObject
    {
        public string PromptName;
        public string Data;
        public int MaxLength;
        public PromptType Type;
        public int Index;
        public PromptObject()
        {
            PromptName = "";
            Data = "";
            MaxLength = 0;
            Type = PromptType.Variable;
            Index = 0;
        }
    }

    public class FrmSimplePrompt : Office2007Form
    {
        private System.ComponentModel.IContainer components;
        public LabelX Lbl_Prompt;
        public TextBoxX Txt_Prompt;
        private ButtonX Btn_Prompt;
        private ButtonX Btn_Cancel;


        public FrmSimplePrompt()
        {
            InitializeComponent();
        }

        private void Txt_Prompt_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Character 13 is carriage return, the Enter key, so Enter in the text box accepts
                // the input just like the OK button.
                if (Convert.ToInt16(e.KeyChar) == 13)
                {
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit Dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Lbl_Prompt = new LabelX();
            this.Txt_Prompt = new TextBoxX();
            this.Btn_Prompt = new ButtonX();
            this.Btn_Cancel = new ButtonX();
            this.SuspendLayout();
            // 
            // Lbl_Prompt
            // 
            this.Lbl_Prompt.AutoSize = true;
            this.Lbl_Prompt.BackgroundStyle.Class = "";
            this.Lbl_Prompt.BackgroundStyle.CornerType = eCornerType.Square;
            this.Lbl_Prompt.Location = new Point(16, 16);
            this.Lbl_Prompt.Name = "Lbl_Prompt";
            this.Lbl_Prompt.Size = new Size(52, 19);
            this.Lbl_Prompt.TabIndex = 0;
            this.Lbl_Prompt.Text = "labelX1";
            // 
            // Txt_Prompt
            // 
            this.Txt_Prompt.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Txt_Prompt.Border.Class = "TextBoxBorder";
            this.Txt_Prompt.Border.CornerType = eCornerType.Square;
            this.Txt_Prompt.Location = new Point(12, 38);
            this.Txt_Prompt.Name = "Txt_Prompt";
            this.Txt_Prompt.Size = new Size(334, 22);
            this.Txt_Prompt.TabIndex = 1;
            this.Txt_Prompt.KeyPress += new KeyPressEventHandler(this.Txt_Prompt_KeyPress);
            // 
            // Btn_Prompt
            // 
            this.Btn_Prompt.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_Prompt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Btn_Prompt.ColorTable = eButtonColor.BlueWithBackground;
            this.Btn_Prompt.DialogResult = DialogResult.OK;
            this.Btn_Prompt.Location = new Point(98, 69);
            this.Btn_Prompt.Name = "Btn_Prompt";
            this.Btn_Prompt.Size = new Size(121, 31);
            this.Btn_Prompt.Style = eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Prompt.TabIndex = 2;
            this.Btn_Prompt.Text = "OK";
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_Cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Btn_Cancel.ColorTable = eButtonColor.BlueWithBackground;
            this.Btn_Cancel.DialogResult = DialogResult.Cancel;
            this.Btn_Cancel.Location = new Point(225, 69);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new Size(121, 31);
            this.Btn_Cancel.Style = eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Cancel.TabIndex = 3;
            this.Btn_Cancel.Text = "Cancel";
            // 
            // FrmSimplePrompt
            // 
            this.ClientSize = new Size(358, 112);
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.Btn_Prompt);
            this.Controls.Add(this.Txt_Prompt);
            this.Controls.Add(this.Lbl_Prompt);
            this.DoubleBuffered = true;
            this.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSimplePrompt";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "FrmSimplePrompt";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
