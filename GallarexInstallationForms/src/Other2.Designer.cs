namespace Gallarex.InstallationForms
{
    partial class Other2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.btnInstallDriver = new Gallarex.Common.CustButton();
            this.lblSeagullDriverSubTitle1 = new System.Windows.Forms.Label();
            this.lblSeagullDriverSubTitle = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblSeagullInfo = new System.Windows.Forms.Label();
            this.lnkSeagullInfo = new System.Windows.Forms.LinkLabel();
            this.lblSeagullInfo2 = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblSeagullInstall = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            //
            // btnInstallDriver
            //
            this.btnInstallDriver.BackColor = System.Drawing.Color.Transparent;
            this.btnInstallDriver.BackgroundImage = Gallarex.Properties.Resources.bt_installsea;
            this.btnInstallDriver.FlatAppearance.BorderSize = 0;
            this.btnInstallDriver.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnInstallDriver.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnInstallDriver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInstallDriver.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnInstallDriver.Location = new System.Drawing.Point(253, 149);
            this.btnInstallDriver.Name = "btnInstallDriver";
            this.btnInstallDriver.Size = new System.Drawing.Size(346, 47);
            this.btnInstallDriver.TabIndex = 6;
            this.btnInstallDriver.Text = "install Seagull driver";
            this.btnInstallDriver.UseVisualStyleBackColor = false;
            this.btnInstallDriver.MouseLeave += new System.EventHandler(this.btnInstallDriver_MouseLeave);
            this.btnInstallDriver.Click += new System.EventHandler(this.btnInstallDriver_Click);
            this.btnInstallDriver.MouseEnter += new System.EventHandler(this.btnInstallDriver_MouseEnter);
            //
            // lblSeagullDriverSubTitle1
            //
            this.lblSeagullDriverSubTitle1.AutoSize = true;
            this.lblSeagullDriverSubTitle1.BackColor = System.Drawing.Color.Transparent;
            this.lblSeagullDriverSubTitle1.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSeagullDriverSubTitle1.ForeColor = System.Drawing.Color.Black;
            this.lblSeagullDriverSubTitle1.Location = new System.Drawing.Point(90, 26);
            this.lblSeagullDriverSubTitle1.Name = "lblSeagullDriverSubTitle1";
            this.lblSeagullDriverSubTitle1.Size = new System.Drawing.Size(261, 24);
            this.lblSeagullDriverSubTitle1.TabIndex = 34;
            this.lblSeagullDriverSubTitle1.Text = "the Seagull printer driver.";
            //
            // lblSeagullDriverSubTitle
            //
            this.lblSeagullDriverSubTitle.AutoSize = true;
            this.lblSeagullDriverSubTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblSeagullDriverSubTitle.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblSeagullDriverSubTitle.ForeColor = System.Drawing.Color.Black;
            this.lblSeagullDriverSubTitle.Location = new System.Drawing.Point(27, 25);
            this.lblSeagullDriverSubTitle.Name = "lblSeagullDriverSubTitle";
            this.lblSeagullDriverSubTitle.Size = new System.Drawing.Size(70, 25);
            this.lblSeagullDriverSubTitle.TabIndex = 33;
            this.lblSeagullDriverSubTitle.Text = "Install";
            this.lblSeagullDriverSubTitle.Click += new System.EventHandler(this.lblSeagullDriverSubTitle_Click);
            //
            // pictureBox1
            //
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = Gallarex.Properties.Resources.logo_seagull;
            this.pictureBox1.Location = new System.Drawing.Point(45, 112);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(181, 118);
            this.pictureBox1.TabIndex = 35;
            this.pictureBox1.TabStop = false;
            //
            // flowLayoutPanel1
            //
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.lblSeagullInfo);
            this.flowLayoutPanel1.Controls.Add(this.lnkSeagullInfo);
            this.flowLayoutPanel1.Controls.Add(this.lblSeagullInfo2);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(253, 217);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(390, 100);
            this.flowLayoutPanel1.TabIndex = 37;
            //
            // lblSeagullInfo
            //
            this.lblSeagullInfo.AutoSize = true;
            this.lblSeagullInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblSeagullInfo.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSeagullInfo.ForeColor = System.Drawing.Color.Black;
            this.lblSeagullInfo.Location = new System.Drawing.Point(3, 0);
            this.lblSeagullInfo.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblSeagullInfo.Name = "lblSeagullInfo";
            this.lblSeagullInfo.Size = new System.Drawing.Size(215, 15);
            this.lblSeagullInfo.TabIndex = 18;
            this.lblSeagullInfo.Text = "For information on Seagull Scientific, click  ";
            //
            // lnkSeagullInfo
            //
            this.lnkSeagullInfo.ActiveLinkColor = System.Drawing.Color.Red;
            this.lnkSeagullInfo.AutoSize = true;
            this.lnkSeagullInfo.BackColor = System.Drawing.Color.Transparent;
            this.lnkSeagullInfo.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lnkSeagullInfo.LinkColor = System.Drawing.Color.Red;
            this.lnkSeagullInfo.Location = new System.Drawing.Point(218, 0);
            this.lnkSeagullInfo.Margin = new System.Windows.Forms.Padding(0);
            this.lnkSeagullInfo.Name = "lnkSeagullInfo";
            this.lnkSeagullInfo.Size = new System.Drawing.Size(33, 15);
            this.lnkSeagullInfo.TabIndex = 19;
            this.lnkSeagullInfo.TabStop = true;
            this.lnkSeagullInfo.Text = "here.";
            this.lnkSeagullInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSeagullInfo_LinkClicked);
            //
            // lblSeagullInfo2
            //
            this.lblSeagullInfo2.AutoSize = true;
            this.lblSeagullInfo2.BackColor = System.Drawing.Color.Transparent;
            this.lblSeagullInfo2.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSeagullInfo2.ForeColor = System.Drawing.Color.Black;
            this.lblSeagullInfo2.Location = new System.Drawing.Point(251, 0);
            this.lblSeagullInfo2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblSeagullInfo2.Name = "lblSeagullInfo2";
            this.lblSeagullInfo2.Size = new System.Drawing.Size(22, 15);
            this.lblSeagullInfo2.TabIndex = 37;
            this.lblSeagullInfo2.Text = "For";
            //
            // flowLayoutPanel2
            //
            this.flowLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel2.Controls.Add(this.lblSeagullInstall);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(253, 90);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(390, 60);
            this.flowLayoutPanel2.TabIndex = 38;
            //
            // lblSeagullInstall
            //
            this.lblSeagullInstall.AutoSize = true;
            this.lblSeagullInstall.BackColor = System.Drawing.Color.Transparent;
            this.lblSeagullInstall.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSeagullInstall.ForeColor = System.Drawing.Color.Black;
            this.lblSeagullInstall.Location = new System.Drawing.Point(3, 0);
            this.lblSeagullInstall.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblSeagullInstall.Name = "lblSeagullInstall";
            this.lblSeagullInstall.Size = new System.Drawing.Size(261, 17);
            this.lblSeagullInstall.TabIndex = 18;
            this.lblSeagullInstall.Text = "For information on Seagull Scientific, click  ";
            //
            // Other2
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.ClientSize = new System.Drawing.Size(648, 504);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblSeagullDriverSubTitle1);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.lblSeagullDriverSubTitle);
            this.Controls.Add(this.btnInstallDriver);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Other2";
            this.Text = "Other2";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Gallarex.Common.CustButton btnInstallDriver;
        private System.Windows.Forms.Label lblSeagullDriverSubTitle1;
        private System.Windows.Forms.Label lblSeagullDriverSubTitle;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblSeagullInfo;
        private System.Windows.Forms.LinkLabel lnkSeagullInfo;
        private System.Windows.Forms.Label lblSeagullInfo2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Label lblSeagullInstall;
    }
}
