namespace QlabelDlg
{
    partial class DownloadAsianFont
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownloadAsianFont));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.listView1 = new System.Windows.Forms.ListView();
            this.ReCreate = new System.Windows.Forms.ColumnHeader();
            this.langsetMsg = new System.Windows.Forms.TextBox();
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.langsetDownloadKO = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.langsetDownloadJP = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.langsetDownloadCN = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.langsetDownloadCT = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.langsetCancel = new DevComponents.DotNetBar.ButtonX();
            this.langsetStartDownload = new DevComponents.DotNetBar.ButtonX();
            this.langsetFontSizeJP = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.langsetFontSizeCN = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.langsetFontSizeCT = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem18 = new DevComponents.Editors.ComboItem();
            this.comboItem20 = new DevComponents.Editors.ComboItem();
            this.langsetFontSizeKO = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.langCancel = new DevComponents.DotNetBar.ButtonX();
            this.langOK = new DevComponents.DotNetBar.ButtonX();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.fd = new System.Windows.Forms.FontDialog();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.AccessibleDescription = null;
            this.panelEx1.AccessibleName = null;
            resources.ApplyResources(this.panelEx1, "panelEx1");
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.langCancel);
            this.panelEx1.Controls.Add(this.langOK);
            this.panelEx1.Font = null;
            this.highlighter1.SetHighlightColor(this.panelEx1, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("panelEx1.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.panelEx1, ((bool)(resources.GetObject("panelEx1.HighlightOnFocus"))));
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            // 
            // panelEx2
            // 
            this.panelEx2.AccessibleDescription = null;
            this.panelEx2.AccessibleName = null;
            resources.ApplyResources(this.panelEx2, "panelEx2");
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.listView1);
            this.panelEx2.Controls.Add(this.langsetMsg);
            this.panelEx2.Controls.Add(this.progressBar);
            this.panelEx2.Controls.Add(this.langsetDownloadKO);
            this.panelEx2.Controls.Add(this.langsetDownloadJP);
            this.panelEx2.Controls.Add(this.langsetDownloadCN);
            this.panelEx2.Controls.Add(this.langsetDownloadCT);
            this.panelEx2.Controls.Add(this.langsetCancel);
            this.panelEx2.Controls.Add(this.langsetStartDownload);
            this.panelEx2.Controls.Add(this.langsetFontSizeJP);
            this.panelEx2.Controls.Add(this.langsetFontSizeCN);
            this.panelEx2.Controls.Add(this.langsetFontSizeCT);
            this.panelEx2.Controls.Add(this.langsetFontSizeKO);
            this.panelEx2.Font = null;
            this.highlighter1.SetHighlightColor(this.panelEx2, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("panelEx2.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.panelEx2, ((bool)(resources.GetObject("panelEx2.HighlightOnFocus"))));
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            // 
            // listView1
            // 
            this.listView1.AccessibleDescription = null;
            this.listView1.AccessibleName = null;
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.BackgroundImage = null;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ReCreate});
            this.listView1.Font = null;
            this.highlighter1.SetHighlightColor(this.listView1, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("listView1.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.listView1, ((bool)(resources.GetObject("listView1.HighlightOnFocus"))));
            this.listView1.Name = "listView1";
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // ReCreate
            // 
            resources.ApplyResources(this.ReCreate, "ReCreate");
            // 
            // langsetMsg
            // 
            this.langsetMsg.AccessibleDescription = null;
            this.langsetMsg.AccessibleName = null;
            resources.ApplyResources(this.langsetMsg, "langsetMsg");
            this.langsetMsg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.langsetMsg.BackgroundImage = null;
            this.langsetMsg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.langsetMsg.ForeColor = System.Drawing.Color.Black;
            this.highlighter1.SetHighlightColor(this.langsetMsg, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langsetMsg.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langsetMsg, ((bool)(resources.GetObject("langsetMsg.HighlightOnFocus"))));
            this.langsetMsg.Name = "langsetMsg";
            // 
            // progressBar
            // 
            this.progressBar.AccessibleDescription = null;
            this.progressBar.AccessibleName = null;
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.BackgroundImage = null;
            this.progressBar.BackgroundStyle.Class = "";
            this.progressBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBar.Font = null;
            this.highlighter1.SetHighlightColor(this.progressBar, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("progressBar.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.progressBar, ((bool)(resources.GetObject("progressBar.HighlightOnFocus"))));
            this.progressBar.Name = "progressBar";
            this.progressBar.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;
            this.progressBar.TextVisible = true;
            // 
            // langsetDownloadKO
            // 
            this.langsetDownloadKO.AccessibleDescription = null;
            this.langsetDownloadKO.AccessibleName = null;
            resources.ApplyResources(this.langsetDownloadKO, "langsetDownloadKO");
            this.langsetDownloadKO.BackgroundImage = null;
            this.langsetDownloadKO.BackgroundStyle.Class = "";
            this.langsetDownloadKO.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetDownloadKO.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.langsetDownloadKO.CommandParameter = null;
            this.highlighter1.SetHighlightColor(this.langsetDownloadKO, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langsetDownloadKO.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langsetDownloadKO, ((bool)(resources.GetObject("langsetDownloadKO.HighlightOnFocus"))));
            this.langsetDownloadKO.Name = "langsetDownloadKO";
            this.langsetDownloadKO.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langsetDownloadKO.CheckedChanged += new System.EventHandler(this.langsetDownloadKO_CheckedChanged);
            // 
            // langsetDownloadJP
            // 
            this.langsetDownloadJP.AccessibleDescription = null;
            this.langsetDownloadJP.AccessibleName = null;
            resources.ApplyResources(this.langsetDownloadJP, "langsetDownloadJP");
            this.langsetDownloadJP.BackgroundImage = null;
            this.langsetDownloadJP.BackgroundStyle.Class = "";
            this.langsetDownloadJP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetDownloadJP.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.langsetDownloadJP.CommandParameter = null;
            this.highlighter1.SetHighlightColor(this.langsetDownloadJP, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langsetDownloadJP.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langsetDownloadJP, ((bool)(resources.GetObject("langsetDownloadJP.HighlightOnFocus"))));
            this.langsetDownloadJP.Name = "langsetDownloadJP";
            this.langsetDownloadJP.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langsetDownloadJP.CheckedChanged += new System.EventHandler(this.langsetDownloadJP_CheckedChanged);
            // 
            // langsetDownloadCN
            // 
            this.langsetDownloadCN.AccessibleDescription = null;
            this.langsetDownloadCN.AccessibleName = null;
            resources.ApplyResources(this.langsetDownloadCN, "langsetDownloadCN");
            this.langsetDownloadCN.BackgroundImage = null;
            this.langsetDownloadCN.BackgroundStyle.Class = "";
            this.langsetDownloadCN.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetDownloadCN.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.langsetDownloadCN.CommandParameter = null;
            this.highlighter1.SetHighlightColor(this.langsetDownloadCN, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langsetDownloadCN.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langsetDownloadCN, ((bool)(resources.GetObject("langsetDownloadCN.HighlightOnFocus"))));
            this.langsetDownloadCN.Name = "langsetDownloadCN";
            this.langsetDownloadCN.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langsetDownloadCN.CheckedChanged += new System.EventHandler(this.langsetDownloadCN_CheckedChanged);
            // 
            // langsetDownloadCT
            // 
            this.langsetDownloadCT.AccessibleDescription = null;
            this.langsetDownloadCT.AccessibleName = null;
            resources.ApplyResources(this.langsetDownloadCT, "langsetDownloadCT");
            this.langsetDownloadCT.BackgroundImage = null;
            this.langsetDownloadCT.BackgroundStyle.Class = "";
            this.langsetDownloadCT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetDownloadCT.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.langsetDownloadCT.CommandParameter = null;
            this.highlighter1.SetHighlightColor(this.langsetDownloadCT, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langsetDownloadCT.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langsetDownloadCT, ((bool)(resources.GetObject("langsetDownloadCT.HighlightOnFocus"))));
            this.langsetDownloadCT.Name = "langsetDownloadCT";
            this.langsetDownloadCT.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langsetDownloadCT.CheckedChanged += new System.EventHandler(this.langsetDownloadCT_CheckedChanged);
            // 
            // langsetCancel
            // 
            this.langsetCancel.AccessibleDescription = null;
            this.langsetCancel.AccessibleName = null;
            this.langsetCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.langsetCancel, "langsetCancel");
            this.langsetCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.langsetCancel.CommandParameter = null;
            this.langsetCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.highlighter1.SetHighlightColor(this.langsetCancel, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langsetCancel.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langsetCancel, ((bool)(resources.GetObject("langsetCancel.HighlightOnFocus"))));
            this.langsetCancel.Name = "langsetCancel";
            this.langsetCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langsetCancel.Click += new System.EventHandler(this.langsetCancel_Click);
            // 
            // langsetStartDownload
            // 
            this.langsetStartDownload.AccessibleDescription = null;
            this.langsetStartDownload.AccessibleName = null;
            this.langsetStartDownload.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.langsetStartDownload, "langsetStartDownload");
            this.langsetStartDownload.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.langsetStartDownload.CommandParameter = null;
            this.langsetStartDownload.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.highlighter1.SetHighlightColor(this.langsetStartDownload, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langsetStartDownload.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langsetStartDownload, ((bool)(resources.GetObject("langsetStartDownload.HighlightOnFocus"))));
            this.langsetStartDownload.Name = "langsetStartDownload";
            this.langsetStartDownload.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langsetStartDownload.Click += new System.EventHandler(this.langsetStartDownload_Click);
            // 
            // langsetFontSizeJP
            // 
            this.langsetFontSizeJP.AccessibleDescription = null;
            this.langsetFontSizeJP.AccessibleName = null;
            resources.ApplyResources(this.langsetFontSizeJP, "langsetFontSizeJP");
            this.langsetFontSizeJP.BackgroundImage = null;
            this.langsetFontSizeJP.CommandParameter = null;
            this.langsetFontSizeJP.DisplayMember = "Text";
            this.langsetFontSizeJP.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.langsetFontSizeJP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.langsetFontSizeJP.FocusHighlightColor = System.Drawing.Color.White;
            this.langsetFontSizeJP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langsetFontSizeJP.FormattingEnabled = true;
            this.highlighter1.SetHighlightColor(this.langsetFontSizeJP, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langsetFontSizeJP.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langsetFontSizeJP, ((bool)(resources.GetObject("langsetFontSizeJP.HighlightOnFocus"))));
            this.langsetFontSizeJP.Items.AddRange(new object[] {
            this.comboItem5,
            this.comboItem6});
            this.langsetFontSizeJP.Name = "langsetFontSizeJP";
            this.langsetFontSizeJP.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // comboItem5
            // 
            this.comboItem5.Image = null;
            resources.ApplyResources(this.comboItem5, "comboItem5");
            // 
            // comboItem6
            // 
            this.comboItem6.Image = null;
            resources.ApplyResources(this.comboItem6, "comboItem6");
            // 
            // langsetFontSizeCN
            // 
            this.langsetFontSizeCN.AccessibleDescription = null;
            this.langsetFontSizeCN.AccessibleName = null;
            resources.ApplyResources(this.langsetFontSizeCN, "langsetFontSizeCN");
            this.langsetFontSizeCN.BackgroundImage = null;
            this.langsetFontSizeCN.CommandParameter = null;
            this.langsetFontSizeCN.DisplayMember = "Text";
            this.langsetFontSizeCN.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.langsetFontSizeCN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.langsetFontSizeCN.FocusHighlightColor = System.Drawing.Color.White;
            this.langsetFontSizeCN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langsetFontSizeCN.FormattingEnabled = true;
            this.highlighter1.SetHighlightColor(this.langsetFontSizeCN, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langsetFontSizeCN.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langsetFontSizeCN, ((bool)(resources.GetObject("langsetFontSizeCN.HighlightOnFocus"))));
            this.langsetFontSizeCN.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.langsetFontSizeCN.Name = "langsetFontSizeCN";
            this.langsetFontSizeCN.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // comboItem1
            // 
            this.comboItem1.Image = null;
            resources.ApplyResources(this.comboItem1, "comboItem1");
            // 
            // comboItem2
            // 
            this.comboItem2.Image = null;
            resources.ApplyResources(this.comboItem2, "comboItem2");
            // 
            // langsetFontSizeCT
            // 
            this.langsetFontSizeCT.AccessibleDescription = null;
            this.langsetFontSizeCT.AccessibleName = null;
            resources.ApplyResources(this.langsetFontSizeCT, "langsetFontSizeCT");
            this.langsetFontSizeCT.BackgroundImage = null;
            this.langsetFontSizeCT.CommandParameter = null;
            this.langsetFontSizeCT.DisplayMember = "Text";
            this.langsetFontSizeCT.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.langsetFontSizeCT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.langsetFontSizeCT.FocusHighlightColor = System.Drawing.Color.White;
            this.langsetFontSizeCT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langsetFontSizeCT.FormattingEnabled = true;
            this.highlighter1.SetHighlightColor(this.langsetFontSizeCT, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langsetFontSizeCT.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langsetFontSizeCT, ((bool)(resources.GetObject("langsetFontSizeCT.HighlightOnFocus"))));
            this.langsetFontSizeCT.Items.AddRange(new object[] {
            this.comboItem18,
            this.comboItem20});
            this.langsetFontSizeCT.Name = "langsetFontSizeCT";
            this.langsetFontSizeCT.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // comboItem18
            // 
            this.comboItem18.Image = null;
            resources.ApplyResources(this.comboItem18, "comboItem18");
            // 
            // comboItem20
            // 
            this.comboItem20.Image = null;
            resources.ApplyResources(this.comboItem20, "comboItem20");
            // 
            // langsetFontSizeKO
            // 
            this.langsetFontSizeKO.AccessibleDescription = null;
            this.langsetFontSizeKO.AccessibleName = null;
            resources.ApplyResources(this.langsetFontSizeKO, "langsetFontSizeKO");
            this.langsetFontSizeKO.BackgroundImage = null;
            this.langsetFontSizeKO.CommandParameter = null;
            this.langsetFontSizeKO.DisplayMember = "Text";
            this.langsetFontSizeKO.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.langsetFontSizeKO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.langsetFontSizeKO.FocusHighlightColor = System.Drawing.Color.White;
            this.langsetFontSizeKO.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langsetFontSizeKO.FormattingEnabled = true;
            this.highlighter1.SetHighlightColor(this.langsetFontSizeKO, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langsetFontSizeKO.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langsetFontSizeKO, ((bool)(resources.GetObject("langsetFontSizeKO.HighlightOnFocus"))));
            this.langsetFontSizeKO.Items.AddRange(new object[] {
            this.comboItem9,
            this.comboItem10});
            this.langsetFontSizeKO.Name = "langsetFontSizeKO";
            this.langsetFontSizeKO.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // comboItem9
            // 
            this.comboItem9.Image = null;
            resources.ApplyResources(this.comboItem9, "comboItem9");
            // 
            // comboItem10
            // 
            this.comboItem10.Image = null;
            resources.ApplyResources(this.comboItem10, "comboItem10");
            // 
            // langCancel
            // 
            this.langCancel.AccessibleDescription = null;
            this.langCancel.AccessibleName = null;
            this.langCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.langCancel, "langCancel");
            this.langCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.langCancel.CommandParameter = null;
            this.langCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.highlighter1.SetHighlightColor(this.langCancel, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langCancel.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langCancel, ((bool)(resources.GetObject("langCancel.HighlightOnFocus"))));
            this.langCancel.Name = "langCancel";
            this.langCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // langOK
            // 
            this.langOK.AccessibleDescription = null;
            this.langOK.AccessibleName = null;
            this.langOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.langOK, "langOK");
            this.langOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.langOK.CommandParameter = null;
            this.langOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.highlighter1.SetHighlightColor(this.langOK, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langOK.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langOK, ((bool)(resources.GetObject("langOK.HighlightOnFocus"))));
            this.langOK.Name = "langOK";
            this.langOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // highlighter1
            // 
            this.highlighter1.ContainerControl = this;
            resources.ApplyResources(this.highlighter1, "highlighter1");
            // 
            // fd
            // 
            this.fd.AllowScriptChange = false;
            this.fd.AllowVectorFonts = false;
            this.fd.FixedPitchOnly = true;
            this.fd.Font = new System.Drawing.Font("新細明體", 16F);
            this.fd.FontMustExist = true;
            this.fd.MaxSize = 16;
            this.fd.MinSize = 16;
            // 
            // fontDialog1
            // 
            this.fontDialog1.AllowSimulations = false;
            this.fontDialog1.AllowVectorFonts = false;
            this.fontDialog1.FixedPitchOnly = true;
            this.fontDialog1.Font = new System.Drawing.Font("新細明體", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.fontDialog1.FontMustExist = true;
            this.fontDialog1.ScriptsOnly = true;
            // 
            // DownloadAsianFont
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.ControlBox = false;
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.highlighter1.SetHighlightColor(this, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("$this.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this, ((bool)(resources.GetObject("$this.HighlightOnFocus"))));
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DownloadAsianFont";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.DownloadAsianFont_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX langCancel;
        private DevComponents.DotNetBar.ButtonX langOK;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ButtonX langsetCancel;
        private DevComponents.DotNetBar.ButtonX langsetStartDownload;
        private DevComponents.DotNetBar.Controls.CheckBoxX langsetDownloadCN;
        private DevComponents.DotNetBar.Controls.CheckBoxX langsetDownloadCT;
        private DevComponents.DotNetBar.Controls.CheckBoxX langsetDownloadKO;
        private DevComponents.DotNetBar.Controls.CheckBoxX langsetDownloadJP;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx langsetFontSizeKO;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.DotNetBar.Controls.ComboBoxEx langsetFontSizeJP;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx langsetFontSizeCN;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx langsetFontSizeCT;
        private DevComponents.Editors.ComboItem comboItem18;
        private DevComponents.Editors.ComboItem comboItem20;
        private System.Windows.Forms.FontDialog fontDialog1;
        public System.Windows.Forms.FontDialog fd;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        private System.Windows.Forms.TextBox langsetMsg;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader ReCreate;
    }
}
