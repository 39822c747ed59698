/*
 * Keeps a list of download files in the public FileList and mirrors it into a three-column grid.
 * The delete and clear buttons edit FileList directly, while the resource and profile buttons pass
 * the current list to a selection dialog and take its list back only when the dialog returns OK.
 * Every edit ends with Refresh_DL_File, so grid rows stay in FileList order; code that changes
 * FileList from outside must call Refresh_DL_File itself. Each handler shows any exception in an
 * error box titled with its button's text.
 */
using LibFlowCtrl;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BriveNor.UserControls
{
    public partial class UC_DownloadFile : UserControl
    {
        /// <summary>
        /// Source of the grid's contents: after a refresh, row r shows FileList[r].
        /// </summary>
        public List<DL_Info_File> FileList = new List<DL_Info_File>();
        public UC_DownloadFile()
        {
            InitializeComponent();
        }

        /// <summary>
        /// File 목록을 갱신한다.
        /// </summary>
        public void Refresh_DL_File()
        {
            // Setting RowCount adds or drops rows so the grid matches the list length; the column
            // names used below must match the Name values set in InitializeComponent.
            Grid_DL_File.RowCount = FileList.Count;
            for(int r = 0; r < Grid_DL_File.RowCount; r++)
            {
                Grid_DL_File.Rows[r].Cells["Col_DL_ShortFileName"].Value = FileList[r].FileName;
                Grid_DL_File.Rows[r].Cells["Col_DL_FileSize"].Value = FileList[r].FileSize;
                Grid_DL_File.Rows[r].Cells["Col_DL_FullPath"].Value = FileList[r].FullFileName;
            }
        }

        private void Btn_DL_File_Del_Click(object sender, EventArgs e)
        {
            try
            {
                if(Grid_DL_File.SelectedCells == null || Grid_DL_File.SelectedCells.Count == 0)
                    return;

                // Only the row of the first selected cell is removed, even when cells from several
                // rows are selected.
                int index = Grid_DL_File.SelectedCells[0].RowIndex;
                if(index < FileList.Count)
                    FileList.RemoveAt(index);
                Refresh_DL_File();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString(), Btn_DL_File_Del.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Btn_DL_File_Clear_Click(object sender, EventArgs e)
        {
            try
            {
                FileList.Clear();
                Refresh_DL_File();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString(), Btn_DL_File_Clear.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Btn_DL_Resource_Click(object sender, EventArgs e)
        {
            try
            {
                SelectDownloadFile(FileSelectType.Resource);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString(), Btn_DL_Resource.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Btn_DL_Profile_Click(object sender, EventArgs e)
        {
            try
            {
                SelectDownloadFile(FileSelectType.Profile);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString(), Btn_DL_Profile.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SelectDownloadFile(FileSelectType SelectType)
        {
            FrmSelectProfile frm = new FrmSelectProfile(SelectType);
            for(int i = 0; i < FileList.Count; i++)
            {
                frm.FileList.Add(FileList[i]);
            }
            // On Cancel or any other result FileList is left unchanged; only OK replaces it with
            // the dialog's list.
            if(frm.ShowDialog() != DialogResult.OK) return;

            FileList.Clear();
            for(int i = 0; i < frm.FileList.Count; i++)
            {
                FileList.Add(frm.FileList[i]);
            }
            Refresh_DL_File();
        }

    }
}
