namespace Gallarex.InstallationForms
{
    partial class Other9
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Other9));
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.lblVideoLibInfo2 = new System.Windows.Forms.Label();
            this.lnklblVideoLibLink = new System.Windows.Forms.LinkLabel();
            this.lblVideoLibInfo3 = new System.Windows.Forms.Label();
            this.btnEZ2000 = new Gallarex.Common.CustButton();
            this.btnEZ1105 = new Gallarex.Common.CustButton();
            this.btnEZ1100 = new Gallarex.Common.CustButton();
            this.btnEZDT2 = new Gallarex.Common.CustButton();
            this.lblVideoLibInfo1 = new System.Windows.Forms.Label();
            this.lblVideoLibInfo = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblvideo2 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblVideoLibInfo2
            // 
            this.lblVideoLibInfo2.AutoSize = true;
            this.lblVideoLibInfo2.BackColor = System.Drawing.Color.Transparent;
            this.lblVideoLibInfo2.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblVideoLibInfo2.ForeColor = System.Drawing.Color.Black;
            this.lblVideoLibInfo2.Location = new System.Drawing.Point(33, 286);
            this.lblVideoLibInfo2.Name = "lblVideoLibInfo2";
            this.lblVideoLibInfo2.Size = new System.Drawing.Size(105, 16);
            this.lblVideoLibInfo2.TabIndex = 2;
            this.lblVideoLibInfo2.Text = "Visit our website @";
            // 
            // lnklblVideoLibLink
            // 
            this.lnklblVideoLibLink.AutoSize = true;
            this.lnklblVideoLibLink.BackColor = System.Drawing.Color.Transparent;
            this.lnklblVideoLibLink.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lnklblVideoLibLink.LinkColor = System.Drawing.Color.Red;
            this.lnklblVideoLibLink.Location = new System.Drawing.Point(134, 286);
            this.lnklblVideoLibLink.Name = "lnklblVideoLibLink";
            this.lnklblVideoLibLink.Size = new System.Drawing.Size(286, 16);
            this.lnklblVideoLibLink.TabIndex = 1;
            this.lnklblVideoLibLink.TabStop = true;
            this.lnklblVideoLibLink.Text = "http://www.printvendor.example/global/download/downloads";
            this.lnklblVideoLibLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblVideoLibLink_LinkClicked);
            // 
            // lblVideoLibInfo3
            // 
            this.lblVideoLibInfo3.AutoSize = true;
            this.lblVideoLibInfo3.BackColor = System.Drawing.Color.Transparent;
            this.lblVideoLibInfo3.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblVideoLibInfo3.ForeColor = System.Drawing.Color.Black;
            this.lblVideoLibInfo3.Location = new System.Drawing.Point(415, 286);
            this.lblVideoLibInfo3.Name = "lblVideoLibInfo3";
            this.lblVideoLibInfo3.Size = new System.Drawing.Size(134, 16);
            this.lblVideoLibInfo3.TabIndex = 0;
            this.lblVideoLibInfo3.Text = "to explore more videos.";
            // 
            // btnEZ2000
            // 
            this.btnEZ2000.BackColor = System.Drawing.Color.Transparent;
            this.btnEZ2000.FlatAppearance.BorderSize = 0;
            this.btnEZ2000.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnEZ2000.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEZ2000.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEZ2000.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnEZ2000.Image = ((System.Drawing.Image)(resources.GetObject("btnEZ2000.Image")));
            this.btnEZ2000.Location = new System.Drawing.Point(337, 173);
            this.btnEZ2000.Name = "btnEZ2000";
            this.btnEZ2000.Size = new System.Drawing.Size(179, 47);
            this.btnEZ2000.TabIndex = 47;
            this.btnEZ2000.Text = "EZ2000/2050/2250";
            this.btnEZ2000.UseVisualStyleBackColor = false;
            this.btnEZ2000.MouseLeave += new System.EventHandler(this.btnEZ2000_MouseLeave);
            this.btnEZ2000.Click += new System.EventHandler(this.btnEZ2200_Click);
            this.btnEZ2000.MouseEnter += new System.EventHandler(this.btnEZ2000_MouseEnter);
            // 
            // btnEZ1105
            // 
            this.btnEZ1105.BackColor = System.Drawing.Color.Transparent;
            this.btnEZ1105.FlatAppearance.BorderSize = 0;
            this.btnEZ1105.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnEZ1105.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEZ1105.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEZ1105.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnEZ1105.Image = ((System.Drawing.Image)(resources.GetObject("btnEZ1105.Image")));
            this.btnEZ1105.Location = new System.Drawing.Point(337, 110);
            this.btnEZ1105.Name = "btnEZ1105";
            this.btnEZ1105.Size = new System.Drawing.Size(179, 47);
            this.btnEZ1105.TabIndex = 45;
            this.btnEZ1105.Text = "EZ1105/G300";
            this.btnEZ1105.UseVisualStyleBackColor = false;
            this.btnEZ1105.MouseLeave += new System.EventHandler(this.btnEZ1105_MouseLeave);
            this.btnEZ1105.Click += new System.EventHandler(this.btnEZ1105_Click);
            this.btnEZ1105.MouseEnter += new System.EventHandler(this.btnEZ1105_MouseEnter);
            // 
            // btnEZ1100
            // 
            this.btnEZ1100.BackColor = System.Drawing.Color.Transparent;
            this.btnEZ1100.FlatAppearance.BorderSize = 0;
            this.btnEZ1100.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnEZ1100.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEZ1100.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEZ1100.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnEZ1100.Image = ((System.Drawing.Image)(resources.GetObject("btnEZ1100.Image")));
            this.btnEZ1100.Location = new System.Drawing.Point(90, 110);
            this.btnEZ1100.Name = "btnEZ1100";
            this.btnEZ1100.Size = new System.Drawing.Size(179, 47);
            this.btnEZ1100.TabIndex = 43;
            this.btnEZ1100.Text = "EZ1100/G500";
            this.btnEZ1100.UseVisualStyleBackColor = false;
            this.btnEZ1100.MouseLeave += new System.EventHandler(this.btnEZ1100_MouseLeave);
            this.btnEZ1100.Click += new System.EventHandler(this.btnEZ1100_Click);
            this.btnEZ1100.MouseEnter += new System.EventHandler(this.btnEZ1100_MouseEnter);
            // 
            // btnEZDT2
            // 
            this.btnEZDT2.AllowDrop = true;
            this.btnEZDT2.BackColor = System.Drawing.Color.Transparent;
            this.btnEZDT2.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnEZDT2.FlatAppearance.BorderSize = 0;
            this.btnEZDT2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnEZDT2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEZDT2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEZDT2.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnEZDT2.Image = ((System.Drawing.Image)(resources.GetObject("btnEZDT2.Image")));
            this.btnEZDT2.Location = new System.Drawing.Point(90, 173);
            this.btnEZDT2.Name = "btnEZDT2";
            this.btnEZDT2.Size = new System.Drawing.Size(179, 47);
            this.btnEZDT2.TabIndex = 40;
            this.btnEZDT2.Text = "EZDT2/DT2/RT200/RT200i";
            this.btnEZDT2.UseVisualStyleBackColor = false;
            this.btnEZDT2.MouseLeave += new System.EventHandler(this.btnEZDT2_MouseLeave);
            this.btnEZDT2.Click += new System.EventHandler(this.btnEZDT2_Click);
            this.btnEZDT2.MouseEnter += new System.EventHandler(this.btnEZDT2_MouseEnter);
            // 
            // lblVideoLibInfo1
            // 
            this.lblVideoLibInfo1.AutoSize = true;
            this.lblVideoLibInfo1.BackColor = System.Drawing.Color.Transparent;
            this.lblVideoLibInfo1.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblVideoLibInfo1.ForeColor = System.Drawing.Color.Black;
            this.lblVideoLibInfo1.Location = new System.Drawing.Point(275, 0);
            this.lblVideoLibInfo1.Margin = new System.Windows.Forms.Padding(0);
            this.lblVideoLibInfo1.Name = "lblVideoLibInfo1";
            this.lblVideoLibInfo1.Size = new System.Drawing.Size(202, 24);
            this.lblVideoLibInfo1.TabIndex = 50;
            this.lblVideoLibInfo1.Text = "your printer model.";
            // 
            // lblVideoLibInfo
            // 
            this.lblVideoLibInfo.AutoSize = true;
            this.lblVideoLibInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblVideoLibInfo.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblVideoLibInfo.ForeColor = System.Drawing.Color.Black;
            this.lblVideoLibInfo.Location = new System.Drawing.Point(0, 0);
            this.lblVideoLibInfo.Margin = new System.Windows.Forms.Padding(0);
            this.lblVideoLibInfo.Name = "lblVideoLibInfo";
            this.lblVideoLibInfo.Size = new System.Drawing.Size(73, 25);
            this.lblVideoLibInfo.TabIndex = 49;
            this.lblVideoLibInfo.Text = "Select";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.lblVideoLibInfo);
            this.flowLayoutPanel1.Controls.Add(this.lblvideo2);
            this.flowLayoutPanel1.Controls.Add(this.lblVideoLibInfo1);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(28, 4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(580, 106);
            this.flowLayoutPanel1.TabIndex = 51;
            // 
            // lblvideo2
            // 
            this.lblvideo2.AutoSize = true;
            this.lblvideo2.BackColor = System.Drawing.Color.Transparent;
            this.lblvideo2.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblvideo2.ForeColor = System.Drawing.Color.Black;
            this.lblvideo2.Location = new System.Drawing.Point(73, 0);
            this.lblvideo2.Margin = new System.Windows.Forms.Padding(0);
            this.lblvideo2.Name = "lblvideo2";
            this.lblvideo2.Size = new System.Drawing.Size(202, 24);
            this.lblvideo2.TabIndex = 51;
            this.lblvideo2.Text = "your printer model.";
            // 
            // Other9
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.ClientSize = new System.Drawing.Size(648, 370);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.btnEZ2000);
            this.Controls.Add(this.btnEZ1105);
            this.Controls.Add(this.btnEZ1100);
            this.Controls.Add(this.btnEZDT2);
            this.Controls.Add(this.lblVideoLibInfo3);
            this.Controls.Add(this.lnklblVideoLibLink);
            this.Controls.Add(this.lblVideoLibInfo2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Other9";
            this.Text = "Other9";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.Click += new System.EventHandler(this.Other9_Click);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.Label lblVideoLibInfo3;
        private System.Windows.Forms.LinkLabel lnklblVideoLibLink;
        private System.Windows.Forms.Label lblVideoLibInfo2;
        private Gallarex.Common.CustButton btnEZ2000;
        private Gallarex.Common.CustButton btnEZ1105;
        private Gallarex.Common.CustButton btnEZ1100;
        private Gallarex.Common.CustButton btnEZDT2;
        private System.Windows.Forms.Label lblVideoLibInfo1;
        private System.Windows.Forms.Label lblVideoLibInfo;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblvideo2;
    }
}
