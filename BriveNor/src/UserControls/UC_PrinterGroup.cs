/*
 * Shows a folder tree on disk as a printer tree and edits it through that view. Each subfolder of
 * the Group folder becomes a group node, and each ".Print" file becomes a printer node whose Tag
 * holds the full path. The shared ActionNode property holds the node being acted on: a node click
 * sets it, and a mouse-down on the tree clears it first. Menu, keyboard and drag handlers change
 * files or folders and then rebuild the affected node collection from disk through RefreshTree or
 * CreateNodes_ByFolder. A printer's port is stored in its file under section "Info", key "Port",
 * and reads fall back to "9100".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using LibFunc;
using GoInfo;
using BriveNor.Properties;
using QLabelSDK;
using LibSocket;

namespace BriveNor.UserControls
{
    public partial class UC_PrinterGroup : UserControl
    {
        /// <summary>
        /// Clipboard for Ctrl+C/Ctrl+V inside the tree, in the form "IP,port,MAC"; empty until a
        /// printer is copied.
        /// </summary>
        string PrinterCopyStr = "";
        /// <summary>
        /// Root of every group and printer. The name "Group" is appended directly to AppDataPath,
        /// so the separator must come from AppDataPath.
        /// </summary>
        string GrpFolder = Info.AppDataPath + "Group";

        Dictionary<string, bool> NodeMouseDownStatus = new Dictionary<string, bool>();

        public UC_PrinterGroup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Callbacks the host assigns. The download handlers invoke ResourceClick and ProfileClick,
        /// but only when a node is selected and only when the callback is non-null.
        /// </summary>
        public Action ResourceClick;
        public Action ProfileClick;
        public Action PrinterList_Click;

        /// <summary>
        /// Rebuilds one level from disk: the children of ActionNode, read from its Tag folder, or
        /// the whole tree when ActionNode is null. Callers move ActionNode to the parent first when
        /// the edited item itself must reappear.
        /// </summary>
        public void RefreshTree()
        {
            string strFolderName;
            TreeNodeCollection CurrNode;
            if (ActionNode == null)
            {
                strFolderName = GrpFolder;
                CurrNode = PrinterTree.Nodes;
            }
            else
            {
                strFolderName = ActionNode.Tag.ToString();
                CurrNode = ActionNode.Nodes;
            }
            // The collection is cleared first; otherwise rebuilding would add a second copy of
            // every node.
            CurrNode.Clear();
            this.CreateNodes_ByFolder(strFolderName, CurrNode);
        }

        #region PrinterTree

        private void PrinterTree_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                if (ActionNode == null) return;
                string[] sSplitStrings = { "(", ")" };
                string[] sTexts = ActionNode.Text.Split(sSplitStrings, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < sTexts.Length; i++)
                {
                    sTexts[i] = sTexts[i].Trim();
                }
                string strPort = new clsIniFile(ActionNode.Tag.ToString()).ReadString("Info", "Port", "9100");
                // With no MAC part, the third field is left empty, so the string still has three
                // fields and Ctrl+V accepts it.
                PrinterCopyStr = sTexts[0] + "," + strPort + "," + (sTexts.Length > 1 ? sTexts[1] : "");
            }
            else if (e.Control && e.KeyCode == Keys.V)
            {
                // Paste needs exactly three comma fields. The new file goes into ActionNode's
                // folder, or into the root when nothing is selected. When a printer node is
                // selected, AddPrinter returns -1 and nothing is created.
                if (string.IsNullOrEmpty(PrinterCopyStr)) return;
                string[] sTexts = PrinterCopyStr.Split(',');
                if (sTexts.Length != 3) return;
                this.AddPrinter(sTexts[0], sTexts[1], sTexts[2]);
                RefreshTree();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // The Delete key reuses the printer delete handler with null arguments. That
                // handler only acts when the Tag is an existing file, so pressing Delete on a
                // group node deletes nothing.
                StripItm_Printer_Del_Click(null, null);
            }
        }

        /// <summary>
        /// Resets the selection on every press. A node click then raises NodeMouseClick and sets
        /// ActionNode again, so a click on empty space leaves ActionNode null. The root-level menu
        /// then acts on GrpFolder.
        /// </summary>
        private void PrinterTree_MouseDown(object sender, MouseEventArgs e)
        {
            PrinterTree.SelectedNode = null;
            ActionNode = null;
            ActionNodeParent = null;
            PrinterTree.ContextMenuStrip = ContextMenuStrip_Tree;
        }

        /// <summary>
        /// Remembers the node that Validating painted with highlight colours, so that the next
        /// click can restore its normal colours.
        /// </summary>
        private TreeNode PreviousSelectedNode { get; set; }
        /// <summary>
        /// Records the clicked node as the target of the next action. It also undoes the highlight
        /// that Validating put on the previously selected node.
        /// </summary>
        private void PrinterTree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            ActionNode = e.Node;
            if (PreviousSelectedNode != null)
            {
                PreviousSelectedNode.BackColor = ((TreeView)sender).BackColor;
                PreviousSelectedNode.ForeColor = ((TreeView)sender).ForeColor;
            }
        }

        /// <summary>
        /// Validating runs when focus leaves the tree. Painting the selected node with highlight
        /// colours keeps the selection visible while another control has focus.
        /// </summary>
        private void PrinterTree_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (((TreeView)sender).SelectedNode == null) return;

                ((TreeView)sender).SelectedNode.BackColor = SystemColors.Highlight;
                ((TreeView)sender).SelectedNode.ForeColor = Color.White;
                PreviousSelectedNode = ((TreeView)sender).SelectedNode;
            }
            catch (Exception ErrMsg)
            {
                MessageBox.Show(ErrMsg.ToString());
            }
        }

        #endregion

        #region Menu

        /// <summary>
        /// Creates the root folder if it is missing, rebuilds the whole tree and expands it. The
        /// delete and drag-error paths also use it for a full rebuild.
        /// </summary>
        public void InitGroup()
        {
            if (!Directory.Exists(GrpFolder)) Directory.CreateDirectory(GrpFolder);
            PrinterTree.Nodes.Clear();
            CreateNodes_ByFolder(GrpFolder, PrinterTree.Nodes);
            PrinterTree.ExpandAll();
        }

        /// <summary>
        /// Recursive: each subfolder goes through CreateNode_Group, which calls back here for that
        /// folder. Folders are added before files, so groups come before printers on each level.
        /// Extensions are compared after ToUpper, so ".print" and ".PRINT" both match.
        /// </summary>
        private void CreateNodes_ByFolder(string FolderName, TreeNodeCollection Nodes)
        {
            //如果資料夾是PRINT後結則return
            if (FolderName.ToUpper().EndsWith(".PRINT")) return;

            //資料夾下還有目錄則跑遞回
            string[] strFolders = Directory.GetDirectories(FolderName);
            foreach (string sFolder in strFolders)
            {
                // The folder name without its path becomes the node text. Group rename depends on
                // this, because it assumes the Tag ends with the Text.
                string sFolderName = Path.GetFileName(sFolder);
                CreateNode_Group(sFolderName, Nodes, sFolder);
            }

            //資料夾下有Print後綴檔則建立節點
            string[] strFiles = Directory.GetFiles(FolderName);
            foreach (string sFile in strFiles)
            {
                string sExt = Path.GetExtension(sFile).ToUpper();
                if (sExt != ".PRINT") continue;
                string sFileName = Path.GetFileName(sFile);
                sFileName = sFileName.Substring(0, sFileName.Length - sExt.Length);
                CreateNode_Printer(sFileName, Nodes, sFile);
            }
        }

        /// <summary>
        /// The image keys match the names set on ImgList. The Tag keeps the full file path, which
        /// every handler uses to reach the file.
        /// </summary>
        private void CreateNode_Printer(string NodeName, TreeNodeCollection ParentNodes, string FullFileName)
        {
            TreeNode TypeNode = new TreeNode();
            TypeNode.ImageKey = "PrinterTrim.png";
            TypeNode.SelectedImageKey = "PrinterTrim.png";
            TypeNode.Text = NodeName;
            TypeNode.Tag = FullFileName;
            TypeNode.ContextMenuStrip = ContextMenuStrip_Printer;
            ParentNodes.Add(TypeNode);
        }

        /// <summary>
        /// The node is added before the recursion, so its subfolders and printers are filled into
        /// TypeNode.Nodes.
        /// </summary>
        private void CreateNode_Group(string NodeName, TreeNodeCollection ParentNodes, string FullFolderName)
        {
            TreeNode TypeNode = new TreeNode();
            TypeNode.ImageKey = "BlackFolderTrim.png";
            TypeNode.SelectedImageKey = "BlackFolderTrim.png";
            TypeNode.Text = NodeName;
            TypeNode.Tag = FullFolderName;
            TypeNode.ContextMenuStrip = ContextMenuStrip_Grp;
            ParentNodes.Add(TypeNode);
            this.CreateNodes_ByFolder(FullFolderName, TypeNode.Nodes);
        }

        #endregion

        #region 拖拉

        /// <summary>
        /// Turns dropping on the tree on or off by passing the value straight to the tree's
        /// AllowDrop.
        /// </summary>
        public bool DragDropEnabled
        {
            get { return PrinterTree.AllowDrop; }
            set { PrinterTree.AllowDrop = value; }
        }

        /// <summary>
        /// Only a left-button drag starts a move. The dragged TreeNode itself is the drag data, and
        /// Move is the only allowed effect.
        /// </summary>
        private void PrinterTree_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                DoDragDrop(e.Item, DragDropEffects.Move);
            }
        }

        TreeNode ActionNodeParent { get; set; }

        private void PrinterTree_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            //ActionNode 為Drag前位置Node
            TreeNode SelNodeParent = ActionNodeParent;

            // The drop position comes in screen coordinates and is converted to tree coordinates
            // before hit-testing. A drop on empty space finds no node and returns without moving
            // anything.
            Point TargetPoint = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
            TreeNode TargetNode = ((TreeView)sender).GetNodeAt(TargetPoint);

            if (TargetNode == null) return;

            //Drag的目標參數
            TreeNode RemoveNode = (TreeNode)e.Data.GetData(typeof(TreeNode));

            // Data that is not a TreeNode, such as files dragged in from outside, yields null and
            // is ignored.
            if (RemoveNode == null) return;

            try
            {
                //Drag目標不能是自己，且目的端不能是目的端的子結點
                if (!RemoveNode.Equals(TargetNode) && !ContainsNode(RemoveNode, TargetNode))
                {
                    if (e.Effect == DragDropEffects.Move)
                    {
                        // Tag is a .Print file path for a printer and a folder path for a group.
                        // That is why both the destination and the move call depend on the Tag's
                        // extension.
                        string sDragItemFolder = RemoveNode.Tag.ToString();
                        string sDropFolder;
                        if (TargetNode == null)
                        {
                            sDropFolder = GrpFolder;
                        }
                        else if (TargetNode.Tag.ToString().ToUpper().EndsWith(".PRINT"))
                        {
                            // Dropping onto a printer places the item beside it, in the printer
                            // file's folder.
                            sDropFolder = Path.GetDirectoryName(TargetNode.Tag.ToString());
                        }
                        else
                        {
                            sDropFolder = TargetNode.Tag.ToString();
                        }

                        // Trailing backslashes are removed so that appending the "\name" part
                        // below yields a single separator.
                        while (sDropFolder.EndsWith(@"\"))
                        {
                            sDropFolder = sDropFolder.Substring(0, sDropFolder.Length - 1);
                        }

                        TreeNodeCollection DisplayNode;
                        if (TargetNode != null)
                        {
                            if (TargetNode.Tag.ToString().ToUpper().EndsWith(".PRINT"))
                            {
                                // Picks the collection to rebuild. For a printer target that is
                                // its parent's children, or the root collection; for a group
                                // target it is that group's children.
                                DisplayNode = TargetNode.Parent == null ? PrinterTree.Nodes : TargetNode.Parent.Nodes;
                            }
                            else
                            {
                                DisplayNode = TargetNode.Nodes;
                            }
                        }
                        else
                        {
                            DisplayNode = PrinterTree.Nodes;
                        }

                        //若是Print後綴檔則只移動檔案，移動資料夾
                        if (sDragItemFolder.ToUpper().EndsWith(".PRINT"))
                        {
                            string sDragFileName = Path.GetFileName(sDragItemFolder);
                            string sDropFile = sDropFolder + @"\" + sDragFileName;
                            // A printer file keeps its file name in the new folder. A folder is
                            // moved under its node text, which equals its folder name. Either call
                            // throws if the destination already exists.
                            File.Move(sDragItemFolder, sDropFile);
                        }
                        else
                        {
                            string sDropFile = sDropFolder + @"\" + RemoveNode.Text;
                            Directory.Move(sDragItemFolder, sDropFile);
                        }

                        //移除原本的Node並以目標Folder重抓Node
                        RemoveNode.Remove();
                        DisplayNode.Clear();
                        CreateNodes_ByFolder(sDropFolder, DisplayNode);
                    }
                    TargetNode.Expand();
                }
            }
            catch (Exception ErrMsg)
            {
                // After a failure the view may not match the disk. With ActionNodeParent null the
                // whole tree is rebuilt; otherwise the source parent and the target are each
                // refreshed through ActionNode.
                MessageBox.Show(ErrMsg.Message, "PrinterTree_DragDrop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                if (SelNodeParent == null)
                {
                    InitGroup();
                }
                else
                {
                    ActionNode = SelNodeParent;
                    RefreshTree();
                    if (TargetNode != null)
                    {
                        ActionNode = TargetNode;
                        RefreshTree();
                    }
                }
            }
        }

        /// <summary>比對原節點與目的節點，若目的節點的母節點為原節點則回傳true</summary>
        private bool ContainsNode(TreeNode node1, TreeNode node2)
        {
            //If the parent node is null then this always returns false
            if (node2.Parent == null) return false;
            //If the parent node is the same as the node we're looking for
            //then this returns true
            if (node2.Parent.Equals(node1)) return true;
            //Otherwise check recursively up the tree
            return ContainsNode(node1, node2.Parent);
        }

        /// <summary>
        /// Accepts whatever the source allows; for drags started here, that is Move.
        /// </summary>
        private void PrinterTree_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.AllowedEffect;
        }

        private void PrinterTree_DragOver(object sender, DragEventArgs e)
        {
            // Selecting the node under the cursor highlights the current drop target during the
            // drag.
            Point DestinationPoint = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
            ((TreeView)sender).SelectedNode = ((TreeView)sender).GetNodeAt(DestinationPoint);
        }

        #endregion

        #region 選單功能
        //Group

        public TreeNode ActionNode { get; set; }

        /// <summary>
        /// Shared by the tree menu and the group menu. The dialog receives the folder to create in,
        /// either the root or the selected node's Tag. On OK, only that level is rebuilt.
        /// </summary>
        private void StripItm_Grp_Add_Click(object sender, EventArgs e)
        {
            try
            {
                FrmAddGrp FrmAdd;
                if (ActionNode == null)
                {
                    FrmAdd = new FrmAddGrp(GrpFolder);

                }
                else
                {
                    FrmAdd = new FrmAddGrp(ActionNode.Tag.ToString());
                }
                FrmAdd.Rename = false;
                if (FrmAdd.ShowDialog() != DialogResult.OK) return;
                RefreshTree();
            }
            catch (Exception ErrMsg)
            {
                MessageBox.Show(ErrMsg.ToString(), "Add Group", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void StripItm_Grp_Rename_Click(object sender, EventArgs e)
        {
            try
            {
                if (ActionNode == null) return;

                // The dialog gets the parent folder and the current name, so it can work inside
                // the parent folder.
                FrmAddGrp FrmAdd = new FrmAddGrp(Path.GetDirectoryName(ActionNode.Tag.ToString()));
                FrmAdd.Rename = true;
                FrmAdd.Txt_GroupName.Text = ActionNode.Text;
                if (FrmAdd.ShowDialog() != DialogResult.OK) return;
                // Replaces the last Text.Length characters of the Tag with the new name. For
                // example, Tag "...\Group\Office" with Text "Office" keeps "...\Group\" and
                // appends "Lab".
                int iNameIndex = ActionNode.Tag.ToString().Length - ActionNode.Text.Length;
                ActionNode.Tag = ActionNode.Tag.ToString().Substring(0, iNameIndex) + FrmAdd.Txt_GroupName.Text;
                ActionNode.Text = FrmAdd.Txt_GroupName.Text;

                // Moves ActionNode to the parent, or to null for a top-level group, so RefreshTree
                // reloads the level that holds the renamed folder.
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
            catch (Exception ErrMsg)
            {
                MessageBox.Show(ErrMsg.ToString(), "Rename Group", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void StripItm_Grp_Del_Click(object sender, EventArgs e)
        {
            try
            {
                if (ActionNode == null) return;
                TreeNode ParentNode = ActionNode.Parent;
                string strFoder = ActionNode.Tag.ToString();
                if (Directory.Exists(strFoder))
                {
                    // The folder is deleted recursively, including every subgroup and printer file
                    // in it. A printer node's Tag is not a directory, so this branch does nothing
                    // for printers.
                    Directory.Delete(strFoder, true);

                    if (ParentNode == null)
                    {
                        // A top-level group has no parent node to reload, so the whole tree is
                        // rebuilt.
                        InitGroup();
                        return;
                    }
                    ParentNode.Nodes.Clear();
                    CreateNodes_ByFolder(ParentNode.Tag.ToString(), ParentNode.Nodes);
                    ActionNode = null;
                }
            }
            catch (Exception ErrMsg)
            {
                MessageBox.Show(ErrMsg.ToString(), "Delete Group", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        /// <summary>
        /// 增加Printer資訊
        /// </summary>
        /// <param name="mIP"></param>
        /// <param name="mPort"></param>
        /// <param name="mMAC"></param>
        /// <returns>0:成功，-1:目的資料夾為Print檔，不可存在，-2:IP，Port格式錯誤，-3:檔案已經存在</returns>
        public int AddPrinter(string mIP, string mPort, string mMAC)
        {
            try
            {
                //檢查Port與IP格式是否正確
                if (string.IsNullOrEmpty(mIP) || string.IsNullOrEmpty(mPort)) return -2;
                string[] strIPs = mIP.Split('.');
                if (strIPs.Length != 4) return -2;
                int iVal;
                for (int j = 0; j < strIPs.Length; j++)
                {
                    if (!int.TryParse(strIPs[j], out iVal)) return -2;
                    if (iVal < 0 || iVal > 255) return -2;
                }
                if (!int.TryParse(mPort, out iVal)) return -2;
                if (iVal < 1 || iVal > 65535) return -2;

                string FolderName; ;
                TreeNodeCollection Nodes;
                // The target follows ActionNode, as in RefreshTree, but this method does not
                // refresh the tree itself; callers do that.
                if (ActionNode == null)
                {
                    FolderName = GrpFolder;
                    Nodes = PrinterTree.Nodes;
                }
                else
                {
                    FolderName = ActionNode.Tag.ToString();
                    Nodes = ActionNode.Nodes;
                }

                //若是以Print結尾檔案則不可存在
                if (FolderName.ToUpper().EndsWith(".PRINT")) return -1;
                while (FolderName.EndsWith(@"\"))
                {
                    FolderName = FolderName.Substring(0, FolderName.Length - 1);
                }

                string FullFileName = FolderName + @"\" + mIP;
                if (!string.IsNullOrEmpty(mMAC))
                {
                    FullFileName = FullFileName + " (" + mMAC + ")";
                }
                FullFileName = FullFileName + ".Print";

                //若檔案已經存在則return -3
                if (File.Exists(FullFileName))
                {
                    return -3;
                }

                // The stream is disposed at once, so the file handle is released before the INI
                // write reopens the file.
                File.Create(FullFileName).Dispose();
                clsIniFile cls_Ini = new clsIniFile(FullFileName);
                cls_Ini.WriteString("Info", "Port", mPort);
                return 0;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Same flow as adding a group, using the printer dialog, which receives the folder to add
        /// into.
        /// </summary>
        private void StripItm_Printer_Add_Click(object sender, EventArgs e)
        {
            try
            {
                FrmAddPrinter FrmAdd;
                if (ActionNode == null)
                {
                    FrmAdd = new FrmAddPrinter(GrpFolder);
                }
                else
                {
                    FrmAdd = new FrmAddPrinter(ActionNode.Tag.ToString());
                }
                if (FrmAdd.ShowDialog() != DialogResult.OK) return;
                RefreshTree();
            }
            catch (Exception ErrMsg)
            {
                MessageBox.Show(ErrMsg.ToString(), "Add Printer", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        //Printer

        private void StripItm_Printer_Rename_Click(object sender, EventArgs e)
        {
            try
            {
                if (ActionNode == null) return;
                // Splits the node text back into IP and optional MAC, and reads the stored port,
                // to prefill the dialog opened on the parent folder.
                string[] sSplitStrings = { "(", ")" };
                string[] sTexts = ActionNode.Text.Split(sSplitStrings, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < sTexts.Length; i++)
                {
                    sTexts[i] = sTexts[i].Trim();
                }
                FrmAddPrinter FrmAdd = new FrmAddPrinter(Path.GetDirectoryName(ActionNode.Tag.ToString()));
                FrmAdd.Rename = true;
                FrmAdd.Txt_IP.Text = sTexts[0];
                if (sTexts.Length > 1)
                {
                    FrmAdd.Txt_MAC.Text = sTexts[1];
                }
                var strPort = new clsIniFile(ActionNode.Tag.ToString()).ReadString("Info", "Port", "9100");
                FrmAdd.Txt_Port.Text = strPort;
                if (FrmAdd.ShowDialog() != DialogResult.OK) return;

                // The node itself is not edited here. The parent level is reloaded from disk, so
                // the tree shows whatever name the dialog left on disk.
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
            catch (Exception ErrMsg)
            {
                MessageBox.Show(ErrMsg.ToString(), "Rename Printer", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Public and also called by the Delete key. File.Exists is false for a folder, so only
        /// printer nodes are deleted.
        /// </summary>
        public void StripItm_Printer_Del_Click(object sender, EventArgs e)
        {
            try
            {
                if (ActionNode == null) return;
                string strFile = ActionNode.Tag.ToString();
                if (File.Exists(strFile))
                {
                    TreeNode ParentNode = ActionNode.Parent;
                    File.Delete(strFile);

                    if (ParentNode == null)
                    {
                        // A top-level printer has no parent node, so the whole tree is rebuilt
                        // instead.
                        InitGroup();
                        ActionNode = null;
                        return;
                    }

                    ParentNode.Nodes.Clear();
                    CreateNodes_ByFolder(ParentNode.Tag.ToString(), ParentNode.Nodes);
                    ActionNode = null;
                }


            }
            catch (Exception ErrMsg)
            {
                MessageBox.Show(ErrMsg.ToString(), "Delete Printer", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        private void StripItm_Printer_WebPage_Click(object sender, EventArgs e)
        {
            // Does nothing unless the node text begins with a valid dotted IPv4 address.
            string sTemp = GetNodeIP(ActionNode);
            if (string.IsNullOrEmpty(sTemp)) return;
            LibFunc.clsFunc.ShowWebPage(sTemp);
        }

        private string GetNodeIP(TreeNode SelNode)
        {
            string sRtn = "";
            try
            {
                if (SelNode == null) return sRtn;
                string[] sSplitStrings = { "(", ")" };
                string[] sTexts = SelNode.Text.Split(sSplitStrings, StringSplitOptions.RemoveEmptyEntries);
                string[] strIPs = sTexts[0].Trim().Split('.');
                if (strIPs.Length != 4) return sRtn;

                int iVal;
                for (int j = 0; j < strIPs.Length; j++)
                {
                    if (!int.TryParse(strIPs[j], out iVal)) return sRtn;
                    if (iVal < 0 || iVal > 255) return sRtn;
                }
                //檢查IP格式是否正確
                sRtn = sTexts[0].Trim();
            }
            catch (Exception)
            {
                sRtn = "";
            }

            return sRtn;
        }
        #endregion

        #region 工具列
        private void Btn_Folder_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes the root group folder to Process.Start. Any failure is shown in a message
                // box titled with the button's text.
                Process TargetProcess = new Process();
                TargetProcess.StartInfo.FileName = GrpFolder;
                TargetProcess.Start();
            }
            catch (Exception ErrMsg)
            {
                MessageBox.Show(ErrMsg.ToString(), Btn_Folder.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Shared by the toolbar button and the Actions submenus of both context menus. The warning
        /// text comes from the Msg_NoSelect column header, which is loaded from resources.
        /// </summary>
        private void Btn_Download_Resource_Click(object sender, EventArgs e)
        {
            try
            {
                if (ActionNode == null)
                {
                    MessageBox.Show(Msg_NoSelect.Text, "Resourc", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // The callback takes no arguments; the selection is available to the host through
                // the public ActionNode.
                if (this.ResourceClick != null) this.ResourceClick();
            }
            catch (Exception ErrMsg)
            {
                MessageBox.Show(ErrMsg.ToString(), Btn_Download_Resource.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Same guard and dispatch as the resource download, calling ProfileClick instead.
        /// </summary>
        private void Btn_Download_Profile_Click(object sender, EventArgs e)
        {
            try
            {
                if (ActionNode == null)
                {
                    MessageBox.Show(Msg_NoSelect.Text, "Profile", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (this.ProfileClick != null) this.ProfileClick();
            }
            catch (Exception ErrMsg)
            {
                MessageBox.Show(ErrMsg.ToString(), Btn_Download_Profile.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Expands every node in the tree; any exception is shown in a message box titled with the
        /// button's text.
        /// </summary>
        private void Btn_ExpandAll_Click(object sender, EventArgs e)
        {
            try
            {
                PrinterTree.ExpandAll();
            }
            catch (Exception ErrMsg)
            {
                MessageBox.Show(ErrMsg.ToString(), Btn_ExpandAll.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Collapses every node in the tree; any exception is shown in a message box titled with
        /// the button's text.
        /// </summary>
        private void Btn_CollapseAll_Click(object sender, EventArgs e)
        {
            try
            {
                PrinterTree.CollapseAll();
            }
            catch (Exception ErrMsg)
            {
                MessageBox.Show(ErrMsg.ToString(), Btn_CollapseAll.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion

    }
}
