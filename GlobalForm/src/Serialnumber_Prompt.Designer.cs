namespace GlobalForm
{
    partial class Serialnumber_Prompt
    {
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.TextBox Txt_Prompt;
        public System.Windows.Forms.GroupBox Grp_Prompt;
        public System.Windows.Forms.Label Lbl_Prompt;
        private System.Windows.Forms.Button Btn_OK;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Txt_Prompt = new System.Windows.Forms.TextBox();
            this.Grp_Prompt = new System.Windows.Forms.GroupBox();
            this.Lbl_Prompt = new System.Windows.Forms.Label();
            this.Btn_OK = new System.Windows.Forms.Button();
            this.Grp_Prompt.SuspendLayout();
            this.SuspendLayout();
            // 
            // Txt_Prompt
            // 
            this.Txt_Prompt.Location = new System.Drawing.Point(24, 55);
            this.Txt_Prompt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Txt_Prompt.Name = "Txt_Prompt";
            this.Txt_Prompt.Size = new System.Drawing.Size(555, 21);
            this.Txt_Prompt.TabIndex = 1;
            this.Txt_Prompt.TextChanged += new System.EventHandler(this.Txt_Prompt_TextChanged);
            this.Txt_Prompt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_Prompt_KeyPress);
            // 
            // Grp_Prompt
            // 
            this.Grp_Prompt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grp_Prompt.Controls.Add(this.Lbl_Prompt);
            this.Grp_Prompt.Controls.Add(this.Txt_Prompt);
            this.Grp_Prompt.Location = new System.Drawing.Point(14, 11);
            this.Grp_Prompt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Grp_Prompt.Name = "Grp_Prompt";
            this.Grp_Prompt.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Grp_Prompt.Size = new System.Drawing.Size(602, 108);
            this.Grp_Prompt.TabIndex = 2;
            this.Grp_Prompt.TabStop = false;
            this.Grp_Prompt.Text = " Prompt ";
            // 
            // Lbl_Prompt
            // 
            this.Lbl_Prompt.AutoSize = true;
            this.Lbl_Prompt.Location = new System.Drawing.Point(27, 31);
            this.Lbl_Prompt.Name = "Lbl_Prompt";
            this.Lbl_Prompt.Size = new System.Drawing.Size(47, 15);
            this.Lbl_Prompt.TabIndex = 0;
            this.Lbl_Prompt.Text = "Prompt";
            // 
            // Btn_OK
            // 
            this.Btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Btn_OK.Location = new System.Drawing.Point(460, 130);
            this.Btn_OK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Size = new System.Drawing.Size(156, 34);
            this.Btn_OK.TabIndex = 3;
            this.Btn_OK.Text = "OK";
            this.Btn_OK.UseVisualStyleBackColor = true;
            // 
            // Serialnumber_Prompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 175);
            this.Controls.Add(this.Btn_OK);
            this.Controls.Add(this.Grp_Prompt);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Serialnumber_Prompt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Serial Number Prompt";
            this.Grp_Prompt.ResumeLayout(false);
            this.Grp_Prompt.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
