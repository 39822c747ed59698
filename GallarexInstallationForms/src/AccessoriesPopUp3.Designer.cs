namespace Gallarex.InstallationForms
{
    partial class AccessoriesPopUp3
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessoriesPopUp3));
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.btnCutter = new Gallarex.Common.CustButton();
            this.PctPrinter = new System.Windows.Forms.PictureBox();
            this.btnParallel = new Gallarex.Common.CustButton();
            this.btnInternal = new Gallarex.Common.CustButton();
            ((System.ComponentModel.ISupportInitialize)(this.PctPrinter)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCutter
            // 
            this.btnCutter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCutter.BackColor = System.Drawing.Color.Transparent;
            this.btnCutter.FlatAppearance.BorderSize = 0;
            this.btnCutter.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCutter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCutter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCutter.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnCutter.Image = ((System.Drawing.Image)(resources.GetObject("btnCutter.Image")));
            this.btnCutter.Location = new System.Drawing.Point(156, 13);
            this.btnCutter.Name = "btnCutter";
            this.btnCutter.Size = new System.Drawing.Size(173, 45);
            this.btnCutter.TabIndex = 11;
            this.btnCutter.Text = "LOADING RIBBONS & LABELS";
            this.btnCutter.UseVisualStyleBackColor = false;
            this.btnCutter.MouseLeave += new System.EventHandler(this.btnCutter_MouseLeave);
            this.btnCutter.Click += new System.EventHandler(this.btnCutter_Click);
            this.btnCutter.MouseEnter += new System.EventHandler(this.btnCutter_MouseEnter);
            // 
            // PctPrinter
            // 
            this.PctPrinter.BackColor = System.Drawing.Color.Transparent;
            this.PctPrinter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.PctPrinter.Image = global::Gallarex.Properties.Resources.pop_ez1100;
            this.PctPrinter.Location = new System.Drawing.Point(15, 28);
            this.PctPrinter.Name = "PctPrinter";
            this.PctPrinter.Size = new System.Drawing.Size(136, 123);
            this.PctPrinter.TabIndex = 12;
            this.PctPrinter.TabStop = false;
            // 
            // btnParallel
            // 
            this.btnParallel.BackColor = System.Drawing.Color.Transparent;
            this.btnParallel.FlatAppearance.BorderSize = 0;
            this.btnParallel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnParallel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnParallel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnParallel.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnParallel.Image = ((System.Drawing.Image)(resources.GetObject("btnParallel.Image")));
            this.btnParallel.Location = new System.Drawing.Point(156, 66);
            this.btnParallel.Name = "btnParallel";
            this.btnParallel.Size = new System.Drawing.Size(173, 45);
            this.btnParallel.TabIndex = 13;
            this.btnParallel.Text = "PRINTER CALIBRATION";
            this.btnParallel.UseVisualStyleBackColor = false;
            this.btnParallel.MouseLeave += new System.EventHandler(this.btnParallel_MouseLeave);
            this.btnParallel.Click += new System.EventHandler(this.btnParallel_Click);
            this.btnParallel.MouseEnter += new System.EventHandler(this.btnParallel_MouseEnter);
            // 
            // btnInternal
            // 
            this.btnInternal.BackColor = System.Drawing.Color.Transparent;
            this.btnInternal.FlatAppearance.BorderSize = 0;
            this.btnInternal.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnInternal.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnInternal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInternal.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnInternal.Image = ((System.Drawing.Image)(resources.GetObject("btnInternal.Image")));
            this.btnInternal.Location = new System.Drawing.Point(156, 118);
            this.btnInternal.Name = "btnInternal";
            this.btnInternal.Size = new System.Drawing.Size(173, 45);
            this.btnInternal.TabIndex = 14;
            this.btnInternal.Text = "PRINTER CALIBRATION";
            this.btnInternal.UseVisualStyleBackColor = false;
            this.btnInternal.MouseLeave += new System.EventHandler(this.btnInternal_MouseLeave);
            this.btnInternal.Click += new System.EventHandler(this.btnInternal_Click);
            this.btnInternal.MouseEnter += new System.EventHandler(this.btnInternal_MouseEnter);
            // 
            // AccessoriesPopUp3
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.BackgroundImage = global::Gallarex.Properties.Resources.background_popups_small;
            this.ClientSize = new System.Drawing.Size(350, 175);
            this.Controls.Add(this.btnInternal);
            this.Controls.Add(this.btnParallel);
            this.Controls.Add(this.PctPrinter);
            this.Controls.Add(this.btnCutter);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AccessoriesPopUp3";
            this.Text = "Gallarex Message";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            ((System.ComponentModel.ISupportInitialize)(this.PctPrinter)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FontDialog fontDialog1;
        private Gallarex.Common.CustButton btnCutter;
        private System.Windows.Forms.PictureBox PctPrinter;
        private Gallarex.Common.CustButton btnParallel;
        private Gallarex.Common.CustButton btnInternal;
    }
}
