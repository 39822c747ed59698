namespace TelleRo
{
    partial class RFID_ProgressForm
    {
        public DevComponents.DotNetBar.Controls.ProgressBarX Prog_TagStatus;
        public DevComponents.DotNetBar.Controls.ProgressBarX Prog_JobStatus;
        private System.Windows.Forms.Label Lbl_TagStatus;
        private System.Windows.Forms.Label Lbl_JobStatus;
        private System.Windows.Forms.Button Btn_Stop;

        private void InitializeComponent()
        {
            this.Lbl_TagStatus = new System.Windows.Forms.Label();
            this.Prog_TagStatus = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.Lbl_JobStatus = new System.Windows.Forms.Label();
            this.Prog_JobStatus = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.Btn_Stop = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Lbl_TagStatus
            // 
            this.Lbl_TagStatus.AutoSize = true;
            this.Lbl_TagStatus.Location = new System.Drawing.Point(12, 12);
            this.Lbl_TagStatus.Name = "Lbl_TagStatus";
            this.Lbl_TagStatus.Text = "Tag";
            // 
            // Prog_TagStatus
            // 
            this.Prog_TagStatus.Location = new System.Drawing.Point(12, 32);
            this.Prog_TagStatus.Name = "Prog_TagStatus";
            this.Prog_TagStatus.Size = new System.Drawing.Size(300, 22);
            this.Prog_TagStatus.TextVisible = true;
            // 
            // Lbl_JobStatus
            // 
            this.Lbl_JobStatus.AutoSize = true;
            this.Lbl_JobStatus.Location = new System.Drawing.Point(12, 64);
            this.Lbl_JobStatus.Name = "Lbl_JobStatus";
            this.Lbl_JobStatus.Text = "Labels";
            // 
            // Prog_JobStatus
            // 
            this.Prog_JobStatus.Location = new System.Drawing.Point(12, 84);
            this.Prog_JobStatus.Name = "Prog_JobStatus";
            this.Prog_JobStatus.Size = new System.Drawing.Size(300, 22);
            this.Prog_JobStatus.TextVisible = true;
            // 
            // Btn_Stop
            // 
            this.Btn_Stop.Location = new System.Drawing.Point(237, 118);
            this.Btn_Stop.Name = "Btn_Stop";
            this.Btn_Stop.Size = new System.Drawing.Size(75, 25);
            this.Btn_Stop.Text = "Stop";
            this.Btn_Stop.Click += new System.EventHandler(this.Btn_Stop_Click);
            // 
            // RFID_ProgressForm
            // 
            this.ClientSize = new System.Drawing.Size(324, 155);
            this.Controls.Add(this.Lbl_TagStatus);
            this.Controls.Add(this.Prog_TagStatus);
            this.Controls.Add(this.Lbl_JobStatus);
            this.Controls.Add(this.Prog_JobStatus);
            this.Controls.Add(this.Btn_Stop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RFID_ProgressForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RFID Printing";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RFID_ProgressForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
