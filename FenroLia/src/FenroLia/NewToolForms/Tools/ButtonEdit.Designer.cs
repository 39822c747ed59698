namespace FenroLia.NewToolForms.Tools
{
    partial class ButtonEdit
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ButtonEdit));
            this.Lbl_BtnNo = new System.Windows.Forms.Label();
            this.TabCtrl = new System.Windows.Forms.TabControl();
            this.Tab_1 = new System.Windows.Forms.TabPage();
            this.Txt_Command = new System.Windows.Forms.TextBox();
            this.Lbl_Command = new System.Windows.Forms.Label();
            this.Txt_Text = new System.Windows.Forms.TextBox();
            this.Lbl_Text = new System.Windows.Forms.Label();
            this.Num_BtnNo = new System.Windows.Forms.NumericUpDown();
            this.Pnl_Setting = new System.Windows.Forms.Panel();
            this.BtnExport = new System.Windows.Forms.Button();
            this.BntImport = new System.Windows.Forms.Button();
            this.ToolTipMsg = new System.Windows.Forms.ToolTip(this.components);
            this.PanelBottom.SuspendLayout();
            this.TabCtrl.SuspendLayout();
            this.Tab_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_BtnNo)).BeginInit();
            this.Pnl_Setting.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnOK
            // 
            resources.ApplyResources(this.BtnOK, "BtnOK");
            this.ToolTipMsg.SetToolTip(this.BtnOK, resources.GetString("BtnOK.ToolTip"));
            // 
            // BtnCancel
            // 
            resources.ApplyResources(this.BtnCancel, "BtnCancel");
            this.ToolTipMsg.SetToolTip(this.BtnCancel, resources.GetString("BtnCancel.ToolTip"));
            // 
            // PanelBar
            // 
            resources.ApplyResources(this.PanelBar, "PanelBar");
            this.ToolTipMsg.SetToolTip(this.PanelBar, resources.GetString("PanelBar.ToolTip"));
            // 
            // PanelBottom
            // 
            resources.ApplyResources(this.PanelBottom, "PanelBottom");
            this.ToolTipMsg.SetToolTip(this.PanelBottom, resources.GetString("PanelBottom.ToolTip"));
            // 
            // Lbl_BtnNo
            // 
            resources.ApplyResources(this.Lbl_BtnNo, "Lbl_BtnNo");
            this.Lbl_BtnNo.Name = "Lbl_BtnNo";
            this.ToolTipMsg.SetToolTip(this.Lbl_BtnNo, resources.GetString("Lbl_BtnNo.ToolTip"));
            // 
            // TabCtrl
            // 
            resources.ApplyResources(this.TabCtrl, "TabCtrl");
            this.TabCtrl.Controls.Add(this.Tab_1);
            this.TabCtrl.Name = "TabCtrl";
            this.TabCtrl.SelectedIndex = 0;
            this.ToolTipMsg.SetToolTip(this.TabCtrl, resources.GetString("TabCtrl.ToolTip"));
            // 
            // Tab_1
            // 
            resources.ApplyResources(this.Tab_1, "Tab_1");
            this.Tab_1.Controls.Add(this.Txt_Command);
            this.Tab_1.Controls.Add(this.Lbl_Command);
            this.Tab_1.Controls.Add(this.Txt_Text);
            this.Tab_1.Controls.Add(this.Lbl_Text);
            this.Tab_1.Name = "Tab_1";
            this.ToolTipMsg.SetToolTip(this.Tab_1, resources.GetString("Tab_1.ToolTip"));
            this.Tab_1.UseVisualStyleBackColor = true;
            // 
            // Txt_Command
            // 
            resources.ApplyResources(this.Txt_Command, "Txt_Command");
            this.Txt_Command.Name = "Txt_Command";
            this.ToolTipMsg.SetToolTip(this.Txt_Command, resources.GetString("Txt_Command.ToolTip"));
            // 
            // Lbl_Command
            // 
            resources.ApplyResources(this.Lbl_Command, "Lbl_Command");
            this.Lbl_Command.Name = "Lbl_Command";
            this.ToolTipMsg.SetToolTip(this.Lbl_Command, resources.GetString("Lbl_Command.ToolTip"));
            // 
            // Txt_Text
            // 
            resources.ApplyResources(this.Txt_Text, "Txt_Text");
            this.Txt_Text.Name = "Txt_Text";
            this.ToolTipMsg.SetToolTip(this.Txt_Text, resources.GetString("Txt_Text.ToolTip"));
            // 
            // Lbl_Text
            // 
            resources.ApplyResources(this.Lbl_Text, "Lbl_Text");
            this.Lbl_Text.Name = "Lbl_Text";
            this.ToolTipMsg.SetToolTip(this.Lbl_Text, resources.GetString("Lbl_Text.ToolTip"));
            // 
            // Num_BtnNo
            // 
            resources.ApplyResources(this.Num_BtnNo, "Num_BtnNo");
            this.Num_BtnNo.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Num_BtnNo.Name = "Num_BtnNo";
            this.ToolTipMsg.SetToolTip(this.Num_BtnNo, resources.GetString("Num_BtnNo.ToolTip"));
            this.Num_BtnNo.ValueChanged += new System.EventHandler(this.Num_BtnNo_ValueChanged);
            // 
            // Pnl_Setting
            // 
            resources.ApplyResources(this.Pnl_Setting, "Pnl_Setting");
            this.Pnl_Setting.Controls.Add(this.BtnExport);
            this.Pnl_Setting.Controls.Add(this.BntImport);
            this.Pnl_Setting.Controls.Add(this.Lbl_BtnNo);
            this.Pnl_Setting.Controls.Add(this.Num_BtnNo);
            this.Pnl_Setting.Name = "Pnl_Setting";
            this.ToolTipMsg.SetToolTip(this.Pnl_Setting, resources.GetString("Pnl_Setting.ToolTip"));
            // 
            // BtnExport
            // 
            resources.ApplyResources(this.BtnExport, "BtnExport");
            this.BtnExport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnExport.Image = global::FenroLia.Properties.Resources.export;
            this.BtnExport.Name = "BtnExport";
            this.BtnExport.Tag = "";
            this.ToolTipMsg.SetToolTip(this.BtnExport, resources.GetString("BtnExport.ToolTip"));
            this.BtnExport.Click += new System.EventHandler(this.BtnExport_Click);
            // 
            // BntImport
            // 
            resources.ApplyResources(this.BntImport, "BntImport");
            this.BntImport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BntImport.Image = global::FenroLia.Properties.Resources.import;
            this.BntImport.Name = "BntImport";
            this.BntImport.Tag = "";
            this.ToolTipMsg.SetToolTip(this.BntImport, resources.GetString("BntImport.ToolTip"));
            this.BntImport.Click += new System.EventHandler(this.BntImport_Click);
            // 
            // ButtonEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TabCtrl);
            this.Controls.Add(this.Pnl_Setting);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ButtonEdit";
            this.ShowIcon = false;
            this.ToolTipMsg.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.ButtonEdit_Load);
            this.Controls.SetChildIndex(this.PanelBottom, 0);
            this.Controls.SetChildIndex(this.Pnl_Setting, 0);
            this.Controls.SetChildIndex(this.TabCtrl, 0);
            this.PanelBottom.ResumeLayout(false);
            this.TabCtrl.ResumeLayout(false);
            this.Tab_1.ResumeLayout(false);
            this.Tab_1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_BtnNo)).EndInit();
            this.Pnl_Setting.ResumeLayout(false);
            this.Pnl_Setting.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label Lbl_BtnNo;
        private System.Windows.Forms.TabControl TabCtrl;
        private System.Windows.Forms.TabPage Tab_1;
        private System.Windows.Forms.TextBox Txt_Command;
        private System.Windows.Forms.Label Lbl_Command;
        private System.Windows.Forms.TextBox Txt_Text;
        private System.Windows.Forms.Label Lbl_Text;
        public System.Windows.Forms.NumericUpDown Num_BtnNo;
        private System.Windows.Forms.Panel Pnl_Setting;
        private System.Windows.Forms.Button BtnExport;
        private System.Windows.Forms.Button BntImport;
        private System.Windows.Forms.ToolTip ToolTipMsg;
    }
}
