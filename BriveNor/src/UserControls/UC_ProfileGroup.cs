/*
 * Shows a folder tree on disk as TreeView nodes and lets the user add, rename, delete, drag and
 * bulk-delete its files and folders. Each node's Tag holds the full path of the item it stands
 * for, and every command goes back to disk through that path. ActionNode is the shared state:
 * mouse down clears it, a node click sets it, and most commands act on it and then rebuild part of
 * the tree from disk through RefreshTree, CreateNodes_ByFolder and CreateNode_Folder. Checkboxes
 * let the user mark whole subtrees, which Btn_Delete then removes from disk in one pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using QLabelSDK.Component;

namespace BriveNor.UserControls
{
    public partial class UC_ProfileGroup : UserControl
    {
        /// <summary>
        /// Root of the tree on disk. No separator is inserted between the two concatenated parts.
        /// </summary>
        public string ProfileFolder = GoInfo.Info.AppDataPath + @"Profile";

        /// <summary>
        /// The node the next command applies to; null means the root folder. Rename and delete
        /// handlers reassign it to choose which subtree RefreshTree rebuilds.
        /// </summary>
        public TreeNode ActionNode { get; set; }
        /// <summary>
        /// Read only by ProfileTree_DragDrop, which captures it to decide what to rebuild after a
        /// failed move; cleared on each mouse down.
        /// </summary>
        TreeNode ActionNodeParent { get; set; }

        /// <summary>
        /// Node last painted with highlight colours by ProfileTree_Validating, so that
        /// ProfileTree_NodeMouseClick can restore its normal colours.
        /// </summary>
        TreeNode PreviousSelectedNode { get; set; }

        public UC_ProfileGroup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds only the children of ActionNode from its folder, or the whole tree when
        /// ActionNode is null. For a file node, CreateNodes_ByFolder finds no directory at the Tag
        /// path, so the node ends up with no children.
        /// </summary>
        public void RefreshTree()
        {
            string FolderName;
            TreeNodeCollection Nodes;
            if (ActionNode == null)
            {
                FolderName = ProfileFolder;
                Nodes = ProfileTree.Nodes;
            }
            else
            {
                FolderName = ActionNode.Tag.ToString();
                Nodes = ActionNode.Nodes;
            }

            // CreateNodes_ByFolder only appends, so without this clear every refresh would
            // duplicate the listing.
            Nodes.Clear();
            CreateNodes_ByFolder(FolderName, Nodes);
        }

        /// <summary>
        /// The Delete key reuses the file-delete handler, which acts on ActionNode and only when
        /// its Tag is an existing file, so folders are not removed this way.
        /// </summary>
        private void ProfileTree_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                StripItm_File_Del_Click(null, null);
            }
        }
        /// <summary>
        /// Clearing ActionNode here makes a click on blank space target the root folder. A click on
        /// a node sets it again in NodeMouseClick. The tree-level menu offers adding only; node
        /// menus take precedence over it on nodes.
        /// </summary>
        private void ProfileTree_MouseDown(object sender, MouseEventArgs e)
        {
            ProfileTree.SelectedNode = null;

            ActionNode = null;
            ActionNodeParent = null;
            ProfileTree.ContextMenuStrip = ContextMenuStrip_Tree;
        }
        /// <summary>
        /// Records the clicked node for the menu commands and undoes the highlight left by
        /// Validating on the earlier node.
        /// </summary>
        private void ProfileTree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            ActionNode = e.Node;

            if (PreviousSelectedNode != null)
            {
                PreviousSelectedNode.BackColor = ((TreeView)sender).BackColor;
                PreviousSelectedNode.ForeColor = ((TreeView)sender).ForeColor;
            }
        }
        /// <summary>
        /// Paints the selected node in highlight colours when the tree validates, so the selection
        /// stays visible, and remembers that node for later restoring.
        /// </summary>
        private void ProfileTree_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (((TreeView)sender).SelectedNode == null)
                    return;

                ((TreeView)sender).SelectedNode.BackColor = System.Drawing.SystemColors.Highlight;
                ((TreeView)sender).SelectedNode.ForeColor = System.Drawing.Color.White;

                PreviousSelectedNode = ((TreeView)sender).SelectedNode;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Makes sure the root exists and holds at least one subfolder, then rebuilds and expands
        /// the whole tree. Delete handlers also call it when the deleted item was top-level,
        /// because there is no parent node to rebuild.
        /// </summary>
        public void InitGroup()
        {
            // profile path not exist, create profile path and default printer folder
            if (!Directory.Exists(ProfileFolder))
            {
                Directory.CreateDirectory(ProfileFolder);
            }


            List<string> Folders = Directory.GetDirectories(ProfileFolder).ToList();
            if (Folders == null || Folders.Count == 0)
            {
                // Runs only when the root has no subfolders; files in the root do not count.
                Directory.CreateDirectory(ProfileFolder + @"\G500");
            }

            ProfileTree.Nodes.Clear();

            CreateNodes_ByFolder(ProfileFolder, ProfileTree.Nodes);

            ProfileTree.ExpandAll();
        }

        /// <summary>
        /// Folders are added before files, so folders list above files at each level. A missing
        /// folder adds nothing. Subfolders recurse through CreateNode_Folder.
        /// </summary>
        private void CreateNodes_ByFolder(string FolderName, TreeNodeCollection Nodes)
        {
            if (!Directory.Exists(FolderName))
                return;

            foreach (string Folder in Directory.GetDirectories(FolderName))
            {
                string FName = Path.GetFileName(Folder);
                CreateNode_Folder(FName, Nodes, Folder);
            }

            foreach (string File in Directory.GetFiles(FolderName))
            {
                string extension = Path.GetExtension(File).ToUpper();

                string FName = Path.GetFileName(File);
                CreateNode_File(FName, Nodes, File);
            }
        }

        /// <summary>
        /// The Tag full path is what every later command uses to reach the file. Its image key must
        /// match a key set on ImgList.
        /// </summary>
        private void CreateNode_File(string NodeName, TreeNodeCollection ParentNodes, string FullFileName)
        {
            TreeNode NewNode = new TreeNode();
            NewNode.ImageKey = "None.png";
            NewNode.SelectedImageKey = "None.png";

            NewNode.Text = NodeName;
            NewNode.Tag = FullFileName;
            NewNode.ContextMenuStrip = ContextMenuStrip_File;

            ParentNodes.Add(NewNode);
        }

        /// <summary>
        /// The node is added first, then its own Nodes collection is filled from the folder, so
        /// tree depth follows folder depth.
        /// </summary>
        private void CreateNode_Folder(string NodeName, TreeNodeCollection ParentNodes, string FullFolderName)
        {
            TreeNode NewNode = new TreeNode();
            NewNode.Text = NodeName;
            NewNode.Tag = FullFolderName;
            NewNode.ImageKey = "BlackFolderTrim.png";
            NewNode.SelectedImageKey = "BlackFolderTrim.png";
            NewNode.ContextMenuStrip = ContextMenuStrip_Folder;

            ParentNodes.Add(NewNode);

            CreateNodes_ByFolder(FullFolderName, NewNode.Nodes);
        }

        /// <summary>
        /// Also wired to the tree-level menu. With no ActionNode the dialog gets the root path.
        /// After OK, RefreshTree reloads that same folder's listing, or the whole tree when
        /// ActionNode is null.
        /// </summary>
        private void StripItm_Folder_Add_Click(object sender, EventArgs e)
        {
            try
            {
                FrmAddFolder FormDlg;
                if (ActionNode == null)
                    FormDlg = new FrmAddFolder(ProfileFolder);
                else
                    FormDlg = new FrmAddFolder(ActionNode.Tag.ToString());

                FormDlg.Rename = false;
                if (FormDlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;

                RefreshTree();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Add Folder", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The dialog gets the folder's parent directory. The Tag is rebuilt by cutting Text's
        /// length off its end: Tag "C:\App\Profile\G500" (19 chars) with Text "G500" gives pos 15,
        /// so the new Tag is "C:\App\Profile\" plus the new name. This relies on Text equal to the
        /// last path segment, as CreateNode_Folder sets it.
        /// </summary>
        private void StripItm_Folder_Rename_Click(object sender, EventArgs e)
        {
            try
            {
                if (ActionNode == null)
                    return;

                FrmAddFolder FormDlg = new FrmAddFolder(Path.GetDirectoryName(ActionNode.Tag.ToString()));
                FormDlg.Rename = true;
                FormDlg.Txt_FolderName.Text = ActionNode.Text;
                if (FormDlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;

                int pos = ActionNode.Tag.ToString().Length - ActionNode.Text.Length;
                ActionNode.Tag = ActionNode.Tag.ToString().Substring(0, pos) + FormDlg.Txt_FolderName.Text;
                ActionNode.Text = FormDlg.Txt_FolderName.Text;

                // Moving ActionNode to the parent, or to null at top level, makes the refresh
                // reload the renamed folder's siblings from disk.
                if (ActionNode.Parent == null)
                {
                    ActionNode = null;
                }
                else
                {
                    ActionNode = ActionNode.Parent;
                }
                
                RefreshTree();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Rename Folder", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Deletes the folder and everything under it. A top-level folder triggers a full
        /// InitGroup, which recreates the default folder if none remain. Otherwise the parent's
        /// listing is rebuilt and ActionNode is cleared, so the final RefreshTree rebuilds the
        /// whole tree.
        /// </summary>
        private void StripItm_Folder_Del_Click(object sender, EventArgs e)
        {
            try
            {
                if (ActionNode == null) return;

                TreeNode Parent = ActionNode.Parent;
                string FolderName = ActionNode.Tag.ToString();
                if (Directory.Exists(FolderName))
                {
                    Directory.Delete(FolderName, true);

                    if (Parent == null)
                    {
                        InitGroup();
                        return;
                    }

                    Parent.Nodes.Clear();
                    CreateNodes_ByFolder(Parent.Tag.ToString(), Parent.Nodes);

                    ActionNode = null;
                }

                RefreshTree();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Delete Folder", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies a file into ActionNode's folder. It returns without copying when no node is
        /// chosen, when the source is missing, when the node is not a folder, or when the name
        /// already exists there. Unlike folder add, there is no root fallback.
        /// </summary>
        public void AddFile(string FullFileName_Ori)
        {
            try
            {
                if (ActionNode == null || ActionNode.Tag == null) return;

                if (!File.Exists(FullFileName_Ori))
                    return;

                if (!Directory.Exists(ActionNode.Tag.ToString()))
                    return;

                string FileName = Path.GetFileName(FullFileName_Ori);
                // Joined with a literal backslash, so the node's Tag must not end in one.
                string FullFileName = ActionNode.Tag.ToString() + @"\" + FileName;
                if (File.Exists(FullFileName)) return;

                File.Copy(FullFileName_Ori, FullFileName, true);
                RefreshTree();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Add File", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Also used by the tree-level menu. After a blank-area click ActionNode is null, so
        /// AddFile copies nothing.
        /// </summary>
        private void StripItm_File_Add_Click(object sender, EventArgs e)
        {
            OpenFileDialog FileDlg = new OpenFileDialog();
            if (FileDlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            AddFile(FileDlg.FileName);
        }

        /// <summary>
        /// The dialog gets the file's directory. This handler never edits the node itself; pointing
        /// ActionNode at the parent and refreshing lets the node show whatever name the file has on
        /// disk afterwards.
        /// </summary>
        private void StripItm_File_Rename_Click(object sender, EventArgs e)
        {
            try
            {
                if (ActionNode == null) return;

                FrmAddFile FormDlg = new FrmAddFile(Path.GetDirectoryName(ActionNode.Tag.ToString()));
                FormDlg.Rename = true;
                FormDlg.Txt_FileName.Text = ActionNode.Text;
                if (FormDlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;

                if (ActionNode.Parent == null)
                {
                    ActionNode = null;
                }
                else
                {
                    ActionNode = ActionNode.Parent;
                }

                RefreshTree();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Rename File", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Public and also called from the Delete key with null arguments. It acts only when the
        /// Tag is an existing file. A top-level file rebuilds the whole tree; otherwise only the
        /// parent's listing is rebuilt, and RefreshTree is not called.
        /// </summary>
        public void StripItm_File_Del_Click(object sender, EventArgs e)
        {
            try
            {
                if (ActionNode == null) return;

                TreeNode Parent = ActionNode.Parent;
                string FileName = ActionNode.Tag.ToString();
                if (File.Exists(FileName))
                {
                    DeleteFile(FileName);

                    if (Parent == null)
                    {
                        InitGroup();
                        return;
                    }

                    Parent.Nodes.Clear();
                    CreateNodes_ByFolder(Parent.Tag.ToString(), Parent.Nodes);

                    ActionNode = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Delete File", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// After deleting, it always pumps messages for 10 × 50 ms = 500 ms. It then polls up to
        /// 100 × 30 ms = 3 s more until the file is gone, so it waits at most about 3.5 s. It
        /// returns silently even if the file still exists, and DoEvents keeps the UI responsive
        /// meanwhile.
        /// </summary>
        void DeleteFile(string FileName)
        {
            if (File.Exists(FileName))
            {
                File.Delete(FileName);
            }
            // give the file system time to finish the delete
            for (int i = 0; i < 10; i++)
            {
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }

            for (int i = 0; i < 100; i++)
            {
                if (!File.Exists(FileName))
                    break;

                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(30);
            }
        }

        /// <summary>
        /// Starts a process whose file name is the root folder path; any failure is shown in a
        /// message box titled with the button text.
        /// </summary>
        private void Btn_Folder_Click(object sender, EventArgs e)
        {
            try
            {
                Process P = new Process();
                P.StartInfo.FileName = ProfileFolder;
                P.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Btn_Folder.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Expands every node; errors are reported under the button's text.
        /// </summary>
        private void Btn_ExpandAll_Profile_Click(object sender, EventArgs e)
        {
            try
            {
                ProfileTree.ExpandAll();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Btn_ExpandAll_Profile.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void Btn_CollapseAll_Profile_Click(object sender, EventArgs e)
        {
            try
            {
                ProfileTree.CollapseAll();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Btn_CollapseAll_Profile.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Passes straight through to the tree's AllowDrop, which the designer sets to true.
        /// </summary>
        public bool DragDropEnabled
        {
            get { return ProfileTree.AllowDrop; }
            set { ProfileTree.AllowDrop = value; }
        }
        /// <summary>
        /// Only left-button drags start, and the TreeNode itself is the drag data that
        /// ProfileTree_DragDrop reads back with GetData(typeof(TreeNode)).
        /// </summary>
        private void ProfileTree_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                DoDragDrop(e.Item, System.Windows.Forms.DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Moves the dragged item on disk into the folder under the cursor, then rebuilds that
        /// folder's listing from disk. Dropping onto blank space, onto the node itself, or onto one
        /// of its descendants changes nothing on disk.
        /// </summary>
        private void ProfileTree_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Captured before any change so the error path below knows which listing to rebuild.
            TreeNode MyActionNodeParent = ActionNodeParent;

            Point pnt = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
            TreeNode targetNode = ((TreeView)sender).GetNodeAt(pnt);
            if (targetNode == null)
                return;

            TreeNode DragNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
            if (DragNode == null)
                return;

            try
            {
                if (!DragNode.Equals(targetNode))
                {
                    if (ContainsNode(DragNode, targetNode) == true)
                    {
                    }
                    else
                    {
                        if (e.Effect == System.Windows.Forms.DragDropEffects.Move)
                        {
                            string DragFolder = DragNode.Tag.ToString();
                            string TargetFolder;
                            if (targetNode == null)
                                TargetFolder = ProfileFolder;
                            else if(Directory.Exists(targetNode.Tag.ToString()) == false)
                                TargetFolder = Path.GetDirectoryName(targetNode.Tag.ToString());
                            else
                                TargetFolder = targetNode.Tag.ToString();

                            // Trailing backslashes are trimmed so the "\" join below gives one
                            // separator: "C:\P\G600\" becomes "C:\P\G600".
                            while (TargetFolder.EndsWith(@"\"))
                                TargetFolder = TargetFolder.Substring(0, TargetFolder.Length - 1);

                            TreeNodeCollection Nodes;
                            if (targetNode != null)
                            {
                                if (Directory.Exists(targetNode.Tag.ToString()))
                                {
                                    Nodes = targetNode.Nodes;
                                }
                                else
                                {
                                    // For a file target the rebuilt listing is that file's
                                    // siblings, the same folder TargetFolder names.
                                    Nodes = targetNode.Parent == null ? ProfileTree.Nodes : targetNode.Parent.Nodes;
                                }
                            }
                            else
                            {
                                Nodes = ProfileTree.Nodes;
                            }

                            // Example: dragging "…\G500\a.txt" onto file node "…\G600\b.txt" gives
                            // TargetFolder "…\G600" and destination "…\G600\a.txt".
                            if (File.Exists(DragFolder))
                            {
                                string FileName = Path.GetFileName(DragFolder);
                                string DestFileName = TargetFolder + @"\" + FileName;
                                File.Move(DragFolder, DestFileName);
                            }
                            else
                            {
                                string DestFolderName = TargetFolder + @"\" + Path.GetFileName(DragFolder);
                                Directory.Move(DragFolder, DestFolderName);
                            }
                            // Removing the dragged node clears it from its old place; the target
                            // listing, rebuilt from disk next, shows the moved item.
                            DragNode.Remove();

                            Nodes.Clear();

                            CreateNodes_ByFolder(TargetFolder, Nodes);
                        }

                        // Runs for any effect, Move or not, so the target opens to show its
                        // contents.
                        targetNode.Expand();
                    }
                }
            }
            catch (Exception ex)
            {
                // After an error the tree is rebuilt from disk: fully when no parent was captured,
                // otherwise that listing and then the target's.
                MessageBox.Show(ex.Message, "ProfileTree_DragDrop", MessageBoxButtons.OK, MessageBoxIcon.Error);

                if (MyActionNodeParent == null)
                {
                    InitGroup();
                    return;
                }
                ActionNode = MyActionNodeParent;
                RefreshTree();

                if (targetNode != null)
                {
                    ActionNode = targetNode;
                    RefreshTree();
                }
            }
        }
        /// <summary>
        /// Walks up node2's ancestors and returns true if node1 is one of them. For G500 and
        /// G500\sub\x, sub's parent is G500, so it is true. This stops a folder being moved into
        /// its own subfolder.
        /// </summary>
        private bool ContainsNode(TreeNode node1, TreeNode node2)
        {
            if (node2.Parent == null)
                return false;

            if (node2.Parent.Equals(node1))
                return true;

            return ContainsNode(node1, node2.Parent);
        }
        /// <summary>
        /// ItemDrag offers only Move, so for internal drags Effect becomes Move and the Move check
        /// in DragDrop passes.
        /// </summary>
        private void ProfileTree_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = e.AllowedEffect;
        }
        /// <summary>
        /// Selects the node under the cursor as drop-target feedback; over blank space the
        /// selection becomes null.
        /// </summary>
        private void ProfileTree_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            Point targetPoint = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
            ((TreeView)sender).SelectedNode = ((TreeView)sender).GetNodeAt(targetPoint);
        }

        //add New Label
        public void AddLabel(string LabelPath)
        {
            try
            {
                // The destination parent is ActionNode's path, or the root when none is chosen.
                // The label folder is copied into a subfolder of the same name there.
                string DstPath;

                if (ActionNode == null)
                {
                    DstPath = ProfileFolder;
                }
                else
                {
                    DstPath = ActionNode.Tag.ToString();
                }
                string f = Path.GetFileName(LabelPath);
                string destPath = Path.Combine(DstPath, f);
                

                CopyLabelFolder(LabelPath, destPath);

                RefreshTree();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Add Label", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Creates the destination, which is allowed if it already exists, and copies only the
        /// files directly inside SrcDir, overwriting files of the same name. Subfolders are not
        /// copied.
        /// </summary>
        static void CopyLabelFolder(string SrcDir, string DstDir)
        {
            Directory.CreateDirectory(DstDir);
            foreach (string srcPath in Directory.GetFiles(SrcDir))
            {
                string f = Path.GetFileName(srcPath);
                string destPath = Path.Combine(DstDir, f);
                File.Copy(srcPath, destPath, true);
            }
        }

        /// <summary>
        /// Hides bulk delete and removes the checkboxes, so the tree acts as a plain browser.
        /// </summary>
        public void SetFileListMode()
        {
            Btn_Delete.Visible = false;
            ProfileTree.CheckBoxes = false;
        }

        /// <summary>
        /// Setting Checked in code raises AfterCheck with TreeViewAction.Unknown. This guard lets
        /// only a user's check propagate, so the children set by CheckAllChildNodes do not each
        /// start their own recursion.
        /// </summary>
        private void ProfileTree_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Action != TreeViewAction.Unknown)
            {
                if (e.Node.Nodes.Count > 0)
                {
                    /* Calls the CheckAllChildNodes method, passing in the current 
                    Checked value of the TreeNode whose checked state changed. */
                    this.CheckAllChildNodes(e.Node, e.Node.Checked);
                }
            }
        }
        /// <summary>
        /// Sets every descendant, at any depth, to the same state.
        /// </summary>
        private void CheckAllChildNodes(TreeNode mParentNode, bool bChecked)
        {
            foreach (TreeNode tn in mParentNode.Nodes)
            {
                // Set the node's state to the passed in value
                tn.Checked = bChecked;

                if (tn.Nodes.Count > 0)
                {
                    /* If the current child node has child nodes, 
                     * call this method again (this is the Recursion part).
                     */
                    this.CheckAllChildNodes(tn, bChecked);
                }
            }
        }
        /// <summary>
        /// The confirmation text comes from the text of the Msg_DeleteChecked column header.
        /// </summary>
        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Msg_DeleteChecked.Text, "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            // Each top-level node and all of its descendants are examined.
            for (int i = 0; i < ProfileTree.Nodes.Count; i++)
            {
                // The nodes stay in the tree during this walk, so the indexing is not disturbed by
                // deletions.
                DeleteCheckedNode(ProfileTree.Nodes[i]);
            }
            // With ActionNode cleared, RefreshTree rebuilds the whole tree from what remains on
            // disk.
            ActionNode = null;
            RefreshTree();
        }

        /// <summary>
        /// A checked node deletes its file or its whole folder and stops there, since its children
        /// go with it. An unchecked node only descends. For an unchecked folder G500 with a checked
        /// child a.txt, only a.txt is deleted.
        /// </summary>
        private void DeleteCheckedNode(TreeNode mParentNode)
        {
            if (mParentNode.Checked)
            {
                string FullName = mParentNode.Tag.ToString();
                if (File.Exists(FullName))
                {
                    DeleteFile(FullName);
                }
                else if (Directory.Exists(FullName))
                {
                    Directory.Delete(FullName, true);
                }
                return;
            }
            foreach (TreeNode tn in mParentNode.Nodes)
            {
                DeleteCheckedNode(tn);
            }
        }

    }
}
