namespace BriveNor
{
    partial class FrmSNMP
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSNMP));
            this.Pnl_Main = new QLabelSDK.Component.PanelPro();
            this.Grp_Alert = new System.Windows.Forms.GroupBox();
            this.Lbl_Desc_09 = new System.Windows.Forms.Label();
            this.Lbl_ID_09 = new System.Windows.Forms.Label();
            this.Chk_Enable_09 = new System.Windows.Forms.CheckBox();
            this.Lbl_Desc_08 = new System.Windows.Forms.Label();
            this.Lbl_ID_08 = new System.Windows.Forms.Label();
            this.Chk_Enable_08 = new System.Windows.Forms.CheckBox();
            this.Lbl_Desc_07 = new System.Windows.Forms.Label();
            this.Lbl_ID_07 = new System.Windows.Forms.Label();
            this.Chk_Enable_07 = new System.Windows.Forms.CheckBox();
            this.Lbl_Desc_06 = new System.Windows.Forms.Label();
            this.Lbl_ID_06 = new System.Windows.Forms.Label();
            this.Chk_Enable_06 = new System.Windows.Forms.CheckBox();
            this.Lbl_Desc_05 = new System.Windows.Forms.Label();
            this.Lbl_ID_05 = new System.Windows.Forms.Label();
            this.Chk_Enable_05 = new System.Windows.Forms.CheckBox();
            this.Lbl_Desc_04 = new System.Windows.Forms.Label();
            this.Lbl_ID_04 = new System.Windows.Forms.Label();
            this.Chk_Enable_04 = new System.Windows.Forms.CheckBox();
            this.Lbl_Desc_03 = new System.Windows.Forms.Label();
            this.Lbl_ID_03 = new System.Windows.Forms.Label();
            this.Chk_Enable_03 = new System.Windows.Forms.CheckBox();
            this.Lbl_Desc_02 = new System.Windows.Forms.Label();
            this.Lbl_ID_02 = new System.Windows.Forms.Label();
            this.Chk_Enable_02 = new System.Windows.Forms.CheckBox();
            this.Lbl_Desc_01 = new System.Windows.Forms.Label();
            this.Lbl_ID_01 = new System.Windows.Forms.Label();
            this.Chk_Enable_01 = new System.Windows.Forms.CheckBox();
            this.Lbl_Desc_00 = new System.Windows.Forms.Label();
            this.Lbl_ID_00 = new System.Windows.Forms.Label();
            this.Lbl_Header_Desc = new System.Windows.Forms.Label();
            this.Lbl_Header_ErrorID = new System.Windows.Forms.Label();
            this.Lbl_Header_SNMP = new System.Windows.Forms.Label();
            this.Chk_Enable_00 = new System.Windows.Forms.CheckBox();
            this.Pnl_Down = new QLabelSDK.Component.PanelPro();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.Btn_OK = new System.Windows.Forms.Button();
            this.Grp_SNMP = new System.Windows.Forms.GroupBox();
            this.Lbl_TrapIP_Desc = new System.Windows.Forms.Label();
            this.Lbl_Community_Desc = new System.Windows.Forms.Label();
            this.IpInput_TrapIP = new System.Windows.Forms.TextBox();
            this.Lbl_TrapIP = new System.Windows.Forms.Label();
            this.Txt_Community = new System.Windows.Forms.TextBox();
            this.Lbl_Community = new System.Windows.Forms.Label();
            this.RBtn_Disable = new System.Windows.Forms.RadioButton();
            this.RBtn_Enable = new System.Windows.Forms.RadioButton();
            this.Pnl_Main.SuspendLayout();
            this.Grp_Alert.SuspendLayout();
            this.Pnl_Down.SuspendLayout();
            this.Grp_SNMP.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pnl_Main
            // 
            this.Pnl_Main.AlignCenter = true;
            this.Pnl_Main.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_Main.Controls.Add(this.Grp_Alert);
            this.Pnl_Main.Controls.Add(this.Pnl_Down);
            this.Pnl_Main.Controls.Add(this.Grp_SNMP);
            resources.ApplyResources(this.Pnl_Main, "Pnl_Main");
            this.Pnl_Main.Name = "Pnl_Main";
            // 
            // Grp_Alert
            // 
            this.Grp_Alert.Controls.Add(this.Lbl_Desc_09);
            this.Grp_Alert.Controls.Add(this.Lbl_ID_09);
            this.Grp_Alert.Controls.Add(this.Chk_Enable_09);
            this.Grp_Alert.Controls.Add(this.Lbl_Desc_08);
            this.Grp_Alert.Controls.Add(this.Lbl_ID_08);
            this.Grp_Alert.Controls.Add(this.Chk_Enable_08);
            this.Grp_Alert.Controls.Add(this.Lbl_Desc_07);
            this.Grp_Alert.Controls.Add(this.Lbl_ID_07);
            this.Grp_Alert.Controls.Add(this.Chk_Enable_07);
            this.Grp_Alert.Controls.Add(this.Lbl_Desc_06);
            this.Grp_Alert.Controls.Add(this.Lbl_ID_06);
            this.Grp_Alert.Controls.Add(this.Chk_Enable_06);
            this.Grp_Alert.Controls.Add(this.Lbl_Desc_05);
            this.Grp_Alert.Controls.Add(this.Lbl_ID_05);
            this.Grp_Alert.Controls.Add(this.Chk_Enable_05);
            this.Grp_Alert.Controls.Add(this.Lbl_Desc_04);
            this.Grp_Alert.Controls.Add(this.Lbl_ID_04);
            this.Grp_Alert.Controls.Add(this.Chk_Enable_04);
            this.Grp_Alert.Controls.Add(this.Lbl_Desc_03);
            this.Grp_Alert.Controls.Add(this.Lbl_ID_03);
            this.Grp_Alert.Controls.Add(this.Chk_Enable_03);
            this.Grp_Alert.Controls.Add(this.Lbl_Desc_02);
            this.Grp_Alert.Controls.Add(this.Lbl_ID_02);
            this.Grp_Alert.Controls.Add(this.Chk_Enable_02);
            this.Grp_Alert.Controls.Add(this.Lbl_Desc_01);
            this.Grp_Alert.Controls.Add(this.Lbl_ID_01);
            this.Grp_Alert.Controls.Add(this.Chk_Enable_01);
            this.Grp_Alert.Controls.Add(this.Lbl_Desc_00);
            this.Grp_Alert.Controls.Add(this.Lbl_ID_00);
            this.Grp_Alert.Controls.Add(this.Lbl_Header_Desc);
            this.Grp_Alert.Controls.Add(this.Lbl_Header_ErrorID);
            this.Grp_Alert.Controls.Add(this.Lbl_Header_SNMP);
            this.Grp_Alert.Controls.Add(this.Chk_Enable_00);
            resources.ApplyResources(this.Grp_Alert, "Grp_Alert");
            this.Grp_Alert.Name = "Grp_Alert";
            this.Grp_Alert.TabStop = false;
            // 
            // Lbl_Desc_09
            // 
            resources.ApplyResources(this.Lbl_Desc_09, "Lbl_Desc_09");
            this.Lbl_Desc_09.BackColor = System.Drawing.Color.Silver;
            this.Lbl_Desc_09.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Desc_09.Name = "Lbl_Desc_09";
            // 
            // Lbl_ID_09
            // 
            this.Lbl_ID_09.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.Lbl_ID_09, "Lbl_ID_09");
            this.Lbl_ID_09.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_ID_09.Name = "Lbl_ID_09";
            // 
            // Chk_Enable_09
            // 
            resources.ApplyResources(this.Chk_Enable_09, "Chk_Enable_09");
            this.Chk_Enable_09.Checked = true;
            this.Chk_Enable_09.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chk_Enable_09.Name = "Chk_Enable_09";
            // 
            // Lbl_Desc_08
            // 
            resources.ApplyResources(this.Lbl_Desc_08, "Lbl_Desc_08");
            this.Lbl_Desc_08.BackColor = System.Drawing.Color.Silver;
            this.Lbl_Desc_08.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Desc_08.Name = "Lbl_Desc_08";
            // 
            // Lbl_ID_08
            // 
            this.Lbl_ID_08.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.Lbl_ID_08, "Lbl_ID_08");
            this.Lbl_ID_08.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_ID_08.Name = "Lbl_ID_08";
            // 
            // Chk_Enable_08
            // 
            resources.ApplyResources(this.Chk_Enable_08, "Chk_Enable_08");
            this.Chk_Enable_08.Checked = true;
            this.Chk_Enable_08.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chk_Enable_08.Name = "Chk_Enable_08";
            // 
            // Lbl_Desc_07
            // 
            resources.ApplyResources(this.Lbl_Desc_07, "Lbl_Desc_07");
            this.Lbl_Desc_07.BackColor = System.Drawing.Color.Silver;
            this.Lbl_Desc_07.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Desc_07.Name = "Lbl_Desc_07";
            // 
            // Lbl_ID_07
            // 
            this.Lbl_ID_07.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.Lbl_ID_07, "Lbl_ID_07");
            this.Lbl_ID_07.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_ID_07.Name = "Lbl_ID_07";
            // 
            // Chk_Enable_07
            // 
            resources.ApplyResources(this.Chk_Enable_07, "Chk_Enable_07");
            this.Chk_Enable_07.Checked = true;
            this.Chk_Enable_07.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chk_Enable_07.Name = "Chk_Enable_07";
            // 
            // Lbl_Desc_06
            // 
            resources.ApplyResources(this.Lbl_Desc_06, "Lbl_Desc_06");
            this.Lbl_Desc_06.BackColor = System.Drawing.Color.Silver;
            this.Lbl_Desc_06.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Desc_06.Name = "Lbl_Desc_06";
            // 
            // Lbl_ID_06
            // 
            this.Lbl_ID_06.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.Lbl_ID_06, "Lbl_ID_06");
            this.Lbl_ID_06.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_ID_06.Name = "Lbl_ID_06";
            // 
            // Chk_Enable_06
            // 
            resources.ApplyResources(this.Chk_Enable_06, "Chk_Enable_06");
            this.Chk_Enable_06.Checked = true;
            this.Chk_Enable_06.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chk_Enable_06.Name = "Chk_Enable_06";
            // 
            // Lbl_Desc_05
            // 
            resources.ApplyResources(this.Lbl_Desc_05, "Lbl_Desc_05");
            this.Lbl_Desc_05.BackColor = System.Drawing.Color.Silver;
            this.Lbl_Desc_05.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Desc_05.Name = "Lbl_Desc_05";
            // 
            // Lbl_ID_05
            // 
            this.Lbl_ID_05.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.Lbl_ID_05, "Lbl_ID_05");
            this.Lbl_ID_05.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_ID_05.Name = "Lbl_ID_05";
            // 
            // Chk_Enable_05
            // 
            resources.ApplyResources(this.Chk_Enable_05, "Chk_Enable_05");
            this.Chk_Enable_05.Checked = true;
            this.Chk_Enable_05.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chk_Enable_05.Name = "Chk_Enable_05";
            // 
            // Lbl_Desc_04
            // 
            resources.ApplyResources(this.Lbl_Desc_04, "Lbl_Desc_04");
            this.Lbl_Desc_04.BackColor = System.Drawing.Color.Silver;
            this.Lbl_Desc_04.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Desc_04.Name = "Lbl_Desc_04";
            // 
            // Lbl_ID_04
            // 
            this.Lbl_ID_04.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.Lbl_ID_04, "Lbl_ID_04");
            this.Lbl_ID_04.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_ID_04.Name = "Lbl_ID_04";
            // 
            // Chk_Enable_04
            // 
            resources.ApplyResources(this.Chk_Enable_04, "Chk_Enable_04");
            this.Chk_Enable_04.Checked = true;
            this.Chk_Enable_04.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chk_Enable_04.Name = "Chk_Enable_04";
            // 
            // Lbl_Desc_03
            // 
            resources.ApplyResources(this.Lbl_Desc_03, "Lbl_Desc_03");
            this.Lbl_Desc_03.BackColor = System.Drawing.Color.Silver;
            this.Lbl_Desc_03.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Desc_03.Name = "Lbl_Desc_03";
            // 
            // Lbl_ID_03
            // 
            this.Lbl_ID_03.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.Lbl_ID_03, "Lbl_ID_03");
            this.Lbl_ID_03.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_ID_03.Name = "Lbl_ID_03";
            // 
            // Chk_Enable_03
            // 
            resources.ApplyResources(this.Chk_Enable_03, "Chk_Enable_03");
            this.Chk_Enable_03.Checked = true;
            this.Chk_Enable_03.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chk_Enable_03.Name = "Chk_Enable_03";
            // 
            // Lbl_Desc_02
            // 
            resources.ApplyResources(this.Lbl_Desc_02, "Lbl_Desc_02");
            this.Lbl_Desc_02.BackColor = System.Drawing.Color.Silver;
            this.Lbl_Desc_02.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Desc_02.Name = "Lbl_Desc_02";
            // 
            // Lbl_ID_02
            // 
            this.Lbl_ID_02.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.Lbl_ID_02, "Lbl_ID_02");
            this.Lbl_ID_02.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_ID_02.Name = "Lbl_ID_02";
            // 
            // Chk_Enable_02
            // 
            resources.ApplyResources(this.Chk_Enable_02, "Chk_Enable_02");
            this.Chk_Enable_02.Checked = true;
            this.Chk_Enable_02.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chk_Enable_02.Name = "Chk_Enable_02";
            // 
            // Lbl_Desc_01
            // 
            resources.ApplyResources(this.Lbl_Desc_01, "Lbl_Desc_01");
            this.Lbl_Desc_01.BackColor = System.Drawing.Color.Silver;
            this.Lbl_Desc_01.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Desc_01.Name = "Lbl_Desc_01";
            // 
            // Lbl_ID_01
            // 
            this.Lbl_ID_01.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.Lbl_ID_01, "Lbl_ID_01");
            this.Lbl_ID_01.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_ID_01.Name = "Lbl_ID_01";
            // 
            // Chk_Enable_01
            // 
            resources.ApplyResources(this.Chk_Enable_01, "Chk_Enable_01");
            this.Chk_Enable_01.Checked = true;
            this.Chk_Enable_01.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chk_Enable_01.Name = "Chk_Enable_01";
            // 
            // Lbl_Desc_00
            // 
            resources.ApplyResources(this.Lbl_Desc_00, "Lbl_Desc_00");
            this.Lbl_Desc_00.BackColor = System.Drawing.Color.Silver;
            this.Lbl_Desc_00.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Desc_00.Name = "Lbl_Desc_00";
            // 
            // Lbl_ID_00
            // 
            this.Lbl_ID_00.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.Lbl_ID_00, "Lbl_ID_00");
            this.Lbl_ID_00.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_ID_00.Name = "Lbl_ID_00";
            // 
            // Lbl_Header_Desc
            // 
            resources.ApplyResources(this.Lbl_Header_Desc, "Lbl_Header_Desc");
            this.Lbl_Header_Desc.BackColor = System.Drawing.Color.Gray;
            this.Lbl_Header_Desc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Header_Desc.Name = "Lbl_Header_Desc";
            // 
            // Lbl_Header_ErrorID
            // 
            this.Lbl_Header_ErrorID.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.Lbl_Header_ErrorID, "Lbl_Header_ErrorID");
            this.Lbl_Header_ErrorID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Header_ErrorID.Name = "Lbl_Header_ErrorID";
            // 
            // Lbl_Header_SNMP
            // 
            this.Lbl_Header_SNMP.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.Lbl_Header_SNMP, "Lbl_Header_SNMP");
            this.Lbl_Header_SNMP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Header_SNMP.Name = "Lbl_Header_SNMP";
            // 
            // Chk_Enable_00
            // 
            resources.ApplyResources(this.Chk_Enable_00, "Chk_Enable_00");
            this.Chk_Enable_00.Checked = true;
            this.Chk_Enable_00.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chk_Enable_00.Name = "Chk_Enable_00";
            // 
            // Pnl_Down
            // 
            this.Pnl_Down.AlignCenter = true;
            this.Pnl_Down.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_Down.Controls.Add(this.Btn_Cancel);
            this.Pnl_Down.Controls.Add(this.Btn_OK);
            resources.ApplyResources(this.Pnl_Down, "Pnl_Down");
            this.Pnl_Down.Name = "Pnl_Down";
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
            // Grp_SNMP
            // 
            this.Grp_SNMP.Controls.Add(this.Lbl_TrapIP_Desc);
            this.Grp_SNMP.Controls.Add(this.Lbl_Community_Desc);
            this.Grp_SNMP.Controls.Add(this.IpInput_TrapIP);
            this.Grp_SNMP.Controls.Add(this.Lbl_TrapIP);
            this.Grp_SNMP.Controls.Add(this.Txt_Community);
            this.Grp_SNMP.Controls.Add(this.Lbl_Community);
            this.Grp_SNMP.Controls.Add(this.RBtn_Disable);
            this.Grp_SNMP.Controls.Add(this.RBtn_Enable);
            resources.ApplyResources(this.Grp_SNMP, "Grp_SNMP");
            this.Grp_SNMP.Name = "Grp_SNMP";
            this.Grp_SNMP.TabStop = false;
            // 
            // Lbl_TrapIP_Desc
            // 
            resources.ApplyResources(this.Lbl_TrapIP_Desc, "Lbl_TrapIP_Desc");
            this.Lbl_TrapIP_Desc.Name = "Lbl_TrapIP_Desc";
            // 
            // Lbl_Community_Desc
            // 
            resources.ApplyResources(this.Lbl_Community_Desc, "Lbl_Community_Desc");
            this.Lbl_Community_Desc.Name = "Lbl_Community_Desc";
            // 
            // IpInput_TrapIP
            // 
            resources.ApplyResources(this.IpInput_TrapIP, "IpInput_TrapIP");
            this.IpInput_TrapIP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.IpInput_TrapIP.Name = "IpInput_TrapIP";
            // 
            // Lbl_TrapIP
            // 
            resources.ApplyResources(this.Lbl_TrapIP, "Lbl_TrapIP");
            this.Lbl_TrapIP.Name = "Lbl_TrapIP";
            // 
            // Txt_Community
            // 
            resources.ApplyResources(this.Txt_Community, "Txt_Community");
            this.Txt_Community.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Txt_Community.Name = "Txt_Community";
            // 
            // Lbl_Community
            // 
            resources.ApplyResources(this.Lbl_Community, "Lbl_Community");
            this.Lbl_Community.Name = "Lbl_Community";
            // 
            // RBtn_Disable
            // 
            resources.ApplyResources(this.RBtn_Disable, "RBtn_Disable");
            this.RBtn_Disable.Name = "RBtn_Disable";
            this.RBtn_Disable.Click += new System.EventHandler(this.RBtn_CheckEnable_Click);
            // 
            // RBtn_Enable
            // 
            resources.ApplyResources(this.RBtn_Enable, "RBtn_Enable");
            this.RBtn_Enable.Checked = true;
            this.RBtn_Enable.Name = "RBtn_Enable";
            this.RBtn_Enable.TabStop = true;
            this.RBtn_Enable.Click += new System.EventHandler(this.RBtn_CheckEnable_Click);
            // 
            // FrmSNMP
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Pnl_Main);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSNMP";
            this.Load += new System.EventHandler(this.FrmSNMP_Load);
            this.Pnl_Main.ResumeLayout(false);
            this.Grp_Alert.ResumeLayout(false);
            this.Grp_Alert.PerformLayout();
            this.Pnl_Down.ResumeLayout(false);
            this.Grp_SNMP.ResumeLayout(false);
            this.Grp_SNMP.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private QLabelSDK.Component.PanelPro Pnl_Main;
        private QLabelSDK.Component.PanelPro Pnl_Down;
        private System.Windows.Forms.Button Btn_Cancel;
        private System.Windows.Forms.Button Btn_OK;
        private System.Windows.Forms.GroupBox Grp_SNMP;
        private System.Windows.Forms.RadioButton RBtn_Disable;
        public System.Windows.Forms.RadioButton RBtn_Enable;
        private System.Windows.Forms.GroupBox Grp_Alert;
        private System.Windows.Forms.Label Lbl_TrapIP_Desc;
        private System.Windows.Forms.Label Lbl_Community_Desc;
        public System.Windows.Forms.TextBox IpInput_TrapIP;
        private System.Windows.Forms.Label Lbl_TrapIP;
        private System.Windows.Forms.TextBox Txt_Community;
        private System.Windows.Forms.Label Lbl_Community;
        private System.Windows.Forms.Label Lbl_Desc_09;
        private System.Windows.Forms.Label Lbl_ID_09;
        private System.Windows.Forms.CheckBox Chk_Enable_09;
        private System.Windows.Forms.Label Lbl_Desc_08;
        private System.Windows.Forms.Label Lbl_ID_08;
        private System.Windows.Forms.CheckBox Chk_Enable_08;
        private System.Windows.Forms.Label Lbl_Desc_07;
        private System.Windows.Forms.Label Lbl_ID_07;
        private System.Windows.Forms.CheckBox Chk_Enable_07;
        private System.Windows.Forms.Label Lbl_Desc_06;
        private System.Windows.Forms.Label Lbl_ID_06;
        private System.Windows.Forms.CheckBox Chk_Enable_06;
        private System.Windows.Forms.Label Lbl_Desc_05;
        private System.Windows.Forms.Label Lbl_ID_05;
        private System.Windows.Forms.CheckBox Chk_Enable_05;
        private System.Windows.Forms.Label Lbl_Desc_04;
        private System.Windows.Forms.Label Lbl_ID_04;
        private System.Windows.Forms.CheckBox Chk_Enable_04;
        private System.Windows.Forms.Label Lbl_Desc_03;
        private System.Windows.Forms.Label Lbl_ID_03;
        private System.Windows.Forms.CheckBox Chk_Enable_03;
        private System.Windows.Forms.Label Lbl_Desc_02;
        private System.Windows.Forms.Label Lbl_ID_02;
        private System.Windows.Forms.CheckBox Chk_Enable_02;
        private System.Windows.Forms.Label Lbl_Desc_01;
        private System.Windows.Forms.Label Lbl_ID_01;
        private System.Windows.Forms.CheckBox Chk_Enable_01;
        private System.Windows.Forms.Label Lbl_Desc_00;
        private System.Windows.Forms.Label Lbl_ID_00;
        private System.Windows.Forms.Label Lbl_Header_Desc;
        private System.Windows.Forms.Label Lbl_Header_ErrorID;
        private System.Windows.Forms.Label Lbl_Header_SNMP;
        private System.Windows.Forms.CheckBox Chk_Enable_00;
    }
}
