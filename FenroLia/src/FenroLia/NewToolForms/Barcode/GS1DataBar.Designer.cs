using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Resources;
using System.Windows.Forms;
using TelleRo;
using LibView;
using QLabelSDK;
using QLabelSDK.Component;
using FenroLia.NewToolForms.Base;
using FenroLia.NewToolForms.Componet;
using FenroLia.Properties;

namespace FenroLia.NewToolForms.Barcode
{
    public class GS1DataBar : BaseObjectForm
    {
        private QLabelSDK.GS1DataBar _qBarCode;
        private bool _Load;
        private string _SampleData;

        /// <summary>
        /// 實際執行時使用
        /// </summary>
        public GS1DataBar(QLabelSDK.GS1DataBar barcode, PrintJob printjob)
            : base(barcode, printjob)
        {
            InitializeComponent();

            _qBarCode = (QLabelSDK.GS1DataBar) _Graphic;

            Icon = Icon.FromHandle(Resources.Barcode_2D_GS1DataBar.GetHicon());
            CboBarcodeType.KeyPress += BaseGlobal.AutoComplete;

            GrpSymblolgySettings.Paint += Grp_Paint_238;
            GroupAlignment.Paint += Grp_Paint_238;
            GroupFont.Paint += Grp_Paint_238;
        }

        private void GS1DataBar_Load(object sender, EventArgs e)
        {
            _Load = true;

            SetItems();

            BaseGlobal.SetUpDownLimitMM(NumWidth, (int)NumWidth.Minimum, (int)NumWidth.Maximum,
                Printer_DPI_Factor, 3);

            tabControl1.TabPages.Remove(tabPage3);

            Customize();

            _Load = false;
        }

        private void Customize()
        {
            if (TelleRo.TelleRo.bPrintPDF)
            {
                langsetBuldinFont.Visible = false;
                langsetSystemFont.Visible = false;
                _qBarCode.bBuiltinFont = false;

                var offset = goLabelFontDialog.Top - langsetBuldinFont.Top;
                goLabelFontDialog.Top -= offset;
            }
        }

        private void GS1DataBar_Shown(object sender, EventArgs e)
        {
            CboBarcodeType.SelectedValue = _qBarCode.Symbology;

            BaseGlobal.CheckUpDownValue(NumWidth, (decimal) (_qBarCode.Narrow/Printer_DPI_Factor));

            var n = _qBarCode.SegmentsPerRow / 2 * 2;
            _qBarCode.SegmentsPerRow = n;
            BaseGlobal.CheckUpDownValue(NumPerRow, _qBarCode.SegmentsPerRow);

            CboAlignment.SelectedValue = _qBarCode.CaptionAlignment;

            langsetBuldinFont.Checked = _qBarCode.bBuiltinFont;
            langsetSystemFont.Checked = !_qBarCode.bBuiltinFont;
            textFormat1.SingleLineType = _qBarCode.bSingleLine && !_qBarCode.MultiLineCaption.SplitDataByAI;
            textFormat1.ParagraphType = !_qBarCode.bSingleLine && !_qBarCode.MultiLineCaption.SplitDataByAI;
            textFormat1.Wrap2SetWidth = !_qBarCode.bWrapBarCodeWidth;
            textFormat1.Wrap2BarCodeWidth = _qBarCode.bWrapBarCodeWidth;
            textFormat1.ParagraphWidth = _qBarCode.CaptionWidth;
            textFormat1.AIType = _qBarCode.bSingleLine && _qBarCode.MultiLineCaption.SplitDataByAI;

            paragraphSpacing1.LineSpacing = _qBarCode.MultiLineCaption.LineSpacing;
            paragraphSpacing1.LineHeight = _qBarCode.MultiLineCaption.LineHeight;
            paragraphSpacing1.Multiple = _qBarCode.MultiLineCaption.Multiple;
            paragraphSpacing1.LineSpacingBefore = _qBarCode.MultiLineCaption.DotBeforePara;
            paragraphSpacing1.LineSpacingAfter = _qBarCode.MultiLineCaption.DotAfterPara;
        }

        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Load)
                return;

