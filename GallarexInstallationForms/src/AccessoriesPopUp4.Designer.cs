namespace Gallarex.InstallationForms
{
    partial class AccessoriesPopUp4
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
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.btnRS232 = new Gallarex.Common.CustButton();
            this.PctPrinter = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PctPrinter)).BeginInit();
            this.SuspendLayout();
            // 
            // btnRS232
            // 
            this.btnRS232.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRS232.BackColor = System.Drawing.Color.Transparent;
            this.btnRS232.FlatAppearance.BorderSize = 0;
            this.btnRS232.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRS232.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnRS232.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRS232.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnRS232.Image = global::Gallarex.Properties.Resources.bt_Accessories;
            this.btnRS232.Location = new System.Drawing.Point(156, 64);
            this.btnRS232.Name = "btnRS232";
            this.btnRS232.Size = new System.Drawing.Size(173, 45);
            this.btnRS232.TabIndex = 2;
            this.btnRS232.Text = "LOADING RIBBONS & LABELS";
            this.btnRS232.UseVisualStyleBackColor = false;
            this.btnRS232.MouseLeave += new System.EventHandler(this.btnRS232_MouseLeave);
            this.btnRS232.Click += new System.EventHandler(this.btnRS232_Click);
            this.btnRS232.MouseHover += new System.EventHandler(this.btnRS232_MouseEnter);
            // 
            // PctPrinter
            // 
            this.PctPrinter.BackColor = System.Drawing.Color.Transparent;
            this.PctPrinter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.PctPrinter.Image = global::Gallarex.Properties.Resources.pop_ez1105;
            this.PctPrinter.Location = new System.Drawing.Point(15, 28);
            this.PctPrinter.Name = "PctPrinter";
            this.PctPrinter.Size = new System.Drawing.Size(136, 123);
            this.PctPrinter.TabIndex = 13;
            this.PctPrinter.TabStop = false;
            // 
            // AccessoriesPopUp4
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.BackgroundImage = global::Gallarex.Properties.Resources.background_popups_small;
            this.ClientSize = new System.Drawing.Size(350, 175);
            this.Controls.Add(this.PctPrinter);
            this.Controls.Add(this.btnRS232);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AccessoriesPopUp4";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gallarex Message";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            ((System.ComponentModel.ISupportInitialize)(this.PctPrinter)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FontDialog fontDialog1;
        private Gallarex.Common.CustButton btnRS232;
        private System.Windows.Forms.PictureBox PctPrinter;
    }
}
