/*
 * Shows what is stored under the LABELDIR folder of a USB disk path and lets the user delete
 * checked files, add new objects or switch an auto-copy file on or off. UI_Refresh lists the files
 * of seven subfolders under matching group nodes and puts each file's full path in the hidden
 * Cells[4], which both delete routines read back. Labels, images, bitmapped fonts and DBF files
 * are added by driving a hidden ObjectDownload form. TrueType fonts, font tables and Asian fonts
 * go through their own dialogs and are converted into ".USB" files that are copied onto the disk.
 * Every action that changes the disk ends with UI_Refresh.
 */
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using TelleRo;
using QLabelSDK;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace QlabelDlg
{
    /// <summary>
    /// Dialog form for the USB disk. The caller must set the four public m_ fields before the form
    /// loads, because the Load handler copies them into m_ObjectDownload.
    /// </summary>
    public class ObjectMaintain_USB : Form
    {
        /// <summary>
        /// Print job handed on to m_ObjectDownload at load time.
        /// </summary>
        public PrintJob m_PrintJob;
        /// <summary>
        /// Shared data set. Download_Font_TTable writes rows of Tables[3], and the Asian font
        /// dialog receives it.
        /// </summary>
        public DataSet m_DataSet;
        /// <summary>
        /// Working folder where temporary download files are built before they are converted for
        /// the disk.
        /// </summary>
        public String m_DownloadDir;
        /// <summary>
        /// Current label name. Download_Label strips its extension in place.
        /// </summary>
        public String m_CurrentLabelName;
        /// <summary>
        /// Looks up localized strings; the error message boxes take their title from "ErrorString".
        /// </summary>
        private System.Resources.ResourceManager rm;

        private DevComponents.AdvTree.AdvTree objTree;
        private DevComponents.AdvTree.ColumnHeader Col_Type;
        private DevComponents.AdvTree.ColumnHeader Col_Name;
        private DevComponents.AdvTree.ColumnHeader Col_Size;
        private DevComponents.AdvTree.Node Node_Label;
        private DevComponents.AdvTree.Node Node_Image;
        private DevComponents.AdvTree.Node Node_Font_Bitmapped;
        private DevComponents.AdvTree.Node Node_DBF;
        private DevComponents.AdvTree.Node Node_Free;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.DotNetBar.ButtonX Btn_Add;
        private DevComponents.DotNetBar.ButtonX Btn_Del;
        private DevComponents.DotNetBar.ButtonX Btn_Exit;
        private DevComponents.AdvTree.Node node1;
        private DevComponents.AdvTree.Node node2;
        private DevComponents.DotNetBar.LabelX Lbl_UDiskPath;
        private DevComponents.DotNetBar.ButtonX Btn_SetUDiskPath;
        public DevComponents.DotNetBar.Controls.TextBoxX Txt_UDiskPath;
        private DevComponents.DotNetBar.PanelEx Pnl_Main;
        private DevComponents.AdvTree.Node Node_Font_Asia;
        private DevComponents.AdvTree.Node Node_Font_TTF;
        private DevComponents.AdvTree.Node Node_Font_TTable;
        private DevComponents.AdvTree.ColumnHeader Col_Desc;
        private DevComponents.AdvTree.ColumnHeader Col_FullFileName;
        private DevComponents.DotNetBar.ButtonX Btn_UnSelectAll;
        private DevComponents.DotNetBar.ButtonX Btn_SelectAll;
        private DevComponents.DotNetBar.ButtonX Btn_DisableFileCopy;
        private DevComponents.DotNetBar.ButtonX Btn_EnableFileCopy;

        /// <summary>
        /// Remembered check state of each group node, toggled by ParentNodeClick. Select All and
        /// Unselect All change only the nodes' Checked values, never these flags, so the next click
        /// on a group toggles from the flag's old value.
        /// </summary>
        private bool m_bChkNode_Label = false;
        private bool m_bChkNode_Image = false;
        private bool m_bChkNode_Font_Bitmap = false;
        private bool m_bChkNode_Font_Asia = false;
        private bool m_bChkNode_Font_TTF = false;
        private bool m_bChkNode_Font_TTable = false;
        private bool m_bChkNode_DBF = false;
        /// <summary>
        /// Helper form that performs label, image, bitmapped font and DBF downloads. It is kept
        /// hidden and its click handlers are called directly.
        /// </summary>
        public ObjectDownload m_ObjectDownload = new ObjectDownload();
        /// <summary>
        /// Font name typed in AskFontIDProcess and passed on to the TrueType font dialog. It is
        /// reset to empty on every accepted ask.
        /// </summary>
        private String DownloadName = ""; 

        private System.ComponentModel.IContainer components = null;

        public ObjectMaintain_USB()
        {
            InitializeComponent();
            // Resource manager for this form's localized strings.
            rm = new System.Resources.ResourceManager(typeof(ObjectMaintain_USB));
            // Applies the program's shared font to this form's controls.
            FontCtrl.SetFont(this);
        }

        /// <summary>
        /// Setup on first display: copies the caller's data into m_ObjectDownload, loads the stored
        /// disk path and fills the tree.
        /// </summary>
        private void ObjectMaintain_USB_Load(object sender, EventArgs e)
        {
            m_ObjectDownload.downloadDir = m_DownloadDir;
            m_ObjectDownload.printjob1 = m_PrintJob;
            m_ObjectDownload.ds = m_DataSet;
            // Seeded from the current millisecond, so two loads in different milliseconds get
            // different sequences.
            m_ObjectDownload.random1 = new Random(DateTime.Now.Millisecond);
            m_ObjectDownload.currentLabel = m_CurrentLabelName;
            m_ObjectDownload.downloadMode = 0;
            m_ObjectDownload.bPrinterEnable = true;
            // Sends the helper's downloads to the USB disk.
            m_ObjectDownload.Chk_TO_UDISK.Checked = true;
            // Show followed by Hide makes the helper run its first-show load logic while staying
            // invisible, so its handlers can be called later from the Download_ methods.
            m_ObjectDownload.Show();
            m_ObjectDownload.Hide();

            // Starts from the stored disk path, then the helper reads the path for itself so both
            // forms use the same target.
            Txt_UDiskPath.Text = UDisk.UDiskPath_Read();
            m_ObjectDownload.GetUDiskPath();
            UI_Refresh();
        }

        /// <summary>
        /// Lets the user pick a new disk path and refreshes both this form and the helper.
        /// </summary>
        private void Btn_SetUDiskPath_Click(object sender, EventArgs e)
        {
            String UDiskPath = UDisk.UDiskPath_Setup();
            // An empty result keeps the old path and leaves the tree as it is.
            if (UDiskPath == "")
            {
                return;
            }
            Txt_UDiskPath.Text = UDiskPath;
            m_ObjectDownload.GetUDiskPath();
            UI_Refresh();
        }
        /// <summary>
        /// Adds one child node to mNode for each file in FilePath, sorted by name. A folder that
        /// does not exist adds nothing. Each new Node starts with its own cell at index 0, so the
        /// four cells added here land at indexes 1 to 4: name, description, size and full path.
        /// </summary>
        private void ShowFile(String FilePath, ref DevComponents.AdvTree.Node mNode)
        {
            if (Directory.Exists(FilePath))
            {
                DevComponents.AdvTree.Node SubNode;
                String[] msg_Files = Directory.GetFiles(FilePath);
                Array.Sort(msg_Files);
                String[] SubName;
                String DisplayName;

                for (int i = 0; i < msg_Files.Length; i++)
                {
                    FileInfo FileInf = new FileInfo(msg_Files[i]);
                    // Drops only the last extension: "AB.C.LBL" splits into three parts and is
                    // shown as "AB.C". A name with no dot is shown whole.
                    SubName = FileInf.Name.Split('.');
                    DisplayName = SubName[0];
                    for (int j = 1; j < (SubName.Length - 1); j++) DisplayName += "." + SubName[j];

                    SubNode = new DevComponents.AdvTree.Node();
                    // Font and table files carry their ID letter as the first character, e.g.
                    // "AArial.TTF" shows name "A" and description "Arial". A one-character display
                    // name would make the second Substring fail.
                    if (Equals(mNode, Node_Font_TTF) || Equals(mNode, Node_Font_TTable))
                    {
                        SubNode.Cells.Add(new Cell(DisplayName.Substring(0, 1)));
                        SubNode.Cells.Add(new Cell(DisplayName.Substring(1, DisplayName.Length - 1)));
                    }
                    else if (Equals(mNode, Node_Font_Asia))
                    {
                        // Asian font names need at least two characters. A second character from A
                        // to D maps to AZ1 to AZ4. For any other character no name cell is added,
                        // and the cells that follow start one index earlier.
                        if (DisplayName[1] == 'A') SubNode.Cells.Add(new Cell("AZ1"));
                        else if (DisplayName[1] == 'B') SubNode.Cells.Add(new Cell("AZ2"));
                        else if (DisplayName[1] == 'C') SubNode.Cells.Add(new Cell("AZ3"));
                        else if (DisplayName[1] == 'D') SubNode.Cells.Add(new Cell("AZ4"));
                        // The text after the first two characters becomes the description, e.g.
                        // "xAfont" gives "font".
                        SubNode.Cells.Add(new Cell(DisplayName.Substring(2, DisplayName.Length - 2)));
                    }
                    else
                    {
                        SubNode.Cells.Add(new Cell(DisplayName));
                        SubNode.Cells.Add(new Cell(""));
                    }
                    SubNode.Cells.Add(new Cell(FileInf.Length.ToString() + " Bytes"));
                    SubNode.Cells.Add(new Cell(msg_Files[i]));
                    SubNode.CheckBoxVisible = true;
                    // Children are added unchecked and disabled; checking happens through the
                    // group node or the select buttons.
                    SubNode.Enabled = false;
                    mNode.Nodes.Add(SubNode);
                }
            }
        }

        /// <summary>
        /// Rebuilds the tree from the disk. Children of every group are cleared first, so a path
        /// that does not exist leaves the tree empty apart from the Free node's old cells.
        /// </summary>
        private void UI_Refresh()
        {
            for (int i = 0; i < objTree.Nodes.Count; i++) objTree.Nodes[i].Nodes.Clear();

            String UDiskPath = Txt_UDiskPath.Text;
            if (!Directory.Exists(UDiskPath)) return;

            // The tree is hidden while nodes are added and shown again by the try or catch below,
            // so it never stays hidden once this point is passed.
            objTree.Visible = false;
            // A trailing backslash is removed before the folder is appended, so "E:\" and "E:"
            // both give "E:\LABELDIR\".
            if (UDiskPath[UDiskPath.Length - 1] == '\\') 
                UDiskPath = UDiskPath.Substring(0, UDiskPath.Length - 1);
            UDiskPath += "\\LABELDIR\\";

            ShowFile(UDiskPath + "LBL", ref Node_Label);
            ShowFile(UDiskPath + "IMG", ref Node_Image);
            ShowFile(UDiskPath + "FNT", ref Node_Font_Bitmapped);
            ShowFile(UDiskPath + "ASIAFONT", ref Node_Font_Asia);
            ShowFile(UDiskPath + "TTF", ref Node_Font_TTF);
            ShowFile(UDiskPath + "TTABLE", ref Node_Font_TTable);
            ShowFile(UDiskPath + "DBF", ref Node_DBF);

            // The first character of the path is used as the drive letter, so the path must begin
            // with one.
            DriveInfo oDriveInfo = new DriveInfo(UDiskPath.Substring(0, 1));
            long totalFreeSpace = oDriveInfo.AvailableFreeSpace;
            // On the first refresh the Free node has only its own cell, so three cells are added.
            // Later refreshes find four cells and update only the size at index 3.
            if (Node_Free.Cells.Count > 3)
            {
                Node_Free.Cells[3].Text = totalFreeSpace.ToString() + " Bytes";
            }
            else
            {
                Node_Free.Cells.Add(new Cell("UDISK"));
                Node_Free.Cells.Add(new Cell("USB Disk"));
                Node_Free.Cells.Add(new Cell(totalFreeSpace.ToString() + " Bytes"));
            }

            try
            {
                objTree.CollapseAll();
                objTree.Visible = true;
                objTree.ExpandAll();
            }
            catch (System.Exception)
            {
                objTree.Visible = true;
            }

            // For one company name, every group except labels is collapsed after the full expand.
            if (TelleRo.TelleRo.CompanyName == "Misafen")
            {
                Node_Image.CollapseAll();
                Node_DBF.CollapseAll();
                Node_Font_Asia.CollapseAll();
                Node_Font_Bitmapped.CollapseAll();
                Node_Font_TTable.CollapseAll();
                Node_Font_TTF.CollapseAll();
            }
        }

        /// <summary>
        /// A click on a group node toggles the group and all its files and enables Add. A click on
        /// any other node, including a file or the Free node, toggles only that node and disables
        /// Add.
        /// </summary>
        private void objTree_NodeClick(object sender, DevComponents.AdvTree.TreeNodeMouseEventArgs e)
        {
            if (Equals(e.Node, Node_Label)) ParentNodeClick(ref Node_Label, ref m_bChkNode_Label);
            else if (Equals(e.Node, Node_Image)) ParentNodeClick(ref Node_Image, ref m_bChkNode_Image);
            else if (Equals(e.Node, Node_Font_Bitmapped)) ParentNodeClick(ref Node_Font_Bitmapped, ref m_bChkNode_Font_Bitmap);
            else if (Equals(e.Node, Node_Font_Asia)) ParentNodeClick(ref Node_Font_Asia, ref m_bChkNode_Font_Asia);
            else if (Equals(e.Node, Node_Font_TTF)) ParentNodeClick(ref Node_Font_TTF, ref m_bChkNode_Font_TTF);
            else if (Equals(e.Node, Node_Font_TTable)) ParentNodeClick(ref Node_Font_TTable, ref m_bChkNode_Font_TTable);
            else if (Equals(e.Node, Node_DBF)) ParentNodeClick(ref Node_DBF, ref m_bChkNode_DBF);
            else
            {
                e.Node.Checked = !e.Node.Checked;
                Btn_Add.Enabled = false;
            }

        }
        /// <summary>
        /// Flips the group's remembered flag and copies the new value to the group and every child.
        /// Because the flag is passed by ref, the toggle is stored in the matching field.
        /// </summary>
        private void ParentNodeClick(ref DevComponents.AdvTree.Node mNode, ref bool bChecked)
        {
            Btn_Add.Enabled = true;
            bChecked = !bChecked;
            mNode.Checked = bChecked;
            for (int i = 0; i < mNode.Nodes.Count; i++)
                mNode.Nodes[i].Checked = bChecked;
        }
        /// <summary>
        /// Deletes checked files with the company-specific or the plain routine. The tree is then
        /// rebuilt, and the groups are unchecked so no old group check is left behind.
        /// </summary>
        private void Btn_Del_Click(object sender, EventArgs e)
        {
            if (TelleRo.TelleRo.CompanyName == "Misafen") deletefile_Misafen();
            else deletefile_normal();
            UI_Refresh();
            Btn_UnSelectAll_Click(null, null);
        }
        /// <summary>
        /// Deletes every checked file that still exists. A label file also takes with it the images
        /// in LABELDIR\IMG that belong to that label.
        /// </summary>
        private void deletefile_Misafen()
        {
            for (int i = 0; i < objTree.Nodes.Count; i++)
                for (int j = 0; j < objTree.Nodes[i].Nodes.Count; j++)
                    if (objTree.Nodes[i].Nodes[j].Checked)
                        if (File.Exists(objTree.Nodes[i].Nodes[j].Cells[4].Text))
                        {
                            // The extension test is case-sensitive, so a name ending ".lbl" goes
                            // to the plain delete below.
                            if (objTree.Nodes[i].Nodes[j].Cells[4].Text.EndsWith(".LBL"))
                            {
                                String destdir = Txt_UDiskPath.Text + "\\LABELDIR\\IMG\\";
                                // Backslashes are doubled so the folder part of the pattern
                                // matches literally in the regex.
                                String destdir2 = destdir.Replace("\\", "\\\\");

                                File.Delete(objTree.Nodes[i].Nodes[j].Cells[4].Text);

                                String filename = Path.GetFileNameWithoutExtension(objTree.Nodes[i].Nodes[j].Cells[4].Text);

                                // Matches full image paths that begin with the folder, the label's
                                // base name, one hyphen and a letter. For label "SHOP.LBL",
                                // "SHOP-A1.BMP" and "shop-b.png" match (case is ignored), while
                                // "SHOP1.BMP" and "SHOP-1.BMP" do not.
                                String pattern = "^" + destdir2 + filename + "-{1}[A-Za-z]";

                                var reg = new Regex(pattern, RegexOptions.IgnoreCase);
                                List<string> list = System.IO.Directory.GetFiles(destdir, "*.*").Where(path => reg.IsMatch(path)).ToList();
                                foreach (string file in list)
                                    File.Delete(file);
                            }
                            else
                            {
                                File.Delete(objTree.Nodes[i].Nodes[j].Cells[4].Text);
                            }
                        }
        }
        /// <summary>
        /// Deletes every checked child whose file still exists; group nodes themselves hold no
        /// path.
        /// </summary>
        private void deletefile_normal()
        {
            for (int i = 0; i < objTree.Nodes.Count; i++)
                for (int j = 0; j < objTree.Nodes[i].Nodes.Count; j++)
                    if (objTree.Nodes[i].Nodes[j].Checked)
                        if (File.Exists(objTree.Nodes[i].Nodes[j].Cells[4].Text))
                            File.Delete(objTree.Nodes[i].Nodes[j].Cells[4].Text);
        }
        /// <summary>
        /// The object type to add comes from the selected node, not from check marks. With no group
        /// selected nothing is added, but the helper's table is still cleared and the tree
        /// refreshed.
        /// </summary>
        private void Btn_Add_Click(object sender, EventArgs e)
        {
            if (objTree.SelectedNode == Node_Label) Download_Label();
            else if (objTree.SelectedNode == Node_Image) Download_Image();
            else if (objTree.SelectedNode == Node_Font_Bitmapped) Download_Font_BitMapped();
            else if (objTree.SelectedNode == Node_Font_Asia) Download_Font_Asia();
            else if (objTree.SelectedNode == Node_Font_TTF) Download_Font_TTF();
            else if (objTree.SelectedNode == Node_Font_TTable) Download_Font_TTable();
            else if (objTree.SelectedNode == Node_DBF) Download_Font_DBF();
            // Empties the first table of the helper's download data set so that rows from this add
            // are not carried into the next one.
            m_ObjectDownload.downloadDS.Tables[0].Rows.Clear();
            UI_Refresh();
        }

        /// <summary>
        /// Checks every group and every file node.
        /// </summary>
        private void Btn_SelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < objTree.Nodes.Count; i++)
            {
                objTree.Nodes[i].Checked = true;
                for (int j = 0; j < objTree.Nodes[i].Nodes.Count; j++)
                    objTree.Nodes[i].Nodes[j].Checked = true;
            }
        }
        /// <summary>
        /// Unchecks every group and every file node.
        /// </summary>
        private void Btn_UnSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < objTree.Nodes.Count; i++)
            {
                objTree.Nodes[i].Checked = false;
                for (int j = 0; j < objTree.Nodes[i].Nodes.Count; j++)
                    objTree.Nodes[i].Nodes[j].Checked = false;
            }
        }

        /// <summary>
        /// Adds the current label through the helper: choose the label type, then start the
        /// download.
        /// </summary>
        private void Download_Label()
        {
            // Only a dot after the first character counts, so "label.lbl" becomes "label" while
            // ".lbl" or "label" stay unchanged.
            int dotPos = m_CurrentLabelName.LastIndexOf('.');
            if (dotPos > 0) m_CurrentLabelName = m_CurrentLabelName.Substring(0, dotPos);
            m_ObjectDownload.langsetLabel_Click(null, null);
            m_ObjectDownload.langsetStartDownload_Click(null, null);
        }
        /// <summary>
        /// Same two-step call pattern as Download_Label, for images.
        /// </summary>
        private void Download_Image()
        {
            m_ObjectDownload.langsetImage_Click(null, null);
            m_ObjectDownload.langsetStartDownload_Click(null, null);
        }
        /// <summary>
        /// Same two-step call pattern, for bitmapped fonts.
        /// </summary>
        private void Download_Font_BitMapped()
        {
            m_ObjectDownload.langsetFont_Click(null, null);
            m_ObjectDownload.langsetStartDownload_Click(null, null);
        }
        /// <summary>
        /// Adds a TrueType font: asks for an ID letter from A to Z, lets the font dialog build a
        /// download file in the work folder, then converts that file and copies it to the disk.
        /// </summary>
        private void Download_Font_TTF()
        {
            if (!UDisk.UDiskFunc_CreateDir(Txt_UDiskPath.Text)) return;

            char charIndex = 'A';
            // Cancelling the ID dialog stops here with nothing written.
            if (!AskFontIDProcess(ref charIndex, 2, 26, "T", 1)) return; 
            TTFFontSelect fontDlg = new TTFFontSelect();
            fontDlg.workDir = m_DownloadDir;
            fontDlg.charIndex = Convert.ToChar(charIndex);
            // For ID letter 'C' the file is "<work folder>\TC_DownloadTTF.dat".
            fontDlg.downloadName = fontDlg.workDir + "\\T" + fontDlg.charIndex.ToString() + "_DownloadTTF.dat";
            fontDlg.PrinterDownloadName = DownloadName;
            if (fontDlg.ShowDialog() == DialogResult.OK)
            {
                UDisk_LoadTTFFont(fontDlg.downloadName);
            }
            // The dialog is disposed on both OK and cancel.
            fontDlg.Dispose();

        }
        /// <summary>
        /// Adds a font table: asks for an ID letter, lets the user pick a .bin file, wraps it into
        /// a download file, copies it to the disk and records it in m_DataSet.Tables[3].
        /// </summary>
        private void Download_Font_TTable()
        {
            if (!UDisk.UDiskFunc_CreateDir(Txt_UDiskPath.Text)) return;
            String winFolder = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            // The starting folder is the company's folder under ApplicationData. One company name
            // maps to a differently spelled folder; all others use CompanyName as it is.
            if (TelleRo.TelleRo.CompanyName == "GallaRex") winFolder += "\\Gallarex";
            else winFolder = winFolder + "\\" + TelleRo.TelleRo.CompanyName;
            String folder = winFolder + "\\Table";

            char charIndex = 'A';
            if (!AskFontIDProcess(ref charIndex, 3, 26, "T", 1)) return; 
            OpenFileDialog selgbk = new OpenFileDialog();
            selgbk.RestoreDirectory = true;
            selgbk.CheckFileExists = true;
            selgbk.CheckPathExists = true;
            selgbk.InitialDirectory = folder;
            selgbk.Multiselect = false;
            selgbk.Filter = "BIN files (*.bin)|*.bin|All files (*.*)|*.*";
            if (selgbk.ShowDialog() == DialogResult.OK)
            {
                String tableName = m_DownloadDir + "\\T" + charIndex.ToString() + "_DownloadTTFFontTable.dat";
                CreateDownloadFontTable(selgbk.FileName, tableName, charIndex);
                UDisk_LoadTTFFont(tableName);

                // Row index is the letter's code minus 64, so 'A' (65) uses row 1 and 'Z' uses row
                // 26. The table must therefore have at least 27 rows.
                int destRow = (Convert.ToInt16(charIndex)) - 64;
                int j = 0;
                // Columns in order: table ID such as "TA", download file path relative to the work
                // folder, original file name. Every later column is blanked.
                m_DataSet.Tables[3].Rows[destRow][j++] = "T" + charIndex.ToString();
                m_DataSet.Tables[3].Rows[destRow][j++] = RelativePath(tableName, m_DownloadDir);
                m_DataSet.Tables[3].Rows[destRow][j++] = selgbk.SafeFileNames[0];
                for (; j < m_DataSet.Tables[3].Columns.Count; j++)
                    m_DataSet.Tables[3].Rows[destRow][j] = "";
            }
        }
        /// <summary>
        /// Same two-step call pattern, for DBF files.
        /// </summary>
        private void Download_Font_DBF()
        {
            m_ObjectDownload.langsetDBF_Click(null, null);
            m_ObjectDownload.langsetStartDownload_Click(null, null);
        }
        /// <summary>
        /// Adds an Asian font through its own dialog and copies the converted result to the disk.
        /// Nothing happens when the printer language is NPL.
        /// </summary>
        private void Download_Font_Asia()
        {
            if (PrintJob.printerLanguage == PrinterLanguage.NPL) return;
            if (!UDisk.UDiskFunc_CreateDir(Txt_UDiskPath.Text)) return;

            DownloadAsianFont asianDlg = new DownloadAsianFont();
            asianDlg.workDir = m_DownloadDir;
            asianDlg.charIndex = Convert.ToChar(34 + 15);
            asianDlg.ds = m_DataSet;
            asianDlg.initFont = new Font(FontFamily.GenericSansSerif, 24);
            // Tells the dialog that the result goes to the USB disk.
            asianDlg.bSaveToUDisk = true;
            if (asianDlg.ShowDialog() == DialogResult.OK)
            {
                UDisk_LoadAsiaFont(asianDlg.downloadName);

            }
            asianDlg.Dispose();

        }
        /// <summary>
        /// Converts an Asian font file into "&lt;FileName&gt;.USB" and copies it into
        /// LABELDIR\ASIAFONT under the name given by FontFileID. Every path returns true; errors
        /// are only shown to the user.
        /// </summary>
        private bool UDisk_LoadAsiaFont(string FileName)
        {
            FileInfo FileInf;
            try
            {
                if (!UDisk.UDiskFunc_CreateDir(Txt_UDiskPath.Text)) return true;
                string FontFileID = "";

                // The constructor receives the source and target names and fills FontFileID, which
                // later names the file on the disk.
                UDisk_Font_Asia UDiskFileName = new UDisk_Font_Asia(FileName, FileName + ".USB", ref FontFileID);
                FileInf = new FileInfo(FileName);
                String FilePath = Txt_UDiskPath.Text;
                // Adds a separator only when the path lacks a trailing backslash.
                if (Txt_UDiskPath.Text[Txt_UDiskPath.Text.Length - 1] == '\\') FilePath += "LABELDIR";
                else FilePath += "\\LABELDIR";

                

                FilePath += "\\ASIAFONT";

                // When the ASIAFONT folder does not exist, nothing is copied, but temporary files
                // are still removed.
                if (Directory.Exists(FilePath))
                {
                    // Files that share the first two characters of the new ID are removed first,
                    // so one file per ID remains.
                    String[] DelFileName = Directory.GetFiles(FilePath, FontFileID.Substring(0, 2) + '*');
                    for (int pos = 0; pos < DelFileName.Length; pos++) File.Delete(DelFileName[pos]);

                    FilePath = FilePath + "\\" + FontFileID;
                    File.Copy(FileName + ".USB", FilePath, true);
                }
                
                // Removes temporary files from the folder of the source file.
                UDisk.UDiskFunc_DelTempFile(FileInf.DirectoryName);

            }
            catch (System.Exception excpt)
            {
                MessageBox.Show(this, excpt.ToString(), rm.GetString("ErrorString"));
                return true;
            }
            return true;
        }
        /// <summary>
        /// Returns the part of fullPath after relativeRoot and one separator: "C:\work\TA_x.dat"
        /// with root "C:\work" gives "TA_x.dat". fullPath is expected to contain relativeRoot.
        /// </summary>
        private String RelativePath(String fullPath, String relativeRoot)
        {
            int pos = fullPath.IndexOf(relativeRoot);
            return fullPath.Substring(pos + relativeRoot.Length + 1);
        }
        /// <summary>
        /// Shows the ID chooser and lists IDs "TA" to "TZ" for the TTF (tableIndex 2) or TTABLE
        /// (tableIndex 3) folder of the stored disk path. On OK it returns true with the chosen
        /// letter in charIndex; cancel returns false.
        /// </summary>
        private bool AskFontIDProcess(ref char charIndex, int tableIndex, int totalID, String prefixString, int startRow)
        {
            int SelectItem = 0;
            AskFontID askDlg = new AskFontID();
            askDlg.prefixChar = prefixString;
            askDlg.startChar = 'A';
            askDlg.totalID = totalID;
            askDlg.tableIndex = 0;
            // Only the TrueType chooser offers a font name field.
            if (tableIndex == 2) askDlg.bSetFontName = true;
            SelectItem = 0;
            // Reads the stored disk path rather than the text box; the two match after Load or
            // Btn_SetUDiskPath_Click.
            String UDiskPath = UDisk.UDiskPath_Read();
            String FilePath = "";
            if (Directory.Exists(UDiskPath))
            {
                if (UDiskPath[UDiskPath.Length - 1] != '\\') UDiskPath += "\\";
                // Any other tableIndex leaves FilePath empty, the directory test fails and no IDs
                // are listed.
                if (tableIndex == 2) FilePath = UDiskPath + "LABELDIR\\TTF\\";
                else if (tableIndex == 3) FilePath = UDiskPath + "LABELDIR\\TTABLE\\";

                if (Directory.Exists(FilePath))
                {
                    String[] FontFileName = Directory.GetFiles(FilePath);
                    // Matching is by position: ID number n is compared only with the nth file in
                    // the listing. With files "AArial.ttf" and "CTimes.ttf", TA shows "TA: Arial",
                    // TB stays plain because "C" is not "B", and TC stays plain because there is
                    // no third file.
                    for (int FindID = 0; FindID < askDlg.totalID; FindID++)
                    {
                        Char ForeChar = (Char)((Int16)('A') + FindID);
                        String TableID = "T" + ForeChar.ToString();
                        if (FindID < FontFileName.Length)
                        {
                            FileInfo FontFileInf = new FileInfo(FontFileName[FindID]);
                            if (FontFileInf.Name.Substring(0, 1) == ForeChar.ToString())
                            {
                                if (tableIndex == 2) TableID += ": " + Path.GetFileNameWithoutExtension(FontFileInf.Name).Substring(1);
                                else if (tableIndex == 3) TableID += ": " + Path.GetFileNameWithoutExtension(FontFileInf.Name).Substring(1);
                                // Ends as one more than the last matched position, which the
                                // dialog uses as its focused item.
                                SelectItem = FindID + 1;
                            }
                        }
                        askDlg.AddFontID(TableID);
                    }
                }
            }

            askDlg.SetFocusItem = SelectItem;

            if (askDlg.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) return false;
            DownloadName = "";
            // A name is kept only when the box is checked and not empty. It is trimmed before use.
            if (askDlg.Chk_SetFontName.Checked && !string.IsNullOrEmpty(askDlg.Txt_FileName.Text)) 
                DownloadName = askDlg.Txt_FileName.Text.Trim();
            charIndex = Convert.ToChar(Convert.ToInt16(askDlg.charIndex));
            return true;
        }
        /// <summary>
        /// Converts a TrueType font or font table file into "&lt;FileName&gt;.USB" and copies it to
        /// LABELDIR\TTF or LABELDIR\TTABLE. Every path returns true; errors are only shown.
        /// </summary>
        private bool UDisk_LoadTTFFont(string FileName)
        {
            FileInfo FileInf;
            try
            {
                if (!UDisk.UDiskFunc_CreateDir(Txt_UDiskPath.Text)) return true;
                FileInf = new FileInfo(FileName);

                string FontFileID = "";
                // Starts as TTF and is passed by ref, so the converter's returned type decides the
                // target folder below.
                __FILETYPE FileType = __FILETYPE.__FILETYPE_TTF;
                UDisk_Font_TTF UDiskFileName = new TelleRo.UDisk_Font_TTF(FileName, FileName + ".USB", ref FontFileID, ref FileType);
                String FilePath = Txt_UDiskPath.Text;
                if (Txt_UDiskPath.Text[Txt_UDiskPath.Text.Length - 1] == '\\') FilePath += "LABELDIR";
                else FilePath += "\\LABELDIR";
                if (FileType == __FILETYPE.__FILETYPE_TTF) FilePath += "\\TTF";
                else FilePath += "\\TTABLE";

                

                if (Directory.Exists(FilePath))
                {
                    // Every file starting with the ID's first character is deleted first, e.g. all
                    // "C*" files for a new "C" font, so one file per letter remains.
                    String[] DelFileName = Directory.GetFiles(FilePath, FontFileID.Substring(0, 1) + '*');
                    for (int pos = 0; pos < DelFileName.Length; pos++) File.Delete(DelFileName[pos]);

                    FilePath = FilePath + "\\" + FontFileID;
                    File.Copy(FileName + ".USB", FilePath, true);
                }

                // Removes temporary files from the folder of the source file.
                UDisk.UDiskFunc_DelTempFile(FileInf.DirectoryName);

            }
            catch (System.Exception excpt)
            {
                MessageBox.Show(this, excpt.ToString(), rm.GetString("ErrorString"));
                return true;
            }
            return true;
        }

        /// <summary>
        /// Writes tableName as a text header followed by the raw bytes of selectFile.
        /// </summary>
        private void CreateDownloadFontTable(String selectFile, String tableName, char charIndex)
        {
            Byte[] readBuf = new byte[1024];
            int startPos = selectFile.LastIndexOf('\\');
            int dotPos = selectFile.LastIndexOf('.');
            // Takes the file name without path and extension: "D:\t\big5.bin" gives startPos 4,
            // dotPos 9 and "big5".
            String newName = selectFile.Substring(startPos + 1, dotPos - 1 - startPos);

            StreamWriter sw = new System.IO.StreamWriter(tableName);
            StreamReader sr = new System.IO.StreamReader(selectFile);

            FileInfo binaryFile = new FileInfo(selectFile);
            // The byte count written into the header is the exact length of the data copied below.
            long binaryDataLength = binaryFile.Length;

            sw.Write("\r\n~MDELB,");
            sw.Write(charIndex);
            sw.Write("\r\n");

            sw.Write("\r\n~H,TTF_TABLE,");
            sw.Write(charIndex);
            sw.Write(newName);
            sw.Write(',');
            sw.Write(binaryDataLength);
            sw.Write('\r');

            // The writer buffers text, so it is flushed before raw bytes go to its BaseStream.
            // Without this the header would land after the binary data.
            sw.Flush();

            while (true)
            {
                // Copies in 1024-byte blocks straight from the reader's stream, so the bytes are
                // not decoded as text.
                int readCount = sr.BaseStream.Read(readBuf, 0, 1024);
                if (readCount <= 0) break;
                sw.BaseStream.Write(readBuf, 0, readCount);
            }

            sr.Close();
            sw.Close();
        }
        /// <summary>
        /// Template location: "&lt;ApplicationData&gt;\&lt;CompanyName&gt;\AutoFileCopy.TXT".
        /// </summary>
        private String UsbAutoCopy_GetSrcFile()
        {
            return System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\"
                + TelleRo.TelleRo.CompanyName + "\\AutoFileCopy.TXT";
        }
        /// <summary>
        /// Target location on the disk: "&lt;disk path&gt;\LABELDIR\TEXT\AutoFileCopy.TXT". A
        /// separator is added only when the path lacks one.
        /// </summary>
        private String UsbAutoCopy_GetDstFile()
        {
            String udiskPath = Txt_UDiskPath.Text;
            if (Txt_UDiskPath.Text[Txt_UDiskPath.Text.Length - 1] != '\\') udiskPath += "\\";
            udiskPath += "LABELDIR\\TEXT\\AutoFileCopy.TXT";
            return udiskPath;
        }
        /// <summary>
        /// Enables auto copy by copying the template onto the disk. It stops when the template is
        /// missing, or when an existing file is found and the user does not confirm overwriting it.
        /// </summary>
        private void Btn_EnableFileCopy_Click(object sender, EventArgs e)
        {
            if (!UDisk.UDiskFunc_CreateDir(Txt_UDiskPath.Text)) return;

            String srcFile = UsbAutoCopy_GetSrcFile();
            String dstFile = UsbAutoCopy_GetDstFile();

            if (!System.IO.File.Exists(srcFile))
            {
                MessageBox.Show("The default template file does not exist", "Error");
            }
            else
            {
                if (System.IO.File.Exists(dstFile))
                {
                    if (MessageBox.Show("Do you want to remove the old setting ?", "Warning", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
                }
                System.IO.File.Copy(srcFile, dstFile, true);
            }
        }

        /// <summary>
        /// Disables auto copy by deleting the file on the disk. Confirmation is asked only when the
        /// file exists, and File.Delete does not throw for a missing file.
        /// </summary>
        private void Btn_DisableFileCopy_Click(object sender, EventArgs e)
        {
            if (!UDisk.UDiskFunc_CreateDir(Txt_UDiskPath.Text)) return;
            String dstFile = UsbAutoCopy_GetDstFile();

            if (System.IO.File.Exists(dstFile))
            {
                if (MessageBox.Show("Do you want to disable the function ?", "Warning", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            }
            System.IO.File.Delete(dstFile);
        }

        /// <summary>
        /// Frees the designer components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: five tree columns with the full path column hidden, eight top nodes in
        /// fixed order with Free last, and the event handlers. Btn_Exit closes the dialog with
        /// Cancel, and the path box is read-only, so the path changes only through
        /// Btn_SetUDiskPath.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjectMaintain_USB));
            this.objTree = new DevComponents.AdvTree.AdvTree();
            this.Col_Type = new DevComponents.AdvTree.ColumnHeader();
            this.Col_Name = new DevComponents.AdvTree.ColumnHeader();
            this.Col_Desc = new DevComponents.AdvTree.ColumnHeader();
            this.Col_Size = new DevComponents.AdvTree.ColumnHeader();
            this.Col_FullFileName = new DevComponents.AdvTree.ColumnHeader();
            this.Node_Label = new DevComponents.AdvTree.Node();
            this.Node_Image = new DevComponents.AdvTree.Node();
            this.Node_Font_Bitmapped = new DevComponents.AdvTree.Node();
            this.Node_Font_Asia = new DevComponents.AdvTree.Node();
            this.Node_Font_TTF = new DevComponents.AdvTree.Node();
            this.Node_Font_TTable = new DevComponents.AdvTree.Node();
            this.Node_DBF = new DevComponents.AdvTree.Node();
            this.Node_Free = new DevComponents.AdvTree.Node();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.Btn_Add = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Del = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Exit = new DevComponents.DotNetBar.ButtonX();
            this.Lbl_UDiskPath = new DevComponents.DotNetBar.LabelX();
            this.Btn_SetUDiskPath = new DevComponents.DotNetBar.ButtonX();
            this.Txt_UDiskPath = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.Pnl_Main = new DevComponents.DotNetBar.PanelEx();
            this.Btn_DisableFileCopy = new DevComponents.DotNetBar.ButtonX();
            this.Btn_EnableFileCopy = new DevComponents.DotNetBar.ButtonX();
            this.Btn_UnSelectAll = new DevComponents.DotNetBar.ButtonX();
            this.Btn_SelectAll = new DevComponents.DotNetBar.ButtonX();
            this.node1 = new DevComponents.AdvTree.Node();
            this.node2 = new DevComponents.AdvTree.Node();
            ((System.ComponentModel.ISupportInitialize)(this.objTree)).BeginInit();
            this.Pnl_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // objTree
            // 
            resources.ApplyResources(this.objTree, "objTree");
            this.objTree.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.objTree.AllowDrop = true;
            this.objTree.BackColor = System.Drawing.SystemColors.Window;
            this.objTree.BackgroundStyle.Class = "TreeBorderKey";
            this.objTree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.objTree.Columns.Add(this.Col_Type);
            this.objTree.Columns.Add(this.Col_Name);
            this.objTree.Columns.Add(this.Col_Desc);
            this.objTree.Columns.Add(this.Col_Size);
            this.objTree.Columns.Add(this.Col_FullFileName);
            this.objTree.HotTracking = true;
            this.objTree.Name = "objTree";
            this.objTree.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.Node_Label,
            this.Node_Image,
            this.Node_Font_Bitmapped,
            this.Node_Font_Asia,
            this.Node_Font_TTF,
            this.Node_Font_TTable,
            this.Node_DBF,
            this.Node_Free});
            this.objTree.NodesConnector = this.nodeConnector1;
            this.objTree.NodeStyle = this.elementStyle1;
            this.objTree.PathSeparator = ";";
            this.objTree.Styles.Add(this.elementStyle1);
            this.objTree.NodeClick += new DevComponents.AdvTree.TreeNodeMouseEventHandler(this.objTree_NodeClick);
            // 
            // Col_Type
            // 
            this.Col_Type.Name = "Col_Type";
            resources.ApplyResources(this.Col_Type, "Col_Type");
            this.Col_Type.Width.Absolute = 200;
            // 
            // Col_Name
            // 
            this.Col_Name.Name = "Col_Name";
            resources.ApplyResources(this.Col_Name, "Col_Name");
            this.Col_Name.Width.Absolute = 100;
            // 
            // Col_Desc
            // 
            this.Col_Desc.Name = "Col_Desc";
            resources.ApplyResources(this.Col_Desc, "Col_Desc");
            this.Col_Desc.Width.Absolute = 100;
            // 
            // Col_Size
            // 
            this.Col_Size.Name = "Col_Size";
            resources.ApplyResources(this.Col_Size, "Col_Size");
            this.Col_Size.Width.Absolute = 120;
            // 
            // Col_FullFileName
            // 
            this.Col_FullFileName.Name = "Col_FullFileName";
            resources.ApplyResources(this.Col_FullFileName, "Col_FullFileName");
            this.Col_FullFileName.Visible = false;
            this.Col_FullFileName.Width.Absolute = 150;
            // 
            // Node_Label
            // 
            this.Node_Label.CheckBoxVisible = true;
            this.Node_Label.Expanded = true;
            this.Node_Label.Image = global::QlabelDlg.Properties.Resources.Icons_Qlabel_label_format;
            this.Node_Label.Name = "Node_Label";
            this.Node_Label.TagString = "LBL";
            resources.ApplyResources(this.Node_Label, "Node_Label");
            // 
            // Node_Image
            // 
            this.Node_Image.CheckBoxVisible = true;
            this.Node_Image.Image = global::QlabelDlg.Properties.Resources.Icons_Qlabel_graphic_format;
            this.Node_Image.Name = "Node_Image";
            this.Node_Image.TagString = "IMG";
            resources.ApplyResources(this.Node_Image, "Node_Image");
            // 
            // Node_Font_Bitmapped
            // 
            this.Node_Font_Bitmapped.CheckBoxVisible = true;
            this.Node_Font_Bitmapped.DragDropEnabled = false;
            this.Node_Font_Bitmapped.Editable = false;
            this.Node_Font_Bitmapped.Image = global::QlabelDlg.Properties.Resources.Icons_Qlabel_font_format;
            this.Node_Font_Bitmapped.Name = "Node_Font_Bitmapped";
            this.Node_Font_Bitmapped.TagString = "FNT";
            resources.ApplyResources(this.Node_Font_Bitmapped, "Node_Font_Bitmapped");
            // 
            // Node_Font_Asia
            // 
            this.Node_Font_Asia.CheckBoxVisible = true;
            this.Node_Font_Asia.Image = global::QlabelDlg.Properties.Resources.Icons_Qlabel_font_format;
            this.Node_Font_Asia.Name = "Node_Font_Asia";
            resources.ApplyResources(this.Node_Font_Asia, "Node_Font_Asia");
            // 
            // Node_Font_TTF
            // 
            this.Node_Font_TTF.CheckBoxVisible = true;
            this.Node_Font_TTF.Image = global::QlabelDlg.Properties.Resources.Icons_Qlabel_font_format;
            this.Node_Font_TTF.Name = "Node_Font_TTF";
            resources.ApplyResources(this.Node_Font_TTF, "Node_Font_TTF");
            // 
            // Node_Font_TTable
            // 
            this.Node_Font_TTable.CheckBoxVisible = true;
            this.Node_Font_TTable.Image = global::QlabelDlg.Properties.Resources.Icons_Qlabel_font_format;
            this.Node_Font_TTable.Name = "Node_Font_TTable";
            resources.ApplyResources(this.Node_Font_TTable, "Node_Font_TTable");
            // 
            // Node_DBF
            // 
            this.Node_DBF.CheckBoxVisible = true;
            this.Node_DBF.Image = global::QlabelDlg.Properties.Resources.Icons_Qlabel_DBF_format;
            this.Node_DBF.Name = "Node_DBF";
            this.Node_DBF.TagString = "DBF";
            resources.ApplyResources(this.Node_DBF, "Node_DBF");
            // 
            // Node_Free
            // 
            this.Node_Free.Image = global::QlabelDlg.Properties.Resources.Icons_Qlabel_free_Memory_info;
            this.Node_Free.Name = "Node_Free";
            resources.ApplyResources(this.Node_Free, "Node_Free");
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            this.elementStyle1.Class = "";
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // Btn_Add
            // 
            resources.ApplyResources(this.Btn_Add, "Btn_Add");
            this.Btn_Add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Add.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
            // 
            // Btn_Del
            // 
            resources.ApplyResources(this.Btn_Del, "Btn_Del");
            this.Btn_Del.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Del.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Del.Name = "Btn_Del";
            this.Btn_Del.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Del.Click += new System.EventHandler(this.Btn_Del_Click);
            // 
            // Btn_Exit
            // 
            resources.ApplyResources(this.Btn_Exit, "Btn_Exit");
            this.Btn_Exit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Exit.Name = "Btn_Exit";
            this.Btn_Exit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // Lbl_UDiskPath
            // 
            resources.ApplyResources(this.Lbl_UDiskPath, "Lbl_UDiskPath");
            this.Lbl_UDiskPath.BackgroundStyle.Class = "";
            this.Lbl_UDiskPath.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_UDiskPath.Name = "Lbl_UDiskPath";
            this.Lbl_UDiskPath.WordWrap = true;
            // 
            // Btn_SetUDiskPath
            // 
            resources.ApplyResources(this.Btn_SetUDiskPath, "Btn_SetUDiskPath");
            this.Btn_SetUDiskPath.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_SetUDiskPath.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_SetUDiskPath.Name = "Btn_SetUDiskPath";
            this.Btn_SetUDiskPath.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_SetUDiskPath.Click += new System.EventHandler(this.Btn_SetUDiskPath_Click);
            // 
            // Txt_UDiskPath
            // 
            resources.ApplyResources(this.Txt_UDiskPath, "Txt_UDiskPath");
            this.Txt_UDiskPath.Border.Class = "TextBoxBorder";
            this.Txt_UDiskPath.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Txt_UDiskPath.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("Txt_UDiskPath.ButtonCustom.DisplayPosition")));
            this.Txt_UDiskPath.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("Txt_UDiskPath.ButtonCustom.Image")));
            this.Txt_UDiskPath.ButtonCustom.Text = resources.GetString("Txt_UDiskPath.ButtonCustom.Text");
            this.Txt_UDiskPath.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("Txt_UDiskPath.ButtonCustom2.DisplayPosition")));
            this.Txt_UDiskPath.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("Txt_UDiskPath.ButtonCustom2.Image")));
            this.Txt_UDiskPath.ButtonCustom2.Text = resources.GetString("Txt_UDiskPath.ButtonCustom2.Text");
            this.Txt_UDiskPath.Name = "Txt_UDiskPath";
            this.Txt_UDiskPath.ReadOnly = true;
            // 
            // Pnl_Main
            // 
            resources.ApplyResources(this.Pnl_Main, "Pnl_Main");
            this.Pnl_Main.CanvasColor = System.Drawing.SystemColors.Control;
            this.Pnl_Main.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Pnl_Main.Controls.Add(this.Btn_DisableFileCopy);
            this.Pnl_Main.Controls.Add(this.Btn_EnableFileCopy);
            this.Pnl_Main.Controls.Add(this.Btn_UnSelectAll);
            this.Pnl_Main.Controls.Add(this.Btn_SelectAll);
            this.Pnl_Main.Controls.Add(this.Txt_UDiskPath);
            this.Pnl_Main.Controls.Add(this.Btn_Exit);
            this.Pnl_Main.Controls.Add(this.Lbl_UDiskPath);
            this.Pnl_Main.Controls.Add(this.Btn_Del);
            this.Pnl_Main.Controls.Add(this.Btn_SetUDiskPath);
            this.Pnl_Main.Controls.Add(this.Btn_Add);
            this.Pnl_Main.Controls.Add(this.objTree);
            this.Pnl_Main.Name = "Pnl_Main";
            this.Pnl_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Pnl_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Pnl_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Pnl_Main.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Pnl_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Pnl_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Pnl_Main.Style.GradientAngle = 90;
            // 
            // Btn_DisableFileCopy
            // 
            resources.ApplyResources(this.Btn_DisableFileCopy, "Btn_DisableFileCopy");
            this.Btn_DisableFileCopy.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_DisableFileCopy.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_DisableFileCopy.Name = "Btn_DisableFileCopy";
            this.Btn_DisableFileCopy.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_DisableFileCopy.Click += new System.EventHandler(this.Btn_DisableFileCopy_Click);
            // 
            // Btn_EnableFileCopy
            // 
            resources.ApplyResources(this.Btn_EnableFileCopy, "Btn_EnableFileCopy");
            this.Btn_EnableFileCopy.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_EnableFileCopy.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_EnableFileCopy.Name = "Btn_EnableFileCopy";
            this.Btn_EnableFileCopy.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_EnableFileCopy.Click += new System.EventHandler(this.Btn_EnableFileCopy_Click);
            // 
            // Btn_UnSelectAll
            // 
            resources.ApplyResources(this.Btn_UnSelectAll, "Btn_UnSelectAll");
            this.Btn_UnSelectAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_UnSelectAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_UnSelectAll.Name = "Btn_UnSelectAll";
            this.Btn_UnSelectAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_UnSelectAll.Click += new System.EventHandler(this.Btn_UnSelectAll_Click);
            // 
            // Btn_SelectAll
            // 
            resources.ApplyResources(this.Btn_SelectAll, "Btn_SelectAll");
            this.Btn_SelectAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_SelectAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_SelectAll.Name = "Btn_SelectAll";
            this.Btn_SelectAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_SelectAll.Click += new System.EventHandler(this.Btn_SelectAll_Click);
            // 
            // node1
            // 
            this.node1.CheckBoxVisible = true;
            this.node1.DragDropEnabled = false;
            this.node1.Editable = false;
            this.node1.Image = global::QlabelDlg.Properties.Resources.Icons_Qlabel_font_format;
            this.node1.Name = "node1";
            this.node1.TagString = "FNT";
            resources.ApplyResources(this.node1, "node1");
            // 
            // node2
            // 
            this.node2.CheckBoxVisible = true;
            this.node2.DragDropEnabled = false;
            this.node2.Editable = false;
            this.node2.Image = global::QlabelDlg.Properties.Resources.Icons_Qlabel_font_format;
            this.node2.Name = "node2";
            this.node2.TagString = "FNT";
            resources.ApplyResources(this.node2, "node2");
            // 
            // ObjectMaintain_USB
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Pnl_Main);
            this.Name = "ObjectMaintain_USB";
            this.Load += new System.EventHandler(this.ObjectMaintain_USB_Load);
            ((System.ComponentModel.ISupportInitialize)(this.objTree)).EndInit();
            this.Pnl_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
