/*
 * Builds a list of files in a grid, taking them from the profile tree on the left or, in resource
 * mode, from a file dialog; the FileSelectType given to the constructor decides which source is
 * shown. Every add goes through AddFile, which keeps full paths unique. Every change ends with
 * Refresh_List redrawing the grid from FileList, so a grid row's index is always the index of its
 * entry in the list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using LibFlowCtrl;
using BriveNor.UserControls;

namespace BriveNor
{
    /// <summary>
    /// Picks the files to download: profiles from the profile tree, resource files (fonts, graphics,
    /// firmware and the like) from disk. FileList holds the caller's entries on entry and the chosen
    /// files after OK.
    /// </summary>
    public partial class FrmSelectProfile : Form
    {
        public List<DL_Info_File> FileList = new List<DL_Info_File>();

        UC_ProfileGroup UC_Profile = new UC_ProfileGroup();
        /// <summary>
        /// Fixed at construction; both the constructor and the Load handler branch on it.
        /// </summary>
        FileSelectType SelectType;

        public FrmSelectProfile(FileSelectType mSelectType)
        {
            InitializeComponent();

            SelectType = mSelectType;
            UC_Profile.Parent = Pnl_Left;
            UC_Profile.Dock = DockStyle.Fill;
            UC_Profile.SetFileListMode();
            UC_Profile.DragDropEnabled = false;

            // Resource mode hides the tree panel and its add button, leaving only the file dialog.
            // Any other type keeps the tree and hides the dialog button.
            if (SelectType == FileSelectType.Resource)
            {
                Text = "Select Resource";
                Pnl_Left.Visible = false;
                Btn_Add.Visible = false;
            }
            else
            {
                Btn_Open.Visible = false;
            }
        }

        private void FrmSelectProfile_Load(object sender, EventArgs e)
        {
            // The tree is filled only for profiles, since it stays hidden in resource mode.
            if (SelectType == FileSelectType.Profile) UC_Profile.InitGroup();
            Refresh_List();
        }

        private void Refresh_List()
        {
            // Rows are written in FileList order. Btn_Remove_Click depends on this when it maps
            // Row.Index straight back to an entry.
            Grid_File.RowCount = FileList.Count;
            for (int r = 0; r < FileList.Count; r++)
            {
                Grid_File.Rows[r].Cells["Col_FileName"].Value = FileList[r].FileName;
                Grid_File.Rows[r].Cells["Col_FileSize"].Value = FileList[r].FileSize;
                Grid_File.Rows[r].Cells["Col_FullPath"].Value = FileList[r].FullFileName;
            }
        }

        /// <summary>
        /// A file already in the list is not added twice.
        /// </summary>
        private void AddFile(string FullFileName)
        {
            // Entries match only on the exact full path string.
            if (!FileList.Exists(f => f.FullFileName == FullFileName))
                FileList.Add(new DL_Info_File(FullFileName));
        }

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            // A file node adds that file, a folder node every file below it.
            TreeNode Node = UC_Profile.ActionNode;
            if (Node == null || Node.Tag == null) return;

            string strPath = Node.Tag.ToString();
            // A tag that names neither an existing file nor an existing folder adds nothing, but
            // the grid is still refreshed.
            if (File.Exists(strPath))
                AddFile(strPath);
            else if (Directory.Exists(strPath))
                foreach (string sFile in Directory.GetFiles(strPath, "*", SearchOption.AllDirectories))
                    AddFile(sFile);
            Refresh_List();
        }

        private void Btn_Open_Click(object sender, EventArgs e)
        {
            OpenFileDialog FileDlg = new OpenFileDialog();
            FileDlg.Multiselect = true;
            if (FileDlg.ShowDialog() != DialogResult.OK) return;

            foreach (string sFile in FileDlg.FileNames)
                AddFile(sFile);
            Refresh_List();
        }

        private void Btn_Remove_Click(object sender, EventArgs e)
        {
            // The selected entries are gathered first and removed afterwards, because removing
            // inside the loop would shift the indexes that the remaining selected rows map to.
            List<DL_Info_File> Selected = new List<DL_Info_File>();
            foreach (DataGridViewRow Row in Grid_File.SelectedRows)
                Selected.Add(FileList[Row.Index]);
            FileList.RemoveAll(f => Selected.Contains(f));
            Refresh_List();
        }
    }
}
