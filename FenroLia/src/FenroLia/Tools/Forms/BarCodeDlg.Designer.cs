namespace FenroLia.Tools.Forms
{
    partial class BarCodeDlg
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BarCodeDlg));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.Chk_Center = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Chk_DelPreZeroAndEmpty = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Chk_NoPrint = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Pic_Logo = new System.Windows.Forms.PictureBox();
            this.listView_Msg = new System.Windows.Forms.ListView();
            this.MsglangBarCodeDataError = new System.Windows.Forms.ColumnHeader();
            this.MsglangDataError = new System.Windows.Forms.ColumnHeader();
            this.MsglangInvalidChar = new System.Windows.Forms.ColumnHeader();
            this.BtnAIWizard = new DevComponents.DotNetBar.ButtonX();
            this.langsetRefresh = new DevComponents.DotNetBar.ButtonX();
            this.hScrollBar = new DevComponents.DotNetBar.ScrollBar.HScrollBarAdv();
            this.vScrollBar = new DevComponents.DotNetBar.VScrollBarAdv();
            this.setTextData1 = new System.Windows.Forms.RichTextBox();
            this.preView = new DevComponents.DotNetBar.PanelEx();
            this.setTextData = new System.Windows.Forms.TextBox();
            this.langLabelX1 = new DevComponents.DotNetBar.LabelX();
            this.setRotateAngle = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.langRotate = new DevComponents.DotNetBar.LabelX();
            this.langsetLock = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.hideText = new System.Windows.Forms.TextBox();
            this.langLabelX2 = new DevComponents.DotNetBar.LabelX();
            this.langCancel = new DevComponents.DotNetBar.ButtonX();
            this.langOK = new DevComponents.DotNetBar.ButtonX();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.langsetSelectFont = new DevComponents.DotNetBar.ButtonX();
            this.langsetItalian = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_setBuiltInFontSize = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.langsetBold = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.setFontSize = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.setFont = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.langSize = new DevComponents.DotNetBar.LabelX();
            this.langFont = new DevComponents.DotNetBar.LabelX();
            this.langsetSystemFont = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.langsetBuldinFont = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.setCaptionAign = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.CboItem_JustifyBottom = new DevComponents.Editors.ComboItem();
            this.CboItem_JustifyTop = new DevComponents.Editors.ComboItem();
            this.langBarCodeCaptionAlignment = new DevComponents.DotNetBar.LabelX();
            this.setBuiltInFontSize = new System.Windows.Forms.NumericUpDown();
            this.setOffset = new System.Windows.Forms.NumericUpDown();
            this.langOffset = new DevComponents.DotNetBar.LabelX();
            this.langgroupBox1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.Cbo_CheckDigit = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.CboItm_MOD_43 = new DevComponents.Editors.ComboItem();
            this.CboItm_UCC_MOD_10 = new DevComponents.Editors.ComboItem();
            this.CboItm_MSI_MOD_10 = new DevComponents.Editors.ComboItem();
            this.CboItm_UNISON_MOD_10 = new DevComponents.Editors.ComboItem();
            this.Cbo_ITF14_Mode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.CboItm_ITF14_Default = new DevComponents.Editors.ComboItem();
            this.CboItm_ITF14_Manual = new DevComponents.Editors.ComboItem();
            this.Grp_GuardBar = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Lbl_GuardBar_mm = new DevComponents.DotNetBar.LabelX();
            this.Lbl_GuardBar_Data_mm = new DevComponents.DotNetBar.LabelX();
            this.Num_GuardBar = new System.Windows.Forms.NumericUpDown();
            this.Cbo_GuardBar = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.CboItm_GuardBar_Default = new DevComponents.Editors.ComboItem();
            this.CboItm_GuardBar_Customize = new DevComponents.Editors.ComboItem();
            this.checkBoxX2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX5 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Btn_SpecialChar_Insert = new DevComponents.DotNetBar.ButtonX();
            this.Cbo_SpecialChar = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.CboItm_SOH = new DevComponents.Editors.ComboItem();
            this.CboItm_STX = new DevComponents.Editors.ComboItem();
            this.CboItm_ETX = new DevComponents.Editors.ComboItem();
            this.CboItm_EOT = new DevComponents.Editors.ComboItem();
            this.CboItm_ENQ = new DevComponents.Editors.ComboItem();
            this.CboItm_ACK = new DevComponents.Editors.ComboItem();
            this.CboItm_BEL = new DevComponents.Editors.ComboItem();
            this.CboItm_BS = new DevComponents.Editors.ComboItem();
            this.CboItm_HT = new DevComponents.Editors.ComboItem();
            this.CboItm_LF = new DevComponents.Editors.ComboItem();
            this.CboItm_VT = new DevComponents.Editors.ComboItem();
            this.CboItm_FF = new DevComponents.Editors.ComboItem();
            this.CboItm_CR = new DevComponents.Editors.ComboItem();
            this.CboItm_SO = new DevComponents.Editors.ComboItem();
            this.CboItm_SI = new DevComponents.Editors.ComboItem();
            this.CboItm_DLE = new DevComponents.Editors.ComboItem();
            this.CboItm_DC1 = new DevComponents.Editors.ComboItem();
            this.CboItm_DC2 = new DevComponents.Editors.ComboItem();
            this.CboItm_DC3 = new DevComponents.Editors.ComboItem();
            this.CboItm_DC4 = new DevComponents.Editors.ComboItem();
            this.CboItm_NAK = new DevComponents.Editors.ComboItem();
            this.CboItm_SYN = new DevComponents.Editors.ComboItem();
            this.CboItm_ETB = new DevComponents.Editors.ComboItem();
            this.CboItm_CAN = new DevComponents.Editors.ComboItem();
            this.CboItm_EM = new DevComponents.Editors.ComboItem();
            this.CboItm_SUB = new DevComponents.Editors.ComboItem();
            this.CboItm_ESC = new DevComponents.Editors.ComboItem();
            this.CboItm_FS = new DevComponents.Editors.ComboItem();
            this.CboItm_GS = new DevComponents.Editors.ComboItem();
            this.CboItm_RS = new DevComponents.Editors.ComboItem();
            this.CboItm_US = new DevComponents.Editors.ComboItem();
            this.CboItm_FNC1 = new DevComponents.Editors.ComboItem();
            this.CboItm_FNC2 = new DevComponents.Editors.ComboItem();
            this.CboItm_FNC3 = new DevComponents.Editors.ComboItem();
            this.CboItm_FNC4 = new DevComponents.Editors.ComboItem();
            this.Lbl_SpecialChar = new DevComponents.DotNetBar.LabelX();
            this.groupPanel_Bearer = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cbo_QuietZone = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cboItm_QuietZone9 = new DevComponents.Editors.ComboItem();
            this.cboItm_QuietZone10 = new DevComponents.Editors.ComboItem();
            this.cboItm_QuietZone11 = new DevComponents.Editors.ComboItem();
            this.cboItm_QuietZone12 = new DevComponents.Editors.ComboItem();
            this.cboItm_QuietZone13 = new DevComponents.Editors.ComboItem();
            this.cboItm_QuietZone14 = new DevComponents.Editors.ComboItem();
            this.cboItm_QuietZone15 = new DevComponents.Editors.ComboItem();
            this.lbl_QuietZone = new DevComponents.DotNetBar.LabelX();
            this.cbo_Thickness = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cboItm_Think1 = new DevComponents.Editors.ComboItem();
            this.cboItm_Think2 = new DevComponents.Editors.ComboItem();
            this.cboItm_Think3 = new DevComponents.Editors.ComboItem();
            this.cboItm_Think4 = new DevComponents.Editors.ComboItem();
            this.cboItm_Think5 = new DevComponents.Editors.ComboItem();
            this.cboItm_Think6 = new DevComponents.Editors.ComboItem();
            this.cboItm_Think7 = new DevComponents.Editors.ComboItem();
            this.cboItm_Think8 = new DevComponents.Editors.ComboItem();
            this.cboItm_Think9 = new DevComponents.Editors.ComboItem();
            this.cboItm_Think10 = new DevComponents.Editors.ComboItem();
            this.cboItm_Think11 = new DevComponents.Editors.ComboItem();
            this.cboItm_Think12 = new DevComponents.Editors.ComboItem();
            this.cboItm_Think13 = new DevComponents.Editors.ComboItem();
            this.cboItm_Think14 = new DevComponents.Editors.ComboItem();
            this.cboItm_Think15 = new DevComponents.Editors.ComboItem();
            this.lbl_Thickness = new DevComponents.DotNetBar.LabelX();
            this.cbo_BearerType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cboItm_BearerNone = new DevComponents.Editors.ComboItem();
            this.cboItm_BearerTopBottom = new DevComponents.Editors.ComboItem();
            this.cboItm_BearerRectangle = new DevComponents.Editors.ComboItem();
            this.cboItm_BearerDefault = new DevComponents.Editors.ComboItem();
            this.lbl_BearerType = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Grp_Narrow_Wide = new System.Windows.Forms.GroupBox();
            this.dotUnit = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.setWide = new System.Windows.Forms.NumericUpDown();
            this.mmUnit = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.setNarrow = new System.Windows.Forms.NumericUpDown();
            this.milUnit = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.langNarrow = new DevComponents.DotNetBar.LabelX();
            this.setWidemil = new System.Windows.Forms.NumericUpDown();
            this.setNarrowmm = new System.Windows.Forms.NumericUpDown();
            this.setNarrowmil = new System.Windows.Forms.NumericUpDown();
            this.setWidemm = new System.Windows.Forms.NumericUpDown();
            this.langWide = new DevComponents.DotNetBar.LabelX();
            this.langmm = new DevComponents.DotNetBar.LabelX();
            this.langWNRatioButton = new DevComponents.DotNetBar.ButtonX();
            this.mmHeight = new DevComponents.DotNetBar.LabelX();
            this.setHeight = new System.Windows.Forms.NumericUpDown();
            this.langHeight = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.checkBoxX4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.langsetSubsetC = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX9 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.langsetSubsetB = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.langsetSubsetA = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.setBarCodeType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.langBarCodeType1 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType2 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType3 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType4 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType49 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType50 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType5 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType6 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType7 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType8 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType9 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType10 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType11 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType12 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType13 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType14 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType16 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType17 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType18 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType19 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType20 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType21 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType22 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType23 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType24 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType25 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType26 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType27 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType28 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType29 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType30 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType31 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType32 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType33 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType34 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType35 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType36 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType37 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType38 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType39 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType40 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType41 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType42 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType43 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType44 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType45 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType46 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType47 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType48 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType51 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType52 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType53 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType54 = new DevComponents.Editors.ComboItem();
            this.langBarCodeType = new DevComponents.DotNetBar.LabelX();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.linkDataSelector1 = new DrawTools.LinkDataSelector();
            this.dataSourcePanel2 = new System.Windows.Forms.Panel();
            this.Cbo_DataSourceFromObject = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.setDataSource2 = new System.Windows.Forms.RadioButton();
            this.dataSourcePanel1 = new System.Windows.Forms.Panel();
            this.dataField = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.setPrompt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.langsetGeneral = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnScale = new DevComponents.DotNetBar.ButtonX();
            this.Btn_SW = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_SP = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_SPK = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_ScaleCalc = new DevComponents.DotNetBar.ButtonItem();
            this.Grp_ObjectData = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Cbo_ObjectData = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.langsetSerialVar = new DevComponents.DotNetBar.ButtonX();
            this.langsetDatabase = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.langsetInsertDataFields = new DevComponents.DotNetBar.ButtonX();
            this.setDataSource1 = new System.Windows.Forms.RadioButton();
            this.setComponentName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.langsetPrompt = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.langComponentName = new DevComponents.DotNetBar.LabelX();
            this.langgroupBox2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.langHumanReadableGroup = new DevComponents.DotNetBar.TabItem(this.components);
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.setBuiltInFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.setOffset)).BeginInit();
            this.tabControlPanel1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.Grp_GuardBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_GuardBar)).BeginInit();
            this.groupPanel_Bearer.SuspendLayout();
            this.Grp_Narrow_Wide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.setWide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.setNarrow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.setWidemil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.setNarrowmm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.setNarrowmil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.setWidemm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.setHeight)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.dataSourcePanel2.SuspendLayout();
            this.dataSourcePanel1.SuspendLayout();
            this.Grp_ObjectData.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.SuspendLayout();
            // panelEx1
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx1.Controls.Add(this.Chk_Center);
            this.panelEx1.Controls.Add(this.Chk_DelPreZeroAndEmpty);
            this.panelEx1.Controls.Add(this.Chk_NoPrint);
            this.panelEx1.Controls.Add(this.Pic_Logo);
            this.panelEx1.Controls.Add(this.listView_Msg);
            this.panelEx1.Controls.Add(this.BtnAIWizard);
            this.panelEx1.Controls.Add(this.langsetRefresh);
            this.panelEx1.Controls.Add(this.hScrollBar);
            this.panelEx1.Controls.Add(this.vScrollBar);
            this.panelEx1.Controls.Add(this.setTextData1);
            this.panelEx1.Controls.Add(this.preView);
            this.panelEx1.Controls.Add(this.setTextData);
            this.panelEx1.Controls.Add(this.langLabelX1);
            this.panelEx1.Controls.Add(this.setRotateAngle);
            this.panelEx1.Controls.Add(this.langRotate);
            this.panelEx1.Controls.Add(this.langsetLock);
            this.panelEx1.Controls.Add(this.hideText);
            this.panelEx1.Controls.Add(this.langLabelX2);
            this.panelEx1.Controls.Add(this.langCancel);
            this.panelEx1.Controls.Add(this.langOK);
            this.panelEx1.Controls.Add(this.tabControl1);
            resources.ApplyResources(this.panelEx1, "panelEx1");
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx1.Style.GradientAngle = 90;
            // Chk_Center
            resources.ApplyResources(this.Chk_Center, "Chk_Center");
            this.Chk_Center.BackgroundStyle.Class = "";
            this.Chk_Center.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Chk_Center.Name = "Chk_Center";
            this.Chk_Center.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            // Chk_DelPreZeroAndEmpty
            resources.ApplyResources(this.Chk_DelPreZeroAndEmpty, "Chk_DelPreZeroAndEmpty");
            this.Chk_DelPreZeroAndEmpty.BackgroundStyle.Class = "";
            this.Chk_DelPreZeroAndEmpty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Chk_DelPreZeroAndEmpty.Name = "Chk_DelPreZeroAndEmpty";
            this.Chk_DelPreZeroAndEmpty.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.Chk_DelPreZeroAndEmpty.CheckedChanged += new System.EventHandler(this.Chk_DelPreZeroAndEmpty_CheckedChanged);
            // Chk_NoPrint
            resources.ApplyResources(this.Chk_NoPrint, "Chk_NoPrint");
            this.Chk_NoPrint.BackgroundStyle.Class = "";
            this.Chk_NoPrint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Chk_NoPrint.Name = "Chk_NoPrint";
            this.Chk_NoPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            // Pic_Logo
            this.Pic_Logo.BackgroundImage = global::FenroLia.Properties.Resources.GallaRex;
            resources.ApplyResources(this.Pic_Logo, "Pic_Logo");
            this.Pic_Logo.Name = "Pic_Logo";
            this.Pic_Logo.TabStop = false;
            // listView_Msg
            this.listView_Msg.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.MsglangBarCodeDataError,
            this.MsglangDataError,
            this.MsglangInvalidChar});
            resources.ApplyResources(this.listView_Msg, "listView_Msg");
            this.listView_Msg.Name = "listView_Msg";
            this.listView_Msg.UseCompatibleStateImageBehavior = false;
            // MsglangBarCodeDataError
            resources.ApplyResources(this.MsglangBarCodeDataError, "MsglangBarCodeDataError");
            // MsglangDataError
            resources.ApplyResources(this.MsglangDataError, "MsglangDataError");
            // MsglangInvalidChar
            resources.ApplyResources(this.MsglangInvalidChar, "MsglangInvalidChar");
            // BtnAIWizard
            this.BtnAIWizard.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.BtnAIWizard, "BtnAIWizard");
            this.BtnAIWizard.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnAIWizard.Name = "BtnAIWizard";
            this.BtnAIWizard.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.BtnAIWizard.Click += new System.EventHandler(this.BtnAIWizard_Click);
            // langsetRefresh
            this.langsetRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.langsetRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.langsetRefresh, "langsetRefresh");
            this.langsetRefresh.Name = "langsetRefresh";
            this.langsetRefresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.langsetRefresh.Click += new System.EventHandler(this.langsetRefresh_Click);
            // hScrollBar
            resources.ApplyResources(this.hScrollBar, "hScrollBar");
            this.hScrollBar.Name = "hScrollBar";
            // vScrollBar
            resources.ApplyResources(this.vScrollBar, "vScrollBar");
            this.vScrollBar.Name = "vScrollBar";
            // setTextData1
            this.setTextData1.DetectUrls = false;
            resources.ApplyResources(this.setTextData1, "setTextData1");
            this.setTextData1.Name = "setTextData1";
            this.setTextData1.ShowSelectionMargin = true;
            // preView
            this.preView.CanvasColor = System.Drawing.SystemColors.Control;
            this.preView.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            resources.ApplyResources(this.preView, "preView");
            this.preView.Name = "preView";
            this.preView.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.preView.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.preView.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.preView.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.preView.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.preView.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.preView.Style.GradientAngle = 90;
            this.preView.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintPreView);
            // setTextData
            resources.ApplyResources(this.setTextData, "setTextData");
            this.setTextData.HideSelection = false;
            this.setTextData.Name = "setTextData";
            this.setTextData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnTextDataChanged);
            // langLabelX1
            resources.ApplyResources(this.langLabelX1, "langLabelX1");
            this.langLabelX1.BackgroundStyle.Class = "";
            this.langLabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langLabelX1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langLabelX1.Name = "langLabelX1";
            // setRotateAngle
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
            this.setRotateAngle.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.setRotateAngle.SelectedIndexChanged += new System.EventHandler(this.OnRotateAngleChanged);
            // comboItem1
            resources.ApplyResources(this.comboItem1, "comboItem1");
            // comboItem2
            resources.ApplyResources(this.comboItem2, "comboItem2");
            // comboItem3
            resources.ApplyResources(this.comboItem3, "comboItem3");
            // comboItem4
            resources.ApplyResources(this.comboItem4, "comboItem4");
            // langRotate
            this.langRotate.BackColor = System.Drawing.Color.Transparent;
            this.langRotate.BackgroundStyle.Class = "";
            this.langRotate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.langRotate, "langRotate");
            this.langRotate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langRotate.Name = "langRotate";
            // langsetLock
            resources.ApplyResources(this.langsetLock, "langsetLock");
            this.langsetLock.BackgroundStyle.Class = "";
            this.langsetLock.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetLock.Name = "langsetLock";
            this.langsetLock.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.langsetLock.CheckedChanged += new System.EventHandler(this.langsetLock_CheckedChanged);
            // hideText
            resources.ApplyResources(this.hideText, "hideText");
            this.hideText.Name = "hideText";
            // langLabelX2
            resources.ApplyResources(this.langLabelX2, "langLabelX2");
            this.langLabelX2.BackgroundStyle.Class = "";
            this.langLabelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langLabelX2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langLabelX2.Name = "langLabelX2";
            this.langLabelX2.WordWrap = true;
            // langCancel
            this.langCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.langCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.langCancel, "langCancel");
            this.langCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langCancel.Name = "langCancel";
            this.langCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.langCancel.Click += new System.EventHandler(this.langCancel_Click);
            // langOK
            this.langOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.langOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.langOK, "langOK");
            this.langOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langOK.Name = "langOK";
            this.langOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.langOK.Click += new System.EventHandler(this.langOK_Click);
            // tabControl1
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = false;
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.langgroupBox1);
            this.tabControl1.Tabs.Add(this.langHumanReadableGroup);
            this.tabControl1.Tabs.Add(this.langgroupBox2);
            // tabControlPanel2
            this.tabControlPanel2.Controls.Add(this.panelEx3);
            resources.ApplyResources(this.tabControlPanel2, "tabControlPanel2");
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabItem = this.langgroupBox1;
            // panelEx3
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx3.Controls.Add(this.langsetSelectFont);
            this.panelEx3.Controls.Add(this.langsetItalian);
            this.panelEx3.Controls.Add(this.chk_setBuiltInFontSize);
            this.panelEx3.Controls.Add(this.langsetBold);
            this.panelEx3.Controls.Add(this.setFontSize);
            this.panelEx3.Controls.Add(this.setFont);
            this.panelEx3.Controls.Add(this.langSize);
            this.panelEx3.Controls.Add(this.langFont);
            this.panelEx3.Controls.Add(this.langsetSystemFont);
            this.panelEx3.Controls.Add(this.langsetBuldinFont);
            this.panelEx3.Controls.Add(this.setCaptionAign);
            this.panelEx3.Controls.Add(this.langBarCodeCaptionAlignment);
            this.panelEx3.Controls.Add(this.setBuiltInFontSize);
            this.panelEx3.Controls.Add(this.setOffset);
            this.panelEx3.Controls.Add(this.langOffset);
            resources.ApplyResources(this.panelEx3, "panelEx3");
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx3.Style.GradientAngle = 90;
            // langsetSelectFont
            this.langsetSelectFont.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.langsetSelectFont.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.langsetSelectFont, "langsetSelectFont");
            this.langsetSelectFont.Name = "langsetSelectFont";
            this.langsetSelectFont.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.langsetSelectFont.Click += new System.EventHandler(this.langsetSystemFont_Click);
            // langsetItalian
            this.langsetItalian.BackColor = System.Drawing.Color.Transparent;
            this.langsetItalian.BackgroundStyle.Class = "";
            this.langsetItalian.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.langsetItalian, "langsetItalian");
            this.langsetItalian.Name = "langsetItalian";
            this.langsetItalian.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.langsetItalian.CheckedChanged += new System.EventHandler(this.langsetBold_Italic_CheckedChanged);
            // chk_setBuiltInFontSize
            this.chk_setBuiltInFontSize.BackColor = System.Drawing.Color.Transparent;
            this.chk_setBuiltInFontSize.BackgroundStyle.Class = "";
            this.chk_setBuiltInFontSize.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.chk_setBuiltInFontSize, "chk_setBuiltInFontSize");
            this.chk_setBuiltInFontSize.Name = "chk_setBuiltInFontSize";
            this.chk_setBuiltInFontSize.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.chk_setBuiltInFontSize.CheckedChanged += new System.EventHandler(this.chk_setBuiltInFontSize_CheckedChanged);
            // langsetBold
            this.langsetBold.BackColor = System.Drawing.Color.Transparent;
            this.langsetBold.BackgroundStyle.Class = "";
            this.langsetBold.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.langsetBold, "langsetBold");
            this.langsetBold.Name = "langsetBold";
            this.langsetBold.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.langsetBold.CheckedChanged += new System.EventHandler(this.langsetBold_Italic_CheckedChanged);
            // setFontSize
            this.setFontSize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.setFontSize.Border.Class = "TextBoxBorder";
            this.setFontSize.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.setFontSize.FocusHighlightColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.setFontSize, "setFontSize");
            this.setFontSize.ForeColor = System.Drawing.SystemColors.ControlText;
            this.setFontSize.Name = "setFontSize";
            this.setFontSize.ReadOnly = true;
            // setFont
            this.setFont.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.setFont.Border.Class = "TextBoxBorder";
            this.setFont.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.setFont.FocusHighlightColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.setFont, "setFont");
            this.setFont.ForeColor = System.Drawing.SystemColors.ControlText;
            this.setFont.Name = "setFont";
            this.setFont.ReadOnly = true;
            // langSize
            this.langSize.BackColor = System.Drawing.Color.Transparent;
            this.langSize.BackgroundStyle.Class = "";
            this.langSize.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.langSize, "langSize");
            this.langSize.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langSize.Name = "langSize";
            // langFont
            this.langFont.BackColor = System.Drawing.Color.Transparent;
            this.langFont.BackgroundStyle.Class = "";
            this.langFont.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.langFont, "langFont");
            this.langFont.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langFont.Name = "langFont";
            // langsetSystemFont
            this.langsetSystemFont.BackColor = System.Drawing.Color.Transparent;
            this.langsetSystemFont.BackgroundStyle.Class = "";
            this.langsetSystemFont.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetSystemFont.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.langsetSystemFont, "langsetSystemFont");
            this.langsetSystemFont.Name = "langsetSystemFont";
            this.langsetSystemFont.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.langsetSystemFont.CheckedChanged += new System.EventHandler(this.langsetSystemFont_CheckedChanged);
            // langsetBuldinFont
            this.langsetBuldinFont.BackColor = System.Drawing.Color.Transparent;
            this.langsetBuldinFont.BackgroundStyle.Class = "";
            this.langsetBuldinFont.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetBuldinFont.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.langsetBuldinFont, "langsetBuldinFont");
            this.langsetBuldinFont.Name = "langsetBuldinFont";
            this.langsetBuldinFont.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            // setCaptionAign
            this.setCaptionAign.AutoCompleteCustomSource.AddRange(new string[] {
            resources.GetString("setCaptionAign.AutoCompleteCustomSource"),
            resources.GetString("setCaptionAign.AutoCompleteCustomSource1"),
            resources.GetString("setCaptionAign.AutoCompleteCustomSource2"),
            resources.GetString("setCaptionAign.AutoCompleteCustomSource3"),
            resources.GetString("setCaptionAign.AutoCompleteCustomSource4"),
            resources.GetString("setCaptionAign.AutoCompleteCustomSource5"),
            resources.GetString("setCaptionAign.AutoCompleteCustomSource6")});
            this.setCaptionAign.DisplayMember = "Text";
            this.setCaptionAign.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.setCaptionAign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.setCaptionAign, "setCaptionAign");
            this.setCaptionAign.ForeColor = System.Drawing.SystemColors.ControlText;
            this.setCaptionAign.FormattingEnabled = true;
            this.setCaptionAign.Items.AddRange(new object[] {
            this.comboItem5,
            this.comboItem6,
            this.comboItem7,
            this.comboItem8,
            this.comboItem9,
            this.comboItem10,
            this.comboItem11,
            this.CboItem_JustifyBottom,
            this.CboItem_JustifyTop});
            this.setCaptionAign.Name = "setCaptionAign";
            this.setCaptionAign.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.setCaptionAign.SelectedIndexChanged += new System.EventHandler(this.OnCaptionAlignChanged);
            // comboItem5
            resources.ApplyResources(this.comboItem5, "comboItem5");
            // comboItem6
            resources.ApplyResources(this.comboItem6, "comboItem6");
            // comboItem7
            resources.ApplyResources(this.comboItem7, "comboItem7");
            // comboItem8
            resources.ApplyResources(this.comboItem8, "comboItem8");
            // comboItem9
            resources.ApplyResources(this.comboItem9, "comboItem9");
            // comboItem10
            resources.ApplyResources(this.comboItem10, "comboItem10");
            // comboItem11
            resources.ApplyResources(this.comboItem11, "comboItem11");
            // CboItem_JustifyBottom
            resources.ApplyResources(this.CboItem_JustifyBottom, "CboItem_JustifyBottom");
            // CboItem_JustifyTop
            resources.ApplyResources(this.CboItem_JustifyTop, "CboItem_JustifyTop");
            // langBarCodeCaptionAlignment
            this.langBarCodeCaptionAlignment.BackColor = System.Drawing.Color.Transparent;
            this.langBarCodeCaptionAlignment.BackgroundStyle.Class = "";
            this.langBarCodeCaptionAlignment.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.langBarCodeCaptionAlignment, "langBarCodeCaptionAlignment");
            this.langBarCodeCaptionAlignment.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langBarCodeCaptionAlignment.Name = "langBarCodeCaptionAlignment";
            // setBuiltInFontSize
            resources.ApplyResources(this.setBuiltInFontSize, "setBuiltInFontSize");
            this.setBuiltInFontSize.ForeColor = System.Drawing.SystemColors.ControlText;
            this.setBuiltInFontSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.setBuiltInFontSize.Name = "setBuiltInFontSize";
            this.setBuiltInFontSize.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.setBuiltInFontSize.ValueChanged += new System.EventHandler(this.setBuiltInFontSize_ValueChanged);
            // setOffset
            resources.ApplyResources(this.setOffset, "setOffset");
            this.setOffset.ForeColor = System.Drawing.SystemColors.ControlText;
            this.setOffset.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.setOffset.Name = "setOffset";
            this.setOffset.Value = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.setOffset.ValueChanged += new System.EventHandler(this.OnOffsetChanged);
            // langOffset
            this.langOffset.BackColor = System.Drawing.Color.Transparent;
            this.langOffset.BackgroundStyle.Class = "";
            this.langOffset.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.langOffset, "langOffset");
            this.langOffset.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langOffset.Name = "langOffset";
            // langgroupBox1
            this.langgroupBox1.AttachedControl = this.tabControlPanel2;
            this.langgroupBox1.Name = "langgroupBox1";
            resources.ApplyResources(this.langgroupBox1, "langgroupBox1");
            // tabControlPanel1
            this.tabControlPanel1.Controls.Add(this.panelEx2);
            resources.ApplyResources(this.tabControlPanel1, "tabControlPanel1");
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // panelEx2
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx2.Controls.Add(this.Cbo_CheckDigit);
            this.panelEx2.Controls.Add(this.Cbo_ITF14_Mode);
            this.panelEx2.Controls.Add(this.Grp_GuardBar);
            this.panelEx2.Controls.Add(this.Btn_SpecialChar_Insert);
            this.panelEx2.Controls.Add(this.Cbo_SpecialChar);
            this.panelEx2.Controls.Add(this.Lbl_SpecialChar);
            this.panelEx2.Controls.Add(this.groupPanel_Bearer);
            this.panelEx2.Controls.Add(this.Grp_Narrow_Wide);
            this.panelEx2.Controls.Add(this.langmm);
            this.panelEx2.Controls.Add(this.langWNRatioButton);
            this.panelEx2.Controls.Add(this.mmHeight);
            this.panelEx2.Controls.Add(this.setHeight);
            this.panelEx2.Controls.Add(this.langHeight);
            this.panelEx2.Controls.Add(this.groupPanel1);
            this.panelEx2.Controls.Add(this.setBarCodeType);
            this.panelEx2.Controls.Add(this.langBarCodeType);
            resources.ApplyResources(this.panelEx2, "panelEx2");
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx2.Style.GradientAngle = 90;
            // Cbo_CheckDigit
            this.Cbo_CheckDigit.DisplayMember = "Text";
            this.Cbo_CheckDigit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_CheckDigit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Cbo_CheckDigit, "Cbo_CheckDigit");
            this.Cbo_CheckDigit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Cbo_CheckDigit.FormattingEnabled = true;
            this.Cbo_CheckDigit.Items.AddRange(new object[] {
            this.CboItm_MOD_43,
            this.CboItm_UCC_MOD_10,
            this.CboItm_MSI_MOD_10,
            this.CboItm_UNISON_MOD_10});
            this.Cbo_CheckDigit.Name = "Cbo_CheckDigit";
            this.Cbo_CheckDigit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.Cbo_CheckDigit.SelectedIndexChanged += new System.EventHandler(this.Cbo_CheckDigit_SelectedIndexChanged);
            // CboItm_MOD_43
            resources.ApplyResources(this.CboItm_MOD_43, "CboItm_MOD_43");
            // CboItm_UCC_MOD_10
            resources.ApplyResources(this.CboItm_UCC_MOD_10, "CboItm_UCC_MOD_10");
            // CboItm_MSI_MOD_10
            resources.ApplyResources(this.CboItm_MSI_MOD_10, "CboItm_MSI_MOD_10");
            // CboItm_UNISON_MOD_10
            resources.ApplyResources(this.CboItm_UNISON_MOD_10, "CboItm_UNISON_MOD_10");
            // Cbo_ITF14_Mode
            this.Cbo_ITF14_Mode.DisplayMember = "Text";
            this.Cbo_ITF14_Mode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_ITF14_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Cbo_ITF14_Mode, "Cbo_ITF14_Mode");
            this.Cbo_ITF14_Mode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Cbo_ITF14_Mode.FormattingEnabled = true;
            this.Cbo_ITF14_Mode.Items.AddRange(new object[] {
            this.CboItm_ITF14_Default,
            this.CboItm_ITF14_Manual});
            this.Cbo_ITF14_Mode.Name = "Cbo_ITF14_Mode";
            this.Cbo_ITF14_Mode.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.Cbo_ITF14_Mode.SelectedIndexChanged += new System.EventHandler(this.Cbo_ITF14_Mode_SelectedIndexChanged);
            // CboItm_ITF14_Default
            resources.ApplyResources(this.CboItm_ITF14_Default, "CboItm_ITF14_Default");
            // CboItm_ITF14_Manual
            resources.ApplyResources(this.CboItm_ITF14_Manual, "CboItm_ITF14_Manual");
            // Grp_GuardBar
            this.Grp_GuardBar.BackColor = System.Drawing.Color.Transparent;
            this.Grp_GuardBar.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.Grp_GuardBar.Style.BackColorGradientAngle = 90;
            this.Grp_GuardBar.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.Grp_GuardBar.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_GuardBar.Style.BorderBottomWidth = 1;
            this.Grp_GuardBar.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.Grp_GuardBar.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_GuardBar.Style.BorderLeftWidth = 1;
            this.Grp_GuardBar.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_GuardBar.Style.BorderRightWidth = 1;
            this.Grp_GuardBar.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_GuardBar.Style.BorderTopWidth = 1;
            this.Grp_GuardBar.Style.Class = "";
            this.Grp_GuardBar.Style.CornerDiameter = 4;
            this.Grp_GuardBar.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.Grp_GuardBar.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.Grp_GuardBar.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.Grp_GuardBar.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.Grp_GuardBar.CanvasColor = System.Drawing.SystemColors.Control;
            this.Grp_GuardBar.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Grp_GuardBar.Controls.Add(this.Lbl_GuardBar_mm);
            this.Grp_GuardBar.Controls.Add(this.Lbl_GuardBar_Data_mm);
            this.Grp_GuardBar.Controls.Add(this.Num_GuardBar);
            this.Grp_GuardBar.Controls.Add(this.Cbo_GuardBar);
            this.Grp_GuardBar.Controls.Add(this.checkBoxX2);
            this.Grp_GuardBar.Controls.Add(this.checkBoxX5);
            resources.ApplyResources(this.Grp_GuardBar, "Grp_GuardBar");
            this.Grp_GuardBar.Name = "Grp_GuardBar";
            this.Grp_GuardBar.StyleMouseDown.Class = "";
            this.Grp_GuardBar.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Grp_GuardBar.StyleMouseOver.Class = "";
            this.Grp_GuardBar.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // Lbl_GuardBar_mm
            resources.ApplyResources(this.Lbl_GuardBar_mm, "Lbl_GuardBar_mm");
            this.Lbl_GuardBar_mm.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_GuardBar_mm.BackgroundStyle.Class = "";
            this.Lbl_GuardBar_mm.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_GuardBar_mm.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_GuardBar_mm.Name = "Lbl_GuardBar_mm";
            this.Lbl_GuardBar_mm.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Lbl_GuardBar_mm.TextAlignment = System.Drawing.StringAlignment.Far;
            // Lbl_GuardBar_Data_mm
            this.Lbl_GuardBar_Data_mm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Lbl_GuardBar_Data_mm.BackgroundStyle.Class = "";
            this.Lbl_GuardBar_Data_mm.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.Lbl_GuardBar_Data_mm, "Lbl_GuardBar_Data_mm");
            this.Lbl_GuardBar_Data_mm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.Lbl_GuardBar_Data_mm.Name = "Lbl_GuardBar_Data_mm";
            this.Lbl_GuardBar_Data_mm.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.Lbl_GuardBar_Data_mm.TextAlignment = System.Drawing.StringAlignment.Far;
            // Num_GuardBar
            resources.ApplyResources(this.Num_GuardBar, "Num_GuardBar");
            this.Num_GuardBar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Num_GuardBar.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.Num_GuardBar.Name = "Num_GuardBar";
            this.Num_GuardBar.ValueChanged += new System.EventHandler(this.Num_GuardBar_ValueChanged);
            // Cbo_GuardBar
            this.Cbo_GuardBar.DisplayMember = "Text";
            this.Cbo_GuardBar.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_GuardBar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Cbo_GuardBar, "Cbo_GuardBar");
            this.Cbo_GuardBar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Cbo_GuardBar.FormattingEnabled = true;
            this.Cbo_GuardBar.Items.AddRange(new object[] {
            this.CboItm_GuardBar_Default,
            this.CboItm_GuardBar_Customize});
            this.Cbo_GuardBar.Name = "Cbo_GuardBar";
            this.Cbo_GuardBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.Cbo_GuardBar.SelectedIndexChanged += new System.EventHandler(this.Cbo_GuardBar_SelectedIndexChanged);
            // CboItm_GuardBar_Default
            resources.ApplyResources(this.CboItm_GuardBar_Default, "CboItm_GuardBar_Default");
            // CboItm_GuardBar_Customize
            resources.ApplyResources(this.CboItm_GuardBar_Customize, "CboItm_GuardBar_Customize");
            // checkBoxX2
            this.checkBoxX2.BackgroundStyle.Class = "";
            this.checkBoxX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.checkBoxX2, "checkBoxX2");
            this.checkBoxX2.Name = "checkBoxX2";
            this.checkBoxX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            // checkBoxX5
            this.checkBoxX5.BackgroundStyle.Class = "";
            this.checkBoxX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.checkBoxX5, "checkBoxX5");
            this.checkBoxX5.Name = "checkBoxX5";
            this.checkBoxX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            // Btn_SpecialChar_Insert
            this.Btn_SpecialChar_Insert.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_SpecialChar_Insert.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.Btn_SpecialChar_Insert, "Btn_SpecialChar_Insert");
            this.Btn_SpecialChar_Insert.Name = "Btn_SpecialChar_Insert";
            this.Btn_SpecialChar_Insert.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.Btn_SpecialChar_Insert.Click += new System.EventHandler(this.Btn_SpecialChar_Insert_Click);
            // Cbo_SpecialChar
            this.Cbo_SpecialChar.DisplayMember = "Text";
            this.Cbo_SpecialChar.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_SpecialChar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Cbo_SpecialChar, "Cbo_SpecialChar");
            this.Cbo_SpecialChar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Cbo_SpecialChar.FormattingEnabled = true;
            this.Cbo_SpecialChar.Items.AddRange(new object[] {
            this.CboItm_SOH,
            this.CboItm_STX,
            this.CboItm_ETX,
            this.CboItm_EOT,
            this.CboItm_ENQ,
            this.CboItm_ACK,
            this.CboItm_BEL,
            this.CboItm_BS,
            this.CboItm_HT,
            this.CboItm_LF,
            this.CboItm_VT,
            this.CboItm_FF,
            this.CboItm_CR,
            this.CboItm_SO,
            this.CboItm_SI,
            this.CboItm_DLE,
            this.CboItm_DC1,
            this.CboItm_DC2,
            this.CboItm_DC3,
            this.CboItm_DC4,
            this.CboItm_NAK,
            this.CboItm_SYN,
            this.CboItm_ETB,
            this.CboItm_CAN,
            this.CboItm_EM,
            this.CboItm_SUB,
            this.CboItm_ESC,
            this.CboItm_FS,
            this.CboItm_GS,
            this.CboItm_RS,
            this.CboItm_US,
            this.CboItm_FNC1,
            this.CboItm_FNC2,
            this.CboItm_FNC3,
            this.CboItm_FNC4});
            this.Cbo_SpecialChar.Name = "Cbo_SpecialChar";
            this.Cbo_SpecialChar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            // CboItm_SOH
            resources.ApplyResources(this.CboItm_SOH, "CboItm_SOH");
            // CboItm_STX
            resources.ApplyResources(this.CboItm_STX, "CboItm_STX");
            // CboItm_ETX
            resources.ApplyResources(this.CboItm_ETX, "CboItm_ETX");
            // CboItm_EOT
            resources.ApplyResources(this.CboItm_EOT, "CboItm_EOT");
            // CboItm_ENQ
            resources.ApplyResources(this.CboItm_ENQ, "CboItm_ENQ");
            // CboItm_ACK
            resources.ApplyResources(this.CboItm_ACK, "CboItm_ACK");
            // CboItm_BEL
            resources.ApplyResources(this.CboItm_BEL, "CboItm_BEL");
            // CboItm_BS
            resources.ApplyResources(this.CboItm_BS, "CboItm_BS");
            // CboItm_HT
            resources.ApplyResources(this.CboItm_HT, "CboItm_HT");
            // CboItm_LF
            resources.ApplyResources(this.CboItm_LF, "CboItm_LF");
            // CboItm_VT
            resources.ApplyResources(this.CboItm_VT, "CboItm_VT");
            // CboItm_FF
            resources.ApplyResources(this.CboItm_FF, "CboItm_FF");
            // CboItm_CR
            resources.ApplyResources(this.CboItm_CR, "CboItm_CR");
            // CboItm_SO
            resources.ApplyResources(this.CboItm_SO, "CboItm_SO");
            // CboItm_SI
            resources.ApplyResources(this.CboItm_SI, "CboItm_SI");
            // CboItm_DLE
            resources.ApplyResources(this.CboItm_DLE, "CboItm_DLE");
            // CboItm_DC1
            resources.ApplyResources(this.CboItm_DC1, "CboItm_DC1");
            // CboItm_DC2
            resources.ApplyResources(this.CboItm_DC2, "CboItm_DC2");
            // CboItm_DC3
            resources.ApplyResources(this.CboItm_DC3, "CboItm_DC3");
            // CboItm_DC4
            resources.ApplyResources(this.CboItm_DC4, "CboItm_DC4");
            // CboItm_NAK
            resources.ApplyResources(this.CboItm_NAK, "CboItm_NAK");
            // CboItm_SYN
            resources.ApplyResources(this.CboItm_SYN, "CboItm_SYN");
            // CboItm_ETB
            resources.ApplyResources(this.CboItm_ETB, "CboItm_ETB");
            // CboItm_CAN
            resources.ApplyResources(this.CboItm_CAN, "CboItm_CAN");
            // CboItm_EM
            resources.ApplyResources(this.CboItm_EM, "CboItm_EM");
            // CboItm_SUB
            resources.ApplyResources(this.CboItm_SUB, "CboItm_SUB");
            // CboItm_ESC
            resources.ApplyResources(this.CboItm_ESC, "CboItm_ESC");
            // CboItm_FS
            resources.ApplyResources(this.CboItm_FS, "CboItm_FS");
            // CboItm_GS
            resources.ApplyResources(this.CboItm_GS, "CboItm_GS");
            // CboItm_RS
            resources.ApplyResources(this.CboItm_RS, "CboItm_RS");
            // CboItm_US
            resources.ApplyResources(this.CboItm_US, "CboItm_US");
            // CboItm_FNC1
            resources.ApplyResources(this.CboItm_FNC1, "CboItm_FNC1");
            // CboItm_FNC2
            resources.ApplyResources(this.CboItm_FNC2, "CboItm_FNC2");
            // CboItm_FNC3
            resources.ApplyResources(this.CboItm_FNC3, "CboItm_FNC3");
            // CboItm_FNC4
            resources.ApplyResources(this.CboItm_FNC4, "CboItm_FNC4");
            // Lbl_SpecialChar
            resources.ApplyResources(this.Lbl_SpecialChar, "Lbl_SpecialChar");
            this.Lbl_SpecialChar.BackgroundStyle.Class = "";
            this.Lbl_SpecialChar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_SpecialChar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_SpecialChar.Name = "Lbl_SpecialChar";
            this.Lbl_SpecialChar.WordWrap = true;
            // groupPanel_Bearer
            this.groupPanel_Bearer.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel_Bearer.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.groupPanel_Bearer.Style.BackColorGradientAngle = 90;
            this.groupPanel_Bearer.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.groupPanel_Bearer.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_Bearer.Style.BorderBottomWidth = 1;
            this.groupPanel_Bearer.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.groupPanel_Bearer.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_Bearer.Style.BorderLeftWidth = 1;
            this.groupPanel_Bearer.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_Bearer.Style.BorderRightWidth = 1;
            this.groupPanel_Bearer.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_Bearer.Style.BorderTopWidth = 1;
            this.groupPanel_Bearer.Style.Class = "";
            this.groupPanel_Bearer.Style.CornerDiameter = 4;
            this.groupPanel_Bearer.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel_Bearer.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel_Bearer.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel_Bearer.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel_Bearer.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel_Bearer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel_Bearer.Controls.Add(this.cbo_QuietZone);
            this.groupPanel_Bearer.Controls.Add(this.lbl_QuietZone);
            this.groupPanel_Bearer.Controls.Add(this.cbo_Thickness);
            this.groupPanel_Bearer.Controls.Add(this.lbl_Thickness);
            this.groupPanel_Bearer.Controls.Add(this.cbo_BearerType);
            this.groupPanel_Bearer.Controls.Add(this.lbl_BearerType);
            this.groupPanel_Bearer.Controls.Add(this.checkBoxX1);
            this.groupPanel_Bearer.Controls.Add(this.checkBoxX3);
            resources.ApplyResources(this.groupPanel_Bearer, "groupPanel_Bearer");
            this.groupPanel_Bearer.Name = "groupPanel_Bearer";
            this.groupPanel_Bearer.StyleMouseDown.Class = "";
            this.groupPanel_Bearer.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel_Bearer.StyleMouseOver.Class = "";
            this.groupPanel_Bearer.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // cbo_QuietZone
            this.cbo_QuietZone.DisplayMember = "Text";
            this.cbo_QuietZone.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbo_QuietZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbo_QuietZone, "cbo_QuietZone");
            this.cbo_QuietZone.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbo_QuietZone.FormattingEnabled = true;
            this.cbo_QuietZone.Items.AddRange(new object[] {
            this.cboItm_QuietZone9,
            this.cboItm_QuietZone10,
            this.cboItm_QuietZone11,
            this.cboItm_QuietZone12,
            this.cboItm_QuietZone13,
            this.cboItm_QuietZone14,
            this.cboItm_QuietZone15});
            this.cbo_QuietZone.Name = "cbo_QuietZone";
            this.cbo_QuietZone.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cbo_QuietZone.SelectedIndexChanged += new System.EventHandler(this.cbo_QuietZone_SelectedIndexChanged);
            // cboItm_QuietZone9
            resources.ApplyResources(this.cboItm_QuietZone9, "cboItm_QuietZone9");
            // cboItm_QuietZone10
            resources.ApplyResources(this.cboItm_QuietZone10, "cboItm_QuietZone10");
            // cboItm_QuietZone11
            resources.ApplyResources(this.cboItm_QuietZone11, "cboItm_QuietZone11");
            // cboItm_QuietZone12
            resources.ApplyResources(this.cboItm_QuietZone12, "cboItm_QuietZone12");
            // cboItm_QuietZone13
            resources.ApplyResources(this.cboItm_QuietZone13, "cboItm_QuietZone13");
            // cboItm_QuietZone14
            resources.ApplyResources(this.cboItm_QuietZone14, "cboItm_QuietZone14");
            // cboItm_QuietZone15
            resources.ApplyResources(this.cboItm_QuietZone15, "cboItm_QuietZone15");
            // lbl_QuietZone
            this.lbl_QuietZone.BackColor = System.Drawing.Color.Transparent;
            this.lbl_QuietZone.BackgroundStyle.Class = "";
            this.lbl_QuietZone.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lbl_QuietZone, "lbl_QuietZone");
            this.lbl_QuietZone.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_QuietZone.Name = "lbl_QuietZone";
            // cbo_Thickness
            this.cbo_Thickness.DisplayMember = "Text";
            this.cbo_Thickness.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbo_Thickness.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbo_Thickness, "cbo_Thickness");
            this.cbo_Thickness.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbo_Thickness.FormattingEnabled = true;
            this.cbo_Thickness.Items.AddRange(new object[] {
            this.cboItm_Think1,
            this.cboItm_Think2,
            this.cboItm_Think3,
            this.cboItm_Think4,
            this.cboItm_Think5,
            this.cboItm_Think6,
            this.cboItm_Think7,
            this.cboItm_Think8,
            this.cboItm_Think9,
            this.cboItm_Think10,
            this.cboItm_Think11,
            this.cboItm_Think12,
            this.cboItm_Think13,
            this.cboItm_Think14,
            this.cboItm_Think15});
            this.cbo_Thickness.Name = "cbo_Thickness";
            this.cbo_Thickness.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cbo_Thickness.SelectedIndexChanged += new System.EventHandler(this.cbo_Thickness_SelectedIndexChanged);
            // cboItm_Think1
            resources.ApplyResources(this.cboItm_Think1, "cboItm_Think1");
            // cboItm_Think2
            resources.ApplyResources(this.cboItm_Think2, "cboItm_Think2");
            // cboItm_Think3
            resources.ApplyResources(this.cboItm_Think3, "cboItm_Think3");
            // cboItm_Think4
            resources.ApplyResources(this.cboItm_Think4, "cboItm_Think4");
            // cboItm_Think5
            resources.ApplyResources(this.cboItm_Think5, "cboItm_Think5");
            // cboItm_Think6
            resources.ApplyResources(this.cboItm_Think6, "cboItm_Think6");
            // cboItm_Think7
            resources.ApplyResources(this.cboItm_Think7, "cboItm_Think7");
            // cboItm_Think8
            resources.ApplyResources(this.cboItm_Think8, "cboItm_Think8");
            // cboItm_Think9
            resources.ApplyResources(this.cboItm_Think9, "cboItm_Think9");
            // cboItm_Think10
            resources.ApplyResources(this.cboItm_Think10, "cboItm_Think10");
            // cboItm_Think11
            resources.ApplyResources(this.cboItm_Think11, "cboItm_Think11");
            // cboItm_Think12
            resources.ApplyResources(this.cboItm_Think12, "cboItm_Think12");
            // cboItm_Think13
            resources.ApplyResources(this.cboItm_Think13, "cboItm_Think13");
            // cboItm_Think14
            resources.ApplyResources(this.cboItm_Think14, "cboItm_Think14");
            // cboItm_Think15
            resources.ApplyResources(this.cboItm_Think15, "cboItm_Think15");
            // lbl_Thickness
            this.lbl_Thickness.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Thickness.BackgroundStyle.Class = "";
            this.lbl_Thickness.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lbl_Thickness, "lbl_Thickness");
            this.lbl_Thickness.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_Thickness.Name = "lbl_Thickness";
            // cbo_BearerType
            this.cbo_BearerType.DisplayMember = "Text";
            this.cbo_BearerType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbo_BearerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbo_BearerType, "cbo_BearerType");
            this.cbo_BearerType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbo_BearerType.FormattingEnabled = true;
            this.cbo_BearerType.Items.AddRange(new object[] {
            this.cboItm_BearerNone,
            this.cboItm_BearerTopBottom,
            this.cboItm_BearerRectangle,
            this.cboItm_BearerDefault});
            this.cbo_BearerType.Name = "cbo_BearerType";
            this.cbo_BearerType.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cbo_BearerType.SelectedIndexChanged += new System.EventHandler(this.cbo_BearerType_SelectedIndexChanged);
            // cboItm_BearerNone
            resources.ApplyResources(this.cboItm_BearerNone, "cboItm_BearerNone");
            // cboItm_BearerTopBottom
            resources.ApplyResources(this.cboItm_BearerTopBottom, "cboItm_BearerTopBottom");
            // cboItm_BearerRectangle
            resources.ApplyResources(this.cboItm_BearerRectangle, "cboItm_BearerRectangle");
            // cboItm_BearerDefault
            resources.ApplyResources(this.cboItm_BearerDefault, "cboItm_BearerDefault");
            // lbl_BearerType
            this.lbl_BearerType.BackColor = System.Drawing.Color.Transparent;
            this.lbl_BearerType.BackgroundStyle.Class = "";
            this.lbl_BearerType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lbl_BearerType, "lbl_BearerType");
            this.lbl_BearerType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_BearerType.Name = "lbl_BearerType";
            // checkBoxX1
            this.checkBoxX1.BackgroundStyle.Class = "";
            this.checkBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.checkBoxX1, "checkBoxX1");
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            // checkBoxX3
            this.checkBoxX3.BackgroundStyle.Class = "";
            this.checkBoxX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.checkBoxX3, "checkBoxX3");
            this.checkBoxX3.Name = "checkBoxX3";
            this.checkBoxX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            // Grp_Narrow_Wide
            this.Grp_Narrow_Wide.Controls.Add(this.dotUnit);
            this.Grp_Narrow_Wide.Controls.Add(this.setWide);
            this.Grp_Narrow_Wide.Controls.Add(this.mmUnit);
            this.Grp_Narrow_Wide.Controls.Add(this.setNarrow);
            this.Grp_Narrow_Wide.Controls.Add(this.milUnit);
            this.Grp_Narrow_Wide.Controls.Add(this.langNarrow);
            this.Grp_Narrow_Wide.Controls.Add(this.setWidemil);
            this.Grp_Narrow_Wide.Controls.Add(this.setNarrowmm);
            this.Grp_Narrow_Wide.Controls.Add(this.setNarrowmil);
            this.Grp_Narrow_Wide.Controls.Add(this.setWidemm);
            this.Grp_Narrow_Wide.Controls.Add(this.langWide);
            resources.ApplyResources(this.Grp_Narrow_Wide, "Grp_Narrow_Wide");
            this.Grp_Narrow_Wide.Name = "Grp_Narrow_Wide";
            this.Grp_Narrow_Wide.TabStop = false;
            // dotUnit
            this.dotUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dotUnit.BackgroundStyle.Class = "";
            this.dotUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dotUnit.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.dotUnit.Checked = true;
            this.dotUnit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dotUnit.CheckValue = "Y";
            resources.ApplyResources(this.dotUnit, "dotUnit");
            this.dotUnit.Name = "dotUnit";
            this.dotUnit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.dotUnit.CheckedChanged += new System.EventHandler(this.dotUnit_CheckedChanged);
            // setWide
            resources.ApplyResources(this.setWide, "setWide");
            this.setWide.ForeColor = System.Drawing.SystemColors.ControlText;
            this.setWide.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.setWide.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.setWide.Name = "setWide";
            this.setWide.Value = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.setWide.ValueChanged += new System.EventHandler(this.OnWideChanged);
            // mmUnit
            this.mmUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.mmUnit.BackgroundStyle.Class = "";
            this.mmUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mmUnit.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.mmUnit, "mmUnit");
            this.mmUnit.Name = "mmUnit";
            this.mmUnit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.mmUnit.CheckedChanged += new System.EventHandler(this.mmUnit_CheckedChanged);
            // setNarrow
            resources.ApplyResources(this.setNarrow, "setNarrow");
            this.setNarrow.ForeColor = System.Drawing.SystemColors.ControlText;
            this.setNarrow.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.setNarrow.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.setNarrow.Name = "setNarrow";
            this.setNarrow.Value = new decimal(new int[] {
            125,
            0,
            0,
            131072});
            this.setNarrow.ValueChanged += new System.EventHandler(this.OnNarrowChanged);
            // milUnit
            this.milUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.milUnit.BackgroundStyle.Class = "";
            this.milUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.milUnit.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.milUnit, "milUnit");
            this.milUnit.Name = "milUnit";
            this.milUnit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.milUnit.CheckedChanged += new System.EventHandler(this.milUnit_CheckedChanged);
            // langNarrow
            this.langNarrow.BackColor = System.Drawing.Color.Transparent;
            this.langNarrow.BackgroundStyle.Class = "";
            this.langNarrow.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.langNarrow, "langNarrow");
            this.langNarrow.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langNarrow.Name = "langNarrow";
            this.langNarrow.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // setWidemil
            this.setWidemil.DecimalPlaces = 3;
            resources.ApplyResources(this.setWidemil, "setWidemil");
            this.setWidemil.ForeColor = System.Drawing.SystemColors.ControlText;
            this.setWidemil.Increment = new decimal(new int[] {
            39,
            0,
            0,
            0});
            this.setWidemil.Maximum = new decimal(new int[] {
            14625,
            0,
            0,
            131072});
            this.setWidemil.Minimum = new decimal(new int[] {
            975,
            0,
            0,
            131072});
            this.setWidemil.Name = "setWidemil";
            this.setWidemil.Value = new decimal(new int[] {
            78,
            0,
            0,
            0});
            this.setWidemil.ValueChanged += new System.EventHandler(this.setWidemil_ValueChanged);
            // setNarrowmm
            this.setNarrowmm.DecimalPlaces = 3;
            resources.ApplyResources(this.setNarrowmm, "setNarrowmm");
            this.setNarrowmm.ForeColor = System.Drawing.SystemColors.ControlText;
            this.setNarrowmm.Increment = new decimal(new int[] {
            125,
            0,
            0,
            196608});
            this.setNarrowmm.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            131072});
            this.setNarrowmm.Minimum = new decimal(new int[] {
            125,
            0,
            0,
            196608});
            this.setNarrowmm.Name = "setNarrowmm";
            this.setNarrowmm.Value = new decimal(new int[] {
            125,
            0,
            0,
            131072});
            this.setNarrowmm.ValueChanged += new System.EventHandler(this.SetNarrowmm_ValueChanged);
            // setNarrowmil
            this.setNarrowmil.DecimalPlaces = 3;
            resources.ApplyResources(this.setNarrowmil, "setNarrowmil");
            this.setNarrowmil.ForeColor = System.Drawing.SystemColors.ControlText;
            this.setNarrowmil.Increment = new decimal(new int[] {
            4875,
            0,
            0,
            196608});
            this.setNarrowmil.Maximum = new decimal(new int[] {
            49125,
            0,
            0,
            196608});
            this.setNarrowmil.Minimum = new decimal(new int[] {
            4875,
            0,
            0,
            196608});
            this.setNarrowmil.Name = "setNarrowmil";
            this.setNarrowmil.Value = new decimal(new int[] {
            4875,
            0,
            0,
            196608});
            this.setNarrowmil.ValueChanged += new System.EventHandler(this.setNarrowmil_ValueChanged);
            // setWidemm
            this.setWidemm.DecimalPlaces = 3;
            resources.ApplyResources(this.setWidemm, "setWidemm");
            this.setWidemm.ForeColor = System.Drawing.SystemColors.ControlText;
            this.setWidemm.Increment = new decimal(new int[] {
            125,
            0,
            0,
            196608});
            this.setWidemm.Maximum = new decimal(new int[] {
            375,
            0,
            0,
            131072});
            this.setWidemm.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.setWidemm.Name = "setWidemm";
            this.setWidemm.Value = new decimal(new int[] {
            375,
            0,
            0,
            131072});
            this.setWidemm.ValueChanged += new System.EventHandler(this.setWidemm_ValueChanged);
            // langWide
            this.langWide.BackColor = System.Drawing.Color.Transparent;
            this.langWide.BackgroundStyle.Class = "";
            this.langWide.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.langWide, "langWide");
            this.langWide.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langWide.Name = "langWide";
            this.langWide.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // langmm
            this.langmm.BackColor = System.Drawing.Color.Transparent;
            this.langmm.BackgroundStyle.Class = "";
            this.langmm.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.langmm, "langmm");
            this.langmm.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langmm.Name = "langmm";
            this.langmm.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langmm.TextAlignment = System.Drawing.StringAlignment.Far;
            // langWNRatioButton
            this.langWNRatioButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.langWNRatioButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.langWNRatioButton, "langWNRatioButton");
            this.langWNRatioButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langWNRatioButton.Name = "langWNRatioButton";
            this.langWNRatioButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.langWNRatioButton.Click += new System.EventHandler(this.langWNRatioButton_Click);
            // mmHeight
            this.mmHeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.mmHeight.BackgroundStyle.Class = "";
            this.mmHeight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.mmHeight, "mmHeight");
            this.mmHeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.mmHeight.Name = "mmHeight";
            this.mmHeight.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.mmHeight.TextAlignment = System.Drawing.StringAlignment.Far;
            // setHeight
            resources.ApplyResources(this.setHeight, "setHeight");
            this.setHeight.ForeColor = System.Drawing.SystemColors.ControlText;
            this.setHeight.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.setHeight.Minimum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.setHeight.Name = "setHeight";
            this.setHeight.Value = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.setHeight.ValueChanged += new System.EventHandler(this.OnHeightChanged);
            // langHeight
            this.langHeight.BackColor = System.Drawing.Color.Transparent;
            this.langHeight.BackgroundStyle.Class = "";
            this.langHeight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.langHeight, "langHeight");
            this.langHeight.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langHeight.Name = "langHeight";
            this.langHeight.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langHeight.WordWrap = true;
            // groupPanel1
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.checkBoxX4);
            this.groupPanel1.Controls.Add(this.langsetSubsetC);
            this.groupPanel1.Controls.Add(this.checkBoxX9);
            this.groupPanel1.Controls.Add(this.langsetSubsetB);
            this.groupPanel1.Controls.Add(this.langsetSubsetA);
            resources.ApplyResources(this.groupPanel1, "groupPanel1");
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // checkBoxX4
            this.checkBoxX4.BackgroundStyle.Class = "";
            this.checkBoxX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.checkBoxX4, "checkBoxX4");
            this.checkBoxX4.Name = "checkBoxX4";
            this.checkBoxX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            // langsetSubsetC
            this.langsetSubsetC.BackgroundStyle.Class = "";
            this.langsetSubsetC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetSubsetC.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.langsetSubsetC, "langsetSubsetC");
            this.langsetSubsetC.Name = "langsetSubsetC";
            this.langsetSubsetC.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.langsetSubsetC.CheckedChanged += new System.EventHandler(this.langsetSubsetC_CheckedChanged);
            // checkBoxX9
            this.checkBoxX9.BackgroundStyle.Class = "";
            this.checkBoxX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.checkBoxX9, "checkBoxX9");
            this.checkBoxX9.Name = "checkBoxX9";
            this.checkBoxX9.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            // langsetSubsetB
            this.langsetSubsetB.BackgroundStyle.Class = "";
            this.langsetSubsetB.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetSubsetB.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.langsetSubsetB, "langsetSubsetB");
            this.langsetSubsetB.Name = "langsetSubsetB";
            this.langsetSubsetB.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.langsetSubsetB.CheckedChanged += new System.EventHandler(this.langsetSubsetB_CheckedChanged);
            // langsetSubsetA
            this.langsetSubsetA.BackgroundStyle.Class = "";
            this.langsetSubsetA.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetSubsetA.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.langsetSubsetA, "langsetSubsetA");
            this.langsetSubsetA.Name = "langsetSubsetA";
            this.langsetSubsetA.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.langsetSubsetA.CheckedChanged += new System.EventHandler(this.langsetSubsetA_CheckedChanged);
            // setBarCodeType
            this.setBarCodeType.DisplayMember = "Text";
            this.setBarCodeType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.setBarCodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.setBarCodeType, "setBarCodeType");
            this.setBarCodeType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.setBarCodeType.FormattingEnabled = true;
            this.setBarCodeType.Items.AddRange(new object[] {
            this.langBarCodeType1,
            this.langBarCodeType2,
            this.langBarCodeType3,
            this.langBarCodeType4,
            this.langBarCodeType49,
            this.langBarCodeType50,
            this.langBarCodeType5,
            this.langBarCodeType6,
            this.langBarCodeType7,
            this.langBarCodeType8,
            this.langBarCodeType9,
            this.langBarCodeType10,
            this.langBarCodeType11,
            this.langBarCodeType12,
            this.langBarCodeType13,
            this.langBarCodeType14,
            this.langBarCodeType16,
            this.langBarCodeType17,
            this.langBarCodeType18,
            this.langBarCodeType19,
            this.langBarCodeType20,
            this.langBarCodeType21,
            this.langBarCodeType22,
            this.langBarCodeType23,
            this.langBarCodeType24,
            this.langBarCodeType25,
            this.langBarCodeType26,
            this.langBarCodeType27,
            this.langBarCodeType28,
            this.langBarCodeType29,
            this.langBarCodeType30,
            this.langBarCodeType31,
            this.langBarCodeType32,
            this.langBarCodeType33,
            this.langBarCodeType34,
            this.langBarCodeType35,
            this.langBarCodeType36,
            this.langBarCodeType37,
            this.langBarCodeType38,
            this.langBarCodeType39,
            this.langBarCodeType40,
            this.langBarCodeType41,
            this.langBarCodeType42,
            this.langBarCodeType43,
            this.langBarCodeType44,
            this.langBarCodeType45,
            this.langBarCodeType46,
            this.langBarCodeType47,
            this.langBarCodeType48,
            this.langBarCodeType51,
            this.langBarCodeType52,
            this.langBarCodeType53,
            this.langBarCodeType54});
            this.setBarCodeType.Name = "setBarCodeType";
            this.setBarCodeType.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.setBarCodeType.SelectedIndexChanged += new System.EventHandler(this.OnBarCodeTypeChanged);
            // langBarCodeType1
            resources.ApplyResources(this.langBarCodeType1, "langBarCodeType1");
            // langBarCodeType2
            resources.ApplyResources(this.langBarCodeType2, "langBarCodeType2");
            // langBarCodeType3
            resources.ApplyResources(this.langBarCodeType3, "langBarCodeType3");
            // langBarCodeType4
            resources.ApplyResources(this.langBarCodeType4, "langBarCodeType4");
            // langBarCodeType49
            resources.ApplyResources(this.langBarCodeType49, "langBarCodeType49");
            // langBarCodeType50
            resources.ApplyResources(this.langBarCodeType50, "langBarCodeType50");
            // langBarCodeType5
            resources.ApplyResources(this.langBarCodeType5, "langBarCodeType5");
            // langBarCodeType6
            resources.ApplyResources(this.langBarCodeType6, "langBarCodeType6");
            // langBarCodeType7
            resources.ApplyResources(this.langBarCodeType7, "langBarCodeType7");
            // langBarCodeType8
            resources.ApplyResources(this.langBarCodeType8, "langBarCodeType8");
            // langBarCodeType9
            resources.ApplyResources(this.langBarCodeType9, "langBarCodeType9");
            // langBarCodeType10
            resources.ApplyResources(this.langBarCodeType10, "langBarCodeType10");
            // langBarCodeType11
            resources.ApplyResources(this.langBarCodeType11, "langBarCodeType11");
            // langBarCodeType12
            resources.ApplyResources(this.langBarCodeType12, "langBarCodeType12");
            // langBarCodeType13
            resources.ApplyResources(this.langBarCodeType13, "langBarCodeType13");
            // langBarCodeType14
            resources.ApplyResources(this.langBarCodeType14, "langBarCodeType14");
            // langBarCodeType16
            resources.ApplyResources(this.langBarCodeType16, "langBarCodeType16");
            // langBarCodeType17
            resources.ApplyResources(this.langBarCodeType17, "langBarCodeType17");
            // langBarCodeType18
            resources.ApplyResources(this.langBarCodeType18, "langBarCodeType18");
            // langBarCodeType19
            resources.ApplyResources(this.langBarCodeType19, "langBarCodeType19");
            // langBarCodeType20
            resources.ApplyResources(this.langBarCodeType20, "langBarCodeType20");
            // langBarCodeType21
            resources.ApplyResources(this.langBarCodeType21, "langBarCodeType21");
            // langBarCodeType22
            resources.ApplyResources(this.langBarCodeType22, "langBarCodeType22");
            // langBarCodeType23
            resources.ApplyResources(this.langBarCodeType23, "langBarCodeType23");
            // langBarCodeType24
            resources.ApplyResources(this.langBarCodeType24, "langBarCodeType24");
            // langBarCodeType25
            resources.ApplyResources(this.langBarCodeType25, "langBarCodeType25");
            // langBarCodeType26
            resources.ApplyResources(this.langBarCodeType26, "langBarCodeType26");
            // langBarCodeType27
            resources.ApplyResources(this.langBarCodeType27, "langBarCodeType27");
            // langBarCodeType28
            resources.ApplyResources(this.langBarCodeType28, "langBarCodeType28");
            // langBarCodeType29
            resources.ApplyResources(this.langBarCodeType29, "langBarCodeType29");
            // langBarCodeType30
            resources.ApplyResources(this.langBarCodeType30, "langBarCodeType30");
            // langBarCodeType31
            resources.ApplyResources(this.langBarCodeType31, "langBarCodeType31");
            // langBarCodeType32
            resources.ApplyResources(this.langBarCodeType32, "langBarCodeType32");
            // langBarCodeType33
            resources.ApplyResources(this.langBarCodeType33, "langBarCodeType33");
            // langBarCodeType34
            resources.ApplyResources(this.langBarCodeType34, "langBarCodeType34");
            // langBarCodeType35
            resources.ApplyResources(this.langBarCodeType35, "langBarCodeType35");
            // langBarCodeType36
            resources.ApplyResources(this.langBarCodeType36, "langBarCodeType36");
            // langBarCodeType37
            resources.ApplyResources(this.langBarCodeType37, "langBarCodeType37");
            // langBarCodeType38
            resources.ApplyResources(this.langBarCodeType38, "langBarCodeType38");
            // langBarCodeType39
            resources.ApplyResources(this.langBarCodeType39, "langBarCodeType39");
            // langBarCodeType40
            resources.ApplyResources(this.langBarCodeType40, "langBarCodeType40");
            // langBarCodeType41
            resources.ApplyResources(this.langBarCodeType41, "langBarCodeType41");
            // langBarCodeType42
            resources.ApplyResources(this.langBarCodeType42, "langBarCodeType42");
            // langBarCodeType43
            resources.ApplyResources(this.langBarCodeType43, "langBarCodeType43");
            // langBarCodeType44
            resources.ApplyResources(this.langBarCodeType44, "langBarCodeType44");
            // langBarCodeType45
            resources.ApplyResources(this.langBarCodeType45, "langBarCodeType45");
            // langBarCodeType46
            resources.ApplyResources(this.langBarCodeType46, "langBarCodeType46");
            // langBarCodeType47
            resources.ApplyResources(this.langBarCodeType47, "langBarCodeType47");
            // langBarCodeType48
            resources.ApplyResources(this.langBarCodeType48, "langBarCodeType48");
            // langBarCodeType51
            resources.ApplyResources(this.langBarCodeType51, "langBarCodeType51");
            // langBarCodeType52
            resources.ApplyResources(this.langBarCodeType52, "langBarCodeType52");
            // langBarCodeType53
            resources.ApplyResources(this.langBarCodeType53, "langBarCodeType53");
            // langBarCodeType54
            resources.ApplyResources(this.langBarCodeType54, "langBarCodeType54");
            // langBarCodeType
            this.langBarCodeType.BackColor = System.Drawing.Color.Transparent;
            this.langBarCodeType.BackgroundStyle.Class = "";
            this.langBarCodeType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.langBarCodeType, "langBarCodeType");
            this.langBarCodeType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langBarCodeType.Name = "langBarCodeType";
            // tabItem1
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            resources.ApplyResources(this.tabItem1, "tabItem1");
            // tabControlPanel4
            this.tabControlPanel4.Controls.Add(this.panelEx5);
            resources.ApplyResources(this.tabControlPanel4, "tabControlPanel4");
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel4.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabItem = this.langgroupBox2;
            // panelEx5
            resources.ApplyResources(this.panelEx5, "panelEx5");
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx5.Controls.Add(this.linkDataSelector1);
            this.panelEx5.Controls.Add(this.dataSourcePanel2);
            this.panelEx5.Controls.Add(this.setDataSource2);
            this.panelEx5.Controls.Add(this.dataSourcePanel1);
            this.panelEx5.Controls.Add(this.setDataSource1);
            this.panelEx5.Controls.Add(this.setComponentName);
            this.panelEx5.Controls.Add(this.langsetPrompt);
            this.panelEx5.Controls.Add(this.langComponentName);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx5.Style.GradientAngle = 90;
            // linkDataSelector1
            resources.ApplyResources(this.linkDataSelector1, "linkDataSelector1");
            this.linkDataSelector1.Name = "linkDataSelector1";
            this.linkDataSelector1.GetLinkData += new DrawTools.LinkDataSelector.GetLinkDataEvent(this.linkDataSelector1_GetLinkData);
            // dataSourcePanel2
            this.dataSourcePanel2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.dataSourcePanel2.Controls.Add(this.Cbo_DataSourceFromObject);
            resources.ApplyResources(this.dataSourcePanel2, "dataSourcePanel2");
            this.dataSourcePanel2.Name = "dataSourcePanel2";
            // Cbo_DataSourceFromObject
            this.Cbo_DataSourceFromObject.DisplayMember = "Text";
            this.Cbo_DataSourceFromObject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbo_DataSourceFromObject.FormattingEnabled = true;
            resources.ApplyResources(this.Cbo_DataSourceFromObject, "Cbo_DataSourceFromObject");
            this.Cbo_DataSourceFromObject.Name = "Cbo_DataSourceFromObject";
            this.Cbo_DataSourceFromObject.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.Cbo_DataSourceFromObject.SelectedIndexChanged += new System.EventHandler(this.Cbo_DataSourceFromObject_SelectedIndexChanged);
            // setDataSource2
            resources.ApplyResources(this.setDataSource2, "setDataSource2");
            this.setDataSource2.Name = "setDataSource2";
            this.setDataSource2.TabStop = true;
            this.setDataSource2.UseVisualStyleBackColor = true;
            // dataSourcePanel1
            this.dataSourcePanel1.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dataSourcePanel1.Controls.Add(this.dataField);
            this.dataSourcePanel1.Controls.Add(this.setPrompt);
            this.dataSourcePanel1.Controls.Add(this.langsetGeneral);
            this.dataSourcePanel1.Controls.Add(this.btnScale);
            this.dataSourcePanel1.Controls.Add(this.Grp_ObjectData);
            this.dataSourcePanel1.Controls.Add(this.langsetSerialVar);
            this.dataSourcePanel1.Controls.Add(this.langsetDatabase);
            this.dataSourcePanel1.Controls.Add(this.langsetInsertDataFields);
            resources.ApplyResources(this.dataSourcePanel1, "dataSourcePanel1");
            this.dataSourcePanel1.Name = "dataSourcePanel1";
            // dataField
            this.dataField.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dataField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.dataField, "dataField");
            this.dataField.FormattingEnabled = true;
            this.dataField.Name = "dataField";
            this.dataField.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            // setPrompt
            this.setPrompt.Border.Class = "TextBoxBorder";
            this.setPrompt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.setPrompt, "setPrompt");
            this.setPrompt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.setPrompt.Name = "setPrompt";
            // langsetGeneral
            this.langsetGeneral.BackColor = System.Drawing.Color.Transparent;
            this.langsetGeneral.BackgroundStyle.Class = "";
            this.langsetGeneral.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetGeneral.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.langsetGeneral, "langsetGeneral");
            this.langsetGeneral.Name = "langsetGeneral";
            this.langsetGeneral.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.langsetGeneral.CheckedChanged += new System.EventHandler(this.langsetGeneral_CheckedChanged);
            // btnScale
            this.btnScale.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnScale.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.btnScale, "btnScale");
            this.btnScale.Name = "btnScale";
            this.btnScale.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnScale.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.Btn_SW,
            this.Btn_SP,
            this.Btn_SPK,
            this.Btn_ScaleCalc});
            // Btn_SW
            this.Btn_SW.Name = "Btn_SW";
            resources.ApplyResources(this.Btn_SW, "Btn_SW");
            this.Btn_SW.Click += new System.EventHandler(this.Btn_SW_Click);
            // Btn_SP
            this.Btn_SP.Name = "Btn_SP";
            resources.ApplyResources(this.Btn_SP, "Btn_SP");
            this.Btn_SP.Click += new System.EventHandler(this.Btn_SP_Click);
            // Btn_SPK
            this.Btn_SPK.Name = "Btn_SPK";
            resources.ApplyResources(this.Btn_SPK, "Btn_SPK");
            this.Btn_SPK.Click += new System.EventHandler(this.Btn_SPK_Click);
            // Btn_ScaleCalc
            this.Btn_ScaleCalc.Name = "Btn_ScaleCalc";
            resources.ApplyResources(this.Btn_ScaleCalc, "Btn_ScaleCalc");
            this.Btn_ScaleCalc.Visible = false;
            this.Btn_ScaleCalc.Click += new System.EventHandler(this.Btn_ScaleCalc_Click);
            // Grp_ObjectData
            this.Grp_ObjectData.CanvasColor = System.Drawing.SystemColors.Control;
            this.Grp_ObjectData.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Grp_ObjectData.Controls.Add(this.Cbo_ObjectData);
            resources.ApplyResources(this.Grp_ObjectData, "Grp_ObjectData");
            this.Grp_ObjectData.Name = "Grp_ObjectData";
            this.Grp_ObjectData.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.Grp_ObjectData.Style.BackColorGradientAngle = 90;
            this.Grp_ObjectData.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.Grp_ObjectData.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_ObjectData.Style.BorderBottomWidth = 1;
            this.Grp_ObjectData.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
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
            this.Grp_ObjectData.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.Grp_ObjectData.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.Grp_ObjectData.StyleMouseDown.Class = "";
            this.Grp_ObjectData.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Grp_ObjectData.StyleMouseOver.Class = "";
            this.Grp_ObjectData.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // Cbo_ObjectData
            this.Cbo_ObjectData.DisplayMember = "Text";
            this.Cbo_ObjectData.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_ObjectData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbo_ObjectData.FormattingEnabled = true;
            resources.ApplyResources(this.Cbo_ObjectData, "Cbo_ObjectData");
            this.Cbo_ObjectData.Name = "Cbo_ObjectData";
            this.Cbo_ObjectData.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.Cbo_ObjectData.DropDownClosed += new System.EventHandler(this.Cbo_ObjectData_DropDownClosed);
            // langsetSerialVar
            this.langsetSerialVar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.langsetSerialVar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.langsetSerialVar, "langsetSerialVar");
            this.langsetSerialVar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langsetSerialVar.Name = "langsetSerialVar";
            this.langsetSerialVar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.langsetSerialVar.Click += new System.EventHandler(this.langsetGeneral_Click);
            // langsetDatabase
            this.langsetDatabase.BackColor = System.Drawing.Color.Transparent;
            this.langsetDatabase.BackgroundStyle.Class = "";
            this.langsetDatabase.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetDatabase.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.langsetDatabase, "langsetDatabase");
            this.langsetDatabase.Name = "langsetDatabase";
            this.langsetDatabase.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.langsetDatabase.CheckedChanged += new System.EventHandler(this.langsetDatabase_CheckedChanged);
            this.langsetDatabase.Click += new System.EventHandler(this.langsetDatabase_Click);
            // langsetInsertDataFields
            this.langsetInsertDataFields.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.langsetInsertDataFields.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.langsetInsertDataFields, "langsetInsertDataFields");
            this.langsetInsertDataFields.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langsetInsertDataFields.Name = "langsetInsertDataFields";
            this.langsetInsertDataFields.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.langsetInsertDataFields.Click += new System.EventHandler(this.langsetInsertDataFields_Click);
            // setDataSource1
            resources.ApplyResources(this.setDataSource1, "setDataSource1");
            this.setDataSource1.Name = "setDataSource1";
            this.setDataSource1.TabStop = true;
            this.setDataSource1.UseVisualStyleBackColor = true;
            this.setDataSource1.CheckedChanged += new System.EventHandler(this.setDataSource1_CheckedChanged);
            // setComponentName
            this.setComponentName.BackColor = System.Drawing.SystemColors.Window;
            this.setComponentName.Border.Class = "TextBoxBorder";
            this.setComponentName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.setComponentName, "setComponentName");
            this.setComponentName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.setComponentName.Name = "setComponentName";
            this.setComponentName.Validating += new System.ComponentModel.CancelEventHandler(this.setComponentName_Validating);
            // langsetPrompt
            this.langsetPrompt.BackgroundStyle.Class = "";
            this.langsetPrompt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetPrompt.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.langsetPrompt, "langsetPrompt");
            this.langsetPrompt.Name = "langsetPrompt";
            this.langsetPrompt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            // langComponentName
            this.langComponentName.BackgroundStyle.Class = "";
            this.langComponentName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.langComponentName, "langComponentName");
            this.langComponentName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langComponentName.Name = "langComponentName";
            // langgroupBox2
            this.langgroupBox2.AttachedControl = this.tabControlPanel4;
            this.langgroupBox2.Name = "langgroupBox2";
            resources.ApplyResources(this.langgroupBox2, "langgroupBox2");
            // tabControlPanel3
            this.tabControlPanel3.Controls.Add(this.panelEx4);
            resources.ApplyResources(this.tabControlPanel3, "tabControlPanel3");
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabItem = this.langHumanReadableGroup;
            // panelEx4
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            resources.ApplyResources(this.panelEx4, "panelEx4");
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx4.Style.GradientAngle = 90;
            // langHumanReadableGroup
            this.langHumanReadableGroup.AttachedControl = this.tabControlPanel3;
            this.langHumanReadableGroup.Name = "langHumanReadableGroup";
            resources.ApplyResources(this.langHumanReadableGroup, "langHumanReadableGroup");
            this.langHumanReadableGroup.Visible = false;
            // BarCodeDlg
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BarCodeDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.BarCodeSetupDlg_Load);
            this.Shown += new System.EventHandler(this.BarCodeDlg_Shown);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.setBuiltInFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.setOffset)).EndInit();
            this.tabControlPanel1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.Grp_GuardBar.ResumeLayout(false);
            this.Grp_GuardBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_GuardBar)).EndInit();
            this.groupPanel_Bearer.ResumeLayout(false);
            this.Grp_Narrow_Wide.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.setWide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.setNarrow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.setWidemil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.setNarrowmm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.setNarrowmil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.setWidemm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.setHeight)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.tabControlPanel4.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.panelEx5.PerformLayout();
            this.dataSourcePanel2.ResumeLayout(false);
            this.dataSourcePanel1.ResumeLayout(false);
            this.Grp_ObjectData.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
