namespace Gallarex.InstallationForms
{
    partial class Screen15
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

        private void InitializeComponent()
        {
            this.btnStartQLabel = new Gallarex.Common.CustButton();
            this.btnExit = new Gallarex.Common.CustButton();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnStartQLabel
            // 
            this.btnStartQLabel.BackColor = System.Drawing.Color.Transparent;
            this.btnStartQLabel.FlatAppearance.BorderSize = 0;
            this.btnStartQLabel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnStartQLabel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnStartQLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStartQLabel.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnStartQLabel.Image = Gallarex.Properties.Resources.bt_exitdesktop1;
            this.btnStartQLabel.Location = new System.Drawing.Point(185, 91);
            this.btnStartQLabel.Name = "btnStartQLabel";
            this.btnStartQLabel.Size = new System.Drawing.Size(279, 47);
            this.btnStartQLabel.TabIndex = 0;
            this.btnStartQLabel.Text = "START Q LABEL DESIGN SOFTWARE NOW";
            this.btnStartQLabel.UseVisualStyleBackColor = false;
            this.btnStartQLabel.MouseLeave += new System.EventHandler(this.btnStartQLabel_MouseLeave);
            this.btnStartQLabel.Click += new System.EventHandler(this.btnStartQLabel_Click);
            this.btnStartQLabel.MouseEnter += new System.EventHandler(this.btnStartQLabel_MouseEnter);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.FlatAppearance.BorderSize = 0;
            this.btnExit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnExit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnExit.Image = Gallarex.Properties.Resources.bt_exitdesktop1;
            this.btnExit.Location = new System.Drawing.Point(128, 30);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(279, 47);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "EXIT TO MY DESKTOP";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.MouseLeave += new System.EventHandler(this.btnExit_MouseLeave);
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.btnExit.MouseEnter += new System.EventHandler(this.btnExit_MouseEnter);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Location = new System.Drawing.Point(51, 42);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(543, 147);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.btnExit);
            this.panel1.Location = new System.Drawing.Point(56, 188);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(534, 109);
            this.panel1.TabIndex = 6;
            // 
            // Screen15
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.ClientSize = new System.Drawing.Size(648, 370);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnStartQLabel);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Screen15";
            this.Text = "Screen15";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Gallarex.Common.CustButton btnStartQLabel;
        private Gallarex.Common.CustButton btnExit;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
    }
}
