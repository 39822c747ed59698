/*
 * Modal form that collects a name, a program path and an argument string for a custom button. The
 * set button's handler copies the three text boxes into the public fields buttonName, appPath and
 * argument, then sets DialogResult to OK, which closes the form. The abort button only sets
 * Cancel. Neither button has a DialogResult of its own, so closing depends on these click
 * handlers. Callers should read the fields only after an OK result.
 */
using DevComponents.DotNetBar.Controls;
using System.ComponentModel;
using System.Resources;

namespace QlabelDlg
{
    public class AskNewCustomButton : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// These fields stay null until the set button is clicked. Text is copied as typed, so
        /// empty or untrimmed input passes through unchanged.
        /// </summary>
        public string buttonName;
        public string appPath;
        public string argument; 
        private System.Resources.ResourceManager rm; 

        public AskNewCustomButton()
        {
            InitializeComponent();
            rm = new System.Resources.ResourceManager(typeof(AskNewName));
            QLabelSDK.FontCtrl.SetFont(this);
        }

        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevComponents.DotNetBar.Controls.TextBoxX Txt_Path;
        private DevComponents.DotNetBar.ButtonX langSet;
        private DevComponents.DotNetBar.ButtonX langAbort;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX Lbl_BtnName;
        private DevComponents.DotNetBar.LabelX Lbl_Path;
        private DevComponents.DotNetBar.Controls.TextBoxX Txt_BtnName;
        private DevComponents.DotNetBar.Controls.TextBoxX Txt_Argument;
        private DevComponents.DotNetBar.LabelX Lbl_Argument;

        private void langExit_Click(object sender, System.EventArgs e)
        {
            // Nothing is copied here, so the public fields keep their earlier values, which are
            // null on a fresh form.
            DialogResult=System.Windows.Forms.DialogResult.Cancel;
        }

        private void langSet_Click(object sender, System.EventArgs e)
        {
            buttonName = Txt_BtnName.Text;
            appPath = Txt_Path.Text;
            argument = Txt_Argument.Text;
            // Assigned after the copy, so the fields are already filled when ShowDialog returns to
            // the caller.
            DialogResult =System.Windows.Forms.DialogResult.OK;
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
            ComponentResourceManager rm = new ComponentResourceManager(typeof(AskNewCustomButton));
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.Txt_Path = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.langSet = new DevComponents.DotNetBar.ButtonX();
            this.langAbort = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.Txt_BtnName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.Txt_Argument = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.Lbl_Argument = new DevComponents.DotNetBar.LabelX();
            this.Lbl_BtnName = new DevComponents.DotNetBar.LabelX();
            this.Lbl_Path = new DevComponents.DotNetBar.LabelX();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();

            // highlighter1
            this.highlighter1.ContainerControl = this;

            // Txt_Path
            this.Txt_Path.Border.Class = "TextBoxBorder";
            this.Txt_Path.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            rm.ApplyResources(this.Txt_Path, "Txt_Path");
            this.Txt_Path.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Txt_Path.Name = "Txt_Path";
            // langSet
            this.langSet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            rm.ApplyResources(this.langSet, "langSet");
            this.langSet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.langSet.Name = "langSet";
            this.langSet.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.langSet.Click += new System.EventHandler(this.langSet_Click);
            // langAbort
            this.langAbort.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            rm.ApplyResources(this.langAbort, "langAbort");
            this.langAbort.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.langAbort.Name = "langAbort";
            this.langAbort.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.langAbort.Click += new System.EventHandler(this.langExit_Click);
            // panelEx1
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.Txt_BtnName);
            this.panelEx1.Controls.Add(this.Txt_Argument);
            this.panelEx1.Controls.Add(this.Lbl_Argument);
            this.panelEx1.Controls.Add(this.Lbl_BtnName);
            this.panelEx1.Controls.Add(this.Txt_Path);
            this.panelEx1.Controls.Add(this.langSet);
            this.panelEx1.Controls.Add(this.langAbort);
            this.panelEx1.Controls.Add(this.Lbl_Path);
            rm.ApplyResources(this.panelEx1, "panelEx1");
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            // Txt_BtnName
            this.Txt_BtnName.Border.Class = "TextBoxBorder";
            this.Txt_BtnName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            rm.ApplyResources(this.Txt_BtnName, "Txt_BtnName");
            this.Txt_BtnName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Txt_BtnName.Name = "Txt_BtnName";
            // Txt_Argument
            this.Txt_Argument.Border.Class = "TextBoxBorder";
            this.Txt_Argument.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            rm.ApplyResources(this.Txt_Argument, "Txt_Argument");
            this.Txt_Argument.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Txt_Argument.Name = "Txt_Argument";
            // Lbl_Argument
            this.Lbl_Argument.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Argument.BackgroundStyle.Class = "";
            this.Lbl_Argument.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            rm.ApplyResources(this.Lbl_Argument, "Lbl_Argument");
            this.Lbl_Argument.Name = "Lbl_Argument";
            this.Lbl_Argument.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // Lbl_BtnName
            this.Lbl_BtnName.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_BtnName.BackgroundStyle.Class = "";
            this.Lbl_BtnName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            rm.ApplyResources(this.Lbl_BtnName, "Lbl_BtnName");
            this.Lbl_BtnName.Name = "Lbl_BtnName";
            this.Lbl_BtnName.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // Lbl_Path
            this.Lbl_Path.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Path.BackgroundStyle.Class = "";
            this.Lbl_Path.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            rm.ApplyResources(this.Lbl_Path, "Lbl_Path");
            this.Lbl_Path.Name = "Lbl_Path";
            this.Lbl_Path.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // this
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            rm.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AskNewCustomButton";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
