namespace QlabelDlg
{
    partial class PrinterSetup
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrinterSetup));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.langSave = new DevComponents.DotNetBar.ButtonX();
            this.langExit = new DevComponents.DotNetBar.ButtonX();
            this.Btn_SavePDF = new DevComponents.DotNetBar.ButtonX();
            this.listView1 = new System.Windows.Forms.ListView();
            this.MsglangPrintDataFail = new System.Windows.Forms.ColumnHeader();
            this.MsgNoAvailableUSBPort = new System.Windows.Forms.ColumnHeader();
            this.MsgObjOutOfPaper = new System.Windows.Forms.ColumnHeader();
            this.MsgCutDbError = new System.Windows.Forms.ColumnHeader();
            this.MsgRowNo = new System.Windows.Forms.ColumnHeader();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.langPrint = new DevComponents.DotNetBar.ButtonX();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.langsetAutoDetectPrinter = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.langScanPrinter1 = new DevComponents.DotNetBar.ButtonX();
            this.langPrintInterface = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Lbl_BLE = new DevComponents.DotNetBar.LabelX();
            this.Btn_BleScan = new DevComponents.DotNetBar.ButtonX();
            this.lanPort_GoBLE = new System.Windows.Forms.NumericUpDown();
            this.lanIP_GoBLE = new DevComponents.Editors.IpAddressInput();
            this.RBtn_BLE = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.RBtn_PrintToFile = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lanIP = new DevComponents.Editors.IpAddressInput();
            this.startJobCommand = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.langStartJob = new DevComponents.DotNetBar.LabelX();
            this.langsetUSBPort = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.langsetLANPort = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.driverCombo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.usbCombo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.langsetDriver = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lanPort = new System.Windows.Forms.NumericUpDown();
            this.stopbitsCombo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem13 = new DevComponents.Editors.ComboItem();
            this.comboItem24 = new DevComponents.Editors.ComboItem();
            this.langStopBits = new DevComponents.DotNetBar.LabelX();
            this.databitsCombo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem14 = new DevComponents.Editors.ComboItem();
            this.comboItem20 = new DevComponents.Editors.ComboItem();
            this.langDataBit = new DevComponents.DotNetBar.LabelX();
            this.parityCombo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem21 = new DevComponents.Editors.ComboItem();
            this.comboItem22 = new DevComponents.Editors.ComboItem();
            this.comboItem23 = new DevComponents.Editors.ComboItem();
            this.langParity = new DevComponents.DotNetBar.LabelX();
            this.baudrateCombo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem15 = new DevComponents.Editors.ComboItem();
            this.comboItem16 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem17 = new DevComponents.Editors.ComboItem();
            this.comboItem18 = new DevComponents.Editors.ComboItem();
            this.comboItem19 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.langBaudRate = new DevComponents.DotNetBar.LabelX();
            this.comCombo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.comboItem75 = new DevComponents.Editors.ComboItem();
            this.comboItem80 = new DevComponents.Editors.ComboItem();
            this.comboItem81 = new DevComponents.Editors.ComboItem();
            this.lptCombo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem82 = new DevComponents.Editors.ComboItem();
            this.comboItem83 = new DevComponents.Editors.ComboItem();
            this.langsetCOMPort = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.langsetLPTPort = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.langsetprinterInterface = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.langPrinterSetup = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.langLabelsPerCut = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Btn_DoubleCut = new DevComponents.DotNetBar.ButtonX();
            this.labelCutNo = new System.Windows.Forms.NumericUpDown();
            this.RBtn_Cut_Batch = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Cbo_Cut_Database = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem48 = new DevComponents.Editors.ComboItem();
            this.comboItem49 = new DevComponents.Editors.ComboItem();
            this.RBtn_Cut_Database = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.RBtn_Cut_Fix = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Lbl_DrawMode = new DevComponents.DotNetBar.LabelX();
            this.Cbo_DrawMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.CboItm_DrawMode_Or = new DevComponents.Editors.ComboItem();
            this.CboItm_DrawMode_Xor = new DevComponents.Editors.ComboItem();
            this.CboItm_DrawMode_Overwrite = new DevComponents.Editors.ComboItem();
            this.Lbl_Status = new DevComponents.DotNetBar.LabelX();
            this.langsetShowOutRangeAlert = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.langsetSaveSerial = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.TotalLabelQty = new System.Windows.Forms.NumericUpDown();
            this.Lbl_SubLabelQty = new DevComponents.DotNetBar.LabelX();
            this.Lbl_SubLabelNo = new DevComponents.DotNetBar.LabelX();
            this.speedCombo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.comboItem25 = new DevComponents.Editors.ComboItem();
            this.Txt_Speed = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.langsetrotate180 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.Lbl_PageDirection = new DevComponents.DotNetBar.LabelX();
            this.resolutionText = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.setStop = new System.Windows.Forms.NumericUpDown();
            this.langStop = new DevComponents.DotNetBar.LabelX();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.langLabelCopyNo = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.langsetCopyField = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.langsetDatabaseCopy = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.langsetFixCopy = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelCopyNo = new System.Windows.Forms.NumericUpDown();
            this.printingModeCombo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.langcomboItem6 = new DevComponents.Editors.ComboItem();
            this.langcomboItem7 = new DevComponents.Editors.ComboItem();
            this.langPrintMode = new DevComponents.DotNetBar.LabelX();
            this.printerModelCombo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.resolutionCombo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem65 = new DevComponents.Editors.ComboItem();
            this.comboItem66 = new DevComponents.Editors.ComboItem();
            this.comboItem12 = new DevComponents.Editors.ComboItem();
            this.stripperCombo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem26 = new DevComponents.Editors.ComboItem();
            this.comboItem46 = new DevComponents.Editors.ComboItem();
            this.comboItem47 = new DevComponents.Editors.ComboItem();
            this.darknessCombo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem27 = new DevComponents.Editors.ComboItem();
            this.comboItem28 = new DevComponents.Editors.ComboItem();
            this.comboItem29 = new DevComponents.Editors.ComboItem();
            this.comboItem30 = new DevComponents.Editors.ComboItem();
            this.comboItem31 = new DevComponents.Editors.ComboItem();
            this.comboItem32 = new DevComponents.Editors.ComboItem();
            this.comboItem33 = new DevComponents.Editors.ComboItem();
            this.comboItem34 = new DevComponents.Editors.ComboItem();
            this.comboItem35 = new DevComponents.Editors.ComboItem();
            this.comboItem36 = new DevComponents.Editors.ComboItem();
            this.comboItem37 = new DevComponents.Editors.ComboItem();
            this.comboItem38 = new DevComponents.Editors.ComboItem();
            this.comboItem39 = new DevComponents.Editors.ComboItem();
            this.comboItem40 = new DevComponents.Editors.ComboItem();
            this.comboItem41 = new DevComponents.Editors.ComboItem();
            this.comboItem42 = new DevComponents.Editors.ComboItem();
            this.comboItem43 = new DevComponents.Editors.ComboItem();
            this.comboItem44 = new DevComponents.Editors.ComboItem();
            this.comboItem45 = new DevComponents.Editors.ComboItem();
            this.langStripper = new DevComponents.DotNetBar.LabelX();
            this.langDark = new DevComponents.DotNetBar.LabelX();
            this.langSpeed = new DevComponents.DotNetBar.LabelX();
            this.langResolution = new DevComponents.DotNetBar.LabelX();
            this.langPrinterModel = new DevComponents.DotNetBar.LabelX();
            this.Cbo_PageDirection = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.Itm_Angle_0 = new DevComponents.Editors.ComboItem();
            this.Itm_Angle_90 = new DevComponents.Editors.ComboItem();
            this.Itm_Angle_180 = new DevComponents.Editors.ComboItem();
            this.Itm_Angle_270 = new DevComponents.Editors.ComboItem();
            this.langLabelPrintNo = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.RBtn_InfinityPrint = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.langsetNumberField = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.langsetDatabaseNumber = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.langsetFixNumber = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelPrintNo = new System.Windows.Forms.NumericUpDown();
            this.langsetprinterSetup = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.Btn_FindRecord = new DevComponents.DotNetBar.ButtonX();
            this.selectRecordCombo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.langSelectRecord = new DevComponents.DotNetBar.LabelX();
            this.langExample = new System.Windows.Forms.Label();
            this.langUseDatabase = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.langsetDatabase = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.Pnl_Miscellaneous = new DevComponents.DotNetBar.PanelEx();
            this.Grp_Miscellaneous = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Lbl_Offset_Y = new DevComponents.DotNetBar.LabelX();
            this.Lbl_Offset_X = new DevComponents.DotNetBar.LabelX();
            this.Num_Offset_Y = new System.Windows.Forms.NumericUpDown();
            this.Num_Offset_X = new System.Windows.Forms.NumericUpDown();
            this.Tbx_UnprintableLength = new System.Windows.Forms.TextBox();
            this.Lbl_UnprintableLength = new DevComponents.DotNetBar.LabelX();
            this.Btn_Refresh = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Set = new DevComponents.DotNetBar.ButtonX();
            this.Lbl_Buzzer = new DevComponents.DotNetBar.LabelX();
            this.Cbo_Buzzer = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.Itm_Buzzer_On = new DevComponents.Editors.ComboItem();
            this.Itm_Buzzer_Off = new DevComponents.Editors.ComboItem();
            this.Lbl_TopOfForm = new DevComponents.DotNetBar.LabelX();
            this.Cbo_TopOfForm = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.Itm_TopOfForm_Off = new DevComponents.Editors.ComboItem();
            this.Itm_TopOfForm_On = new DevComponents.Editors.ComboItem();
            this.Itm_TopOfForm_On_2 = new DevComponents.Editors.ComboItem();
            this.Itm_TopOfForm_On_3 = new DevComponents.Editors.ComboItem();
            this.Lbl_CodePage = new DevComponents.DotNetBar.LabelX();
            this.Cbo_CodePage = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.Itm_CodePage_850 = new DevComponents.Editors.ComboItem();
            this.Itm_CodePage_852 = new DevComponents.Editors.ComboItem();
            this.Itm_CodePage_437 = new DevComponents.Editors.ComboItem();
            this.Itm_CodePage_860 = new DevComponents.Editors.ComboItem();
            this.Itm_CodePage_863 = new DevComponents.Editors.ComboItem();
            this.Itm_CodePage_865 = new DevComponents.Editors.ComboItem();
            this.Itm_CodePage_857 = new DevComponents.Editors.ComboItem();
            this.Itm_CodePage_861 = new DevComponents.Editors.ComboItem();
            this.Itm_CodePage_862 = new DevComponents.Editors.ComboItem();
            this.Itm_CodePage_855 = new DevComponents.Editors.ComboItem();
            this.Itm_CodePage_866 = new DevComponents.Editors.ComboItem();
            this.Itm_CodePage_737 = new DevComponents.Editors.ComboItem();
            this.Itm_CodePage_851 = new DevComponents.Editors.ComboItem();
            this.Itm_CodePage_869 = new DevComponents.Editors.ComboItem();
            this.Itm_CodePage_1252 = new DevComponents.Editors.ComboItem();
            this.Itm_CodePage_1250 = new DevComponents.Editors.ComboItem();
            this.Itm_CodePage_1251 = new DevComponents.Editors.ComboItem();
            this.Itm_CodePage_1253 = new DevComponents.Editors.ComboItem();
            this.Itm_CodePage_1254 = new DevComponents.Editors.ComboItem();
            this.Itm_CodePage_1255 = new DevComponents.Editors.ComboItem();
            this.Itm_CodePage_1257 = new DevComponents.Editors.ComboItem();
            this.Lbl_Backfeed = new DevComponents.DotNetBar.LabelX();
            this.Cbo_Backfeed = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.Itm_PrePrint_On = new DevComponents.Editors.ComboItem();
            this.Itm_PrePrint_Off = new DevComponents.Editors.ComboItem();
            this.Lbl_KeyboardLanguage = new DevComponents.DotNetBar.LabelX();
            this.Cbo_KeyboardLanguage = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.Itm_KB_US = new DevComponents.Editors.ComboItem();
            this.Itm_KB_UK = new DevComponents.Editors.ComboItem();
            this.Itm_KB_Fre = new DevComponents.Editors.ComboItem();
            this.Itm_KB_Ger = new DevComponents.Editors.ComboItem();
            this.Itm_KB_Spa = new DevComponents.Editors.ComboItem();
            this.Itm_KB_Ita = new DevComponents.Editors.ComboItem();
            this.Itm_KB_Fin = new DevComponents.Editors.ComboItem();
            this.Itm_KB_Dut = new DevComponents.Editors.ComboItem();
            this.Itm_KB_Bel = new DevComponents.Editors.ComboItem();
            this.Itm_KB_Rus = new DevComponents.Editors.ComboItem();
            this.Itm_KB_Norwegian = new DevComponents.Editors.ComboItem();
            this.Itm_KB_Icelandic = new DevComponents.Editors.ComboItem();
            this.Itm_KB_Swedish = new DevComponents.Editors.ComboItem();
            this.Itm_KB_Greek = new DevComponents.Editors.ComboItem();
            this.Itm_KB_Czech = new DevComponents.Editors.ComboItem();
            this.Lbl_SensingMode = new DevComponents.DotNetBar.LabelX();
            this.Cbo_SensingMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.Itm_Sensing_Reflect = new DevComponents.Editors.ComboItem();
            this.Itm_Sensing_Transmit = new DevComponents.Editors.ComboItem();
            this.Itm_Sensing_Auto = new DevComponents.Editors.ComboItem();
            this.Lbl_LcdLanguage = new DevComponents.DotNetBar.LabelX();
            this.Cbo_LcdLanguage = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.Itm_LCD_Eng = new DevComponents.Editors.ComboItem();
            this.Itm_LCD_Ger = new DevComponents.Editors.ComboItem();
            this.Itm_LCD_Fre = new DevComponents.Editors.ComboItem();
            this.Itm_LCD_Spa = new DevComponents.Editors.ComboItem();
            this.Itm_LCD_Ita = new DevComponents.Editors.ComboItem();
            this.Itm_LCD_CN = new DevComponents.Editors.ComboItem();
            this.Itm_LCD_TW = new DevComponents.Editors.ComboItem();
            this.Itm_LCD_Tur = new DevComponents.Editors.ComboItem();
            this.Itm_LCD_Jpn = new DevComponents.Editors.ComboItem();
            this.Itm_LCD_Rus = new DevComponents.Editors.ComboItem();
            this.Itm_LCD_Ja = new DevComponents.Editors.ComboItem();
            this.Itm_LCD_Kor = new DevComponents.Editors.ComboItem();
            this.Lbl_UnprintableRange = new DevComponents.DotNetBar.LabelX();
            this.Tab_Miscellaneous = new DevComponents.DotNetBar.TabItem(this.components);
            this.Btn_Stop = new DevComponents.DotNetBar.ButtonX();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.Timer_Status = new System.Windows.Forms.Timer(this.components);
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.langPrintInterface.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lanPort_GoBLE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lanIP_GoBLE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lanIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lanPort)).BeginInit();
            this.tabControlPanel1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.langPrinterSetup.SuspendLayout();
            this.langLabelsPerCut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labelCutNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalLabelQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.setStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            this.langLabelCopyNo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labelCopyNo)).BeginInit();
            this.langLabelPrintNo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labelPrintNo)).BeginInit();
            this.tabControlPanel3.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabControlPanel4.SuspendLayout();
            this.Pnl_Miscellaneous.SuspendLayout();
            this.Grp_Miscellaneous.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Offset_Y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Offset_X)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            resources.ApplyResources(this.panelEx1, "panelEx1");
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.langSave);
            this.panelEx1.Controls.Add(this.langExit);
            this.panelEx1.Controls.Add(this.Btn_SavePDF);
            this.panelEx1.Controls.Add(this.listView1);
            this.panelEx1.Controls.Add(this.buttonX2);
            this.panelEx1.Controls.Add(this.langPrint);
            this.panelEx1.Controls.Add(this.tabControl1);
            this.panelEx1.Controls.Add(this.Btn_Stop);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            // 
            // langSave
            // 
            this.langSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.langSave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            resources.ApplyResources(this.langSave, "langSave");
            this.langSave.Name = "langSave";
            this.langSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langSave.Click += new System.EventHandler(this.langSave_Click);
            // 
            // langExit
            // 
            this.langExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.langExit.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            resources.ApplyResources(this.langExit, "langExit");
            this.langExit.Name = "langExit";
            this.langExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langExit.Click += new System.EventHandler(this.langExit_Click);
            // 
            // Btn_SavePDF
            // 
            this.Btn_SavePDF.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_SavePDF.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            resources.ApplyResources(this.Btn_SavePDF, "Btn_SavePDF");
            this.Btn_SavePDF.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_SavePDF.Name = "Btn_SavePDF";
            this.Btn_SavePDF.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_SavePDF.Click += new System.EventHandler(this.Btn_SavePDF_Click);
            // 
            // listView1
            // 
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.MsglangPrintDataFail,
            this.MsgNoAvailableUSBPort,
            this.MsgObjOutOfPaper,
            this.MsgCutDbError,
            this.MsgRowNo});
            this.listView1.HideSelection = false;
            this.listView1.Name = "listView1";
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // MsglangPrintDataFail
            // 
            resources.ApplyResources(this.MsglangPrintDataFail, "MsglangPrintDataFail");
            // 
            // MsgNoAvailableUSBPort
            // 
            resources.ApplyResources(this.MsgNoAvailableUSBPort, "MsgNoAvailableUSBPort");
            // 
            // MsgObjOutOfPaper
            // 
            resources.ApplyResources(this.MsgObjOutOfPaper, "MsgObjOutOfPaper");
            // 
            // MsgCutDbError
            // 
            resources.ApplyResources(this.MsgCutDbError, "MsgCutDbError");
            // 
            // MsgRowNo
            // 
            resources.ApplyResources(this.MsgRowNo, "MsgRowNo");
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            resources.ApplyResources(this.buttonX2, "buttonX2");
            this.buttonX2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // langPrint
            // 
            this.langPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.langPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            resources.ApplyResources(this.langPrint, "langPrint");
            this.langPrint.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langPrint.Name = "langPrint";
            this.langPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langPrint.Click += new System.EventHandler(this.langPrint_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = false;
            this.tabControl1.ColorScheme.TabBackground = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(211)))), ((int)(((byte)(255)))));
            this.tabControl1.ColorScheme.TabBackground2 = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.tabControl1.ColorScheme.TabItemBackground = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(211)))), ((int)(((byte)(255)))));
            this.tabControl1.ColorScheme.TabItemBackground2 = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(211)))), ((int)(((byte)(255)))));
            this.tabControl1.ColorScheme.TabItemBorder = System.Drawing.Color.DimGray;
            this.tabControl1.ColorScheme.TabItemBorderDark = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tabControl1.ColorScheme.TabItemBorderLight = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tabControl1.ColorScheme.TabItemHotBackground = System.Drawing.Color.White;
            this.tabControl1.ColorScheme.TabItemHotBackground2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tabControl1.ColorScheme.TabItemHotBorder = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tabControl1.ColorScheme.TabItemHotBorderDark = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tabControl1.ColorScheme.TabItemHotBorderLight = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.tabControl1.ColorScheme.TabItemHotText = System.Drawing.Color.Red;
            this.tabControl1.ColorScheme.TabItemSelectedBackground = System.Drawing.Color.White;
            this.tabControl1.ColorScheme.TabItemSelectedBackground2 = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(211)))), ((int)(((byte)(230)))));
            this.tabControl1.ColorScheme.TabItemText = System.Drawing.SystemColors.ControlDarkDark;
            this.tabControl1.ColorScheme.TabPanelBackground = System.Drawing.Color.White;
            this.tabControl1.ColorScheme.TabPanelBackground2 = System.Drawing.Color.White;
            this.tabControl1.ColorScheme.TabPanelBorder = System.Drawing.Color.White;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.langsetprinterSetup);
            this.tabControl1.Tabs.Add(this.langsetprinterInterface);
            this.tabControl1.Tabs.Add(this.langsetDatabase);
            this.tabControl1.Tabs.Add(this.Tab_Miscellaneous);
            this.tabControl1.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl1_SelectedTabChanged);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.panelEx3);
            resources.ApplyResources(this.tabControlPanel2, "tabControlPanel2");
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.White;
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabItem = this.langsetprinterInterface;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.langsetAutoDetectPrinter);
            this.panelEx3.Controls.Add(this.langScanPrinter1);
            this.panelEx3.Controls.Add(this.langPrintInterface);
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
            // langsetAutoDetectPrinter
            // 
            this.langsetAutoDetectPrinter.BackgroundStyle.Class = "";
            this.langsetAutoDetectPrinter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.langsetAutoDetectPrinter, "langsetAutoDetectPrinter");
            this.langsetAutoDetectPrinter.Name = "langsetAutoDetectPrinter";
            this.langsetAutoDetectPrinter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // langScanPrinter1
            // 
            this.langScanPrinter1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.langScanPrinter1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.langScanPrinter1.Image = global::QlabelDlg.Properties.Resources.Detected_connected_printer;
            resources.ApplyResources(this.langScanPrinter1, "langScanPrinter1");
            this.langScanPrinter1.Name = "langScanPrinter1";
            this.langScanPrinter1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langScanPrinter1.Click += new System.EventHandler(this.langScanPrinter1_Click);
            // 
            // langPrintInterface
            // 
            this.langPrintInterface.CanvasColor = System.Drawing.SystemColors.Control;
            this.langPrintInterface.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.langPrintInterface.Controls.Add(this.Lbl_BLE);
            this.langPrintInterface.Controls.Add(this.Btn_BleScan);
            this.langPrintInterface.Controls.Add(this.lanPort_GoBLE);
            this.langPrintInterface.Controls.Add(this.lanIP_GoBLE);
            this.langPrintInterface.Controls.Add(this.RBtn_BLE);
            this.langPrintInterface.Controls.Add(this.RBtn_PrintToFile);
            this.langPrintInterface.Controls.Add(this.lanIP);
            this.langPrintInterface.Controls.Add(this.startJobCommand);
            this.langPrintInterface.Controls.Add(this.langStartJob);
            this.langPrintInterface.Controls.Add(this.langsetUSBPort);
            this.langPrintInterface.Controls.Add(this.langsetLANPort);
            this.langPrintInterface.Controls.Add(this.driverCombo);
            this.langPrintInterface.Controls.Add(this.usbCombo);
            this.langPrintInterface.Controls.Add(this.langsetDriver);
            this.langPrintInterface.Controls.Add(this.lanPort);
            this.langPrintInterface.Controls.Add(this.stopbitsCombo);
            this.langPrintInterface.Controls.Add(this.langStopBits);
            this.langPrintInterface.Controls.Add(this.databitsCombo);
            this.langPrintInterface.Controls.Add(this.langDataBit);
            this.langPrintInterface.Controls.Add(this.parityCombo);
            this.langPrintInterface.Controls.Add(this.langParity);
            this.langPrintInterface.Controls.Add(this.baudrateCombo);
            this.langPrintInterface.Controls.Add(this.langBaudRate);
            this.langPrintInterface.Controls.Add(this.comCombo);
            this.langPrintInterface.Controls.Add(this.lptCombo);
            this.langPrintInterface.Controls.Add(this.langsetCOMPort);
            this.langPrintInterface.Controls.Add(this.langsetLPTPort);
            this.langPrintInterface.DrawTitleBox = false;
            resources.ApplyResources(this.langPrintInterface, "langPrintInterface");
            this.langPrintInterface.Name = "langPrintInterface";
            this.langPrintInterface.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.langPrintInterface.Style.BackColorGradientAngle = 90;
            this.langPrintInterface.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.langPrintInterface.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.langPrintInterface.Style.BorderBottomWidth = 1;
            this.langPrintInterface.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.langPrintInterface.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.langPrintInterface.Style.BorderLeftWidth = 1;
            this.langPrintInterface.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.langPrintInterface.Style.BorderRightWidth = 1;
            this.langPrintInterface.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.langPrintInterface.Style.BorderTopWidth = 1;
            this.langPrintInterface.Style.Class = "";
            this.langPrintInterface.Style.CornerDiameter = 4;
            this.langPrintInterface.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.langPrintInterface.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.langPrintInterface.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.langPrintInterface.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.langPrintInterface.StyleMouseDown.Class = "";
            this.langPrintInterface.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langPrintInterface.StyleMouseOver.Class = "";
            this.langPrintInterface.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langPrintInterface.TitleImage = global::QlabelDlg.Properties.Resources.Icons_Qlabel_printer_interface;
            // 
            // Lbl_BLE
            // 
            this.Lbl_BLE.BackgroundStyle.Class = "";
            this.Lbl_BLE.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.Lbl_BLE, "Lbl_BLE");
            this.Lbl_BLE.Name = "Lbl_BLE";
            // 
            // Btn_BleScan
            // 
            this.Btn_BleScan.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_BleScan.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            resources.ApplyResources(this.Btn_BleScan, "Btn_BleScan");
            this.Btn_BleScan.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_BleScan.Name = "Btn_BleScan";
            this.Btn_BleScan.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_BleScan.Click += new System.EventHandler(this.Btn_BleScan_Click);
            // 
            // lanPort_GoBLE
            // 
            resources.ApplyResources(this.lanPort_GoBLE, "lanPort_GoBLE");
            this.lanPort_GoBLE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lanPort_GoBLE.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.lanPort_GoBLE.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.lanPort_GoBLE.Name = "lanPort_GoBLE";
            this.lanPort_GoBLE.ReadOnly = true;
            this.lanPort_GoBLE.Value = new decimal(new int[] {
            9100,
            0,
            0,
            0});
            // 
            // lanIP_GoBLE
            // 
            this.lanIP_GoBLE.AutoOverwrite = true;
            this.lanIP_GoBLE.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lanIP_GoBLE.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lanIP_GoBLE.BackgroundStyle.Class = "DateTimeInputBackground";
            this.lanIP_GoBLE.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lanIP_GoBLE.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.lanIP_GoBLE.ButtonFreeText.Visible = true;
            resources.ApplyResources(this.lanIP_GoBLE, "lanIP_GoBLE");
            this.lanIP_GoBLE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lanIP_GoBLE.Name = "lanIP_GoBLE";
            this.lanIP_GoBLE.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lanIP_GoBLE.Value = "127.0.0.1";
            // 
            // RBtn_BLE
            // 
            resources.ApplyResources(this.RBtn_BLE, "RBtn_BLE");
            this.RBtn_BLE.BackgroundStyle.Class = "";
            this.RBtn_BLE.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RBtn_BLE.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.RBtn_BLE.Name = "RBtn_BLE";
            this.RBtn_BLE.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // RBtn_PrintToFile
            // 
            this.RBtn_PrintToFile.BackgroundStyle.Class = "";
            this.RBtn_PrintToFile.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RBtn_PrintToFile.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.RBtn_PrintToFile, "RBtn_PrintToFile");
            this.RBtn_PrintToFile.Name = "RBtn_PrintToFile";
            this.RBtn_PrintToFile.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.RBtn_PrintToFile.CheckedChanged += new System.EventHandler(this.RBtn_PrintToFile_CheckedChanged);
            // 
            // lanIP
            // 
            this.lanIP.AutoOverwrite = true;
            this.lanIP.BackgroundStyle.Class = "DateTimeInputBackground";
            this.lanIP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lanIP.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.lanIP.ButtonFreeText.Visible = true;
            resources.ApplyResources(this.lanIP, "lanIP");
            this.lanIP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lanIP.Name = "lanIP";
            this.lanIP.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lanIP.ValueChanged += new System.EventHandler(this.lanIP_ValueChanged);
            // 
            // startJobCommand
            // 
            this.startJobCommand.Border.Class = "TextBoxBorder";
            this.startJobCommand.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.startJobCommand, "startJobCommand");
            this.startJobCommand.ForeColor = System.Drawing.SystemColors.ControlText;
            this.startJobCommand.Name = "startJobCommand";
            // 
            // langStartJob
            // 
            this.langStartJob.BackgroundStyle.Class = "";
            this.langStartJob.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.langStartJob, "langStartJob");
            this.langStartJob.Name = "langStartJob";
            this.langStartJob.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // langsetUSBPort
            // 
            this.langsetUSBPort.BackgroundStyle.Class = "";
            this.langsetUSBPort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetUSBPort.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.langsetUSBPort, "langsetUSBPort");
            this.langsetUSBPort.Name = "langsetUSBPort";
            this.langsetUSBPort.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langsetUSBPort.CheckedChanged += new System.EventHandler(this.OnUSBPortValueChanged);
            this.langsetUSBPort.Click += new System.EventHandler(this.OnScanUSBPort);
            // 
            // langsetLANPort
            // 
            this.langsetLANPort.BackgroundStyle.Class = "";
            this.langsetLANPort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetLANPort.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.langsetLANPort, "langsetLANPort");
            this.langsetLANPort.Name = "langsetLANPort";
            this.langsetLANPort.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langsetLANPort.CheckedChanged += new System.EventHandler(this.OnLanPortValueChanged);
            // 
            // driverCombo
            // 
            this.driverCombo.DisplayMember = "Text";
            this.driverCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.driverCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.driverCombo, "driverCombo");
            this.driverCombo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.driverCombo.FormattingEnabled = true;
            this.driverCombo.Name = "driverCombo";
            this.driverCombo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.driverCombo.SelectedIndexChanged += new System.EventHandler(this.driverCombo_SelectedIndexChanged);
            // 
            // usbCombo
            // 
            this.usbCombo.DisplayMember = "Text";
            this.usbCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.usbCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.usbCombo, "usbCombo");
            this.usbCombo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.usbCombo.FormattingEnabled = true;
            this.usbCombo.Name = "usbCombo";
            this.usbCombo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.usbCombo.SelectedIndexChanged += new System.EventHandler(this.usbCombo_SelectedIndexChanged);
            // 
            // langsetDriver
            // 
            this.langsetDriver.BackgroundStyle.Class = "";
            this.langsetDriver.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetDriver.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.langsetDriver, "langsetDriver");
            this.langsetDriver.Name = "langsetDriver";
            this.langsetDriver.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langsetDriver.CheckedChanged += new System.EventHandler(this.langsetDriver_CheckedChanged);
            // 
            // lanPort
            // 
            resources.ApplyResources(this.lanPort, "lanPort");
            this.lanPort.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lanPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.lanPort.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.lanPort.Name = "lanPort";
            this.lanPort.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.lanPort.ValueChanged += new System.EventHandler(this.lanPort_ValueChanged);
            // 
            // stopbitsCombo
            // 
            this.stopbitsCombo.DisplayMember = "Text";
            this.stopbitsCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stopbitsCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.stopbitsCombo, "stopbitsCombo");
            this.stopbitsCombo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.stopbitsCombo.FormattingEnabled = true;
            this.stopbitsCombo.Items.AddRange(new object[] {
            this.comboItem13,
            this.comboItem24});
            this.stopbitsCombo.Name = "stopbitsCombo";
            this.stopbitsCombo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // comboItem13
            // 
            resources.ApplyResources(this.comboItem13, "comboItem13");
            // 
            // comboItem24
            // 
            resources.ApplyResources(this.comboItem24, "comboItem24");
            // 
            // langStopBits
            // 
            this.langStopBits.BackgroundStyle.Class = "";
            this.langStopBits.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.langStopBits, "langStopBits");
            this.langStopBits.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langStopBits.Name = "langStopBits";
            this.langStopBits.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // databitsCombo
            // 
            this.databitsCombo.DisplayMember = "Text";
            this.databitsCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.databitsCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.databitsCombo, "databitsCombo");
            this.databitsCombo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.databitsCombo.FormattingEnabled = true;
            this.databitsCombo.Items.AddRange(new object[] {
            this.comboItem14,
            this.comboItem20});
            this.databitsCombo.Name = "databitsCombo";
            this.databitsCombo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.databitsCombo.SelectedIndexChanged += new System.EventHandler(this.databitsCombo_SelectedIndexChanged);
            // 
            // comboItem14
            // 
            resources.ApplyResources(this.comboItem14, "comboItem14");
            // 
            // comboItem20
            // 
            resources.ApplyResources(this.comboItem20, "comboItem20");
            // 
            // langDataBit
            // 
            this.langDataBit.BackgroundStyle.Class = "";
            this.langDataBit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.langDataBit, "langDataBit");
            this.langDataBit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langDataBit.Name = "langDataBit";
            this.langDataBit.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // parityCombo
            // 
            this.parityCombo.DisplayMember = "Text";
            this.parityCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.parityCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.parityCombo, "parityCombo");
            this.parityCombo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.parityCombo.FormattingEnabled = true;
            this.parityCombo.Items.AddRange(new object[] {
            this.comboItem21,
            this.comboItem22,
            this.comboItem23});
            this.parityCombo.Name = "parityCombo";
            this.parityCombo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.parityCombo.SelectedIndexChanged += new System.EventHandler(this.parityCombo_SelectedIndexChanged);
            // 
            // comboItem21
            // 
            resources.ApplyResources(this.comboItem21, "comboItem21");
            // 
            // comboItem22
            // 
            resources.ApplyResources(this.comboItem22, "comboItem22");
            // 
            // comboItem23
            // 
            resources.ApplyResources(this.comboItem23, "comboItem23");
            // 
            // langParity
            // 
            this.langParity.BackgroundStyle.Class = "";
            this.langParity.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.langParity, "langParity");
            this.langParity.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langParity.Name = "langParity";
            this.langParity.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // baudrateCombo
            // 
            this.baudrateCombo.DisplayMember = "Text";
            this.baudrateCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.baudrateCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.baudrateCombo, "baudrateCombo");
            this.baudrateCombo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.baudrateCombo.FormattingEnabled = true;
            this.baudrateCombo.Items.AddRange(new object[] {
            this.comboItem15,
            this.comboItem16,
            this.comboItem5,
            this.comboItem17,
            this.comboItem18,
            this.comboItem19,
            this.comboItem6,
            this.comboItem7,
            this.comboItem11});
            this.baudrateCombo.Name = "baudrateCombo";
            this.baudrateCombo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.baudrateCombo.SelectedIndexChanged += new System.EventHandler(this.baudrateCombo_SelectedIndexChanged);
            // 
            // comboItem15
            // 
            resources.ApplyResources(this.comboItem15, "comboItem15");
            // 
            // comboItem16
            // 
            resources.ApplyResources(this.comboItem16, "comboItem16");
            // 
            // comboItem5
            // 
            resources.ApplyResources(this.comboItem5, "comboItem5");
            // 
            // comboItem17
            // 
            resources.ApplyResources(this.comboItem17, "comboItem17");
            // 
            // comboItem18
            // 
            resources.ApplyResources(this.comboItem18, "comboItem18");
            // 
            // comboItem19
            // 
            resources.ApplyResources(this.comboItem19, "comboItem19");
            // 
            // comboItem6
            // 
            resources.ApplyResources(this.comboItem6, "comboItem6");
            // 
            // comboItem7
            // 
            resources.ApplyResources(this.comboItem7, "comboItem7");
            // 
            // comboItem11
            // 
            resources.ApplyResources(this.comboItem11, "comboItem11");
            // 
            // langBaudRate
            // 
            this.langBaudRate.BackgroundStyle.Class = "";
            this.langBaudRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.langBaudRate, "langBaudRate");
            this.langBaudRate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langBaudRate.Name = "langBaudRate";
            this.langBaudRate.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // comCombo
            // 
            this.comCombo.DisplayMember = "Text";
            this.comCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comCombo, "comCombo");
            this.comCombo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.comCombo.FormattingEnabled = true;
            this.comCombo.Items.AddRange(new object[] {
            this.comboItem8,
            this.comboItem75,
            this.comboItem80,
            this.comboItem81});
            this.comCombo.Name = "comCombo";
            this.comCombo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comCombo.SelectedIndexChanged += new System.EventHandler(this.comCombo_SelectedIndexChanged);
            // 
            // comboItem8
            // 
            resources.ApplyResources(this.comboItem8, "comboItem8");
            // 
            // comboItem75
            // 
            resources.ApplyResources(this.comboItem75, "comboItem75");
            // 
            // comboItem80
            // 
            resources.ApplyResources(this.comboItem80, "comboItem80");
            // 
            // comboItem81
            // 
            resources.ApplyResources(this.comboItem81, "comboItem81");
            // 
            // lptCombo
            // 
            this.lptCombo.DisplayMember = "Text";
            this.lptCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lptCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.lptCombo, "lptCombo");
            this.lptCombo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lptCombo.FormattingEnabled = true;
            this.lptCombo.Items.AddRange(new object[] {
            this.comboItem82,
            this.comboItem83});
            this.lptCombo.Name = "lptCombo";
            this.lptCombo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lptCombo.SelectedIndexChanged += new System.EventHandler(this.lptCombo_SelectedIndexChanged);
            // 
            // comboItem82
            // 
            resources.ApplyResources(this.comboItem82, "comboItem82");
            // 
            // comboItem83
            // 
            resources.ApplyResources(this.comboItem83, "comboItem83");
            // 
            // langsetCOMPort
            // 
            this.langsetCOMPort.BackgroundStyle.Class = "";
            this.langsetCOMPort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetCOMPort.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.langsetCOMPort, "langsetCOMPort");
            this.langsetCOMPort.Name = "langsetCOMPort";
            this.langsetCOMPort.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langsetCOMPort.CheckedChanged += new System.EventHandler(this.langsetCOMPort_CheckedChanged);
            // 
            // langsetLPTPort
            // 
            this.langsetLPTPort.BackgroundStyle.Class = "";
            this.langsetLPTPort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetLPTPort.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.langsetLPTPort, "langsetLPTPort");
            this.langsetLPTPort.Name = "langsetLPTPort";
            this.langsetLPTPort.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langsetLPTPort.CheckedChanged += new System.EventHandler(this.OnLPTPortValueChanged);
            // 
            // langsetprinterInterface
            // 
            this.langsetprinterInterface.AttachedControl = this.tabControlPanel2;
            this.langsetprinterInterface.Name = "langsetprinterInterface";
            resources.ApplyResources(this.langsetprinterInterface, "langsetprinterInterface");
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.panelEx2);
            resources.ApplyResources(this.tabControlPanel1, "tabControlPanel1");
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.White;
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabItem = this.langsetprinterSetup;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.buttonX1);
            this.panelEx2.Controls.Add(this.langPrinterSetup);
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
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            resources.ApplyResources(this.buttonX1, "buttonX1");
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // langPrinterSetup
            // 
            resources.ApplyResources(this.langPrinterSetup, "langPrinterSetup");
            this.langPrinterSetup.CanvasColor = System.Drawing.SystemColors.Control;
            this.langPrinterSetup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langPrinterSetup.Controls.Add(this.langLabelsPerCut);
            this.langPrinterSetup.Controls.Add(this.Lbl_DrawMode);
            this.langPrinterSetup.Controls.Add(this.Cbo_DrawMode);
            this.langPrinterSetup.Controls.Add(this.Lbl_Status);
            this.langPrinterSetup.Controls.Add(this.langsetShowOutRangeAlert);
            this.langPrinterSetup.Controls.Add(this.langsetSaveSerial);
            this.langPrinterSetup.Controls.Add(this.TotalLabelQty);
            this.langPrinterSetup.Controls.Add(this.Lbl_SubLabelQty);
            this.langPrinterSetup.Controls.Add(this.Lbl_SubLabelNo);
            this.langPrinterSetup.Controls.Add(this.speedCombo);
            this.langPrinterSetup.Controls.Add(this.Txt_Speed);
            this.langPrinterSetup.Controls.Add(this.langsetrotate180);
            this.langPrinterSetup.Controls.Add(this.pictureBox10);
            this.langPrinterSetup.Controls.Add(this.Lbl_PageDirection);
            this.langPrinterSetup.Controls.Add(this.resolutionText);
            this.langPrinterSetup.Controls.Add(this.setStop);
            this.langPrinterSetup.Controls.Add(this.langStop);
            this.langPrinterSetup.Controls.Add(this.pictureBox12);
            this.langPrinterSetup.Controls.Add(this.langLabelCopyNo);
            this.langPrinterSetup.Controls.Add(this.printingModeCombo);
            this.langPrinterSetup.Controls.Add(this.langPrintMode);
            this.langPrinterSetup.Controls.Add(this.printerModelCombo);
            this.langPrinterSetup.Controls.Add(this.resolutionCombo);
            this.langPrinterSetup.Controls.Add(this.stripperCombo);
            this.langPrinterSetup.Controls.Add(this.darknessCombo);
            this.langPrinterSetup.Controls.Add(this.langStripper);
            this.langPrinterSetup.Controls.Add(this.langDark);
            this.langPrinterSetup.Controls.Add(this.langSpeed);
            this.langPrinterSetup.Controls.Add(this.langResolution);
            this.langPrinterSetup.Controls.Add(this.langPrinterModel);
            this.langPrinterSetup.Controls.Add(this.Cbo_PageDirection);
            this.langPrinterSetup.Controls.Add(this.langLabelPrintNo);
            this.langPrinterSetup.DrawTitleBox = false;
            this.langPrinterSetup.Name = "langPrinterSetup";
            this.langPrinterSetup.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.langPrinterSetup.Style.BackColorGradientAngle = 90;
            this.langPrinterSetup.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.langPrinterSetup.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.langPrinterSetup.Style.BorderBottomWidth = 1;
            this.langPrinterSetup.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.langPrinterSetup.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.langPrinterSetup.Style.BorderLeftWidth = 1;
            this.langPrinterSetup.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.langPrinterSetup.Style.BorderRightWidth = 1;
            this.langPrinterSetup.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.langPrinterSetup.Style.BorderTopWidth = 1;
            this.langPrinterSetup.Style.Class = "";
            this.langPrinterSetup.Style.CornerDiameter = 4;
            this.langPrinterSetup.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.langPrinterSetup.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.langPrinterSetup.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.langPrinterSetup.StyleMouseDown.Class = "";
            this.langPrinterSetup.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langPrinterSetup.StyleMouseOver.Class = "";
            this.langPrinterSetup.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // langLabelsPerCut
            // 
            this.langLabelsPerCut.CanvasColor = System.Drawing.SystemColors.Control;
            this.langLabelsPerCut.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.langLabelsPerCut.Controls.Add(this.Btn_DoubleCut);
            this.langLabelsPerCut.Controls.Add(this.labelCutNo);
            this.langLabelsPerCut.Controls.Add(this.RBtn_Cut_Batch);
            this.langLabelsPerCut.Controls.Add(this.Cbo_Cut_Database);
            this.langLabelsPerCut.Controls.Add(this.RBtn_Cut_Database);
            this.langLabelsPerCut.Controls.Add(this.RBtn_Cut_Fix);
            this.langLabelsPerCut.DrawTitleBox = false;
            resources.ApplyResources(this.langLabelsPerCut, "langLabelsPerCut");
            this.langLabelsPerCut.Name = "langLabelsPerCut";
            this.langLabelsPerCut.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.langLabelsPerCut.Style.BackColorGradientAngle = 90;
            this.langLabelsPerCut.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.langLabelsPerCut.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.langLabelsPerCut.Style.BorderBottomWidth = 1;
            this.langLabelsPerCut.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.langLabelsPerCut.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.langLabelsPerCut.Style.BorderLeftWidth = 1;
            this.langLabelsPerCut.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.langLabelsPerCut.Style.BorderRightWidth = 1;
            this.langLabelsPerCut.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.langLabelsPerCut.Style.BorderTopWidth = 1;
            this.langLabelsPerCut.Style.Class = "";
            this.langLabelsPerCut.Style.CornerDiameter = 4;
            this.langLabelsPerCut.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.langLabelsPerCut.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.langLabelsPerCut.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.langLabelsPerCut.StyleMouseDown.Class = "";
            this.langLabelsPerCut.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langLabelsPerCut.StyleMouseOver.Class = "";
            this.langLabelsPerCut.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langLabelsPerCut.TitleImage = global::QlabelDlg.Properties.Resources.Cutter;
            // 
            // Btn_DoubleCut
            // 
            this.Btn_DoubleCut.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_DoubleCut.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            resources.ApplyResources(this.Btn_DoubleCut, "Btn_DoubleCut");
            this.Btn_DoubleCut.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_DoubleCut.Name = "Btn_DoubleCut";
            this.Btn_DoubleCut.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_DoubleCut.Click += new System.EventHandler(this.Btn_DoubleCut_Click);
            // 
            // labelCutNo
            // 
            resources.ApplyResources(this.labelCutNo, "labelCutNo");
            this.labelCutNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelCutNo.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.labelCutNo.Name = "labelCutNo";
            this.labelCutNo.ValueChanged += new System.EventHandler(this.labelCutNo_ValueChanged);
            // 
            // RBtn_Cut_Batch
            // 
            resources.ApplyResources(this.RBtn_Cut_Batch, "RBtn_Cut_Batch");
            this.RBtn_Cut_Batch.BackgroundStyle.Class = "";
            this.RBtn_Cut_Batch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RBtn_Cut_Batch.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.RBtn_Cut_Batch.Name = "RBtn_Cut_Batch";
            this.RBtn_Cut_Batch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.RBtn_Cut_Batch.Click += new System.EventHandler(this.RBtn_Cut_Click);
            // 
            // Cbo_Cut_Database
            // 
            this.Cbo_Cut_Database.DisplayMember = "Text";
            this.Cbo_Cut_Database.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_Cut_Database.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Cbo_Cut_Database, "Cbo_Cut_Database");
            this.Cbo_Cut_Database.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Cbo_Cut_Database.FormattingEnabled = true;
            this.Cbo_Cut_Database.Items.AddRange(new object[] {
            this.comboItem48,
            this.comboItem49});
            this.Cbo_Cut_Database.Name = "Cbo_Cut_Database";
            this.Cbo_Cut_Database.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Cbo_Cut_Database.SelectedIndexChanged += new System.EventHandler(this.Cbo_Cut_Database_SelectedIndexChanged);
            // 
            // comboItem48
            // 
            resources.ApplyResources(this.comboItem48, "comboItem48");
            // 
            // comboItem49
            // 
            resources.ApplyResources(this.comboItem49, "comboItem49");
            // 
            // RBtn_Cut_Database
            // 
            this.RBtn_Cut_Database.BackgroundStyle.Class = "";
            this.RBtn_Cut_Database.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RBtn_Cut_Database.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.RBtn_Cut_Database, "RBtn_Cut_Database");
            this.RBtn_Cut_Database.Name = "RBtn_Cut_Database";
            this.RBtn_Cut_Database.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.RBtn_Cut_Database.Click += new System.EventHandler(this.RBtn_Cut_Click);
            // 
            // RBtn_Cut_Fix
            // 
            this.RBtn_Cut_Fix.BackgroundStyle.Class = "";
            this.RBtn_Cut_Fix.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RBtn_Cut_Fix.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.RBtn_Cut_Fix, "RBtn_Cut_Fix");
            this.RBtn_Cut_Fix.Name = "RBtn_Cut_Fix";
            this.RBtn_Cut_Fix.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.RBtn_Cut_Fix.Click += new System.EventHandler(this.RBtn_Cut_Click);
            // 
            // Lbl_DrawMode
            // 
            this.Lbl_DrawMode.BackgroundStyle.Class = "";
            this.Lbl_DrawMode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.Lbl_DrawMode, "Lbl_DrawMode");
            this.Lbl_DrawMode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_DrawMode.Name = "Lbl_DrawMode";
            // 
            // Cbo_DrawMode
            // 
            this.Cbo_DrawMode.DisplayMember = "Text";
            this.Cbo_DrawMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_DrawMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Cbo_DrawMode, "Cbo_DrawMode");
            this.Cbo_DrawMode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Cbo_DrawMode.FormattingEnabled = true;
            this.Cbo_DrawMode.Items.AddRange(new object[] {
            this.CboItm_DrawMode_Or,
            this.CboItm_DrawMode_Xor,
            this.CboItm_DrawMode_Overwrite});
            this.Cbo_DrawMode.Name = "Cbo_DrawMode";
            this.Cbo_DrawMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // CboItm_DrawMode_Or
            // 
            resources.ApplyResources(this.CboItm_DrawMode_Or, "CboItm_DrawMode_Or");
            // 
            // CboItm_DrawMode_Xor
            // 
            resources.ApplyResources(this.CboItm_DrawMode_Xor, "CboItm_DrawMode_Xor");
            // 
            // CboItm_DrawMode_Overwrite
            // 
            resources.ApplyResources(this.CboItm_DrawMode_Overwrite, "CboItm_DrawMode_Overwrite");
            // 
            // Lbl_Status
            // 
            this.Lbl_Status.BackgroundStyle.Class = "";
            this.Lbl_Status.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.Lbl_Status, "Lbl_Status");
            this.Lbl_Status.ForeColor = System.Drawing.Color.Maroon;
            this.Lbl_Status.Name = "Lbl_Status";
            this.Lbl_Status.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // langsetShowOutRangeAlert
            // 
            resources.ApplyResources(this.langsetShowOutRangeAlert, "langsetShowOutRangeAlert");
            this.langsetShowOutRangeAlert.BackgroundStyle.Class = "";
            this.langsetShowOutRangeAlert.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetShowOutRangeAlert.Name = "langsetShowOutRangeAlert";
            this.langsetShowOutRangeAlert.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langsetShowOutRangeAlert.CheckedChanged += new System.EventHandler(this.langsetShowOutRangeAlert_CheckedChanged);
            // 
            // langsetSaveSerial
            // 
            resources.ApplyResources(this.langsetSaveSerial, "langsetSaveSerial");
            this.langsetSaveSerial.BackgroundStyle.Class = "";
            this.langsetSaveSerial.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetSaveSerial.Name = "langsetSaveSerial";
            this.langsetSaveSerial.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langsetSaveSerial.CheckedChanged += new System.EventHandler(this.langsetSaveSerial_CheckedChanged);
            // 
            // TotalLabelQty
            // 
            resources.ApplyResources(this.TotalLabelQty, "TotalLabelQty");
            this.TotalLabelQty.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TotalLabelQty.Maximum = new decimal(new int[] {
            1073676289,
            0,
            0,
            0});
            this.TotalLabelQty.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TotalLabelQty.Name = "TotalLabelQty";
            this.TotalLabelQty.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TotalLabelQty.ValueChanged += new System.EventHandler(this.TotalLabelQty_ValueChanged);
            // 
            // Lbl_SubLabelQty
            // 
            this.Lbl_SubLabelQty.BackgroundStyle.Class = "";
            this.Lbl_SubLabelQty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.Lbl_SubLabelQty, "Lbl_SubLabelQty");
            this.Lbl_SubLabelQty.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_SubLabelQty.Name = "Lbl_SubLabelQty";
            // 
            // Lbl_SubLabelNo
            // 
            resources.ApplyResources(this.Lbl_SubLabelNo, "Lbl_SubLabelNo");
            this.Lbl_SubLabelNo.BackgroundStyle.Class = "";
            this.Lbl_SubLabelNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_SubLabelNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_SubLabelNo.Name = "Lbl_SubLabelNo";
            // 
            // speedCombo
            // 
            this.speedCombo.DisplayMember = "Text";
            this.speedCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.speedCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.speedCombo, "speedCombo");
            this.speedCombo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.speedCombo.FormattingEnabled = true;
            this.speedCombo.Items.AddRange(new object[] {
            this.comboItem9,
            this.comboItem10,
            this.comboItem25});
            this.speedCombo.Name = "speedCombo";
            this.speedCombo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.speedCombo.SelectedIndexChanged += new System.EventHandler(this.speedCombo_SelectedIndexChanged);
            // 
            // comboItem9
            // 
            resources.ApplyResources(this.comboItem9, "comboItem9");
            // 
            // comboItem10
            // 
            resources.ApplyResources(this.comboItem10, "comboItem10");
            // 
            // comboItem25
            // 
            resources.ApplyResources(this.comboItem25, "comboItem25");
            // 
            // Txt_Speed
            // 
            this.Txt_Speed.Border.Class = "TextBoxBorder";
            this.Txt_Speed.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.Txt_Speed, "Txt_Speed");
            this.Txt_Speed.Name = "Txt_Speed";
            this.Txt_Speed.ReadOnly = true;
            // 
            // langsetrotate180
            // 
            this.langsetrotate180.BackColor = System.Drawing.Color.Transparent;
            this.langsetrotate180.BackgroundStyle.Class = "";
            this.langsetrotate180.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.langsetrotate180, "langsetrotate180");
            this.langsetrotate180.Name = "langsetrotate180";
            this.langsetrotate180.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackgroundImage = global::QlabelDlg.Properties.Resources.Icons_Qlabel_rotate_180o;
            resources.ApplyResources(this.pictureBox10, "pictureBox10");
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.TabStop = false;
            // 
            // Lbl_PageDirection
            // 
            this.Lbl_PageDirection.BackgroundStyle.Class = "";
            this.Lbl_PageDirection.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.Lbl_PageDirection, "Lbl_PageDirection");
            this.Lbl_PageDirection.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_PageDirection.Name = "Lbl_PageDirection";
            // 
            // resolutionText
            // 
            this.resolutionText.Border.Class = "TextBoxBorder";
            this.resolutionText.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.resolutionText, "resolutionText");
            this.resolutionText.Name = "resolutionText";
            this.resolutionText.ReadOnly = true;
            // 
            // setStop
            // 
            resources.ApplyResources(this.setStop, "setStop");
            this.setStop.ForeColor = System.Drawing.SystemColors.ControlText;
            this.setStop.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.setStop.Name = "setStop";
            this.setStop.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            // 
            // langStop
            // 
            this.langStop.BackgroundStyle.Class = "";
            this.langStop.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.langStop, "langStop");
            this.langStop.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langStop.Name = "langStop";
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackgroundImage = global::QlabelDlg.Properties.Resources.Icons_Qlabel_feed_paper_to_desired_stop_position;
            resources.ApplyResources(this.pictureBox12, "pictureBox12");
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.TabStop = false;
            // 
            // langLabelCopyNo
            // 
            this.langLabelCopyNo.CanvasColor = System.Drawing.SystemColors.Control;
            this.langLabelCopyNo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.langLabelCopyNo.Controls.Add(this.langsetCopyField);
            this.langLabelCopyNo.Controls.Add(this.langsetDatabaseCopy);
            this.langLabelCopyNo.Controls.Add(this.langsetFixCopy);
            this.langLabelCopyNo.Controls.Add(this.labelCopyNo);
            this.langLabelCopyNo.DrawTitleBox = false;
            resources.ApplyResources(this.langLabelCopyNo, "langLabelCopyNo");
            this.langLabelCopyNo.Name = "langLabelCopyNo";
            this.langLabelCopyNo.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.langLabelCopyNo.Style.BackColorGradientAngle = 90;
            this.langLabelCopyNo.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.langLabelCopyNo.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.langLabelCopyNo.Style.BorderBottomWidth = 1;
            this.langLabelCopyNo.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.langLabelCopyNo.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.langLabelCopyNo.Style.BorderLeftWidth = 1;
            this.langLabelCopyNo.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.langLabelCopyNo.Style.BorderRightWidth = 1;
            this.langLabelCopyNo.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.langLabelCopyNo.Style.BorderTopWidth = 1;
            this.langLabelCopyNo.Style.Class = "";
            this.langLabelCopyNo.Style.CornerDiameter = 4;
            this.langLabelCopyNo.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.langLabelCopyNo.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.langLabelCopyNo.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.langLabelCopyNo.StyleMouseDown.Class = "";
            this.langLabelCopyNo.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langLabelCopyNo.StyleMouseOver.Class = "";
            this.langLabelCopyNo.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langLabelCopyNo.TitleImage = global::QlabelDlg.Properties.Resources.Icons_Qlabel_number_of_prints;
            // 
            // langsetCopyField
            // 
            this.langsetCopyField.DisplayMember = "Text";
            this.langsetCopyField.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.langsetCopyField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.langsetCopyField, "langsetCopyField");
            this.langsetCopyField.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langsetCopyField.FormattingEnabled = true;
            this.langsetCopyField.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.langsetCopyField.Name = "langsetCopyField";
            this.langsetCopyField.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langsetCopyField.SelectedIndexChanged += new System.EventHandler(this.langsetCopyField_SelectedIndexChanged);
            // 
            // comboItem1
            // 
            resources.ApplyResources(this.comboItem1, "comboItem1");
            // 
            // comboItem2
            // 
            resources.ApplyResources(this.comboItem2, "comboItem2");
            // 
            // langsetDatabaseCopy
            // 
            this.langsetDatabaseCopy.BackgroundStyle.Class = "";
            this.langsetDatabaseCopy.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetDatabaseCopy.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.langsetDatabaseCopy, "langsetDatabaseCopy");
            this.langsetDatabaseCopy.Name = "langsetDatabaseCopy";
            this.langsetDatabaseCopy.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langsetDatabaseCopy.ThreeState = true;
            this.langsetDatabaseCopy.CheckedChanged += new System.EventHandler(this.langsetDatabaseCopy_CheckedChanged);
            this.langsetDatabaseCopy.EnabledChanged += new System.EventHandler(this.langsetDatabaseCopy_EnabledChanged);
            // 
            // langsetFixCopy
            // 
            this.langsetFixCopy.BackgroundStyle.Class = "";
            this.langsetFixCopy.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetFixCopy.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.langsetFixCopy, "langsetFixCopy");
            this.langsetFixCopy.Name = "langsetFixCopy";
            this.langsetFixCopy.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langsetFixCopy.ThreeState = true;
            this.langsetFixCopy.CheckedChanged += new System.EventHandler(this.langsetFixCopy_CheckedChanged);
            // 
            // labelCopyNo
            // 
            resources.ApplyResources(this.labelCopyNo, "labelCopyNo");
            this.labelCopyNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelCopyNo.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.labelCopyNo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.labelCopyNo.Name = "labelCopyNo";
            this.labelCopyNo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.labelCopyNo.ValueChanged += new System.EventHandler(this.labelCopyNo_ValueChanged);
            // 
            // printingModeCombo
            // 
            this.printingModeCombo.DisplayMember = "Text";
            this.printingModeCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.printingModeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.printingModeCombo, "printingModeCombo");
            this.printingModeCombo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.printingModeCombo.FormattingEnabled = true;
            this.printingModeCombo.Items.AddRange(new object[] {
            this.langcomboItem6,
            this.langcomboItem7});
            this.printingModeCombo.Name = "printingModeCombo";
            this.printingModeCombo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.printingModeCombo.SelectedIndexChanged += new System.EventHandler(this.printingModeCombo_SelectedIndexChanged);
            // 
            // langcomboItem6
            // 
            resources.ApplyResources(this.langcomboItem6, "langcomboItem6");
            // 
            // langcomboItem7
            // 
            resources.ApplyResources(this.langcomboItem7, "langcomboItem7");
            // 
            // langPrintMode
            // 
            this.langPrintMode.BackgroundStyle.Class = "";
            this.langPrintMode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.langPrintMode, "langPrintMode");
            this.langPrintMode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langPrintMode.Name = "langPrintMode";
            // 
            // printerModelCombo
            // 
            this.printerModelCombo.DisplayMember = "Text";
            this.printerModelCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.printerModelCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.printerModelCombo, "printerModelCombo");
            this.printerModelCombo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.printerModelCombo.FormattingEnabled = true;
            this.printerModelCombo.Name = "printerModelCombo";
            this.printerModelCombo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.printerModelCombo.SelectedIndexChanged += new System.EventHandler(this.printerModelCombo_SelectedIndexChanged);
            // 
            // resolutionCombo
            // 
            this.resolutionCombo.DisplayMember = "Text";
            this.resolutionCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.resolutionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.resolutionCombo, "resolutionCombo");
            this.resolutionCombo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.resolutionCombo.FormattingEnabled = true;
            this.resolutionCombo.Items.AddRange(new object[] {
            this.comboItem65,
            this.comboItem66,
            this.comboItem12});
            this.resolutionCombo.Name = "resolutionCombo";
            this.resolutionCombo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // comboItem65
            // 
            resources.ApplyResources(this.comboItem65, "comboItem65");
            // 
            // comboItem66
            // 
            resources.ApplyResources(this.comboItem66, "comboItem66");
            // 
            // comboItem12
            // 
            resources.ApplyResources(this.comboItem12, "comboItem12");
            // 
            // stripperCombo
            // 
            this.stripperCombo.DisplayMember = "Text";
            this.stripperCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stripperCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.stripperCombo, "stripperCombo");
            this.stripperCombo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.stripperCombo.FormattingEnabled = true;
            this.stripperCombo.Items.AddRange(new object[] {
            this.comboItem26,
            this.comboItem46,
            this.comboItem47});
            this.stripperCombo.Name = "stripperCombo";
            this.stripperCombo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.stripperCombo.SelectedIndexChanged += new System.EventHandler(this.stripperCombo_SelectedIndexChanged);
            // 
            // comboItem26
            // 
            resources.ApplyResources(this.comboItem26, "comboItem26");
            // 
            // comboItem46
            // 
            resources.ApplyResources(this.comboItem46, "comboItem46");
            // 
            // comboItem47
            // 
            resources.ApplyResources(this.comboItem47, "comboItem47");
            // 
            // darknessCombo
            // 
            this.darknessCombo.DisplayMember = "Text";
            this.darknessCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.darknessCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.darknessCombo, "darknessCombo");
            this.darknessCombo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.darknessCombo.FormattingEnabled = true;
            this.darknessCombo.Items.AddRange(new object[] {
            this.comboItem27,
            this.comboItem28,
            this.comboItem29,
            this.comboItem30,
            this.comboItem31,
            this.comboItem32,
            this.comboItem33,
            this.comboItem34,
            this.comboItem35,
            this.comboItem36,
            this.comboItem37,
            this.comboItem38,
            this.comboItem39,
            this.comboItem40,
            this.comboItem41,
            this.comboItem42,
            this.comboItem43,
            this.comboItem44,
            this.comboItem45});
            this.darknessCombo.Name = "darknessCombo";
            this.darknessCombo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.darknessCombo.SelectedIndexChanged += new System.EventHandler(this.darknessCombo_SelectedIndexChanged);
            // 
            // comboItem27
            // 
            resources.ApplyResources(this.comboItem27, "comboItem27");
            // 
            // comboItem28
            // 
            resources.ApplyResources(this.comboItem28, "comboItem28");
            // 
            // comboItem29
            // 
            resources.ApplyResources(this.comboItem29, "comboItem29");
            // 
            // comboItem30
            // 
            resources.ApplyResources(this.comboItem30, "comboItem30");
            // 
            // comboItem31
            // 
            resources.ApplyResources(this.comboItem31, "comboItem31");
            // 
            // comboItem32
            // 
            resources.ApplyResources(this.comboItem32, "comboItem32");
            // 
            // comboItem33
            // 
            resources.ApplyResources(this.comboItem33, "comboItem33");
            // 
            // comboItem34
            // 
            resources.ApplyResources(this.comboItem34, "comboItem34");
            // 
            // comboItem35
            // 
            resources.ApplyResources(this.comboItem35, "comboItem35");
            // 
            // comboItem36
            // 
            resources.ApplyResources(this.comboItem36, "comboItem36");
            // 
            // comboItem37
            // 
            resources.ApplyResources(this.comboItem37, "comboItem37");
            // 
            // comboItem38
            // 
            resources.ApplyResources(this.comboItem38, "comboItem38");
            // 
            // comboItem39
            // 
            resources.ApplyResources(this.comboItem39, "comboItem39");
            // 
            // comboItem40
            // 
            resources.ApplyResources(this.comboItem40, "comboItem40");
            // 
            // comboItem41
            // 
            resources.ApplyResources(this.comboItem41, "comboItem41");
            // 
            // comboItem42
            // 
            resources.ApplyResources(this.comboItem42, "comboItem42");
            // 
            // comboItem43
            // 
            resources.ApplyResources(this.comboItem43, "comboItem43");
            // 
            // comboItem44
            // 
            resources.ApplyResources(this.comboItem44, "comboItem44");
            // 
            // comboItem45
            // 
            resources.ApplyResources(this.comboItem45, "comboItem45");
            // 
            // langStripper
            // 
            this.langStripper.BackgroundStyle.Class = "";
            this.langStripper.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.langStripper, "langStripper");
            this.langStripper.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langStripper.Name = "langStripper";
            // 
            // langDark
            // 
            this.langDark.BackgroundStyle.Class = "";
            this.langDark.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.langDark, "langDark");
            this.langDark.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langDark.Name = "langDark";
            // 
            // langSpeed
            // 
            this.langSpeed.BackgroundStyle.Class = "";
            this.langSpeed.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.langSpeed, "langSpeed");
            this.langSpeed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langSpeed.Name = "langSpeed";
            // 
            // langResolution
            // 
            this.langResolution.BackgroundStyle.Class = "";
            this.langResolution.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.langResolution, "langResolution");
            this.langResolution.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langResolution.Name = "langResolution";
            // 
            // langPrinterModel
            // 
            this.langPrinterModel.BackgroundStyle.Class = "";
            this.langPrinterModel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.langPrinterModel, "langPrinterModel");
            this.langPrinterModel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langPrinterModel.Name = "langPrinterModel";
            // 
            // Cbo_PageDirection
            // 
            this.Cbo_PageDirection.DisplayMember = "Text";
            this.Cbo_PageDirection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_PageDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Cbo_PageDirection, "Cbo_PageDirection");
            this.Cbo_PageDirection.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Cbo_PageDirection.FormattingEnabled = true;
            this.Cbo_PageDirection.Items.AddRange(new object[] {
            this.Itm_Angle_0,
            this.Itm_Angle_90,
            this.Itm_Angle_180,
            this.Itm_Angle_270});
            this.Cbo_PageDirection.Name = "Cbo_PageDirection";
            this.Cbo_PageDirection.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // Itm_Angle_0
            // 
            resources.ApplyResources(this.Itm_Angle_0, "Itm_Angle_0");
            // 
            // Itm_Angle_90
            // 
            resources.ApplyResources(this.Itm_Angle_90, "Itm_Angle_90");
            // 
            // Itm_Angle_180
            // 
            resources.ApplyResources(this.Itm_Angle_180, "Itm_Angle_180");
            // 
            // Itm_Angle_270
            // 
            resources.ApplyResources(this.Itm_Angle_270, "Itm_Angle_270");
            // 
            // langLabelPrintNo
            // 
            this.langLabelPrintNo.CanvasColor = System.Drawing.SystemColors.Control;
            this.langLabelPrintNo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.langLabelPrintNo.Controls.Add(this.RBtn_InfinityPrint);
            this.langLabelPrintNo.Controls.Add(this.langsetNumberField);
            this.langLabelPrintNo.Controls.Add(this.langsetDatabaseNumber);
            this.langLabelPrintNo.Controls.Add(this.langsetFixNumber);
            this.langLabelPrintNo.Controls.Add(this.labelPrintNo);
            this.langLabelPrintNo.DrawTitleBox = false;
            resources.ApplyResources(this.langLabelPrintNo, "langLabelPrintNo");
            this.langLabelPrintNo.Name = "langLabelPrintNo";
            this.langLabelPrintNo.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.langLabelPrintNo.Style.BackColorGradientAngle = 90;
            this.langLabelPrintNo.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.langLabelPrintNo.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.langLabelPrintNo.Style.BorderBottomWidth = 1;
            this.langLabelPrintNo.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.langLabelPrintNo.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.langLabelPrintNo.Style.BorderLeftWidth = 1;
            this.langLabelPrintNo.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.langLabelPrintNo.Style.BorderRightWidth = 1;
            this.langLabelPrintNo.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.langLabelPrintNo.Style.BorderTopWidth = 1;
            this.langLabelPrintNo.Style.Class = "";
            this.langLabelPrintNo.Style.CornerDiameter = 4;
            this.langLabelPrintNo.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.langLabelPrintNo.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.langLabelPrintNo.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.langLabelPrintNo.StyleMouseDown.Class = "";
            this.langLabelPrintNo.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langLabelPrintNo.StyleMouseOver.Class = "";
            this.langLabelPrintNo.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langLabelPrintNo.TitleImage = global::QlabelDlg.Properties.Resources.Icons_Qlabel_copies_of_each_label;
            // 
            // RBtn_InfinityPrint
            // 
            resources.ApplyResources(this.RBtn_InfinityPrint, "RBtn_InfinityPrint");
            this.RBtn_InfinityPrint.BackgroundStyle.Class = "";
            this.RBtn_InfinityPrint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RBtn_InfinityPrint.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.RBtn_InfinityPrint.Name = "RBtn_InfinityPrint";
            this.RBtn_InfinityPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.RBtn_InfinityPrint.Click += new System.EventHandler(this.RBtn_InfinityPrint_Click);
            // 
            // langsetNumberField
            // 
            this.langsetNumberField.DisplayMember = "Text";
            this.langsetNumberField.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.langsetNumberField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.langsetNumberField, "langsetNumberField");
            this.langsetNumberField.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langsetNumberField.FormattingEnabled = true;
            this.langsetNumberField.Items.AddRange(new object[] {
            this.comboItem3,
            this.comboItem4});
            this.langsetNumberField.Name = "langsetNumberField";
            this.langsetNumberField.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langsetNumberField.SelectedIndexChanged += new System.EventHandler(this.langsetNumberField_SelectedIndexChanged);
            // 
            // comboItem3
            // 
            resources.ApplyResources(this.comboItem3, "comboItem3");
            // 
            // comboItem4
            // 
            resources.ApplyResources(this.comboItem4, "comboItem4");
            // 
            // langsetDatabaseNumber
            // 
            this.langsetDatabaseNumber.BackgroundStyle.Class = "";
            this.langsetDatabaseNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetDatabaseNumber.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.langsetDatabaseNumber, "langsetDatabaseNumber");
            this.langsetDatabaseNumber.Name = "langsetDatabaseNumber";
            this.langsetDatabaseNumber.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langsetDatabaseNumber.CheckedChanged += new System.EventHandler(this.langsetDatabaseNumber_CheckedChanged);
            this.langsetDatabaseNumber.EnabledChanged += new System.EventHandler(this.langsetDatabaseNumber_EnabledChanged);
            // 
            // langsetFixNumber
            // 
            this.langsetFixNumber.BackgroundStyle.Class = "";
            this.langsetFixNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetFixNumber.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.langsetFixNumber, "langsetFixNumber");
            this.langsetFixNumber.Name = "langsetFixNumber";
            this.langsetFixNumber.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langsetFixNumber.CheckedChanged += new System.EventHandler(this.langsetFixNumber_CheckedChanged);
            // 
            // labelPrintNo
            // 
            resources.ApplyResources(this.labelPrintNo, "labelPrintNo");
            this.labelPrintNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelPrintNo.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.labelPrintNo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.labelPrintNo.Name = "labelPrintNo";
            this.labelPrintNo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.labelPrintNo.ValueChanged += new System.EventHandler(this.labelPrintNo_ValueChanged);
            // 
            // langsetprinterSetup
            // 
            this.langsetprinterSetup.AttachedControl = this.tabControlPanel1;
            this.langsetprinterSetup.Name = "langsetprinterSetup";
            resources.ApplyResources(this.langsetprinterSetup, "langsetprinterSetup");
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.panelEx4);
            resources.ApplyResources(this.tabControlPanel3, "tabControlPanel3");
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.White;
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabItem = this.langsetDatabase;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.Btn_FindRecord);
            this.panelEx4.Controls.Add(this.selectRecordCombo);
            this.panelEx4.Controls.Add(this.dataGridView1);
            this.panelEx4.Controls.Add(this.langSelectRecord);
            this.panelEx4.Controls.Add(this.langExample);
            this.panelEx4.Controls.Add(this.langUseDatabase);
            resources.ApplyResources(this.panelEx4, "panelEx4");
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            // 
            // Btn_FindRecord
            // 
            this.Btn_FindRecord.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_FindRecord.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.Btn_FindRecord.Image = global::QlabelDlg.Properties.Resources.search;
            this.Btn_FindRecord.ImageFixedSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.Btn_FindRecord, "Btn_FindRecord");
            this.Btn_FindRecord.Name = "Btn_FindRecord";
            this.Btn_FindRecord.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_FindRecord.Click += new System.EventHandler(this.Btn_FindRecord_Click);
            // 
            // selectRecordCombo
            // 
            this.selectRecordCombo.Border.Class = "TextBoxBorder";
            this.selectRecordCombo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.selectRecordCombo, "selectRecordCombo");
            this.selectRecordCombo.Name = "selectRecordCombo";
            this.selectRecordCombo.TextChanged += new System.EventHandler(this.selectRecordCombo_TextChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle55.BackColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle55.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle55.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle55.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle55.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle55.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle55;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView1.Name = "dataGridView1";
            dataGridViewCellStyle56.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle56;
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_ColumnHeaderMouseClick);
            this.dataGridView1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView1_EditingControlShowing);
            this.dataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            // 
            // langSelectRecord
            // 
            this.langSelectRecord.BackgroundStyle.Class = "";
            this.langSelectRecord.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langSelectRecord.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.langSelectRecord, "langSelectRecord");
            this.langSelectRecord.Name = "langSelectRecord";
            // 
            // langExample
            // 
            resources.ApplyResources(this.langExample, "langExample");
            this.langExample.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langExample.Name = "langExample";
            // 
            // langUseDatabase
            // 
            this.langUseDatabase.BackgroundStyle.Class = "";
            this.langUseDatabase.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.langUseDatabase, "langUseDatabase");
            this.langUseDatabase.Name = "langUseDatabase";
            this.langUseDatabase.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langUseDatabase.CheckedChanged += new System.EventHandler(this.langUseDatabase_CheckedChanged);
            // 
            // langsetDatabase
            // 
            this.langsetDatabase.AttachedControl = this.tabControlPanel3;
            this.langsetDatabase.Name = "langsetDatabase";
            resources.ApplyResources(this.langsetDatabase, "langsetDatabase");
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.Pnl_Miscellaneous);
            resources.ApplyResources(this.tabControlPanel4, "tabControlPanel4");
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.White;
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.White;
            this.tabControlPanel4.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabItem = this.Tab_Miscellaneous;
            // 
            // Pnl_Miscellaneous
            // 
            this.Pnl_Miscellaneous.CanvasColor = System.Drawing.SystemColors.Control;
            this.Pnl_Miscellaneous.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Pnl_Miscellaneous.Controls.Add(this.Grp_Miscellaneous);
            resources.ApplyResources(this.Pnl_Miscellaneous, "Pnl_Miscellaneous");
            this.Pnl_Miscellaneous.Name = "Pnl_Miscellaneous";
            this.Pnl_Miscellaneous.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Pnl_Miscellaneous.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Pnl_Miscellaneous.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Pnl_Miscellaneous.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Pnl_Miscellaneous.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Pnl_Miscellaneous.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Pnl_Miscellaneous.Style.GradientAngle = 90;
            // 
            // Grp_Miscellaneous
            // 
            this.Grp_Miscellaneous.CanvasColor = System.Drawing.SystemColors.Control;
            this.Grp_Miscellaneous.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Grp_Miscellaneous.Controls.Add(this.Lbl_Offset_Y);
            this.Grp_Miscellaneous.Controls.Add(this.Lbl_Offset_X);
            this.Grp_Miscellaneous.Controls.Add(this.Num_Offset_Y);
            this.Grp_Miscellaneous.Controls.Add(this.Num_Offset_X);
            this.Grp_Miscellaneous.Controls.Add(this.Tbx_UnprintableLength);
            this.Grp_Miscellaneous.Controls.Add(this.Lbl_UnprintableLength);
            this.Grp_Miscellaneous.Controls.Add(this.Btn_Refresh);
            this.Grp_Miscellaneous.Controls.Add(this.Btn_Set);
            this.Grp_Miscellaneous.Controls.Add(this.Lbl_Buzzer);
            this.Grp_Miscellaneous.Controls.Add(this.Cbo_Buzzer);
            this.Grp_Miscellaneous.Controls.Add(this.Lbl_TopOfForm);
            this.Grp_Miscellaneous.Controls.Add(this.Cbo_TopOfForm);
            this.Grp_Miscellaneous.Controls.Add(this.Lbl_CodePage);
            this.Grp_Miscellaneous.Controls.Add(this.Cbo_CodePage);
            this.Grp_Miscellaneous.Controls.Add(this.Lbl_Backfeed);
            this.Grp_Miscellaneous.Controls.Add(this.Cbo_Backfeed);
            this.Grp_Miscellaneous.Controls.Add(this.Lbl_KeyboardLanguage);
            this.Grp_Miscellaneous.Controls.Add(this.Cbo_KeyboardLanguage);
            this.Grp_Miscellaneous.Controls.Add(this.Lbl_SensingMode);
            this.Grp_Miscellaneous.Controls.Add(this.Cbo_SensingMode);
            this.Grp_Miscellaneous.Controls.Add(this.Lbl_LcdLanguage);
            this.Grp_Miscellaneous.Controls.Add(this.Cbo_LcdLanguage);
            this.Grp_Miscellaneous.Controls.Add(this.Lbl_UnprintableRange);
            this.Grp_Miscellaneous.DrawTitleBox = false;
            resources.ApplyResources(this.Grp_Miscellaneous, "Grp_Miscellaneous");
            this.Grp_Miscellaneous.Name = "Grp_Miscellaneous";
            this.Grp_Miscellaneous.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Grp_Miscellaneous.Style.BackColorGradientAngle = 90;
            this.Grp_Miscellaneous.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Grp_Miscellaneous.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_Miscellaneous.Style.BorderBottomWidth = 1;
            this.Grp_Miscellaneous.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Grp_Miscellaneous.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_Miscellaneous.Style.BorderLeftWidth = 1;
            this.Grp_Miscellaneous.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_Miscellaneous.Style.BorderRightWidth = 1;
            this.Grp_Miscellaneous.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_Miscellaneous.Style.BorderTopWidth = 1;
            this.Grp_Miscellaneous.Style.Class = "";
            this.Grp_Miscellaneous.Style.CornerDiameter = 4;
            this.Grp_Miscellaneous.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.Grp_Miscellaneous.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.Grp_Miscellaneous.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Grp_Miscellaneous.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.Grp_Miscellaneous.StyleMouseDown.Class = "";
            this.Grp_Miscellaneous.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Grp_Miscellaneous.StyleMouseOver.Class = "";
            this.Grp_Miscellaneous.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // Lbl_Offset_Y
            // 
            resources.ApplyResources(this.Lbl_Offset_Y, "Lbl_Offset_Y");
            this.Lbl_Offset_Y.BackgroundStyle.Class = "";
            this.Lbl_Offset_Y.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_Offset_Y.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Offset_Y.Name = "Lbl_Offset_Y";
            // 
            // Lbl_Offset_X
            // 
            resources.ApplyResources(this.Lbl_Offset_X, "Lbl_Offset_X");
            this.Lbl_Offset_X.BackgroundStyle.Class = "";
            this.Lbl_Offset_X.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_Offset_X.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Offset_X.Name = "Lbl_Offset_X";
            // 
            // Num_Offset_Y
            // 
            resources.ApplyResources(this.Num_Offset_Y, "Num_Offset_Y");
            this.Num_Offset_Y.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.Num_Offset_Y.Minimum = new decimal(new int[] {
            400,
            0,
            0,
            -2147483648});
            this.Num_Offset_Y.Name = "Num_Offset_Y";
            // 
            // Num_Offset_X
            // 
            resources.ApplyResources(this.Num_Offset_X, "Num_Offset_X");
            this.Num_Offset_X.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.Num_Offset_X.Minimum = new decimal(new int[] {
            400,
            0,
            0,
            -2147483648});
            this.Num_Offset_X.Name = "Num_Offset_X";
            // 
            // Tbx_UnprintableLength
            // 
            resources.ApplyResources(this.Tbx_UnprintableLength, "Tbx_UnprintableLength");
            this.Tbx_UnprintableLength.Name = "Tbx_UnprintableLength";
            // 
            // Lbl_UnprintableLength
            // 
            resources.ApplyResources(this.Lbl_UnprintableLength, "Lbl_UnprintableLength");
            this.Lbl_UnprintableLength.BackgroundStyle.Class = "";
            this.Lbl_UnprintableLength.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_UnprintableLength.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_UnprintableLength.Name = "Lbl_UnprintableLength";
            // 
            // Btn_Refresh
            // 
            this.Btn_Refresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Refresh.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            resources.ApplyResources(this.Btn_Refresh, "Btn_Refresh");
            this.Btn_Refresh.Name = "Btn_Refresh";
            this.Btn_Refresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Refresh.Click += new System.EventHandler(this.Btn_Refresh_Click);
            // 
            // Btn_Set
            // 
            this.Btn_Set.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Set.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            resources.ApplyResources(this.Btn_Set, "Btn_Set");
            this.Btn_Set.Name = "Btn_Set";
            this.Btn_Set.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Set.Click += new System.EventHandler(this.Btn_Set_Click);
            // 
            // Lbl_Buzzer
            // 
            resources.ApplyResources(this.Lbl_Buzzer, "Lbl_Buzzer");
            this.Lbl_Buzzer.BackgroundStyle.Class = "";
            this.Lbl_Buzzer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_Buzzer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Buzzer.Name = "Lbl_Buzzer";
            // 
            // Cbo_Buzzer
            // 
            this.Cbo_Buzzer.DisplayMember = "Text";
            this.Cbo_Buzzer.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_Buzzer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Cbo_Buzzer, "Cbo_Buzzer");
            this.Cbo_Buzzer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Cbo_Buzzer.FormattingEnabled = true;
            this.Cbo_Buzzer.Items.AddRange(new object[] {
            this.Itm_Buzzer_On,
            this.Itm_Buzzer_Off});
            this.Cbo_Buzzer.Name = "Cbo_Buzzer";
            this.Cbo_Buzzer.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // Itm_Buzzer_On
            // 
            resources.ApplyResources(this.Itm_Buzzer_On, "Itm_Buzzer_On");
            // 
            // Itm_Buzzer_Off
            // 
            resources.ApplyResources(this.Itm_Buzzer_Off, "Itm_Buzzer_Off");
            // 
            // Lbl_TopOfForm
            // 
            resources.ApplyResources(this.Lbl_TopOfForm, "Lbl_TopOfForm");
            this.Lbl_TopOfForm.BackgroundStyle.Class = "";
            this.Lbl_TopOfForm.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_TopOfForm.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_TopOfForm.Name = "Lbl_TopOfForm";
            // 
            // Cbo_TopOfForm
            // 
            this.Cbo_TopOfForm.DisplayMember = "Text";
            this.Cbo_TopOfForm.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_TopOfForm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Cbo_TopOfForm, "Cbo_TopOfForm");
            this.Cbo_TopOfForm.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Cbo_TopOfForm.FormattingEnabled = true;
            this.Cbo_TopOfForm.Items.AddRange(new object[] {
            this.Itm_TopOfForm_Off,
            this.Itm_TopOfForm_On,
            this.Itm_TopOfForm_On_2,
            this.Itm_TopOfForm_On_3});
            this.Cbo_TopOfForm.Name = "Cbo_TopOfForm";
            this.Cbo_TopOfForm.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // Itm_TopOfForm_Off
            // 
            resources.ApplyResources(this.Itm_TopOfForm_Off, "Itm_TopOfForm_Off");
            // 
            // Itm_TopOfForm_On
            // 
            resources.ApplyResources(this.Itm_TopOfForm_On, "Itm_TopOfForm_On");
            // 
            // Itm_TopOfForm_On_2
            // 
            resources.ApplyResources(this.Itm_TopOfForm_On_2, "Itm_TopOfForm_On_2");
            // 
            // Itm_TopOfForm_On_3
            // 
            resources.ApplyResources(this.Itm_TopOfForm_On_3, "Itm_TopOfForm_On_3");
            // 
            // Lbl_CodePage
            // 
            resources.ApplyResources(this.Lbl_CodePage, "Lbl_CodePage");
            this.Lbl_CodePage.BackgroundStyle.Class = "";
            this.Lbl_CodePage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_CodePage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_CodePage.Name = "Lbl_CodePage";
            // 
            // Cbo_CodePage
            // 
            this.Cbo_CodePage.DisplayMember = "Text";
            this.Cbo_CodePage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_CodePage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Cbo_CodePage, "Cbo_CodePage");
            this.Cbo_CodePage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Cbo_CodePage.FormattingEnabled = true;
            this.Cbo_CodePage.Items.AddRange(new object[] {
            this.Itm_CodePage_850,
            this.Itm_CodePage_852,
            this.Itm_CodePage_437,
            this.Itm_CodePage_860,
            this.Itm_CodePage_863,
            this.Itm_CodePage_865,
            this.Itm_CodePage_857,
            this.Itm_CodePage_861,
            this.Itm_CodePage_862,
            this.Itm_CodePage_855,
            this.Itm_CodePage_866,
            this.Itm_CodePage_737,
            this.Itm_CodePage_851,
            this.Itm_CodePage_869,
            this.Itm_CodePage_1252,
            this.Itm_CodePage_1250,
            this.Itm_CodePage_1251,
            this.Itm_CodePage_1253,
            this.Itm_CodePage_1254,
            this.Itm_CodePage_1255,
            this.Itm_CodePage_1257});
            this.Cbo_CodePage.Name = "Cbo_CodePage";
            this.Cbo_CodePage.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // Itm_CodePage_850
            // 
            resources.ApplyResources(this.Itm_CodePage_850, "Itm_CodePage_850");
            // 
            // Itm_CodePage_852
            // 
            resources.ApplyResources(this.Itm_CodePage_852, "Itm_CodePage_852");
            // 
            // Itm_CodePage_437
            // 
            resources.ApplyResources(this.Itm_CodePage_437, "Itm_CodePage_437");
            // 
            // Itm_CodePage_860
            // 
            resources.ApplyResources(this.Itm_CodePage_860, "Itm_CodePage_860");
            // 
            // Itm_CodePage_863
            // 
            resources.ApplyResources(this.Itm_CodePage_863, "Itm_CodePage_863");
            // 
            // Itm_CodePage_865
            // 
            resources.ApplyResources(this.Itm_CodePage_865, "Itm_CodePage_865");
            // 
            // Itm_CodePage_857
            // 
            resources.ApplyResources(this.Itm_CodePage_857, "Itm_CodePage_857");
            // 
            // Itm_CodePage_861
            // 
            resources.ApplyResources(this.Itm_CodePage_861, "Itm_CodePage_861");
            // 
            // Itm_CodePage_862
            // 
            resources.ApplyResources(this.Itm_CodePage_862, "Itm_CodePage_862");
            // 
            // Itm_CodePage_855
            // 
            resources.ApplyResources(this.Itm_CodePage_855, "Itm_CodePage_855");
            // 
            // Itm_CodePage_866
            // 
            resources.ApplyResources(this.Itm_CodePage_866, "Itm_CodePage_866");
            // 
            // Itm_CodePage_737
            // 
            resources.ApplyResources(this.Itm_CodePage_737, "Itm_CodePage_737");
            // 
            // Itm_CodePage_851
            // 
            resources.ApplyResources(this.Itm_CodePage_851, "Itm_CodePage_851");
            // 
            // Itm_CodePage_869
            // 
            resources.ApplyResources(this.Itm_CodePage_869, "Itm_CodePage_869");
            // 
            // Itm_CodePage_1252
            // 
            resources.ApplyResources(this.Itm_CodePage_1252, "Itm_CodePage_1252");
            // 
            // Itm_CodePage_1250
            // 
            resources.ApplyResources(this.Itm_CodePage_1250, "Itm_CodePage_1250");
            // 
            // Itm_CodePage_1251
            // 
            resources.ApplyResources(this.Itm_CodePage_1251, "Itm_CodePage_1251");
            // 
            // Itm_CodePage_1253
            // 
            resources.ApplyResources(this.Itm_CodePage_1253, "Itm_CodePage_1253");
            // 
            // Itm_CodePage_1254
            // 
            resources.ApplyResources(this.Itm_CodePage_1254, "Itm_CodePage_1254");
            // 
            // Itm_CodePage_1255
            // 
            resources.ApplyResources(this.Itm_CodePage_1255, "Itm_CodePage_1255");
            // 
            // Itm_CodePage_1257
            // 
            resources.ApplyResources(this.Itm_CodePage_1257, "Itm_CodePage_1257");
            // 
            // Lbl_Backfeed
            // 
            resources.ApplyResources(this.Lbl_Backfeed, "Lbl_Backfeed");
            this.Lbl_Backfeed.BackgroundStyle.Class = "";
            this.Lbl_Backfeed.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_Backfeed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Backfeed.Name = "Lbl_Backfeed";
            // 
            // Cbo_Backfeed
            // 
            this.Cbo_Backfeed.DisplayMember = "Text";
            this.Cbo_Backfeed.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_Backfeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Cbo_Backfeed, "Cbo_Backfeed");
            this.Cbo_Backfeed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Cbo_Backfeed.FormattingEnabled = true;
            this.Cbo_Backfeed.Items.AddRange(new object[] {
            this.Itm_PrePrint_On,
            this.Itm_PrePrint_Off});
            this.Cbo_Backfeed.Name = "Cbo_Backfeed";
            this.Cbo_Backfeed.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // Itm_PrePrint_On
            // 
            resources.ApplyResources(this.Itm_PrePrint_On, "Itm_PrePrint_On");
            // 
            // Itm_PrePrint_Off
            // 
            resources.ApplyResources(this.Itm_PrePrint_Off, "Itm_PrePrint_Off");
            // 
            // Lbl_KeyboardLanguage
            // 
            resources.ApplyResources(this.Lbl_KeyboardLanguage, "Lbl_KeyboardLanguage");
            this.Lbl_KeyboardLanguage.BackgroundStyle.Class = "";
            this.Lbl_KeyboardLanguage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_KeyboardLanguage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_KeyboardLanguage.Name = "Lbl_KeyboardLanguage";
            // 
            // Cbo_KeyboardLanguage
            // 
            this.Cbo_KeyboardLanguage.DisplayMember = "Text";
            this.Cbo_KeyboardLanguage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_KeyboardLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Cbo_KeyboardLanguage, "Cbo_KeyboardLanguage");
            this.Cbo_KeyboardLanguage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Cbo_KeyboardLanguage.FormattingEnabled = true;
            this.Cbo_KeyboardLanguage.Items.AddRange(new object[] {
            this.Itm_KB_US,
            this.Itm_KB_UK,
            this.Itm_KB_Fre,
            this.Itm_KB_Ger,
            this.Itm_KB_Spa,
            this.Itm_KB_Ita,
            this.Itm_KB_Fin,
            this.Itm_KB_Dut,
            this.Itm_KB_Bel,
            this.Itm_KB_Rus,
            this.Itm_KB_Norwegian,
            this.Itm_KB_Icelandic,
            this.Itm_KB_Swedish,
            this.Itm_KB_Greek,
            this.Itm_KB_Czech});
            this.Cbo_KeyboardLanguage.Name = "Cbo_KeyboardLanguage";
            this.Cbo_KeyboardLanguage.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // Itm_KB_US
            // 
            resources.ApplyResources(this.Itm_KB_US, "Itm_KB_US");
            // 
            // Itm_KB_UK
            // 
            resources.ApplyResources(this.Itm_KB_UK, "Itm_KB_UK");
            // 
            // Itm_KB_Fre
            // 
            resources.ApplyResources(this.Itm_KB_Fre, "Itm_KB_Fre");
            // 
            // Itm_KB_Ger
            // 
            resources.ApplyResources(this.Itm_KB_Ger, "Itm_KB_Ger");
            // 
            // Itm_KB_Spa
            // 
            resources.ApplyResources(this.Itm_KB_Spa, "Itm_KB_Spa");
            // 
            // Itm_KB_Ita
            // 
            resources.ApplyResources(this.Itm_KB_Ita, "Itm_KB_Ita");
            // 
            // Itm_KB_Fin
            // 
            resources.ApplyResources(this.Itm_KB_Fin, "Itm_KB_Fin");
            // 
            // Itm_KB_Dut
            // 
            resources.ApplyResources(this.Itm_KB_Dut, "Itm_KB_Dut");
            // 
            // Itm_KB_Bel
            // 
            resources.ApplyResources(this.Itm_KB_Bel, "Itm_KB_Bel");
            // 
            // Itm_KB_Rus
            // 
            resources.ApplyResources(this.Itm_KB_Rus, "Itm_KB_Rus");
            // 
            // Itm_KB_Norwegian
            // 
            resources.ApplyResources(this.Itm_KB_Norwegian, "Itm_KB_Norwegian");
            // 
            // Itm_KB_Icelandic
            // 
            resources.ApplyResources(this.Itm_KB_Icelandic, "Itm_KB_Icelandic");
            // 
            // Itm_KB_Swedish
            // 
            resources.ApplyResources(this.Itm_KB_Swedish, "Itm_KB_Swedish");
            // 
            // Itm_KB_Greek
            // 
            resources.ApplyResources(this.Itm_KB_Greek, "Itm_KB_Greek");
            // 
            // Itm_KB_Czech
            // 
            resources.ApplyResources(this.Itm_KB_Czech, "Itm_KB_Czech");
            // 
            // Lbl_SensingMode
            // 
            resources.ApplyResources(this.Lbl_SensingMode, "Lbl_SensingMode");
            this.Lbl_SensingMode.BackgroundStyle.Class = "";
            this.Lbl_SensingMode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_SensingMode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_SensingMode.Name = "Lbl_SensingMode";
            // 
            // Cbo_SensingMode
            // 
            this.Cbo_SensingMode.DisplayMember = "Text";
            this.Cbo_SensingMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_SensingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Cbo_SensingMode, "Cbo_SensingMode");
            this.Cbo_SensingMode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Cbo_SensingMode.FormattingEnabled = true;
            this.Cbo_SensingMode.Items.AddRange(new object[] {
            this.Itm_Sensing_Reflect,
            this.Itm_Sensing_Transmit,
            this.Itm_Sensing_Auto});
            this.Cbo_SensingMode.Name = "Cbo_SensingMode";
            this.Cbo_SensingMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // Itm_Sensing_Reflect
            // 
            resources.ApplyResources(this.Itm_Sensing_Reflect, "Itm_Sensing_Reflect");
            // 
            // Itm_Sensing_Transmit
            // 
            resources.ApplyResources(this.Itm_Sensing_Transmit, "Itm_Sensing_Transmit");
            // 
            // Itm_Sensing_Auto
            // 
            resources.ApplyResources(this.Itm_Sensing_Auto, "Itm_Sensing_Auto");
            // 
            // Lbl_LcdLanguage
            // 
            resources.ApplyResources(this.Lbl_LcdLanguage, "Lbl_LcdLanguage");
            this.Lbl_LcdLanguage.BackgroundStyle.Class = "";
            this.Lbl_LcdLanguage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_LcdLanguage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_LcdLanguage.Name = "Lbl_LcdLanguage";
            // 
            // Cbo_LcdLanguage
            // 
            this.Cbo_LcdLanguage.DisplayMember = "Text";
            this.Cbo_LcdLanguage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_LcdLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Cbo_LcdLanguage, "Cbo_LcdLanguage");
            this.Cbo_LcdLanguage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Cbo_LcdLanguage.FormattingEnabled = true;
            this.Cbo_LcdLanguage.Items.AddRange(new object[] {
            this.Itm_LCD_Eng,
            this.Itm_LCD_Ger,
            this.Itm_LCD_Fre,
            this.Itm_LCD_Spa,
            this.Itm_LCD_Ita,
            this.Itm_LCD_CN,
            this.Itm_LCD_TW,
            this.Itm_LCD_Tur,
            this.Itm_LCD_Jpn,
            this.Itm_LCD_Rus,
            this.Itm_LCD_Ja,
            this.Itm_LCD_Kor});
            this.Cbo_LcdLanguage.Name = "Cbo_LcdLanguage";
            this.Cbo_LcdLanguage.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // Itm_LCD_Eng
            // 
            resources.ApplyResources(this.Itm_LCD_Eng, "Itm_LCD_Eng");
            // 
            // Itm_LCD_Ger
            // 
            resources.ApplyResources(this.Itm_LCD_Ger, "Itm_LCD_Ger");
            // 
            // Itm_LCD_Fre
            // 
            resources.ApplyResources(this.Itm_LCD_Fre, "Itm_LCD_Fre");
            // 
            // Itm_LCD_Spa
            // 
            resources.ApplyResources(this.Itm_LCD_Spa, "Itm_LCD_Spa");
            // 
            // Itm_LCD_Ita
            // 
            resources.ApplyResources(this.Itm_LCD_Ita, "Itm_LCD_Ita");
            // 
            // Itm_LCD_CN
            // 
            resources.ApplyResources(this.Itm_LCD_CN, "Itm_LCD_CN");
            // 
            // Itm_LCD_TW
            // 
            resources.ApplyResources(this.Itm_LCD_TW, "Itm_LCD_TW");
            // 
            // Itm_LCD_Tur
            // 
            resources.ApplyResources(this.Itm_LCD_Tur, "Itm_LCD_Tur");
            // 
            // Itm_LCD_Jpn
            // 
            resources.ApplyResources(this.Itm_LCD_Jpn, "Itm_LCD_Jpn");
            // 
            // Itm_LCD_Rus
            // 
            resources.ApplyResources(this.Itm_LCD_Rus, "Itm_LCD_Rus");
            // 
            // Itm_LCD_Ja
            // 
            resources.ApplyResources(this.Itm_LCD_Ja, "Itm_LCD_Ja");
            // 
            // Itm_LCD_Kor
            // 
            resources.ApplyResources(this.Itm_LCD_Kor, "Itm_LCD_Kor");
            // 
            // Lbl_UnprintableRange
            // 
            resources.ApplyResources(this.Lbl_UnprintableRange, "Lbl_UnprintableRange");
            this.Lbl_UnprintableRange.BackgroundStyle.Class = "";
            this.Lbl_UnprintableRange.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_UnprintableRange.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_UnprintableRange.Name = "Lbl_UnprintableRange";
            // 
            // Tab_Miscellaneous
            // 
            this.Tab_Miscellaneous.AttachedControl = this.tabControlPanel4;
            this.Tab_Miscellaneous.Name = "Tab_Miscellaneous";
            resources.ApplyResources(this.Tab_Miscellaneous, "Tab_Miscellaneous");
            // 
            // Btn_Stop
            // 
            this.Btn_Stop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Stop.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            resources.ApplyResources(this.Btn_Stop, "Btn_Stop");
            this.Btn_Stop.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_Stop.Name = "Btn_Stop";
            this.Btn_Stop.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Stop.Click += new System.EventHandler(this.Btn_Stop_Click);
            // 
            // highlighter1
            // 
            this.highlighter1.ContainerControl = this;
            // 
            // Timer_Status
            // 
            this.Timer_Status.Interval = 500;
            this.Timer_Status.Tick += new System.EventHandler(this.Timer_Status_Tick);
            // 
            // PrinterSetup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrinterSetup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.PrinterSetup_Load);
            this.Shown += new System.EventHandler(this.PrinterSetup_Shown);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.langPrintInterface.ResumeLayout(false);
            this.langPrintInterface.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lanPort_GoBLE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lanIP_GoBLE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lanIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lanPort)).EndInit();
            this.tabControlPanel1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.langPrinterSetup.ResumeLayout(false);
            this.langPrinterSetup.PerformLayout();
            this.langLabelsPerCut.ResumeLayout(false);
            this.langLabelsPerCut.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labelCutNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalLabelQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.setStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            this.langLabelCopyNo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.labelCopyNo)).EndInit();
            this.langLabelPrintNo.ResumeLayout(false);
            this.langLabelPrintNo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labelPrintNo)).EndInit();
            this.tabControlPanel3.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tabControlPanel4.ResumeLayout(false);
            this.Pnl_Miscellaneous.ResumeLayout(false);
            this.Grp_Miscellaneous.ResumeLayout(false);
            this.Grp_Miscellaneous.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Offset_Y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Offset_X)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
