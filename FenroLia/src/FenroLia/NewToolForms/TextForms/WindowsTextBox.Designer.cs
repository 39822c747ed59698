using FenroLia.NewToolForms.Componet;
using LibView.Componet;
using FenroLia.NewToolForms.Base;
using FenroLia.ToolsForm.Componet;

namespace FenroLia.NewToolForms.TextForms
{
    partial class WindowsTextBox
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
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

        #region Windows Form Designer generated code

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WindowsTextBox));
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.GroupOthers = new System.Windows.Forms.GroupBox();
            this.ChkHebrew = new System.Windows.Forms.CheckBox();
            this.GroupAlignment = new System.Windows.Forms.GroupBox();
            this.alignmentLCR = new AlignmentLCR();
            this.GroupSize = new System.Windows.Forms.GroupBox();
            this.labelX1 = new System.Windows.Forms.Label();
            this.NumBoxWidth = new NumericUpDownWithUnit();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.paragraphSpacing1 = new ParagraphSpacing();
            this.GroupFont = new System.Windows.Forms.GroupBox();
            this.goLabelFontDialog = new GoLabelFontDialog();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dataFormat = new DataFormat();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.FilterReplace = new FenroLia.ToolsForm.Componet.UC_FilterReplace();
            this.Page_Truncate = new System.Windows.Forms.TabPage();
            this.Truncate = new FenroLia.ToolsForm.Componet.UC_Truncate();
            this.tabControl1.SuspendLayout();
            this.PanelBottom.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.GroupOthers.SuspendLayout();
            this.GroupAlignment.SuspendLayout();
            this.GroupSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumBoxWidth)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.GroupFont.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.Page_Truncate.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.Page_Truncate);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.SetChildIndex(this.Page_Truncate, 0);
            this.tabControl1.Controls.SetChildIndex(this.tabPage4, 0);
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
            this.tabPage1.Controls.Add(this.GroupOthers);
            this.tabPage1.Controls.Add(this.GroupAlignment);
            this.tabPage1.Controls.Add(this.GroupSize);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            // 
            // GroupOthers
            // 
            this.GroupOthers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(239)))));
            this.GroupOthers.Controls.Add(this.ChkHebrew);
            resources.ApplyResources(this.GroupOthers, "GroupOthers");
            this.GroupOthers.Name = "GroupOthers";
            this.GroupOthers.TabStop = false;
            // 
            // ChkHebrew
            // 
            resources.ApplyResources(this.ChkHebrew, "ChkHebrew");
            this.ChkHebrew.Name = "ChkHebrew";
            this.ChkHebrew.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // GroupAlignment
            // 
            this.GroupAlignment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(239)))));
            this.GroupAlignment.Controls.Add(this.alignmentLCR);
            resources.ApplyResources(this.GroupAlignment, "GroupAlignment");
            this.GroupAlignment.Name = "GroupAlignment";
            this.GroupAlignment.TabStop = false;
            // 
            // alignmentLCR
            // 
            this.alignmentLCR.Alignment = QLabelSDK.TextAlignment.paraAlignLeft;
            resources.ApplyResources(this.alignmentLCR, "alignmentLCR");
            this.alignmentLCR.Name = "alignmentLCR";
            // 
            // GroupSize
            // 
            this.GroupSize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(239)))));
            this.GroupSize.Controls.Add(this.labelX1);
            this.GroupSize.Controls.Add(this.NumBoxWidth);
            resources.ApplyResources(this.GroupSize, "GroupSize");
            this.GroupSize.Name = "GroupSize";
            this.GroupSize.TabStop = false;
            // 
            // labelX1
            // 
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.Name = "labelX1";
            // 
            // NumBoxWidth
            // 
            resources.ApplyResources(this.NumBoxWidth, "NumBoxWidth");
            this.NumBoxWidth.Name = "NumBoxWidth";
            this.NumBoxWidth.Units = LibView.Componet.Units.dot;
            this.NumBoxWidth.ValueChanged += new System.EventHandler(this.NumericUpDown_ValueChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Transparent;
            this.tabPage2.Controls.Add(this.paragraphSpacing1);
            this.tabPage2.Controls.Add(this.GroupFont);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            // 
            // paragraphSpacing1
            // 
            this.paragraphSpacing1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.paragraphSpacing1, "paragraphSpacing1");
            this.paragraphSpacing1.LineHeight = 1;
            this.paragraphSpacing1.LineSpacing = QLabelSDK.LineSpacing.paraLineSpaceSingle;
            this.paragraphSpacing1.LineSpacingAfter = 0;
            this.paragraphSpacing1.LineSpacingBefore = 0;
            this.paragraphSpacing1.Multiple = 10;
            this.paragraphSpacing1.Name = "paragraphSpacing1";
            this.paragraphSpacing1.ParagraphSpacingChanged += new ParagraphSpacing.ParagraphSpacingHandler(this.paragraphSpacing1_ParagraphSpacingChanged);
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
            this.goLabelFontDialog.TrueTypeFontSize = ((float)(8F));
            this.goLabelFontDialog.TrueTypeOnly = false;
            this.goLabelFontDialog.GoLabelFontChanged += new GoLabelFontDialog.FontHandler(this.goLabelFontDialog_GoLabelFontChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.Transparent;
            this.tabPage3.Controls.Add(this.dataFormat);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            // 
            // dataFormat
            // 
            this.dataFormat.calendar = "GregorianCalendar";
            this.dataFormat.Culture = "";
            resources.ApplyResources(this.dataFormat, "dataFormat");
            this.dataFormat.FormatType = QLabelSDK.eFormatType.ftNoFormat;
            this.dataFormat.Name = "dataFormat";
            this.dataFormat.P1 = "";
            this.dataFormat.P2 = "";
            this.dataFormat.P3 = "";
            this.dataFormat.P4 = "";
            this.dataFormat.DataFormatChanged += new DataFormat.DataFormatChange(this.dataFormat_DataFormatChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.FilterReplace);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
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
            // WindowsTextBox
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "WindowsTextBox";
            this.Load += new System.EventHandler(this.WindowsTextBox_Load);
            this.Shown += new System.EventHandler(this.WindowsTextBox_Shown);
            this.tabControl1.ResumeLayout(false);
            this.PanelBottom.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.GroupOthers.ResumeLayout(false);
            this.GroupOthers.PerformLayout();
            this.GroupAlignment.ResumeLayout(false);
            this.GroupSize.ResumeLayout(false);
            this.GroupSize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumBoxWidth)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.GroupFont.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.Page_Truncate.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.CheckBox ChkHebrew;
        private AlignmentLCR alignmentLCR;
        private QLabelSDK.WindowTextBox _qText;
        private NumericUpDownWithUnit NumBoxWidth;
        private System.Windows.Forms.Label labelX1;
        private bool _Load;
        private GoLabelFontDialog goLabelFontDialog;
        private DataFormat dataFormat;
        private ParagraphSpacing paragraphSpacing1;
        private System.Windows.Forms.GroupBox GroupSize;
        private bool _Setting;
        private System.Windows.Forms.GroupBox GroupAlignment;
        private System.Windows.Forms.GroupBox GroupOthers;
        private System.Windows.Forms.GroupBox GroupFont;
        private System.Windows.Forms.TabPage tabPage4;
        private UC_FilterReplace FilterReplace;
        private System.Windows.Forms.TabPage Page_Truncate;
        private UC_Truncate Truncate;
    }
}
