namespace BriveNor
{
    partial class FrmJobSetting
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.RadioButton RBtn_Monthly;
        public System.Windows.Forms.RadioButton RBtn_Weekly;
        public System.Windows.Forms.RadioButton RBtn_Daily;
        public System.Windows.Forms.RadioButton RBtn_Once;
        public System.Windows.Forms.TextBox Txt_JobName;
        private System.Windows.Forms.Label Lbl_JobName;
        public QLabelSDK.Component.ComboBoxPro Cbo_Monthly;
        public QLabelSDK.Component.ComboBoxPro Cbo_Weekly;
        private QLabelSDK.Component.ComboItemPro CboItem_Sun;
        private QLabelSDK.Component.ComboItemPro CboItem_Mon;
        private QLabelSDK.Component.ComboItemPro CboItem_Tue;
        private QLabelSDK.Component.ComboItemPro CboItem_Wed;
        private QLabelSDK.Component.ComboItemPro CboItem_Thu;
        private QLabelSDK.Component.ComboItemPro CboItem_Fri;
        private QLabelSDK.Component.ComboItemPro CboItem_Sat;
        public System.Windows.Forms.DateTimePicker DateTime_OnceDate;
        private QLabelSDK.Component.PanelPro Pnl_Down;
        private System.Windows.Forms.Button Btn_Cancel;
        private System.Windows.Forms.Button Btn_OK;
        private QLabelSDK.Component.ComboItemPro comboItem1;
        private QLabelSDK.Component.ComboItemPro comboItem2;
        private QLabelSDK.Component.ComboItemPro comboItem3;
        private QLabelSDK.Component.ComboItemPro comboItem4;
        private QLabelSDK.Component.ComboItemPro comboItem5;
        private QLabelSDK.Component.ComboItemPro comboItem6;
        private QLabelSDK.Component.ComboItemPro comboItem7;
        private QLabelSDK.Component.ComboItemPro comboItem8;
        private QLabelSDK.Component.ComboItemPro comboItem9;
        private QLabelSDK.Component.ComboItemPro comboItem10;
        private QLabelSDK.Component.ComboItemPro comboItem11;
        private QLabelSDK.Component.ComboItemPro comboItem12;
        private QLabelSDK.Component.ComboItemPro comboItem13;
        private QLabelSDK.Component.ComboItemPro comboItem14;
        private QLabelSDK.Component.ComboItemPro comboItem15;
        private QLabelSDK.Component.ComboItemPro comboItem16;
        private QLabelSDK.Component.ComboItemPro comboItem17;
        private QLabelSDK.Component.ComboItemPro comboItem18;
        private QLabelSDK.Component.ComboItemPro comboItem19;
        private QLabelSDK.Component.ComboItemPro comboItem20;
        private QLabelSDK.Component.ComboItemPro comboItem21;
        private QLabelSDK.Component.ComboItemPro comboItem22;
        private QLabelSDK.Component.ComboItemPro comboItem23;
        private QLabelSDK.Component.ComboItemPro comboItem24;
        private QLabelSDK.Component.ComboItemPro comboItem25;
        private QLabelSDK.Component.ComboItemPro comboItem26;
        private QLabelSDK.Component.ComboItemPro comboItem27;
        private QLabelSDK.Component.ComboItemPro comboItem28;
        private QLabelSDK.Component.ComboItemPro comboItem29;
        private QLabelSDK.Component.ComboItemPro comboItem30;
        private QLabelSDK.Component.ComboItemPro comboItem31;
        private QLabelSDK.Component.ComboItemPro CboItm_TheLastDay;
        public System.Windows.Forms.DateTimePicker DateTime_OnceTime;
        public System.Windows.Forms.DateTimePicker DateTime_WeeklyTime;
        public System.Windows.Forms.DateTimePicker DateTime_DailyTime;
        public System.Windows.Forms.DateTimePicker DateTime_MonthlyTime;
        private System.Windows.Forms.ListView listView_Msg;
        private System.Windows.Forms.ColumnHeader Msg_NoData_PrinterList;
        private System.Windows.Forms.ColumnHeader Msg_NoData_FileList;
        private QLabelSDK.Component.PanelPro Pnl_Top;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage TabItem_Time;
        private System.Windows.Forms.TabPage TabItem_Printer;
        private System.Windows.Forms.TabPage TabItem_File;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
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
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmJobSetting));
            this.Lbl_JobName = new System.Windows.Forms.Label();
            this.Txt_JobName = new System.Windows.Forms.TextBox();
            this.RBtn_Once = new System.Windows.Forms.RadioButton();
            this.RBtn_Daily = new System.Windows.Forms.RadioButton();
            this.RBtn_Weekly = new System.Windows.Forms.RadioButton();
            this.RBtn_Monthly = new System.Windows.Forms.RadioButton();
            this.DateTime_OnceDate = new System.Windows.Forms.DateTimePicker();
            this.Cbo_Weekly = new QLabelSDK.Component.ComboBoxPro();
            this.CboItem_Sun = new QLabelSDK.Component.ComboItemPro();
            this.CboItem_Mon = new QLabelSDK.Component.ComboItemPro();
            this.CboItem_Tue = new QLabelSDK.Component.ComboItemPro();
            this.CboItem_Wed = new QLabelSDK.Component.ComboItemPro();
            this.CboItem_Thu = new QLabelSDK.Component.ComboItemPro();
            this.CboItem_Fri = new QLabelSDK.Component.ComboItemPro();
            this.CboItem_Sat = new QLabelSDK.Component.ComboItemPro();
            this.Cbo_Monthly = new QLabelSDK.Component.ComboBoxPro();
            this.comboItem1 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem2 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem3 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem4 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem5 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem6 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem7 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem8 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem9 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem10 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem11 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem12 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem13 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem14 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem15 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem16 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem17 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem18 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem19 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem20 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem21 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem22 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem23 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem24 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem25 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem26 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem27 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem28 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem29 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem30 = new QLabelSDK.Component.ComboItemPro();
            this.comboItem31 = new QLabelSDK.Component.ComboItemPro();
            this.CboItm_TheLastDay = new QLabelSDK.Component.ComboItemPro();
            this.Pnl_Down = new QLabelSDK.Component.PanelPro();
            this.listView_Msg = new System.Windows.Forms.ListView();
            this.Msg_NoData_PrinterList = new System.Windows.Forms.ColumnHeader();
            this.Msg_NoData_FileList = new System.Windows.Forms.ColumnHeader();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.Btn_OK = new System.Windows.Forms.Button();
            this.Pnl_Top = new QLabelSDK.Component.PanelPro();
            this.DateTime_MonthlyTime = new System.Windows.Forms.DateTimePicker();
            this.DateTime_WeeklyTime = new System.Windows.Forms.DateTimePicker();
            this.DateTime_DailyTime = new System.Windows.Forms.DateTimePicker();
            this.DateTime_OnceTime = new System.Windows.Forms.DateTimePicker();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.TabItem_Time = new System.Windows.Forms.TabPage();
            this.TabItem_Printer = new System.Windows.Forms.TabPage();
            this.TabItem_File = new System.Windows.Forms.TabPage();
            this.Pnl_Down.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.TabItem_Time.SuspendLayout();
            this.SuspendLayout();
            // 
            // Lbl_JobName
            // 
            resources.ApplyResources(this.Lbl_JobName, "Lbl_JobName");
            this.Lbl_JobName.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_JobName.Name = "Lbl_JobName";
            // 
            // Txt_JobName
            // 
            resources.ApplyResources(this.Txt_JobName, "Txt_JobName");
            this.Txt_JobName.Name = "Txt_JobName";
            // 
            // RBtn_Once
            // 
            resources.ApplyResources(this.RBtn_Once, "RBtn_Once");
            this.RBtn_Once.BackColor = System.Drawing.Color.Transparent;
            this.RBtn_Once.Checked = true;
            this.RBtn_Once.Name = "RBtn_Once";
            this.RBtn_Once.TabStop = true;
            this.RBtn_Once.UseVisualStyleBackColor = false;
            this.RBtn_Once.Click += new System.EventHandler(this.RBtn_Click);
            // 
            // RBtn_Daily
            // 
            resources.ApplyResources(this.RBtn_Daily, "RBtn_Daily");
            this.RBtn_Daily.BackColor = System.Drawing.Color.Transparent;
            this.RBtn_Daily.Name = "RBtn_Daily";
            this.RBtn_Daily.UseVisualStyleBackColor = false;
            this.RBtn_Daily.Click += new System.EventHandler(this.RBtn_Click);
            // 
            // RBtn_Weekly
            // 
            resources.ApplyResources(this.RBtn_Weekly, "RBtn_Weekly");
            this.RBtn_Weekly.BackColor = System.Drawing.Color.Transparent;
            this.RBtn_Weekly.Name = "RBtn_Weekly";
            this.RBtn_Weekly.UseVisualStyleBackColor = false;
            this.RBtn_Weekly.Click += new System.EventHandler(this.RBtn_Click);
            // 
            // RBtn_Monthly
            // 
            resources.ApplyResources(this.RBtn_Monthly, "RBtn_Monthly");
            this.RBtn_Monthly.BackColor = System.Drawing.Color.Transparent;
            this.RBtn_Monthly.Name = "RBtn_Monthly";
            this.RBtn_Monthly.UseVisualStyleBackColor = false;
            this.RBtn_Monthly.Click += new System.EventHandler(this.RBtn_Click);
            // 
            // DateTime_OnceDate
            // 
            resources.ApplyResources(this.DateTime_OnceDate, "DateTime_OnceDate");
            this.DateTime_OnceDate.MinDate = new System.DateTime(2019, 8, 1, 0, 0, 0, 0);
            this.DateTime_OnceDate.Name = "DateTime_OnceDate";
            this.DateTime_OnceDate.Value = new System.DateTime(2019, 8, 19, 0, 0, 0, 0);
            // 
            // Cbo_Weekly
            // 
            this.Cbo_Weekly.DisplayMember = "Text";
            this.Cbo_Weekly.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_Weekly.FormattingEnabled = true;
            resources.ApplyResources(this.Cbo_Weekly, "Cbo_Weekly");
            this.Cbo_Weekly.Items.AddRange(new object[] {
            this.CboItem_Sun,
            this.CboItem_Mon,
            this.CboItem_Tue,
            this.CboItem_Wed,
            this.CboItem_Thu,
            this.CboItem_Fri,
            this.CboItem_Sat});
            this.Cbo_Weekly.Name = "Cbo_Weekly";
            this.Cbo_Weekly.SkipBuildText = false;
            // 
            // CboItem_Sun
            // 
            resources.ApplyResources(this.CboItem_Sun, "CboItem_Sun");
            this.CboItem_Sun.Name = "CboItem_Sun";
            // 
            // CboItem_Mon
            // 
            resources.ApplyResources(this.CboItem_Mon, "CboItem_Mon");
            this.CboItem_Mon.Name = "CboItem_Mon";
            // 
            // CboItem_Tue
            // 
            resources.ApplyResources(this.CboItem_Tue, "CboItem_Tue");
            this.CboItem_Tue.Name = "CboItem_Tue";
            // 
            // CboItem_Wed
            // 
            resources.ApplyResources(this.CboItem_Wed, "CboItem_Wed");
            this.CboItem_Wed.Name = "CboItem_Wed";
            // 
            // CboItem_Thu
            // 
            resources.ApplyResources(this.CboItem_Thu, "CboItem_Thu");
            this.CboItem_Thu.Name = "CboItem_Thu";
            // 
            // CboItem_Fri
            // 
            resources.ApplyResources(this.CboItem_Fri, "CboItem_Fri");
            this.CboItem_Fri.Name = "CboItem_Fri";
            // 
            // CboItem_Sat
            // 
            resources.ApplyResources(this.CboItem_Sat, "CboItem_Sat");
            this.CboItem_Sat.Name = "CboItem_Sat";
            // 
            // Cbo_Monthly
            // 
            this.Cbo_Monthly.DisplayMember = "Text";
            this.Cbo_Monthly.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_Monthly.FormattingEnabled = true;
            resources.ApplyResources(this.Cbo_Monthly, "Cbo_Monthly");
            this.Cbo_Monthly.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4,
            this.comboItem5,
            this.comboItem6,
            this.comboItem7,
            this.comboItem8,
            this.comboItem9,
            this.comboItem10,
            this.comboItem11,
            this.comboItem12,
            this.comboItem13,
            this.comboItem14,
            this.comboItem15,
            this.comboItem16,
            this.comboItem17,
            this.comboItem18,
            this.comboItem19,
            this.comboItem20,
            this.comboItem21,
            this.comboItem22,
            this.comboItem23,
            this.comboItem24,
            this.comboItem25,
            this.comboItem26,
            this.comboItem27,
            this.comboItem28,
            this.comboItem29,
            this.comboItem30,
            this.comboItem31,
            this.CboItm_TheLastDay});
            this.Cbo_Monthly.Name = "Cbo_Monthly";
            this.Cbo_Monthly.SkipBuildText = false;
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
            // comboItem6
            // 
            resources.ApplyResources(this.comboItem6, "comboItem6");
            this.comboItem6.Name = "comboItem6";
            // 
            // comboItem7
            // 
            resources.ApplyResources(this.comboItem7, "comboItem7");
            this.comboItem7.Name = "comboItem7";
            // 
            // comboItem8
            // 
            resources.ApplyResources(this.comboItem8, "comboItem8");
            this.comboItem8.Name = "comboItem8";
            // 
            // comboItem9
            // 
            resources.ApplyResources(this.comboItem9, "comboItem9");
            this.comboItem9.Name = "comboItem9";
            // 
            // comboItem10
            // 
            resources.ApplyResources(this.comboItem10, "comboItem10");
            this.comboItem10.Name = "comboItem10";
            // 
            // comboItem11
            // 
            resources.ApplyResources(this.comboItem11, "comboItem11");
            this.comboItem11.Name = "comboItem11";
            // 
            // comboItem12
            // 
            resources.ApplyResources(this.comboItem12, "comboItem12");
            this.comboItem12.Name = "comboItem12";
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
            // comboItem15
            // 
            resources.ApplyResources(this.comboItem15, "comboItem15");
            this.comboItem15.Name = "comboItem15";
            // 
            // comboItem16
            // 
            resources.ApplyResources(this.comboItem16, "comboItem16");
            this.comboItem16.Name = "comboItem16";
            // 
            // comboItem17
            // 
            resources.ApplyResources(this.comboItem17, "comboItem17");
            this.comboItem17.Name = "comboItem17";
            // 
            // comboItem18
            // 
            resources.ApplyResources(this.comboItem18, "comboItem18");
            this.comboItem18.Name = "comboItem18";
            // 
            // comboItem19
            // 
            resources.ApplyResources(this.comboItem19, "comboItem19");
            this.comboItem19.Name = "comboItem19";
            // 
            // comboItem20
            // 
            resources.ApplyResources(this.comboItem20, "comboItem20");
            this.comboItem20.Name = "comboItem20";
            // 
            // comboItem21
            // 
            resources.ApplyResources(this.comboItem21, "comboItem21");
            this.comboItem21.Name = "comboItem21";
            // 
            // comboItem22
            // 
            resources.ApplyResources(this.comboItem22, "comboItem22");
            this.comboItem22.Name = "comboItem22";
            // 
            // comboItem23
            // 
            resources.ApplyResources(this.comboItem23, "comboItem23");
            this.comboItem23.Name = "comboItem23";
            // 
            // comboItem24
            // 
            resources.ApplyResources(this.comboItem24, "comboItem24");
            this.comboItem24.Name = "comboItem24";
            // 
            // comboItem25
            // 
            resources.ApplyResources(this.comboItem25, "comboItem25");
            this.comboItem25.Name = "comboItem25";
            // 
            // comboItem26
            // 
            resources.ApplyResources(this.comboItem26, "comboItem26");
            this.comboItem26.Name = "comboItem26";
            // 
            // comboItem27
            // 
            resources.ApplyResources(this.comboItem27, "comboItem27");
            this.comboItem27.Name = "comboItem27";
            // 
            // comboItem28
            // 
            resources.ApplyResources(this.comboItem28, "comboItem28");
            this.comboItem28.Name = "comboItem28";
            // 
            // comboItem29
            // 
            resources.ApplyResources(this.comboItem29, "comboItem29");
            this.comboItem29.Name = "comboItem29";
            // 
            // comboItem30
            // 
            resources.ApplyResources(this.comboItem30, "comboItem30");
            this.comboItem30.Name = "comboItem30";
            // 
            // comboItem31
            // 
            resources.ApplyResources(this.comboItem31, "comboItem31");
            this.comboItem31.Name = "comboItem31";
            // 
            // CboItm_TheLastDay
            // 
            resources.ApplyResources(this.CboItm_TheLastDay, "CboItm_TheLastDay");
            this.CboItm_TheLastDay.Name = "CboItm_TheLastDay";
            // 
            // Pnl_Down
            // 
            this.Pnl_Down.AlignCenter = true;
            this.Pnl_Down.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_Down.Controls.Add(this.listView_Msg);
            this.Pnl_Down.Controls.Add(this.Btn_Cancel);
            this.Pnl_Down.Controls.Add(this.Btn_OK);
            resources.ApplyResources(this.Pnl_Down, "Pnl_Down");
            this.Pnl_Down.Name = "Pnl_Down";
            // 
            // listView_Msg
            // 
            this.listView_Msg.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Msg_NoData_PrinterList,
            this.Msg_NoData_FileList});
            resources.ApplyResources(this.listView_Msg, "listView_Msg");
            this.listView_Msg.Name = "listView_Msg";
            this.listView_Msg.UseCompatibleStateImageBehavior = false;
            // 
            // Msg_NoData_PrinterList
            // 
            resources.ApplyResources(this.Msg_NoData_PrinterList, "Msg_NoData_PrinterList");
            // 
            // Msg_NoData_FileList
            // 
            resources.ApplyResources(this.Msg_NoData_FileList, "Msg_NoData_FileList");
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.Btn_Cancel, "Btn_Cancel");
            this.Btn_Cancel.Name = "Btn_Cancel";
            // 
            // Btn_OK
            // 
            this.Btn_OK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_OK, "Btn_OK");
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Click += new System.EventHandler(this.Btn_OK_Click);
            // 
            // Pnl_Top
            // 
            this.Pnl_Top.AlignCenter = true;
            this.Pnl_Top.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.Pnl_Top, "Pnl_Top");
            this.Pnl_Top.Name = "Pnl_Top";
            // 
            // DateTime_MonthlyTime
            // 
            resources.ApplyResources(this.DateTime_MonthlyTime, "DateTime_MonthlyTime");
            this.DateTime_MonthlyTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTime_MonthlyTime.Name = "DateTime_MonthlyTime";
            this.DateTime_MonthlyTime.ShowUpDown = true;
            this.DateTime_MonthlyTime.Value = new System.DateTime(2019, 8, 20, 12, 0, 0, 0);
            // 
            // DateTime_WeeklyTime
            // 
            resources.ApplyResources(this.DateTime_WeeklyTime, "DateTime_WeeklyTime");
            this.DateTime_WeeklyTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTime_WeeklyTime.Name = "DateTime_WeeklyTime";
            this.DateTime_WeeklyTime.ShowUpDown = true;
            this.DateTime_WeeklyTime.Value = new System.DateTime(2019, 8, 20, 12, 0, 0, 0);
            // 
            // DateTime_DailyTime
            // 
            resources.ApplyResources(this.DateTime_DailyTime, "DateTime_DailyTime");
            this.DateTime_DailyTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTime_DailyTime.Name = "DateTime_DailyTime";
            this.DateTime_DailyTime.ShowUpDown = true;
            this.DateTime_DailyTime.Value = new System.DateTime(2019, 8, 20, 12, 0, 0, 0);
            // 
            // DateTime_OnceTime
            // 
            resources.ApplyResources(this.DateTime_OnceTime, "DateTime_OnceTime");
            this.DateTime_OnceTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTime_OnceTime.Name = "DateTime_OnceTime";
            this.DateTime_OnceTime.ShowUpDown = true;
            this.DateTime_OnceTime.Value = new System.DateTime(2019, 8, 20, 12, 0, 0, 0);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.TabItem_Time);
            this.tabControl1.Controls.Add(this.TabItem_Printer);
            this.tabControl1.Controls.Add(this.TabItem_File);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            // 
            // TabItem_Time
            // 
            this.TabItem_Time.Controls.Add(this.DateTime_MonthlyTime);
            this.TabItem_Time.Controls.Add(this.Pnl_Top);
            this.TabItem_Time.Controls.Add(this.DateTime_WeeklyTime);
            this.TabItem_Time.Controls.Add(this.Lbl_JobName);
            this.TabItem_Time.Controls.Add(this.DateTime_DailyTime);
            this.TabItem_Time.Controls.Add(this.RBtn_Monthly);
            this.TabItem_Time.Controls.Add(this.DateTime_OnceTime);
            this.TabItem_Time.Controls.Add(this.DateTime_OnceDate);
            this.TabItem_Time.Controls.Add(this.Cbo_Monthly);
            this.TabItem_Time.Controls.Add(this.RBtn_Weekly);
            this.TabItem_Time.Controls.Add(this.RBtn_Daily);
            this.TabItem_Time.Controls.Add(this.Txt_JobName);
            this.TabItem_Time.Controls.Add(this.RBtn_Once);
            this.TabItem_Time.Controls.Add(this.Cbo_Weekly);
            resources.ApplyResources(this.TabItem_Time, "TabItem_Time");
            this.TabItem_Time.Name = "TabItem_Time";
            this.TabItem_Time.UseVisualStyleBackColor = true;
            // 
            // TabItem_Printer
            // 
            resources.ApplyResources(this.TabItem_Printer, "TabItem_Printer");
            this.TabItem_Printer.Name = "TabItem_Printer";
            this.TabItem_Printer.UseVisualStyleBackColor = true;
            // 
            // TabItem_File
            // 
            resources.ApplyResources(this.TabItem_File, "TabItem_File");
            this.TabItem_File.Name = "TabItem_File";
            this.TabItem_File.UseVisualStyleBackColor = true;
            // 
            // FrmJobSetting
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.Pnl_Down);
            this.Name = "FrmJobSetting";
            this.Load += new System.EventHandler(this.FrmJobSetting_Load);
            this.SizeChanged += new System.EventHandler(this.FrmJobSetting_SizeChanged);
            this.Pnl_Down.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.TabItem_Time.ResumeLayout(false);
            this.TabItem_Time.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
