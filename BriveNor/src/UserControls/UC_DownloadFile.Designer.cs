namespace BriveNor.UserControls
{
    partial class UC_DownloadFile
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_DownloadFile));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Grid_DL_File = new System.Windows.Forms.DataGridView();
            this.Col_DL_ShortFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_DL_FileSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_DL_FullPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pnl_Down = new QLabelSDK.Component.PanelPro();
            this.Btn_DL_Profile = new System.Windows.Forms.Button();
            this.Btn_DL_Resource = new System.Windows.Forms.Button();
            this.Btn_DL_File_Clear = new System.Windows.Forms.Button();
            this.Btn_DL_File_Del = new System.Windows.Forms.Button();
            this.Pnl_Top = new QLabelSDK.Component.PanelPro();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_DL_File)).BeginInit();
            this.Pnl_Down.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grid_DL_File
            // 
            this.Grid_DL_File.AllowUserToAddRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid_DL_File.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid_DL_File.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid_DL_File.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_DL_ShortFileName,
            this.Col_DL_FileSize,
            this.Col_DL_FullPath});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid_DL_File.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.Grid_DL_File, "Grid_DL_File");
            this.Grid_DL_File.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.Grid_DL_File.Name = "Grid_DL_File";
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            this.Grid_DL_File.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.Grid_DL_File.RowTemplate.Height = 24;
            // 
            // Col_DL_ShortFileName
            // 
            resources.ApplyResources(this.Col_DL_ShortFileName, "Col_DL_ShortFileName");
            this.Col_DL_ShortFileName.Name = "Col_DL_ShortFileName";
            this.Col_DL_ShortFileName.ReadOnly = true;
            this.Col_DL_ShortFileName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_DL_FileSize
            // 
            resources.ApplyResources(this.Col_DL_FileSize, "Col_DL_FileSize");
            this.Col_DL_FileSize.Name = "Col_DL_FileSize";
            this.Col_DL_FileSize.ReadOnly = true;
            this.Col_DL_FileSize.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_DL_FullPath
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Col_DL_FullPath.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.Col_DL_FullPath, "Col_DL_FullPath");
            this.Col_DL_FullPath.Name = "Col_DL_FullPath";
            this.Col_DL_FullPath.ReadOnly = true;
            this.Col_DL_FullPath.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Pnl_Down
            // 
            this.Pnl_Down.AlignCenter = true;
            this.Pnl_Down.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_Down.Controls.Add(this.Btn_DL_Profile);
            this.Pnl_Down.Controls.Add(this.Btn_DL_Resource);
            this.Pnl_Down.Controls.Add(this.Btn_DL_File_Clear);
            this.Pnl_Down.Controls.Add(this.Btn_DL_File_Del);
            resources.ApplyResources(this.Pnl_Down, "Pnl_Down");
            this.Pnl_Down.Name = "Pnl_Down";
            // 
            // Btn_DL_Profile
            // 
            this.Btn_DL_Profile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_DL_Profile, "Btn_DL_Profile");
            this.Btn_DL_Profile.Name = "Btn_DL_Profile";
            this.Btn_DL_Profile.Click += new System.EventHandler(this.Btn_DL_Profile_Click);
            // 
            // Btn_DL_Resource
            // 
            this.Btn_DL_Resource.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_DL_Resource, "Btn_DL_Resource");
            this.Btn_DL_Resource.Name = "Btn_DL_Resource";
            this.Btn_DL_Resource.Click += new System.EventHandler(this.Btn_DL_Resource_Click);
            // 
            // Btn_DL_File_Clear
            // 
            this.Btn_DL_File_Clear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_DL_File_Clear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(192)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.Btn_DL_File_Clear, "Btn_DL_File_Clear");
            this.Btn_DL_File_Clear.ForeColor = System.Drawing.Color.White;
            this.Btn_DL_File_Clear.Name = "Btn_DL_File_Clear";
            this.Btn_DL_File_Clear.UseVisualStyleBackColor = false;
            this.Btn_DL_File_Clear.Click += new System.EventHandler(this.Btn_DL_File_Clear_Click);
            // 
            // Btn_DL_File_Del
            // 
            this.Btn_DL_File_Del.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_DL_File_Del, "Btn_DL_File_Del");
            this.Btn_DL_File_Del.Name = "Btn_DL_File_Del";
            this.Btn_DL_File_Del.Click += new System.EventHandler(this.Btn_DL_File_Del_Click);
            // 
            // Pnl_Top
            // 
            this.Pnl_Top.AlignCenter = true;
            this.Pnl_Top.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.Pnl_Top, "Pnl_Top");
            this.Pnl_Top.Name = "Pnl_Top";
            // 
            // UC_DownloadFile
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.Grid_DL_File);
            this.Controls.Add(this.Pnl_Top);
            this.Controls.Add(this.Pnl_Down);
            this.Name = "UC_DownloadFile";
            ((System.ComponentModel.ISupportInitialize)(this.Grid_DL_File)).EndInit();
            this.Pnl_Down.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView Grid_DL_File;
        public QLabelSDK.Component.PanelPro Pnl_Down;
        public System.Windows.Forms.Button Btn_DL_Profile;
        public System.Windows.Forms.Button Btn_DL_Resource;
        private System.Windows.Forms.Button Btn_DL_File_Del;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_DL_ShortFileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_DL_FileSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_DL_FullPath;
        private QLabelSDK.Component.PanelPro Pnl_Top;
        private System.Windows.Forms.Button Btn_DL_File_Clear;
    }
}
