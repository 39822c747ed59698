namespace BriveNor
{
    partial class FrmSelectPrinter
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
            this.Pnl_Left = new System.Windows.Forms.Panel();
            this.Pnl_Middle = new System.Windows.Forms.Panel();
            this.Btn_Add = new System.Windows.Forms.Button();
            this.Btn_Remove = new System.Windows.Forms.Button();
            this.Grid_Printer = new System.Windows.Forms.DataGridView();
            this.Col_IP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pnl_Down = new QLabelSDK.Component.PanelPro();
            this.Btn_OK = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.Pnl_Middle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Printer)).BeginInit();
            this.Pnl_Down.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pnl_Left
            // 
            this.Pnl_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pnl_Left.Name = "Pnl_Left";
            this.Pnl_Left.Size = new System.Drawing.Size(300, 420);
            // 
            // Pnl_Middle
            // 
            this.Pnl_Middle.Controls.Add(this.Btn_Add);
            this.Pnl_Middle.Controls.Add(this.Btn_Remove);
            this.Pnl_Middle.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pnl_Middle.Name = "Pnl_Middle";
            this.Pnl_Middle.Size = new System.Drawing.Size(64, 420);
            // 
            // Btn_Add
            // 
            this.Btn_Add.Image = global::BriveNor.Properties.Resources.GoRight;
            this.Btn_Add.Location = new System.Drawing.Point(8, 150);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Size = new System.Drawing.Size(48, 40);
            this.Btn_Add.Text = ">";
            this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
            // 
            // Btn_Remove
            // 
            this.Btn_Remove.Image = global::BriveNor.Properties.Resources.GoLeft;
            this.Btn_Remove.Location = new System.Drawing.Point(8, 210);
            this.Btn_Remove.Name = "Btn_Remove";
            this.Btn_Remove.Size = new System.Drawing.Size(48, 40);
            this.Btn_Remove.Text = "<";
            this.Btn_Remove.Click += new System.EventHandler(this.Btn_Remove_Click);
            // 
            // Grid_Printer
            // 
            this.Grid_Printer.AllowUserToAddRows = false;
            this.Grid_Printer.AllowUserToDeleteRows = false;
            this.Grid_Printer.BackgroundColor = System.Drawing.Color.White;
            this.Grid_Printer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_IP,
            this.Col_Port});
            this.Grid_Printer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_Printer.Name = "Grid_Printer";
            this.Grid_Printer.ReadOnly = true;
            this.Grid_Printer.RowHeadersVisible = false;
            this.Grid_Printer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // Col_IP
            // 
            this.Col_IP.HeaderText = "IP";
            this.Col_IP.Name = "Col_IP";
            this.Col_IP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col_IP.Width = 160;
            // 
            // Col_Port
            // 
            this.Col_Port.HeaderText = "Port";
            this.Col_Port.Name = "Col_Port";
            this.Col_Port.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col_Port.Width = 80;
            // 
            // Pnl_Down
            // 
            this.Pnl_Down.AlignCenter = true;
            this.Pnl_Down.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_Down.Controls.Add(this.Btn_OK);
            this.Pnl_Down.Controls.Add(this.Btn_Cancel);
            this.Pnl_Down.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pnl_Down.Name = "Pnl_Down";
            this.Pnl_Down.Size = new System.Drawing.Size(684, 48);
            // 
            // Btn_OK
            // 
            this.Btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Btn_OK.Location = new System.Drawing.Point(250, 10);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Size = new System.Drawing.Size(80, 28);
            this.Btn_OK.Text = "OK";
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(346, 10);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(80, 28);
            this.Btn_Cancel.Text = "Cancel";
            // 
            // FrmSelectPrinter
            // 
            this.AcceptButton = this.Btn_OK;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(684, 468);
            this.Controls.Add(this.Grid_Printer);
            this.Controls.Add(this.Pnl_Middle);
            this.Controls.Add(this.Pnl_Left);
            this.Controls.Add(this.Pnl_Down);
            this.MinimizeBox = false;
            this.Name = "FrmSelectPrinter";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Printer";
            this.Load += new System.EventHandler(this.FrmSelectPrinter_Load);
            this.Pnl_Middle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Printer)).EndInit();
            this.Pnl_Down.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel Pnl_Left;
        private System.Windows.Forms.Panel Pnl_Middle;
        private System.Windows.Forms.Button Btn_Add;
        private System.Windows.Forms.Button Btn_Remove;
        private System.Windows.Forms.DataGridView Grid_Printer;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_IP;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Port;
        private QLabelSDK.Component.PanelPro Pnl_Down;
        private System.Windows.Forms.Button Btn_OK;
        private System.Windows.Forms.Button Btn_Cancel;
    }
}
