using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Gallarex.InstallationForms
{
    partial class Screen6
    {
        private FontDialog fontDialog1;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Screen6));
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.lblPrintTestQue = new System.Windows.Forms.Label();
            this.btnYes = new Gallarex.Common.CustButton();
            this.btnNo = new Gallarex.Common.CustButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblSuccessFullyInstall = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPrintTestQue
            // 
            this.lblPrintTestQue.AutoSize = true;
            this.lblPrintTestQue.BackColor = System.Drawing.Color.Transparent;
            this.lblPrintTestQue.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblPrintTestQue.ForeColor = System.Drawing.Color.Black;
            this.lblPrintTestQue.Location = new System.Drawing.Point(258, 148);
            this.lblPrintTestQue.Name = "lblPrintTestQue";
            this.lblPrintTestQue.Size = new System.Drawing.Size(196, 16);
            this.lblPrintTestQue.TabIndex = 8;
            this.lblPrintTestQue.Text = "Would you like to print a test label?";
            // 
            // btnYes
            // 
            this.btnYes.BackColor = System.Drawing.Color.Transparent;
            this.btnYes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnYes.BackgroundImage")));
            this.btnYes.FlatAppearance.BorderSize = 0;
            this.btnYes.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnYes.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnYes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYes.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnYes.Location = new System.Drawing.Point(254, 185);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(119, 47);
            this.btnYes.TabIndex = 9;
            this.btnYes.Text = "YES";
            this.btnYes.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnYes.UseVisualStyleBackColor = false;
            this.btnYes.MouseLeave += new System.EventHandler(this.btnYes_MouseLeave);
            this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
            this.btnYes.MouseEnter += new System.EventHandler(this.btnYes_MouseEnter);
            // 
            // btnNo
            // 
            this.btnNo.BackColor = System.Drawing.Color.Transparent;
            this.btnNo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNo.BackgroundImage")));
            this.btnNo.FlatAppearance.BorderSize = 0;
            this.btnNo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnNo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNo.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnNo.Location = new System.Drawing.Point(371, 185);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(119, 47);
            this.btnNo.TabIndex = 10;
            this.btnNo.Text = "NO";
            this.btnNo.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnNo.UseVisualStyleBackColor = false;
            this.btnNo.MouseLeave += new System.EventHandler(this.btnNo_MouseLeave);
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            this.btnNo.MouseEnter += new System.EventHandler(this.btnNo_MouseEnter);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::Gallarex.Properties.Resources.label_print;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Location = new System.Drawing.Point(54, 131);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(152, 163);
            this.pictureBox1.TabIndex = 34;
            this.pictureBox1.TabStop = false;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel3.Controls.Add(this.lblSuccessFullyInstall);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(27, 16);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(617, 101);
            this.flowLayoutPanel3.TabIndex = 35;
            // 
            // lblSuccessFullyInstall
            // 
            this.lblSuccessFullyInstall.AutoSize = true;
            this.lblSuccessFullyInstall.BackColor = System.Drawing.Color.Transparent;
            this.lblSuccessFullyInstall.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSuccessFullyInstall.ForeColor = System.Drawing.Color.Black;
            this.lblSuccessFullyInstall.Location = new System.Drawing.Point(3, 0);
            this.lblSuccessFullyInstall.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblSuccessFullyInstall.Name = "lblSuccessFullyInstall";
            this.lblSuccessFullyInstall.Size = new System.Drawing.Size(593, 48);
            this.lblSuccessFullyInstall.TabIndex = 30;
            this.lblSuccessFullyInstall.Text = "You have successfully installed the QLabel software and Seagull Scientific Window" +
                "s driver into your computer.";
            // 
            // Screen6
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.ClientSize = new System.Drawing.Size(648, 370);
            this.Controls.Add(this.flowLayoutPanel3);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnNo);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.lblPrintTestQue);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Screen6";
            this.Text = "Screen6";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblPrintTestQue;
        private Common.CustButton btnYes;
        private Common.CustButton btnNo;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Label lblSuccessFullyInstall;
    }
}
