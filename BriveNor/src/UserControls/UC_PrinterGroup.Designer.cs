namespace BriveNor.UserControls
{
    partial class UC_PrinterGroup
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PrinterGroup));
            this.PrinterTree = new System.Windows.Forms.TreeView();
            this.ImgList = new System.Windows.Forms.ImageList(this.components);
            this.ContextMenuStrip_Tree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.StripItm_Tree_AddGrp = new System.Windows.Forms.ToolStripMenuItem();
            this.StripItm_Tree_AddPrinter = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenuStrip_Printer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.StripItm_Printer_Del = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.StripItm_Printer_Rename = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.StripItm_Printer_Actions = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadResourceToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadProfileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.StripItm_Printer_WebPage = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenuStrip_Grp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.StripItm_Grp_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.StripItm_Printer_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.StripItm_Grp_Del = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.StripItm_Grp_Rename = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.StripItm_Group_Actions = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadResourceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ListView_Msg = new System.Windows.Forms.ListView();
            this.Msg_NoSelect = new System.Windows.Forms.ColumnHeader();
            this.Pnl_Top = new QLabelSDK.Component.PanelPro();
            this.Pnl_Down = new System.Windows.Forms.Panel();
            this.Btn_Folder = new System.Windows.Forms.Button();
            this.Btn_CollapseAll = new System.Windows.Forms.Button();
            this.Btn_Download_Resource = new System.Windows.Forms.Button();
            this.Btn_ExpandAll = new System.Windows.Forms.Button();
            this.Btn_Download_Profile = new System.Windows.Forms.Button();
            this.ContextMenuStrip_Tree.SuspendLayout();
            this.ContextMenuStrip_Printer.SuspendLayout();
            this.ContextMenuStrip_Grp.SuspendLayout();
            this.Pnl_Top.SuspendLayout();
            this.Pnl_Down.SuspendLayout();
            this.SuspendLayout();
            // 
            // PrinterTree
            // 
            this.PrinterTree.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.PrinterTree.AllowDrop = true;
            this.PrinterTree.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.PrinterTree, "PrinterTree");
            this.PrinterTree.HotTracking = true;
            this.PrinterTree.ImageList = this.ImgList;
            this.PrinterTree.ItemHeight = 20;
            this.PrinterTree.Name = "PrinterTree";
            this.PrinterTree.PathSeparator = ";";
            this.PrinterTree.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.PrinterTree_ItemDrag);
            this.PrinterTree.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.PrinterTree_NodeMouseClick);
            this.PrinterTree.DragDrop += new System.Windows.Forms.DragEventHandler(this.PrinterTree_DragDrop);
            this.PrinterTree.DragEnter += new System.Windows.Forms.DragEventHandler(this.PrinterTree_DragEnter);
            this.PrinterTree.DragOver += new System.Windows.Forms.DragEventHandler(this.PrinterTree_DragOver);
            this.PrinterTree.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrinterTree_KeyDown);
            this.PrinterTree.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PrinterTree_MouseDown);
            this.PrinterTree.Validating += new System.ComponentModel.CancelEventHandler(this.PrinterTree_Validating);
            // 
            // ImgList
            // 
            this.ImgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgList.ImageStream")));
            this.ImgList.TransparentColor = System.Drawing.Color.Transparent;
            this.ImgList.Images.SetKeyName(0, "BlackFolderTrim.png");
            this.ImgList.Images.SetKeyName(1, "PrinterTrim.png");
            // 
            // ContextMenuStrip_Tree
            // 
            this.ContextMenuStrip_Tree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StripItm_Tree_AddGrp,
            this.StripItm_Tree_AddPrinter});
            this.ContextMenuStrip_Tree.Name = "ContextMenuStrip_Grp";
            resources.ApplyResources(this.ContextMenuStrip_Tree, "ContextMenuStrip_Tree");
            // 
            // StripItm_Tree_AddGrp
            // 
            this.StripItm_Tree_AddGrp.Name = "StripItm_Tree_AddGrp";
            resources.ApplyResources(this.StripItm_Tree_AddGrp, "StripItm_Tree_AddGrp");
            this.StripItm_Tree_AddGrp.Click += new System.EventHandler(this.StripItm_Grp_Add_Click);
            // 
            // StripItm_Tree_AddPrinter
            // 
            this.StripItm_Tree_AddPrinter.Name = "StripItm_Tree_AddPrinter";
            resources.ApplyResources(this.StripItm_Tree_AddPrinter, "StripItm_Tree_AddPrinter");
            this.StripItm_Tree_AddPrinter.Click += new System.EventHandler(this.StripItm_Printer_Add_Click);
            // 
            // ContextMenuStrip_Printer
            // 
            this.ContextMenuStrip_Printer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StripItm_Printer_Del,
            this.toolStripMenuItem3,
            this.StripItm_Printer_Rename,
            this.toolStripSeparator2,
            this.StripItm_Printer_Actions,
            this.StripItm_Printer_WebPage});
            this.ContextMenuStrip_Printer.Name = "ContextMenuStrip_Printer";
            resources.ApplyResources(this.ContextMenuStrip_Printer, "ContextMenuStrip_Printer");
            // 
            // StripItm_Printer_Del
            // 
            this.StripItm_Printer_Del.Name = "StripItm_Printer_Del";
            resources.ApplyResources(this.StripItm_Printer_Del, "StripItm_Printer_Del");
            this.StripItm_Printer_Del.Click += new System.EventHandler(this.StripItm_Printer_Del_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            // 
            // StripItm_Printer_Rename
            // 
            this.StripItm_Printer_Rename.Name = "StripItm_Printer_Rename";
            resources.ApplyResources(this.StripItm_Printer_Rename, "StripItm_Printer_Rename");
            this.StripItm_Printer_Rename.Click += new System.EventHandler(this.StripItm_Printer_Rename_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // StripItm_Printer_Actions
            // 
            this.StripItm_Printer_Actions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.downloadResourceToolStripMenuItem1,
            this.downloadProfileToolStripMenuItem1});
            this.StripItm_Printer_Actions.Name = "StripItm_Printer_Actions";
            resources.ApplyResources(this.StripItm_Printer_Actions, "StripItm_Printer_Actions");
            // 
            // downloadResourceToolStripMenuItem1
            // 
            this.downloadResourceToolStripMenuItem1.Name = "downloadResourceToolStripMenuItem1";
            resources.ApplyResources(this.downloadResourceToolStripMenuItem1, "downloadResourceToolStripMenuItem1");
            this.downloadResourceToolStripMenuItem1.Click += new System.EventHandler(this.Btn_Download_Resource_Click);
            // 
            // downloadProfileToolStripMenuItem1
            // 
            this.downloadProfileToolStripMenuItem1.Name = "downloadProfileToolStripMenuItem1";
            resources.ApplyResources(this.downloadProfileToolStripMenuItem1, "downloadProfileToolStripMenuItem1");
            this.downloadProfileToolStripMenuItem1.Click += new System.EventHandler(this.Btn_Download_Profile_Click);
            // 
            // StripItm_Printer_WebPage
            // 
            this.StripItm_Printer_WebPage.Name = "StripItm_Printer_WebPage";
            resources.ApplyResources(this.StripItm_Printer_WebPage, "StripItm_Printer_WebPage");
            this.StripItm_Printer_WebPage.Click += new System.EventHandler(this.StripItm_Printer_WebPage_Click);
            // 
            // ContextMenuStrip_Grp
            // 
            this.ContextMenuStrip_Grp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StripItm_Grp_Add,
            this.StripItm_Printer_Add,
            this.toolStripMenuItem1,
            this.StripItm_Grp_Del,
            this.toolStripMenuItem2,
            this.StripItm_Grp_Rename,
            this.toolStripSeparator1,
            this.StripItm_Group_Actions});
            this.ContextMenuStrip_Grp.Name = "ContextMenuStrip_Grp";
            resources.ApplyResources(this.ContextMenuStrip_Grp, "ContextMenuStrip_Grp");
            // 
            // StripItm_Grp_Add
            // 
            this.StripItm_Grp_Add.Name = "StripItm_Grp_Add";
            resources.ApplyResources(this.StripItm_Grp_Add, "StripItm_Grp_Add");
            this.StripItm_Grp_Add.Click += new System.EventHandler(this.StripItm_Grp_Add_Click);
            // 
            // StripItm_Printer_Add
            // 
            this.StripItm_Printer_Add.Name = "StripItm_Printer_Add";
            resources.ApplyResources(this.StripItm_Printer_Add, "StripItm_Printer_Add");
            this.StripItm_Printer_Add.Click += new System.EventHandler(this.StripItm_Printer_Add_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // StripItm_Grp_Del
            // 
            this.StripItm_Grp_Del.Name = "StripItm_Grp_Del";
            resources.ApplyResources(this.StripItm_Grp_Del, "StripItm_Grp_Del");
            this.StripItm_Grp_Del.Click += new System.EventHandler(this.StripItm_Grp_Del_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // StripItm_Grp_Rename
            // 
            this.StripItm_Grp_Rename.Name = "StripItm_Grp_Rename";
            resources.ApplyResources(this.StripItm_Grp_Rename, "StripItm_Grp_Rename");
            this.StripItm_Grp_Rename.Click += new System.EventHandler(this.StripItm_Grp_Rename_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // StripItm_Group_Actions
            // 
            this.StripItm_Group_Actions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.downloadResourceToolStripMenuItem,
            this.downloadProfileToolStripMenuItem});
            this.StripItm_Group_Actions.Name = "StripItm_Group_Actions";
            resources.ApplyResources(this.StripItm_Group_Actions, "StripItm_Group_Actions");
            // 
            // downloadResourceToolStripMenuItem
            // 
            this.downloadResourceToolStripMenuItem.Name = "downloadResourceToolStripMenuItem";
            resources.ApplyResources(this.downloadResourceToolStripMenuItem, "downloadResourceToolStripMenuItem");
            this.downloadResourceToolStripMenuItem.Click += new System.EventHandler(this.Btn_Download_Resource_Click);
            // 
            // downloadProfileToolStripMenuItem
            // 
            this.downloadProfileToolStripMenuItem.Name = "downloadProfileToolStripMenuItem";
            resources.ApplyResources(this.downloadProfileToolStripMenuItem, "downloadProfileToolStripMenuItem");
            this.downloadProfileToolStripMenuItem.Click += new System.EventHandler(this.Btn_Download_Profile_Click);
            // 
            // ListView_Msg
            // 
            this.ListView_Msg.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Msg_NoSelect});
            resources.ApplyResources(this.ListView_Msg, "ListView_Msg");
            this.ListView_Msg.Name = "ListView_Msg";
            this.ListView_Msg.UseCompatibleStateImageBehavior = false;
            // 
            // Msg_NoSelect
            // 
            resources.ApplyResources(this.Msg_NoSelect, "Msg_NoSelect");
            // 
            // Pnl_Top
            // 
            this.Pnl_Top.AlignCenter = true;
            this.Pnl_Top.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_Top.Controls.Add(this.ListView_Msg);
            resources.ApplyResources(this.Pnl_Top, "Pnl_Top");
            this.Pnl_Top.Name = "Pnl_Top";
            // 
            // Pnl_Down
            // 
            this.Pnl_Down.BackColor = System.Drawing.Color.White;
            this.Pnl_Down.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_Down.Controls.Add(this.Btn_Folder);
            this.Pnl_Down.Controls.Add(this.Btn_CollapseAll);
            this.Pnl_Down.Controls.Add(this.Btn_Download_Resource);
            this.Pnl_Down.Controls.Add(this.Btn_ExpandAll);
            this.Pnl_Down.Controls.Add(this.Btn_Download_Profile);
            resources.ApplyResources(this.Pnl_Down, "Pnl_Down");
            this.Pnl_Down.Name = "Pnl_Down";
            // 
            // Btn_Folder
            // 
            this.Btn_Folder.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_Folder, "Btn_Folder");
            this.Btn_Folder.Image = global::BriveNor.Properties.Resources.BlackFolder;
            this.Btn_Folder.Name = "Btn_Folder";
            this.Btn_Folder.Click += new System.EventHandler(this.Btn_Folder_Click);
            // 
            // Btn_CollapseAll
            // 
            this.Btn_CollapseAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_CollapseAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(192)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.Btn_CollapseAll, "Btn_CollapseAll");
            this.Btn_CollapseAll.ForeColor = System.Drawing.Color.White;
            this.Btn_CollapseAll.Name = "Btn_CollapseAll";
            this.Btn_CollapseAll.UseVisualStyleBackColor = false;
            this.Btn_CollapseAll.Click += new System.EventHandler(this.Btn_CollapseAll_Click);
            // 
            // Btn_Download_Resource
            // 
            this.Btn_Download_Resource.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_Download_Resource, "Btn_Download_Resource");
            this.Btn_Download_Resource.BackgroundImage = global::BriveNor.Properties.Resources.Resource;
            this.Btn_Download_Resource.Name = "Btn_Download_Resource";
            this.Btn_Download_Resource.Click += new System.EventHandler(this.Btn_Download_Resource_Click);
            // 
            // Btn_ExpandAll
            // 
            this.Btn_ExpandAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_ExpandAll, "Btn_ExpandAll");
            this.Btn_ExpandAll.Name = "Btn_ExpandAll";
            this.Btn_ExpandAll.Click += new System.EventHandler(this.Btn_ExpandAll_Click);
            // 
            // Btn_Download_Profile
            // 
            this.Btn_Download_Profile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_Download_Profile, "Btn_Download_Profile");
            this.Btn_Download_Profile.BackgroundImage = global::BriveNor.Properties.Resources.Profile;
            this.Btn_Download_Profile.Name = "Btn_Download_Profile";
            this.Btn_Download_Profile.Click += new System.EventHandler(this.Btn_Download_Profile_Click);
            // 
            // UC_PrinterGroup
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(204)))), ((int)(((byte)(205)))));
            this.Controls.Add(this.PrinterTree);
            this.Controls.Add(this.Pnl_Down);
            this.Controls.Add(this.Pnl_Top);
            this.Name = "UC_PrinterGroup";
            this.ContextMenuStrip_Tree.ResumeLayout(false);
            this.ContextMenuStrip_Printer.ResumeLayout(false);
            this.ContextMenuStrip_Grp.ResumeLayout(false);
            this.Pnl_Top.ResumeLayout(false);
            this.Pnl_Down.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.TreeView PrinterTree;
        public System.Windows.Forms.ContextMenuStrip ContextMenuStrip_Tree;
        private System.Windows.Forms.ToolStripMenuItem StripItm_Tree_AddGrp;
        private System.Windows.Forms.ToolStripMenuItem StripItm_Tree_AddPrinter;
        public System.Windows.Forms.ContextMenuStrip ContextMenuStrip_Printer;
        private System.Windows.Forms.ToolStripMenuItem StripItm_Printer_Del;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem StripItm_Printer_Rename;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem StripItm_Printer_Actions;
        private System.Windows.Forms.ToolStripMenuItem downloadResourceToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem downloadProfileToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem StripItm_Printer_WebPage;
        public System.Windows.Forms.ContextMenuStrip ContextMenuStrip_Grp;
        private System.Windows.Forms.ToolStripMenuItem StripItm_Grp_Add;
        private System.Windows.Forms.ToolStripMenuItem StripItm_Printer_Add;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem StripItm_Grp_Del;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem StripItm_Grp_Rename;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem StripItm_Group_Actions;
        private System.Windows.Forms.ToolStripMenuItem downloadResourceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadProfileToolStripMenuItem;
        private System.Windows.Forms.ListView ListView_Msg;
        private System.Windows.Forms.ColumnHeader Msg_NoSelect;
        private QLabelSDK.Component.PanelPro Pnl_Top;
        private System.Windows.Forms.Panel Pnl_Down;
        public System.Windows.Forms.Button Btn_Folder;
        private System.Windows.Forms.Button Btn_CollapseAll;
        public System.Windows.Forms.Button Btn_Download_Resource;
        private System.Windows.Forms.Button Btn_ExpandAll;
        public System.Windows.Forms.Button Btn_Download_Profile;
        private System.Windows.Forms.ImageList ImgList;
    }
}
