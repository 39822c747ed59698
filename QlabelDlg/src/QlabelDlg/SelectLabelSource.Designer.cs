namespace QlabelDlg
{
    partial class SelectLabelSource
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectLabelSource));
            this.RBtn_OpenLabel = new System.Windows.Forms.RadioButton();
            this.RBtn_OtherLabel = new System.Windows.Forms.RadioButton();
            this.Grp_LabelSrc = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Chk_SetToMTMode = new System.Windows.Forms.CheckBox();
            this.Cbo_MTLabel = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.RBtn_MTLabel = new System.Windows.Forms.RadioButton();
            this.Chk_SkipDialog = new System.Windows.Forms.CheckBox();
            this.Btn_OK = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.Grp_LabelSrc.SuspendLayout();
            this.SuspendLayout();
            // 
            // RBtn_OpenLabel
            // 
            resources.ApplyResources(this.RBtn_OpenLabel, "RBtn_OpenLabel");
            this.RBtn_OpenLabel.BackColor = System.Drawing.Color.Transparent;
            this.RBtn_OpenLabel.Checked = true;
            this.RBtn_OpenLabel.Name = "RBtn_OpenLabel";
            this.RBtn_OpenLabel.TabStop = true;
            this.RBtn_OpenLabel.UseVisualStyleBackColor = false;
            this.RBtn_OpenLabel.Click += new System.EventHandler(this.RBtn_Click);
            // 
            // RBtn_OtherLabel
            // 
            resources.ApplyResources(this.RBtn_OtherLabel, "RBtn_OtherLabel");
            this.RBtn_OtherLabel.BackColor = System.Drawing.Color.Transparent;
            this.RBtn_OtherLabel.Name = "RBtn_OtherLabel";
            this.RBtn_OtherLabel.TabStop = true;
            this.RBtn_OtherLabel.UseVisualStyleBackColor = false;
            this.RBtn_OtherLabel.CheckedChanged += new System.EventHandler(this.RBtn_OtherLabel_CheckedChanged);
            this.RBtn_OtherLabel.Click += new System.EventHandler(this.RBtn_Click);
            // 
            // Grp_LabelSrc
            // 
            resources.ApplyResources(this.Grp_LabelSrc, "Grp_LabelSrc");
            this.Grp_LabelSrc.CanvasColor = System.Drawing.SystemColors.Control;
            this.Grp_LabelSrc.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Grp_LabelSrc.Controls.Add(this.Chk_SetToMTMode);
            this.Grp_LabelSrc.Controls.Add(this.Cbo_MTLabel);
            this.Grp_LabelSrc.Controls.Add(this.RBtn_MTLabel);
            this.Grp_LabelSrc.Controls.Add(this.Chk_SkipDialog);
            this.Grp_LabelSrc.Controls.Add(this.RBtn_OtherLabel);
            this.Grp_LabelSrc.Controls.Add(this.RBtn_OpenLabel);
            this.Grp_LabelSrc.Name = "Grp_LabelSrc";
            this.Grp_LabelSrc.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Grp_LabelSrc.Style.BackColorGradientAngle = 90;
            this.Grp_LabelSrc.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Grp_LabelSrc.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_LabelSrc.Style.BorderBottomWidth = 1;
            this.Grp_LabelSrc.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Grp_LabelSrc.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_LabelSrc.Style.BorderLeftWidth = 1;
            this.Grp_LabelSrc.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_LabelSrc.Style.BorderRightWidth = 1;
            this.Grp_LabelSrc.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_LabelSrc.Style.BorderTopWidth = 1;
            this.Grp_LabelSrc.Style.Class = "";
            this.Grp_LabelSrc.Style.CornerDiameter = 4;
            this.Grp_LabelSrc.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.Grp_LabelSrc.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.Grp_LabelSrc.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Grp_LabelSrc.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.Grp_LabelSrc.StyleMouseDown.Class = "";
            this.Grp_LabelSrc.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Grp_LabelSrc.StyleMouseOver.Class = "";
            this.Grp_LabelSrc.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // Chk_SetToMTMode
            // 
            resources.ApplyResources(this.Chk_SetToMTMode, "Chk_SetToMTMode");
            this.Chk_SetToMTMode.BackColor = System.Drawing.Color.Transparent;
            this.Chk_SetToMTMode.Name = "Chk_SetToMTMode";
            this.Chk_SetToMTMode.UseVisualStyleBackColor = false;
            // 
            // Cbo_MTLabel
            // 
            resources.ApplyResources(this.Cbo_MTLabel, "Cbo_MTLabel");
            this.Cbo_MTLabel.DisplayMember = "Text";
            this.Cbo_MTLabel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_MTLabel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbo_MTLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Cbo_MTLabel.FormattingEnabled = true;
            this.Cbo_MTLabel.Name = "Cbo_MTLabel";
            this.Cbo_MTLabel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // RBtn_MTLabel
            // 
            resources.ApplyResources(this.RBtn_MTLabel, "RBtn_MTLabel");
            this.RBtn_MTLabel.BackColor = System.Drawing.Color.Transparent;
            this.RBtn_MTLabel.Name = "RBtn_MTLabel";
            this.RBtn_MTLabel.TabStop = true;
            this.RBtn_MTLabel.UseVisualStyleBackColor = false;
            this.RBtn_MTLabel.Click += new System.EventHandler(this.RBtn_Click);
            // 
            // Chk_SkipDialog
            // 
            resources.ApplyResources(this.Chk_SkipDialog, "Chk_SkipDialog");
            this.Chk_SkipDialog.BackColor = System.Drawing.Color.Transparent;
            this.Chk_SkipDialog.Checked = true;
            this.Chk_SkipDialog.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chk_SkipDialog.Name = "Chk_SkipDialog";
            this.Chk_SkipDialog.UseVisualStyleBackColor = false;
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
            // SelectLabelSource
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.Btn_OK);
            this.Controls.Add(this.Grp_LabelSrc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectLabelSource";
            this.ShowIcon = false;
            this.Grp_LabelSrc.ResumeLayout(false);
            this.Grp_LabelSrc.PerformLayout();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.RadioButton RBtn_OpenLabel;
        public System.Windows.Forms.RadioButton RBtn_OtherLabel;
        private DevComponents.DotNetBar.Controls.GroupPanel Grp_LabelSrc;
        private DevComponents.DotNetBar.ButtonX Btn_OK;
        private DevComponents.DotNetBar.ButtonX Btn_Cancel;
        public System.Windows.Forms.CheckBox Chk_SkipDialog;
        public System.Windows.Forms.RadioButton RBtn_MTLabel;
        public DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_MTLabel;
        public System.Windows.Forms.CheckBox Chk_SetToMTMode;
    }
}
