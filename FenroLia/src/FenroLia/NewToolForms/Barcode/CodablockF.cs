/*
 * Edits a Codablock F barcode's Narrow, Height and columns per row through three spinners. Load
 * sets the limits of the two size spinners under _Load, and Shown then fills all three from the
 * barcode, dividing dot values by Printer_DPI_Factor. NumericUpDown_ValueChanged multiplies back,
 * rounds to whole dots, stores the value and refreshes the preview, and resets the column spinner
 * if the barcode kept a different count. _Load is clear by the time Shown runs, so the loaded
 * values also pass through that handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenroLia.NewToolForms.Base;
using LibView;
using LibView.Componet;
using FenroLia.Properties;

namespace FenroLia.NewToolForms.Barcode {
    /// <summary>
    /// Settings form for a Codablock F barcode. The spinners show millimetres and the barcode
    /// stores dots.
    /// </summary>
    public class CodablockF : BaseObjectForm {
        private QLabelSDK.CodaBlockF _qBarCode;
        /// <summary>
        /// While true, NumericUpDown_ValueChanged returns at once without touching the barcode.
        /// </summary>
        private bool _Load;
        private IContainer components;
        private TabPage tabPage1;
        private NumericUpDownWithUnit NumWidth;
        private Label label1;
        private NumericUpDownWithUnit NumHeight;
        private Label label2;
        private Label label3;
        private NumericUpDown NumCharacters;
        private GroupBox GrpSymblolgySettings;

        public CodablockF(QLabelSDK.CodaBlockF barcode, QLabelSDK.PrintJob printjob)
            : base(barcode, printjob) {
            InitializeComponent();
            // Uses the base class's _Graphic, cast back to the Codablock F type.
            _qBarCode = (QLabelSDK.CodaBlockF)_Graphic;
            Icon = System.Drawing.Icon.FromHandle(Resources.Barcode_2D_Codablock.GetHicon());
            GrpSymblolgySettings.Paint += new PaintEventHandler(Grp_Paint_238);
        }

        private void CodablockF_Load(object sender, EventArgs e) {
            // Setting limits can clamp Value. _Load stops those changes from reaching the barcode.
            _Load = true;
            /* Symbology Settings */
            BaseGlobal.SetUpDownLimitMM(NumWidth, 1, 10, Printer_DPI_Factor, 3);
            BaseGlobal.SetUpDownLimitMM(NumHeight, 24, 1200, Printer_DPI_Factor, 3);
            _Load = false;
        }
        /// <summary>
        /// This runs with _Load cleared, so each value set here goes back through
        /// NumericUpDown_ValueChanged into the barcode.
        /// </summary>
        private void CodablockF_Shown(object sender, EventArgs e) {
            /* Symbology Settings */
            BaseGlobal.CheckUpDownValue(NumWidth, (decimal)((float)_qBarCode.Narrow / (float)Printer_DPI_Factor));
            BaseGlobal.CheckUpDownValue(NumHeight, (decimal)((float)_qBarCode.Height / (float)Printer_DPI_Factor));
            // ColsPerRow is passed unconverted, as a plain count.
            BaseGlobal.CheckUpDownValue(NumCharacters, _qBarCode.ColsPerRow);

        }

        private void NumericUpDown_ValueChanged(object sender, EventArgs e) {
            if (_Load) return;
            // Cases match the designer Name values, so renaming a spinner makes its change skip
            // the barcode update.
            switch (((NumericUpDown)sender).Name) {
                /* Symbology Settings */
                case "NumWidth": _qBarCode.Narrow = (int)Math.Round((float)NumWidth.Value * Printer_DPI_Factor); break;
                case "NumHeight": _qBarCode.Height = (int)Math.Round((float)NumHeight.Value * Printer_DPI_Factor); break;
                // The designer limits this spinner to 1 through 62.
                case "NumCharacters": _qBarCode.ColsPerRow = (int)NumCharacters.Value; break;
            }
            PreviewRefresh();
            // The barcode may not keep the requested column count. The spinner is set back to the
            // stored value under _Load so this handler is not re-entered, and then the preview is
            // redrawn.
            if (_qBarCode.ColsPerRow != (int)NumCharacters.Value) {
                _Load = true;
                NumCharacters.Value = _qBarCode.ColsPerRow;
                _Load = false;
                PreviewRefresh();
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CodablockF));
            this.tabPage1 = new TabPage();
            this.GrpSymblolgySettings = new GroupBox();
            this.NumCharacters = new NumericUpDown();
            this.label1 = new Label();
            this.label3 = new Label();
            this.NumWidth = new NumericUpDownWithUnit();
            this.NumHeight = new NumericUpDownWithUnit();
            this.label2 = new Label();
            this.tabControl1.SuspendLayout();
            this.PanelBottom.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.GrpSymblolgySettings.SuspendLayout();
            ((ISupportInitialize)(this.NumCharacters)).BeginInit();
            ((ISupportInitialize)(this.NumWidth)).BeginInit();
            ((ISupportInitialize)(this.NumHeight)).BeginInit();
            this.SuspendLayout();
            /* tabControl1 */
            this.tabControl1.Controls.Add(this.tabPage1);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.SetChildIndex(this.tabPage1, 0);
            /* PanelBottom */
            resources.ApplyResources(this.PanelBottom, "PanelBottom");
            /* tabPage1 */
            this.tabPage1.BackColor = Color.Transparent;
            this.tabPage1.Controls.Add(this.GrpSymblolgySettings);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            /* GrpSymblolgySettings */
            this.GrpSymblolgySettings.BackColor = Color.FromArgb(238, 238, 239);
            this.GrpSymblolgySettings.Controls.Add(this.NumCharacters);
            this.GrpSymblolgySettings.Controls.Add(this.label1);
            this.GrpSymblolgySettings.Controls.Add(this.label3);
            this.GrpSymblolgySettings.Controls.Add(this.NumWidth);
            this.GrpSymblolgySettings.Controls.Add(this.NumHeight);
            this.GrpSymblolgySettings.Controls.Add(this.label2);
            resources.ApplyResources(this.GrpSymblolgySettings, "GrpSymblolgySettings");
            this.GrpSymblolgySettings.Name = "GrpSymblolgySettings";
            this.GrpSymblolgySettings.TabStop = false;
            /* NumCharacters */
            resources.ApplyResources(this.NumCharacters, "NumCharacters");
            this.NumCharacters.Maximum = new decimal(new int[] { 62, 0, 0, 0 });
            this.NumCharacters.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumCharacters.Name = "NumCharacters";
            this.NumCharacters.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumCharacters.ValueChanged += new EventHandler(this.NumericUpDown_ValueChanged);
            /* label1 */
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            /* label3 */
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            /* NumWidth */
            resources.ApplyResources(this.NumWidth, "NumWidth");
            this.NumWidth.Name = "NumWidth";
            this.NumWidth.Units = Units.mm;
            this.NumWidth.ValueChanged += new EventHandler(this.NumericUpDown_ValueChanged);
            /* NumHeight */
            resources.ApplyResources(this.NumHeight, "NumHeight");
            this.NumHeight.Name = "NumHeight";
            this.NumHeight.Units = Units.mm;
            this.NumHeight.ValueChanged += new EventHandler(this.NumericUpDown_ValueChanged);
            /* label2 */
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            /* CodablockF */
            this.AutoScaleMode = AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "CodablockF";
            this.Load += new EventHandler(this.CodablockF_Load);
            this.Shown += new EventHandler(this.CodablockF_Shown);
            this.tabControl1.ResumeLayout(false);
            this.PanelBottom.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.GrpSymblolgySettings.ResumeLayout(false);
            this.GrpSymblolgySettings.PerformLayout();
            ((ISupportInitialize)(this.NumCharacters)).EndInit();
            ((ISupportInitialize)(this.NumWidth)).EndInit();
            ((ISupportInitialize)(this.NumHeight)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
