/*
 * Floating popup for choosing a wide-to-narrow bar ratio, previewing the wide width it gives. The
 * constructor's factor fixes the allowed wide range, and the caller sets Narrow and Unit before
 * showing it, since the narrow label is rebuilt on VisibleChanged. Each NumRatio change recomputes
 * wide as ratio times Narrow, colours the label and enables OK only within the limits, and the OK
 * click stores the same product in Result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AhDung.WinForm.Controls;
using LibView.Componet;

namespace FenroLia.NewToolForms.Barcode {
    public class BarRatioPopup : FloatLayerBase {
        private float _min;
        private float _max;
        /// <summary>
        /// Stays 0 until the first OK click; later openings of the same popup keep the last
        /// accepted value.
        /// </summary>
        private float _Result;
        private string _NarrowText = "";
        private string _WideText = "";
        private System.ComponentModel.IContainer components;
        private Label Lbl_Narrow;
        public NumericUpDown NumRatio;
        private Button BtnOK;
        private Label Lbl_Wide;
        private Label label1;
        private Label label2;
        public Units Unit { get; set; }
        public float Narrow { get; set; }
        public float Result { get { return _Result; } }

        /// <summary>
        /// Limits for the wide bar are 1 and 60 divided by factor, in the unit of Narrow. For
        /// example, factor 8 gives 0.125 to 7.5.
        /// </summary>
        public BarRatioPopup(float factor) {
            InitializeComponent();
            _min = 1 / factor;
            _max = 60 / factor;
            // The designer texts are kept as prefixes, so each refresh rebuilds the label instead
            // of appending to it.
            _NarrowText = Lbl_Narrow.Text;
            _WideText = Lbl_Wide.Text;

            VisibleChanged += new EventHandler(BarRatioPopup_VisibleChanged);
            NumRatio.ValueChanged += new EventHandler(NumRatio_ValueChanged);
        }

        private void NumRatio_ValueChanged(object sender, EventArgs e) {
            // Example: ratio 3 with Narrow 0.2 gives 0.6. This runs only when the ratio changes,
            // so the label and the OK state are not recomputed when Narrow alone changes.
            float wide = (float)NumRatio.Value * Narrow;
            // A wide width outside the limits shows red and disables OK.
            Lbl_Wide.ForeColor = (_min > wide || _max < wide) ? Color.Red : Color.Black;
            BtnOK.Enabled = !(_min > wide || _max < wide);
            Lbl_Wide.Text = string.Format("{0} {1} {2}", _WideText, wide, Unit);
        }

        private void BarRatioPopup_VisibleChanged(object sender, EventArgs e) {
            // Narrow and Unit are set after construction, so the label is rebuilt each time the
            // popup appears.
            if (Visible) Lbl_Narrow.Text = string.Format("{0} {1} {2}", _NarrowText, Narrow, Unit);
        }

        private void BtnOK_Click(object sender, EventArgs e) {
            // The ratio is applied as entered, matching the preview. For example, 2.5
            // with Narrow 0.2 gives 0.5.
            _Result = Narrow * (float)NumRatio.Value;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BarRatioPopup));
            this.Lbl_Narrow = new Label();
            this.NumRatio = new NumericUpDown();
            this.BtnOK = new Button();
            this.Lbl_Wide = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.NumRatio)).BeginInit();
            this.SuspendLayout();
            /* Lbl_Narrow */
            resources.ApplyResources(this.Lbl_Narrow, "Lbl_Narrow");
            this.Lbl_Narrow.Name = "Lbl_Narrow";
            /* NumRatio */
            resources.ApplyResources(this.NumRatio, "NumRatio");
            this.NumRatio.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumRatio.Name = "NumRatio";
            this.NumRatio.Value = new decimal(new int[] { 1, 0, 0, 0 });
            /* BtnOK */
            this.BtnOK.DialogResult = DialogResult.OK;
            resources.ApplyResources(this.BtnOK, "BtnOK");
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.UseVisualStyleBackColor = true;
            this.BtnOK.Click += new EventHandler(this.BtnOK_Click);
            /* Lbl_Wide */
            resources.ApplyResources(this.Lbl_Wide, "Lbl_Wide");
            this.Lbl_Wide.Name = "Lbl_Wide";
            /* label1 */
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            /* label2 */
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            /* BarRatioPopup */
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.GradientInactiveCaption;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Lbl_Wide);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.NumRatio);
            this.Controls.Add(this.Lbl_Narrow);
            this.Name = "BarRatioPopup";
            ((System.ComponentModel.ISupportInitialize)(this.NumRatio)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
