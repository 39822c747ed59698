/*
 * Provides an editor form for a Pdf417 barcode that writes each user change straight onto the
 * barcode object and redraws the preview. Load sets the millimetre limits on the size spin boxes
 * while the _Load flag is raised, and Customize closes the layout gap when PDF output hides the
 * draw-mode buttons. Shown then copies the barcode's values into the controls, converting printer
 * units to millimetres. After that, the value, click and selection handlers convert back and
 * assign the barcode's properties.
 */
using System;
using System.Windows.Forms;
using LibView;
using LibView.Componet;
using Neodynamic.SDK.Barcode;
using QLabelSDK;

namespace FenroLia.NewToolForms.Barcode
{
    /// <summary>
    /// Edits a Pdf417 object in place, and every change is written to it at once.
    /// </summary>
    public class PDF417 : FenroLia.NewToolForms.Base.BaseObjectForm
    {
        /// <summary>
        /// The same object the base form holds as _Graphic, cast to Pdf417 so the handlers can
        /// reach its PDF417 properties.
        /// </summary>
        private Pdf417 _qBarCode;
        /// <summary>
        /// Raised only while PDF417_Load runs and read by NumUpDonw_ValueChanged.
        /// </summary>
        private bool _Load;

        private System.ComponentModel.IContainer components = null;
        private TabPage tabPage1;
        private Label label2;
        private Label label1;
        private NumericUpDownWithUnit NumHeight;
        private NumericUpDownWithUnit NumWidth;
        private Label label3;
        private Label label4;
        private Label label5;
        private NumericUpDown NumColumn;
        private NumericUpDown NumRow;
        private NumericUpDown NumErrorCorrection;
        private Label Lbl_Macro_Offset_Y;
        private Label Lbl_Macro_Offset_X;
        private NumericUpDownWithUnit Num_Macro_Offset_Y;
        private NumericUpDownWithUnit Num_Macro_Offset_X;
        private Label Lbl_Symbology;
        private ComboBox Cbo_Symbology;
        private RadioButton RBtn_DrawBy_SW;
        private RadioButton RBtn_DrawBy_FW;
        private GroupBox GrpSymblolgySettings;

        public PDF417(Pdf417 barcode, PrintJob printjob)
            : base(barcode, printjob)
        {
            InitializeComponent();

            _qBarCode = (Pdf417)_Graphic;

            this.Icon = System.Drawing.Icon.FromHandle(Properties.Resources.Barcode_2D_PDF417.GetHicon());
            this.GrpSymblolgySettings.Paint += Grp_Paint_238;
        }

        private void PDF417_Load(object sender, EventArgs e)
        {
            _Load = true;
            // These limits are set while _Load is true, so any value they clamp is not written
            // back to the barcode.
            BaseGlobal.SetUpDownLimitMM(NumWidth, 1, 30, Printer_DPI_Factor, 3);
            BaseGlobal.SetUpDownLimitMM(NumHeight, 1, 30, Printer_DPI_Factor, 3);

            BaseGlobal.SetUpDownLimitMM(Num_Macro_Offset_X, 0, 2400, Printer_DPI_Factor, 3);
            BaseGlobal.SetUpDownLimitMM(Num_Macro_Offset_Y, 0, 2400, Printer_DPI_Factor, 3);

            // Customize runs inside Load, so any layout shift is done before the form is first
            // shown.
            Customize();

            _Load = false;
        }

