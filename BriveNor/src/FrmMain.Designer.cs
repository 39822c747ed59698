namespace BriveNor
{
    partial class FrmMain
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
            this.Menu_Main = new System.Windows.Forms.MenuStrip();
            this.Menu_Schedule = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Terminal = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_SNMP = new System.Windows.Forms.ToolStripMenuItem();
            this.TabCtrl_Main = new BriveNor.TabCtrl_Left();
            this.TabItm_Printer = new System.Windows.Forms.TabPage();
            this.TabItm_Profile = new System.Windows.Forms.TabPage();
            this.TabItm_Download = new System.Windows.Forms.TabPage();
            this.Split_Download = new System.Windows.Forms.SplitContainer();
            this.TabItm_Search = new System.Windows.Forms.TabPage();
            this.Grid_Search = new System.Windows.Forms.DataGridView();
            this.Col_IP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_MAC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Model = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_FW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pnl_Search = new QLabelSDK.Component.PanelPro();
            this.Btn_Search = new System.Windows.Forms.Button();
            this.Btn_Status = new System.Windows.Forms.Button();
            this.Btn_AddPrinter = new System.Windows.Forms.Button();
            this.TabItm_SNMP = new System.Windows.Forms.TabPage();
            this.Menu_Main.SuspendLayout();
            this.TabCtrl_Main.SuspendLayout();
            this.TabItm_Download.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Split_Download)).BeginInit();
            this.Split_Download.SuspendLayout();
            this.TabItm_Search.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Search)).BeginInit();
            this.Pnl_Search.SuspendLayout();
            this.SuspendLayout();
            // 
            // Menu_Main
            // 
            this.Menu_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Schedule,
            this.Menu_Terminal,
            this.Menu_SNMP});
            this.Menu_Main.Name = "Menu_Main";
            // 
            // Menu_Schedule
            // 
            this.Menu_Schedule.Image = global::BriveNor.Properties.Resources.Menu_3_Schedule;
            this.Menu_Schedule.Name = "Menu_Schedule";
            this.Menu_Schedule.Text = "Schedule";
            this.Menu_Schedule.Click += new System.EventHandler(this.Menu_Schedule_Click);
            // 
            // Menu_Terminal
            // 
            this.Menu_Terminal.Image = global::BriveNor.Properties.Resources.Menu_4_Terminal;
            this.Menu_Terminal.Name = "Menu_Terminal";
            this.Menu_Terminal.Text = "Terminal";
            this.Menu_Terminal.Click += new System.EventHandler(this.Menu_Terminal_Click);
            // 
            // Menu_SNMP
            // 
            this.Menu_SNMP.Image = global::BriveNor.Properties.Resources.DL_SNMP;
            this.Menu_SNMP.Name = "Menu_SNMP";
            this.Menu_SNMP.Text = "SNMP Setting";
            this.Menu_SNMP.Click += new System.EventHandler(this.Menu_SNMP_Click);
            // 
            // TabCtrl_Main
            // 
            this.TabCtrl_Main.Controls.Add(this.TabItm_Printer);
            this.TabCtrl_Main.Controls.Add(this.TabItm_Profile);
            this.TabCtrl_Main.Controls.Add(this.TabItm_Download);
            this.TabCtrl_Main.Controls.Add(this.TabItm_Search);
            this.TabCtrl_Main.Controls.Add(this.TabItm_SNMP);
            this.TabCtrl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabCtrl_Main.ItemSize = new System.Drawing.Size(44, 120);
            this.TabCtrl_Main.Multiline = true;
            this.TabCtrl_Main.Name = "TabCtrl_Main";
            this.TabCtrl_Main.SelectedIndex = 0;
            this.TabCtrl_Main.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            // 
            // TabItm_Printer
            // 
            this.TabItm_Printer.Name = "TabItm_Printer";
            this.TabItm_Printer.Text = "Printer Group";
            // 
            // TabItm_Profile
            // 
            this.TabItm_Profile.Name = "TabItm_Profile";
            this.TabItm_Profile.Text = "Profile";
            // 
            // TabItm_Download
            // 
            this.TabItm_Download.Controls.Add(this.Split_Download);
            this.TabItm_Download.Name = "TabItm_Download";
            this.TabItm_Download.Text = "Download";
            // 
            // Split_Download
            // 
            this.Split_Download.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Split_Download.Name = "Split_Download";
            this.Split_Download.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.Split_Download.Size = new System.Drawing.Size(860, 560);
            this.Split_Download.SplitterDistance = 300;
            // 
            // TabItm_Search
            // 
            this.TabItm_Search.Controls.Add(this.Grid_Search);
            this.TabItm_Search.Controls.Add(this.Pnl_Search);
            this.TabItm_Search.Name = "TabItm_Search";
            this.TabItm_Search.Text = "Search";
            // 
            // Grid_Search
            // 
            this.Grid_Search.AllowUserToAddRows = false;
            this.Grid_Search.AllowUserToDeleteRows = false;
            this.Grid_Search.BackgroundColor = System.Drawing.Color.White;
            this.Grid_Search.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_IP,
            this.Col_Port,
            this.Col_MAC,
            this.Col_Model,
            this.Col_FW,
            this.Col_Status});
            this.Grid_Search.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_Search.Name = "Grid_Search";
            this.Grid_Search.ReadOnly = true;
            this.Grid_Search.RowHeadersVisible = false;
            this.Grid_Search.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // Col_IP
            // 
            this.Col_IP.HeaderText = "IP";
            this.Col_IP.Name = "Col_IP";
            this.Col_IP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col_IP.Width = 130;
            // 
            // Col_Port
            // 
            this.Col_Port.HeaderText = "Port";
            this.Col_Port.Name = "Col_Port";
            this.Col_Port.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col_Port.Width = 60;
            // 
            // Col_MAC
            // 
            this.Col_MAC.HeaderText = "MAC";
            this.Col_MAC.Name = "Col_MAC";
            this.Col_MAC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col_MAC.Width = 140;
            // 
            // Col_Model
            // 
            this.Col_Model.HeaderText = "Model";
            this.Col_Model.Name = "Col_Model";
            this.Col_Model.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_FW
            // 
            this.Col_FW.HeaderText = "F/W";
            this.Col_FW.Name = "Col_FW";
            this.Col_FW.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_Status
            // 
            this.Col_Status.HeaderText = "Status";
            this.Col_Status.Name = "Col_Status";
            this.Col_Status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col_Status.Width = 200;
            // 
            // Pnl_Search
            // 
            this.Pnl_Search.AlignCenter = true;
            this.Pnl_Search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_Search.Controls.Add(this.Btn_Search);
            this.Pnl_Search.Controls.Add(this.Btn_Status);
            this.Pnl_Search.Controls.Add(this.Btn_AddPrinter);
            this.Pnl_Search.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Search.Name = "Pnl_Search";
            this.Pnl_Search.Size = new System.Drawing.Size(860, 44);
            // 
            // Btn_Search
            // 
            this.Btn_Search.Image = global::BriveNor.Properties.Resources.Search;
            this.Btn_Search.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Search.Location = new System.Drawing.Point(10, 7);
            this.Btn_Search.Name = "Btn_Search";
            this.Btn_Search.Size = new System.Drawing.Size(120, 28);
            this.Btn_Search.Text = "Search";
            this.Btn_Search.Click += new System.EventHandler(this.Btn_Search_Click);
            // 
            // Btn_Status
            // 
            this.Btn_Status.Location = new System.Drawing.Point(140, 7);
            this.Btn_Status.Name = "Btn_Status";
            this.Btn_Status.Size = new System.Drawing.Size(120, 28);
            this.Btn_Status.Text = "Status";
            this.Btn_Status.Click += new System.EventHandler(this.Btn_Status_Click);
            // 
            // Btn_AddPrinter
            // 
            this.Btn_AddPrinter.Location = new System.Drawing.Point(270, 7);
            this.Btn_AddPrinter.Name = "Btn_AddPrinter";
            this.Btn_AddPrinter.Size = new System.Drawing.Size(120, 28);
            this.Btn_AddPrinter.Text = "Add to Group";
            this.Btn_AddPrinter.Click += new System.EventHandler(this.Btn_AddPrinter_Click);
            // 
            // TabItm_SNMP
            // 
            this.TabItm_SNMP.Name = "TabItm_SNMP";
            this.TabItm_SNMP.Text = "SNMP";
            // 
            // FrmMain
            // 
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.TabCtrl_Main);
            this.Controls.Add(this.Menu_Main);
            this.MainMenuStrip = this.Menu_Main;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.Menu_Main.ResumeLayout(false);
            this.Menu_Main.PerformLayout();
            this.TabCtrl_Main.ResumeLayout(false);
            this.TabItm_Download.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Split_Download)).EndInit();
            this.Split_Download.ResumeLayout(false);
            this.TabItm_Search.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Search)).EndInit();
            this.Pnl_Search.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip Menu_Main;
        private System.Windows.Forms.ToolStripMenuItem Menu_Schedule;
        private System.Windows.Forms.ToolStripMenuItem Menu_Terminal;
        private System.Windows.Forms.ToolStripMenuItem Menu_SNMP;
        private BriveNor.TabCtrl_Left TabCtrl_Main;
        private System.Windows.Forms.TabPage TabItm_Printer;
        private System.Windows.Forms.TabPage TabItm_Profile;
        private System.Windows.Forms.TabPage TabItm_Download;
        private System.Windows.Forms.SplitContainer Split_Download;
        private System.Windows.Forms.TabPage TabItm_Search;
        private System.Windows.Forms.DataGridView Grid_Search;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_IP;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Port;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_MAC;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Model;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_FW;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Status;
        private QLabelSDK.Component.PanelPro Pnl_Search;
        private System.Windows.Forms.Button Btn_Search;
        private System.Windows.Forms.Button Btn_Status;
        private System.Windows.Forms.Button Btn_AddPrinter;
        private System.Windows.Forms.TabPage TabItm_SNMP;
    }
}
