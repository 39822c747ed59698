namespace BriveNor.UserControls
{
    partial class UC_Terminal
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

        #region 元件設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Terminal));
            this.Pnl_Top = new QLabelSDK.Component.PanelPro();
            this.Lbl_Led = new System.Windows.Forms.Label();
            this.Txt_Port = new System.Windows.Forms.TextBox();
            this.Lbl_Port = new System.Windows.Forms.Label();
            this.Txt_IP = new System.Windows.Forms.TextBox();
            this.Lbl_IP = new System.Windows.Forms.Label();
            this.Pnl_Left = new QLabelSDK.Component.PanelPro();
            this.Btn_DumpMode_Disable = new System.Windows.Forms.Button();
            this.Btn_DumpMode_Enable = new System.Windows.Forms.Button();
            this.Btn_CutterTest = new System.Windows.Forms.Button();
            this.Btn_BuzzerTest = new System.Windows.Forms.Button();
            this.Btn_TPH_DotTest = new System.Windows.Forms.Button();
            this.Btn_TPH_Mileage = new System.Windows.Forms.Button();
            this.Btn_Cmd_PrinterConf = new System.Windows.Forms.Button();
            this.Btn_ResetPrinter = new System.Windows.Forms.Button();
            this.Btn_FactoryDefault = new System.Windows.Forms.Button();
            this.Btn_PrinterStatus = new System.Windows.Forms.Button();
            this.Btn_Transmissive = new System.Windows.Forms.Button();
            this.Btn_Reflective = new System.Windows.Forms.Button();
            this.Btn_AutoCali = new System.Windows.Forms.Button();
            this.checkBoxX1 = new System.Windows.Forms.RadioButton();
            this.RBtn_CloudFW = new System.Windows.Forms.RadioButton();
            this.Num_Timeout = new System.Windows.Forms.NumericUpDown();
            this.Lbl_Timeout = new System.Windows.Forms.Label();
            this.Chk_AutoOpen = new System.Windows.Forms.CheckBox();
            this.Pnl_Main = new QLabelSDK.Component.PanelPro();
            this.Txt_Reply = new System.Windows.Forms.TextBox();
            this.Btn_Clear = new System.Windows.Forms.Button();
            this.Pnl_Cmd = new QLabelSDK.Component.PanelPro();
            this.Btn_Send = new System.Windows.Forms.Button();
            this.Btn_Close = new System.Windows.Forms.Button();
            this.Btn_Open = new System.Windows.Forms.Button();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.Txt_Cmd = new System.Windows.Forms.TextBox();
            this.Cbo_Cmd = new QLabelSDK.Component.ComboBoxPro();
            this.CboItem_None = new QLabelSDK.Component.ComboItemPro();
            this.CboItem_1 = new QLabelSDK.Component.ComboItemPro();
            this.CboItem_2 = new QLabelSDK.Component.ComboItemPro();
            this.CboItem_3 = new QLabelSDK.Component.ComboItemPro();
            this.CboItem_4 = new QLabelSDK.Component.ComboItemPro();
            this.CboItem_5 = new QLabelSDK.Component.ComboItemPro();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.Pnl_Top.SuspendLayout();
            this.Pnl_Left.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Timeout)).BeginInit();
            this.Pnl_Main.SuspendLayout();
            this.Pnl_Cmd.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pnl_Top
            // 
            this.Pnl_Top.AlignCenter = true;
            this.Pnl_Top.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_Top.Controls.Add(this.Lbl_Led);
            this.Pnl_Top.Controls.Add(this.Txt_Port);
            this.Pnl_Top.Controls.Add(this.Lbl_Port);
            this.Pnl_Top.Controls.Add(this.Txt_IP);
            this.Pnl_Top.Controls.Add(this.Lbl_IP);
            resources.ApplyResources(this.Pnl_Top, "Pnl_Top");
            this.Pnl_Top.Name = "Pnl_Top";
            // 
            // Lbl_Led
            // 
            this.Lbl_Led.BackColor = System.Drawing.Color.Silver;
            this.Lbl_Led.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.Lbl_Led, "Lbl_Led");
            this.Lbl_Led.Name = "Lbl_Led";
            // 
            // Txt_Port
            // 
            resources.ApplyResources(this.Txt_Port, "Txt_Port");
            this.Txt_Port.Name = "Txt_Port";
            // 
            // Lbl_Port
            // 
            resources.ApplyResources(this.Lbl_Port, "Lbl_Port");
            this.Lbl_Port.Name = "Lbl_Port";
            // 
            // Txt_IP
            // 
            resources.ApplyResources(this.Txt_IP, "Txt_IP");
            this.Txt_IP.Name = "Txt_IP";
            // 
            // Lbl_IP
            // 
            resources.ApplyResources(this.Lbl_IP, "Lbl_IP");
            this.Lbl_IP.Name = "Lbl_IP";
            // 
            // Pnl_Left
            // 
            this.Pnl_Left.AlignCenter = true;
            this.Pnl_Left.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_Left.Controls.Add(this.tabControl1);
            this.Pnl_Left.Controls.Add(this.checkBoxX1);
            this.Pnl_Left.Controls.Add(this.RBtn_CloudFW);
            this.Pnl_Left.Controls.Add(this.Num_Timeout);
            this.Pnl_Left.Controls.Add(this.Lbl_Timeout);
            this.Pnl_Left.Controls.Add(this.Chk_AutoOpen);
            resources.ApplyResources(this.Pnl_Left, "Pnl_Left");
            this.Pnl_Left.Name = "Pnl_Left";
            // 
            // Btn_DumpMode_Disable
            // 
            this.Btn_DumpMode_Disable.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_DumpMode_Disable, "Btn_DumpMode_Disable");
            this.Btn_DumpMode_Disable.Name = "Btn_DumpMode_Disable";
            this.Btn_DumpMode_Disable.Click += new System.EventHandler(this.Btn_DumpMode_Disable_Click);
            // 
            // Btn_DumpMode_Enable
            // 
            this.Btn_DumpMode_Enable.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_DumpMode_Enable, "Btn_DumpMode_Enable");
            this.Btn_DumpMode_Enable.Name = "Btn_DumpMode_Enable";
            this.Btn_DumpMode_Enable.Click += new System.EventHandler(this.Btn_DumpMode_Enable_Click);
            // 
            // Btn_CutterTest
            // 
            this.Btn_CutterTest.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_CutterTest, "Btn_CutterTest");
            this.Btn_CutterTest.Name = "Btn_CutterTest";
            this.Btn_CutterTest.Click += new System.EventHandler(this.Btn_CutterTest_Click);
            // 
            // Btn_BuzzerTest
            // 
            this.Btn_BuzzerTest.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_BuzzerTest, "Btn_BuzzerTest");
            this.Btn_BuzzerTest.Name = "Btn_BuzzerTest";
            this.Btn_BuzzerTest.Click += new System.EventHandler(this.Btn_BuzzerTest_Click);
            // 
            // Btn_TPH_DotTest
            // 
            this.Btn_TPH_DotTest.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_TPH_DotTest, "Btn_TPH_DotTest");
            this.Btn_TPH_DotTest.Name = "Btn_TPH_DotTest";
            this.Btn_TPH_DotTest.Click += new System.EventHandler(this.Btn_TPH_DotTest_Click);
            // 
            // Btn_TPH_Mileage
            // 
            this.Btn_TPH_Mileage.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_TPH_Mileage, "Btn_TPH_Mileage");
            this.Btn_TPH_Mileage.Name = "Btn_TPH_Mileage";
            this.Btn_TPH_Mileage.Click += new System.EventHandler(this.Btn_TPH_Mileage_Click);
            // 
            // Btn_Cmd_PrinterConf
            // 
            this.Btn_Cmd_PrinterConf.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_Cmd_PrinterConf, "Btn_Cmd_PrinterConf");
            this.Btn_Cmd_PrinterConf.Name = "Btn_Cmd_PrinterConf";
            this.Btn_Cmd_PrinterConf.Click += new System.EventHandler(this.Btn_Cmd_PrinterConf_Click);
            // 
            // Btn_ResetPrinter
            // 
            this.Btn_ResetPrinter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_ResetPrinter, "Btn_ResetPrinter");
            this.Btn_ResetPrinter.Name = "Btn_ResetPrinter";
            this.Btn_ResetPrinter.Click += new System.EventHandler(this.Btn_ResetPrinter_Click);
            // 
            // Btn_FactoryDefault
            // 
            this.Btn_FactoryDefault.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_FactoryDefault, "Btn_FactoryDefault");
            this.Btn_FactoryDefault.Name = "Btn_FactoryDefault";
            this.Btn_FactoryDefault.Click += new System.EventHandler(this.Btn_FactoryDefault_Click);
            // 
            // Btn_PrinterStatus
            // 
            this.Btn_PrinterStatus.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_PrinterStatus, "Btn_PrinterStatus");
            this.Btn_PrinterStatus.Name = "Btn_PrinterStatus";
            this.Btn_PrinterStatus.Click += new System.EventHandler(this.Btn_PrinterStatus_Click);
            // 
            // Btn_Transmissive
            // 
            this.Btn_Transmissive.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_Transmissive, "Btn_Transmissive");
            this.Btn_Transmissive.Name = "Btn_Transmissive";
            this.Btn_Transmissive.Click += new System.EventHandler(this.Btn_Transmissive_Click);
            // 
            // Btn_Reflective
            // 
            this.Btn_Reflective.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_Reflective, "Btn_Reflective");
            this.Btn_Reflective.Name = "Btn_Reflective";
            this.Btn_Reflective.Click += new System.EventHandler(this.Btn_Reflective_Click);
            // 
            // Btn_AutoCali
            // 
            this.Btn_AutoCali.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_AutoCali, "Btn_AutoCali");
            this.Btn_AutoCali.Name = "Btn_AutoCali";
            this.Btn_AutoCali.Click += new System.EventHandler(this.Btn_AutoCali_Click);
            // 
            // checkBoxX1
            // 
            resources.ApplyResources(this.checkBoxX1, "checkBoxX1");
            this.checkBoxX1.Name = "checkBoxX1";
            // 
            // RBtn_CloudFW
            // 
            resources.ApplyResources(this.RBtn_CloudFW, "RBtn_CloudFW");
            this.RBtn_CloudFW.Checked = true;
            this.RBtn_CloudFW.Name = "RBtn_CloudFW";
            this.RBtn_CloudFW.TabStop = true;
            // 
            // Num_Timeout
            // 
            this.Num_Timeout.DecimalPlaces = 1;
            resources.ApplyResources(this.Num_Timeout, "Num_Timeout");
            this.Num_Timeout.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Num_Timeout.Name = "Num_Timeout";
            this.Num_Timeout.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // Lbl_Timeout
            // 
            resources.ApplyResources(this.Lbl_Timeout, "Lbl_Timeout");
            this.Lbl_Timeout.Name = "Lbl_Timeout";
            // 
            // Chk_AutoOpen
            // 
            resources.ApplyResources(this.Chk_AutoOpen, "Chk_AutoOpen");
            this.Chk_AutoOpen.Checked = true;
            this.Chk_AutoOpen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chk_AutoOpen.Name = "Chk_AutoOpen";
            this.Chk_AutoOpen.Click += new System.EventHandler(this.Chk_AutoOpen_Click);
            // 
            // Pnl_Main
            // 
            this.Pnl_Main.AlignCenter = true;
            this.Pnl_Main.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_Main.Controls.Add(this.Txt_Reply);
            this.Pnl_Main.Controls.Add(this.Btn_Clear);
            this.Pnl_Main.Controls.Add(this.Pnl_Cmd);
            this.Pnl_Main.Controls.Add(this.splitter1);
            this.Pnl_Main.Controls.Add(this.Txt_Cmd);
            this.Pnl_Main.Controls.Add(this.Cbo_Cmd);
            resources.ApplyResources(this.Pnl_Main, "Pnl_Main");
            this.Pnl_Main.Name = "Pnl_Main";
            // 
            // Txt_Reply
            // 
            this.Txt_Reply.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.Txt_Reply, "Txt_Reply");
            this.Txt_Reply.Name = "Txt_Reply";
            this.Txt_Reply.ReadOnly = true;
            // 
            // Btn_Clear
            // 
            this.Btn_Clear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_Clear, "Btn_Clear");
            this.Btn_Clear.Name = "Btn_Clear";
            this.Btn_Clear.Click += new System.EventHandler(this.Btn_Clear_Click);
            // 
            // Pnl_Cmd
            // 
            this.Pnl_Cmd.AlignCenter = true;
            this.Pnl_Cmd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_Cmd.Controls.Add(this.Btn_Send);
            this.Pnl_Cmd.Controls.Add(this.Btn_Close);
            this.Pnl_Cmd.Controls.Add(this.Btn_Open);
            resources.ApplyResources(this.Pnl_Cmd, "Pnl_Cmd");
            this.Pnl_Cmd.Name = "Pnl_Cmd";
            // 
            // Btn_Send
            // 
            this.Btn_Send.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_Send, "Btn_Send");
            this.Btn_Send.Name = "Btn_Send";
            this.Btn_Send.Click += new System.EventHandler(this.Btn_Send_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_Close, "Btn_Close");
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Btn_Open
            // 
            this.Btn_Open.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_Open, "Btn_Open");
            this.Btn_Open.Name = "Btn_Open";
            this.Btn_Open.Click += new System.EventHandler(this.Btn_Open_Click);
            // 
            // splitter1
            // 
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.splitter1, "splitter1");
            this.splitter1.Name = "splitter1";
            this.splitter1.TabStop = false;
            // 
            // Txt_Cmd
            // 
            resources.ApplyResources(this.Txt_Cmd, "Txt_Cmd");
            this.Txt_Cmd.Name = "Txt_Cmd";
            // 
            // Cbo_Cmd
            // 
            this.Cbo_Cmd.DisplayMember = "Text";
            resources.ApplyResources(this.Cbo_Cmd, "Cbo_Cmd");
            this.Cbo_Cmd.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_Cmd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbo_Cmd.FormattingEnabled = true;
            this.Cbo_Cmd.Items.AddRange(new object[] {
            this.CboItem_None,
            this.CboItem_1,
            this.CboItem_2,
            this.CboItem_3,
            this.CboItem_4,
            this.CboItem_5});
            this.Cbo_Cmd.Name = "Cbo_Cmd";
            this.Cbo_Cmd.SkipBuildText = false;
            this.Cbo_Cmd.SelectedIndexChanged += new System.EventHandler(this.Cbo_Cmd_SelectedIndexChanged);
            // 
            // CboItem_None
            // 
            resources.ApplyResources(this.CboItem_None, "CboItem_None");
            this.CboItem_None.Name = "CboItem_None";
            // 
            // CboItem_1
            // 
            resources.ApplyResources(this.CboItem_1, "CboItem_1");
            this.CboItem_1.Name = "CboItem_1";
            // 
            // CboItem_2
            // 
            resources.ApplyResources(this.CboItem_2, "CboItem_2");
            this.CboItem_2.Name = "CboItem_2";
            // 
            // CboItem_3
            // 
            resources.ApplyResources(this.CboItem_3, "CboItem_3");
            this.CboItem_3.Name = "CboItem_3";
            // 
            // CboItem_4
            // 
            resources.ApplyResources(this.CboItem_4, "CboItem_4");
            this.CboItem_4.Name = "CboItem_4";
            // 
            // CboItem_5
            // 
            resources.ApplyResources(this.CboItem_5, "CboItem_5");
            this.CboItem_5.Name = "CboItem_5";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.Btn_DumpMode_Disable);
            this.tabPage1.Controls.Add(this.Btn_Cmd_PrinterConf);
            this.tabPage1.Controls.Add(this.Btn_DumpMode_Enable);
            this.tabPage1.Controls.Add(this.Btn_TPH_Mileage);
            this.tabPage1.Controls.Add(this.Btn_CutterTest);
            this.tabPage1.Controls.Add(this.Btn_TPH_DotTest);
            this.tabPage1.Controls.Add(this.Btn_BuzzerTest);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.Btn_ResetPrinter);
            this.tabPage2.Controls.Add(this.Btn_AutoCali);
            this.tabPage2.Controls.Add(this.Btn_FactoryDefault);
            this.tabPage2.Controls.Add(this.Btn_Reflective);
            this.tabPage2.Controls.Add(this.Btn_PrinterStatus);
            this.tabPage2.Controls.Add(this.Btn_Transmissive);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // UC_Terminal
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Pnl_Main);
            this.Controls.Add(this.Pnl_Left);
            this.Controls.Add(this.Pnl_Top);
            this.Name = "UC_Terminal";
            this.Load += new System.EventHandler(this.UC_Terminal_Load);
            this.Pnl_Top.ResumeLayout(false);
            this.Pnl_Top.PerformLayout();
            this.Pnl_Left.ResumeLayout(false);
            this.Pnl_Left.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Timeout)).EndInit();
            this.Pnl_Main.ResumeLayout(false);
            this.Pnl_Main.PerformLayout();
            this.Pnl_Cmd.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private QLabelSDK.Component.PanelPro Pnl_Top;
        public System.Windows.Forms.TextBox Txt_IP;
        private System.Windows.Forms.Label Lbl_IP;
        public System.Windows.Forms.TextBox Txt_Port;
        private System.Windows.Forms.Label Lbl_Port;
        private System.Windows.Forms.Label Lbl_Led;
        private QLabelSDK.Component.PanelPro Pnl_Left;
        private QLabelSDK.Component.PanelPro Pnl_Main;
        private QLabelSDK.Component.PanelPro Pnl_Cmd;
        private System.Windows.Forms.Button Btn_Send;
        private System.Windows.Forms.Button Btn_Close;
        private System.Windows.Forms.Button Btn_Open;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.TextBox Txt_Cmd;
        private QLabelSDK.Component.ComboBoxPro Cbo_Cmd;
        private QLabelSDK.Component.ComboItemPro CboItem_None;
        private QLabelSDK.Component.ComboItemPro CboItem_1;
        private QLabelSDK.Component.ComboItemPro CboItem_2;
        private QLabelSDK.Component.ComboItemPro CboItem_3;
        private QLabelSDK.Component.ComboItemPro CboItem_4;
        private System.Windows.Forms.TextBox Txt_Reply;
        private System.Windows.Forms.Button Btn_Clear;
        private System.Windows.Forms.CheckBox Chk_AutoOpen;
        private System.Windows.Forms.NumericUpDown Num_Timeout;
        private System.Windows.Forms.Label Lbl_Timeout;
        private System.Windows.Forms.Button Btn_Cmd_PrinterConf;
        private System.Windows.Forms.RadioButton checkBoxX1;
        private System.Windows.Forms.RadioButton RBtn_CloudFW;
        private System.Windows.Forms.Button Btn_TPH_Mileage;
        private System.Windows.Forms.Button Btn_TPH_DotTest;
        private System.Windows.Forms.Button Btn_BuzzerTest;
        private System.Windows.Forms.Button Btn_DumpMode_Disable;
        private System.Windows.Forms.Button Btn_DumpMode_Enable;
        private System.Windows.Forms.Button Btn_CutterTest;
        private System.Windows.Forms.Button Btn_ResetPrinter;
        private System.Windows.Forms.Button Btn_FactoryDefault;
        private System.Windows.Forms.Button Btn_PrinterStatus;
        private System.Windows.Forms.Button Btn_Transmissive;
        private System.Windows.Forms.Button Btn_Reflective;
        private System.Windows.Forms.Button Btn_AutoCali;
        private QLabelSDK.Component.ComboItemPro CboItem_5;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
    }
}