        private void Customize()
        {
            if (TelleRo.TelleRo.bPrintPDF)
            {
                RBtn_DrawBy_FW.Visible = false;
                RBtn_DrawBy_SW.Visible = false;

                // When PDF output is on, the draw-mode radio buttons are hidden. Every control
                // below is moved up by the gap between the symbology label and the radio buttons
                // to close that empty space, so a control added to this group needs the same
                // shift.
                int diff = Lbl_Symbology.Top - RBtn_DrawBy_FW.Top;
                // For example, if Lbl_Symbology.Top is 60 and RBtn_DrawBy_FW.Top is 25, diff is
                // 35, and the symbology label moves up to 25, where the hidden buttons sat.
                Lbl_Symbology.Top -= diff;
                Cbo_Symbology.Top -= diff;
                label1.Top -= diff;
                NumWidth.Top -= diff;
                label2.Top -= diff;
                NumHeight.Top -= diff;
                label3.Top -= diff;
                NumErrorCorrection.Top -= diff;
                label4.Top -= diff;
                NumRow.Top -= diff;
                label5.Top -= diff;
                NumColumn.Top -= diff;
                Lbl_Macro_Offset_X.Top -= diff;
                Num_Macro_Offset_X.Top -= diff;
                Lbl_Macro_Offset_Y.Top -= diff;
                Num_Macro_Offset_Y.Top -= diff;
            }
        }

        private void PDF417_Shown(object sender, EventArgs e)
        {
            // Setting Checked in code does not raise Click, so this selection does not call
            // RBtn_DrawBy_Click or rewrite ObjectDrawMode. Any mode other than FixedWidth selects
            // the SW button.
            if (_qBarCode.ObjectDrawMode == eObjectDrawMode.FixedWidth)
            {
                RBtn_DrawBy_FW.Checked = true;
            }
            else
            {
                RBtn_DrawBy_SW.Checked = true;
            }

            if (_qBarCode.Symbology == Symbology.MacroMicroPdf417)
            {
                // Index 1 is the Macro/Micro entry and index 0 is standard PDF417. This order must
                // match the combo items and the mapping in Cbo_Symbology_SelectedIndexChanged.
                Cbo_Symbology.SelectedIndex = 1;
            }
            else
            {
                // The combo starts with no selection, so either assignment changes the index and
                // raises Cbo_Symbology_SelectedIndexChanged. That handler sets whether the offset
                // fields are visible.
                Cbo_Symbology.SelectedIndex = 0;
            }

            // The barcode stores sizes in printer units, and dividing by Printer_DPI_Factor turns
            // them into the millimetres the spin boxes show. Width and height go through
            // CheckUpDownValue, while the offsets below are assigned directly.
            BaseGlobal.CheckUpDownValue(NumWidth, (decimal)(_qBarCode.Width / Printer_DPI_Factor));
            // For example, with a Printer_DPI_Factor of 8, a stored width of 240 shows as 30 mm.
            BaseGlobal.CheckUpDownValue(NumHeight, (decimal)(_qBarCode.Height / Printer_DPI_Factor));

            NumErrorCorrection.Value = _qBarCode.ErrorCorrectionLevel;
            NumRow.Value = _qBarCode.Rows;
            NumColumn.Value = _qBarCode.Columns;

            // Direct assignment needs the converted offset to lie within the control's Minimum and
            // Maximum, because NumericUpDown throws otherwise.
            Num_Macro_Offset_X.Value = (decimal)(_qBarCode.MacroOffsetX / Printer_DPI_Factor);
            Num_Macro_Offset_Y.Value = (decimal)(_qBarCode.MacroOffsetY / Printer_DPI_Factor);
        }

