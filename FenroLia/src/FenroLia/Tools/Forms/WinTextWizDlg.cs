/*
 * Extends the text dialog with inputs for a starting X and Y, a spacing, and a first and last data
 * number. InitializeComponent adds these controls to the inherited panel and wires the OK and Load
 * handlers. On Load, the spacing box takes the printer's pitch. On OK, the box values are copied
 * into the public properties for the caller to read.
 */
using System;
using System.Windows.Forms;

namespace FenroLia.Tools.Forms
{
    public class WinTextWizDlg : WinTextDlg
    {
        protected DevComponents.DotNetBar.LabelX labelX3;
        protected DevComponents.DotNetBar.LabelX labelX2;
        protected DevComponents.DotNetBar.LabelX labelX6;
        protected DevComponents.DotNetBar.LabelX labelX4;
        private NumericUpDown Num_LastData;
        private NumericUpDown Num_FirstData;
        /// <summary>
        /// The X, Y and spacing boxes accept 0.1 to 999 with one decimal place and start at 1.
        /// </summary>
        protected NumericUpDown Num_InitY;
        protected NumericUpDown Num_InitX;
        protected NumericUpDown Num_Distance;
        protected DevComponents.DotNetBar.LabelX labelX1;


        public float InitialX { get; set; }
        public float InitialY { get; set; }
        public float Distance { get; set; }
        public int FirstData { get; set; }
        public int LastData { get; set; }

