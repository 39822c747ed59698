namespace FenroLia.UserControl
{
    public partial class LabelNumber
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name = "disposing" >如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LabelNumber));
            this.Lbl_stepConvert = new DevComponents.DotNetBar.LabelX();
            this.Lbl_initConvert = new DevComponents.DotNetBar.LabelX();
            this.cbo_System = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cboItm_dec = new DevComponents.Editors.ComboItem();
            this.cboItm_bin = new DevComponents.Editors.ComboItem();
            this.cboItm_eight = new DevComponents.Editors.ComboItem();
            this.cboItm_hex = new DevComponents.Editors.ComboItem();
            this.txt_surffix = new System.Windows.Forms.TextBox();
            this.txt_prefix = new System.Windows.Forms.TextBox();
            this.lbl_suffix = new DevComponents.DotNetBar.LabelX();
            this.lbl_Prefix = new DevComponents.DotNetBar.LabelX();
            this.num_step1 = new System.Windows.Forms.NumericUpDown();
            this.num_Init = new System.Windows.Forms.NumericUpDown();
            this.lbl_step = new DevComponents.DotNetBar.LabelX();
            this.lbl_Initial = new DevComponents.DotNetBar.LabelX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.Grp_SymbolInsert = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.listView_font = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.Grp_LabelNumber = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btn_Arrange = new DevComponents.DotNetBar.ButtonX();
            this.btnItm_Order1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnItm_Order2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnItm_Order3 = new DevComponents.DotNetBar.ButtonItem();
            this.btnItm_Order4 = new DevComponents.DotNetBar.ButtonItem();
            this.btn_Run = new DevComponents.DotNetBar.ButtonX();
            this.num_step = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.num_step1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Init)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.Grp_SymbolInsert.SuspendLayout();
            this.Grp_LabelNumber.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_step)).BeginInit();
            this.SuspendLayout();
            // 
            // Lbl_stepConvert
            // 
            resources.ApplyResources(this.Lbl_stepConvert, "Lbl_stepConvert");
            // 
            // 
            // 
            this.Lbl_stepConvert.BackColor = System.Drawing.SystemColors.Info;
            this.Lbl_stepConvert.BackgroundStyle.Class = "";
            this.Lbl_stepConvert.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_stepConvert.Name = "Lbl_stepConvert";
            // 
            // Lbl_initConvert
            // 
            resources.ApplyResources(this.Lbl_initConvert, "Lbl_initConvert");
            // 
            // 
            // 
            this.Lbl_initConvert.BackColor = System.Drawing.SystemColors.Info;
            this.Lbl_initConvert.BackgroundStyle.Class = "";
            this.Lbl_initConvert.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_initConvert.Name = "Lbl_initConvert";
            // 
            // cbo_System
            // 
            resources.ApplyResources(this.cbo_System, "cbo_System");
            this.cbo_System.DisplayMember = "Text";
            this.cbo_System.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbo_System.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_System.FormattingEnabled = true;
            this.cbo_System.Items.AddRange(new object[]{
            this.cboItm_dec,
            this.cboItm_bin,
            this.cboItm_eight,
            this.cboItm_hex});
            this.cbo_System.Name = "cbo_System";
            this.cbo_System.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbo_System.SelectedIndexChanged += new System.EventHandler(this.cbo_System_SelectedIndexChanged);
            // 
            // cboItm_dec
            // 
            resources.ApplyResources(this.cboItm_dec, "cboItm_dec");
            // 
            // cboItm_bin
            // 
            resources.ApplyResources(this.cboItm_bin, "cboItm_bin");
            // 
            // cboItm_eight
            // 
            resources.ApplyResources(this.cboItm_eight, "cboItm_eight");
            // 
            // cboItm_hex
            // 
            resources.ApplyResources(this.cboItm_hex, "cboItm_hex");
            // 
            // txt_surffix
            // 
            resources.ApplyResources(this.txt_surffix, "txt_surffix");
            this.txt_surffix.Name = "txt_surffix";
            // 
            // txt_prefix
            // 
            resources.ApplyResources(this.txt_prefix, "txt_prefix");
            this.txt_prefix.Name = "txt_prefix";
            // 
            // lbl_suffix
            // 
            // 
            // 
            // 
            this.lbl_suffix.BackColor = System.Drawing.Color.Transparent;
            this.lbl_suffix.BackgroundStyle.Class = "";
            this.lbl_suffix.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lbl_suffix, "lbl_suffix");
            // 
            // 
            // 
            this.lbl_suffix.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_suffix.Name = "lbl_suffix";
            // 
            // lbl_Prefix
            // 
            // 
            // 
            // 
            this.lbl_Prefix.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Prefix.BackgroundStyle.Class = "";
            this.lbl_Prefix.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lbl_Prefix, "lbl_Prefix");
            // 
            // 
            // 
            this.lbl_Prefix.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_Prefix.Name = "lbl_Prefix";
            // 
            // num_step1
            // 
            resources.ApplyResources(this.num_step1, "num_step1");
            this.num_step1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.num_step1.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.num_step1.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.num_step1.Name = "num_step1";
            this.num_step1.ValueChanged += new System.EventHandler(this.num_step_ValueChanged);
            // 
            // num_Init
            // 
            resources.ApplyResources(this.num_Init, "num_Init");
            this.num_Init.ForeColor = System.Drawing.SystemColors.ControlText;
            this.num_Init.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.num_Init.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.num_Init.Name = "num_Init";
            this.num_Init.ValueChanged += new System.EventHandler(this.num_Init_ValueChanged);
            // 
            // lbl_step
            // 
            // 
            // 
            // 
            this.lbl_step.BackColor = System.Drawing.Color.Transparent;
            this.lbl_step.BackgroundStyle.Class = "";
            this.lbl_step.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lbl_step, "lbl_step");
            // 
            // 
            // 
            this.lbl_step.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_step.Name = "lbl_step";
            // 
            // lbl_Initial
            // 
            // 
            // 
            // 
            this.lbl_Initial.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Initial.BackgroundStyle.Class = "";
            this.lbl_Initial.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lbl_Initial, "lbl_Initial");
            // 
            // 
            // 
            this.lbl_Initial.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_Initial.Name = "lbl_Initial";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.Grp_SymbolInsert);
            this.panelEx2.Controls.Add(this.Grp_LabelNumber);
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
            // Grp_SymbolInsert
            // 
            resources.ApplyResources(this.Grp_SymbolInsert, "Grp_SymbolInsert");
            // 
            // 
            // 
            this.Grp_SymbolInsert.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Grp_SymbolInsert.Style.BackColorGradientAngle = 90;
            this.Grp_SymbolInsert.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Grp_SymbolInsert.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_SymbolInsert.Style.BorderBottomWidth = 1;
            this.Grp_SymbolInsert.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Grp_SymbolInsert.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_SymbolInsert.Style.BorderLeftWidth = 1;
            this.Grp_SymbolInsert.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_SymbolInsert.Style.BorderRightWidth = 1;
            this.Grp_SymbolInsert.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_SymbolInsert.Style.BorderTopWidth = 1;
            this.Grp_SymbolInsert.Style.Class = "";
            this.Grp_SymbolInsert.Style.CornerDiameter = 4;
            this.Grp_SymbolInsert.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.Grp_SymbolInsert.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.Grp_SymbolInsert.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Grp_SymbolInsert.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.Grp_SymbolInsert.CanvasColor = System.Drawing.SystemColors.Control;
            this.Grp_SymbolInsert.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Grp_SymbolInsert.Controls.Add(this.listView_font);
            this.Grp_SymbolInsert.Name = "Grp_SymbolInsert";
            // 
            // 
            // 
            this.Grp_SymbolInsert.StyleMouseDown.Class = "";
            this.Grp_SymbolInsert.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.Grp_SymbolInsert.StyleMouseOver.Class = "";
            this.Grp_SymbolInsert.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // listView_font
            // 
            resources.ApplyResources(this.listView_font, "listView_font");
            // 
            // 
            // 
            this.listView_font.Border.Class = "ListViewBorder";
            this.listView_font.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.listView_font.Name = "listView_font";
            this.listView_font.TileSize = new System.Drawing.Size(60, 60);
            this.listView_font.UseCompatibleStateImageBehavior = false;
            this.listView_font.View = System.Windows.Forms.View.Tile;
            this.listView_font.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView_font_MouseDoubleClick);
            // 
            // Grp_LabelNumber
            // 
            this.Grp_LabelNumber.CanvasColor = System.Drawing.SystemColors.Control;
            this.Grp_LabelNumber.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Grp_LabelNumber.Controls.Add(this.btn_Arrange);
            this.Grp_LabelNumber.Controls.Add(this.btn_Run);
            this.Grp_LabelNumber.Controls.Add(this.txt_surffix);
            this.Grp_LabelNumber.Controls.Add(this.num_step);
            this.Grp_LabelNumber.Controls.Add(this.num_step1);
            this.Grp_LabelNumber.Controls.Add(this.num_Init);
            this.Grp_LabelNumber.Controls.Add(this.cbo_System);
            this.Grp_LabelNumber.Controls.Add(this.txt_prefix);
            this.Grp_LabelNumber.Controls.Add(this.lbl_step);
            this.Grp_LabelNumber.Controls.Add(this.lbl_suffix);
            this.Grp_LabelNumber.Controls.Add(this.lbl_Initial);
            this.Grp_LabelNumber.Controls.Add(this.Lbl_stepConvert);
            this.Grp_LabelNumber.Controls.Add(this.Lbl_initConvert);
            this.Grp_LabelNumber.Controls.Add(this.lbl_Prefix);
            resources.ApplyResources(this.Grp_LabelNumber, "Grp_LabelNumber");
            this.Grp_LabelNumber.Name = "Grp_LabelNumber";
            // 
            // 
            // 
            this.Grp_LabelNumber.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Grp_LabelNumber.Style.BackColorGradientAngle = 90;
            this.Grp_LabelNumber.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Grp_LabelNumber.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_LabelNumber.Style.BorderBottomWidth = 1;
            this.Grp_LabelNumber.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Grp_LabelNumber.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_LabelNumber.Style.BorderLeftWidth = 1;
            this.Grp_LabelNumber.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_LabelNumber.Style.BorderRightWidth = 1;
            this.Grp_LabelNumber.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_LabelNumber.Style.BorderTopWidth = 1;
            this.Grp_LabelNumber.Style.Class = "";
            this.Grp_LabelNumber.Style.CornerDiameter = 4;
            this.Grp_LabelNumber.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.Grp_LabelNumber.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.Grp_LabelNumber.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Grp_LabelNumber.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.Grp_LabelNumber.StyleMouseDown.Class = "";
            this.Grp_LabelNumber.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.Grp_LabelNumber.StyleMouseOver.Class = "";
            this.Grp_LabelNumber.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btn_Arrange
            // 
            this.btn_Arrange.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.btn_Arrange, "btn_Arrange");
            this.btn_Arrange.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btn_Arrange.Name = "btn_Arrange";
            this.btn_Arrange.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Arrange.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnItm_Order1,
            this.btnItm_Order2,
            this.btnItm_Order3,
            this.btnItm_Order4});
            // 
            // btnItm_Order1
            // 
            this.btnItm_Order1.GlobalItem = false;
            this.btnItm_Order1.Image = global::FenroLia.Properties.Resources.NumOrder1;
            this.btnItm_Order1.Name = "btnItm_Order1";
            this.btnItm_Order1.Click += new System.EventHandler(this.btnItm_Order1_Click);
            // 
            // btnItm_Order2
            // 
            this.btnItm_Order2.GlobalItem = false;
            this.btnItm_Order2.Image = global::FenroLia.Properties.Resources.NumOrder2;
            this.btnItm_Order2.Name = "btnItm_Order2";
            this.btnItm_Order2.Click += new System.EventHandler(this.btnItm_Order2_Click);
            // 
            // btnItm_Order3
            // 
            this.btnItm_Order3.GlobalItem = false;
            this.btnItm_Order3.Image = global::FenroLia.Properties.Resources.NumOrder3;
            this.btnItm_Order3.Name = "btnItm_Order3";
            this.btnItm_Order3.Click += new System.EventHandler(this.btnItm_Order3_Click);
            // 
            // btnItm_Order4
            // 
            this.btnItm_Order4.GlobalItem = false;
            this.btnItm_Order4.Image = global::FenroLia.Properties.Resources.NumOrder4;
            this.btnItm_Order4.Name = "btnItm_Order4";
            this.btnItm_Order4.Click += new System.EventHandler(this.btnItm_Order4_Click);
            // 
            // btn_Run
            // 
            this.btn_Run.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Run.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            resources.ApplyResources(this.btn_Run, "btn_Run");
            this.btn_Run.Name = "btn_Run";
            this.btn_Run.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Run.Click += new System.EventHandler(this.btn_Run_Click);
            // 
            // num_step
            // 
            resources.ApplyResources(this.num_step, "num_step");
            this.num_step.ForeColor = System.Drawing.SystemColors.ControlText;
            this.num_step.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.num_step.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.num_step.Name = "num_step";
            this.num_step.ValueChanged += new System.EventHandler(this.num_step_ValueChanged);
            // 
            // LabelNumber
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelEx2);
            this.Name = "LabelNumber";
            this.Load += new System.EventHandler(this.LabelNumber_Load);
            ((System.ComponentModel.ISupportInitialize)(this.num_step1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Init)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.Grp_SymbolInsert.ResumeLayout(false);
            this.Grp_LabelNumber.ResumeLayout(false);
            this.Grp_LabelNumber.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_step)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion  

        internal static readonly int GWL_EXSTYLE = -20;
        internal static readonly int WS_EX_COMPOSITED = 0x02000000;
        [System.Runtime.InteropServices.DllImport("user32")]
        internal extern static int GetWindowLong(System.IntPtr hWnd, int nIndex);
        [System.Runtime.InteropServices.DllImport("user32")]
        internal extern static int SetWindowLong(System.IntPtr hWnd, int nIndex, int dwNewLong);

        #region 原型宣告

        string Symbol;
        #endregion

        #region 自行宣告 
        private System.Windows.Forms.NumericUpDown num_step1;

        public event System.EventHandler onDataChanged;


        private System.Windows.Forms.NumericUpDown num_Init;

        public QLabelSDK.QLabel objlist = new QLabelSDK.QLabel();
        public string PrinterModel = "";
        public System.Windows.Forms.RichTextBox RTF = new System.Windows.Forms.RichTextBox();


        private DevComponents.DotNetBar.LabelX lbl_step;
        #endregion

        private DevComponents.DotNetBar.LabelX lbl_Initial;

        private DevComponents.DotNetBar.LabelX lbl_suffix;

        private DevComponents.DotNetBar.LabelX lbl_Prefix;

        private System.Windows.Forms.TextBox txt_surffix;

        private System.Windows.Forms.TextBox txt_prefix;

        private DevComponents.DotNetBar.Controls.ComboBoxEx cbo_System;

        private DevComponents.Editors.ComboItem cboItm_dec;

        private DevComponents.Editors.ComboItem cboItm_bin;

        private DevComponents.Editors.ComboItem cboItm_eight;

        private DevComponents.Editors.ComboItem cboItm_hex;

        private DevComponents.DotNetBar.LabelX Lbl_stepConvert;

        private DevComponents.DotNetBar.LabelX Lbl_initConvert;

        private DevComponents.DotNetBar.PanelEx panelEx2;

        private DevComponents.DotNetBar.Controls.ListViewEx listView_font;

        private DevComponents.DotNetBar.Controls.GroupPanel Grp_LabelNumber;

        private DevComponents.DotNetBar.Controls.GroupPanel Grp_SymbolInsert;

        private System.Windows.Forms.NumericUpDown num_step;

        private DevComponents.DotNetBar.ButtonX btn_Run;

        private DevComponents.DotNetBar.ButtonX btn_Arrange;
        private DevComponents.DotNetBar.ButtonItem btnItm_Order1;
        private DevComponents.DotNetBar.ButtonItem btnItm_Order2;
        private DevComponents.DotNetBar.ButtonItem btnItm_Order3;
        private DevComponents.DotNetBar.ButtonItem btnItm_Order4;
    }
}
