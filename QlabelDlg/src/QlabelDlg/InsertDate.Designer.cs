using QLabelSDK;
namespace QlabelDlg
{
    partial class InsertDate
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InsertDate));
            this.Pnl_Main = new DevComponents.DotNetBar.PanelEx();
            this.Btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.Btn_OK = new DevComponents.DotNetBar.ButtonX();
            this.Cbo_DB = new System.Windows.Forms.ComboBox();
            this.RBtn_DB = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.RBtn_Data = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Txt_Day = new System.Windows.Forms.TextBox();
            this.Txt_Hour = new System.Windows.Forms.TextBox();
            this.Lbl_Day = new DevComponents.DotNetBar.LabelX();
            this.Cbo_Var = new System.Windows.Forms.ComboBox();
            this.Lbl_Hour = new DevComponents.DotNetBar.LabelX();
            this.RBtn_Var = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Pnl_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pnl_Main
            // 
            this.Pnl_Main.CanvasColor = System.Drawing.SystemColors.Control;
            this.Pnl_Main.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Pnl_Main.Controls.Add(this.Btn_Cancel);
            this.Pnl_Main.Controls.Add(this.Btn_OK);
            this.Pnl_Main.Controls.Add(this.Cbo_DB);
            this.Pnl_Main.Controls.Add(this.RBtn_DB);
            this.Pnl_Main.Controls.Add(this.RBtn_Data);
            this.Pnl_Main.Controls.Add(this.Txt_Day);
            this.Pnl_Main.Controls.Add(this.Txt_Hour);
            this.Pnl_Main.Controls.Add(this.Lbl_Day);
            this.Pnl_Main.Controls.Add(this.Cbo_Var);
            this.Pnl_Main.Controls.Add(this.Lbl_Hour);
            this.Pnl_Main.Controls.Add(this.RBtn_Var);
            resources.ApplyResources(this.Pnl_Main, "Pnl_Main");
            this.Pnl_Main.Name = "Pnl_Main";
            this.Pnl_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Pnl_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Pnl_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Pnl_Main.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Pnl_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Pnl_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Pnl_Main.Style.GradientAngle = 90;
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_Cancel, "Btn_Cancel");
            this.Btn_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // 
            // Btn_OK
            // 
            this.Btn_OK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_OK, "Btn_OK");
            this.Btn_OK.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.Btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // 
            // Cbo_DB
            // 
            this.Cbo_DB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Cbo_DB, "Cbo_DB");
            this.Cbo_DB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Cbo_DB.FormattingEnabled = true;
            this.Cbo_DB.Name = "Cbo_DB";
            // 
            // RBtn_DB
            // 
            resources.ApplyResources(this.RBtn_DB, "RBtn_DB");
            // 
            // 
            // 
            this.RBtn_DB.BackgroundStyle.Class = "";
            this.RBtn_DB.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RBtn_DB.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.RBtn_DB.Name = "RBtn_DB";
            this.RBtn_DB.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // 
            // RBtn_Data
            // 
            resources.ApplyResources(this.RBtn_Data, "RBtn_Data");
            // 
            // 
            // 
            this.RBtn_Data.BackgroundStyle.Class = "";
            this.RBtn_Data.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RBtn_Data.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.RBtn_Data.Checked = true;
            this.RBtn_Data.CheckState = System.Windows.Forms.CheckState.Checked;
            this.RBtn_Data.CheckValue = "Y";
            this.RBtn_Data.Name = "RBtn_Data";
            this.RBtn_Data.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // 
            // Txt_Day
            // 
            resources.ApplyResources(this.Txt_Day, "Txt_Day");
            this.Txt_Day.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Txt_Day.Name = "Txt_Day";
            // 
            // Txt_Hour
            // 
            resources.ApplyResources(this.Txt_Hour, "Txt_Hour");
            this.Txt_Hour.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Txt_Hour.Name = "Txt_Hour";
            // 
            // Lbl_Day
            // 
            // 
            // 
            // 
            this.Lbl_Day.BackgroundStyle.Class = "";
            this.Lbl_Day.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.Lbl_Day, "Lbl_Day");
            this.Lbl_Day.Name = "Lbl_Day";
            this.Lbl_Day.TextAlignment = System.Drawing.StringAlignment.Center;
            this.Lbl_Day.WordWrap = true;
            // 
            // Cbo_Var
            // 
            this.Cbo_Var.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Cbo_Var, "Cbo_Var");
            this.Cbo_Var.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Cbo_Var.FormattingEnabled = true;
            this.Cbo_Var.Name = "Cbo_Var";
            // 
            // Lbl_Hour
            // 
            // 
            // 
            // 
            this.Lbl_Hour.BackgroundStyle.Class = "";
            this.Lbl_Hour.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.Lbl_Hour, "Lbl_Hour");
            this.Lbl_Hour.Name = "Lbl_Hour";
            this.Lbl_Hour.TextAlignment = System.Drawing.StringAlignment.Center;
            this.Lbl_Hour.WordWrap = true;
            // 
            // RBtn_Var
            // 
            resources.ApplyResources(this.RBtn_Var, "RBtn_Var");
            // 
            // 
            // 
            this.RBtn_Var.BackgroundStyle.Class = "";
            this.RBtn_Var.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RBtn_Var.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.RBtn_Var.Name = "RBtn_Var";
            this.RBtn_Var.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // 
            // InsertDate
            // 
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.Pnl_Main);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InsertDate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Pnl_Main.ResumeLayout(false);
            this.Pnl_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public DevComponents.DotNetBar.PanelEx Pnl_Main;
        public DevComponents.DotNetBar.ButtonX Btn_Cancel;
        public DevComponents.DotNetBar.ButtonX Btn_OK;
        public System.Windows.Forms.ComboBox Cbo_DB;
        public DevComponents.DotNetBar.Controls.CheckBoxX RBtn_DB;
        public DevComponents.DotNetBar.Controls.CheckBoxX RBtn_Data;
        public System.Windows.Forms.TextBox Txt_Day;
        public System.Windows.Forms.TextBox Txt_Hour;
        public DevComponents.DotNetBar.LabelX Lbl_Day;
        public System.Windows.Forms.ComboBox Cbo_Var;
        public DevComponents.DotNetBar.LabelX Lbl_Hour;
        public DevComponents.DotNetBar.Controls.CheckBoxX RBtn_Var;
    }
}
