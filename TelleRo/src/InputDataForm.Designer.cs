namespace TelleRo
{
    partial class InputDataForm
    {
        public System.Windows.Forms.Label Lbl_FieldName;
        private System.Windows.Forms.TextBox Txt_Data;
        private System.Windows.Forms.Button Btn_OK;
        private System.Windows.Forms.Button Btn_Cancel;

        private void InitializeComponent()
        {
            this.Lbl_FieldName = new System.Windows.Forms.Label();
            this.Txt_Data = new System.Windows.Forms.TextBox();
            this.Btn_OK = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Lbl_FieldName
            // 
            this.Lbl_FieldName.AutoSize = true;
            this.Lbl_FieldName.Location = new System.Drawing.Point(12, 12);
            this.Lbl_FieldName.Name = "Lbl_FieldName";
            this.Lbl_FieldName.Text = "Data";
            // 
            // Txt_Data
            // 
            this.Txt_Data.Location = new System.Drawing.Point(12, 34);
            this.Txt_Data.Name = "Txt_Data";
            this.Txt_Data.Size = new System.Drawing.Size(260, 21);
            this.Txt_Data.TabIndex = 0;
            // 
            // Btn_OK
            // 
            this.Btn_OK.Location = new System.Drawing.Point(116, 68);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Size = new System.Drawing.Size(75, 25);
            this.Btn_OK.TabIndex = 1;
            this.Btn_OK.Text = "OK";
            this.Btn_OK.Click += new System.EventHandler(this.Btn_OK_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(197, 68);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(75, 25);
            this.Btn_Cancel.TabIndex = 2;
            this.Btn_Cancel.Text = "Cancel";
            // 
            // InputDataForm
            // 
            this.AcceptButton = this.Btn_OK;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(284, 105);
            this.Controls.Add(this.Lbl_FieldName);
            this.Controls.Add(this.Txt_Data);
            this.Controls.Add(this.Btn_OK);
            this.Controls.Add(this.Btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputDataForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Input Data";
            this.Load += new System.EventHandler(this.InputDataForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
