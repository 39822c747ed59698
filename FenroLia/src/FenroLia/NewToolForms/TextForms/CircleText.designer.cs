namespace FenroLia.NewToolForms.TextForms
{
    partial class CircleText
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.Windows.Forms.Timer PressRotateTimer;
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援的必要方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CircleText));
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.GroupFont = new System.Windows.Forms.GroupBox();
            this.goLabelFontDialog = new LibView.Componet.GoLabelFontDialog();
            this.GroupTextSetting = new System.Windows.Forms.GroupBox();
            this.BtnReset = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.BtnRotateRight = new System.Windows.Forms.Button();
            this.NumCharSapce = new LibView.Componet.NumericUpDownWithUnit();
            this.BtnRotateLeft = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.CboTextAlign = new System.Windows.Forms.ComboBox();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.ChkOuter = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ChkInner = new System.Windows.Forms.CheckBox();
            this.NumThickness = new LibView.Componet.NumericUpDownWithUnit();
            this.label3 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dataFormat = new FenroLia.NewToolForms.Componet.DataFormat();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.FilterReplace = new FenroLia.ToolsForm.Componet.UC_FilterReplace();
            this.Page_Truncate = new System.Windows.Forms.TabPage();
            this.Truncate = new FenroLia.ToolsForm.Componet.UC_Truncate();
            this.tabControl1.SuspendLayout();
            this.PanelBottom.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.GroupFont.SuspendLayout();
            this.GroupTextSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumCharSapce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumThickness)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.Page_Truncate.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.Page_Truncate);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.SetChildIndex(this.Page_Truncate, 0);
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
            this.tabPage1.Controls.Add(this.GroupTextSetting);
            this.tabPage1.Controls.Add(this.GroupFont);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            // 
            // GroupFont
            // 
            this.GroupFont.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(239)))));
            this.GroupFont.Controls.Add(this.goLabelFontDialog);
            resources.ApplyResources(this.GroupFont, "GroupFont");
            this.GroupFont.Name = "GroupFont";
            this.GroupFont.TabStop = false;
            // 
            // goLabelFontDialog
            // 
            this.goLabelFontDialog.DisplaySample = false;
            resources.ApplyResources(this.goLabelFontDialog, "goLabelFontDialog");
            this.goLabelFontDialog.HasOpenType = true;
            this.goLabelFontDialog.Name = "goLabelFontDialog";
            this.goLabelFontDialog.TrueTypeFontSize = 8F;
            this.goLabelFontDialog.TrueTypeOnly = false;
            this.goLabelFontDialog.GoLabelFontChanged += new LibView.Componet.GoLabelFontDialog.FontHandler(this.goLabelFontDialog_GoLabelFontChanged);
            // 
            // GroupTextSetting
            // 
            this.GroupTextSetting.Controls.Add(this.BtnReset);
            this.GroupTextSetting.Controls.Add(this.label1);
            this.GroupTextSetting.Controls.Add(this.BtnRotateRight);
            this.GroupTextSetting.Controls.Add(this.NumCharSapce);
            this.GroupTextSetting.Controls.Add(this.BtnRotateLeft);
            this.GroupTextSetting.Controls.Add(this.label2);
            this.GroupTextSetting.Controls.Add(this.label5);
            this.GroupTextSetting.Controls.Add(this.CboTextAlign);
            this.GroupTextSetting.Controls.Add(this.trackBar1);
            this.GroupTextSetting.Controls.Add(this.ChkOuter);
            this.GroupTextSetting.Controls.Add(this.label4);
            this.GroupTextSetting.Controls.Add(this.ChkInner);
            this.GroupTextSetting.Controls.Add(this.NumThickness);
            this.GroupTextSetting.Controls.Add(this.label3);
            resources.ApplyResources(this.GroupTextSetting, "GroupTextSetting");
            this.GroupTextSetting.Name = "GroupTextSetting";
            this.GroupTextSetting.TabStop = false;
            // 
            // BtnReset
            // 
            resources.ApplyResources(this.BtnReset, "BtnReset");
            this.BtnReset.Image = global::FenroLia.Properties.Resources.Reset;
            this.BtnReset.Name = "BtnReset";
            this.toolTip.SetToolTip(this.BtnReset, resources.GetString("BtnReset.ToolTip"));
            this.BtnReset.UseVisualStyleBackColor = true;
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // BtnRotateRight
            // 
            resources.ApplyResources(this.BtnRotateRight, "BtnRotateRight");
            this.BtnRotateRight.Image = global::FenroLia.Properties.Resources.clockwise;
            this.BtnRotateRight.Name = "BtnRotateRight";
            this.toolTip.SetToolTip(this.BtnRotateRight, resources.GetString("BtnRotateRight.ToolTip"));
            this.BtnRotateRight.UseVisualStyleBackColor = true;
            this.BtnRotateRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnRotate_MouseDown);
            this.BtnRotateRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnRotate_MouseUp);
            // 
            // NumCharSapce
            // 
            resources.ApplyResources(this.NumCharSapce, "NumCharSapce");
            this.NumCharSapce.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.NumCharSapce.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumCharSapce.Name = "NumCharSapce";
            this.NumCharSapce.Units = LibView.Componet.Units.Pixel;
            this.NumCharSapce.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumCharSapce.ValueChanged += new System.EventHandler(this.NumericUpDown_ValueChanged);
            // 
            // BtnRotateLeft
            // 
            resources.ApplyResources(this.BtnRotateLeft, "BtnRotateLeft");
            this.BtnRotateLeft.Image = global::FenroLia.Properties.Resources.anti_clockwise;
            this.BtnRotateLeft.Name = "BtnRotateLeft";
            this.toolTip.SetToolTip(this.BtnRotateLeft, resources.GetString("BtnRotateLeft.ToolTip"));
            this.BtnRotateLeft.UseVisualStyleBackColor = true;
            this.BtnRotateLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnRotate_MouseDown);
            this.BtnRotateLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnRotate_MouseUp);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // CboTextAlign
            // 
            this.CboTextAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboTextAlign.FormattingEnabled = true;
            resources.ApplyResources(this.CboTextAlign, "CboTextAlign");
            this.CboTextAlign.Name = "CboTextAlign";
            this.CboTextAlign.SelectedIndexChanged += new System.EventHandler(this.CboTextAlign_SelectedIndexChanged);
            // 
            // trackBar1
            // 
            this.trackBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(239)))));
            resources.ApplyResources(this.trackBar1, "trackBar1");
            this.trackBar1.Maximum = 20;
            this.trackBar1.Minimum = 1;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Value = 1;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // ChkOuter
            // 
            resources.ApplyResources(this.ChkOuter, "ChkOuter");
            this.ChkOuter.Name = "ChkOuter";
            this.ChkOuter.UseVisualStyleBackColor = true;
            this.ChkOuter.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // ChkInner
            // 
            resources.ApplyResources(this.ChkInner, "ChkInner");
            this.ChkInner.Name = "ChkInner";
            this.ChkInner.UseVisualStyleBackColor = true;
            this.ChkInner.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // NumThickness
            // 
            resources.ApplyResources(this.NumThickness, "NumThickness");
            this.NumThickness.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.NumThickness.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumThickness.Name = "NumThickness";
            this.NumThickness.Units = LibView.Componet.Units.Pixel;
            this.NumThickness.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumThickness.ValueChanged += new System.EventHandler(this.NumericUpDown_ValueChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Transparent;
            this.tabPage2.Controls.Add(this.dataFormat);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            // 
            // dataFormat
            // 
            this.dataFormat.calendar = "GregorianCalendar";
            this.dataFormat.Culture = "";
            resources.ApplyResources(this.dataFormat, "dataFormat");
            this.dataFormat.FormatType = QLabelSDK.eFormatType.None;
            this.dataFormat.Name = "dataFormat";
            this.dataFormat.P1 = "";
            this.dataFormat.P2 = "";
            this.dataFormat.P3 = "";
            this.dataFormat.P4 = "";
            this.dataFormat.DataFormatChanged += new FenroLia.NewToolForms.Componet.DataFormat.DataFormatChange(this.dataFormat_DataFormatChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.FilterReplace);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // FilterReplace
            // 
            this.FilterReplace.FilterChange = null;
            resources.ApplyResources(this.FilterReplace, "FilterReplace");
            this.FilterReplace.Name = "FilterReplace";
            this.FilterReplace.ReplaceChange = null;
            // 
            // Page_Truncate
            // 
            this.Page_Truncate.Controls.Add(this.Truncate);
            resources.ApplyResources(this.Page_Truncate, "Page_Truncate");
            this.Page_Truncate.Name = "Page_Truncate";
            this.Page_Truncate.UseVisualStyleBackColor = true;
            // 
            // Truncate
            // 
            this.Truncate.CharTruncateRule = null;
            resources.ApplyResources(this.Truncate, "Truncate");
            this.Truncate.Name = "Truncate";
            this.Truncate.TruncateChange = null;
            // 
            // CircleText
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "CircleText";
            this.Load += new System.EventHandler(this.CircleText_Load);
            this.Shown += new System.EventHandler(this.CircleText_Shown);
            this.tabControl1.ResumeLayout(false);
            this.PanelBottom.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.GroupFont.ResumeLayout(false);
            this.GroupTextSetting.ResumeLayout(false);
            this.GroupTextSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumCharSapce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumThickness)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.Page_Truncate.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TabPage tabPage1;
        private LibView.Componet.GoLabelFontDialog goLabelFontDialog;
        private LibView.Componet.NumericUpDownWithUnit NumCharSapce;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CboTextAlign;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox ChkInner;
        private System.Windows.Forms.CheckBox ChkOuter;
        private LibView.Componet.NumericUpDownWithUnit NumThickness;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button BtnRotateLeft;
        private System.Windows.Forms.Button BtnRotateRight;
        private System.Windows.Forms.Button BtnReset;
        private System.Windows.Forms.TabPage tabPage2;
        private NewToolForms.Componet.DataFormat dataFormat;
        private System.Windows.Forms.GroupBox GroupFont;
        private System.Windows.Forms.GroupBox GroupTextSetting;
        private System.Windows.Forms.TabPage tabPage3;
        private ToolsForm.Componet.UC_FilterReplace FilterReplace;
        private System.Windows.Forms.TabPage Page_Truncate;
        private ToolsForm.Componet.UC_Truncate Truncate;
    }
}
