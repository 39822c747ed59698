namespace FenroLia.Tools.Forms
{
    partial class GdiWinTextBoxIDDlg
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GdiWinTextBoxIDDlg));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cbxE_LangScript = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbiDefault = new DevComponents.Editors.ComboItem();
            this.cbiHebrew = new DevComponents.Editors.ComboItem();
            this.num_bottomwidth = new System.Windows.Forms.NumericUpDown();
            this.Txt_DataFormat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.Btn_DataFormat = new DevComponents.DotNetBar.ButtonX();
            this.Chk_DelPreZeroAndEmpty = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Chk_NoPrint = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Pic_Logo = new System.Windows.Forms.PictureBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.MsglangDataError = new System.Windows.Forms.ColumnHeader();
            this.setTextData = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.langCancel = new DevComponents.DotNetBar.ButtonX();
            this.langOK = new DevComponents.DotNetBar.ButtonX();
            this.hScrollBar = new DevComponents.DotNetBar.ScrollBar.HScrollBarAdv();
            this.vScrollBar = new DevComponents.DotNetBar.VScrollBarAdv();
            this.preView = new DevComponents.DotNetBar.PanelEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.langsetLock = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.hideText = new System.Windows.Forms.TextBox();
            this.setRotateAngle = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.langRotate = new DevComponents.DotNetBar.LabelX();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.num_leftwidth = new System.Windows.Forms.NumericUpDown();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.num_topwidth = new System.Windows.Forms.NumericUpDown();
            this.langmmUnit2 = new DevComponents.DotNetBar.LabelX();
            this.num_rigjtwidth = new System.Windows.Forms.NumericUpDown();
            this.pnl_Grid = new System.Windows.Forms.Panel();
            this.Chk_AssignWidthRadio = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Num_FontRatio = new System.Windows.Forms.NumericUpDown();
            this.Chk_AutoWidthRidio = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Lbl_FontRatio = new DevComponents.DotNetBar.LabelX();
            this.chkSpaceCropTop = new System.Windows.Forms.CheckBox();
            this.fontPicker1 = new FenroLia.FontPicker();
            this.Cbo_VAlign = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.Item_Top = new DevComponents.Editors.ComboItem();
            this.Item_VCenter = new DevComponents.Editors.ComboItem();
            this.Item_Bottom = new DevComponents.Editors.ComboItem();
            this.Lbl_VAlignment = new DevComponents.DotNetBar.LabelX();
            this.Lbl_Unit_inch = new DevComponents.DotNetBar.LabelX();
            this.Lbl_Unit_mm = new DevComponents.DotNetBar.LabelX();
            this.Lbl_UnitData_inch = new DevComponents.DotNetBar.LabelX();
            this.Lbl_UnitData_mm = new DevComponents.DotNetBar.LabelX();
            this.Cbo_HAlign = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.Itm_Left = new DevComponents.Editors.ComboItem();
            this.Itm_Center = new DevComponents.Editors.ComboItem();
            this.Itm_Right = new DevComponents.Editors.ComboItem();
            this.Lbl_HAlignment = new DevComponents.DotNetBar.LabelX();
            this.Lbl_TextBoxWidth_Unit = new DevComponents.DotNetBar.LabelX();
            this.Num_TextBoxWidth = new System.Windows.Forms.NumericUpDown();
            this.Lbl_TextBoxWidth = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.chkSpaceCropBottom = new System.Windows.Forms.CheckBox();
            this.Grp_LineSpacing = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Lbl_LineSpacing = new DevComponents.DotNetBar.LabelX();
            this.Num_LineSpacing = new System.Windows.Forms.NumericUpDown();
            this.Lbl_LineSpacingAfter = new DevComponents.DotNetBar.LabelX();
            this.Num_LineSpacingAfter = new System.Windows.Forms.NumericUpDown();
            this.Lbl_Times = new DevComponents.DotNetBar.LabelX();
            this.Num_Times = new System.Windows.Forms.NumericUpDown();
            this.Lbl_LineSpacingBefore = new DevComponents.DotNetBar.LabelX();
            this.Num_LineSpacingBefore = new System.Windows.Forms.NumericUpDown();
            this.Lbl_SpacingRule = new DevComponents.DotNetBar.LabelX();
            this.Cbo_SpacingRule = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.CboItm_Single = new DevComponents.Editors.ComboItem();
            this.CboItm_OneAHalf = new DevComponents.Editors.ComboItem();
            this.CboItm_Double = new DevComponents.Editors.ComboItem();
            this.CboItm_AtLeastSingle = new DevComponents.Editors.ComboItem();
            this.CboItm_Exact = new DevComponents.Editors.ComboItem();
            this.CboItm_Multiple = new DevComponents.Editors.ComboItem();
            this.CboItm_UpperCase = new DevComponents.Editors.ComboItem();
            this.langComponentName = new DevComponents.DotNetBar.LabelX();
            this.setComponentName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.Grp_ObjectData = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Cbo_ObjectData = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.setPrompt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.langsetInsertDataFields = new DevComponents.DotNetBar.ButtonX();
            this.langsetSerialVar = new DevComponents.DotNetBar.ButtonX();
            this.dataField = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.langsetDatabase = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.langsetGeneral = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.langsetPrompt = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.langgroupBox2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_bottomwidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_leftwidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_topwidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_rigjtwidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_FontRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_TextBoxWidth)).BeginInit();
            this.Grp_LineSpacing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_LineSpacing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_LineSpacingAfter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Times)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_LineSpacingBefore)).BeginInit();
            this.tabControlPanel2.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.Grp_ObjectData.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.cbxE_LangScript);
            this.panelEx1.Controls.Add(this.num_bottomwidth);
            this.panelEx1.Controls.Add(this.Txt_DataFormat);
            this.panelEx1.Controls.Add(this.Btn_DataFormat);
            this.panelEx1.Controls.Add(this.Chk_DelPreZeroAndEmpty);
            this.panelEx1.Controls.Add(this.Chk_NoPrint);
            this.panelEx1.Controls.Add(this.Pic_Logo);
            this.panelEx1.Controls.Add(this.listView1);
            this.panelEx1.Controls.Add(this.setTextData);
            this.panelEx1.Controls.Add(this.langCancel);
            this.panelEx1.Controls.Add(this.langOK);
            this.panelEx1.Controls.Add(this.hScrollBar);
            this.panelEx1.Controls.Add(this.vScrollBar);
            this.panelEx1.Controls.Add(this.preView);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.langsetLock);
            this.panelEx1.Controls.Add(this.hideText);
            this.panelEx1.Controls.Add(this.setRotateAngle);
            this.panelEx1.Controls.Add(this.langRotate);
            this.panelEx1.Controls.Add(this.tabControl1);
            resources.ApplyResources(this.panelEx1, "panelEx1");
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            // 
            // labelX3
            // 
            resources.ApplyResources(this.labelX3, "labelX3");
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX3.Name = "labelX3";
            this.labelX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            // 
            // cbxE_LangScript
            // 
            this.cbxE_LangScript.DisplayMember = "Text";
            this.cbxE_LangScript.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxE_LangScript.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbxE_LangScript, "cbxE_LangScript");
            this.cbxE_LangScript.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbxE_LangScript.FormattingEnabled = true;
            this.cbxE_LangScript.Items.AddRange(new object[] {
            this.cbiDefault,
            this.cbiHebrew});
            this.cbxE_LangScript.Name = "cbxE_LangScript";
            this.cbxE_LangScript.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxE_LangScript.SelectedIndexChanged += new System.EventHandler(this.cbxE_LangScript_SelectedIndexChanged);
            // 
            // cbiDefault
            // 
            resources.ApplyResources(this.cbiDefault, "cbiDefault");
            // 
            // cbiHebrew
            // 
            resources.ApplyResources(this.cbiHebrew, "cbiHebrew");
            // 
            // num_bottomwidth
            // 
            this.num_bottomwidth.DecimalPlaces = 3;
            resources.ApplyResources(this.num_bottomwidth, "num_bottomwidth");
            this.num_bottomwidth.ForeColor = System.Drawing.SystemColors.ControlText;
            this.num_bottomwidth.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.num_bottomwidth.Name = "num_bottomwidth";
            this.num_bottomwidth.Value = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.num_bottomwidth.ValueChanged += new System.EventHandler(this.num_bottomwidth_ValueChanged);
            // 
            // Txt_DataFormat
            // 
            // 
            // 
            // 
            this.Txt_DataFormat.Border.Class = "TextBoxBorder";
            this.Txt_DataFormat.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Txt_DataFormat.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.Txt_DataFormat, "Txt_DataFormat");
            this.Txt_DataFormat.Name = "Txt_DataFormat";
            this.Txt_DataFormat.ReadOnly = true;
            // 
            // Btn_DataFormat
            // 
            this.Btn_DataFormat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_DataFormat.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            resources.ApplyResources(this.Btn_DataFormat, "Btn_DataFormat");
            this.Btn_DataFormat.Name = "Btn_DataFormat";
            this.Btn_DataFormat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_DataFormat.Click += new System.EventHandler(this.Btn_DataFormat_Click);
            // 
            // Chk_DelPreZeroAndEmpty
            // 
            resources.ApplyResources(this.Chk_DelPreZeroAndEmpty, "Chk_DelPreZeroAndEmpty");
            // 
            // 
            // 
            this.Chk_DelPreZeroAndEmpty.BackgroundStyle.Class = "";
            this.Chk_DelPreZeroAndEmpty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Chk_DelPreZeroAndEmpty.Name = "Chk_DelPreZeroAndEmpty";
            this.Chk_DelPreZeroAndEmpty.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Chk_DelPreZeroAndEmpty.CheckedChanged += new System.EventHandler(this.Chk_DelPreZeroAndEmpty_CheckedChanged);
            // 
            // Chk_NoPrint
            // 
            resources.ApplyResources(this.Chk_NoPrint, "Chk_NoPrint");
            // 
            // 
            // 
            this.Chk_NoPrint.BackgroundStyle.Class = "";
            this.Chk_NoPrint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Chk_NoPrint.Name = "Chk_NoPrint";
            this.Chk_NoPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // Pic_Logo
            // 
            this.Pic_Logo.BackgroundImage = global::FenroLia.Properties.Resources.GallaRex;
            resources.ApplyResources(this.Pic_Logo, "Pic_Logo");
            this.Pic_Logo.Name = "Pic_Logo";
            this.Pic_Logo.TabStop = false;
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.MsglangDataError});
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.Name = "listView1";
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // MsglangDataError
            // 
            resources.ApplyResources(this.MsglangDataError, "MsglangDataError");
            // 
            // setTextData
            // 
            // 
            // 
            // 
            this.setTextData.Border.Class = "TextBoxBorder";
            this.setTextData.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.setTextData, "setTextData");
            this.setTextData.HideSelection = false;
            this.setTextData.Name = "setTextData";
            this.setTextData.TextChanged += new System.EventHandler(this.setTextData_TextChanged);
            // 
            // langCancel
            // 
            this.langCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.langCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            resources.ApplyResources(this.langCancel, "langCancel");
            this.langCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langCancel.Name = "langCancel";
            this.langCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langCancel.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // langOK
            // 
            this.langOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.langOK.AutoCheckOnClick = true;
            this.langOK.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            resources.ApplyResources(this.langOK, "langOK");
            this.langOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langOK.Name = "langOK";
            this.langOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langOK.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // hScrollBar
            // 
            resources.ApplyResources(this.hScrollBar, "hScrollBar");
            this.hScrollBar.Name = "hScrollBar";
            // 
            // vScrollBar
            // 
            resources.ApplyResources(this.vScrollBar, "vScrollBar");
            this.vScrollBar.Name = "vScrollBar";
            // 
            // preView
            // 
            this.preView.CanvasColor = System.Drawing.SystemColors.Control;
            this.preView.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            resources.ApplyResources(this.preView, "preView");
            this.preView.Name = "preView";
            this.preView.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.preView.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.preView.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.preView.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.preView.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.preView.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.preView.Style.GradientAngle = 90;
            this.preView.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintPreView);
            // 
            // labelX5
            // 
            resources.ApplyResources(this.labelX5, "labelX5");
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX5.Name = "labelX5";
            // 
            // langsetLock
            // 
            resources.ApplyResources(this.langsetLock, "langsetLock");
            // 
            // 
            // 
            this.langsetLock.BackgroundStyle.Class = "";
            this.langsetLock.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetLock.Name = "langsetLock";
            this.langsetLock.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langsetLock.CheckedChanged += new System.EventHandler(this.langsetLock_CheckedChanged);
            // 
            // hideText
            // 
            resources.ApplyResources(this.hideText, "hideText");
            this.hideText.Name = "hideText";
            // 
            // setRotateAngle
            // 
            this.setRotateAngle.DisplayMember = "Text";
            this.setRotateAngle.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.setRotateAngle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.setRotateAngle, "setRotateAngle");
            this.setRotateAngle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.setRotateAngle.FormattingEnabled = true;
            this.setRotateAngle.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4});
            this.setRotateAngle.Name = "setRotateAngle";
            this.setRotateAngle.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.setRotateAngle.SelectedIndexChanged += new System.EventHandler(this.OnRotateAngleChanged);
            // 
            // comboItem1
            // 
            resources.ApplyResources(this.comboItem1, "comboItem1");
            // 
            // comboItem2
            // 
            resources.ApplyResources(this.comboItem2, "comboItem2");
            // 
            // comboItem3
            // 
            resources.ApplyResources(this.comboItem3, "comboItem3");
            // 
            // comboItem4
            // 
            resources.ApplyResources(this.comboItem4, "comboItem4");
            // 
            // langRotate
            // 
            // 
            // 
            // 
            this.langRotate.BackgroundStyle.Class = "";
            this.langRotate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.langRotate, "langRotate");
            this.langRotate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langRotate.Name = "langRotate";
            // 
            // tabControl1
            // 
            // 
            // 
            // 
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = false;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.langgroupBox2);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.panelEx2);
            resources.ApplyResources(this.tabControlPanel1, "tabControlPanel1");
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.labelX2);
            this.panelEx2.Controls.Add(this.num_leftwidth);
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Controls.Add(this.num_topwidth);
            this.panelEx2.Controls.Add(this.langmmUnit2);
            this.panelEx2.Controls.Add(this.num_rigjtwidth);
            this.panelEx2.Controls.Add(this.pnl_Grid);
            this.panelEx2.Controls.Add(this.Chk_AssignWidthRadio);
            this.panelEx2.Controls.Add(this.Num_FontRatio);
            this.panelEx2.Controls.Add(this.Chk_AutoWidthRidio);
            this.panelEx2.Controls.Add(this.Lbl_FontRatio);
            this.panelEx2.Controls.Add(this.chkSpaceCropTop);
            this.panelEx2.Controls.Add(this.fontPicker1);
            this.panelEx2.Controls.Add(this.Cbo_VAlign);
            this.panelEx2.Controls.Add(this.Lbl_VAlignment);
            this.panelEx2.Controls.Add(this.Lbl_Unit_inch);
            this.panelEx2.Controls.Add(this.Lbl_Unit_mm);
            this.panelEx2.Controls.Add(this.Lbl_UnitData_inch);
            this.panelEx2.Controls.Add(this.Lbl_UnitData_mm);
            this.panelEx2.Controls.Add(this.Cbo_HAlign);
            this.panelEx2.Controls.Add(this.Lbl_HAlignment);
            this.panelEx2.Controls.Add(this.Lbl_TextBoxWidth_Unit);
            this.panelEx2.Controls.Add(this.Num_TextBoxWidth);
            this.panelEx2.Controls.Add(this.Lbl_TextBoxWidth);
            this.panelEx2.Controls.Add(this.buttonX1);
            this.panelEx2.Controls.Add(this.buttonX2);
            this.panelEx2.Controls.Add(this.chkSpaceCropBottom);
            this.panelEx2.Controls.Add(this.Grp_LineSpacing);
            this.panelEx2.Controls.Add(this.langComponentName);
            this.panelEx2.Controls.Add(this.setComponentName);
            resources.ApplyResources(this.panelEx2, "panelEx2");
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            // 
            // labelX2
            // 
            resources.ApplyResources(this.labelX2, "labelX2");
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX2.Name = "labelX2";
            this.labelX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            // 
            // num_leftwidth
            // 
            this.num_leftwidth.DecimalPlaces = 3;
            resources.ApplyResources(this.num_leftwidth, "num_leftwidth");
            this.num_leftwidth.ForeColor = System.Drawing.SystemColors.ControlText;
            this.num_leftwidth.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.num_leftwidth.Name = "num_leftwidth";
            this.num_leftwidth.Value = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.num_leftwidth.ValueChanged += new System.EventHandler(this.num_leftwidth_ValueChanged);
            // 
            // labelX1
            // 
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX1.Name = "labelX1";
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            // 
            // num_topwidth
            // 
            this.num_topwidth.DecimalPlaces = 3;
            resources.ApplyResources(this.num_topwidth, "num_topwidth");
            this.num_topwidth.ForeColor = System.Drawing.SystemColors.ControlText;
            this.num_topwidth.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.num_topwidth.Name = "num_topwidth";
            this.num_topwidth.Value = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.num_topwidth.ValueChanged += new System.EventHandler(this.num_topwidth_ValueChanged);
            // 
            // langmmUnit2
            // 
            resources.ApplyResources(this.langmmUnit2, "langmmUnit2");
            this.langmmUnit2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.langmmUnit2.BackgroundStyle.Class = "";
            this.langmmUnit2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langmmUnit2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langmmUnit2.Name = "langmmUnit2";
            this.langmmUnit2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            // 
            // num_rigjtwidth
            // 
            this.num_rigjtwidth.DecimalPlaces = 3;
            resources.ApplyResources(this.num_rigjtwidth, "num_rigjtwidth");
            this.num_rigjtwidth.ForeColor = System.Drawing.SystemColors.ControlText;
            this.num_rigjtwidth.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.num_rigjtwidth.Name = "num_rigjtwidth";
            this.num_rigjtwidth.Value = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.num_rigjtwidth.ValueChanged += new System.EventHandler(this.num_rigjtwidth_ValueChanged);
            // 
            // pnl_Grid
            // 
            resources.ApplyResources(this.pnl_Grid, "pnl_Grid");
            this.pnl_Grid.Name = "pnl_Grid";
            this.pnl_Grid.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_Grid_Paint);
            // 
            // Chk_AssignWidthRadio
            // 
            // 
            // 
            // 
            this.Chk_AssignWidthRadio.BackgroundStyle.Class = "";
            this.Chk_AssignWidthRadio.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Chk_AssignWidthRadio.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.Chk_AssignWidthRadio, "Chk_AssignWidthRadio");
            this.Chk_AssignWidthRadio.Name = "Chk_AssignWidthRadio";
            this.Chk_AssignWidthRadio.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Chk_AssignWidthRadio.CheckValueChanged += new System.EventHandler(this.Chk_AssignWidthRadio_CheckValueChanged);
            // 
            // Num_FontRatio
            // 
            this.Num_FontRatio.DecimalPlaces = 2;
            this.Num_FontRatio.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            resources.ApplyResources(this.Num_FontRatio, "Num_FontRatio");
            this.Num_FontRatio.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Num_FontRatio.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Num_FontRatio.Name = "Num_FontRatio";
            this.Num_FontRatio.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Num_FontRatio.ValueChanged += new System.EventHandler(this.Num_FontRatio_ValueChanged);
            // 
            // Chk_AutoWidthRidio
            // 
            // 
            // 
            // 
            this.Chk_AutoWidthRidio.BackgroundStyle.Class = "";
            this.Chk_AutoWidthRidio.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Chk_AutoWidthRidio.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.Chk_AutoWidthRidio, "Chk_AutoWidthRidio");
            this.Chk_AutoWidthRidio.Name = "Chk_AutoWidthRidio";
            this.Chk_AutoWidthRidio.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // Lbl_FontRatio
            // 
            // 
            // 
            // 
            this.Lbl_FontRatio.BackgroundStyle.Class = "";
            this.Lbl_FontRatio.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.Lbl_FontRatio, "Lbl_FontRatio");
            this.Lbl_FontRatio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_FontRatio.Name = "Lbl_FontRatio";
            // 
            // chkSpaceCropTop
            // 
            resources.ApplyResources(this.chkSpaceCropTop, "chkSpaceCropTop");
            this.chkSpaceCropTop.Checked = true;
            this.chkSpaceCropTop.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSpaceCropTop.Name = "chkSpaceCropTop";
            this.chkSpaceCropTop.UseCompatibleTextRendering = true;
            this.chkSpaceCropTop.UseVisualStyleBackColor = true;
            this.chkSpaceCropTop.CheckedChanged += new System.EventHandler(this.chkSpaceCropTop_CheckedChanged);
            // 
            // fontPicker1
            // 
            this.fontPicker1.BackColor = System.Drawing.SystemColors.Window;
            this.fontPicker1.Context = null;
            this.fontPicker1.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.fontPicker1, "fontPicker1");
            this.fontPicker1.Name = "fontPicker1";
            this.fontPicker1.ReadOnly = false;
            this.fontPicker1.Value = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // Cbo_VAlign
            // 
            this.Cbo_VAlign.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_VAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Cbo_VAlign, "Cbo_VAlign");
            this.Cbo_VAlign.FormattingEnabled = true;
            this.Cbo_VAlign.Items.AddRange(new object[] {
            this.Item_Top,
            this.Item_VCenter,
            this.Item_Bottom});
            this.Cbo_VAlign.Name = "Cbo_VAlign";
            this.Cbo_VAlign.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Cbo_VAlign.SelectedIndexChanged += new System.EventHandler(this.Cbo_VAlign_SelectedIndexChanged);
            // 
            // Item_Top
            // 
            resources.ApplyResources(this.Item_Top, "Item_Top");
            // 
            // Item_VCenter
            // 
            resources.ApplyResources(this.Item_VCenter, "Item_VCenter");
            // 
            // Item_Bottom
            // 
            resources.ApplyResources(this.Item_Bottom, "Item_Bottom");
            // 
            // Lbl_VAlignment
            // 
            // 
            // 
            // 
            this.Lbl_VAlignment.BackgroundStyle.Class = "";
            this.Lbl_VAlignment.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.Lbl_VAlignment, "Lbl_VAlignment");
            this.Lbl_VAlignment.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_VAlignment.Name = "Lbl_VAlignment";
            // 
            // Lbl_Unit_inch
            // 
            // 
            // 
            // 
            this.Lbl_Unit_inch.BackgroundStyle.Class = "";
            this.Lbl_Unit_inch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.Lbl_Unit_inch, "Lbl_Unit_inch");
            this.Lbl_Unit_inch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Unit_inch.Name = "Lbl_Unit_inch";
            // 
            // Lbl_Unit_mm
            // 
            // 
            // 
            // 
            this.Lbl_Unit_mm.BackgroundStyle.Class = "";
            this.Lbl_Unit_mm.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.Lbl_Unit_mm, "Lbl_Unit_mm");
            this.Lbl_Unit_mm.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Unit_mm.Name = "Lbl_Unit_mm";
            // 
            // Lbl_UnitData_inch
            // 
            this.Lbl_UnitData_inch.BackColor = System.Drawing.SystemColors.Info;
            // 
            // 
            // 
            this.Lbl_UnitData_inch.BackgroundStyle.Class = "";
            this.Lbl_UnitData_inch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.Lbl_UnitData_inch, "Lbl_UnitData_inch");
            this.Lbl_UnitData_inch.Name = "Lbl_UnitData_inch";
            // 
            // Lbl_UnitData_mm
            // 
            this.Lbl_UnitData_mm.BackColor = System.Drawing.SystemColors.Info;
            // 
            // 
            // 
            this.Lbl_UnitData_mm.BackgroundStyle.Class = "";
            this.Lbl_UnitData_mm.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.Lbl_UnitData_mm, "Lbl_UnitData_mm");
            this.Lbl_UnitData_mm.Name = "Lbl_UnitData_mm";
            // 
            // Cbo_HAlign
            // 
            this.Cbo_HAlign.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_HAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Cbo_HAlign, "Cbo_HAlign");
            this.Cbo_HAlign.FormattingEnabled = true;
            this.Cbo_HAlign.Items.AddRange(new object[] {
            this.Itm_Left,
            this.Itm_Center,
            this.Itm_Right});
            this.Cbo_HAlign.Name = "Cbo_HAlign";
            this.Cbo_HAlign.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Cbo_HAlign.SelectedIndexChanged += new System.EventHandler(this.Cbo_Align_SelectedIndexChanged);
            // 
            // Itm_Left
            // 
            resources.ApplyResources(this.Itm_Left, "Itm_Left");
            // 
            // Itm_Center
            // 
            resources.ApplyResources(this.Itm_Center, "Itm_Center");
            // 
            // Itm_Right
            // 
            resources.ApplyResources(this.Itm_Right, "Itm_Right");
            // 
            // Lbl_HAlignment
            // 
            // 
            // 
            // 
            this.Lbl_HAlignment.BackgroundStyle.Class = "";
            this.Lbl_HAlignment.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.Lbl_HAlignment, "Lbl_HAlignment");
            this.Lbl_HAlignment.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_HAlignment.Name = "Lbl_HAlignment";
            // 
            // Lbl_TextBoxWidth_Unit
            // 
            // 
            // 
            // 
            this.Lbl_TextBoxWidth_Unit.BackgroundStyle.Class = "";
            this.Lbl_TextBoxWidth_Unit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.Lbl_TextBoxWidth_Unit, "Lbl_TextBoxWidth_Unit");
            this.Lbl_TextBoxWidth_Unit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_TextBoxWidth_Unit.Name = "Lbl_TextBoxWidth_Unit";
            // 
            // Num_TextBoxWidth
            // 
            resources.ApplyResources(this.Num_TextBoxWidth, "Num_TextBoxWidth");
            this.Num_TextBoxWidth.Minimum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.Num_TextBoxWidth.Name = "Num_TextBoxWidth";
            this.Num_TextBoxWidth.Value = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.Num_TextBoxWidth.ValueChanged += new System.EventHandler(this.Num_TextBoxWidth_ValueChanged);
            // 
            // Lbl_TextBoxWidth
            // 
            // 
            // 
            // 
            this.Lbl_TextBoxWidth.BackgroundStyle.Class = "";
            this.Lbl_TextBoxWidth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.Lbl_TextBoxWidth, "Lbl_TextBoxWidth");
            this.Lbl_TextBoxWidth.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_TextBoxWidth.Name = "Lbl_TextBoxWidth";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            resources.ApplyResources(this.buttonX1, "buttonX1");
            this.buttonX1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click_1);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            resources.ApplyResources(this.buttonX2, "buttonX2");
            this.buttonX2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click_1);
            // 
            // chkSpaceCropBottom
            // 
            resources.ApplyResources(this.chkSpaceCropBottom, "chkSpaceCropBottom");
            this.chkSpaceCropBottom.Checked = true;
            this.chkSpaceCropBottom.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSpaceCropBottom.Name = "chkSpaceCropBottom";
            this.chkSpaceCropBottom.UseCompatibleTextRendering = true;
            this.chkSpaceCropBottom.UseVisualStyleBackColor = true;
            this.chkSpaceCropBottom.CheckedChanged += new System.EventHandler(this.chkSpaceCropBottom_CheckedChanged);
            // 
            // Grp_LineSpacing
            // 
            this.Grp_LineSpacing.CanvasColor = System.Drawing.SystemColors.Control;
            this.Grp_LineSpacing.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Grp_LineSpacing.Controls.Add(this.Lbl_LineSpacing);
            this.Grp_LineSpacing.Controls.Add(this.Num_LineSpacing);
            this.Grp_LineSpacing.Controls.Add(this.Lbl_LineSpacingAfter);
            this.Grp_LineSpacing.Controls.Add(this.Num_LineSpacingAfter);
            this.Grp_LineSpacing.Controls.Add(this.Lbl_Times);
            this.Grp_LineSpacing.Controls.Add(this.Num_Times);
            this.Grp_LineSpacing.Controls.Add(this.Lbl_LineSpacingBefore);
            this.Grp_LineSpacing.Controls.Add(this.Num_LineSpacingBefore);
            this.Grp_LineSpacing.Controls.Add(this.Lbl_SpacingRule);
            this.Grp_LineSpacing.Controls.Add(this.Cbo_SpacingRule);
            resources.ApplyResources(this.Grp_LineSpacing, "Grp_LineSpacing");
            this.Grp_LineSpacing.Name = "Grp_LineSpacing";
            // 
            // 
            // 
            this.Grp_LineSpacing.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Grp_LineSpacing.Style.BackColorGradientAngle = 90;
            this.Grp_LineSpacing.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Grp_LineSpacing.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_LineSpacing.Style.BorderBottomWidth = 1;
            this.Grp_LineSpacing.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Grp_LineSpacing.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_LineSpacing.Style.BorderLeftWidth = 1;
            this.Grp_LineSpacing.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_LineSpacing.Style.BorderRightWidth = 1;
            this.Grp_LineSpacing.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_LineSpacing.Style.BorderTopWidth = 1;
            this.Grp_LineSpacing.Style.Class = "";
            this.Grp_LineSpacing.Style.CornerDiameter = 4;
            this.Grp_LineSpacing.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.Grp_LineSpacing.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.Grp_LineSpacing.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Grp_LineSpacing.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.Grp_LineSpacing.StyleMouseDown.Class = "";
            this.Grp_LineSpacing.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.Grp_LineSpacing.StyleMouseOver.Class = "";
            this.Grp_LineSpacing.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // Lbl_LineSpacing
            // 
            resources.ApplyResources(this.Lbl_LineSpacing, "Lbl_LineSpacing");
            // 
            // 
            // 
            this.Lbl_LineSpacing.BackgroundStyle.Class = "";
            this.Lbl_LineSpacing.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_LineSpacing.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_LineSpacing.Name = "Lbl_LineSpacing";
            // 
            // Num_LineSpacing
            // 
            resources.ApplyResources(this.Num_LineSpacing, "Num_LineSpacing");
            this.Num_LineSpacing.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.Num_LineSpacing.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Num_LineSpacing.Name = "Num_LineSpacing";
            this.Num_LineSpacing.Value = new decimal(new int[] {
            18,
            0,
            0,
            0});
            this.Num_LineSpacing.ValueChanged += new System.EventHandler(this.Num_LineSpacing_ValueChanged);
            // 
            // Lbl_LineSpacingAfter
            // 
            resources.ApplyResources(this.Lbl_LineSpacingAfter, "Lbl_LineSpacingAfter");
            // 
            // 
            // 
            this.Lbl_LineSpacingAfter.BackgroundStyle.Class = "";
            this.Lbl_LineSpacingAfter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_LineSpacingAfter.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_LineSpacingAfter.Name = "Lbl_LineSpacingAfter";
            // 
            // Num_LineSpacingAfter
            // 
            resources.ApplyResources(this.Num_LineSpacingAfter, "Num_LineSpacingAfter");
            this.Num_LineSpacingAfter.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.Num_LineSpacingAfter.Name = "Num_LineSpacingAfter";
            this.Num_LineSpacingAfter.ValueChanged += new System.EventHandler(this.Num_LineSpacingAfter_ValueChanged);
            // 
            // Lbl_Times
            // 
            resources.ApplyResources(this.Lbl_Times, "Lbl_Times");
            // 
            // 
            // 
            this.Lbl_Times.BackgroundStyle.Class = "";
            this.Lbl_Times.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_Times.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Times.Name = "Lbl_Times";
            // 
            // Num_Times
            // 
            this.Num_Times.DecimalPlaces = 1;
            this.Num_Times.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            resources.ApplyResources(this.Num_Times, "Num_Times");
            this.Num_Times.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Num_Times.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Num_Times.Name = "Num_Times";
            this.Num_Times.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Num_Times.ValueChanged += new System.EventHandler(this.Num_Times_ValueChanged);
            // 
            // Lbl_LineSpacingBefore
            // 
            resources.ApplyResources(this.Lbl_LineSpacingBefore, "Lbl_LineSpacingBefore");
            // 
            // 
            // 
            this.Lbl_LineSpacingBefore.BackgroundStyle.Class = "";
            this.Lbl_LineSpacingBefore.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_LineSpacingBefore.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_LineSpacingBefore.Name = "Lbl_LineSpacingBefore";
            // 
            // Num_LineSpacingBefore
            // 
            resources.ApplyResources(this.Num_LineSpacingBefore, "Num_LineSpacingBefore");
            this.Num_LineSpacingBefore.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.Num_LineSpacingBefore.Name = "Num_LineSpacingBefore";
            this.Num_LineSpacingBefore.ValueChanged += new System.EventHandler(this.Num_LineSpacingBefore_ValueChanged);
            // 
            // Lbl_SpacingRule
            // 
            resources.ApplyResources(this.Lbl_SpacingRule, "Lbl_SpacingRule");
            // 
            // 
            // 
            this.Lbl_SpacingRule.BackgroundStyle.Class = "";
            this.Lbl_SpacingRule.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_SpacingRule.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_SpacingRule.Name = "Lbl_SpacingRule";
            // 
            // Cbo_SpacingRule
            // 
            this.Cbo_SpacingRule.DisplayMember = "Text";
            this.Cbo_SpacingRule.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_SpacingRule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Cbo_SpacingRule, "Cbo_SpacingRule");
            this.Cbo_SpacingRule.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Cbo_SpacingRule.FormattingEnabled = true;
            this.Cbo_SpacingRule.Items.AddRange(new object[] {
            this.CboItm_Single,
            this.CboItm_OneAHalf,
            this.CboItm_Double,
            this.CboItm_AtLeastSingle,
            this.CboItm_Exact,
            this.CboItm_Multiple,
            this.CboItm_UpperCase});
            this.Cbo_SpacingRule.Name = "Cbo_SpacingRule";
            this.Cbo_SpacingRule.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Cbo_SpacingRule.SelectedIndexChanged += new System.EventHandler(this.Cbo_SpacingRule_SelectedIndexChanged);
            // 
            // CboItm_Single
            // 
            resources.ApplyResources(this.CboItm_Single, "CboItm_Single");
            // 
            // CboItm_OneAHalf
            // 
            resources.ApplyResources(this.CboItm_OneAHalf, "CboItm_OneAHalf");
            // 
            // CboItm_Double
            // 
            resources.ApplyResources(this.CboItm_Double, "CboItm_Double");
            // 
            // CboItm_AtLeastSingle
            // 
            resources.ApplyResources(this.CboItm_AtLeastSingle, "CboItm_AtLeastSingle");
            // 
            // CboItm_Exact
            // 
            resources.ApplyResources(this.CboItm_Exact, "CboItm_Exact");
            // 
            // CboItm_Multiple
            // 
            resources.ApplyResources(this.CboItm_Multiple, "CboItm_Multiple");
            // 
            // CboItm_UpperCase
            // 
            resources.ApplyResources(this.CboItm_UpperCase, "CboItm_UpperCase");
            // 
            // langComponentName
            // 
            // 
            // 
            // 
            this.langComponentName.BackgroundStyle.Class = "";
            this.langComponentName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.langComponentName, "langComponentName");
            this.langComponentName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langComponentName.Name = "langComponentName";
            // 
            // setComponentName
            // 
            // 
            // 
            // 
            this.setComponentName.Border.Class = "TextBoxBorder";
            this.setComponentName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.setComponentName, "setComponentName");
            this.setComponentName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.setComponentName.Name = "setComponentName";
            this.setComponentName.ReadOnly = true;
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            resources.ApplyResources(this.tabItem1, "tabItem1");
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.panelEx3);
            resources.ApplyResources(this.tabControlPanel2, "tabControlPanel2");
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabItem = this.langgroupBox2;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.Grp_ObjectData);
            this.panelEx3.Controls.Add(this.setPrompt);
            this.panelEx3.Controls.Add(this.langsetInsertDataFields);
            this.panelEx3.Controls.Add(this.langsetSerialVar);
            this.panelEx3.Controls.Add(this.dataField);
            this.panelEx3.Controls.Add(this.langsetDatabase);
            this.panelEx3.Controls.Add(this.langsetGeneral);
            this.panelEx3.Controls.Add(this.langsetPrompt);
            resources.ApplyResources(this.panelEx3, "panelEx3");
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            // 
            // Grp_ObjectData
            // 
            this.Grp_ObjectData.CanvasColor = System.Drawing.SystemColors.Control;
            this.Grp_ObjectData.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Grp_ObjectData.Controls.Add(this.Cbo_ObjectData);
            resources.ApplyResources(this.Grp_ObjectData, "Grp_ObjectData");
            this.Grp_ObjectData.Name = "Grp_ObjectData";
            // 
            // 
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
            // 
            // 
            // 
            this.Grp_ObjectData.StyleMouseDown.Class = "";
            this.Grp_ObjectData.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.Grp_ObjectData.StyleMouseOver.Class = "";
            this.Grp_ObjectData.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // Cbo_ObjectData
            // 
            this.Cbo_ObjectData.DisplayMember = "Text";
            this.Cbo_ObjectData.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_ObjectData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbo_ObjectData.FormattingEnabled = true;
            resources.ApplyResources(this.Cbo_ObjectData, "Cbo_ObjectData");
            this.Cbo_ObjectData.Name = "Cbo_ObjectData";
            this.Cbo_ObjectData.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Cbo_ObjectData.DropDownClosed += new System.EventHandler(this.Cbo_ObjectData_DropDownClosed);
            // 
            // setPrompt
            // 
            // 
            // 
            // 
            this.setPrompt.Border.Class = "TextBoxBorder";
            this.setPrompt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.setPrompt, "setPrompt");
            this.setPrompt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.setPrompt.Name = "setPrompt";
            // 
            // langsetInsertDataFields
            // 
            this.langsetInsertDataFields.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.langsetInsertDataFields.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            resources.ApplyResources(this.langsetInsertDataFields, "langsetInsertDataFields");
            this.langsetInsertDataFields.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langsetInsertDataFields.Name = "langsetInsertDataFields";
            this.langsetInsertDataFields.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langsetInsertDataFields.Click += new System.EventHandler(this.langsetInsertDataFields_Click);
            // 
            // langsetSerialVar
            // 
            this.langsetSerialVar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.langsetSerialVar.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            resources.ApplyResources(this.langsetSerialVar, "langsetSerialVar");
            this.langsetSerialVar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langsetSerialVar.Name = "langsetSerialVar";
            this.langsetSerialVar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langsetSerialVar.Click += new System.EventHandler(this.langsetGeneral_Click);
            // 
            // dataField
            // 
            this.dataField.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dataField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.dataField, "dataField");
            this.dataField.FormattingEnabled = true;
            this.dataField.Name = "dataField";
            this.dataField.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // langsetDatabase
            // 
            // 
            // 
            // 
            this.langsetDatabase.BackgroundStyle.Class = "";
            this.langsetDatabase.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetDatabase.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.langsetDatabase, "langsetDatabase");
            this.langsetDatabase.Name = "langsetDatabase";
            this.langsetDatabase.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langsetDatabase.CheckedChanged += new System.EventHandler(this.langsetDatabase_CheckedChanged);
            this.langsetDatabase.Click += new System.EventHandler(this.langsetDatabase_Click);
            // 
            // langsetGeneral
            // 
            // 
            // 
            // 
            this.langsetGeneral.BackgroundStyle.Class = "";
            this.langsetGeneral.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetGeneral.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.langsetGeneral, "langsetGeneral");
            this.langsetGeneral.Name = "langsetGeneral";
            this.langsetGeneral.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // langsetPrompt
            // 
            // 
            // 
            // 
            this.langsetPrompt.BackgroundStyle.Class = "";
            this.langsetPrompt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetPrompt.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.langsetPrompt, "langsetPrompt");
            this.langsetPrompt.Name = "langsetPrompt";
            this.langsetPrompt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // langgroupBox2
            // 
            this.langgroupBox2.AttachedControl = this.tabControlPanel2;
            this.langgroupBox2.Name = "langgroupBox2";
            resources.ApplyResources(this.langgroupBox2, "langgroupBox2");
            // 
            // GdiWinTextBoxIDDlg
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GdiWinTextBoxIDDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.WinTextSetupDlg_Load);
            this.Shown += new System.EventHandler(this.WinTextDlg_Shown);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_bottomwidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_leftwidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_topwidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_rigjtwidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_FontRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_TextBoxWidth)).EndInit();
            this.Grp_LineSpacing.ResumeLayout(false);
            this.Grp_LineSpacing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_LineSpacing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_LineSpacingAfter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Times)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_LineSpacingBefore)).EndInit();
            this.tabControlPanel2.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.Grp_ObjectData.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion


        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem langgroupBox2;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.Controls.TextBoxX setPrompt;
        private DevComponents.DotNetBar.ButtonX langsetInsertDataFields;
        private DevComponents.DotNetBar.ButtonX langsetSerialVar;
        private DevComponents.DotNetBar.Controls.ComboBoxEx dataField;
        private DevComponents.DotNetBar.Controls.CheckBoxX langsetDatabase;
        private DevComponents.DotNetBar.Controls.CheckBoxX langsetGeneral;
        private DevComponents.DotNetBar.Controls.CheckBoxX langsetPrompt;
	private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx setRotateAngle;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.DotNetBar.LabelX langRotate;
        private DevComponents.DotNetBar.Controls.CheckBoxX langsetLock;
        private System.Windows.Forms.TextBox hideText;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.ScrollBar.HScrollBarAdv hScrollBar;
        private DevComponents.DotNetBar.VScrollBarAdv vScrollBar;
        private DevComponents.DotNetBar.PanelEx preView;
        private DevComponents.DotNetBar.ButtonX langCancel;
        private DevComponents.DotNetBar.ButtonX langOK;
        private DevComponents.DotNetBar.Controls.TextBoxX setComponentName;
        private DevComponents.DotNetBar.LabelX langComponentName;
        private DevComponents.DotNetBar.Controls.TextBoxX setTextData;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader MsglangDataError;
        private DevComponents.DotNetBar.LabelX Lbl_TextBoxWidth_Unit;
        private System.Windows.Forms.NumericUpDown Num_TextBoxWidth;
        private DevComponents.DotNetBar.LabelX Lbl_TextBoxWidth;
        private DevComponents.DotNetBar.LabelX Lbl_HAlignment;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_HAlign;
        private DevComponents.Editors.ComboItem Itm_Left;
        private DevComponents.Editors.ComboItem Itm_Center;
        private DevComponents.Editors.ComboItem Itm_Right;
        private System.Windows.Forms.PictureBox Pic_Logo;
        private DevComponents.DotNetBar.LabelX Lbl_Unit_inch;
        private DevComponents.DotNetBar.LabelX Lbl_Unit_mm;
        private DevComponents.DotNetBar.LabelX Lbl_UnitData_inch;
        private DevComponents.DotNetBar.LabelX Lbl_UnitData_mm;
        private DevComponents.DotNetBar.Controls.GroupPanel Grp_ObjectData;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_ObjectData;
        private DevComponents.DotNetBar.Controls.CheckBoxX Chk_NoPrint;
        private DevComponents.DotNetBar.Controls.GroupPanel Grp_LineSpacing;
        private DevComponents.DotNetBar.LabelX Lbl_LineSpacing;
        private System.Windows.Forms.NumericUpDown Num_LineSpacing;
        private DevComponents.DotNetBar.LabelX Lbl_LineSpacingAfter;
        private System.Windows.Forms.NumericUpDown Num_LineSpacingAfter;
        private DevComponents.DotNetBar.LabelX Lbl_Times;
        private System.Windows.Forms.NumericUpDown Num_Times;
        private DevComponents.DotNetBar.LabelX Lbl_LineSpacingBefore;
        private System.Windows.Forms.NumericUpDown Num_LineSpacingBefore;
        private DevComponents.DotNetBar.LabelX Lbl_SpacingRule;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_SpacingRule;
        private DevComponents.Editors.ComboItem CboItm_Single;
        private DevComponents.Editors.ComboItem CboItm_OneAHalf;
        private DevComponents.Editors.ComboItem CboItm_Double;
        private DevComponents.Editors.ComboItem CboItm_AtLeastSingle;
        private DevComponents.Editors.ComboItem CboItm_Exact;
        private DevComponents.Editors.ComboItem CboItm_Multiple;
        private DevComponents.Editors.ComboItem CboItm_UpperCase;
        private DevComponents.DotNetBar.Controls.CheckBoxX Chk_DelPreZeroAndEmpty;
        private DevComponents.DotNetBar.Controls.TextBoxX Txt_DataFormat;
        private DevComponents.DotNetBar.ButtonX Btn_DataFormat;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_VAlign;
        private DevComponents.Editors.ComboItem Item_Top;
        private DevComponents.Editors.ComboItem Item_Bottom;
        private DevComponents.Editors.ComboItem Item_VCenter;
        private DevComponents.DotNetBar.LabelX Lbl_VAlignment;
        private FontPicker fontPicker1;
        private System.Windows.Forms.CheckBox chkSpaceCropTop;
        private System.Windows.Forms.CheckBox chkSpaceCropBottom;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxE_LangScript;
        private DevComponents.Editors.ComboItem cbiDefault;
        private DevComponents.Editors.ComboItem cbiHebrew;
        protected System.Windows.Forms.NumericUpDown Num_FontRatio;
        protected DevComponents.DotNetBar.LabelX Lbl_FontRatio;
        private DevComponents.DotNetBar.Controls.CheckBoxX Chk_AutoWidthRidio;
        private DevComponents.DotNetBar.Controls.CheckBoxX Chk_AssignWidthRadio;
        private System.Windows.Forms.Panel pnl_Grid;
        private DevComponents.DotNetBar.LabelX langmmUnit2;
        private System.Windows.Forms.NumericUpDown num_rigjtwidth;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.NumericUpDown num_topwidth;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.NumericUpDown num_leftwidth;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.NumericUpDown num_bottomwidth;
    }
}