        private void NumUpDonw_ValueChanged(object sender, EventArgs e)
        {
            // Value changes made while Load sets the unit limits are not applied to the barcode
            // and do not redraw the preview. PDF417_Shown runs after Load, so its value
            // assignments do reach the barcode.
            if (_Load) return;

            NumericUpDown Num = (NumericUpDown)sender;

            // The switch matches the control's Name string, so renaming a control in the designer
            // silently stops its updates.
            switch (Num.Name)
            {
                case "NumWidth":
                    // Width and height are scaled back to printer units as float without rounding,
                    // unlike the offsets below. For example, 30 mm at a factor of 8 gives 240.
                    _qBarCode.Width = (float)Num.Value * Printer_DPI_Factor;
                    break;
                case "NumHeight":
                    _qBarCode.Height = (float)Num.Value * Printer_DPI_Factor;
                    break;

                case "NumErrorCorrection":
                    // The designer limits this value to 0 through 8, rows to 3 through 90 and
                    // columns to 1 through 30, so the casts to int never truncate a fraction.
                    _qBarCode.ErrorCorrectionLevel = (int)Num.Value;
                    break;
                case "NumRow":
                    _qBarCode.Rows = (int)Num.Value;
                    break;
                case "NumColumn":
                    _qBarCode.Columns = (int)Num.Value;
                    break;
                case "Num_Macro_Offset_X":
                    // The millimetre value is scaled by Printer_DPI_Factor and rounded to whole
                    // printer units.
                    _qBarCode.MacroOffsetX = (int)Math.Round((float)Num.Value * Printer_DPI_Factor);
                    break;
                case "Num_Macro_Offset_Y":
                    // Math.Round rounds halves to even. For example, at a factor of 8, 0.3125 mm
                    // gives 2.5, which becomes 2, while 0.4375 mm gives 3.5, which becomes 4.
                    _qBarCode.MacroOffsetY = (int)Math.Round((float)Num.Value * Printer_DPI_Factor);
                    break;
            }

            // Every accepted change redraws the preview, including each value that Shown copies
            // in.
            PreviewRefresh();
        }

        /// <summary>
        /// Both radio buttons share this handler. It reads the checked state rather than the
        /// sender, so anything that is not fixed width becomes ScaleWidth.
        /// </summary>
        private void RBtn_DrawBy_Click(object sender, EventArgs e)
        {
            if (RBtn_DrawBy_FW.Checked)
                _qBarCode.ObjectDrawMode = eObjectDrawMode.FixedWidth;
            else
                _qBarCode.ObjectDrawMode = eObjectDrawMode.ScaleWidth;

            PreviewRefresh();
        }

        private void Cbo_Symbology_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any index other than 0 selects MacroMicroPdf417.
            if (Cbo_Symbology.SelectedIndex == 0)
            {
                _qBarCode.Symbology = Symbology.Pdf417;
            }
            else
            {
                _qBarCode.Symbology = Symbology.MacroMicroPdf417;
            }

            // The offset fields are shown only for Macro/Micro, but the offset values stay on the
            // barcode when standard PDF417 is chosen.
            Lbl_Macro_Offset_X.Visible = Num_Macro_Offset_X.Visible = (_qBarCode.Symbology == Symbology.MacroMicroPdf417);
            Lbl_Macro_Offset_Y.Visible = Num_Macro_Offset_Y.Visible = (_qBarCode.Symbology == Symbology.MacroMicroPdf417);

            PreviewRefresh();
        }

