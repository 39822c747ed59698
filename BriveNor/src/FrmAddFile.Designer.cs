namespace BriveNor
{
    partial class FrmAddFile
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddFile));
            this.Pnl_Main = new QLabelSDK.Component.PanelPro();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.Btn_OK = new System.Windows.Forms.Button();
            this.Grp_Info = new System.Windows.Forms.GroupBox();
            this.Txt_FileName = new System.Windows.Forms.TextBox();
            this.Lbl_FileName = new System.Windows.Forms.Label();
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
            this.Grp_Info.Controls.Add(this.Txt_FileName);
            this.Grp_Info.Controls.Add(this.Lbl_FileName);
            this.Grp_Info.Name = "Grp_Info";
            this.Grp_Info.TabStop = false;
            // 
            // Txt_FileName
            // 
            resources.ApplyResources(this.Txt_FileName, "Txt_FileName");
            this.Txt_FileName.Name = "Txt_FileName";
            this.Txt_FileName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_FileName_KeyDown);
            // 
            // Lbl_FileName
            // 
            resources.ApplyResources(this.Lbl_FileName, "Lbl_FileName");
            this.Lbl_FileName.Name = "Lbl_FileName";
            // 
            // FrmAddFile
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Pnl_Main);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddFile";
            this.Load += new System.EventHandler(this.FrmAddFile_Load);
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
        public System.Windows.Forms.TextBox Txt_FileName;
        private System.Windows.Forms.Label Lbl_FileName;
    }
}