            var cbo = (ComboBox) sender;
            switch (cbo.Name)
            {
                case "CboBarcodeType":
                    _qBarCode.Symbology = (GS1DataBarType) cbo.SelectedValue;
                    NumPerRow.Enabled = _qBarCode.Symbology == GS1DataBarType.gs1DataBarExpandedStacked;
                    _SampleData = "1012345678900";
                    LblSample.Text = (BaseObjectRM.GetString("SampleData.Text") ?? "Sample Data :") + " " + _SampleData;
                    break;
                case "CboAlignment":
                    _qBarCode.CaptionAlignment = (CaptionType) cbo.SelectedValue;
                    break;
            }

            PreviewRefresh();
        }

        private void CheckBoxX_CheckedChanged(object sender, EventArgs e)
        {
            var chk = (RadioButton) sender;
            if (!chk.Checked)
                return;

            switch (chk.Name)
            {
                case "langsetBuldinFont":
                    goLabelFontDialog.Enabled = false;
                    _qBarCode.bBuiltinFont = chk.Checked;
                    tabControl1.TabPages.Remove(tabPage3);
                    break;
                case "langsetSystemFont":
                    goLabelFontDialog.Enabled = true;
                    _qBarCode.bBuiltinFont = !chk.Checked;
                    tabControl1.TabPages.Insert(2, tabPage3);
                    LOGFONT logFont = new LOGFONT();
                    _qBarCode.MultiLineCaption.Font.ToLogFont(logFont);
                    goLabelFontDialog.SetLogFont = logFont;
                    break;
            }

            PreviewRefresh();
        }

        private void NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (_Load)
                return;

            var num = (NumericUpDown) sender;

            switch (num.Name)
            {
                case "NumWidth":
                    _qBarCode.Narrow = (float) num.Value*Printer_DPI_Factor;
                    break;
                case "NumPerRow":
                    int n;
                    if (num.Value % 2 == 0)
                        n = (int) num.Value;
                    else
                    {
                        n = (int) num.Value - 1;
                        if ((int) num.Value > _qBarCode.SegmentsPerRow)
                            n += 2;
                    }

                    _qBarCode.SegmentsPerRow = n;

                    _Load = true;
                    BaseGlobal.CheckUpDownValue(NumPerRow, _qBarCode.SegmentsPerRow);
                    _Load = false;
                    break;
            }

            PreviewRefresh();
        }

        private void goLabelFontDialog_GoLabelFontChanged(object sender, LibView.Componet.GoLabelFontDialog.GoLabelFontDialogArgs e)
        {
            _qBarCode.MultiLineCaption.Font = e.Font;

            PreviewRefresh();
        }

        private void paragraphSpacing1_ParagraphSpacingChanged(object sender, ParagraphSpacingArgs e)
        {
            if (_Load)
                return;

            switch (e.PropertyName)
            {
                case "LineSpacing":
                    _qBarCode.MultiLineCaption.LineSpacing = e.LineSpacing;
                    break;
                case "LineHeight":
                    _qBarCode.MultiLineCaption.LineHeight = e.LineHeight;
                    break;
                case "Multiple":
                    _qBarCode.MultiLineCaption.Multiple = e.Multiple;
                    break;
                case "LineSpacingBefore":
                    _qBarCode.MultiLineCaption.DotBeforePara = e.LineSpacingBefore;
                    break;
                case "LineSpacingAfter":
                    _qBarCode.MultiLineCaption.DotAfterPara = e.LineSpacingAfter;
                    break;
            }

            PreviewRefresh();
        }

        private void textFormat1_TextFormatChanged(object sender, TextFormatArgs e)
        {
            switch (e.PropertyName)
            {
                case "SingleLineType":
                    _qBarCode.bSingleLine = true;
                    _qBarCode.MultiLineCaption.SplitDataByAI = false;
                    break;
                case "ParagraphType":
                    _qBarCode.bSingleLine = false;
                    _qBarCode.MultiLineCaption.SplitDataByAI = false;
                    break;
                case "AIType":
                    _qBarCode.bSingleLine = true;
                    _qBarCode.MultiLineCaption.SplitDataByAI = true;
                    break;
                case "Wrap2SetWidth":
                    _qBarCode.bWrapBarCodeWidth = false;
                    break;
                case "Wrap2BarCodeWidth":
                    _qBarCode.bWrapBarCodeWidth = true;
                    break;
                case "ParagraphWidth":
                    _qBarCode.CaptionWidth = e.ParagraphWidth;
                    break;
            }

            PreviewRefresh();
        }

        private void LblSample_DoubleClick(object sender, EventArgs e)
        {
            _qBarCode.Data = _SampleData;
            DataContentRefresh();
            PreviewRefresh();
        }

        private void LblSample_MouseEnter(object sender, EventArgs e)
        {
            LblSample.ForeColor = Color.White;
            LblSample.BackColor = Color.FromArgb(255, 160, 66);
        }

        private void LblSample_MouseLeave(object sender, EventArgs e)
        {
            LblSample.ForeColor = SystemColors.HotTrack;
            LblSample.BackColor = SystemColors.ScrollBar;
        }

        private void SetItems()
        {
            var barcodeType = new[]
            {
                new { Name = "", Value = (GS1DataBarType) 0 }
            }.ToList();

            barcodeType.Clear();
            for (int i = 0; i < CboBarcodeType.Items.Count; i++)
            {
                barcodeType.Add(new { Name = CboBarcodeType.Items[i].ToString(), Value = (GS1DataBarType) i });
            }
            barcodeType.Sort((x, y) =>
            {
                var xs = (string) x.GetType().GetProperty("Name").GetValue(x, null);
                var ys = (string) y.GetType().GetProperty("Name").GetValue(y, null);
                return xs.CompareTo(ys);
            });

            CboBarcodeType.DisplayMember = "Name";
            CboBarcodeType.ValueMember = "Value";
            CboBarcodeType.DataSource = barcodeType;
            CboBarcodeType.SelectedIndex = -1;

            CboAlignment.DisplayMember = "Name";
            CboAlignment.ValueMember = "Value";
            CboAlignment.DataSource = GetCaptionItems();
            CboAlignment.SelectedIndex = -1;
        }

        #region Program Code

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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(GS1DataBar));
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.LblSample = new System.Windows.Forms.Label();
            this.CboBarcodeType = new QLabelSDK.Component.ComboBoxPro();
            this.comboItem12 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem15 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem13 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem14 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem11 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem10 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem9 = new QLabelSDK.Component.ComboItemPro();
            this.GrpSymblolgySettings = new System.Windows.Forms.GroupBox();
            this.NumPerRow = new System.Windows.Forms.NumericUpDown();
            this.NumWidth = new LibView.Componet.NumericUpDownWithUnit();
            this.labelX3 = new System.Windows.Forms.Label();
            this.labelX2 = new System.Windows.Forms.Label();
            this.comboItem1 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem2 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem3 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem4 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem5 = new QLabelSDK.Component.ComboItemPro();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.GroupAlignment = new System.Windows.Forms.GroupBox();
            this.CboAlignment = new System.Windows.Forms.ComboBox();
            this.GroupFont = new System.Windows.Forms.GroupBox();
            this.goLabelFontDialog = new LibView.Componet.GoLabelFontDialog();
            this.langsetBuldinFont = new System.Windows.Forms.RadioButton();
            this.langsetSystemFont = new System.Windows.Forms.RadioButton();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.textFormat1 = new FenroLia.NewToolForms.Componet.TextFormat();
            this.paragraphSpacing1 = new FenroLia.NewToolForms.Componet.ParagraphSpacing();
            this.tabControl1.SuspendLayout();
            this.PanelBottom.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.GrpSymblolgySettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumPerRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumWidth)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.GroupAlignment.SuspendLayout();
            this.GroupFont.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.SetChildIndex(this.tabPage3, 0);
            this.tabControl1.Controls.SetChildIndex(this.tabPage2, 0);
            this.tabControl1.Controls.SetChildIndex(this.tabPage1, 0);
            // 
            // PanelBottom
            // 
            resources.ApplyResources(this.PanelBottom, "PanelBottom");
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.Controls.Add(this.LblSample);
            this.tabPage1.Controls.Add(this.CboBarcodeType);
            this.tabPage1.Controls.Add(this.GrpSymblolgySettings);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            // 
            // LblSample
            // 
            this.LblSample.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.LblSample.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.LblSample, "LblSample");
            this.LblSample.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.LblSample.Name = "LblSample";
            this.toolTip.SetToolTip(this.LblSample, resources.GetString("LblSample.ToolTip"));
            this.LblSample.DoubleClick += new System.EventHandler(this.LblSample_DoubleClick);
            this.LblSample.MouseEnter += new System.EventHandler(this.LblSample_MouseEnter);
            this.LblSample.MouseLeave += new System.EventHandler(this.LblSample_MouseLeave);
            // 
            // CboBarcodeType
            // 
            resources.ApplyResources(this.CboBarcodeType, "CboBarcodeType");
            this.CboBarcodeType.DisplayMember = "Text";
            this.CboBarcodeType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.CboBarcodeType.DropDownHeight = 120;
            this.CboBarcodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.CboBarcodeType.FormattingEnabled = true;
            this.CboBarcodeType.Items.Add(this.comboItem12);
            this.CboBarcodeType.Items.Add(this.comboItem15);
            this.CboBarcodeType.Items.Add(this.comboItem13);
            this.CboBarcodeType.Items.Add(this.comboItem14);
            this.CboBarcodeType.Items.Add(this.comboItem11);
            this.CboBarcodeType.Items.Add(this.comboItem10);
            this.CboBarcodeType.Items.Add(this.comboItem9);
            this.CboBarcodeType.Name = "CboBarcodeType";
            this.CboBarcodeType.SkipBuildText = false;
            this.CboBarcodeType.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // comboItem12
            // 
            resources.ApplyResources(this.comboItem12, "comboItem12");
            this.comboItem12.Name = "comboItem12";
            // 
            // comboItem15
            // 
            resources.ApplyResources(this.comboItem15, "comboItem15");
            this.comboItem15.Name = "comboItem15";
            // 
            // comboItem13
            // 
            resources.ApplyResources(this.comboItem13, "comboItem13");
            this.comboItem13.Name = "comboItem13";
            // 
            // comboItem14
            // 
            resources.ApplyResources(this.comboItem14, "comboItem14");
            this.comboItem14.Name = "comboItem14";
            // 
            // comboItem11
            // 
            resources.ApplyResources(this.comboItem11, "comboItem11");
            this.comboItem11.Name = "comboItem11";
            // 
            // comboItem10
            // 
            resources.ApplyResources(this.comboItem10, "comboItem10");
            this.comboItem10.Name = "comboItem10";
            // 
            // comboItem9
            // 
            resources.ApplyResources(this.comboItem9, "comboItem9");
            this.comboItem9.Name = "comboItem9";
            // 
            // GrpSymblolgySettings
            // 
            this.GrpSymblolgySettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(239)))));
            this.GrpSymblolgySettings.Controls.Add(this.NumPerRow);
            this.GrpSymblolgySettings.Controls.Add(this.NumWidth);
            this.GrpSymblolgySettings.Controls.Add(this.labelX3);
            this.GrpSymblolgySettings.Controls.Add(this.labelX2);
            resources.ApplyResources(this.GrpSymblolgySettings, "GrpSymblolgySettings");
            this.GrpSymblolgySettings.Name = "GrpSymblolgySettings";
            this.GrpSymblolgySettings.TabStop = false;
            // 
            // NumPerRow
            // 
            resources.ApplyResources(this.NumPerRow, "NumPerRow");
            this.NumPerRow.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.NumPerRow.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.NumPerRow.Name = "NumPerRow";
            this.NumPerRow.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.NumPerRow.ValueChanged += new System.EventHandler(this.NumericUpDown_ValueChanged);
            // 
            // NumWidth
            // 
            resources.ApplyResources(this.NumWidth, "NumWidth");
            this.NumWidth.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NumWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumWidth.Name = "NumWidth";
            this.NumWidth.Units = LibView.Componet.Units.INCH;
            this.NumWidth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumWidth.ValueChanged += new System.EventHandler(this.NumericUpDown_ValueChanged);
            // 
            // labelX3
            // 
            resources.ApplyResources(this.labelX3, "labelX3");
            this.labelX3.Name = "labelX3";
            // 
            // labelX2
            // 
            resources.ApplyResources(this.labelX2, "labelX2");
            this.labelX2.Name = "labelX2";
            // 
            // comboItem1
            // 
            resources.ApplyResources(this.comboItem1, "comboItem1");
            this.comboItem1.Name = "comboItem1";
            // 
            // comboItem2
            // 
            resources.ApplyResources(this.comboItem2, "comboItem2");
            this.comboItem2.Name = "comboItem2";
            // 
            // comboItem3
            // 
            resources.ApplyResources(this.comboItem3, "comboItem3");
            this.comboItem3.Name = "comboItem3";
            // 
            // comboItem4
            // 
            resources.ApplyResources(this.comboItem4, "comboItem4");
            this.comboItem4.Name = "comboItem4";
            // 
            // comboItem5
            // 
            resources.ApplyResources(this.comboItem5, "comboItem5");
            this.comboItem5.Name = "comboItem5";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Transparent;
            this.tabPage2.Controls.Add(this.GroupAlignment);
            this.tabPage2.Controls.Add(this.GroupFont);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            // 
            // GroupAlignment
            // 
            this.GroupAlignment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(239)))));
            this.GroupAlignment.Controls.Add(this.CboAlignment);
            resources.ApplyResources(this.GroupAlignment, "GroupAlignment");
            this.GroupAlignment.Name = "GroupAlignment";
            this.GroupAlignment.TabStop = false;
            // 
            // CboAlignment
            // 
            this.CboAlignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboAlignment.FormattingEnabled = true;
            resources.ApplyResources(this.CboAlignment, "CboAlignment");
            this.CboAlignment.Name = "CboAlignment";
            this.CboAlignment.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // GroupFont
            // 
            this.GroupFont.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(239)))));
            this.GroupFont.Controls.Add(this.goLabelFontDialog);
            this.GroupFont.Controls.Add(this.langsetBuldinFont);
            this.GroupFont.Controls.Add(this.langsetSystemFont);
            resources.ApplyResources(this.GroupFont, "GroupFont");
            this.GroupFont.Name = "GroupFont";
            this.GroupFont.TabStop = false;
            // 
            // goLabelFontDialog
            // 
            this.goLabelFontDialog.DisplaySample = false;
            resources.ApplyResources(this.goLabelFontDialog, "goLabelFontDialog");
            this.goLabelFontDialog.HasOpenType = false;
            this.goLabelFontDialog.Name = "goLabelFontDialog";
            this.goLabelFontDialog.GoLabelFontChanged += new LibView.Componet.GoLabelFontDialog.FontHandler(this.goLabelFontDialog_GoLabelFontChanged);
            // 
            // langsetBuldinFont
            // 
            resources.ApplyResources(this.langsetBuldinFont, "langsetBuldinFont");
            this.langsetBuldinFont.BackColor = System.Drawing.Color.Transparent;
            this.langsetBuldinFont.Name = "langsetBuldinFont";
            this.langsetBuldinFont.UseVisualStyleBackColor = false;
            this.langsetBuldinFont.CheckedChanged += new System.EventHandler(this.CheckBoxX_CheckedChanged);
            // 
            // langsetSystemFont
            // 
            resources.ApplyResources(this.langsetSystemFont, "langsetSystemFont");
            this.langsetSystemFont.BackColor = System.Drawing.Color.Transparent;
            this.langsetSystemFont.Name = "langsetSystemFont";
            this.langsetSystemFont.UseVisualStyleBackColor = false;
            this.langsetSystemFont.CheckedChanged += new System.EventHandler(this.CheckBoxX_CheckedChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.Transparent;
            this.tabPage3.Controls.Add(this.textFormat1);
            this.tabPage3.Controls.Add(this.paragraphSpacing1);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            // 
            // textFormat1
            // 
            this.textFormat1.AIType = false;
            this.textFormat1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.textFormat1, "textFormat1");
            this.textFormat1.Name = "textFormat1";
            this.textFormat1.ParagraphType = false;
            this.textFormat1.ParagraphWidth = 18F;
            this.textFormat1.SingleLineType = false;
            this.textFormat1.Wrap2BarCodeWidth = false;
            this.textFormat1.Wrap2SetWidth = false;
            this.textFormat1.TextFormatChanged += new FenroLia.NewToolForms.Componet.TextFormat.TextFormatHandler(this.textFormat1_TextFormatChanged);
            // 
            // paragraphSpacing1
            // 
            this.paragraphSpacing1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.paragraphSpacing1, "paragraphSpacing1");
            this.paragraphSpacing1.LineHeight = 1;
            this.paragraphSpacing1.LineSpacing = QLabelSDK.LineSpacing.lsSinle;
            this.paragraphSpacing1.LineSpacingAfter = 0;
            this.paragraphSpacing1.LineSpacingBefore = 0;
            this.paragraphSpacing1.Multiple = 10;
            this.paragraphSpacing1.Name = "paragraphSpacing1";
            this.paragraphSpacing1.ParagraphSpacingChanged += new FenroLia.NewToolForms.Componet.ParagraphSpacing.ParagraphSpacingHandler(this.paragraphSpacing1_ParagraphSpacingChanged);
            // 
            // GS1DataBar
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "GS1DataBar";
            this.Load += new System.EventHandler(this.GS1DataBar_Load);
            this.Shown += new System.EventHandler(this.GS1DataBar_Shown);
            this.tabControl1.ResumeLayout(false);
            this.PanelBottom.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.GrpSymblolgySettings.ResumeLayout(false);
            this.GrpSymblolgySettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumPerRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumWidth)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.GroupAlignment.ResumeLayout(false);
            this.GroupFont.ResumeLayout(false);
            this.GroupFont.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private TabPage tabPage1;
        private ComboItemPro comboItem1;
        private ComboItemPro comboItem2;
        private ComboItemPro comboItem3;
        private ComboItemPro comboItem4;
        private ComboItemPro comboItem5;
        private TabPage tabPage2;
        private ComboBoxPro CboBarcodeType;
        private ComboItemPro comboItem12;
        private ComboItemPro comboItem15;
        private ComboItemPro comboItem13;
        private ComboItemPro comboItem14;
        private ComboItemPro comboItem11;
        private ComboItemPro comboItem10;
        private ComboItemPro comboItem9;
        private TabPage tabPage3;
        private LibView.Componet.GoLabelFontDialog goLabelFontDialog;
        private RadioButton langsetBuldinFont;
        private RadioButton langsetSystemFont;
        private LibView.Componet.NumericUpDownWithUnit NumWidth;
        private Label labelX2;
        private NumericUpDown NumPerRow;
        private Label labelX3;
        private ParagraphSpacing paragraphSpacing1;
        private TextFormat textFormat1;
        private ComboBox CboAlignment;
        private GroupBox GrpSymblolgySettings;
        private GroupBox GroupAlignment;
        private GroupBox GroupFont;
        private Label LblSample;
        #endregion
    }
}
