/*
 * Modal form that lets the user pick a CSV delimiter from a fixed drop-down list. OK and Cancel
 * close it through the DialogResult values assigned to them in InitializeComponent. Callers read
 * the choice through the public Cbo_Delimiter after the form closes. Layout and texts come from
 * the form's resources, and the constructor applies the shared font only after InitializeComponent
 * has built the controls.
 */
using DevComponents.Editors;
using QLabelSDK;
using System.ComponentModel;
using System.Resources;

namespace QlabelDlg
{
    public class AskCsvDelimiter : DevComponents.DotNetBar.Office2007Form
    {
        private System.Resources.ResourceManager rm;
        public AskCsvDelimiter()
        {
            InitializeComponent();
            rm = new System.Resources.ResourceManager(typeof(AskCsvDelimiter));
            FontCtrl.SetFont(this);
        }

        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevComponents.DotNetBar.ButtonX Btn_OK;
        private DevComponents.DotNetBar.ButtonX Btn_Cancel;
        /// <summary>
        /// Public so the caller can read the selection. Index order follows the AddRange call
        /// below: comma 0, semicolon 1, space 2, tab 3.
        /// </summary>
        public DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_Delimiter;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX Lbl_Delimiter;
        private ComboItem CboItm_Comma;
        private ComboItem CboItm_Semicolon;
        private ComboItem CboItm_Space;
        private ComboItem CboItm_Tab;

        private void AskCsvDelimiter_Load(object sender, System.EventArgs e)
        {
            // Selecting index 0 (the comma item) means pressing OK right away returns comma
            // instead of no selection (-1).
            Cbo_Delimiter.SelectedIndex = 0;
        }

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            ComponentResourceManager rm=new ComponentResourceManager(typeof(AskCsvDelimiter));
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.Btn_OK = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.Cbo_Delimiter = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.CboItm_Comma = new DevComponents.Editors.ComboItem();
            this.CboItm_Semicolon = new DevComponents.Editors.ComboItem();
            this.CboItm_Space = new DevComponents.Editors.ComboItem();
            this.CboItm_Tab = new DevComponents.Editors.ComboItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.Lbl_Delimiter = new DevComponents.DotNetBar.LabelX();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();

            // highlighter1
            this.highlighter1.ContainerControl = this;
            rm.ApplyResources(this.highlighter1, "highlighter1");

            // Btn_OK
            rm.ApplyResources(this.Btn_OK, "Btn_OK");
            this.Btn_OK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_OK.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.highlighter1.SetHighlightColor(this.Btn_OK, ((DevComponents.DotNetBar.Validator.eHighlightColor)(rm.GetObject("Btn_OK.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.Btn_OK, ((bool)(rm.GetObject("Btn_OK.HighlightOnFocus"))));
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // Btn_Cancel
            rm.ApplyResources(this.Btn_Cancel, "Btn_Cancel");
            this.Btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.highlighter1.SetHighlightColor(this.Btn_Cancel, ((DevComponents.DotNetBar.Validator.eHighlightColor)(rm.GetObject("Btn_Cancel.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.Btn_Cancel, ((bool)(rm.GetObject("Btn_Cancel.HighlightOnFocus"))));
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // Cbo_Delimiter
            rm.ApplyResources(this.Cbo_Delimiter, "Cbo_Delimiter");
            this.Cbo_Delimiter.DisplayMember = "Text";
            this.Cbo_Delimiter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_Delimiter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbo_Delimiter.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Cbo_Delimiter.FormattingEnabled = true;
            this.highlighter1.SetHighlightColor(this.Cbo_Delimiter, ((DevComponents.DotNetBar.Validator.eHighlightColor)(rm.GetObject("Cbo_Delimiter.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.Cbo_Delimiter, ((bool)(rm.GetObject("Cbo_Delimiter.HighlightOnFocus"))));
            this.Cbo_Delimiter.Items.AddRange(new object[] {
            this.CboItm_Comma,
            this.CboItm_Semicolon,
            this.CboItm_Space,
            this.CboItm_Tab});
            this.Cbo_Delimiter.Name = "Cbo_Delimiter";
            this.Cbo_Delimiter.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // CboItm_Comma
            rm.ApplyResources(this.CboItm_Comma, "CboItm_Comma");
            // CboItm_Semicolon
            rm.ApplyResources(this.CboItm_Semicolon, "CboItm_Semicolon");
            // CboItm_Space
            rm.ApplyResources(this.CboItm_Space, "CboItm_Space");
            // CboItm_Tab
            rm.ApplyResources(this.CboItm_Tab, "CboItm_Tab");
            // panelEx1
            rm.ApplyResources(this.panelEx1, "panelEx1");
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.Btn_OK);
            this.panelEx1.Controls.Add(this.Cbo_Delimiter);
            this.panelEx1.Controls.Add(this.Lbl_Delimiter);
            this.panelEx1.Controls.Add(this.Btn_Cancel);
            this.highlighter1.SetHighlightColor(this.panelEx1, ((DevComponents.DotNetBar.Validator.eHighlightColor)(rm.GetObject("panelEx1.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.panelEx1, ((bool)(rm.GetObject("panelEx1.HighlightOnFocus"))));
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            // Lbl_Delimiter
            rm.ApplyResources(this.Lbl_Delimiter, "Lbl_Delimiter");
            this.Lbl_Delimiter.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Delimiter.BackgroundStyle.Class = "";
            this.Lbl_Delimiter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.highlighter1.SetHighlightColor(this.Lbl_Delimiter, ((DevComponents.DotNetBar.Validator.eHighlightColor)(rm.GetObject("Lbl_Delimiter.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.Lbl_Delimiter, ((bool)(rm.GetObject("Lbl_Delimiter.HighlightOnFocus"))));
            this.Lbl_Delimiter.Name = "Lbl_Delimiter";
            this.Lbl_Delimiter.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // this
            rm.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ControlBox = false;
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.highlighter1.SetHighlightColor(this, ((DevComponents.DotNetBar.Validator.eHighlightColor)(rm.GetObject("$this.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this, ((bool)(rm.GetObject("$this.HighlightOnFocus"))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AskCsvDelimiter";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.AskCsvDelimiter_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
