namespace BriveNor.UserControls
{
    partial class UC_DownloadPrinter
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_DownloadPrinter));
            this.Grid_DL_Printer = new System.Windows.Forms.DataGridView();
            this.Col_DL_LED = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_DL_IP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_DL_Port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_DL_FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_DL_Progress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_DL_Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_DL_StartTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_DL_StopTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_DL_EndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pnl_Down = new QLabelSDK.Component.PanelPro();
            this.Btn_DL_Printer_Add = new System.Windows.Forms.Button();
            this.Btn_DL_StopAll = new System.Windows.Forms.Button();
            this.Btn_DL_StartAll = new System.Windows.Forms.Button();
            this.Btn_DL_Printer_Clear = new System.Windows.Forms.Button();
            this.Btn_DL_Printer_Del = new System.Windows.Forms.Button();
            this.Pnl_Top = new QLabelSDK.Component.PanelPro();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_DL_Printer)).BeginInit();
            this.Pnl_Down.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grid_DL_Printer
            // 
            this.Grid_DL_Printer.AllowUserToAddRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid_DL_Printer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid_DL_Printer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid_DL_Printer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_DL_LED,
            this.Col_DL_IP,
            this.Col_DL_Port,
            this.Col_DL_FileName,
            this.Col_DL_Progress,
            this.Col_DL_Status,
            this.Col_DL_StartTime,
            this.Col_DL_StopTime,
            this.Col_DL_EndTime});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid_DL_Printer.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.Grid_DL_Printer, "Grid_DL_Printer");
            this.Grid_DL_Printer.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.Grid_DL_Printer.Name = "Grid_DL_Printer";
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            this.Grid_DL_Printer.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.Grid_DL_Printer.RowTemplate.Height = 24;
            // 
            // Col_DL_LED
            // 
            this.Col_DL_LED.Frozen = true;
            resources.ApplyResources(this.Col_DL_LED, "Col_DL_LED");
            this.Col_DL_LED.Name = "Col_DL_LED";
            this.Col_DL_LED.ReadOnly = true;
            this.Col_DL_LED.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_DL_IP
            // 
            this.Col_DL_IP.Frozen = true;
            resources.ApplyResources(this.Col_DL_IP, "Col_DL_IP");
            this.Col_DL_IP.Name = "Col_DL_IP";
            this.Col_DL_IP.ReadOnly = true;
            this.Col_DL_IP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_DL_Port
            // 
            this.Col_DL_Port.Frozen = true;
            resources.ApplyResources(this.Col_DL_Port, "Col_DL_Port");
            this.Col_DL_Port.Name = "Col_DL_Port";
            this.Col_DL_Port.ReadOnly = true;
            this.Col_DL_Port.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_DL_FileName
            // 
            resources.ApplyResources(this.Col_DL_FileName, "Col_DL_FileName");
            this.Col_DL_FileName.Name = "Col_DL_FileName";
            this.Col_DL_FileName.ReadOnly = true;
            this.Col_DL_FileName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_DL_Progress
            // 
            resources.ApplyResources(this.Col_DL_Progress, "Col_DL_Progress");
            this.Col_DL_Progress.Name = "Col_DL_Progress";
            this.Col_DL_Progress.ReadOnly = true;
            this.Col_DL_Progress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_DL_Status
            // 
            resources.ApplyResources(this.Col_DL_Status, "Col_DL_Status");
            this.Col_DL_Status.Name = "Col_DL_Status";
            this.Col_DL_Status.ReadOnly = true;
            this.Col_DL_Status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_DL_StartTime
            // 
            resources.ApplyResources(this.Col_DL_StartTime, "Col_DL_StartTime");
            this.Col_DL_StartTime.Name = "Col_DL_StartTime";
            this.Col_DL_StartTime.ReadOnly = true;
            this.Col_DL_StartTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_DL_StopTime
            // 
            resources.ApplyResources(this.Col_DL_StopTime, "Col_DL_StopTime");
            this.Col_DL_StopTime.Name = "Col_DL_StopTime";
            this.Col_DL_StopTime.ReadOnly = true;
            this.Col_DL_StopTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_DL_EndTime
            // 
            resources.ApplyResources(this.Col_DL_EndTime, "Col_DL_EndTime");
            this.Col_DL_EndTime.Name = "Col_DL_EndTime";
            this.Col_DL_EndTime.ReadOnly = true;
            this.Col_DL_EndTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Pnl_Down
            // 
            this.Pnl_Down.AlignCenter = true;
            this.Pnl_Down.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_Down.Controls.Add(this.Btn_DL_Printer_Add);
            this.Pnl_Down.Controls.Add(this.Btn_DL_StopAll);
            this.Pnl_Down.Controls.Add(this.Btn_DL_StartAll);
            this.Pnl_Down.Controls.Add(this.Btn_DL_Printer_Clear);
            this.Pnl_Down.Controls.Add(this.Btn_DL_Printer_Del);
            resources.ApplyResources(this.Pnl_Down, "Pnl_Down");
            this.Pnl_Down.Name = "Pnl_Down";
            // 
            // Btn_DL_Printer_Add
            // 
            this.Btn_DL_Printer_Add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_DL_Printer_Add, "Btn_DL_Printer_Add");
            this.Btn_DL_Printer_Add.Name = "Btn_DL_Printer_Add";
            this.Btn_DL_Printer_Add.Click += new System.EventHandler(this.Btn_DL_Printer_Add_Click);
            // 
            // Btn_DL_StopAll
            // 
            this.Btn_DL_StopAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_DL_StopAll, "Btn_DL_StopAll");
            this.Btn_DL_StopAll.Name = "Btn_DL_StopAll";
            this.Btn_DL_StopAll.Click += new System.EventHandler(this.Btn_DL_StopAll_Click);
            // 
            // Btn_DL_StartAll
            // 
            this.Btn_DL_StartAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_DL_StartAll, "Btn_DL_StartAll");
            this.Btn_DL_StartAll.Name = "Btn_DL_StartAll";
            this.Btn_DL_StartAll.Click += new System.EventHandler(this.Btn_DL_StartAll_Click);
            // 
            // Btn_DL_Printer_Clear
            // 
            this.Btn_DL_Printer_Clear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_DL_Printer_Clear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(192)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.Btn_DL_Printer_Clear, "Btn_DL_Printer_Clear");
            this.Btn_DL_Printer_Clear.ForeColor = System.Drawing.Color.White;
            this.Btn_DL_Printer_Clear.Name = "Btn_DL_Printer_Clear";
            this.Btn_DL_Printer_Clear.UseVisualStyleBackColor = false;
            this.Btn_DL_Printer_Clear.Click += new System.EventHandler(this.Btn_DL_Printer_Clear_Click);
            // 
            // Btn_DL_Printer_Del
            // 
            this.Btn_DL_Printer_Del.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_DL_Printer_Del, "Btn_DL_Printer_Del");
            this.Btn_DL_Printer_Del.Name = "Btn_DL_Printer_Del";
            this.Btn_DL_Printer_Del.Click += new System.EventHandler(this.Btn_DL_Printer_Del_Click);
            // 
            // Pnl_Top
            // 
            this.Pnl_Top.AlignCenter = true;
            this.Pnl_Top.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.Pnl_Top, "Pnl_Top");
            this.Pnl_Top.Name = "Pnl_Top";
            // 
            // UC_DownloadPrinter
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.Grid_DL_Printer);
            this.Controls.Add(this.Pnl_Top);
            this.Controls.Add(this.Pnl_Down);
            this.Name = "UC_DownloadPrinter";
            this.Load += new System.EventHandler(this.UC_DownloadPrinter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_DL_Printer)).EndInit();
            this.Pnl_Down.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.DataGridView Grid_DL_Printer;
        public QLabelSDK.Component.PanelPro Pnl_Down;
        public System.Windows.Forms.Button Btn_DL_Printer_Add;
        public System.Windows.Forms.Button Btn_DL_StopAll;
        public System.Windows.Forms.Button Btn_DL_StartAll;
        private System.Windows.Forms.Button Btn_DL_Printer_Clear;
        private System.Windows.Forms.Button Btn_DL_Printer_Del;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_DL_LED;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_DL_IP;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_DL_Port;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_DL_FileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_DL_Progress;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_DL_Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_DL_StartTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_DL_StopTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_DL_EndTime;
        private QLabelSDK.Component.PanelPro Pnl_Top;
    }
}
