using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Gallarex.InstallationForms
{
    partial class Screen7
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
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.btnWatchVideo = new Gallarex.Common.CustButton();
            this.lblLoadingLabels = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblSuccessFullyInstall2 = new System.Windows.Forms.Label();
            this.lblPrinterLoadedTitle2 = new System.Windows.Forms.Label();
            this.lblPrinterLoadedTitle1 = new System.Windows.Forms.Label();
            this.lblPrinterLoadedTitle = new System.Windows.Forms.Label();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnWatchVideo
            // 
            this.btnWatchVideo.BackColor = System.Drawing.Color.Transparent;
            this.btnWatchVideo.BackgroundImage = global::Gallarex.Properties.Resources.bt_watch1;
            this.btnWatchVideo.FlatAppearance.BorderSize = 0;
            this.btnWatchVideo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnWatchVideo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnWatchVideo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWatchVideo.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnWatchVideo.Location = new System.Drawing.Point(69, 165);
            this.btnWatchVideo.Name = "btnWatchVideo";
            this.btnWatchVideo.Size = new System.Drawing.Size(178, 46);
            this.btnWatchVideo.TabIndex = 5;
            this.btnWatchVideo.Text = "Watch Video";
            this.btnWatchVideo.UseVisualStyleBackColor = false;
            this.btnWatchVideo.MouseLeave += new System.EventHandler(this.btnWatchVideo_MouseLeave);
            this.btnWatchVideo.Click += new System.EventHandler(this.btnWatchVideo_Click);
            this.btnWatchVideo.MouseEnter += new System.EventHandler(this.btnWatchVideo_MouseEnter);
            // 
            // lblLoadingLabels
            // 
            this.lblLoadingLabels.AutoSize = true;
            this.lblLoadingLabels.BackColor = System.Drawing.Color.Transparent;
            this.lblLoadingLabels.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblLoadingLabels.ForeColor = System.Drawing.Color.Black;
            this.lblLoadingLabels.Location = new System.Drawing.Point(3, 0);
            this.lblLoadingLabels.Name = "lblLoadingLabels";
            this.lblLoadingLabels.Size = new System.Drawing.Size(311, 32);
            this.lblLoadingLabels.TabIndex = 7;
            this.lblLoadingLabels.Text = "Watch video about how to load Lables and Ribbons or click Next to continue.";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.lblLoadingLabels);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(253, 175);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(324, 50);
            this.flowLayoutPanel1.TabIndex = 8;
            // 
            // lblSuccessFullyInstall2
            // 
            this.lblSuccessFullyInstall2.AutoSize = true;
            this.lblSuccessFullyInstall2.BackColor = System.Drawing.Color.Transparent;
            this.lblSuccessFullyInstall2.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblSuccessFullyInstall2.ForeColor = System.Drawing.Color.Black;
            this.lblSuccessFullyInstall2.Location = new System.Drawing.Point(360, 119);
            this.lblSuccessFullyInstall2.Name = "lblSuccessFullyInstall2";
            this.lblSuccessFullyInstall2.Size = new System.Drawing.Size(0, 24);
            this.lblSuccessFullyInstall2.TabIndex = 34;
            // 
            // lblPrinterLoadedTitle2
            // 
            this.lblPrinterLoadedTitle2.AutoSize = true;
            this.lblPrinterLoadedTitle2.BackColor = System.Drawing.Color.Transparent;
            this.lblPrinterLoadedTitle2.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblPrinterLoadedTitle2.ForeColor = System.Drawing.Color.Black;
            this.lblPrinterLoadedTitle2.Location = new System.Drawing.Point(397, 25);
            this.lblPrinterLoadedTitle2.Name = "lblPrinterLoadedTitle2";
            this.lblPrinterLoadedTitle2.Size = new System.Drawing.Size(253, 24);
            this.lblPrinterLoadedTitle2.TabIndex = 35;
            this.lblPrinterLoadedTitle2.Tag = "";
            this.lblPrinterLoadedTitle2.Text = " with labels and ribbons.";
            // 
            // lblPrinterLoadedTitle1
            // 
            this.lblPrinterLoadedTitle1.AutoSize = true;
            this.lblPrinterLoadedTitle1.BackColor = System.Drawing.Color.Transparent;
            this.lblPrinterLoadedTitle1.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblPrinterLoadedTitle1.ForeColor = System.Drawing.Color.Black;
            this.lblPrinterLoadedTitle1.Location = new System.Drawing.Point(320, 25);
            this.lblPrinterLoadedTitle1.Name = "lblPrinterLoadedTitle1";
            this.lblPrinterLoadedTitle1.Size = new System.Drawing.Size(85, 25);
            this.lblPrinterLoadedTitle1.TabIndex = 33;
            this.lblPrinterLoadedTitle1.Text = "loaded";
            // 
            // lblPrinterLoadedTitle
            // 
            this.lblPrinterLoadedTitle.AutoSize = true;
            this.lblPrinterLoadedTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblPrinterLoadedTitle.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblPrinterLoadedTitle.ForeColor = System.Drawing.Color.Black;
            this.lblPrinterLoadedTitle.Location = new System.Drawing.Point(27, 25);
            this.lblPrinterLoadedTitle.Name = "lblPrinterLoadedTitle";
            this.lblPrinterLoadedTitle.Size = new System.Drawing.Size(298, 24);
            this.lblPrinterLoadedTitle.TabIndex = 32;
            this.lblPrinterLoadedTitle.Text = "First, make sure your printer is";
            // 
            // Screen7
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.ClientSize = new System.Drawing.Size(648, 370);
            this.Controls.Add(this.lblPrinterLoadedTitle2);
            this.Controls.Add(this.lblSuccessFullyInstall2);
            this.Controls.Add(this.lblPrinterLoadedTitle1);
            this.Controls.Add(this.lblPrinterLoadedTitle);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.btnWatchVideo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Screen7";
            this.Text = "Screen7";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Common.CustButton btnWatchVideo;
        private System.Windows.Forms.Label lblLoadingLabels;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblSuccessFullyInstall2;
        private System.Windows.Forms.Label lblPrinterLoadedTitle2;
        private System.Windows.Forms.Label lblPrinterLoadedTitle1;
        private System.Windows.Forms.Label lblPrinterLoadedTitle;
    }
}
