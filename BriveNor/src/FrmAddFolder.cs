using System;
using System.IO;
using System.Windows.Forms;

namespace BriveNor
{
    /// <summary>
    /// Add new folder.
    /// </summary>
    public partial class FrmAddFolder : Form
    {
        /// <summary>
        /// When true, OK renames the folder named by OriName. The constructor resets it, so set it
        /// afterwards.
        /// </summary>
        public bool Rename { get; set; }

        public string OriName { get; set; }

        /// <summary>
        /// Root path
        /// </summary>
        public string RootPath { get; set; }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="mRootPath">The root path.</param>
        public FrmAddFolder(string mRootPath)
        {
            this.InitializeComponent();

            this.Rename = false;
            this.RootPath = mRootPath;
            while (this.RootPath.EndsWith(@"\")) this.RootPath = this.RootPath.Substring(0, this.RootPath.Length - 1);
        }

        /// <summary>
        /// Handles the Load event of the FrmAddFolder control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void FrmAddFolder_Load(object sender, EventArgs e)
        {
            // Taken at Load, before any edit, so a rename needs Txt_FolderName filled before the
            // form is shown.
            this.OriName = this.Txt_FolderName.Text;
        }

        private void Txt_GroupName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) this.Btn_OK_Click(sender, e);
        }

        /// <summary>
        /// Handles the Click event of the Btn_OK control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void Btn_OK_Click(object sender, EventArgs e)
        {
            this.Txt_FolderName.Text = this.Txt_FolderName.Text.Trim();
            if (string.IsNullOrEmpty(this.Txt_FolderName.Text)) return;

            // Renaming to the unchanged name finds this folder already present and leaves the
            // dialog open.
            var folderPath = this.RootPath + @"\" + this.Txt_FolderName.Text;
            //檢查資料夾名稱是否重複
            if (Directory.Exists(folderPath)) return;
            //檢查重新命名
            if (this.Rename)
            {
                var tPath = this.RootPath + @"\" + this.OriName;
                // Directory.Move throws if the original folder does not exist.
                Directory.Move(tPath, folderPath);
            }
            else Directory.CreateDirectory(folderPath);

            // Any earlier return keeps the dialog open with no message.
            this.DialogResult = DialogResult.OK;
        }
    }
}
