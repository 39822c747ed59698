namespace QlabelDlg
{
    partial class SearchRecord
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchRecord));
            this.Grp_Search = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Txt_Value = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.Lbl_Value = new DevComponents.DotNetBar.LabelX();
            this.Cbo_Field = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.Lbl_Field = new DevComponents.DotNetBar.LabelX();
            this.Btn_OK = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.Grp_Search.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grp_Search
            // 
            resources.ApplyResources(this.Grp_Search, "Grp_Search");
            this.Grp_Search.CanvasColor = System.Drawing.SystemColors.Control;
            this.Grp_Search.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Grp_Search.Controls.Add(this.Txt_Value);
            this.Grp_Search.Controls.Add(this.Lbl_Value);
            this.Grp_Search.Controls.Add(this.Cbo_Field);
            this.Grp_Search.Controls.Add(this.Lbl_Field);
            this.Grp_Search.Name = "Grp_Search";
            this.Grp_Search.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Grp_Search.Style.BackColorGradientAngle = 90;
            this.Grp_Search.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Grp_Search.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_Search.Style.BorderBottomWidth = 1;
            this.Grp_Search.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Grp_Search.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_Search.Style.BorderLeftWidth = 1;
            this.Grp_Search.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_Search.Style.BorderRightWidth = 1;
            this.Grp_Search.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_Search.Style.BorderTopWidth = 1;
            this.Grp_Search.Style.Class = "";
            this.Grp_Search.Style.CornerDiameter = 4;
            this.Grp_Search.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.Grp_Search.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.Grp_Search.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Grp_Search.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.Grp_Search.StyleMouseDown.Class = "";
            this.Grp_Search.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Grp_Search.StyleMouseOver.Class = "";
            this.Grp_Search.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // Txt_Value
            // 
            resources.ApplyResources(this.Txt_Value, "Txt_Value");
            this.Txt_Value.Border.Class = "TextBoxBorder";
            this.Txt_Value.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Txt_Value.Name = "Txt_Value";
            // 
            // Lbl_Value
            // 
            resources.ApplyResources(this.Lbl_Value, "Lbl_Value");
            this.Lbl_Value.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Value.BackgroundStyle.Class = "";
            this.Lbl_Value.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_Value.Name = "Lbl_Value";
            // 
            // Cbo_Field
            // 
            resources.ApplyResources(this.Cbo_Field, "Cbo_Field");
            this.Cbo_Field.DisplayMember = "Text";
            this.Cbo_Field.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_Field.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbo_Field.FormattingEnabled = true;
            this.Cbo_Field.Name = "Cbo_Field";
            this.Cbo_Field.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // Lbl_Field
            // 
            resources.ApplyResources(this.Lbl_Field, "Lbl_Field");
            this.Lbl_Field.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Field.BackgroundStyle.Class = "";
            this.Lbl_Field.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_Field.Name = "Lbl_Field";
            // 
            // Btn_OK
            // 
            this.Btn_OK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_OK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.Btn_OK, "Btn_OK");
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.Btn_Cancel, "Btn_Cancel");
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // SearchRecord
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.Btn_OK);
            this.Controls.Add(this.Grp_Search);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SearchRecord";
            this.Load += new System.EventHandler(this.SearchRecord_Load);
            this.Grp_Search.ResumeLayout(false);
            this.Grp_Search.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.GroupPanel Grp_Search;
        private DevComponents.DotNetBar.LabelX Lbl_Field;
        public DevComponents.DotNetBar.Controls.TextBoxX Txt_Value;
        private DevComponents.DotNetBar.LabelX Lbl_Value;
        public DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_Field;
        private DevComponents.DotNetBar.ButtonX Btn_OK;
        private DevComponents.DotNetBar.ButtonX Btn_Cancel;
    }
}
