namespace Gallarex.InstallationForms
{
    partial class VideoPopUp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VideoPopUp));
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.btnCalibration = new Gallarex.Common.CustButton();
            this.btnRibbons = new Gallarex.Common.CustButton();
            this.PctPrinter = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PctPrinter)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCalibration
            // 
            this.btnCalibration.BackColor = System.Drawing.Color.Transparent;
            this.btnCalibration.FlatAppearance.BorderSize = 0;
            this.btnCalibration.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCalibration.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCalibration.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCalibration.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnCalibration.Image = ((System.Drawing.Image)(resources.GetObject("btnCalibration.Image")));
            this.btnCalibration.Location = new System.Drawing.Point(155, 91);
            this.btnCalibration.Name = "btnCalibration";
            this.btnCalibration.Size = new System.Drawing.Size(173, 45);
            this.btnCalibration.TabIndex = 6;
            this.btnCalibration.Text = "PRINTER \r\nCALIBRATION";
            this.btnCalibration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCalibration.UseVisualStyleBackColor = false;
            this.btnCalibration.MouseLeave += new System.EventHandler(this.btnCalibration_MouseLeave);
            this.btnCalibration.Click += new System.EventHandler(this.btnCalibration_Click);
            this.btnCalibration.MouseHover += new System.EventHandler(this.btnCalibration_MouseEnter);
            // 
            // btnRibbons
            // 
            this.btnRibbons.BackColor = System.Drawing.Color.Transparent;
            this.btnRibbons.FlatAppearance.BorderSize = 0;
            this.btnRibbons.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRibbons.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnRibbons.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRibbons.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnRibbons.Image = ((System.Drawing.Image)(resources.GetObject("btnRibbons.Image")));
            this.btnRibbons.Location = new System.Drawing.Point(155, 40);
            this.btnRibbons.Name = "btnRibbons";
            this.btnRibbons.Size = new System.Drawing.Size(173, 45);
            this.btnRibbons.TabIndex = 5;
            this.btnRibbons.Tag = " ";
            this.btnRibbons.Text = " LOADING RIBBONS\r\n& LABELS";
            this.btnRibbons.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRibbons.UseVisualStyleBackColor = false;
            this.btnRibbons.MouseLeave += new System.EventHandler(this.btnRibbons_MouseLeave);
            this.btnRibbons.Click += new System.EventHandler(this.btnRibbons_Click);
            this.btnRibbons.MouseHover += new System.EventHandler(this.btnRibbons_MouseEnter);
            // 
            // PctPrinter
            // 
            this.PctPrinter.BackColor = System.Drawing.Color.Transparent;
            this.PctPrinter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.PctPrinter.Image = Gallarex.Properties.Resources.pop_ez1100;
            this.PctPrinter.Location = new System.Drawing.Point(15, 28);
            this.PctPrinter.Name = "PctPrinter";
            this.PctPrinter.Size = new System.Drawing.Size(136, 123);
            this.PctPrinter.TabIndex = 14;
            this.PctPrinter.TabStop = false;
            // 
            // VideoPopUp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.BackgroundImage = Gallarex.Properties.Resources.background_popups_small;
            this.ClientSize = new System.Drawing.Size(350, 175);
            this.Controls.Add(this.PctPrinter);
            this.Controls.Add(this.btnCalibration);
            this.Controls.Add(this.btnRibbons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "VideoPopUp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gallarex Message";
            this.TransparencyKey = System.Drawing.Color.Transparent;
            ((System.ComponentModel.ISupportInitialize)(this.PctPrinter)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FontDialog fontDialog1;
        private Gallarex.Common.CustButton btnCalibration;
        private Gallarex.Common.CustButton btnRibbons;
        private System.Windows.Forms.PictureBox PctPrinter;
    }
}
