/*
 * Edits a GS1 composite barcode's symbology, narrow bar width, segments per row and caption
 * alignment, with a clickable label that loads sample data for the chosen symbology. Load binds
 * both combo boxes with no selection and sets the width limits under _Load, and Shown then selects
 * the barcode's current values, which lets the change handlers run, and evens out the segment
 * count. ComboBox_SelectedIndexChanged and NumericUpDown_ValueChanged write each edit to the
 * barcode and refresh the preview, raising _Load around their own write-backs so control events do
 * not re-enter them. SymbologyChanged keeps _SampleData and the label text in step with the
 * selected type.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LibView;
using LibView.Componet;
using FenroLia.NewToolForms.Base;
using FenroLia.Properties;
using QLabelSDK;
using TelleRo;

namespace FenroLia.NewToolForms.Barcode {
    /// <summary>
    /// Settings form for a GS1 composite barcode. Each entry in the type list carries a sample data
    /// string.
    /// </summary>
    public class Composite : BaseObjectForm {
        private GS1Composite _qBarCode;
        /// <summary>
        /// While true, both change handlers return at once; it is raised in Load and around each
        /// programmatic write-back.
        /// </summary>
        private bool _Load;
        /// <summary>
        /// Sample string of the selected type, set by SymbologyChanged and copied into the barcode
        /// on double-click.
        /// </summary>
        private string _SampleData;
        private IContainer components;
        private TabPage tabPage1;
        private ComboBox CboBarcodeType;
        private NumericUpDownWithUnit NumNarrow;
        private System.Windows.Forms.Label labelX2;
        private NumericUpDown NumPerRow;
        private System.Windows.Forms.Label labelX3;
        private GroupBox GrpSymblolgySettings;
        private TabPage tabPage2;
        private GroupBox GroupAlignment;
        private ComboBox CboAlignment;
        private System.Windows.Forms.Label LblSample;

        public Composite(GS1Composite barcode, PrintJob printjob) : base(barcode, printjob) {
            InitializeComponent();
            // Works on the base class's _Graphic, cast back to GS1Composite.
            _qBarCode = (GS1Composite)_Graphic;
            Icon = System.Drawing.Icon.FromHandle(Resources.Barcode_2D_Composite.GetHicon());
            CboBarcodeType.KeyPress += new KeyPressEventHandler(BaseGlobal.AutoComplete);
            GrpSymblolgySettings.Paint += new PaintEventHandler(Grp_Paint_238);
            GroupAlignment.Paint += new PaintEventHandler(Grp_Paint_238);
        }

        private void Composite_Load(object sender, EventArgs e) {
            // Binding the combo boxes raises SelectedIndexChanged. _Load keeps those events from
            // writing to the barcode.
            _Load = true;
            /* Items */
            SetItems();
            /* Symbology Settings */
            BaseGlobal.SetUpDownLimitMM(NumNarrow, 1, 10, Printer_DPI_Factor, 3);
            _Load = false;
        }
        private void Composite_Shown(object sender, EventArgs e) {
            /* Symbology Settings */
            CboBarcodeType.SelectedValue = _qBarCode.Symbology;
            SymbologyChanged();
            BaseGlobal.CheckUpDownValue(NumNarrow, (decimal)((float)_qBarCode.Narrow / (float)Printer_DPI_Factor));
            // Segments per row are kept even by rounding down, so 7 becomes 6.
            int temp = _qBarCode.SegmentsPerRow / 2 * 2;
            // The even count is stored before the spinner is set, so the barcode and the spinner
            // agree.
            _qBarCode.SegmentsPerRow = temp;
            BaseGlobal.CheckUpDownValue(NumPerRow, _qBarCode.SegmentsPerRow);

            /* Alignment */
            CboAlignment.SelectedValue = _qBarCode.CaptionAlignment;

        }

        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            if (_Load) return;
            ComboBox box = (ComboBox)sender;
            switch (box.Name) {

                /* Symbology Settings */
                case "CboBarcodeType":
                    // SelectedValue is the Value member of the anonymous item built in SetItems.
                    GS1CompositeType type = (GS1CompositeType)CboBarcodeType.SelectedValue;
                    _qBarCode.Symbology = type;
                    // Segments per row apply only to GS1 DataBar Expanded Stacked.
                    NumPerRow.Enabled = (type == GS1CompositeType.GS1_DataBar_Expanded_Stacked);
                    SymbologyChanged();

                    // Replacing DataSource raises CboAlignment's own SelectedIndexChanged. _Load
                    // ignores it until the list is settled.
                    _Load = true;
                    /* Alignment */
                    CboAlignment.DataSource = GetCaptionItems();
                    CboAlignment.SelectedValue = _qBarCode.CaptionAlignment;
                    // If the previous alignment is not in the new list, the second item is taken
                    // when there is one. The result is written back so the barcode matches the
                    // display.
                    if (CboAlignment.SelectedIndex == -1 && CboAlignment.Items.Count > 1) CboAlignment.SelectedIndex = 1;
                    _qBarCode.CaptionAlignment = (CaptionType)CboAlignment.SelectedValue;
                    _Load = false;
                    break;

                /* Alignment */
                case "CboAlignment": _qBarCode.CaptionAlignment = (CaptionType)box.SelectedValue; break;
            }
            // Reached after either case, so the preview follows every accepted combo change.
            PreviewRefresh();
        }

        private void NumericUpDown_ValueChanged(object sender, EventArgs e) {
            if (_Load) return;
            NumericUpDown numeric = (NumericUpDown)sender;
            int value;
            // NumNarrow converts to dots by rounding; for example, 1.5 with factor 8 stores 12.
            switch (numeric.Name) {

                /* Symbology Settings */
                case "NumNarrow": _qBarCode.Narrow = (int)Math.Round((float)numeric.Value * Printer_DPI_Factor); break;
                // An odd value moves to the even neighbour in the direction of the change. From 6,
                // typing 7 gives 8 and typing 5 gives 4.
                case "NumPerRow":
                    // Even values, including arrow steps of 2 from an even start, are stored
                    // unchanged.
                    if (numeric.Value % 2 == 0) value = (int)numeric.Value;
                    else {
                        value = (int)numeric.Value - 1;
                        // SegmentsPerRow still holds the previous count here, which sets the
                        // direction. Example: stored 22, typed 21 gives 20; stored 4, typed 5
                        // gives 6.
                        if ((int)numeric.Value > _qBarCode.SegmentsPerRow) value += 2;
                    }
                    _qBarCode.SegmentsPerRow = value;
                    // Writing the corrected value back would re-enter this handler, so _Load
                    // suppresses it.
                    _Load = true;
                    BaseGlobal.CheckUpDownValue(NumPerRow, _qBarCode.SegmentsPerRow);
                    _Load = false;
                    break;
            }
            PreviewRefresh();
        }

        private void LblSample_DoubleClick(object sender, EventArgs e) {
            // Replaces the barcode data with the selected type's sample. DataContentRefresh runs
            // before the preview so both show the new data.
            _qBarCode.Data = _SampleData;
            DataContentRefresh();
            PreviewRefresh();
        }
        private void LblSample_MouseEnter(object sender, EventArgs e) {
            // Hover highlight marks the label as clickable; MouseLeave undoes it.
            LblSample.ForeColor = Color.White;
            LblSample.BackColor = Color.FromArgb(255, 160, 66);
        }
        private void LblSample_MouseLeave(object sender, EventArgs e) {
            // Restores the colours set in InitializeComponent.
            LblSample.ForeColor = SystemColors.HotTrack;
            LblSample.BackColor = SystemColors.ScrollBar;
        }

        /// <summary>
        /// Builds the lists as anonymous objects: Name is displayed, Value becomes SelectedValue,
        /// and Sample is read back by reflection in SymbologyChanged. All samples except the
        /// GS1-128 (CC-C) one end with TelleRo.TelleRo.SampleText.
        /// </summary>
        private void SetItems() {
            /* BarcodeType */
            ArrayList BarcodeTypeItems = new ArrayList() {
                new { Name = "GS1 Databar Omnidirectional", Value = GS1CompositeType.GS1_DataBar_Omnidirectional,Sample="123456|"+TelleRo.TelleRo.SampleText },
                new { Name = "GS1 Databar Truncated", Value = GS1CompositeType.GS1_DataBar_Truncated,Sample="123456|"+TelleRo.TelleRo.SampleText },
                new { Name = "GS1 Databar Stacked", Value = GS1CompositeType.GS1_DataBar_Stacked,Sample="123456|"+TelleRo.TelleRo.SampleText },
                new { Name = "GS1 Databar Stacked Omnidir", Value = GS1CompositeType.GS1_DataBar_Stacked_Omnidirectional,Sample="123456|"+TelleRo.TelleRo.SampleText },
                new { Name = "GS1 Databar Limited", Value = GS1CompositeType.GS1_DataBar_Limited,Sample="123456|"+TelleRo.TelleRo.SampleText },
                new { Name = "GS1 Databar Expanded", Value = GS1CompositeType.GS1_DataBar_Expanded,Sample="123456|"+TelleRo.TelleRo.SampleText },
                new { Name = "GS1 Databar Expanded Stacked", Value = GS1CompositeType.GS1_DataBar_Expanded_Stacked,Sample="123456|"+TelleRo.TelleRo.SampleText },
                new { Name = "UPC-A", Value = GS1CompositeType.UPC_A,Sample="12345678901|"+TelleRo.TelleRo.SampleText },
                new { Name = "UPC-E", Value = GS1CompositeType.UPC_E,Sample="123456|"+TelleRo.TelleRo.SampleText },
                new { Name = "EAN13", Value = GS1CompositeType.EAN_13,Sample="123456789012|"+TelleRo.TelleRo.SampleText },
                new { Name = "EAN8", Value = GS1CompositeType.EAN_8,Sample="1234567|"+TelleRo.TelleRo.SampleText },
                new { Name = "GS1-128 (CC-A/B)", Value = GS1CompositeType.GS1_128_CCAB,Sample="123456|"+TelleRo.TelleRo.SampleText },
                new { Name = "GS1-128 (CC-C)", Value = GS1CompositeType.GS1_128_CCC,Sample="0104012345678901|1705092310ABC123" },
            };
            // Set before DataSource, so the bound list displays Name and reports Value.
            CboBarcodeType.DisplayMember = "Name";
            CboBarcodeType.ValueMember = "Value";
            CboBarcodeType.DataSource = BarcodeTypeItems;
            // With no initial selection, the SelectedValue assignment in Shown changes the index
            // and raises SelectedIndexChanged.
            CboBarcodeType.SelectedIndex = -1;

            /* Alignment */
            CboAlignment.DisplayMember = "Name";
            CboAlignment.ValueMember = "Value";
            CboAlignment.DataSource = GetCaptionItems();
            // The alignment list also starts unselected; each later symbology change replaces it.
            CboAlignment.SelectedIndex = -1;
        }
        private void SymbologyChanged() {
            // This needs a selected item in CboBarcodeType.
            _SampleData = (string)CboBarcodeType.SelectedItem.GetType().GetProperty("Sample").GetValue(CboBarcodeType.SelectedItem, null);
            // Falls back to built-in text when the resource string is missing.
            LblSample.Text = (BaseObjectRM.GetString("SampleData.Text") ?? "Sample Data :") + " " + _SampleData;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Composite));
            this.tabPage1 = new TabPage();
            this.LblSample = new System.Windows.Forms.Label();
            this.CboBarcodeType = new ComboBox();
            this.GrpSymblolgySettings = new GroupBox();
            this.labelX2 = new System.Windows.Forms.Label();
            this.labelX3 = new System.Windows.Forms.Label();
            this.NumPerRow = new NumericUpDown();
            this.NumNarrow = new NumericUpDownWithUnit();
            this.tabPage2 = new TabPage();
            this.GroupAlignment = new GroupBox();
            this.CboAlignment = new ComboBox();
            this.tabControl1.SuspendLayout();
            this.PanelBottom.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.GrpSymblolgySettings.SuspendLayout();
            ((ISupportInitialize)(this.NumPerRow)).BeginInit();
            ((ISupportInitialize)(this.NumNarrow)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.GroupAlignment.SuspendLayout();
            this.SuspendLayout();
            /* tabControl1 */
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.SetChildIndex(this.tabPage2, 0);
            this.tabControl1.Controls.SetChildIndex(this.tabPage1, 0);
            /* PanelBottom */
            resources.ApplyResources(this.PanelBottom, "PanelBottom");
            /* tabPage1 */
            this.tabPage1.BackColor = Color.Transparent;
            this.tabPage1.Controls.Add(this.LblSample);
            this.tabPage1.Controls.Add(this.CboBarcodeType);
            this.tabPage1.Controls.Add(this.GrpSymblolgySettings);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            /* LblSample */
            this.LblSample.BackColor = SystemColors.ScrollBar;
            this.LblSample.Cursor = Cursors.Hand;
            resources.ApplyResources(this.LblSample, "LblSample");
            this.LblSample.ForeColor = SystemColors.HotTrack;
            this.LblSample.Name = "LblSample";
            this.toolTip.SetToolTip(this.LblSample, resources.GetString("LblSample.ToolTip"));
            this.LblSample.DoubleClick += new EventHandler(this.LblSample_DoubleClick);
            this.LblSample.MouseEnter += new EventHandler(this.LblSample_MouseEnter);
            this.LblSample.MouseLeave += new EventHandler(this.LblSample_MouseLeave);
            /* CboBarcodeType */
            this.CboBarcodeType.DropDownHeight = 110;
            this.CboBarcodeType.DropDownStyle = ComboBoxStyle.Simple;
            resources.ApplyResources(this.CboBarcodeType, "CboBarcodeType");
            this.CboBarcodeType.FormattingEnabled = true;
            this.CboBarcodeType.Name = "CboBarcodeType";
            this.CboBarcodeType.SelectedIndexChanged += new EventHandler(this.ComboBox_SelectedIndexChanged);
            /* GrpSymblolgySettings */
            this.GrpSymblolgySettings.BackColor = Color.FromArgb(238, 238, 239);
            this.GrpSymblolgySettings.Controls.Add(this.labelX2);
            this.GrpSymblolgySettings.Controls.Add(this.labelX3);
            this.GrpSymblolgySettings.Controls.Add(this.NumPerRow);
            this.GrpSymblolgySettings.Controls.Add(this.NumNarrow);
            resources.ApplyResources(this.GrpSymblolgySettings, "GrpSymblolgySettings");
            this.GrpSymblolgySettings.Name = "GrpSymblolgySettings";
            this.GrpSymblolgySettings.TabStop = false;
            /* labelX2 */
            resources.ApplyResources(this.labelX2, "labelX2");
            this.labelX2.Name = "labelX2";
            /* labelX3 */
            resources.ApplyResources(this.labelX3, "labelX3");
            this.labelX3.Name = "labelX3";
            /* NumPerRow */
            this.NumPerRow.Increment = new decimal(new int[] { 2, 0, 0, 0 });
            resources.ApplyResources(this.NumPerRow, "NumPerRow");
            this.NumPerRow.Maximum = new decimal(new int[] { 22, 0, 0, 0 });
            this.NumPerRow.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            this.NumPerRow.Name = "NumPerRow";
            this.NumPerRow.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.NumPerRow.ValueChanged += new EventHandler(this.NumericUpDown_ValueChanged);
            /* NumNarrow */
            resources.ApplyResources(this.NumNarrow, "NumNarrow");
            this.NumNarrow.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.NumNarrow.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumNarrow.Name = "NumNarrow";
            this.NumNarrow.Units = LibView.Componet.Units.mm;
            this.NumNarrow.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumNarrow.ValueChanged += new EventHandler(this.NumericUpDown_ValueChanged);
            /* tabPage2 */
            this.tabPage2.BackColor = Color.Transparent;
            this.tabPage2.Controls.Add(this.GroupAlignment);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            /* GroupAlignment */
            this.GroupAlignment.BackColor = Color.FromArgb(238, 238, 239);
            this.GroupAlignment.Controls.Add(this.CboAlignment);
            resources.ApplyResources(this.GroupAlignment, "GroupAlignment");
            this.GroupAlignment.Name = "GroupAlignment";
            this.GroupAlignment.TabStop = false;
            /* CboAlignment */
            this.CboAlignment.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CboAlignment.FormattingEnabled = true;
            resources.ApplyResources(this.CboAlignment, "CboAlignment");
            this.CboAlignment.Name = "CboAlignment";
            this.CboAlignment.SelectedIndexChanged += new EventHandler(this.ComboBox_SelectedIndexChanged);
            /* Composite */
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "Composite";
            this.Load += new EventHandler(this.Composite_Load);
            this.Shown += new EventHandler(this.Composite_Shown);
            this.tabControl1.ResumeLayout(false);
            this.PanelBottom.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.GrpSymblolgySettings.ResumeLayout(false);
            this.GrpSymblolgySettings.PerformLayout();
            ((ISupportInitialize)(this.NumPerRow)).EndInit();
            ((ISupportInitialize)(this.NumNarrow)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.GroupAlignment.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
