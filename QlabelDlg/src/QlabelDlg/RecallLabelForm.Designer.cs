namespace QlabelDlg
{
    partial class RecallLabelForm
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecallLabelForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Pnl_Top = new System.Windows.Forms.Panel();
            this.Pnl_Bottom = new System.Windows.Forms.Panel();
            this.Lbl_Msg = new System.Windows.Forms.Label();
            this.Pnl_Main = new System.Windows.Forms.Panel();
            this.Splitter2 = new System.Windows.Forms.Splitter();
            this.Grp_LabelData = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Txt_LabelInfo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.Pnl_Label = new System.Windows.Forms.Panel();
            this.Num_PrintCnt = new System.Windows.Forms.NumericUpDown();
            this.Lbl_PrintCnt = new DevComponents.DotNetBar.LabelX();
            this.Btn_Recall = new DevComponents.DotNetBar.ButtonX();
            this.Grp_Preview = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Pnl_Preview = new System.Windows.Forms.Panel();
            this.Pic_Preview = new System.Windows.Forms.PictureBox();
            this.Chk_Preview = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Splitter1 = new System.Windows.Forms.Splitter();
            this.Grid_LabelList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Col_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pnl_Bottom.SuspendLayout();
            this.Pnl_Main.SuspendLayout();
            this.Grp_LabelData.SuspendLayout();
            this.Pnl_Label.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_PrintCnt)).BeginInit();
            this.Grp_Preview.SuspendLayout();
            this.Pnl_Preview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Preview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_LabelList)).BeginInit();
            this.SuspendLayout();
            // 
            // Pnl_Top
            // 
            resources.ApplyResources(this.Pnl_Top, "Pnl_Top");
            this.Pnl_Top.Name = "Pnl_Top";
            // 
            // Pnl_Bottom
            // 
            this.Pnl_Bottom.Controls.Add(this.Lbl_Msg);
            resources.ApplyResources(this.Pnl_Bottom, "Pnl_Bottom");
            this.Pnl_Bottom.Name = "Pnl_Bottom";
            // 
            // Lbl_Msg
            // 
            resources.ApplyResources(this.Lbl_Msg, "Lbl_Msg");
            this.Lbl_Msg.Name = "Lbl_Msg";
            // 
            // Pnl_Main
            // 
            resources.ApplyResources(this.Pnl_Main, "Pnl_Main");
            this.Pnl_Main.Controls.Add(this.Splitter2);
            this.Pnl_Main.Controls.Add(this.Grp_LabelData);
            this.Pnl_Main.Controls.Add(this.Grp_Preview);
            this.Pnl_Main.Controls.Add(this.Splitter1);
            this.Pnl_Main.Controls.Add(this.Grid_LabelList);
            this.Pnl_Main.Name = "Pnl_Main";
            // 
            // Splitter2
            // 
            this.Splitter2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.Splitter2, "Splitter2");
            this.Splitter2.Name = "Splitter2";
            this.Splitter2.TabStop = false;
            // 
            // Grp_LabelData
            // 
            this.Grp_LabelData.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Grp_LabelData.Style.BackColorGradientAngle = 90;
            this.Grp_LabelData.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Grp_LabelData.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_LabelData.Style.BorderBottomWidth = 1;
            this.Grp_LabelData.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Grp_LabelData.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_LabelData.Style.BorderLeftWidth = 1;
            this.Grp_LabelData.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_LabelData.Style.BorderRightWidth = 1;
            this.Grp_LabelData.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_LabelData.Style.BorderTopWidth = 1;
            this.Grp_LabelData.Style.Class = "";
            this.Grp_LabelData.Style.CornerDiameter = 4;
            this.Grp_LabelData.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.Grp_LabelData.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.Grp_LabelData.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Grp_LabelData.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.Grp_LabelData.CanvasColor = System.Drawing.SystemColors.Control;
            this.Grp_LabelData.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Grp_LabelData.Controls.Add(this.Txt_LabelInfo);
            this.Grp_LabelData.Controls.Add(this.Pnl_Label);
            resources.ApplyResources(this.Grp_LabelData, "Grp_LabelData");
            this.Grp_LabelData.Name = "Grp_LabelData";
            this.Grp_LabelData.StyleMouseDown.Class = "";
            this.Grp_LabelData.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Grp_LabelData.StyleMouseOver.Class = "";
            this.Grp_LabelData.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // Txt_LabelInfo
            // 
            // 
            // 
            // 
            this.Txt_LabelInfo.Border.Class = "TextBoxBorder";
            this.Txt_LabelInfo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.Txt_LabelInfo, "Txt_LabelInfo");
            this.Txt_LabelInfo.Name = "Txt_LabelInfo";
            this.Txt_LabelInfo.ReadOnly = true;
            // 
            // Pnl_Label
            // 
            this.Pnl_Label.BackColor = System.Drawing.Color.Transparent;
            this.Pnl_Label.Controls.Add(this.Num_PrintCnt);
            this.Pnl_Label.Controls.Add(this.Lbl_PrintCnt);
            this.Pnl_Label.Controls.Add(this.Btn_Recall);
            resources.ApplyResources(this.Pnl_Label, "Pnl_Label");
            this.Pnl_Label.Name = "Pnl_Label";
            // 
            // Num_PrintCnt
            // 
            resources.ApplyResources(this.Num_PrintCnt, "Num_PrintCnt");
            this.Num_PrintCnt.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.Num_PrintCnt.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Num_PrintCnt.Name = "Num_PrintCnt";
            this.Num_PrintCnt.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // Lbl_PrintCnt
            // 
            // 
            // 
            // 
            this.Lbl_PrintCnt.BackgroundStyle.Class = "";
            this.Lbl_PrintCnt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.Lbl_PrintCnt, "Lbl_PrintCnt");
            this.Lbl_PrintCnt.Name = "Lbl_PrintCnt";
            // 
            // Btn_Recall
            // 
            this.Btn_Recall.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Recall.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.Btn_Recall, "Btn_Recall");
            this.Btn_Recall.Name = "Btn_Recall";
            this.Btn_Recall.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Recall.Click += new System.EventHandler(this.Btn_Recall_Click);
            // 
            // Grp_Preview
            // 
            this.Grp_Preview.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Grp_Preview.Style.BackColorGradientAngle = 90;
            this.Grp_Preview.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Grp_Preview.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_Preview.Style.BorderBottomWidth = 1;
            this.Grp_Preview.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Grp_Preview.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_Preview.Style.BorderLeftWidth = 1;
            this.Grp_Preview.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_Preview.Style.BorderRightWidth = 1;
            this.Grp_Preview.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_Preview.Style.BorderTopWidth = 1;
            this.Grp_Preview.Style.Class = "";
            this.Grp_Preview.Style.CornerDiameter = 4;
            this.Grp_Preview.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.Grp_Preview.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.Grp_Preview.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Grp_Preview.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.Grp_Preview.CanvasColor = System.Drawing.SystemColors.Control;
            this.Grp_Preview.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Grp_Preview.Controls.Add(this.Pnl_Preview);
            resources.ApplyResources(this.Grp_Preview, "Grp_Preview");
            this.Grp_Preview.Name = "Grp_Preview";
            this.Grp_Preview.StyleMouseDown.Class = "";
            this.Grp_Preview.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Grp_Preview.StyleMouseOver.Class = "";
            this.Grp_Preview.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // Pnl_Preview
            // 
            resources.ApplyResources(this.Pnl_Preview, "Pnl_Preview");
            this.Pnl_Preview.BackColor = System.Drawing.Color.Transparent;
            this.Pnl_Preview.Controls.Add(this.Chk_Preview);
            this.Pnl_Preview.Controls.Add(this.Pic_Preview);
            this.Pnl_Preview.Name = "Pnl_Preview";
            // 
            // Pic_Preview
            // 
            resources.ApplyResources(this.Pic_Preview, "Pic_Preview");
            this.Pic_Preview.Name = "Pic_Preview";
            this.Pic_Preview.TabStop = false;
            // 
            // Chk_Preview
            // 
            // 
            // 
            // 
            this.Chk_Preview.BackgroundStyle.Class = "";
            this.Chk_Preview.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.Chk_Preview, "Chk_Preview");
            this.Chk_Preview.Name = "Chk_Preview";
            this.Chk_Preview.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Chk_Preview.CheckedChanged += new System.EventHandler(this.Chk_Preview_CheckedChanged);
            // 
            // Splitter1
            // 
            this.Splitter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.Splitter1, "Splitter1");
            this.Splitter1.Name = "Splitter1";
            this.Splitter1.TabStop = false;
            // 
            // Grid_LabelList
            // 
            this.Grid_LabelList.AllowUserToAddRows = false;
            this.Grid_LabelList.AllowUserToDeleteRows = false;
            this.Grid_LabelList.AllowUserToOrderColumns = true;
            this.Grid_LabelList.AllowUserToResizeColumns = false;
            this.Grid_LabelList.AllowUserToResizeRows = false;
            this.Grid_LabelList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Grid_LabelList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid_LabelList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_Name});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid_LabelList.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.Grid_LabelList, "Grid_LabelList");
            this.Grid_LabelList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.Grid_LabelList.Name = "Grid_LabelList";
            this.Grid_LabelList.RowTemplate.Height = 24;
            this.Grid_LabelList.SelectionChanged += new System.EventHandler(this.Grid_LabelList_SelectionChanged);
            this.Grid_LabelList.SizeChanged += new System.EventHandler(this.Grid_LabelList_SizeChanged);
            // 
            // Col_Name
            // 
            resources.ApplyResources(this.Col_Name, "Col_Name");
            this.Col_Name.Name = "Col_Name";
            this.Col_Name.ReadOnly = true;
            this.Col_Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn1
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // RecallLabelForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Pnl_Main);
            this.Controls.Add(this.Pnl_Bottom);
            this.Controls.Add(this.Pnl_Top);
            this.DoubleBuffered = true;
            this.Name = "RecallLabelForm";
            this.Shown += new System.EventHandler(this.RecallLabelForm_Shown);
            this.Pnl_Bottom.ResumeLayout(false);
            this.Pnl_Bottom.PerformLayout();
            this.Pnl_Main.ResumeLayout(false);
            this.Grp_LabelData.ResumeLayout(false);
            this.Pnl_Label.ResumeLayout(false);
            this.Pnl_Label.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_PrintCnt)).EndInit();
            this.Grp_Preview.ResumeLayout(false);
            this.Pnl_Preview.ResumeLayout(false);
            this.Pnl_Preview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Preview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_LabelList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.Panel Pnl_Top;
        private System.Windows.Forms.Panel Pnl_Bottom;
        private System.Windows.Forms.Label Lbl_Msg;
        private System.Windows.Forms.Panel Pnl_Main;
        private System.Windows.Forms.Splitter Splitter2;
        private DevComponents.DotNetBar.Controls.GroupPanel Grp_LabelData;
        private DevComponents.DotNetBar.Controls.GroupPanel Grp_Preview;
        private System.Windows.Forms.Panel Pnl_Preview;
        private System.Windows.Forms.PictureBox Pic_Preview;
        private DevComponents.DotNetBar.Controls.CheckBoxX Chk_Preview;
        private System.Windows.Forms.Splitter Splitter1;
        private DevComponents.DotNetBar.Controls.DataGridViewX Grid_LabelList;
        private DevComponents.DotNetBar.Controls.TextBoxX Txt_LabelInfo;
        private System.Windows.Forms.Panel Pnl_Label;
        private System.Windows.Forms.NumericUpDown Num_PrintCnt;
        private DevComponents.DotNetBar.LabelX Lbl_PrintCnt;
        private DevComponents.DotNetBar.ButtonX Btn_Recall;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Name;
    }
}
