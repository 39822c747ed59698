namespace GlobalForm
{
    partial class FrmGlobalSetup
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGlobalSetup));
            this.Btn_OK = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.listView_Msg = new System.Windows.Forms.ListView();
            this.Msg_InvalidFileFormat = new System.Windows.Forms.ColumnHeader();
            this.Pnl_Down = new DevComponents.DotNetBar.PanelEx();
            this.TabCtrl = new DevComponents.DotNetBar.TabControl();
            this.TablPnl_Others = new DevComponents.DotNetBar.TabControlPanel();
            this.Grp_PrintLog = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Chk_TraceLog = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Btn_PrintLog = new DevComponents.DotNetBar.ButtonX();
            this.Chk_PrintLog = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Grp_Option = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Chk_LoadFileStartup = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Cbo_DisplayQuality = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.Cbo_Item_HighQuality = new DevComponents.Editors.ComboItem();
            this.Cbo_Item_NormalQuality = new DevComponents.Editors.ComboItem();
            this.Cbo_Item_LowQuality = new DevComponents.Editors.ComboItem();
            this.Lbl_DisplayQuality = new DevComponents.DotNetBar.LabelX();
            this.Chk_ShowLabelDir = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Chk_ShowPrinterInfo = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Btn_ImportRFID = new DevComponents.DotNetBar.ButtonX();
            this.Chk_RFID = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.TabItm_Others = new DevComponents.DotNetBar.TabItem(this.components);
            this.TablPnl_Print = new DevComponents.DotNetBar.TabControlPanel();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Chk_StopBySubLabelCnt = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Cbo_FontThick = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.CboItm_Default = new DevComponents.Editors.ComboItem();
            this.CboItm_Thin = new DevComponents.Editors.ComboItem();
            this.CboItm_Normal = new DevComponents.Editors.ComboItem();
            this.CboItm_Wide = new DevComponents.Editors.ComboItem();
            this.Lbl_FontThick = new DevComponents.DotNetBar.LabelX();
            this.cbo_DefaultPrinter = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chk_DefaultPrinter = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Chk_AutoBufferCtrl = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Cbo_Encoding = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.Lbl_Encoding = new DevComponents.DotNetBar.LabelX();
            this.chk_DBNotAll = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Chk_ApplyLabelPort = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Chk_TotalPntCty = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Chk_UnitTypeDot = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Chk_IsMirror = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Chk_IsInverse = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Chk_PromptCopyNo = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Chk_PromptPrintNo = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Chk_SyncDateTime = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Chk_SinglePrompt = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.TabItm_Print = new DevComponents.DotNetBar.TabItem(this.components);
            this.Pnl_Down.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabCtrl)).BeginInit();
            this.TabCtrl.SuspendLayout();
            this.TablPnl_Others.SuspendLayout();
            this.Grp_PrintLog.SuspendLayout();
            this.Grp_Option.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.TablPnl_Print.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_OK
            // 
            resources.ApplyResources(this.Btn_OK, "Btn_OK");
            this.Btn_OK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_OK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // Btn_Cancel
            // 
            resources.ApplyResources(this.Btn_Cancel, "Btn_Cancel");
            this.Btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // listView_Msg
            // 
            resources.ApplyResources(this.listView_Msg, "listView_Msg");
            this.listView_Msg.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Msg_InvalidFileFormat});
            this.listView_Msg.Name = "listView_Msg";
            this.listView_Msg.UseCompatibleStateImageBehavior = false;
            // 
            // Msg_InvalidFileFormat
            // 
            resources.ApplyResources(this.Msg_InvalidFileFormat, "Msg_InvalidFileFormat");
            // 
            // Pnl_Down
            // 
            resources.ApplyResources(this.Pnl_Down, "Pnl_Down");
            this.Pnl_Down.CanvasColor = System.Drawing.SystemColors.Control;
            this.Pnl_Down.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Pnl_Down.Controls.Add(this.Btn_OK);
            this.Pnl_Down.Controls.Add(this.Btn_Cancel);
            this.Pnl_Down.Controls.Add(this.listView_Msg);
            this.Pnl_Down.Name = "Pnl_Down";
            this.Pnl_Down.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Pnl_Down.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Pnl_Down.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Pnl_Down.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Pnl_Down.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Pnl_Down.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Pnl_Down.Style.GradientAngle = 90;
            // 
            // TabCtrl
            // 
            resources.ApplyResources(this.TabCtrl, "TabCtrl");
            this.TabCtrl.BackColor = System.Drawing.Color.Transparent;
            this.TabCtrl.CanReorderTabs = true;
            this.TabCtrl.Controls.Add(this.TablPnl_Others);
            this.TabCtrl.Controls.Add(this.TablPnl_Print);
            this.TabCtrl.Name = "TabCtrl";
            this.TabCtrl.SelectedTabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.TabCtrl.SelectedTabIndex = 0;
            this.TabCtrl.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.TabCtrl.Tabs.Add(this.TabItm_Print);
            this.TabCtrl.Tabs.Add(this.TabItm_Others);
            // 
            // TablPnl_Others
            // 
            resources.ApplyResources(this.TablPnl_Others, "TablPnl_Others");
            this.TablPnl_Others.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.TablPnl_Others.Controls.Add(this.Grp_PrintLog);
            this.TablPnl_Others.Controls.Add(this.Grp_Option);
            this.TablPnl_Others.Controls.Add(this.groupPanel3);
            this.TablPnl_Others.Controls.Add(this.groupPanel2);
            this.TablPnl_Others.Name = "TablPnl_Others";
            this.TablPnl_Others.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.TablPnl_Others.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.TablPnl_Others.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.TablPnl_Others.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.TablPnl_Others.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.TablPnl_Others.Style.GradientAngle = 90;
            this.TablPnl_Others.TabItem = this.TabItm_Others;
            // 
            // Grp_PrintLog
            // 
            resources.ApplyResources(this.Grp_PrintLog, "Grp_PrintLog");
            this.Grp_PrintLog.CanvasColor = System.Drawing.SystemColors.Control;
            this.Grp_PrintLog.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Grp_PrintLog.Controls.Add(this.Chk_TraceLog);
            this.Grp_PrintLog.Controls.Add(this.Btn_PrintLog);
            this.Grp_PrintLog.Controls.Add(this.Chk_PrintLog);
            this.Grp_PrintLog.Name = "Grp_PrintLog";
            this.Grp_PrintLog.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Grp_PrintLog.Style.BackColorGradientAngle = 90;
            this.Grp_PrintLog.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Grp_PrintLog.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_PrintLog.Style.BorderBottomWidth = 1;
            this.Grp_PrintLog.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Grp_PrintLog.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_PrintLog.Style.BorderLeftWidth = 1;
            this.Grp_PrintLog.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_PrintLog.Style.BorderRightWidth = 1;
            this.Grp_PrintLog.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_PrintLog.Style.BorderTopWidth = 1;
            this.Grp_PrintLog.Style.Class = "";
            this.Grp_PrintLog.Style.CornerDiameter = 4;
            this.Grp_PrintLog.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.Grp_PrintLog.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.Grp_PrintLog.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Grp_PrintLog.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.Grp_PrintLog.StyleMouseDown.Class = "";
            this.Grp_PrintLog.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Grp_PrintLog.StyleMouseOver.Class = "";
            this.Grp_PrintLog.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // Chk_TraceLog
            // 
            resources.ApplyResources(this.Chk_TraceLog, "Chk_TraceLog");
            this.Chk_TraceLog.BackgroundStyle.Class = "";
            this.Chk_TraceLog.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Chk_TraceLog.Name = "Chk_TraceLog";
            this.Chk_TraceLog.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // Btn_PrintLog
            // 
            resources.ApplyResources(this.Btn_PrintLog, "Btn_PrintLog");
            this.Btn_PrintLog.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_PrintLog.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_PrintLog.Name = "Btn_PrintLog";
            this.Btn_PrintLog.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_PrintLog.Click += new System.EventHandler(this.Btn_PrintLog_Click);
            // 
            // Chk_PrintLog
            // 
            resources.ApplyResources(this.Chk_PrintLog, "Chk_PrintLog");
            this.Chk_PrintLog.BackgroundStyle.Class = "";
            this.Chk_PrintLog.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Chk_PrintLog.Name = "Chk_PrintLog";
            this.Chk_PrintLog.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // Grp_Option
            // 
            resources.ApplyResources(this.Grp_Option, "Grp_Option");
            this.Grp_Option.CanvasColor = System.Drawing.SystemColors.Control;
            this.Grp_Option.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Grp_Option.Controls.Add(this.Chk_LoadFileStartup);
            this.Grp_Option.Name = "Grp_Option";
            this.Grp_Option.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Grp_Option.Style.BackColorGradientAngle = 90;
            this.Grp_Option.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Grp_Option.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_Option.Style.BorderBottomWidth = 1;
            this.Grp_Option.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Grp_Option.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_Option.Style.BorderLeftWidth = 1;
            this.Grp_Option.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_Option.Style.BorderRightWidth = 1;
            this.Grp_Option.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_Option.Style.BorderTopWidth = 1;
            this.Grp_Option.Style.Class = "";
            this.Grp_Option.Style.CornerDiameter = 4;
            this.Grp_Option.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.Grp_Option.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.Grp_Option.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Grp_Option.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.Grp_Option.StyleMouseDown.Class = "";
            this.Grp_Option.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Grp_Option.StyleMouseOver.Class = "";
            this.Grp_Option.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // Chk_LoadFileStartup
            // 
            resources.ApplyResources(this.Chk_LoadFileStartup, "Chk_LoadFileStartup");
            this.Chk_LoadFileStartup.BackgroundStyle.Class = "";
            this.Chk_LoadFileStartup.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Chk_LoadFileStartup.Name = "Chk_LoadFileStartup";
            this.Chk_LoadFileStartup.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // groupPanel3
            // 
            resources.ApplyResources(this.groupPanel3, "groupPanel3");
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.Cbo_DisplayQuality);
            this.groupPanel3.Controls.Add(this.Lbl_DisplayQuality);
            this.groupPanel3.Controls.Add(this.Chk_ShowLabelDir);
            this.groupPanel3.Controls.Add(this.Chk_ShowPrinterInfo);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.Class = "";
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel3.StyleMouseDown.Class = "";
            this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.StyleMouseOver.Class = "";
            this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // Cbo_DisplayQuality
            // 
            resources.ApplyResources(this.Cbo_DisplayQuality, "Cbo_DisplayQuality");
            this.Cbo_DisplayQuality.DisplayMember = "Text";
            this.Cbo_DisplayQuality.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_DisplayQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbo_DisplayQuality.FormattingEnabled = true;
            this.Cbo_DisplayQuality.Items.AddRange(new object[] {
            this.Cbo_Item_HighQuality,
            this.Cbo_Item_NormalQuality,
            this.Cbo_Item_LowQuality});
            this.Cbo_DisplayQuality.Name = "Cbo_DisplayQuality";
            this.Cbo_DisplayQuality.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // Cbo_Item_HighQuality
            // 
            this.Cbo_Item_HighQuality.FontName = "Microsoft Sans Serif";
            resources.ApplyResources(this.Cbo_Item_HighQuality, "Cbo_Item_HighQuality");
            // 
            // Cbo_Item_NormalQuality
            // 
            this.Cbo_Item_NormalQuality.FontName = "Microsoft Sans Serif";
            resources.ApplyResources(this.Cbo_Item_NormalQuality, "Cbo_Item_NormalQuality");
            // 
            // Cbo_Item_LowQuality
            // 
            this.Cbo_Item_LowQuality.FontName = "Microsoft Sans Serif";
            resources.ApplyResources(this.Cbo_Item_LowQuality, "Cbo_Item_LowQuality");
            // 
            // Lbl_DisplayQuality
            // 
            resources.ApplyResources(this.Lbl_DisplayQuality, "Lbl_DisplayQuality");
            this.Lbl_DisplayQuality.BackgroundStyle.Class = "";
            this.Lbl_DisplayQuality.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_DisplayQuality.Name = "Lbl_DisplayQuality";
            // 
            // Chk_ShowLabelDir
            // 
            resources.ApplyResources(this.Chk_ShowLabelDir, "Chk_ShowLabelDir");
            this.Chk_ShowLabelDir.BackgroundStyle.Class = "";
            this.Chk_ShowLabelDir.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Chk_ShowLabelDir.Name = "Chk_ShowLabelDir";
            this.Chk_ShowLabelDir.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // Chk_ShowPrinterInfo
            // 
            resources.ApplyResources(this.Chk_ShowPrinterInfo, "Chk_ShowPrinterInfo");
            this.Chk_ShowPrinterInfo.BackgroundStyle.Class = "";
            this.Chk_ShowPrinterInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Chk_ShowPrinterInfo.Name = "Chk_ShowPrinterInfo";
            this.Chk_ShowPrinterInfo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // groupPanel2
            // 
            resources.ApplyResources(this.groupPanel2, "groupPanel2");
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.Btn_ImportRFID);
            this.groupPanel2.Controls.Add(this.Chk_RFID);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.Class = "";
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.Class = "";
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.Class = "";
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // Btn_ImportRFID
            // 
            resources.ApplyResources(this.Btn_ImportRFID, "Btn_ImportRFID");
            this.Btn_ImportRFID.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_ImportRFID.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_ImportRFID.Name = "Btn_ImportRFID";
            this.Btn_ImportRFID.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_ImportRFID.Click += new System.EventHandler(this.Btn_ImportRFID_Click);
            // 
            // Chk_RFID
            // 
            resources.ApplyResources(this.Chk_RFID, "Chk_RFID");
            this.Chk_RFID.BackgroundStyle.Class = "";
            this.Chk_RFID.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Chk_RFID.Name = "Chk_RFID";
            this.Chk_RFID.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // TabItm_Others
            // 
            this.TabItm_Others.AttachedControl = this.TablPnl_Others;
            this.TabItm_Others.Name = "TabItm_Others";
            resources.ApplyResources(this.TabItm_Others, "TabItm_Others");
            // 
            // TablPnl_Print
            // 
            resources.ApplyResources(this.TablPnl_Print, "TablPnl_Print");
            this.TablPnl_Print.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.TablPnl_Print.Controls.Add(this.groupPanel1);
            this.TablPnl_Print.Name = "TablPnl_Print";
            this.TablPnl_Print.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.TablPnl_Print.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.TablPnl_Print.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.TablPnl_Print.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.TablPnl_Print.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.TablPnl_Print.Style.GradientAngle = 90;
            this.TablPnl_Print.TabItem = this.TabItm_Print;
            // 
            // groupPanel1
            // 
            resources.ApplyResources(this.groupPanel1, "groupPanel1");
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.Chk_StopBySubLabelCnt);
            this.groupPanel1.Controls.Add(this.Cbo_FontThick);
            this.groupPanel1.Controls.Add(this.Lbl_FontThick);
            this.groupPanel1.Controls.Add(this.cbo_DefaultPrinter);
            this.groupPanel1.Controls.Add(this.chk_DefaultPrinter);
            this.groupPanel1.Controls.Add(this.Chk_AutoBufferCtrl);
            this.groupPanel1.Controls.Add(this.Cbo_Encoding);
            this.groupPanel1.Controls.Add(this.Lbl_Encoding);
            this.groupPanel1.Controls.Add(this.chk_DBNotAll);
            this.groupPanel1.Controls.Add(this.Chk_ApplyLabelPort);
            this.groupPanel1.Controls.Add(this.Chk_TotalPntCty);
            this.groupPanel1.Controls.Add(this.Chk_UnitTypeDot);
            this.groupPanel1.Controls.Add(this.Chk_IsMirror);
            this.groupPanel1.Controls.Add(this.Chk_IsInverse);
            this.groupPanel1.Controls.Add(this.Chk_PromptCopyNo);
            this.groupPanel1.Controls.Add(this.Chk_PromptPrintNo);
            this.groupPanel1.Controls.Add(this.Chk_SyncDateTime);
            this.groupPanel1.Controls.Add(this.Chk_SinglePrompt);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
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
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // Chk_StopBySubLabelCnt
            // 
            resources.ApplyResources(this.Chk_StopBySubLabelCnt, "Chk_StopBySubLabelCnt");
            this.Chk_StopBySubLabelCnt.BackgroundStyle.Class = "";
            this.Chk_StopBySubLabelCnt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Chk_StopBySubLabelCnt.Name = "Chk_StopBySubLabelCnt";
            this.Chk_StopBySubLabelCnt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // Cbo_FontThick
            // 
            resources.ApplyResources(this.Cbo_FontThick, "Cbo_FontThick");
            this.Cbo_FontThick.DisplayMember = "Text";
            this.Cbo_FontThick.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_FontThick.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbo_FontThick.FormattingEnabled = true;
            this.Cbo_FontThick.Items.AddRange(new object[] {
            this.CboItm_Default,
            this.CboItm_Thin,
            this.CboItm_Normal,
            this.CboItm_Wide});
            this.Cbo_FontThick.Name = "Cbo_FontThick";
            this.Cbo_FontThick.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // CboItm_Default
            // 
            this.CboItm_Default.FontName = "Microsoft Sans Serif";
            resources.ApplyResources(this.CboItm_Default, "CboItm_Default");
            // 
            // CboItm_Thin
            // 
            this.CboItm_Thin.FontName = "Microsoft Sans Serif";
            resources.ApplyResources(this.CboItm_Thin, "CboItm_Thin");
            // 
            // CboItm_Normal
            // 
            this.CboItm_Normal.FontName = "Microsoft Sans Serif";
            resources.ApplyResources(this.CboItm_Normal, "CboItm_Normal");
            // 
            // CboItm_Wide
            // 
            this.CboItm_Wide.FontName = "Microsoft Sans Serif";
            resources.ApplyResources(this.CboItm_Wide, "CboItm_Wide");
            // 
            // Lbl_FontThick
            // 
            resources.ApplyResources(this.Lbl_FontThick, "Lbl_FontThick");
            this.Lbl_FontThick.BackgroundStyle.Class = "";
            this.Lbl_FontThick.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_FontThick.Name = "Lbl_FontThick";
            // 
            // cbo_DefaultPrinter
            // 
            resources.ApplyResources(this.cbo_DefaultPrinter, "cbo_DefaultPrinter");
            this.cbo_DefaultPrinter.DisplayMember = "Text";
            this.cbo_DefaultPrinter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbo_DefaultPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_DefaultPrinter.FormattingEnabled = true;
            this.cbo_DefaultPrinter.Name = "cbo_DefaultPrinter";
            this.cbo_DefaultPrinter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // chk_DefaultPrinter
            // 
            resources.ApplyResources(this.chk_DefaultPrinter, "chk_DefaultPrinter");
            this.chk_DefaultPrinter.BackgroundStyle.Class = "";
            this.chk_DefaultPrinter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_DefaultPrinter.Name = "chk_DefaultPrinter";
            this.chk_DefaultPrinter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_DefaultPrinter.CheckedChanged += new System.EventHandler(this.chk_DefaultPrinter_CheckedChanged);
            // 
            // Chk_AutoBufferCtrl
            // 
            resources.ApplyResources(this.Chk_AutoBufferCtrl, "Chk_AutoBufferCtrl");
            this.Chk_AutoBufferCtrl.BackgroundStyle.Class = "";
            this.Chk_AutoBufferCtrl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Chk_AutoBufferCtrl.Name = "Chk_AutoBufferCtrl";
            this.Chk_AutoBufferCtrl.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // Cbo_Encoding
            // 
            resources.ApplyResources(this.Cbo_Encoding, "Cbo_Encoding");
            this.Cbo_Encoding.DisplayMember = "Text";
            this.Cbo_Encoding.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_Encoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbo_Encoding.FormattingEnabled = true;
            this.Cbo_Encoding.Name = "Cbo_Encoding";
            this.Cbo_Encoding.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // Lbl_Encoding
            // 
            resources.ApplyResources(this.Lbl_Encoding, "Lbl_Encoding");
            this.Lbl_Encoding.BackgroundStyle.Class = "";
            this.Lbl_Encoding.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_Encoding.Name = "Lbl_Encoding";
            // 
            // chk_DBNotAll
            // 
            resources.ApplyResources(this.chk_DBNotAll, "chk_DBNotAll");
            this.chk_DBNotAll.BackgroundStyle.Class = "";
            this.chk_DBNotAll.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_DBNotAll.Name = "chk_DBNotAll";
            this.chk_DBNotAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // Chk_ApplyLabelPort
            // 
            resources.ApplyResources(this.Chk_ApplyLabelPort, "Chk_ApplyLabelPort");
            this.Chk_ApplyLabelPort.BackgroundStyle.Class = "";
            this.Chk_ApplyLabelPort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Chk_ApplyLabelPort.Name = "Chk_ApplyLabelPort";
            this.Chk_ApplyLabelPort.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // Chk_TotalPntCty
            // 
            resources.ApplyResources(this.Chk_TotalPntCty, "Chk_TotalPntCty");
            this.Chk_TotalPntCty.BackgroundStyle.Class = "";
            this.Chk_TotalPntCty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Chk_TotalPntCty.Name = "Chk_TotalPntCty";
            this.Chk_TotalPntCty.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // Chk_UnitTypeDot
            // 
            resources.ApplyResources(this.Chk_UnitTypeDot, "Chk_UnitTypeDot");
            this.Chk_UnitTypeDot.BackgroundStyle.Class = "";
            this.Chk_UnitTypeDot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Chk_UnitTypeDot.Name = "Chk_UnitTypeDot";
            this.Chk_UnitTypeDot.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // Chk_IsMirror
            // 
            resources.ApplyResources(this.Chk_IsMirror, "Chk_IsMirror");
            this.Chk_IsMirror.BackgroundStyle.Class = "";
            this.Chk_IsMirror.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Chk_IsMirror.Name = "Chk_IsMirror";
            this.Chk_IsMirror.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // Chk_IsInverse
            // 
            resources.ApplyResources(this.Chk_IsInverse, "Chk_IsInverse");
            this.Chk_IsInverse.BackgroundStyle.Class = "";
            this.Chk_IsInverse.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Chk_IsInverse.Name = "Chk_IsInverse";
            this.Chk_IsInverse.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // Chk_PromptCopyNo
            // 
            resources.ApplyResources(this.Chk_PromptCopyNo, "Chk_PromptCopyNo");
            this.Chk_PromptCopyNo.BackgroundStyle.Class = "";
            this.Chk_PromptCopyNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Chk_PromptCopyNo.Name = "Chk_PromptCopyNo";
            this.Chk_PromptCopyNo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // Chk_PromptPrintNo
            // 
            resources.ApplyResources(this.Chk_PromptPrintNo, "Chk_PromptPrintNo");
            this.Chk_PromptPrintNo.BackgroundStyle.Class = "";
            this.Chk_PromptPrintNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Chk_PromptPrintNo.Name = "Chk_PromptPrintNo";
            this.Chk_PromptPrintNo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // Chk_SyncDateTime
            // 
            resources.ApplyResources(this.Chk_SyncDateTime, "Chk_SyncDateTime");
            this.Chk_SyncDateTime.BackgroundStyle.Class = "";
            this.Chk_SyncDateTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Chk_SyncDateTime.Name = "Chk_SyncDateTime";
            this.Chk_SyncDateTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // Chk_SinglePrompt
            // 
            resources.ApplyResources(this.Chk_SinglePrompt, "Chk_SinglePrompt");
            this.Chk_SinglePrompt.BackgroundStyle.Class = "";
            this.Chk_SinglePrompt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Chk_SinglePrompt.Name = "Chk_SinglePrompt";
            this.Chk_SinglePrompt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // TabItm_Print
            // 
            this.TabItm_Print.AttachedControl = this.TablPnl_Print;
            this.TabItm_Print.Name = "TabItm_Print";
            resources.ApplyResources(this.TabItm_Print, "TabItm_Print");
            // 
            // FrmGlobalSetup
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.TabCtrl);
            this.Controls.Add(this.Pnl_Down);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGlobalSetup";
            this.Load += new System.EventHandler(this.FrmGlobalSetup_Load);
            this.Pnl_Down.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabCtrl)).EndInit();
            this.TabCtrl.ResumeLayout(false);
            this.TablPnl_Others.ResumeLayout(false);
            this.Grp_PrintLog.ResumeLayout(false);
            this.Grp_PrintLog.PerformLayout();
            this.Grp_Option.ResumeLayout(false);
            this.Grp_Option.PerformLayout();
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel3.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.TablPnl_Print.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.ButtonX Btn_OK;
        private DevComponents.DotNetBar.ButtonX Btn_Cancel;
        private System.Windows.Forms.ListView listView_Msg;
        private System.Windows.Forms.ColumnHeader Msg_InvalidFileFormat;
        private DevComponents.DotNetBar.PanelEx Pnl_Down;
        private DevComponents.DotNetBar.TabControl TabCtrl;
        private DevComponents.DotNetBar.TabControlPanel TablPnl_Print;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        public DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_FontThick;
        private DevComponents.DotNetBar.LabelX Lbl_FontThick;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cbo_DefaultPrinter;
        public DevComponents.DotNetBar.Controls.CheckBoxX chk_DefaultPrinter;
        public DevComponents.DotNetBar.Controls.CheckBoxX Chk_AutoBufferCtrl;
        public DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_Encoding;
        private DevComponents.DotNetBar.LabelX Lbl_Encoding;
        public DevComponents.DotNetBar.Controls.CheckBoxX chk_DBNotAll;
        public DevComponents.DotNetBar.Controls.CheckBoxX Chk_ApplyLabelPort;
        public DevComponents.DotNetBar.Controls.CheckBoxX Chk_TotalPntCty;
        public DevComponents.DotNetBar.Controls.CheckBoxX Chk_UnitTypeDot;
        public DevComponents.DotNetBar.Controls.CheckBoxX Chk_IsMirror;
        public DevComponents.DotNetBar.Controls.CheckBoxX Chk_IsInverse;
        public DevComponents.DotNetBar.Controls.CheckBoxX Chk_PromptCopyNo;
        public DevComponents.DotNetBar.Controls.CheckBoxX Chk_PromptPrintNo;
        public DevComponents.DotNetBar.Controls.CheckBoxX Chk_SyncDateTime;
        public DevComponents.DotNetBar.Controls.CheckBoxX Chk_SinglePrompt;
        private DevComponents.DotNetBar.TabItem TabItm_Print;
        private DevComponents.DotNetBar.TabControlPanel TablPnl_Others;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        public DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_DisplayQuality;
        private DevComponents.Editors.ComboItem Cbo_Item_HighQuality;
        private DevComponents.Editors.ComboItem Cbo_Item_NormalQuality;
        private DevComponents.Editors.ComboItem Cbo_Item_LowQuality;
        private DevComponents.DotNetBar.LabelX Lbl_DisplayQuality;
        public DevComponents.DotNetBar.Controls.CheckBoxX Chk_ShowLabelDir;
        public DevComponents.DotNetBar.Controls.CheckBoxX Chk_ShowPrinterInfo;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.ButtonX Btn_ImportRFID;
        public DevComponents.DotNetBar.Controls.CheckBoxX Chk_RFID;
        private DevComponents.DotNetBar.TabItem TabItm_Others;
        private DevComponents.Editors.ComboItem CboItm_Thin;
        private DevComponents.Editors.ComboItem CboItm_Normal;
        private DevComponents.Editors.ComboItem CboItm_Wide;
        private DevComponents.Editors.ComboItem CboItm_Default;
        public DevComponents.DotNetBar.Controls.CheckBoxX Chk_StopBySubLabelCnt;
        private DevComponents.DotNetBar.Controls.GroupPanel Grp_Option;
        public DevComponents.DotNetBar.Controls.CheckBoxX Chk_LoadFileStartup;
        private DevComponents.DotNetBar.Controls.GroupPanel Grp_PrintLog;
        private DevComponents.DotNetBar.ButtonX Btn_PrintLog;
        public DevComponents.DotNetBar.Controls.CheckBoxX Chk_PrintLog;
        public DevComponents.DotNetBar.Controls.CheckBoxX Chk_TraceLog;
    }
}
