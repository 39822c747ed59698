namespace QlabelDlg
{
    partial class PlatformVariableCalculate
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
	        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlatformVariableCalculate));
	        this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.grp_floatformat = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Chk_ThouFormat = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Txt_ThouChar = new System.Windows.Forms.TextBox();
            this.Lbl_ThouChar = new DevComponents.DotNetBar.LabelX();
            this.Txt_DecChar = new System.Windows.Forms.TextBox();
            this.Lbl_DecChar = new DevComponents.DotNetBar.LabelX();
            this.Lbl_DecNo = new DevComponents.DotNetBar.LabelX();
            this.Num_DecNo = new System.Windows.Forms.NumericUpDown();
            this.Chk_UseFloatFormat = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Txt_EndChar = new System.Windows.Forms.TextBox();
            this.Lbl_EndChar = new DevComponents.DotNetBar.LabelX();
            this.Lbl_CarryMode = new DevComponents.DotNetBar.LabelX();
            this.Cbo_CarryMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.Itm_Carry_Round = new DevComponents.Editors.ComboItem();
            this.Itm_Carry_Ceiling = new DevComponents.Editors.ComboItem();
            this.Itm_Carry_Chop = new DevComponents.Editors.ComboItem();
            this.langCancel = new DevComponents.DotNetBar.ButtonX();
            this.langOK = new DevComponents.DotNetBar.ButtonX();
            this.langgroupBoxeditvariable = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ScaleSel = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.TaregroupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.langsetTareCheck1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.langsetTareCheck2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.varOperand1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.tbTareVal2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbTareVal1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.TareValDot = new DevComponents.DotNetBar.LabelX();
            this.Operand2groupPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.langsetVarCheck1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.langsetVarCheck2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.varOperand2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.tbFixVal1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbFixVal2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.FixValDot = new DevComponents.DotNetBar.LabelX();
            this.panel2 = new System.Windows.Forms.Panel();
            this.langsetTare = new DevComponents.DotNetBar.LabelX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.langsetResult = new DevComponents.DotNetBar.LabelX();
            this.langsetOperand2 = new DevComponents.DotNetBar.LabelX();
            this.langsetOperator = new DevComponents.DotNetBar.LabelX();
            this.langsetOperand1 = new DevComponents.DotNetBar.LabelX();
            this.varResult = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.varOperator = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
	        this.panelEx1.SuspendLayout();
            this.grp_floatformat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_DecNo)).BeginInit();
            this.langgroupBoxeditvariable.SuspendLayout();
            this.TaregroupPanel1.SuspendLayout();
            this.Operand2groupPanel.SuspendLayout();
	        this.SuspendLayout();
            // 
            // panelEx1
            // 
            resources.ApplyResources(this.panelEx1, "panelEx1");
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.grp_floatformat);
            this.panelEx1.Controls.Add(this.langCancel);
            this.panelEx1.Controls.Add(this.langOK);
            this.panelEx1.Controls.Add(this.langgroupBoxeditvariable);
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
            // grp_floatformat
            // 
            resources.ApplyResources(this.grp_floatformat, "grp_floatformat");
            this.grp_floatformat.CanvasColor = System.Drawing.SystemColors.Control;
            this.grp_floatformat.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grp_floatformat.Controls.Add(this.Chk_ThouFormat);
            this.grp_floatformat.Controls.Add(this.Txt_ThouChar);
            this.grp_floatformat.Controls.Add(this.Lbl_ThouChar);
            this.grp_floatformat.Controls.Add(this.Txt_DecChar);
            this.grp_floatformat.Controls.Add(this.Lbl_DecChar);
            this.grp_floatformat.Controls.Add(this.Lbl_DecNo);
            this.grp_floatformat.Controls.Add(this.Num_DecNo);
            this.grp_floatformat.Controls.Add(this.Chk_UseFloatFormat);
            this.grp_floatformat.Controls.Add(this.Txt_EndChar);
            this.grp_floatformat.Controls.Add(this.Lbl_EndChar);
            this.grp_floatformat.Controls.Add(this.Lbl_CarryMode);
            this.grp_floatformat.Controls.Add(this.Cbo_CarryMode);
            this.grp_floatformat.Font = null;
            this.highlighter1.SetHighlightColor(this.grp_floatformat, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("grp_floatformat.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.grp_floatformat, ((bool)(resources.GetObject("grp_floatformat.HighlightOnFocus"))));
            this.grp_floatformat.Name = "grp_floatformat";
            this.grp_floatformat.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grp_floatformat.Style.BackColorGradientAngle = 90;
            this.grp_floatformat.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grp_floatformat.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp_floatformat.Style.BorderBottomWidth = 1;
            this.grp_floatformat.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grp_floatformat.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp_floatformat.Style.BorderLeftWidth = 1;
            this.grp_floatformat.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp_floatformat.Style.BorderRightWidth = 1;
            this.grp_floatformat.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp_floatformat.Style.BorderTopWidth = 1;
            this.grp_floatformat.Style.Class = "";
            this.grp_floatformat.Style.CornerDiameter = 4;
            this.grp_floatformat.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grp_floatformat.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grp_floatformat.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grp_floatformat.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grp_floatformat.StyleMouseDown.Class = "";
            this.grp_floatformat.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grp_floatformat.StyleMouseOver.Class = "";
            this.grp_floatformat.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // Chk_ThouFormat
            // 
            resources.ApplyResources(this.Chk_ThouFormat, "Chk_ThouFormat");
            this.Chk_ThouFormat.BackgroundStyle.Class = "";
            this.Chk_ThouFormat.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Chk_ThouFormat.CommandParameter = null;
            this.highlighter1.SetHighlightColor(this.Chk_ThouFormat, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("Chk_ThouFormat.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.Chk_ThouFormat, ((bool)(resources.GetObject("Chk_ThouFormat.HighlightOnFocus"))));
            this.Chk_ThouFormat.Name = "Chk_ThouFormat";
            this.Chk_ThouFormat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Chk_ThouFormat.CheckedChanged += new System.EventHandler(this.Chk_ThouFormat_CheckedChanged);
            // 
            // Txt_ThouChar
            // 
            resources.ApplyResources(this.Txt_ThouChar, "Txt_ThouChar");
            this.Txt_ThouChar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.highlighter1.SetHighlightColor(this.Txt_ThouChar, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("Txt_ThouChar.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.Txt_ThouChar, ((bool)(resources.GetObject("Txt_ThouChar.HighlightOnFocus"))));
            this.Txt_ThouChar.Name = "Txt_ThouChar";
            this.Txt_ThouChar.TextChanged += new System.EventHandler(this.Txt_ThouChar_TextChanged);
            // 
            // Lbl_ThouChar
            // 
            resources.ApplyResources(this.Lbl_ThouChar, "Lbl_ThouChar");
            this.Lbl_ThouChar.BackgroundStyle.Class = "";
            this.Lbl_ThouChar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_ThouChar.CommandParameter = null;
            this.Lbl_ThouChar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.highlighter1.SetHighlightColor(this.Lbl_ThouChar, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("Lbl_ThouChar.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.Lbl_ThouChar, ((bool)(resources.GetObject("Lbl_ThouChar.HighlightOnFocus"))));
            this.Lbl_ThouChar.Name = "Lbl_ThouChar";
            // 
            // Txt_DecChar
            // 
            resources.ApplyResources(this.Txt_DecChar, "Txt_DecChar");
            this.Txt_DecChar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.highlighter1.SetHighlightColor(this.Txt_DecChar, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("Txt_DecChar.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.Txt_DecChar, ((bool)(resources.GetObject("Txt_DecChar.HighlightOnFocus"))));
            this.Txt_DecChar.Name = "Txt_DecChar";
            this.Txt_DecChar.TextChanged += new System.EventHandler(this.Txt_DecChar_TextChanged);
            // 
            // Lbl_DecChar
            // 
            resources.ApplyResources(this.Lbl_DecChar, "Lbl_DecChar");
            this.Lbl_DecChar.BackgroundStyle.Class = "";
            this.Lbl_DecChar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_DecChar.CommandParameter = null;
            this.Lbl_DecChar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.highlighter1.SetHighlightColor(this.Lbl_DecChar, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("Lbl_DecChar.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.Lbl_DecChar, ((bool)(resources.GetObject("Lbl_DecChar.HighlightOnFocus"))));
            this.Lbl_DecChar.Name = "Lbl_DecChar";
            // 
            // Lbl_DecNo
            // 
            resources.ApplyResources(this.Lbl_DecNo, "Lbl_DecNo");
            this.Lbl_DecNo.BackgroundStyle.Class = "";
            this.Lbl_DecNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_DecNo.CommandParameter = null;
            this.Lbl_DecNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.highlighter1.SetHighlightColor(this.Lbl_DecNo, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("Lbl_DecNo.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.Lbl_DecNo, ((bool)(resources.GetObject("Lbl_DecNo.HighlightOnFocus"))));
            this.Lbl_DecNo.Name = "Lbl_DecNo";
            // 
            // Num_DecNo
            // 
            resources.ApplyResources(this.Num_DecNo, "Num_DecNo");
            this.Num_DecNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.highlighter1.SetHighlightColor(this.Num_DecNo, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("Num_DecNo.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.Num_DecNo, ((bool)(resources.GetObject("Num_DecNo.HighlightOnFocus"))));
            this.Num_DecNo.Maximum = new decimal(new int[] {
            97,
            0,
            0,
            0});
            this.Num_DecNo.Name = "Num_DecNo";
            this.Num_DecNo.ValueChanged += new System.EventHandler(this.Num_DecNo_ValueChanged);
            // 
            // Chk_UseFloatFormat
            // 
            resources.ApplyResources(this.Chk_UseFloatFormat, "Chk_UseFloatFormat");
            this.Chk_UseFloatFormat.BackgroundStyle.Class = "";
            this.Chk_UseFloatFormat.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Chk_UseFloatFormat.CommandParameter = null;
            this.highlighter1.SetHighlightColor(this.Chk_UseFloatFormat, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("Chk_UseFloatFormat.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.Chk_UseFloatFormat, ((bool)(resources.GetObject("Chk_UseFloatFormat.HighlightOnFocus"))));
            this.Chk_UseFloatFormat.Name = "Chk_UseFloatFormat";
            this.Chk_UseFloatFormat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Chk_UseFloatFormat.CheckedChanged += new System.EventHandler(this.Chk_UseFloatFormat_CheckedChanged);
            // 
            // Txt_EndChar
            // 
            resources.ApplyResources(this.Txt_EndChar, "Txt_EndChar");
            this.Txt_EndChar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.highlighter1.SetHighlightColor(this.Txt_EndChar, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("Txt_EndChar.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.Txt_EndChar, ((bool)(resources.GetObject("Txt_EndChar.HighlightOnFocus"))));
            this.Txt_EndChar.Name = "Txt_EndChar";
            this.Txt_EndChar.TextChanged += new System.EventHandler(this.Txt_EndChar_TextChanged);
            // 
            // Lbl_EndChar
            // 
            resources.ApplyResources(this.Lbl_EndChar, "Lbl_EndChar");
            this.Lbl_EndChar.BackgroundStyle.Class = "";
            this.Lbl_EndChar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_EndChar.CommandParameter = null;
            this.Lbl_EndChar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.highlighter1.SetHighlightColor(this.Lbl_EndChar, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("Lbl_EndChar.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.Lbl_EndChar, ((bool)(resources.GetObject("Lbl_EndChar.HighlightOnFocus"))));
            this.Lbl_EndChar.Name = "Lbl_EndChar";
            // 
            // Lbl_CarryMode
            // 
            resources.ApplyResources(this.Lbl_CarryMode, "Lbl_CarryMode");
            this.Lbl_CarryMode.BackgroundStyle.Class = "";
            this.Lbl_CarryMode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_CarryMode.CommandParameter = null;
            this.Lbl_CarryMode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.highlighter1.SetHighlightColor(this.Lbl_CarryMode, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("Lbl_CarryMode.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.Lbl_CarryMode, ((bool)(resources.GetObject("Lbl_CarryMode.HighlightOnFocus"))));
            this.Lbl_CarryMode.Name = "Lbl_CarryMode";
            // 
            // Cbo_CarryMode
            // 
            resources.ApplyResources(this.Cbo_CarryMode, "Cbo_CarryMode");
            this.Cbo_CarryMode.CommandParameter = null;
            this.Cbo_CarryMode.DisplayMember = "Text";
            this.Cbo_CarryMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_CarryMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbo_CarryMode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Cbo_CarryMode.FormattingEnabled = true;
            this.highlighter1.SetHighlightColor(this.Cbo_CarryMode, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("Cbo_CarryMode.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.Cbo_CarryMode, ((bool)(resources.GetObject("Cbo_CarryMode.HighlightOnFocus"))));
            this.Cbo_CarryMode.Items.AddRange(new object[] {
            this.Itm_Carry_Round,
            this.Itm_Carry_Ceiling,
            this.Itm_Carry_Chop});
            this.Cbo_CarryMode.Name = "Cbo_CarryMode";
            this.Cbo_CarryMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Cbo_CarryMode.SelectedIndexChanged += new System.EventHandler(this.Cbo_CarryMode_SelectedIndexChanged);
            // 
            // Itm_Carry_Round
            // 
            resources.ApplyResources(this.Itm_Carry_Round, "Itm_Carry_Round");
            // 
            // Itm_Carry_Ceiling
            // 
            resources.ApplyResources(this.Itm_Carry_Ceiling, "Itm_Carry_Ceiling");
            // 
            // Itm_Carry_Chop
            // 
            resources.ApplyResources(this.Itm_Carry_Chop, "Itm_Carry_Chop");
            // 
            // langCancel
            // 
            resources.ApplyResources(this.langCancel, "langCancel");
            this.langCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.langCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.langCancel.CommandParameter = null;
            this.langCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.highlighter1.SetHighlightColor(this.langCancel, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langCancel.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langCancel, ((bool)(resources.GetObject("langCancel.HighlightOnFocus"))));
            this.langCancel.Name = "langCancel";
            this.langCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langCancel.Click += new System.EventHandler(this.langCancel_Click);
            // 
            // langOK
            // 
            resources.ApplyResources(this.langOK, "langOK");
            this.langOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.langOK.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.langOK.CommandParameter = null;
            this.langOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.highlighter1.SetHighlightColor(this.langOK, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langOK.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langOK, ((bool)(resources.GetObject("langOK.HighlightOnFocus"))));
            this.langOK.Name = "langOK";
            this.langOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langOK.Click += new System.EventHandler(this.langOK_Click);
            // 
            // langgroupBoxeditvariable
            // 
            resources.ApplyResources(this.langgroupBoxeditvariable, "langgroupBoxeditvariable");
            this.langgroupBoxeditvariable.CanvasColor = System.Drawing.SystemColors.Control;
            this.langgroupBoxeditvariable.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.langgroupBoxeditvariable.Controls.Add(this.ScaleSel);
            this.langgroupBoxeditvariable.Controls.Add(this.TaregroupPanel1);
            this.langgroupBoxeditvariable.Controls.Add(this.Operand2groupPanel);
            this.langgroupBoxeditvariable.Controls.Add(this.panel2);
            this.langgroupBoxeditvariable.Controls.Add(this.langsetTare);
            this.langgroupBoxeditvariable.Controls.Add(this.panel1);
            this.langgroupBoxeditvariable.Controls.Add(this.langsetResult);
            this.langgroupBoxeditvariable.Controls.Add(this.langsetOperand2);
            this.langgroupBoxeditvariable.Controls.Add(this.langsetOperator);
            this.langgroupBoxeditvariable.Controls.Add(this.langsetOperand1);
            this.langgroupBoxeditvariable.Controls.Add(this.varResult);
            this.langgroupBoxeditvariable.Controls.Add(this.varOperator);
            this.highlighter1.SetHighlightColor(this.langgroupBoxeditvariable, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langgroupBoxeditvariable.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langgroupBoxeditvariable, ((bool)(resources.GetObject("langgroupBoxeditvariable.HighlightOnFocus"))));
            this.langgroupBoxeditvariable.Name = "langgroupBoxeditvariable";
            this.langgroupBoxeditvariable.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.langgroupBoxeditvariable.Style.BackColorGradientAngle = 90;
            this.langgroupBoxeditvariable.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.langgroupBoxeditvariable.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.langgroupBoxeditvariable.Style.BorderBottomWidth = 1;
            this.langgroupBoxeditvariable.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.langgroupBoxeditvariable.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.langgroupBoxeditvariable.Style.BorderLeftWidth = 1;
            this.langgroupBoxeditvariable.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.langgroupBoxeditvariable.Style.BorderRightWidth = 1;
            this.langgroupBoxeditvariable.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.langgroupBoxeditvariable.Style.BorderTopWidth = 1;
            this.langgroupBoxeditvariable.Style.Class = "";
            this.langgroupBoxeditvariable.Style.CornerDiameter = 4;
            this.langgroupBoxeditvariable.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.langgroupBoxeditvariable.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.langgroupBoxeditvariable.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.langgroupBoxeditvariable.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.langgroupBoxeditvariable.StyleMouseDown.Class = "";
            this.langgroupBoxeditvariable.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langgroupBoxeditvariable.StyleMouseOver.Class = "";
            this.langgroupBoxeditvariable.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ScaleSel
            // 
            resources.ApplyResources(this.ScaleSel, "ScaleSel");
            this.ScaleSel.CommandParameter = null;
            this.ScaleSel.DisplayMember = "Text";
            this.ScaleSel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ScaleSel.Font = null;
            this.ScaleSel.FormattingEnabled = true;
            this.highlighter1.SetHighlightColor(this.ScaleSel, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("ScaleSel.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.ScaleSel, ((bool)(resources.GetObject("ScaleSel.HighlightOnFocus"))));
            this.ScaleSel.Items.AddRange(new object[] {
            this.comboItem9,
            this.comboItem10,
            this.comboItem11});
            this.ScaleSel.Name = "ScaleSel";
            this.ScaleSel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // comboItem9
            // 
            resources.ApplyResources(this.comboItem9, "comboItem9");
            // 
            // comboItem10
            // 
            resources.ApplyResources(this.comboItem10, "comboItem10");
            // 
            // comboItem11
            // 
            resources.ApplyResources(this.comboItem11, "comboItem11");
            // 
            // TaregroupPanel1
            // 
            resources.ApplyResources(this.TaregroupPanel1, "TaregroupPanel1");
            this.TaregroupPanel1.CanvasColor = System.Drawing.Color.Transparent;
            this.TaregroupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.TaregroupPanel1.Controls.Add(this.langsetTareCheck1);
            this.TaregroupPanel1.Controls.Add(this.langsetTareCheck2);
            this.TaregroupPanel1.Controls.Add(this.varOperand1);
            this.TaregroupPanel1.Controls.Add(this.tbTareVal2);
            this.TaregroupPanel1.Controls.Add(this.tbTareVal1);
            this.TaregroupPanel1.Controls.Add(this.TareValDot);
            this.TaregroupPanel1.DrawTitleBox = false;
            this.TaregroupPanel1.Font = null;
            this.highlighter1.SetHighlightColor(this.TaregroupPanel1, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("TaregroupPanel1.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.TaregroupPanel1, ((bool)(resources.GetObject("TaregroupPanel1.HighlightOnFocus"))));
            this.TaregroupPanel1.Name = "TaregroupPanel1";
            this.TaregroupPanel1.Style.BackColor = System.Drawing.Color.Transparent;
            this.TaregroupPanel1.Style.BackColor2 = System.Drawing.Color.Transparent;
            this.TaregroupPanel1.Style.BackColorGradientAngle = 90;
            this.TaregroupPanel1.Style.BorderBottomWidth = 1;
            this.TaregroupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.TaregroupPanel1.Style.BorderLeftWidth = 1;
            this.TaregroupPanel1.Style.BorderRightWidth = 1;
            this.TaregroupPanel1.Style.BorderTopWidth = 1;
            this.TaregroupPanel1.Style.Class = "";
            this.TaregroupPanel1.Style.CornerDiameter = 4;
            this.TaregroupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.TaregroupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.TaregroupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.TaregroupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.TaregroupPanel1.StyleMouseDown.Class = "";
            this.TaregroupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TaregroupPanel1.StyleMouseOver.Class = "";
            this.TaregroupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // langsetTareCheck1
            // 
            resources.ApplyResources(this.langsetTareCheck1, "langsetTareCheck1");
            this.langsetTareCheck1.BackgroundStyle.Class = "";
            this.langsetTareCheck1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetTareCheck1.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.langsetTareCheck1.CommandParameter = null;
            this.langsetTareCheck1.Font = null;
            this.highlighter1.SetHighlightColor(this.langsetTareCheck1, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langsetTareCheck1.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langsetTareCheck1, ((bool)(resources.GetObject("langsetTareCheck1.HighlightOnFocus"))));
            this.langsetTareCheck1.Name = "langsetTareCheck1";
            this.langsetTareCheck1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langsetTareCheck1.CheckedChanged += new System.EventHandler(this.langsetTareCheck1_CheckedChanged);
            // 
            // langsetTareCheck2
            // 
            resources.ApplyResources(this.langsetTareCheck2, "langsetTareCheck2");
            this.langsetTareCheck2.BackgroundStyle.Class = "";
            this.langsetTareCheck2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetTareCheck2.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.langsetTareCheck2.CommandParameter = null;
            this.langsetTareCheck2.Font = null;
            this.highlighter1.SetHighlightColor(this.langsetTareCheck2, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langsetTareCheck2.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langsetTareCheck2, ((bool)(resources.GetObject("langsetTareCheck2.HighlightOnFocus"))));
            this.langsetTareCheck2.Name = "langsetTareCheck2";
            this.langsetTareCheck2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langsetTareCheck2.CheckedChanged += new System.EventHandler(this.langsetTareCheck2_CheckedChanged);
            // 
            // varOperand1
            // 
            resources.ApplyResources(this.varOperand1, "varOperand1");
            this.varOperand1.CommandParameter = null;
            this.varOperand1.DisplayMember = "Text";
            this.varOperand1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.varOperand1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.varOperand1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.varOperand1.FormattingEnabled = true;
            this.highlighter1.SetHighlightColor(this.varOperand1, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("varOperand1.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.varOperand1, ((bool)(resources.GetObject("varOperand1.HighlightOnFocus"))));
            this.varOperand1.Name = "varOperand1";
            this.varOperand1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // tbTareVal2
            // 
            resources.ApplyResources(this.tbTareVal2, "tbTareVal2");
            this.tbTareVal2.Border.Class = "TextBoxBorder";
            this.tbTareVal2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbTareVal2.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("tbTareVal2.ButtonCustom.DisplayPosition")));
            this.tbTareVal2.ButtonCustom.Image = null;
            this.tbTareVal2.ButtonCustom.Text = resources.GetString("tbTareVal2.ButtonCustom.Text");
            this.tbTareVal2.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("tbTareVal2.ButtonCustom2.DisplayPosition")));
            this.tbTareVal2.ButtonCustom2.Image = null;
            this.tbTareVal2.ButtonCustom2.Text = resources.GetString("tbTareVal2.ButtonCustom2.Text");
            this.tbTareVal2.Font = null;
            this.highlighter1.SetHighlightColor(this.tbTareVal2, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("tbTareVal2.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.tbTareVal2, ((bool)(resources.GetObject("tbTareVal2.HighlightOnFocus"))));
            this.tbTareVal2.Name = "tbTareVal2";
            // 
            // tbTareVal1
            // 
            resources.ApplyResources(this.tbTareVal1, "tbTareVal1");
            this.tbTareVal1.AcceptsTab = true;
            this.tbTareVal1.Border.Class = "TextBoxBorder";
            this.tbTareVal1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbTareVal1.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("tbTareVal1.ButtonCustom.DisplayPosition")));
            this.tbTareVal1.ButtonCustom.Image = null;
            this.tbTareVal1.ButtonCustom.Text = resources.GetString("tbTareVal1.ButtonCustom.Text");
            this.tbTareVal1.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("tbTareVal1.ButtonCustom2.DisplayPosition")));
            this.tbTareVal1.ButtonCustom2.Image = null;
            this.tbTareVal1.ButtonCustom2.Text = resources.GetString("tbTareVal1.ButtonCustom2.Text");
            this.tbTareVal1.Font = null;
            this.highlighter1.SetHighlightColor(this.tbTareVal1, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("tbTareVal1.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.tbTareVal1, ((bool)(resources.GetObject("tbTareVal1.HighlightOnFocus"))));
            this.tbTareVal1.Name = "tbTareVal1";
            // 
            // TareValDot
            // 
            resources.ApplyResources(this.TareValDot, "TareValDot");
            this.TareValDot.BackgroundStyle.Class = "";
            this.TareValDot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TareValDot.CommandParameter = null;
            this.highlighter1.SetHighlightColor(this.TareValDot, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("TareValDot.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.TareValDot, ((bool)(resources.GetObject("TareValDot.HighlightOnFocus"))));
            this.TareValDot.Name = "TareValDot";
            // 
            // Operand2groupPanel
            // 
            resources.ApplyResources(this.Operand2groupPanel, "Operand2groupPanel");
            this.Operand2groupPanel.CanvasColor = System.Drawing.Color.Transparent;
            this.Operand2groupPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Operand2groupPanel.Controls.Add(this.langsetVarCheck1);
            this.Operand2groupPanel.Controls.Add(this.langsetVarCheck2);
            this.Operand2groupPanel.Controls.Add(this.varOperand2);
            this.Operand2groupPanel.Controls.Add(this.tbFixVal1);
            this.Operand2groupPanel.Controls.Add(this.tbFixVal2);
            this.Operand2groupPanel.Controls.Add(this.FixValDot);
            this.Operand2groupPanel.DrawTitleBox = false;
            this.Operand2groupPanel.Font = null;
            this.highlighter1.SetHighlightColor(this.Operand2groupPanel, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("Operand2groupPanel.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.Operand2groupPanel, ((bool)(resources.GetObject("Operand2groupPanel.HighlightOnFocus"))));
            this.Operand2groupPanel.Name = "Operand2groupPanel";
            this.Operand2groupPanel.Style.BackColor = System.Drawing.Color.Transparent;
            this.Operand2groupPanel.Style.BackColor2 = System.Drawing.Color.Transparent;
            this.Operand2groupPanel.Style.BackColorGradientAngle = 90;
            this.Operand2groupPanel.Style.BorderBottomWidth = 1;
            this.Operand2groupPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Operand2groupPanel.Style.BorderLeftWidth = 1;
            this.Operand2groupPanel.Style.BorderRightWidth = 1;
            this.Operand2groupPanel.Style.BorderTopWidth = 1;
            this.Operand2groupPanel.Style.Class = "";
            this.Operand2groupPanel.Style.CornerDiameter = 4;
            this.Operand2groupPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.Operand2groupPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.Operand2groupPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Operand2groupPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.Operand2groupPanel.StyleMouseDown.Class = "";
            this.Operand2groupPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Operand2groupPanel.StyleMouseOver.Class = "";
            this.Operand2groupPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // langsetVarCheck1
            // 
            resources.ApplyResources(this.langsetVarCheck1, "langsetVarCheck1");
            this.langsetVarCheck1.BackgroundStyle.Class = "";
            this.langsetVarCheck1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetVarCheck1.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.langsetVarCheck1.CommandParameter = null;
            this.langsetVarCheck1.Font = null;
            this.highlighter1.SetHighlightColor(this.langsetVarCheck1, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langsetVarCheck1.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langsetVarCheck1, ((bool)(resources.GetObject("langsetVarCheck1.HighlightOnFocus"))));
            this.langsetVarCheck1.Name = "langsetVarCheck1";
            this.langsetVarCheck1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langsetVarCheck1.CheckedChanged += new System.EventHandler(this.langsetVarCheck1_CheckedChanged);
            // 
            // langsetVarCheck2
            // 
            resources.ApplyResources(this.langsetVarCheck2, "langsetVarCheck2");
            this.langsetVarCheck2.BackgroundStyle.Class = "";
            this.langsetVarCheck2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetVarCheck2.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.langsetVarCheck2.CommandParameter = null;
            this.langsetVarCheck2.Font = null;
            this.highlighter1.SetHighlightColor(this.langsetVarCheck2, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langsetVarCheck2.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langsetVarCheck2, ((bool)(resources.GetObject("langsetVarCheck2.HighlightOnFocus"))));
            this.langsetVarCheck2.Name = "langsetVarCheck2";
            this.langsetVarCheck2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langsetVarCheck2.CheckedChanged += new System.EventHandler(this.langsetVarCheck2_CheckedChanged);
            // 
            // varOperand2
            // 
            resources.ApplyResources(this.varOperand2, "varOperand2");
            this.varOperand2.CommandParameter = null;
            this.varOperand2.DisplayMember = "Text";
            this.varOperand2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.varOperand2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.varOperand2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.varOperand2.FormattingEnabled = true;
            this.highlighter1.SetHighlightColor(this.varOperand2, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("varOperand2.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.varOperand2, ((bool)(resources.GetObject("varOperand2.HighlightOnFocus"))));
            this.varOperand2.Name = "varOperand2";
            this.varOperand2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.varOperand2.SelectedIndexChanged += new System.EventHandler(this.varOperand2_SelectedIndexChanged);
            // 
            // tbFixVal1
            // 
            resources.ApplyResources(this.tbFixVal1, "tbFixVal1");
            this.tbFixVal1.Border.Class = "TextBoxBorder";
            this.tbFixVal1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbFixVal1.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("tbFixVal1.ButtonCustom.DisplayPosition")));
            this.tbFixVal1.ButtonCustom.Image = null;
            this.tbFixVal1.ButtonCustom.Text = resources.GetString("tbFixVal1.ButtonCustom.Text");
            this.tbFixVal1.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("tbFixVal1.ButtonCustom2.DisplayPosition")));
            this.tbFixVal1.ButtonCustom2.Image = null;
            this.tbFixVal1.ButtonCustom2.Text = resources.GetString("tbFixVal1.ButtonCustom2.Text");
            this.tbFixVal1.Font = null;
            this.highlighter1.SetHighlightColor(this.tbFixVal1, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("tbFixVal1.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.tbFixVal1, ((bool)(resources.GetObject("tbFixVal1.HighlightOnFocus"))));
            this.tbFixVal1.Name = "tbFixVal1";
            // 
            // tbFixVal2
            // 
            resources.ApplyResources(this.tbFixVal2, "tbFixVal2");
            this.tbFixVal2.Border.Class = "TextBoxBorder";
            this.tbFixVal2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbFixVal2.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("tbFixVal2.ButtonCustom.DisplayPosition")));
            this.tbFixVal2.ButtonCustom.Image = null;
            this.tbFixVal2.ButtonCustom.Text = resources.GetString("tbFixVal2.ButtonCustom.Text");
            this.tbFixVal2.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("tbFixVal2.ButtonCustom2.DisplayPosition")));
            this.tbFixVal2.ButtonCustom2.Image = null;
            this.tbFixVal2.ButtonCustom2.Text = resources.GetString("tbFixVal2.ButtonCustom2.Text");
            this.tbFixVal2.Font = null;
            this.highlighter1.SetHighlightColor(this.tbFixVal2, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("tbFixVal2.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.tbFixVal2, ((bool)(resources.GetObject("tbFixVal2.HighlightOnFocus"))));
            this.tbFixVal2.Name = "tbFixVal2";
            // 
            // FixValDot
            // 
            resources.ApplyResources(this.FixValDot, "FixValDot");
            this.FixValDot.BackgroundStyle.Class = "";
            this.FixValDot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FixValDot.CommandParameter = null;
            this.highlighter1.SetHighlightColor(this.FixValDot, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("FixValDot.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.FixValDot, ((bool)(resources.GetObject("FixValDot.HighlightOnFocus"))));
            this.FixValDot.Name = "FixValDot";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.DarkGray;
            this.panel2.Font = null;
            this.highlighter1.SetHighlightColor(this.panel2, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("panel2.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.panel2, ((bool)(resources.GetObject("panel2.HighlightOnFocus"))));
            this.panel2.Name = "panel2";
            // 
            // langsetTare
            // 
            resources.ApplyResources(this.langsetTare, "langsetTare");
            this.langsetTare.BackgroundStyle.Class = "";
            this.langsetTare.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetTare.CommandParameter = null;
            this.langsetTare.ForeColor = System.Drawing.SystemColors.ControlText;
            this.highlighter1.SetHighlightColor(this.langsetTare, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langsetTare.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langsetTare, ((bool)(resources.GetObject("langsetTare.HighlightOnFocus"))));
            this.langsetTare.Name = "langsetTare";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.DarkGray;
            this.panel1.Font = null;
            this.highlighter1.SetHighlightColor(this.panel1, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("panel1.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.panel1, ((bool)(resources.GetObject("panel1.HighlightOnFocus"))));
            this.panel1.Name = "panel1";
            // 
            // langsetResult
            // 
            resources.ApplyResources(this.langsetResult, "langsetResult");
            this.langsetResult.BackgroundStyle.Class = "";
            this.langsetResult.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetResult.CommandParameter = null;
            this.langsetResult.ForeColor = System.Drawing.SystemColors.ControlText;
            this.highlighter1.SetHighlightColor(this.langsetResult, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langsetResult.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langsetResult, ((bool)(resources.GetObject("langsetResult.HighlightOnFocus"))));
            this.langsetResult.Name = "langsetResult";
            // 
            // langsetOperand2
            // 
            resources.ApplyResources(this.langsetOperand2, "langsetOperand2");
            this.langsetOperand2.BackgroundStyle.Class = "";
            this.langsetOperand2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetOperand2.CommandParameter = null;
            this.langsetOperand2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.highlighter1.SetHighlightColor(this.langsetOperand2, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langsetOperand2.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langsetOperand2, ((bool)(resources.GetObject("langsetOperand2.HighlightOnFocus"))));
            this.langsetOperand2.Name = "langsetOperand2";
            // 
            // langsetOperator
            // 
            resources.ApplyResources(this.langsetOperator, "langsetOperator");
            this.langsetOperator.BackgroundStyle.Class = "";
            this.langsetOperator.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetOperator.CommandParameter = null;
            this.langsetOperator.ForeColor = System.Drawing.SystemColors.ControlText;
            this.highlighter1.SetHighlightColor(this.langsetOperator, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langsetOperator.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langsetOperator, ((bool)(resources.GetObject("langsetOperator.HighlightOnFocus"))));
            this.langsetOperator.Name = "langsetOperator";
            // 
            // langsetOperand1
            // 
            resources.ApplyResources(this.langsetOperand1, "langsetOperand1");
            this.langsetOperand1.BackgroundStyle.Class = "";
            this.langsetOperand1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetOperand1.CommandParameter = null;
            this.langsetOperand1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.highlighter1.SetHighlightColor(this.langsetOperand1, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langsetOperand1.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langsetOperand1, ((bool)(resources.GetObject("langsetOperand1.HighlightOnFocus"))));
            this.langsetOperand1.Name = "langsetOperand1";
            // 
            // varResult
            // 
            resources.ApplyResources(this.varResult, "varResult");
            this.varResult.CommandParameter = null;
            this.varResult.DisplayMember = "Text";
            this.varResult.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.varResult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.varResult.ForeColor = System.Drawing.SystemColors.ControlText;
            this.varResult.FormattingEnabled = true;
            this.highlighter1.SetHighlightColor(this.varResult, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("varResult.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.varResult, ((bool)(resources.GetObject("varResult.HighlightOnFocus"))));
            this.varResult.Name = "varResult";
            this.varResult.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // varOperator
            // 
            resources.ApplyResources(this.varOperator, "varOperator");
            this.varOperator.CommandParameter = null;
            this.varOperator.DisplayMember = "Text";
            this.varOperator.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.varOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.varOperator.ForeColor = System.Drawing.SystemColors.ControlText;
            this.varOperator.FormattingEnabled = true;
            this.highlighter1.SetHighlightColor(this.varOperator, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("varOperator.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.varOperator, ((bool)(resources.GetObject("varOperator.HighlightOnFocus"))));
            this.varOperator.Items.AddRange(new object[] {
            this.comboItem4,
            this.comboItem5,
            this.comboItem6,
            this.comboItem7});
            this.varOperator.Name = "varOperator";
            this.varOperator.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // comboItem4
            // 
            resources.ApplyResources(this.comboItem4, "comboItem4");
            // 
            // comboItem5
            // 
            resources.ApplyResources(this.comboItem5, "comboItem5");
            // 
            // comboItem6
            // 
            resources.ApplyResources(this.comboItem6, "comboItem6");
            // 
            // comboItem7
            // 
            resources.ApplyResources(this.comboItem7, "comboItem7");
            // 
            // highlighter1
            // 
            this.highlighter1.ContainerControl = this;
            resources.ApplyResources(this.highlighter1, "highlighter1");
            // 
            // comboItem3
            // 
            resources.ApplyResources(this.comboItem3, "comboItem3");
            // 
            // comboItem2
            // 
            resources.ApplyResources(this.comboItem2, "comboItem2");
            // 
            // comboItem1
            // 
            resources.ApplyResources(this.comboItem1, "comboItem1");
            // 
            // PlatformVariableCalculate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.highlighter1.SetHighlightColor(this, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("$this.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this, ((bool)(resources.GetObject("$this.HighlightOnFocus"))));
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PlatformVariableCalculate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.VariableCalculate_Load);
            this.panelEx1.ResumeLayout(false);
            this.grp_floatformat.ResumeLayout(false);
            this.grp_floatformat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_DecNo)).EndInit();
            this.langgroupBoxeditvariable.ResumeLayout(false);
            this.TaregroupPanel1.ResumeLayout(false);
            this.Operand2groupPanel.ResumeLayout(false);
	        this.ResumeLayout(false);

        }
        #endregion

        #region Float format controls
        private DevComponents.DotNetBar.Controls.GroupPanel grp_floatformat;
        private DevComponents.DotNetBar.Controls.CheckBoxX Chk_ThouFormat;
        private System.Windows.Forms.TextBox Txt_ThouChar;
        private DevComponents.DotNetBar.LabelX Lbl_ThouChar;
        private System.Windows.Forms.TextBox Txt_DecChar;
        private DevComponents.DotNetBar.LabelX Lbl_DecChar;
        private DevComponents.DotNetBar.LabelX Lbl_DecNo;
        private System.Windows.Forms.NumericUpDown Num_DecNo;
        private DevComponents.DotNetBar.Controls.CheckBoxX Chk_UseFloatFormat;
        private System.Windows.Forms.TextBox Txt_EndChar;
        private DevComponents.DotNetBar.LabelX Lbl_EndChar;
        private DevComponents.DotNetBar.LabelX Lbl_CarryMode;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_CarryMode;
        private DevComponents.Editors.ComboItem Itm_Carry_Round;
        private DevComponents.Editors.ComboItem Itm_Carry_Ceiling;
        private DevComponents.Editors.ComboItem Itm_Carry_Chop;
        #endregion
    }
}
