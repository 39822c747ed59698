using BriveNor.UserControls;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace BriveNor
{
    partial class FrmTerminal
    {
        private IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTerminal));
            this.Grp_Window = new System.Windows.Forms.GroupBox();
            this.RBtn_W09 = new System.Windows.Forms.RadioButton();
            this.RBtn_W08 = new System.Windows.Forms.RadioButton();
            this.RBtn_W07 = new System.Windows.Forms.RadioButton();
            this.RBtn_W06 = new System.Windows.Forms.RadioButton();
            this.RBtn_W05 = new System.Windows.Forms.RadioButton();
            this.RBtn_W04 = new System.Windows.Forms.RadioButton();
            this.RBtn_W03 = new System.Windows.Forms.RadioButton();
            this.RBtn_W02 = new System.Windows.Forms.RadioButton();
            this.RBtn_W01 = new System.Windows.Forms.RadioButton();
            this.Pnl_Main = new QLabelSDK.Component.PanelPro();
            this.Grp_Window.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grp_Window
            // 
            this.Grp_Window.Controls.Add(this.RBtn_W09);
            this.Grp_Window.Controls.Add(this.RBtn_W08);
            this.Grp_Window.Controls.Add(this.RBtn_W07);
            this.Grp_Window.Controls.Add(this.RBtn_W06);
            this.Grp_Window.Controls.Add(this.RBtn_W05);
            this.Grp_Window.Controls.Add(this.RBtn_W04);
            this.Grp_Window.Controls.Add(this.RBtn_W03);
            this.Grp_Window.Controls.Add(this.RBtn_W02);
            this.Grp_Window.Controls.Add(this.RBtn_W01);
            resources.ApplyResources(this.Grp_Window, "Grp_Window");
            this.Grp_Window.Name = "Grp_Window";
            this.Grp_Window.TabStop = false;
            // 
            // RBtn_W09
            // 
            resources.ApplyResources(this.RBtn_W09, "RBtn_W09");
            this.RBtn_W09.Name = "RBtn_W09";
            this.RBtn_W09.Tag = "8";
            this.RBtn_W09.Click += new System.EventHandler(this.RBtn_Click);
            // 
            // RBtn_W08
            // 
            resources.ApplyResources(this.RBtn_W08, "RBtn_W08");
            this.RBtn_W08.Name = "RBtn_W08";
            this.RBtn_W08.Tag = "7";
            this.RBtn_W08.Click += new System.EventHandler(this.RBtn_Click);
            // 
            // RBtn_W07
            // 
            resources.ApplyResources(this.RBtn_W07, "RBtn_W07");
            this.RBtn_W07.Name = "RBtn_W07";
            this.RBtn_W07.Tag = "6";
            this.RBtn_W07.Click += new System.EventHandler(this.RBtn_Click);
            // 
            // RBtn_W06
            // 
            resources.ApplyResources(this.RBtn_W06, "RBtn_W06");
            this.RBtn_W06.Name = "RBtn_W06";
            this.RBtn_W06.Tag = "5";
            this.RBtn_W06.Click += new System.EventHandler(this.RBtn_Click);
            // 
            // RBtn_W05
            // 
            resources.ApplyResources(this.RBtn_W05, "RBtn_W05");
            this.RBtn_W05.Name = "RBtn_W05";
            this.RBtn_W05.Tag = "4";
            this.RBtn_W05.Click += new System.EventHandler(this.RBtn_Click);
            // 
            // RBtn_W04
            // 
            resources.ApplyResources(this.RBtn_W04, "RBtn_W04");
            this.RBtn_W04.Name = "RBtn_W04";
            this.RBtn_W04.Tag = "3";
            this.RBtn_W04.Click += new System.EventHandler(this.RBtn_Click);
            // 
            // RBtn_W03
            // 
            resources.ApplyResources(this.RBtn_W03, "RBtn_W03");
            this.RBtn_W03.Name = "RBtn_W03";
            this.RBtn_W03.Tag = "2";
            this.RBtn_W03.Click += new System.EventHandler(this.RBtn_Click);
            // 
            // RBtn_W02
            // 
            resources.ApplyResources(this.RBtn_W02, "RBtn_W02");
            this.RBtn_W02.Name = "RBtn_W02";
            this.RBtn_W02.Tag = "1";
            this.RBtn_W02.Click += new System.EventHandler(this.RBtn_Click);
            // 
            // RBtn_W01
            // 
            resources.ApplyResources(this.RBtn_W01, "RBtn_W01");
            this.RBtn_W01.Checked = true;
            this.RBtn_W01.Name = "RBtn_W01";
            this.RBtn_W01.TabStop = true;
            this.RBtn_W01.Tag = "0";
            this.RBtn_W01.Click += new System.EventHandler(this.RBtn_Click);
            // 
            // Pnl_Main
            // 
            this.Pnl_Main.AlignCenter = true;
            this.Pnl_Main.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.Pnl_Main, "Pnl_Main");
            this.Pnl_Main.Name = "Pnl_Main";
            // 
            // FrmTerminal
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Pnl_Main);
            this.Controls.Add(this.Grp_Window);
            this.Name = "FrmTerminal";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmTerminal_FormClosing);
            this.Load += new System.EventHandler(this.FrmTerminal_Load);
            this.Grp_Window.ResumeLayout(false);
            this.Grp_Window.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBox Grp_Window;
        private RadioButton RBtn_W09;
        private RadioButton RBtn_W08;
        private RadioButton RBtn_W07;
        private RadioButton RBtn_W06;
        private RadioButton RBtn_W05;
        private RadioButton RBtn_W04;
        private RadioButton RBtn_W03;
        private RadioButton RBtn_W02;
        private RadioButton RBtn_W01;
        private QLabelSDK.Component.PanelPro Pnl_Main;
        private int TerminalNo = 9;
        public List<BriveNor.UserControls.UC_Terminal> TerminalList = new List<BriveNor.UserControls.UC_Terminal>();
    }
}
