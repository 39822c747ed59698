namespace BriveNor.UserControls
{
    partial class UC_SNMP
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_SNMP));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Grid_GroupBy = new System.Windows.Forms.DataGridView();
            this.Grid_Query_Raw = new System.Windows.Forms.DataGridView();
            this.Col_Query_Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Query_IP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Query_Community = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Query_Oid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Query_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pnl_Query = new QLabelSDK.Component.PanelPro();
            this.Btn_Query = new System.Windows.Forms.Button();
            this.FlowLayoutPnl = new System.Windows.Forms.FlowLayoutPanel();
            this.Pnl_SNMP_StartTime = new System.Windows.Forms.Panel();
            this.Lbl_StartTime = new System.Windows.Forms.Label();
            this.DateInput_StartTime = new System.Windows.Forms.DateTimePicker();
            this.Pnl_SNMP_EndTime = new System.Windows.Forms.Panel();
            this.Lbl_EndTime = new System.Windows.Forms.Label();
            this.DateInput_EndTime = new System.Windows.Forms.DateTimePicker();
            this.Pnl_SNMP_IP = new System.Windows.Forms.Panel();
            this.Lbl_IP = new System.Windows.Forms.Label();
            this.Txt_IP = new System.Windows.Forms.TextBox();
            this.Pnl_SNMP_Community = new System.Windows.Forms.Panel();
            this.Lbl_Community = new System.Windows.Forms.Label();
            this.Txt_Community = new System.Windows.Forms.TextBox();
            this.Pnl_SNMP_Oid = new System.Windows.Forms.Panel();
            this.Lbl_Oid = new System.Windows.Forms.Label();
            this.Txt_Oid = new System.Windows.Forms.TextBox();
            this.Grid_RealTime = new System.Windows.Forms.DataGridView();
            this.Col_Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_IP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Community = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Oid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TabCtrl = new System.Windows.Forms.TabControl();
            this.TabItm_RealTime = new System.Windows.Forms.TabPage();
            this.TabItm_History = new System.Windows.Forms.TabPage();
            this.splitter1 = new System.Windows.Forms.Splitter();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_GroupBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Query_Raw)).BeginInit();
            this.Pnl_Query.SuspendLayout();
            this.FlowLayoutPnl.SuspendLayout();
            this.Pnl_SNMP_StartTime.SuspendLayout();
            this.Pnl_SNMP_EndTime.SuspendLayout();
            this.Pnl_SNMP_IP.SuspendLayout();
            this.Pnl_SNMP_Community.SuspendLayout();
            this.Pnl_SNMP_Oid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_RealTime)).BeginInit();
            this.TabCtrl.SuspendLayout();
            this.TabItm_RealTime.SuspendLayout();
            this.TabItm_History.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grid_GroupBy
            // 
            this.Grid_GroupBy.AllowUserToAddRows = false;
            this.Grid_GroupBy.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid_GroupBy.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid_GroupBy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid_GroupBy.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.Grid_GroupBy, "Grid_GroupBy");
            this.Grid_GroupBy.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.Grid_GroupBy.Name = "Grid_GroupBy";
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            this.Grid_GroupBy.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.Grid_GroupBy.RowTemplate.Height = 24;
            this.Grid_GroupBy.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_GroupBy_CellClick);
            // 
            // Grid_Query_Raw
            // 
            this.Grid_Query_Raw.AllowUserToAddRows = false;
            this.Grid_Query_Raw.AllowUserToResizeRows = false;
            this.Grid_Query_Raw.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid_Query_Raw.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid_Query_Raw.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid_Query_Raw.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_Query_Time,
            this.Col_Query_IP,
            this.Col_Query_Community,
            this.Col_Query_Oid,
            this.Col_Query_Desc});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid_Query_Raw.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.Grid_Query_Raw, "Grid_Query_Raw");
            this.Grid_Query_Raw.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.Grid_Query_Raw.Name = "Grid_Query_Raw";
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            this.Grid_Query_Raw.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.Grid_Query_Raw.RowTemplate.Height = 24;
            // 
            // Col_Query_Time
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Col_Query_Time.DefaultCellStyle = dataGridViewCellStyle7;
            resources.ApplyResources(this.Col_Query_Time, "Col_Query_Time");
            this.Col_Query_Time.Name = "Col_Query_Time";
            this.Col_Query_Time.ReadOnly = true;
            this.Col_Query_Time.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_Query_IP
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Col_Query_IP.DefaultCellStyle = dataGridViewCellStyle8;
            resources.ApplyResources(this.Col_Query_IP, "Col_Query_IP");
            this.Col_Query_IP.Name = "Col_Query_IP";
            this.Col_Query_IP.ReadOnly = true;
            this.Col_Query_IP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_Query_Community
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Col_Query_Community.DefaultCellStyle = dataGridViewCellStyle9;
            resources.ApplyResources(this.Col_Query_Community, "Col_Query_Community");
            this.Col_Query_Community.Name = "Col_Query_Community";
            this.Col_Query_Community.ReadOnly = true;
            this.Col_Query_Community.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_Query_Oid
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Col_Query_Oid.DefaultCellStyle = dataGridViewCellStyle10;
            resources.ApplyResources(this.Col_Query_Oid, "Col_Query_Oid");
            this.Col_Query_Oid.Name = "Col_Query_Oid";
            this.Col_Query_Oid.ReadOnly = true;
            this.Col_Query_Oid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_Query_Desc
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Col_Query_Desc.DefaultCellStyle = dataGridViewCellStyle11;
            resources.ApplyResources(this.Col_Query_Desc, "Col_Query_Desc");
            this.Col_Query_Desc.Name = "Col_Query_Desc";
            this.Col_Query_Desc.ReadOnly = true;
            this.Col_Query_Desc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Pnl_Query
            // 
            this.Pnl_Query.AlignCenter = true;
            this.Pnl_Query.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_Query.Controls.Add(this.Btn_Query);
            this.Pnl_Query.Controls.Add(this.FlowLayoutPnl);
            resources.ApplyResources(this.Pnl_Query, "Pnl_Query");
            this.Pnl_Query.Name = "Pnl_Query";
            // 
            // Btn_Query
            // 
            resources.ApplyResources(this.Btn_Query, "Btn_Query");
            this.Btn_Query.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(192)))), ((int)(((byte)(233)))));
            this.Btn_Query.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Btn_Query.ForeColor = System.Drawing.Color.White;
            this.Btn_Query.Name = "Btn_Query";
            this.Btn_Query.UseVisualStyleBackColor = false;
            this.Btn_Query.Click += new System.EventHandler(this.Btn_Query_Click);
            // 
            // FlowLayoutPnl
            // 
            resources.ApplyResources(this.FlowLayoutPnl, "FlowLayoutPnl");
            this.FlowLayoutPnl.Controls.Add(this.Pnl_SNMP_StartTime);
            this.FlowLayoutPnl.Controls.Add(this.Pnl_SNMP_EndTime);
            this.FlowLayoutPnl.Controls.Add(this.Pnl_SNMP_IP);
            this.FlowLayoutPnl.Controls.Add(this.Pnl_SNMP_Community);
            this.FlowLayoutPnl.Controls.Add(this.Pnl_SNMP_Oid);
            this.FlowLayoutPnl.Name = "FlowLayoutPnl";
            // 
            // Pnl_SNMP_StartTime
            // 
            this.Pnl_SNMP_StartTime.Controls.Add(this.Lbl_StartTime);
            this.Pnl_SNMP_StartTime.Controls.Add(this.DateInput_StartTime);
            resources.ApplyResources(this.Pnl_SNMP_StartTime, "Pnl_SNMP_StartTime");
            this.Pnl_SNMP_StartTime.Name = "Pnl_SNMP_StartTime";
            // 
            // Lbl_StartTime
            // 
            this.Lbl_StartTime.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_StartTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.Lbl_StartTime, "Lbl_StartTime");
            this.Lbl_StartTime.Name = "Lbl_StartTime";
            // 
            // DateInput_StartTime
            // 
            resources.ApplyResources(this.DateInput_StartTime, "DateInput_StartTime");
            this.DateInput_StartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateInput_StartTime.MinDate = new System.DateTime(2019, 8, 1, 0, 0, 0, 0);
            this.DateInput_StartTime.Name = "DateInput_StartTime";
            this.DateInput_StartTime.ValueChanged += new System.EventHandler(this.DateInput_StartTime_ValueChanged);
            // 
            // Pnl_SNMP_EndTime
            // 
            this.Pnl_SNMP_EndTime.Controls.Add(this.Lbl_EndTime);
            this.Pnl_SNMP_EndTime.Controls.Add(this.DateInput_EndTime);
            resources.ApplyResources(this.Pnl_SNMP_EndTime, "Pnl_SNMP_EndTime");
            this.Pnl_SNMP_EndTime.Name = "Pnl_SNMP_EndTime";
            // 
            // Lbl_EndTime
            // 
            this.Lbl_EndTime.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_EndTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.Lbl_EndTime, "Lbl_EndTime");
            this.Lbl_EndTime.Name = "Lbl_EndTime";
            // 
            // DateInput_EndTime
            // 
            resources.ApplyResources(this.DateInput_EndTime, "DateInput_EndTime");
            this.DateInput_EndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateInput_EndTime.MinDate = new System.DateTime(2019, 8, 1, 0, 0, 0, 0);
            this.DateInput_EndTime.Name = "DateInput_EndTime";
            // 
            // Pnl_SNMP_IP
            // 
            this.Pnl_SNMP_IP.Controls.Add(this.Lbl_IP);
            this.Pnl_SNMP_IP.Controls.Add(this.Txt_IP);
            resources.ApplyResources(this.Pnl_SNMP_IP, "Pnl_SNMP_IP");
            this.Pnl_SNMP_IP.Name = "Pnl_SNMP_IP";
            // 
            // Lbl_IP
            // 
            this.Lbl_IP.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_IP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.Lbl_IP, "Lbl_IP");
            this.Lbl_IP.Name = "Lbl_IP";
            // 
            // Txt_IP
            // 
            this.Txt_IP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.Txt_IP, "Txt_IP");
            this.Txt_IP.Name = "Txt_IP";
            // 
            // Pnl_SNMP_Community
            // 
            this.Pnl_SNMP_Community.Controls.Add(this.Lbl_Community);
            this.Pnl_SNMP_Community.Controls.Add(this.Txt_Community);
            resources.ApplyResources(this.Pnl_SNMP_Community, "Pnl_SNMP_Community");
            this.Pnl_SNMP_Community.Name = "Pnl_SNMP_Community";
            // 
            // Lbl_Community
            // 
            this.Lbl_Community.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Community.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.Lbl_Community, "Lbl_Community");
            this.Lbl_Community.Name = "Lbl_Community";
            // 
            // Txt_Community
            // 
            this.Txt_Community.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.Txt_Community, "Txt_Community");
            this.Txt_Community.Name = "Txt_Community";
            // 
            // Pnl_SNMP_Oid
            // 
            this.Pnl_SNMP_Oid.Controls.Add(this.Lbl_Oid);
            this.Pnl_SNMP_Oid.Controls.Add(this.Txt_Oid);
            resources.ApplyResources(this.Pnl_SNMP_Oid, "Pnl_SNMP_Oid");
            this.Pnl_SNMP_Oid.Name = "Pnl_SNMP_Oid";
            // 
            // Lbl_Oid
            // 
            this.Lbl_Oid.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Oid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.Lbl_Oid, "Lbl_Oid");
            this.Lbl_Oid.Name = "Lbl_Oid";
            // 
            // Txt_Oid
            // 
            this.Txt_Oid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.Txt_Oid, "Txt_Oid");
            this.Txt_Oid.Name = "Txt_Oid";
            // 
            // Grid_RealTime
            // 
            this.Grid_RealTime.AllowUserToAddRows = false;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.White;
            this.Grid_RealTime.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid_RealTime.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.Grid_RealTime.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid_RealTime.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_Time,
            this.Col_IP,
            this.Col_Community,
            this.Col_Oid,
            this.Col_Desc});
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid_RealTime.DefaultCellStyle = dataGridViewCellStyle14;
            resources.ApplyResources(this.Grid_RealTime, "Grid_RealTime");
            this.Grid_RealTime.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.Grid_RealTime.Name = "Grid_RealTime";
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.White;
            this.Grid_RealTime.RowsDefaultCellStyle = dataGridViewCellStyle15;
            this.Grid_RealTime.RowTemplate.Height = 24;
            // 
            // Col_Time
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Col_Time.DefaultCellStyle = dataGridViewCellStyle16;
            resources.ApplyResources(this.Col_Time, "Col_Time");
            this.Col_Time.Name = "Col_Time";
            this.Col_Time.ReadOnly = true;
            this.Col_Time.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_IP
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Col_IP.DefaultCellStyle = dataGridViewCellStyle17;
            resources.ApplyResources(this.Col_IP, "Col_IP");
            this.Col_IP.Name = "Col_IP";
            this.Col_IP.ReadOnly = true;
            this.Col_IP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_Community
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Col_Community.DefaultCellStyle = dataGridViewCellStyle18;
            resources.ApplyResources(this.Col_Community, "Col_Community");
            this.Col_Community.Name = "Col_Community";
            this.Col_Community.ReadOnly = true;
            this.Col_Community.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_Oid
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Col_Oid.DefaultCellStyle = dataGridViewCellStyle19;
            resources.ApplyResources(this.Col_Oid, "Col_Oid");
            this.Col_Oid.Name = "Col_Oid";
            this.Col_Oid.ReadOnly = true;
            this.Col_Oid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_Desc
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Col_Desc.DefaultCellStyle = dataGridViewCellStyle20;
            resources.ApplyResources(this.Col_Desc, "Col_Desc");
            this.Col_Desc.Name = "Col_Desc";
            this.Col_Desc.ReadOnly = true;
            this.Col_Desc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // TabCtrl
            // 
            this.TabCtrl.Controls.Add(this.TabItm_RealTime);
            this.TabCtrl.Controls.Add(this.TabItm_History);
            resources.ApplyResources(this.TabCtrl, "TabCtrl");
            this.TabCtrl.Name = "TabCtrl";
            this.TabCtrl.SelectedIndex = 0;
            this.TabCtrl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.TabCtrl.SelectedIndexChanged += new System.EventHandler(this.TabCtrl_SelectedIndexChanged);
            // 
            // TabItm_RealTime
            // 
            this.TabItm_RealTime.Controls.Add(this.Grid_RealTime);
            resources.ApplyResources(this.TabItm_RealTime, "TabItm_RealTime");
            this.TabItm_RealTime.Name = "TabItm_RealTime";
            this.TabItm_RealTime.UseVisualStyleBackColor = true;
            // 
            // TabItm_History
            // 
            this.TabItm_History.Controls.Add(this.Grid_GroupBy);
            this.TabItm_History.Controls.Add(this.splitter1);
            this.TabItm_History.Controls.Add(this.Grid_Query_Raw);
            this.TabItm_History.Controls.Add(this.Pnl_Query);
            resources.ApplyResources(this.TabItm_History, "TabItm_History");
            this.TabItm_History.Name = "TabItm_History";
            this.TabItm_History.UseVisualStyleBackColor = true;
            // 
            // splitter1
            // 
            resources.ApplyResources(this.splitter1, "splitter1");
            this.splitter1.Name = "splitter1";
            this.splitter1.TabStop = false;
            // 
            // UC_SNMP
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TabCtrl);
            this.Name = "UC_SNMP";
            this.Load += new System.EventHandler(this.UC_SNMP_Load);
            this.SizeChanged += new System.EventHandler(this.UC_SNMP_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_GroupBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Query_Raw)).EndInit();
            this.Pnl_Query.ResumeLayout(false);
            this.FlowLayoutPnl.ResumeLayout(false);
            this.Pnl_SNMP_StartTime.ResumeLayout(false);
            this.Pnl_SNMP_EndTime.ResumeLayout(false);
            this.Pnl_SNMP_IP.ResumeLayout(false);
            this.Pnl_SNMP_IP.PerformLayout();
            this.Pnl_SNMP_Community.ResumeLayout(false);
            this.Pnl_SNMP_Community.PerformLayout();
            this.Pnl_SNMP_Oid.ResumeLayout(false);
            this.Pnl_SNMP_Oid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_RealTime)).EndInit();
            this.TabCtrl.ResumeLayout(false);
            this.TabItm_RealTime.ResumeLayout(false);
            this.TabItm_History.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        public System.Windows.Forms.DataGridView Grid_RealTime;
        private QLabelSDK.Component.PanelPro Pnl_Query;
        private System.Windows.Forms.TextBox Txt_Oid;
        private System.Windows.Forms.TextBox Txt_Community;
        private System.Windows.Forms.TextBox Txt_IP;
        private System.Windows.Forms.DateTimePicker DateInput_EndTime;
        public System.Windows.Forms.DataGridView Grid_Query_Raw;
        public System.Windows.Forms.DataGridView Grid_GroupBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Query_Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Query_IP;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Query_Community;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Query_Oid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Query_Desc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_IP;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Community;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Oid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Desc;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPnl;
        private System.Windows.Forms.Panel Pnl_SNMP_IP;
        private System.Windows.Forms.Panel Pnl_SNMP_Oid;
        private System.Windows.Forms.Panel Pnl_SNMP_StartTime;
        private System.Windows.Forms.Panel Pnl_SNMP_EndTime;
        private System.Windows.Forms.Panel Pnl_SNMP_Community;
        private System.Windows.Forms.DateTimePicker DateInput_StartTime;
        private System.Windows.Forms.Label Lbl_IP;
        private System.Windows.Forms.Label Lbl_StartTime;
        private System.Windows.Forms.Label Lbl_EndTime;
        private System.Windows.Forms.Label Lbl_Community;
        private System.Windows.Forms.Label Lbl_Oid;
        private System.Windows.Forms.Button Btn_Query;
        private System.Windows.Forms.TabControl TabCtrl;
        private System.Windows.Forms.TabPage TabItm_RealTime;
        private System.Windows.Forms.TabPage TabItm_History;
        private System.Windows.Forms.Splitter splitter1;
    }
}
