namespace BriveNor
{
    partial class FrmAddPrinter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddPrinter));
            this.Pnl_Main = new QLabelSDK.Component.PanelPro();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.Btn_OK = new System.Windows.Forms.Button();
            this.Grp_Info = new System.Windows.Forms.GroupBox();
            this.Txt_Port = new System.Windows.Forms.TextBox();
            this.Lbl_Port = new System.Windows.Forms.Label();
            this.Txt_MAC = new System.Windows.Forms.TextBox();
            this.Lbl_MAC = new System.Windows.Forms.Label();
            this.Txt_IP = new System.Windows.Forms.TextBox();
            this.Lbl_IP = new System.Windows.Forms.Label();
            this.Pnl_Main.SuspendLayout();
            this.Grp_Info.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pnl_Main
            // 
            this.Pnl_Main.AlignCenter = true;
            this.Pnl_Main.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_Main.Controls.Add(this.Btn_Cancel);
            this.Pnl_Main.Controls.Add(this.Btn_OK);
            this.Pnl_Main.Controls.Add(this.Grp_Info);
            resources.ApplyResources(this.Pnl_Main, "Pnl_Main");
            this.Pnl_Main.Name = "Pnl_Main";
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.Btn_Cancel, "Btn_Cancel");
            this.Btn_Cancel.Name = "Btn_Cancel";
            // 
            // Btn_OK
            // 
            this.Btn_OK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_OK, "Btn_OK");
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Click += new System.EventHandler(this.Btn_OK_Click);
            // 
            // Grp_Info
            // 
            resources.ApplyResources(this.Grp_Info, "Grp_Info");
            this.Grp_Info.Controls.Add(this.Txt_Port);
            this.Grp_Info.Controls.Add(this.Lbl_Port);
            this.Grp_Info.Controls.Add(this.Txt_MAC);
            this.Grp_Info.Controls.Add(this.Lbl_MAC);
            this.Grp_Info.Controls.Add(this.Txt_IP);
            this.Grp_Info.Controls.Add(this.Lbl_IP);
            this.Grp_Info.Name = "Grp_Info";
            this.Grp_Info.TabStop = false;
            // 
            // Txt_Port
            // 
            resources.ApplyResources(this.Txt_Port, "Txt_Port");
            this.Txt_Port.Name = "Txt_Port";
            this.Txt_Port.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Port_KeyDown);
            // 
            // Lbl_Port
            // 
            resources.ApplyResources(this.Lbl_Port, "Lbl_Port");
            this.Lbl_Port.Name = "Lbl_Port";
            // 
            // Txt_MAC
            // 
            resources.ApplyResources(this.Txt_MAC, "Txt_MAC");
            this.Txt_MAC.Name = "Txt_MAC";
            this.Txt_MAC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_MAC_KeyDown);
            // 
            // Lbl_MAC
            // 
            resources.ApplyResources(this.Lbl_MAC, "Lbl_MAC");
            this.Lbl_MAC.Name = "Lbl_MAC";
            // 
            // Txt_IP
            // 
            resources.ApplyResources(this.Txt_IP, "Txt_IP");
            this.Txt_IP.Name = "Txt_IP";
            this.Txt_IP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_IP_KeyDown);
            // 
            // Lbl_IP
            // 
            resources.ApplyResources(this.Lbl_IP, "Lbl_IP");
            this.Lbl_IP.Name = "Lbl_IP";
            // 
            // FrmAddPrinter
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Pnl_Main);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddPrinter";
            this.Load += new System.EventHandler(this.FrmAddPrinter_Load);
            this.Pnl_Main.ResumeLayout(false);
            this.Grp_Info.ResumeLayout(false);
            this.Grp_Info.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private QLabelSDK.Component.PanelPro Pnl_Main;
        private System.Windows.Forms.Button Btn_Cancel;
        private System.Windows.Forms.Button Btn_OK;
        private System.Windows.Forms.GroupBox Grp_Info;
        public System.Windows.Forms.TextBox Txt_IP;
        private System.Windows.Forms.Label Lbl_IP;
        public System.Windows.Forms.TextBox Txt_MAC;
        private System.Windows.Forms.Label Lbl_MAC;
        public System.Windows.Forms.TextBox Txt_Port;
        private System.Windows.Forms.Label Lbl_Port;


    }
}
