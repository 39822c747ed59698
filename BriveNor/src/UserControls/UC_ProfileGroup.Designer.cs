namespace BriveNor.UserControls
{
    partial class UC_ProfileGroup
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ProfileGroup));
            this.StripItm_Folder_Rename = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.StripItm_Folder_Del = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.StripItm_File_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.StripItm_Folder_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenuStrip_Folder = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.StripItm_File_Rename = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.StripItm_File_Del = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenuStrip_File = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.StripItm_Tree_AddFile = new System.Windows.Forms.ToolStripMenuItem();
            this.StripItm_Tree_AddFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenuStrip_Tree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ProfileTree = new System.Windows.Forms.TreeView();
            this.ImgList = new System.Windows.Forms.ImageList(this.components);
            this.Pnl_Down = new System.Windows.Forms.Panel();
            this.Btn_Folder = new System.Windows.Forms.Button();
            this.Btn_CollapseAll_Profile = new System.Windows.Forms.Button();
            this.Btn_ExpandAll_Profile = new System.Windows.Forms.Button();
            this.Pnl_Top = new QLabelSDK.Component.PanelPro();
            this.Btn_Delete = new System.Windows.Forms.Button();
            this.ListView_Msg = new System.Windows.Forms.ListView();
            this.Msg_DeleteChecked = new System.Windows.Forms.ColumnHeader();
            this.ContextMenuStrip_Folder.SuspendLayout();
            this.ContextMenuStrip_File.SuspendLayout();
            this.ContextMenuStrip_Tree.SuspendLayout();
            this.Pnl_Down.SuspendLayout();
            this.SuspendLayout();
            // 
            // StripItm_Folder_Rename
            // 
            this.StripItm_Folder_Rename.Name = "StripItm_Folder_Rename";
            resources.ApplyResources(this.StripItm_Folder_Rename, "StripItm_Folder_Rename");
            this.StripItm_Folder_Rename.Click += new System.EventHandler(this.StripItm_Folder_Rename_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // StripItm_Folder_Del
            // 
            this.StripItm_Folder_Del.Name = "StripItm_Folder_Del";
            resources.ApplyResources(this.StripItm_Folder_Del, "StripItm_Folder_Del");
            this.StripItm_Folder_Del.Click += new System.EventHandler(this.StripItm_Folder_Del_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // StripItm_File_Add
            // 
            this.StripItm_File_Add.Name = "StripItm_File_Add";
            resources.ApplyResources(this.StripItm_File_Add, "StripItm_File_Add");
            this.StripItm_File_Add.Click += new System.EventHandler(this.StripItm_File_Add_Click);
            // 
            // StripItm_Folder_Add
            // 
            this.StripItm_Folder_Add.Name = "StripItm_Folder_Add";
            resources.ApplyResources(this.StripItm_Folder_Add, "StripItm_Folder_Add");
            this.StripItm_Folder_Add.Click += new System.EventHandler(this.StripItm_Folder_Add_Click);
            // 
            // ContextMenuStrip_Folder
            // 
            this.ContextMenuStrip_Folder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StripItm_Folder_Add,
            this.StripItm_File_Add,
            this.toolStripMenuItem1,
            this.StripItm_Folder_Del,
            this.toolStripMenuItem2,
            this.StripItm_Folder_Rename});
            this.ContextMenuStrip_Folder.Name = "ContextMenuStrip_Grp";
            resources.ApplyResources(this.ContextMenuStrip_Folder, "ContextMenuStrip_Folder");
            // 
            // StripItm_File_Rename
            // 
            this.StripItm_File_Rename.Name = "StripItm_File_Rename";
            resources.ApplyResources(this.StripItm_File_Rename, "StripItm_File_Rename");
            this.StripItm_File_Rename.Click += new System.EventHandler(this.StripItm_File_Rename_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            // 
            // StripItm_File_Del
            // 
            this.StripItm_File_Del.Name = "StripItm_File_Del";
            resources.ApplyResources(this.StripItm_File_Del, "StripItm_File_Del");
            this.StripItm_File_Del.Click += new System.EventHandler(this.StripItm_File_Del_Click);
            // 
            // ContextMenuStrip_File
            // 
            this.ContextMenuStrip_File.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StripItm_File_Del,
            this.toolStripMenuItem3,
            this.StripItm_File_Rename});
            this.ContextMenuStrip_File.Name = "ContextMenuStrip_Printer";
            resources.ApplyResources(this.ContextMenuStrip_File, "ContextMenuStrip_File");
            // 
            // StripItm_Tree_AddFile
            // 
            this.StripItm_Tree_AddFile.Name = "StripItm_Tree_AddFile";
            resources.ApplyResources(this.StripItm_Tree_AddFile, "StripItm_Tree_AddFile");
            this.StripItm_Tree_AddFile.Click += new System.EventHandler(this.StripItm_File_Add_Click);
            // 
            // StripItm_Tree_AddFolder
            // 
            this.StripItm_Tree_AddFolder.Name = "StripItm_Tree_AddFolder";
            resources.ApplyResources(this.StripItm_Tree_AddFolder, "StripItm_Tree_AddFolder");
            this.StripItm_Tree_AddFolder.Click += new System.EventHandler(this.StripItm_Folder_Add_Click);
            // 
            // ContextMenuStrip_Tree
            // 
            this.ContextMenuStrip_Tree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StripItm_Tree_AddFolder,
            this.StripItm_Tree_AddFile});
            this.ContextMenuStrip_Tree.Name = "ContextMenuStrip_Grp";
            resources.ApplyResources(this.ContextMenuStrip_Tree, "ContextMenuStrip_Tree");
            // 
            // ProfileTree
            // 
            this.ProfileTree.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.ProfileTree.AllowDrop = true;
            this.ProfileTree.BackColor = System.Drawing.SystemColors.Window;
            this.ProfileTree.CheckBoxes = true;
            resources.ApplyResources(this.ProfileTree, "ProfileTree");
            this.ProfileTree.HotTracking = true;
            this.ProfileTree.ImageList = this.ImgList;
            this.ProfileTree.Name = "ProfileTree";
            this.ProfileTree.PathSeparator = ";";
            this.ProfileTree.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.ProfileTree_AfterCheck);
            this.ProfileTree.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ProfileTree_ItemDrag);
            this.ProfileTree.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.ProfileTree_NodeMouseClick);
            this.ProfileTree.DragDrop += new System.Windows.Forms.DragEventHandler(this.ProfileTree_DragDrop);
            this.ProfileTree.DragEnter += new System.Windows.Forms.DragEventHandler(this.ProfileTree_DragEnter);
            this.ProfileTree.DragOver += new System.Windows.Forms.DragEventHandler(this.ProfileTree_DragOver);
            this.ProfileTree.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProfileTree_KeyDown);
            this.ProfileTree.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ProfileTree_MouseDown);
            this.ProfileTree.Validating += new System.ComponentModel.CancelEventHandler(this.ProfileTree_Validating);
            // 
            // ImgList
            // 
            this.ImgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgList.ImageStream")));
            this.ImgList.TransparentColor = System.Drawing.Color.Transparent;
            this.ImgList.Images.SetKeyName(0, "BlackFolderTrim.png");
            this.ImgList.Images.SetKeyName(1, "None.png");
            // 
            // Pnl_Down
            // 
            resources.ApplyResources(this.Pnl_Down, "Pnl_Down");
            this.Pnl_Down.BackColor = System.Drawing.Color.White;
            this.Pnl_Down.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_Down.Controls.Add(this.ListView_Msg);
            this.Pnl_Down.Controls.Add(this.Btn_Delete);
            this.Pnl_Down.Controls.Add(this.Btn_Folder);
            this.Pnl_Down.Controls.Add(this.Btn_CollapseAll_Profile);
            this.Pnl_Down.Controls.Add(this.Btn_ExpandAll_Profile);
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
            // Btn_CollapseAll_Profile
            // 
            this.Btn_CollapseAll_Profile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_CollapseAll_Profile.BackColor = System.Drawing.Color.FromArgb(74, 192, 233);
            resources.ApplyResources(this.Btn_CollapseAll_Profile, "Btn_CollapseAll_Profile");
            this.Btn_CollapseAll_Profile.ForeColor = System.Drawing.Color.White;
            this.Btn_CollapseAll_Profile.Name = "Btn_CollapseAll_Profile";
            this.Btn_CollapseAll_Profile.UseVisualStyleBackColor = false;
            this.Btn_CollapseAll_Profile.Click += new System.EventHandler(this.Btn_CollapseAll_Profile_Click);
            // 
            // Btn_ExpandAll_Profile
            // 
            this.Btn_ExpandAll_Profile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_ExpandAll_Profile, "Btn_ExpandAll_Profile");
            this.Btn_ExpandAll_Profile.Name = "Btn_ExpandAll_Profile";
            this.Btn_ExpandAll_Profile.Click += new System.EventHandler(this.Btn_ExpandAll_Profile_Click);
            // 
            // Pnl_Top
            // 
            this.Pnl_Top.AlignCenter = true;
            ((System.Windows.Forms.Panel)this.Pnl_Top).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.Pnl_Top, "Pnl_Top");
            ((System.Windows.Forms.Control)this.Pnl_Top).Name = "Pnl_Top";
            // 
            // Btn_Delete
            // 
            this.Btn_Delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_Delete, "Btn_Delete");
            this.Btn_Delete.Image = global::BriveNor.Properties.Resources.TrashCan;
            this.Btn_Delete.Name = "Btn_Delete";
            this.Btn_Delete.Click += new System.EventHandler(this.Btn_Delete_Click);
            // 
            // ListView_Msg
            // 
            this.ListView_Msg.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Msg_DeleteChecked});
            this.ListView_Msg.HideSelection = false;
            resources.ApplyResources(this.ListView_Msg, "ListView_Msg");
            this.ListView_Msg.Name = "ListView_Msg";
            this.ListView_Msg.UseCompatibleStateImageBehavior = false;
            // 
            // Msg_DeleteChecked
            // 
            resources.ApplyResources(this.Msg_DeleteChecked, "Msg_DeleteChecked");
            // 
            // UC_ProfileGroup
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ProfileTree);
            this.Controls.Add(this.Pnl_Top);
            this.Controls.Add(this.Pnl_Down);
            this.Name = "UC_ProfileGroup";
            this.ContextMenuStrip_Folder.ResumeLayout(false);
            this.ContextMenuStrip_File.ResumeLayout(false);
            this.ContextMenuStrip_Tree.ResumeLayout(false);
            this.Pnl_Down.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button Btn_Folder;
        private System.Windows.Forms.ToolStripMenuItem StripItm_Folder_Rename;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem StripItm_Folder_Del;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem StripItm_File_Add;
        private System.Windows.Forms.ToolStripMenuItem StripItm_Folder_Add;
        public System.Windows.Forms.ContextMenuStrip ContextMenuStrip_Folder;
        private System.Windows.Forms.ToolStripMenuItem StripItm_File_Rename;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem StripItm_File_Del;
        public System.Windows.Forms.ContextMenuStrip ContextMenuStrip_File;
        private System.Windows.Forms.ToolStripMenuItem StripItm_Tree_AddFile;
        private System.Windows.Forms.ToolStripMenuItem StripItm_Tree_AddFolder;
        public System.Windows.Forms.ContextMenuStrip ContextMenuStrip_Tree;
        public System.Windows.Forms.TreeView ProfileTree;
        private System.Windows.Forms.Button Btn_CollapseAll_Profile;
        private System.Windows.Forms.Button Btn_ExpandAll_Profile;
        private System.Windows.Forms.Panel Pnl_Down;
        private QLabelSDK.Component.PanelPro Pnl_Top;
        private System.Windows.Forms.ImageList ImgList;
        private System.Windows.Forms.Button Btn_Delete;
        private System.Windows.Forms.ListView ListView_Msg;
        private System.Windows.Forms.ColumnHeader Msg_DeleteChecked;
    }
}