        public WinTextWizDlg(DevComponents.DotNetBar.TabColorScheme colorSchem, QLabelSDK.WindowText qText)
            : base(colorSchem, qText)
        {
            // Must run after the base constructor, because it restyles and adds to panels and
            // controls the base dialog has already created.
            InitializeComponent();
        }
        public WinTextWizDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the spacing to the pitch of the printer set up in printjob1, replacing the designer
        /// default of 1. NumericUpDown throws if the value falls outside its Minimum and Maximum.
        /// </summary>
        void UpdatePitchControl()
        {
            float Pitch = TelleRo.Func.GetPDistance(printjob1.Setup.Description);
            if (Pitch != 0)    // 0: the label's material has no pitch (as in Frm_TextGridDlg), the default stays
                Num_Distance.Value = (decimal)Pitch;
        }


        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WinTextWizDlg));
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.Num_FirstData = new System.Windows.Forms.NumericUpDown();
            this.Num_LastData = new System.Windows.Forms.NumericUpDown();
            this.Num_InitX = new System.Windows.Forms.NumericUpDown();
            this.Num_InitY = new System.Windows.Forms.NumericUpDown();
            this.Num_Distance = new System.Windows.Forms.NumericUpDown();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Logo)).BeginInit();
            this.Grp_ObjectData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_FontRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_FirstData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_LastData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_InitX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_InitY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Distance)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            resources.ApplyResources(this.panelEx1, "panelEx1");
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.SetChildIndex(this.tabControlPanel2, 0);
            this.tabControl1.Controls.SetChildIndex(this.tabControlPanel1, 0);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Right));
            this.tabControlPanel1.Style.GradientAngle = 90;
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.Num_Distance);
            this.panelEx2.Controls.Add(this.Num_InitY);
            this.panelEx2.Controls.Add(this.Num_InitX);
            this.panelEx2.Controls.Add(this.Num_LastData);
            this.panelEx2.Controls.Add(this.Num_FirstData);
            this.panelEx2.Controls.Add(this.labelX6);
            this.panelEx2.Controls.Add(this.labelX4);
            this.panelEx2.Controls.Add(this.labelX3);
            this.panelEx2.Controls.Add(this.labelX2);
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.Controls.SetChildIndex(this.labelX1, 0);
            this.panelEx2.Controls.SetChildIndex(this.labelX2, 0);
            this.panelEx2.Controls.SetChildIndex(this.labelX3, 0);
            this.panelEx2.Controls.SetChildIndex(this.labelX4, 0);
            this.panelEx2.Controls.SetChildIndex(this.labelX6, 0);
            this.panelEx2.Controls.SetChildIndex(this.Num_FirstData, 0);
            this.panelEx2.Controls.SetChildIndex(this.Num_LastData, 0);
            this.panelEx2.Controls.SetChildIndex(this.buttonX2, 0);
            this.panelEx2.Controls.SetChildIndex(this.buttonX1, 0);
            this.panelEx2.Controls.SetChildIndex(this.fontPicker1, 0);
            this.panelEx2.Controls.SetChildIndex(this.langComponentName, 0);
            this.panelEx2.Controls.SetChildIndex(this.setComponentName, 0);
            this.panelEx2.Controls.SetChildIndex(this.Lbl_FontRatio, 0);
            this.panelEx2.Controls.SetChildIndex(this.Num_FontRatio, 0);
            this.panelEx2.Controls.SetChildIndex(this.Num_InitX, 0);
            this.panelEx2.Controls.SetChildIndex(this.Num_InitY, 0);
            this.panelEx2.Controls.SetChildIndex(this.Num_Distance, 0);

            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Bottom)
            | DevComponents.DotNetBar.eBorderSide.Right)));
            this.tabControlPanel2.Style.GradientAngle = 90;

            // 
            // langgroupBox2
            // 
            this.langgroupBox2.Visible = false;
            // 
            // panelEx3
            // 
            resources.ApplyResources(this.panelEx3, "panelEx3");
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            // 
            // setPrompt
            // 
            this.setPrompt.Border.Class = "TextBoxBorder";
            this.setPrompt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // langsetDatabase
            // 
            this.langsetDatabase.BackgroundStyle.Class = "";
            this.langsetDatabase.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // langsetGeneral
            // 
            this.langsetGeneral.BackgroundStyle.Class = "";
            this.langsetGeneral.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // langsetPrompt
            // 
            this.langsetPrompt.BackgroundStyle.Class = "";
            this.langsetPrompt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // buttonX1
            // 
            resources.ApplyResources(this.buttonX1, "buttonX1");
            // 
            // setRotateAngle
            // 
            resources.ApplyResources(this.setRotateAngle, "setRotateAngle");
            // 
            // langRotate
            // 
            this.langRotate.BackgroundStyle.Class = "";
            this.langRotate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.langRotate, "langRotate");
            // 
            // langsetLock
            // 
            this.langsetLock.BackgroundStyle.Class = "";
            this.langsetLock.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.langsetLock, "langsetLock");
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX5, "labelX5");
            // 
            // preView
            // 
            this.preView.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.preView.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.preView.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.preView.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.preView.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.preView.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.preView.Style.GradientAngle = 90;
            resources.ApplyResources(this.preView, "preView");
            // 
            // langCancel
            // 
            resources.ApplyResources(this.langCancel, "langCancel");
            // 
            // langOK
            // 
            resources.ApplyResources(this.langOK, "langOK");
            this.langOK.Click += new System.EventHandler(this.langOK_Click);
            // 
            // setComponentName
            // 
            this.setComponentName.Border.Class = "TextBoxBorder";
            this.setComponentName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // langComponentName
            // 
            this.langComponentName.BackgroundStyle.Class = "";
            this.langComponentName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // setTextData
            // 
            this.setTextData.Border.Class = "TextBoxBorder";
            this.setTextData.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.setTextData, "setTextData");
            // 
            // Grp_ObjectData
            // 
            this.Grp_ObjectData.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Grp_ObjectData.Style.BackColorGradientAngle = 90;
            this.Grp_ObjectData.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Grp_ObjectData.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_ObjectData.Style.BorderBottomWidth = 1;
            this.Grp_ObjectData.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Grp_ObjectData.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_ObjectData.Style.BorderLeftWidth = 1;
            this.Grp_ObjectData.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_ObjectData.Style.BorderRightWidth = 1;
            this.Grp_ObjectData.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_ObjectData.Style.BorderTopWidth = 1;
            this.Grp_ObjectData.Style.Class = "";
            this.Grp_ObjectData.Style.CornerDiameter = 4;
            this.Grp_ObjectData.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.Grp_ObjectData.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.Grp_ObjectData.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Grp_ObjectData.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.Grp_ObjectData.StyleMouseDown.Class = "";
            this.Grp_ObjectData.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Grp_ObjectData.StyleMouseOver.Class = "";
            this.Grp_ObjectData.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // Chk_NoPrint
            // 
            this.Chk_NoPrint.BackgroundStyle.Class = "";
            this.Chk_NoPrint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.Chk_NoPrint, "Chk_NoPrint");
            // 
            // Chk_DelPreZeroAndEmpty
            // 
            this.Chk_DelPreZeroAndEmpty.BackgroundStyle.Class = "";
            this.Chk_DelPreZeroAndEmpty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.Chk_DelPreZeroAndEmpty, "Chk_DelPreZeroAndEmpty");
            // 
            // Num_FontRatio
            // 
            resources.ApplyResources(this.Num_FontRatio, "Num_FontRatio");
            // 
            // Lbl_FontRatio
            // 
            this.Lbl_FontRatio.BackgroundStyle.Class = "";
            this.Lbl_FontRatio.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.Lbl_FontRatio, "Lbl_FontRatio");
            // 
            // Txt_DataFormat
            // 
            this.Txt_DataFormat.Border.Class = "TextBoxBorder";
            this.Txt_DataFormat.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.Txt_DataFormat, "Txt_DataFormat");
            // 
            // Btn_DataFormat
            // 
            resources.ApplyResources(this.Btn_DataFormat, "Btn_DataFormat");
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX1.Name = "labelX1";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX2, "labelX2");
            this.labelX2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX2.Name = "labelX2";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX3, "labelX3");
            this.labelX3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX3.Name = "labelX3";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX4, "labelX4");
            this.labelX4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX4.Name = "labelX4";
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX6, "labelX6");
            this.labelX6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX6.Name = "labelX6";
            // 
            // Num_FirstData
            // 
            resources.ApplyResources(this.Num_FirstData, "Num_FirstData");
            this.Num_FirstData.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.Num_FirstData.Name = "Num_FirstData";
            // 
            // Num_LastData
            // 
            resources.ApplyResources(this.Num_LastData, "Num_LastData");
            this.Num_LastData.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.Num_LastData.Name = "Num_LastData";
            // 
            // Num_InitX
            // 
            this.Num_InitX.DecimalPlaces = 1;
            this.Num_InitX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            resources.ApplyResources(this.Num_InitX, "Num_InitX");
            this.Num_InitX.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.Num_InitX.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Num_InitX.Name = "Num_InitX";
            this.Num_InitX.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            
            // 
            // Num_InitY
            // 
            this.Num_InitY.DecimalPlaces = 1;
            this.Num_InitY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            resources.ApplyResources(this.Num_InitY, "Num_InitY");
            this.Num_InitY.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.Num_InitY.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Num_InitY.Name = "Num_InitY";
            this.Num_InitY.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // Num_Distance
            // 
            this.Num_Distance.DecimalPlaces = 1;
            this.Num_Distance.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            resources.ApplyResources(this.Num_Distance, "Num_Distance");
            this.Num_Distance.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.Num_Distance.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Num_Distance.Name = "Num_Distance";
            this.Num_Distance.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // WinTextWizDlg
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "WinTextWizDlg";
            this.Load += new System.EventHandler(this.WinTextWizDlg_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Logo)).EndInit();
            this.Grp_ObjectData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Num_FontRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_FirstData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_LastData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_InitX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_InitY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Distance)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The public properties are filled only here, so a caller sees them only after OK; on
        /// Cancel they keep their defaults.
        /// </summary>
        private void langOK_Click(object sender, EventArgs e)
        {
            this.InitialX = (float)this.Num_InitX.Value;
            this.InitialY = (float)this.Num_InitY.Value;
            this.Distance = (float)this.Num_Distance.Value;

            // Num_FirstData tops out at 99,999,999, so this cast always fits in an int.
            this.FirstData = (int)Num_FirstData.Value;
            // Num_LastData allows up to 9,999,999,999, which is beyond int.MaxValue, so the value
            // is clamped first; casting such a decimal straight to int would throw
            // OverflowException. For example, 9,999,999,999 becomes 2,147,483,647.
            this.LastData = (int)Math.Min(Num_LastData.Value, int.MaxValue);
        }

        /// <summary>
        /// Runs on Load rather than in the constructor, so the spacing reflects the printer setup
        /// when the dialog is shown.
        /// </summary>
        private void WinTextWizDlg_Load(object sender, EventArgs e)
        {
            UpdatePitchControl();
        }
    }
}
