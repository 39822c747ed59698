namespace FenroLia.NewToolForms.Base.BaseComponet
{
    partial class TimeComponet
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeComponet));
            this.GroupFormat = new System.Windows.Forms.GroupBox();
            this.ChkCustomFormat = new System.Windows.Forms.CheckBox();
            this.GroupCustomFormat = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.BtnHour = new System.Windows.Forms.Button();
            this.BtnMin = new System.Windows.Forms.Button();
            this.BtnSec = new System.Windows.Forms.Button();
            this.BtnReset = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Chk_Fmt_AMPM = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.CboSeperator = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TxtTimeFormat = new System.Windows.Forms.TextBox();
            this.listview_Format = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.RbtnSec = new System.Windows.Forms.RadioButton();
            this.RbtnMin = new System.Windows.Forms.RadioButton();
            this.RbtnHour = new System.Windows.Forms.RadioButton();
            this.RbtnDefault = new System.Windows.Forms.RadioButton();
            this.GroupDisplay = new System.Windows.Forms.GroupBox();
            this.GroupExpiryDate = new System.Windows.Forms.GroupBox();
            this.RbtnExpriyDH = new System.Windows.Forms.RadioButton();
            this.BtnExpiryHour_Var = new System.Windows.Forms.Button();
            this.BtnExpiryMonth_Var = new System.Windows.Forms.Button();
            this.BtnExpiryYear_Var = new System.Windows.Forms.Button();
            this.CboExpiryHour_Var = new QLabelSDK.Component.ComboBoxPro();
            this.CboExpiryMonth_Var = new QLabelSDK.Component.ComboBoxPro();
            this.CboExpiryYear_Var = new QLabelSDK.Component.ComboBoxPro();
            this.RbtnExpiryHour_Var = new System.Windows.Forms.RadioButton();
            this.RbtnExpiryMonth_Var = new System.Windows.Forms.RadioButton();
            this.RbtnExpiryYear_Var = new System.Windows.Forms.RadioButton();
            this.NumExpiryHour_Hnnnn = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.RbtnExpiryHour = new System.Windows.Forms.RadioButton();
            this.NumExpiryMonth = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.NumExpiryYear = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.RbtnExpiryMonth = new System.Windows.Forms.RadioButton();
            this.RbtnExpiryYear = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.NumExpiryMinute = new LibView.Componet.NumericUpDownWithUnit();
            this.NumExpiryHour = new LibView.Componet.NumericUpDownWithUnit();
            this.ChkExpiryTime = new System.Windows.Forms.CheckBox();
            this.GroupAdvanced = new System.Windows.Forms.GroupBox();
            this.BtnPlusMinus = new System.Windows.Forms.Button();
            this.CboDatabase = new QLabelSDK.Component.ComboBoxPro();
            this.CboVariable = new QLabelSDK.Component.ComboBoxPro();
            this.RbtnDatabase = new System.Windows.Forms.RadioButton();
            this.RbtnVariable = new System.Windows.Forms.RadioButton();
            this.ChkAdvanced = new System.Windows.Forms.CheckBox();
            this.GroupFormat.SuspendLayout();
            this.GroupCustomFormat.SuspendLayout();
            this.panel4.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.GroupDisplay.SuspendLayout();
            this.GroupExpiryDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumExpiryHour_Hnnnn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumExpiryMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumExpiryYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumExpiryMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumExpiryHour)).BeginInit();
            this.GroupAdvanced.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupFormat
            // 
            this.GroupFormat.Controls.Add(this.ChkCustomFormat);
            this.GroupFormat.Controls.Add(this.GroupCustomFormat);
            this.GroupFormat.Controls.Add(this.listview_Format);
            resources.ApplyResources(this.GroupFormat, "GroupFormat");
            this.GroupFormat.Name = "GroupFormat";
            this.GroupFormat.TabStop = false;
            // 
            // ChkCustomFormat
            // 
            resources.ApplyResources(this.ChkCustomFormat, "ChkCustomFormat");
            this.ChkCustomFormat.Name = "ChkCustomFormat";
            this.ChkCustomFormat.UseVisualStyleBackColor = true;
            this.ChkCustomFormat.CheckedChanged += new System.EventHandler(this.ChkCustomFormat_CheckedChanged);
            // 
            // GroupCustomFormat
            // 
            this.GroupCustomFormat.Controls.Add(this.panel4);
            this.GroupCustomFormat.Controls.Add(this.panel3);
            this.GroupCustomFormat.Controls.Add(this.TxtTimeFormat);
            resources.ApplyResources(this.GroupCustomFormat, "GroupCustomFormat");
            this.GroupCustomFormat.Name = "GroupCustomFormat";
            this.GroupCustomFormat.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.flowLayoutPanel1);
            this.panel4.Controls.Add(this.panel1);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.BtnHour);
            this.flowLayoutPanel1.Controls.Add(this.BtnMin);
            this.flowLayoutPanel1.Controls.Add(this.BtnSec);
            this.flowLayoutPanel1.Controls.Add(this.BtnReset);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // BtnHour
            // 
            this.BtnHour.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.BtnHour, "BtnHour");
            this.BtnHour.Name = "BtnHour";
            this.BtnHour.Click += new System.EventHandler(this.ButtonFormat_Click);
            // 
            // BtnMin
            // 
            this.BtnMin.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.BtnMin, "BtnMin");
            this.BtnMin.Name = "BtnMin";
            this.BtnMin.Click += new System.EventHandler(this.ButtonFormat_Click);
            // 
            // BtnSec
            // 
            this.BtnSec.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.BtnSec, "BtnSec");
            this.BtnSec.Name = "BtnSec";
            this.BtnSec.Click += new System.EventHandler(this.ButtonFormat_Click);
            // 
            // BtnReset
            // 
            this.BtnReset.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.BtnReset, "BtnReset");
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.Click += new System.EventHandler(this.ButtonFormat_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Chk_Fmt_AMPM);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // Chk_Fmt_AMPM
            // 
            resources.ApplyResources(this.Chk_Fmt_AMPM, "Chk_Fmt_AMPM");
            this.Chk_Fmt_AMPM.Name = "Chk_Fmt_AMPM";
            this.Chk_Fmt_AMPM.UseVisualStyleBackColor = true;
            this.Chk_Fmt_AMPM.CheckedChanged += new System.EventHandler(this.Chk_Fmt_AMPM_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.CboSeperator);
            this.panel3.Controls.Add(this.label4);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // CboSeperator
            // 
            this.CboSeperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboSeperator.FormattingEnabled = true;
            this.CboSeperator.Items.AddRange(new object[] {
            resources.GetString("CboSeperator.Items"),
            resources.GetString("CboSeperator.Items1"),
            resources.GetString("CboSeperator.Items2"),
            resources.GetString("CboSeperator.Items3"),
            resources.GetString("CboSeperator.Items4"),
            resources.GetString("CboSeperator.Items5"),
            resources.GetString("CboSeperator.Items6"),
            resources.GetString("CboSeperator.Items7"),
            resources.GetString("CboSeperator.Items8"),
            resources.GetString("CboSeperator.Items9"),
            resources.GetString("CboSeperator.Items10"),
            resources.GetString("CboSeperator.Items11"),
            resources.GetString("CboSeperator.Items12")});
            resources.ApplyResources(this.CboSeperator, "CboSeperator");
            this.CboSeperator.Name = "CboSeperator";
            this.CboSeperator.SelectedIndexChanged += new System.EventHandler(this.CboSeperator_SelectedIndexChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // TxtTimeFormat
            // 
            this.TxtTimeFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            resources.ApplyResources(this.TxtTimeFormat, "TxtTimeFormat");
            this.TxtTimeFormat.ForeColor = System.Drawing.Color.Green;
            this.TxtTimeFormat.Name = "TxtTimeFormat";
            this.TxtTimeFormat.TextChanged += new System.EventHandler(this.TxtTimeFormat_TextChanged);
            // 
            // listview_Format
            // 
            this.listview_Format.CheckBoxes = true;
            this.listview_Format.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            resources.ApplyResources(this.listview_Format, "listview_Format");
            this.listview_Format.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listview_Format.HideSelection = false;
            this.listview_Format.MultiSelect = false;
            this.listview_Format.Name = "listview_Format";
            this.listview_Format.OwnerDraw = true;
            this.listview_Format.UseCompatibleStateImageBehavior = false;
            this.listview_Format.View = System.Windows.Forms.View.Details;
            this.listview_Format.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.listview_Format_DrawItem);
            this.listview_Format.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listview_Format_MouseDown);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // RbtnSec
            // 
            resources.ApplyResources(this.RbtnSec, "RbtnSec");
            this.RbtnSec.Name = "RbtnSec";
            this.RbtnSec.Tag = "%S";
            this.RbtnSec.UseVisualStyleBackColor = true;
            this.RbtnSec.CheckedChanged += new System.EventHandler(this.RadioButtonDisplays_CheckedChanged);
            // 
            // RbtnMin
            // 
            resources.ApplyResources(this.RbtnMin, "RbtnMin");
            this.RbtnMin.Name = "RbtnMin";
            this.RbtnMin.Tag = "%M";
            this.RbtnMin.UseVisualStyleBackColor = true;
            this.RbtnMin.CheckedChanged += new System.EventHandler(this.RadioButtonDisplays_CheckedChanged);
            // 
            // RbtnHour
            // 
            resources.ApplyResources(this.RbtnHour, "RbtnHour");
            this.RbtnHour.Name = "RbtnHour";
            this.RbtnHour.Tag = "%H";
            this.RbtnHour.UseVisualStyleBackColor = true;
            this.RbtnHour.CheckedChanged += new System.EventHandler(this.RadioButtonDisplays_CheckedChanged);
            // 
            // RbtnDefault
            // 
            resources.ApplyResources(this.RbtnDefault, "RbtnDefault");
            this.RbtnDefault.Checked = true;
            this.RbtnDefault.Name = "RbtnDefault";
            this.RbtnDefault.TabStop = true;
            this.RbtnDefault.UseVisualStyleBackColor = true;
            this.RbtnDefault.CheckedChanged += new System.EventHandler(this.RadioButtonDisplays_CheckedChanged);
            // 
            // GroupDisplay
            // 
            this.GroupDisplay.Controls.Add(this.RbtnDefault);
            this.GroupDisplay.Controls.Add(this.RbtnSec);
            this.GroupDisplay.Controls.Add(this.RbtnMin);
            this.GroupDisplay.Controls.Add(this.RbtnHour);
            resources.ApplyResources(this.GroupDisplay, "GroupDisplay");
            this.GroupDisplay.Name = "GroupDisplay";
            this.GroupDisplay.TabStop = false;
            // 
            // GroupExpiryDate
            // 
            this.GroupExpiryDate.Controls.Add(this.RbtnExpriyDH);
            this.GroupExpiryDate.Controls.Add(this.BtnExpiryHour_Var);
            this.GroupExpiryDate.Controls.Add(this.BtnExpiryMonth_Var);
            this.GroupExpiryDate.Controls.Add(this.BtnExpiryYear_Var);
            this.GroupExpiryDate.Controls.Add(this.CboExpiryHour_Var);
            this.GroupExpiryDate.Controls.Add(this.CboExpiryMonth_Var);
            this.GroupExpiryDate.Controls.Add(this.CboExpiryYear_Var);
            this.GroupExpiryDate.Controls.Add(this.RbtnExpiryHour_Var);
            this.GroupExpiryDate.Controls.Add(this.RbtnExpiryMonth_Var);
            this.GroupExpiryDate.Controls.Add(this.RbtnExpiryYear_Var);
            this.GroupExpiryDate.Controls.Add(this.NumExpiryHour_Hnnnn);
            this.GroupExpiryDate.Controls.Add(this.label11);
            this.GroupExpiryDate.Controls.Add(this.RbtnExpiryHour);
            this.GroupExpiryDate.Controls.Add(this.NumExpiryMonth);
            this.GroupExpiryDate.Controls.Add(this.label1);
            this.GroupExpiryDate.Controls.Add(this.NumExpiryYear);
            this.GroupExpiryDate.Controls.Add(this.label2);
            this.GroupExpiryDate.Controls.Add(this.RbtnExpiryMonth);
            this.GroupExpiryDate.Controls.Add(this.RbtnExpiryYear);
            this.GroupExpiryDate.Controls.Add(this.label8);
            this.GroupExpiryDate.Controls.Add(this.label7);
            this.GroupExpiryDate.Controls.Add(this.NumExpiryMinute);
            this.GroupExpiryDate.Controls.Add(this.NumExpiryHour);
            resources.ApplyResources(this.GroupExpiryDate, "GroupExpiryDate");
            this.GroupExpiryDate.Name = "GroupExpiryDate";
            this.GroupExpiryDate.TabStop = false;
            // 
            // RbtnExpriyDH
            // 
            resources.ApplyResources(this.RbtnExpriyDH, "RbtnExpriyDH");
            this.RbtnExpriyDH.Checked = true;
            this.RbtnExpriyDH.Name = "RbtnExpriyDH";
            this.RbtnExpriyDH.TabStop = true;
            this.RbtnExpriyDH.Tag = "DH";
            this.RbtnExpriyDH.UseVisualStyleBackColor = true;
            this.RbtnExpriyDH.CheckedChanged += new System.EventHandler(this.RadioButtonExpiryDate_CheckedChanged);
            // 
            // BtnExpiryHour_Var
            // 
            this.BtnExpiryHour_Var.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.BtnExpiryHour_Var, "BtnExpiryHour_Var");
            this.BtnExpiryHour_Var.Name = "BtnExpiryHour_Var";
            this.BtnExpiryHour_Var.Tag = "Hour_Var";
            this.BtnExpiryHour_Var.Click += new System.EventHandler(this.BtnExpiry_Var_Click);
            // 
            // BtnExpiryMonth_Var
            // 
            this.BtnExpiryMonth_Var.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.BtnExpiryMonth_Var, "BtnExpiryMonth_Var");
            this.BtnExpiryMonth_Var.Name = "BtnExpiryMonth_Var";
            this.BtnExpiryMonth_Var.Tag = "Month_Var";
            this.BtnExpiryMonth_Var.Click += new System.EventHandler(this.BtnExpiry_Var_Click);
            // 
            // BtnExpiryYear_Var
            // 
            this.BtnExpiryYear_Var.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.BtnExpiryYear_Var, "BtnExpiryYear_Var");
            this.BtnExpiryYear_Var.Name = "BtnExpiryYear_Var";
            this.BtnExpiryYear_Var.Tag = "Year_Var";
            this.BtnExpiryYear_Var.Click += new System.EventHandler(this.BtnExpiry_Var_Click);
            // 
            // CboExpiryHour_Var
            // 
            this.CboExpiryHour_Var.DisplayMember = "Text";
            this.CboExpiryHour_Var.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CboExpiryHour_Var.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.CboExpiryHour_Var, "CboExpiryHour_Var");
            this.CboExpiryHour_Var.FormattingEnabled = true;
            this.CboExpiryHour_Var.Name = "CboExpiryHour_Var";
            this.CboExpiryHour_Var.SkipBuildText = false;
            this.CboExpiryHour_Var.Tag = "Hour_Var";
            this.CboExpiryHour_Var.SelectedIndexChanged += new System.EventHandler(this.CboExpiry_Var_SelectedIndexChanged);
            // 
            // CboExpiryMonth_Var
            // 
            this.CboExpiryMonth_Var.DisplayMember = "Text";
            this.CboExpiryMonth_Var.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CboExpiryMonth_Var.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.CboExpiryMonth_Var, "CboExpiryMonth_Var");
            this.CboExpiryMonth_Var.FormattingEnabled = true;
            this.CboExpiryMonth_Var.Name = "CboExpiryMonth_Var";
            this.CboExpiryMonth_Var.SkipBuildText = false;
            this.CboExpiryMonth_Var.Tag = "Month_Var";
            this.CboExpiryMonth_Var.SelectedIndexChanged += new System.EventHandler(this.CboExpiry_Var_SelectedIndexChanged);
            // 
            // CboExpiryYear_Var
            // 
            this.CboExpiryYear_Var.DisplayMember = "Text";
            this.CboExpiryYear_Var.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CboExpiryYear_Var.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.CboExpiryYear_Var, "CboExpiryYear_Var");
            this.CboExpiryYear_Var.FormattingEnabled = true;
            this.CboExpiryYear_Var.Name = "CboExpiryYear_Var";
            this.CboExpiryYear_Var.SkipBuildText = false;
            this.CboExpiryYear_Var.Tag = "Year_Var";
            this.CboExpiryYear_Var.SelectedIndexChanged += new System.EventHandler(this.CboExpiry_Var_SelectedIndexChanged);
            // 
            // RbtnExpiryHour_Var
            // 
            resources.ApplyResources(this.RbtnExpiryHour_Var, "RbtnExpiryHour_Var");
            this.RbtnExpiryHour_Var.Name = "RbtnExpiryHour_Var";
            this.RbtnExpiryHour_Var.TabStop = true;
            this.RbtnExpiryHour_Var.Tag = "Hour_Var";
            this.RbtnExpiryHour_Var.UseVisualStyleBackColor = true;
            this.RbtnExpiryHour_Var.CheckedChanged += new System.EventHandler(this.RadioButtonExpiryDate_CheckedChanged);
            // 
            // RbtnExpiryMonth_Var
            // 
            resources.ApplyResources(this.RbtnExpiryMonth_Var, "RbtnExpiryMonth_Var");
            this.RbtnExpiryMonth_Var.Name = "RbtnExpiryMonth_Var";
            this.RbtnExpiryMonth_Var.TabStop = true;
            this.RbtnExpiryMonth_Var.Tag = "Month_Var";
            this.RbtnExpiryMonth_Var.UseVisualStyleBackColor = true;
            this.RbtnExpiryMonth_Var.CheckedChanged += new System.EventHandler(this.RadioButtonExpiryDate_CheckedChanged);
            // 
            // RbtnExpiryYear_Var
            // 
            resources.ApplyResources(this.RbtnExpiryYear_Var, "RbtnExpiryYear_Var");
            this.RbtnExpiryYear_Var.Name = "RbtnExpiryYear_Var";
            this.RbtnExpiryYear_Var.TabStop = true;
            this.RbtnExpiryYear_Var.Tag = "Year_Var";
            this.RbtnExpiryYear_Var.UseVisualStyleBackColor = true;
            this.RbtnExpiryYear_Var.CheckedChanged += new System.EventHandler(this.RadioButtonExpiryDate_CheckedChanged);
            // 
            // NumExpiryHour_Hnnnn
            // 
            resources.ApplyResources(this.NumExpiryHour_Hnnnn, "NumExpiryHour_Hnnnn");
            this.NumExpiryHour_Hnnnn.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.NumExpiryHour_Hnnnn.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.NumExpiryHour_Hnnnn.Name = "NumExpiryHour_Hnnnn";
            this.NumExpiryHour_Hnnnn.Tag = "Hour";
            this.NumExpiryHour_Hnnnn.ValueChanged += new System.EventHandler(this.NumericUpDown_Expiry_ValueChanged);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            this.label11.Tag = "Year";
            // 
            // RbtnExpiryHour
            // 
            resources.ApplyResources(this.RbtnExpiryHour, "RbtnExpiryHour");
            this.RbtnExpiryHour.Name = "RbtnExpiryHour";
            this.RbtnExpiryHour.TabStop = true;
            this.RbtnExpiryHour.Tag = "Hour";
            this.RbtnExpiryHour.UseVisualStyleBackColor = true;
            this.RbtnExpiryHour.CheckedChanged += new System.EventHandler(this.RadioButtonExpiryDate_CheckedChanged);
            // 
            // NumExpiryMonth
            // 
            resources.ApplyResources(this.NumExpiryMonth, "NumExpiryMonth");
            this.NumExpiryMonth.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.NumExpiryMonth.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.NumExpiryMonth.Name = "NumExpiryMonth";
            this.NumExpiryMonth.Tag = "Month";
            this.NumExpiryMonth.ValueChanged += new System.EventHandler(this.NumericUpDown_Expiry_ValueChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.label1.Tag = "Month";
            // 
            // NumExpiryYear
            // 
            resources.ApplyResources(this.NumExpiryYear, "NumExpiryYear");
            this.NumExpiryYear.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.NumExpiryYear.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.NumExpiryYear.Name = "NumExpiryYear";
            this.NumExpiryYear.Tag = "Year";
            this.NumExpiryYear.ValueChanged += new System.EventHandler(this.NumericUpDown_Expiry_ValueChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.label2.Tag = "Year";
            // 
            // RbtnExpiryMonth
            // 
            resources.ApplyResources(this.RbtnExpiryMonth, "RbtnExpiryMonth");
            this.RbtnExpiryMonth.Name = "RbtnExpiryMonth";
            this.RbtnExpiryMonth.TabStop = true;
            this.RbtnExpiryMonth.Tag = "Month";
            this.RbtnExpiryMonth.UseVisualStyleBackColor = true;
            this.RbtnExpiryMonth.CheckedChanged += new System.EventHandler(this.RadioButtonExpiryDate_CheckedChanged);
            // 
            // RbtnExpiryYear
            // 
            resources.ApplyResources(this.RbtnExpiryYear, "RbtnExpiryYear");
            this.RbtnExpiryYear.Name = "RbtnExpiryYear";
            this.RbtnExpiryYear.TabStop = true;
            this.RbtnExpiryYear.Tag = "Year";
            this.RbtnExpiryYear.UseVisualStyleBackColor = true;
            this.RbtnExpiryYear.CheckedChanged += new System.EventHandler(this.RadioButtonExpiryDate_CheckedChanged);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // NumExpiryMinute
            // 
            resources.ApplyResources(this.NumExpiryMinute, "NumExpiryMinute");
            this.NumExpiryMinute.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.NumExpiryMinute.Name = "NumExpiryMinute";
            this.NumExpiryMinute.Tag = "DH";
            this.NumExpiryMinute.Units = LibView.Componet.Units.Minute;
            this.NumExpiryMinute.ValueChanged += new System.EventHandler(this.NumericUpDown_Expiry_ValueChanged);
            // 
            // NumExpiryHour
            // 
            resources.ApplyResources(this.NumExpiryHour, "NumExpiryHour");
            this.NumExpiryHour.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.NumExpiryHour.Name = "NumExpiryHour";
            this.NumExpiryHour.Tag = "DH";
            this.NumExpiryHour.Units = LibView.Componet.Units.Hour;
            this.NumExpiryHour.ValueChanged += new System.EventHandler(this.NumericUpDown_Expiry_ValueChanged);
            // 
            // ChkExpiryTime
            // 
            resources.ApplyResources(this.ChkExpiryTime, "ChkExpiryTime");
            this.ChkExpiryTime.Name = "ChkExpiryTime";
            this.ChkExpiryTime.UseVisualStyleBackColor = true;
            this.ChkExpiryTime.CheckedChanged += new System.EventHandler(this.ChkExpiryDate_CheckedChanged);
            // 
            // GroupAdvanced
            // 
            this.GroupAdvanced.Controls.Add(this.CboDatabase);
            this.GroupAdvanced.Controls.Add(this.CboVariable);
            this.GroupAdvanced.Controls.Add(this.BtnPlusMinus);
            this.GroupAdvanced.Controls.Add(this.RbtnDatabase);
            this.GroupAdvanced.Controls.Add(this.RbtnVariable);
            resources.ApplyResources(this.GroupAdvanced, "GroupAdvanced");
            this.GroupAdvanced.Name = "GroupAdvanced";
            this.GroupAdvanced.TabStop = false;
            // 
            // BtnPlusMinus
            // 
            this.BtnPlusMinus.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.BtnPlusMinus, "BtnPlusMinus");
            this.BtnPlusMinus.Name = "BtnPlusMinus";
            this.BtnPlusMinus.Click += new System.EventHandler(this.BtnExpiry_Var_Click);
            // 
            // CboDatabase
            // 
            this.CboDatabase.DisplayMember = "Text";
            this.CboDatabase.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CboDatabase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboDatabase.FormattingEnabled = true;
            resources.ApplyResources(this.CboDatabase, "CboDatabase");
            this.CboDatabase.Name = "CboDatabase";
            this.CboDatabase.SkipBuildText = false;
            this.CboDatabase.SelectedIndexChanged += new System.EventHandler(this.ChkAdvanced_CheckedChanged);
            // 
            // CboVariable
            // 
            this.CboVariable.DisplayMember = "Text";
            this.CboVariable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CboVariable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboVariable.FormattingEnabled = true;
            resources.ApplyResources(this.CboVariable, "CboVariable");
            this.CboVariable.Name = "CboVariable";
            this.CboVariable.SkipBuildText = false;
            this.CboVariable.SelectedIndexChanged += new System.EventHandler(this.ChkAdvanced_CheckedChanged);
            // 
            // RbtnDatabase
            // 
            resources.ApplyResources(this.RbtnDatabase, "RbtnDatabase");
            this.RbtnDatabase.Name = "RbtnDatabase";
            this.RbtnDatabase.TabStop = true;
            this.RbtnDatabase.UseVisualStyleBackColor = true;
            this.RbtnDatabase.CheckedChanged += new System.EventHandler(this.ChkAdvanced_CheckedChanged);
            // 
            // RbtnVariable
            // 
            resources.ApplyResources(this.RbtnVariable, "RbtnVariable");
            this.RbtnVariable.Name = "RbtnVariable";
            this.RbtnVariable.TabStop = true;
            this.RbtnVariable.UseVisualStyleBackColor = true;
            this.RbtnVariable.CheckedChanged += new System.EventHandler(this.ChkAdvanced_CheckedChanged);
            // 
            // ChkAdvanced
            // 
            resources.ApplyResources(this.ChkAdvanced, "ChkAdvanced");
            this.ChkAdvanced.Name = "ChkAdvanced";
            this.ChkAdvanced.UseVisualStyleBackColor = true;
            this.ChkAdvanced.CheckedChanged += new System.EventHandler(this.ChkAdvanced_CheckedChanged);
            // 
            // TimeComponet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.GroupFormat);
            this.Controls.Add(this.ChkAdvanced);
            this.Controls.Add(this.GroupAdvanced);
            this.Controls.Add(this.ChkExpiryTime);
            this.Controls.Add(this.GroupExpiryDate);
            this.Controls.Add(this.GroupDisplay);
            this.Name = "TimeComponet";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.GroupDisplay, 0);
            this.Controls.SetChildIndex(this.GroupExpiryDate, 0);
            this.Controls.SetChildIndex(this.ChkExpiryTime, 0);
            this.Controls.SetChildIndex(this.GroupAdvanced, 0);
            this.Controls.SetChildIndex(this.ChkAdvanced, 0);
            this.Controls.SetChildIndex(this.GroupFormat, 0);
            this.GroupFormat.ResumeLayout(false);
            this.GroupFormat.PerformLayout();
            this.GroupCustomFormat.ResumeLayout(false);
            this.GroupCustomFormat.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.GroupDisplay.ResumeLayout(false);
            this.GroupDisplay.PerformLayout();
            this.GroupExpiryDate.ResumeLayout(false);
            this.GroupExpiryDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumExpiryHour_Hnnnn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumExpiryMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumExpiryYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumExpiryMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumExpiryHour)).EndInit();
            this.GroupAdvanced.ResumeLayout(false);
            this.GroupAdvanced.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox GroupFormat;
        private System.Windows.Forms.ListView listview_Format;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.CheckBox ChkCustomFormat;
        private System.Windows.Forms.GroupBox GroupCustomFormat;
        private System.Windows.Forms.TextBox TxtTimeFormat;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox CboSeperator;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button BtnHour;
        private System.Windows.Forms.Button BtnReset;
        private System.Windows.Forms.Button BtnSec;
        private System.Windows.Forms.Button BtnMin;
        private System.Windows.Forms.RadioButton RbtnSec;
        private System.Windows.Forms.RadioButton RbtnMin;
        private System.Windows.Forms.RadioButton RbtnHour;
        private System.Windows.Forms.RadioButton RbtnDefault;
        private System.Windows.Forms.GroupBox GroupDisplay;
        private System.Windows.Forms.GroupBox GroupExpiryDate;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.CheckBox ChkExpiryTime;
        private System.Windows.Forms.GroupBox GroupAdvanced;
        private System.Windows.Forms.RadioButton RbtnVariable;
        private System.Windows.Forms.CheckBox ChkAdvanced;
        private System.Windows.Forms.RadioButton RbtnDatabase;
        private QLabelSDK.Component.ComboBoxPro CboDatabase;
        private QLabelSDK.Component.ComboBoxPro CboVariable;
        private LibView.Componet.NumericUpDownWithUnit NumExpiryHour;
        private LibView.Componet.NumericUpDownWithUnit NumExpiryMinute;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button BtnExpiryHour_Var;
        private System.Windows.Forms.Button BtnExpiryMonth_Var;
        private System.Windows.Forms.Button BtnExpiryYear_Var;
        private QLabelSDK.Component.ComboBoxPro CboExpiryHour_Var;
        private QLabelSDK.Component.ComboBoxPro CboExpiryMonth_Var;
        private QLabelSDK.Component.ComboBoxPro CboExpiryYear_Var;
        private System.Windows.Forms.RadioButton RbtnExpiryHour_Var;
        private System.Windows.Forms.RadioButton RbtnExpiryMonth_Var;
        private System.Windows.Forms.RadioButton RbtnExpiryYear_Var;
        private System.Windows.Forms.NumericUpDown NumExpiryHour_Hnnnn;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.RadioButton RbtnExpiryHour;
        private System.Windows.Forms.NumericUpDown NumExpiryMonth;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown NumExpiryYear;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton RbtnExpiryMonth;
        private System.Windows.Forms.RadioButton RbtnExpiryYear;
        private System.Windows.Forms.RadioButton RbtnExpriyDH;
        private System.Windows.Forms.Button BtnPlusMinus;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox Chk_Fmt_AMPM;
    }
}