        /// <summary>
        /// Disposes the designer's component container before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the Name strings that NumUpDonw_ValueChanged switches on and wires all seven spin
        /// boxes to that one handler. The two combo entries are loaded from resources in the index
        /// order that Shown and Cbo_Symbology_SelectedIndexChanged rely on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PDF417));
            this.tabPage1 = new TabPage();
            this.GrpSymblolgySettings = new GroupBox();
            this.Cbo_Symbology = new ComboBox();
            this.RBtn_DrawBy_SW = new RadioButton();
            this.RBtn_DrawBy_FW = new RadioButton();
            this.NumWidth = new NumericUpDownWithUnit();
            this.Lbl_Symbology = new Label();
            this.NumHeight = new NumericUpDownWithUnit();
            this.label1 = new Label();
            this.Lbl_Macro_Offset_Y = new Label();
            this.label2 = new Label();
            this.Lbl_Macro_Offset_X = new Label();
            this.label3 = new Label();
            this.Num_Macro_Offset_Y = new NumericUpDownWithUnit();
            this.label4 = new Label();
            this.Num_Macro_Offset_X = new NumericUpDownWithUnit();
            this.label5 = new Label();
            this.NumColumn = new NumericUpDown();
            this.NumErrorCorrection = new NumericUpDown();
            this.NumRow = new NumericUpDown();
            this.tabControl1.SuspendLayout();
            this.PanelBottom.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.GrpSymblolgySettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Macro_Offset_Y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Macro_Offset_X)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumErrorCorrection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumRow)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.SetChildIndex(this.tabPage1, 0);
            // 
            // PanelBottom
            // 
            resources.ApplyResources(this.PanelBottom, "PanelBottom");
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.Controls.Add(this.GrpSymblolgySettings);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            // 
            // GrpSymblolgySettings
            // 
            this.GrpSymblolgySettings.BackColor = System.Drawing.Color.FromArgb(238, 238, 239);
            this.GrpSymblolgySettings.Controls.Add(this.Cbo_Symbology);
            this.GrpSymblolgySettings.Controls.Add(this.RBtn_DrawBy_SW);
            this.GrpSymblolgySettings.Controls.Add(this.RBtn_DrawBy_FW);
            this.GrpSymblolgySettings.Controls.Add(this.NumWidth);
            this.GrpSymblolgySettings.Controls.Add(this.Lbl_Symbology);
            this.GrpSymblolgySettings.Controls.Add(this.NumHeight);
            this.GrpSymblolgySettings.Controls.Add(this.label1);
            this.GrpSymblolgySettings.Controls.Add(this.Lbl_Macro_Offset_Y);
            this.GrpSymblolgySettings.Controls.Add(this.label2);
            this.GrpSymblolgySettings.Controls.Add(this.Lbl_Macro_Offset_X);
            this.GrpSymblolgySettings.Controls.Add(this.label3);
            this.GrpSymblolgySettings.Controls.Add(this.Num_Macro_Offset_Y);
            this.GrpSymblolgySettings.Controls.Add(this.label4);
            this.GrpSymblolgySettings.Controls.Add(this.Num_Macro_Offset_X);
            this.GrpSymblolgySettings.Controls.Add(this.label5);
            this.GrpSymblolgySettings.Controls.Add(this.NumColumn);
            this.GrpSymblolgySettings.Controls.Add(this.NumErrorCorrection);
            this.GrpSymblolgySettings.Controls.Add(this.NumRow);
            resources.ApplyResources(this.GrpSymblolgySettings, "GrpSymblolgySettings");
            this.GrpSymblolgySettings.Name = "GrpSymblolgySettings";
            this.GrpSymblolgySettings.TabStop = false;
            // 
            // Cbo_Symbology
            // 
            this.Cbo_Symbology.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Cbo_Symbology.FormattingEnabled = true;
            this.Cbo_Symbology.Items.AddRange(new object[] {
            resources.GetString("Cbo_Symbology.Items"),
            resources.GetString("Cbo_Symbology.Items1")});
            resources.ApplyResources(this.Cbo_Symbology, "Cbo_Symbology");
            this.Cbo_Symbology.Name = "Cbo_Symbology";
            this.Cbo_Symbology.SelectedIndexChanged += new EventHandler(this.Cbo_Symbology_SelectedIndexChanged);
            // 
            // RBtn_DrawBy_SW
            // 
            resources.ApplyResources(this.RBtn_DrawBy_SW, "RBtn_DrawBy_SW");
            this.RBtn_DrawBy_SW.Name = "RBtn_DrawBy_SW";
            this.RBtn_DrawBy_SW.TabStop = true;
            this.RBtn_DrawBy_SW.UseVisualStyleBackColor = true;
            this.RBtn_DrawBy_SW.Click += new EventHandler(this.RBtn_DrawBy_Click);
            // 
            // RBtn_DrawBy_FW
            // 
            resources.ApplyResources(this.RBtn_DrawBy_FW, "RBtn_DrawBy_FW");
            this.RBtn_DrawBy_FW.Name = "RBtn_DrawBy_FW";
            this.RBtn_DrawBy_FW.TabStop = true;
            this.RBtn_DrawBy_FW.UseVisualStyleBackColor = true;
            this.RBtn_DrawBy_FW.Click += new EventHandler(this.RBtn_DrawBy_Click);
            // 
            // NumWidth
            // 
            resources.ApplyResources(this.NumWidth, "NumWidth");
            this.NumWidth.Name = "NumWidth";
            this.NumWidth.Units = Units.MM;
            this.NumWidth.ValueChanged += new EventHandler(this.NumUpDonw_ValueChanged);
            // 
            // Lbl_Symbology
            // 
            resources.ApplyResources(this.Lbl_Symbology, "Lbl_Symbology");
            this.Lbl_Symbology.Name = "Lbl_Symbology";
            // 
            // NumHeight
            // 
            resources.ApplyResources(this.NumHeight, "NumHeight");
            this.NumHeight.Name = "NumHeight";
            this.NumHeight.Units = Units.MM;
            this.NumHeight.ValueChanged += new EventHandler(this.NumUpDonw_ValueChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // Lbl_Macro_Offset_Y
            // 
            resources.ApplyResources(this.Lbl_Macro_Offset_Y, "Lbl_Macro_Offset_Y");
            this.Lbl_Macro_Offset_Y.Name = "Lbl_Macro_Offset_Y";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // Lbl_Macro_Offset_X
            // 
            resources.ApplyResources(this.Lbl_Macro_Offset_X, "Lbl_Macro_Offset_X");
            this.Lbl_Macro_Offset_X.Name = "Lbl_Macro_Offset_X";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // Num_Macro_Offset_Y
            // 
            this.Num_Macro_Offset_Y.DecimalPlaces = 3;
            resources.ApplyResources(this.Num_Macro_Offset_Y, "Num_Macro_Offset_Y");
            this.Num_Macro_Offset_Y.Maximum = new decimal(new int[] { 2400, 0, 0, 0 });
            this.Num_Macro_Offset_Y.Minimum = new decimal(new int[] { 2400, 0, 0, -2147483648 });
            this.Num_Macro_Offset_Y.Name = "Num_Macro_Offset_Y";
            this.Num_Macro_Offset_Y.Units = Units.MM;
            this.Num_Macro_Offset_Y.ValueChanged += new EventHandler(this.NumUpDonw_ValueChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // Num_Macro_Offset_X
            // 
            this.Num_Macro_Offset_X.DecimalPlaces = 3;
            resources.ApplyResources(this.Num_Macro_Offset_X, "Num_Macro_Offset_X");
            this.Num_Macro_Offset_X.Maximum = new decimal(new int[] { 2400, 0, 0, 0 });
            this.Num_Macro_Offset_X.Minimum = new decimal(new int[] { 2400, 0, 0, -2147483648 });
            this.Num_Macro_Offset_X.Name = "Num_Macro_Offset_X";
            this.Num_Macro_Offset_X.Units = Units.MM;
            this.Num_Macro_Offset_X.ValueChanged += new EventHandler(this.NumUpDonw_ValueChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // NumColumn
            // 
            resources.ApplyResources(this.NumColumn, "NumColumn");
            this.NumColumn.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.NumColumn.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumColumn.Name = "NumColumn";
            this.NumColumn.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumColumn.ValueChanged += new EventHandler(this.NumUpDonw_ValueChanged);
            // 
            // NumErrorCorrection
            // 
            resources.ApplyResources(this.NumErrorCorrection, "NumErrorCorrection");
            this.NumErrorCorrection.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.NumErrorCorrection.Name = "NumErrorCorrection";
            this.NumErrorCorrection.ValueChanged += new EventHandler(this.NumUpDonw_ValueChanged);
            // 
            // NumRow
            // 
            resources.ApplyResources(this.NumRow, "NumRow");
            this.NumRow.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            this.NumRow.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
            this.NumRow.Name = "NumRow";
            this.NumRow.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.NumRow.ValueChanged += new EventHandler(this.NumUpDonw_ValueChanged);
            // 
            // PDF417
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "PDF417";
            this.Load += new EventHandler(this.PDF417_Load);
            this.Shown += new EventHandler(this.PDF417_Shown);
            this.tabControl1.ResumeLayout(false);
            this.PanelBottom.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.GrpSymblolgySettings.ResumeLayout(false);
            this.GrpSymblolgySettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Macro_Offset_Y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Macro_Offset_X)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumErrorCorrection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumRow)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
