namespace Gallarex.InstallationForms
{
    partial class Other15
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Other15));
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.btnEZ6200 = new Gallarex.Common.CustButton();
            this.btnEZ2200 = new Gallarex.Common.CustButton();
            this.btnEZ1105 = new Gallarex.Common.CustButton();
            this.btnEZPi1200 = new Gallarex.Common.CustButton();
            this.btnEZ1100 = new Gallarex.Common.CustButton();
            this.btnHD90 = new Gallarex.Common.CustButton();
            this.btnEZDT4 = new Gallarex.Common.CustButton();
            this.btnEZDT2 = new Gallarex.Common.CustButton();
            this.lblSPPrintheadReplaceTitle = new System.Windows.Forms.Label();
            this.lblSPPrintheadReplaceTitle2 = new System.Windows.Forms.Label();
            this.lblSPPrintheadReplaceTitle1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnEZ6200
            // 
            this.btnEZ6200.BackColor = System.Drawing.Color.Transparent;
            this.btnEZ6200.FlatAppearance.BorderSize = 0;
            this.btnEZ6200.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnEZ6200.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEZ6200.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEZ6200.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnEZ6200.Image = ((System.Drawing.Image)(resources.GetObject("btnEZ6200.Image")));
            this.btnEZ6200.Location = new System.Drawing.Point(429, 137);
            this.btnEZ6200.Name = "btnEZ6200";
            this.btnEZ6200.Size = new System.Drawing.Size(179, 47);
            this.btnEZ6200.TabIndex = 65;
            this.btnEZ6200.Text = "EZ6200/6300";
            this.btnEZ6200.UseVisualStyleBackColor = false;
            this.btnEZ6200.MouseLeave += new System.EventHandler(this.btnEZ6200_MouseLeave);
            this.btnEZ6200.Click += new System.EventHandler(this.btnEZ6200_Click);
            this.btnEZ6200.MouseEnter += new System.EventHandler(this.btnEZ6200_MouseEnter);
            // 
            // btnEZ2200
            // 
            this.btnEZ2200.BackColor = System.Drawing.Color.Transparent;
            this.btnEZ2200.FlatAppearance.BorderSize = 0;
            this.btnEZ2200.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnEZ2200.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEZ2200.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEZ2200.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnEZ2200.Image = ((System.Drawing.Image)(resources.GetObject("btnEZ2200.Image")));
            this.btnEZ2200.Location = new System.Drawing.Point(429, 74);
            this.btnEZ2200.Name = "btnEZ2200";
            this.btnEZ2200.Size = new System.Drawing.Size(179, 47);
            this.btnEZ2200.TabIndex = 64;
            this.btnEZ2200.Text = "EZ2200/2300";
            this.btnEZ2200.UseVisualStyleBackColor = false;
            this.btnEZ2200.MouseLeave += new System.EventHandler(this.btnEZ2200_MouseLeave);
            this.btnEZ2200.Click += new System.EventHandler(this.btnEZ2200_Click);
            this.btnEZ2200.MouseEnter += new System.EventHandler(this.btnEZ2200_MouseEnter);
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
            this.btnEZ1105.Location = new System.Drawing.Point(228, 201);
            this.btnEZ1105.Name = "btnEZ1105";
            this.btnEZ1105.Size = new System.Drawing.Size(179, 47);
            this.btnEZ1105.TabIndex = 63;
            this.btnEZ1105.Text = "EZ1105/1305";
            this.btnEZ1105.UseVisualStyleBackColor = false;
            this.btnEZ1105.MouseLeave += new System.EventHandler(this.btnEZ1105_MouseLeave);
            this.btnEZ1105.Click += new System.EventHandler(this.btnEZ1105_Click);
            this.btnEZ1105.MouseEnter += new System.EventHandler(this.btnEZ1105_MouseEnter);
            // 
            // btnEZPi1200
            // 
            this.btnEZPi1200.BackColor = System.Drawing.Color.Transparent;
            this.btnEZPi1200.FlatAppearance.BorderSize = 0;
            this.btnEZPi1200.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnEZPi1200.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEZPi1200.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEZPi1200.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnEZPi1200.Image = ((System.Drawing.Image)(resources.GetObject("btnEZPi1200.Image")));
            this.btnEZPi1200.Location = new System.Drawing.Point(228, 137);
            this.btnEZPi1200.Name = "btnEZPi1200";
            this.btnEZPi1200.Size = new System.Drawing.Size(179, 47);
            this.btnEZPi1200.TabIndex = 62;
            this.btnEZPi1200.Text = "EZPi1200/1300";
            this.btnEZPi1200.UseVisualStyleBackColor = false;
            this.btnEZPi1200.MouseLeave += new System.EventHandler(this.btnEZPi1200_MouseLeave);
            this.btnEZPi1200.Click += new System.EventHandler(this.btnEZPi1200_Click);
            this.btnEZPi1200.MouseEnter += new System.EventHandler(this.btnEZPi1200_MouseEnter);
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
            this.btnEZ1100.Location = new System.Drawing.Point(228, 74);
            this.btnEZ1100.Name = "btnEZ1100";
            this.btnEZ1100.Size = new System.Drawing.Size(179, 47);
            this.btnEZ1100.TabIndex = 61;
            this.btnEZ1100.Text = "EZ1100";
            this.btnEZ1100.UseVisualStyleBackColor = false;
            this.btnEZ1100.MouseLeave += new System.EventHandler(this.btnEZ1100_MouseLeave);
            this.btnEZ1100.Click += new System.EventHandler(this.btnEZ1100_Click);
            this.btnEZ1100.MouseEnter += new System.EventHandler(this.btnEZ1100_MouseEnter);
            // 
            // btnHD90
            // 
            this.btnHD90.BackColor = System.Drawing.Color.Transparent;
            this.btnHD90.FlatAppearance.BorderSize = 0;
            this.btnHD90.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnHD90.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnHD90.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHD90.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnHD90.Image = ((System.Drawing.Image)(resources.GetObject("btnHD90.Image")));
            this.btnHD90.Location = new System.Drawing.Point(28, 201);
            this.btnHD90.Name = "btnHD90";
            this.btnHD90.Size = new System.Drawing.Size(179, 47);
            this.btnHD90.TabIndex = 60;
            this.btnHD90.Text = "HD90";
            this.btnHD90.UseVisualStyleBackColor = false;
            this.btnHD90.MouseLeave += new System.EventHandler(this.btnHD90_MouseLeave);
            this.btnHD90.Click += new System.EventHandler(this.btnHD90_Click);
            this.btnHD90.MouseEnter += new System.EventHandler(this.btnHD90_MouseEnter);
            // 
            // btnEZDT4
            // 
            this.btnEZDT4.BackColor = System.Drawing.Color.Transparent;
            this.btnEZDT4.FlatAppearance.BorderSize = 0;
            this.btnEZDT4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnEZDT4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEZDT4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEZDT4.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnEZDT4.Image = ((System.Drawing.Image)(resources.GetObject("btnEZDT4.Image")));
            this.btnEZDT4.Location = new System.Drawing.Point(28, 137);
            this.btnEZDT4.Name = "btnEZDT4";
            this.btnEZDT4.Size = new System.Drawing.Size(179, 47);
            this.btnEZDT4.TabIndex = 59;
            this.btnEZDT4.Text = "EZDT4";
            this.btnEZDT4.UseVisualStyleBackColor = false;
            this.btnEZDT4.MouseLeave += new System.EventHandler(this.btnEZDT4_MouseLeave);
            this.btnEZDT4.Click += new System.EventHandler(this.btnEZDT4_Click);
            this.btnEZDT4.MouseEnter += new System.EventHandler(this.btnEZDT4_MouseEnter);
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
            this.btnEZDT2.Location = new System.Drawing.Point(27, 74);
            this.btnEZDT2.Name = "btnEZDT2";
            this.btnEZDT2.Size = new System.Drawing.Size(179, 47);
            this.btnEZDT2.TabIndex = 58;
            this.btnEZDT2.Text = "EZDT2";
            this.btnEZDT2.UseVisualStyleBackColor = false;
            this.btnEZDT2.MouseLeave += new System.EventHandler(this.btnEZDT2_MouseLeave);
            this.btnEZDT2.Click += new System.EventHandler(this.btnEZDT2_Click);
            this.btnEZDT2.MouseEnter += new System.EventHandler(this.btnEZDT2_MouseEnter);
            // 
            // lblSPPrintheadReplaceTitle
            // 
            this.lblSPPrintheadReplaceTitle.AutoSize = true;
            this.lblSPPrintheadReplaceTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblSPPrintheadReplaceTitle.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSPPrintheadReplaceTitle.ForeColor = System.Drawing.Color.Black;
            this.lblSPPrintheadReplaceTitle.Location = new System.Drawing.Point(27, 25);
            this.lblSPPrintheadReplaceTitle.Name = "lblSPPrintheadReplaceTitle";
            this.lblSPPrintheadReplaceTitle.Size = new System.Drawing.Size(89, 24);
            this.lblSPPrintheadReplaceTitle.TabIndex = 73;
            this.lblSPPrintheadReplaceTitle.Text = "How to ";
            // 
            // lblSPPrintheadReplaceTitle2
            // 
            this.lblSPPrintheadReplaceTitle2.AutoSize = true;
            this.lblSPPrintheadReplaceTitle2.BackColor = System.Drawing.Color.Transparent;
            this.lblSPPrintheadReplaceTitle2.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSPPrintheadReplaceTitle2.ForeColor = System.Drawing.Color.Black;
            this.lblSPPrintheadReplaceTitle2.Location = new System.Drawing.Point(195, 25);
            this.lblSPPrintheadReplaceTitle2.Name = "lblSPPrintheadReplaceTitle2";
            this.lblSPPrintheadReplaceTitle2.Size = new System.Drawing.Size(153, 24);
            this.lblSPPrintheadReplaceTitle2.TabIndex = 72;
            this.lblSPPrintheadReplaceTitle2.Text = "the printhead.";
            // 
            // lblSPPrintheadReplaceTitle1
            // 
            this.lblSPPrintheadReplaceTitle1.AutoSize = true;
            this.lblSPPrintheadReplaceTitle1.BackColor = System.Drawing.Color.Transparent;
            this.lblSPPrintheadReplaceTitle1.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblSPPrintheadReplaceTitle1.ForeColor = System.Drawing.Color.Black;
            this.lblSPPrintheadReplaceTitle1.Location = new System.Drawing.Point(110, 25);
            this.lblSPPrintheadReplaceTitle1.Margin = new System.Windows.Forms.Padding(0);
            this.lblSPPrintheadReplaceTitle1.Name = "lblSPPrintheadReplaceTitle1";
            this.lblSPPrintheadReplaceTitle1.Size = new System.Drawing.Size(91, 25);
            this.lblSPPrintheadReplaceTitle1.TabIndex = 71;
            this.lblSPPrintheadReplaceTitle1.Text = "replace";
            // 
            // Other15
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.ClientSize = new System.Drawing.Size(648, 370);
            this.Controls.Add(this.lblSPPrintheadReplaceTitle);
            this.Controls.Add(this.lblSPPrintheadReplaceTitle2);
            this.Controls.Add(this.lblSPPrintheadReplaceTitle1);
            this.Controls.Add(this.btnEZ6200);
            this.Controls.Add(this.btnEZ2200);
            this.Controls.Add(this.btnEZ1105);
            this.Controls.Add(this.btnEZPi1200);
            this.Controls.Add(this.btnEZ1100);
            this.Controls.Add(this.btnHD90);
            this.Controls.Add(this.btnEZDT4);
            this.Controls.Add(this.btnEZDT2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Other15";
            this.Text = "Other15";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FontDialog fontDialog1;
        private Gallarex.Common.CustButton btnEZ6200;
        private Gallarex.Common.CustButton btnEZ2200;
        private Gallarex.Common.CustButton btnEZ1105;
        private Gallarex.Common.CustButton btnEZPi1200;
        private Gallarex.Common.CustButton btnEZ1100;
        private Gallarex.Common.CustButton btnHD90;
        private Gallarex.Common.CustButton btnEZDT4;
        private Gallarex.Common.CustButton btnEZDT2;
        private System.Windows.Forms.Label lblSPPrintheadReplaceTitle;
        private System.Windows.Forms.Label lblSPPrintheadReplaceTitle2;
        private System.Windows.Forms.Label lblSPPrintheadReplaceTitle1;
    }
}
