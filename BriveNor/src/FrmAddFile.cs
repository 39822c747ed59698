using System;
using System.IO;
using System.Windows.Forms;

namespace BriveNor
{
    /// <summary>
    /// Add new file
    /// </summary>
    public partial class FrmAddFile : Form
    {
        /// <summary>
        /// When true, OK moves the file named by OriName instead of creating one. The constructor
        /// resets it, so set it after construction.
        /// </summary>
        public bool Rename { get; set; }

        public string OriName { get; set; }

        /// <summary>
        /// Root path
        /// </summary>
        public string RootPath { get; set; }

        /// <summary>
        /// The new file path and name
        /// </summary>
        public string NewFileName { get; set; }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="mRootPath">The root path.</param>
        public FrmAddFile(string mRootPath)
        {
            this.InitializeComponent();

            this.Rename = false;
            // Trailing backslashes are removed so each join adds exactly one: "C:\Labels\\"
            // becomes "C:\Labels".
            this.RootPath = mRootPath;
            while (this.RootPath.EndsWith(@"\")) this.RootPath = this.RootPath.Substring(0, this.RootPath.Length - 1);
        }

        /// <summary>
        /// Handles the Load event of the FrmAddFile control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void FrmAddFile_Load(object sender, EventArgs e)
        {
            // Captured at Load, before any edit, so a rename needs Txt_FileName filled before the
            // form is shown.
            this.OriName = this.Txt_FileName.Text;
        }

        private void Txt_FileName_KeyDown(object sender, KeyEventArgs e)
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
            this.Txt_FileName.Text = this.Txt_FileName.Text.Trim();
            if (string.IsNullOrEmpty(this.Txt_FileName.Text)) return;

            this.NewFileName = this.RootPath + @"\" + this.Txt_FileName.Text;
            //檢查檔案是否重複
            if (File.Exists(this.NewFileName)) return;
            //檢查重新命名
            if (this.Rename)
            {
                var oriPath = this.RootPath + @"\" + this.OriName;
                // If the original file is missing, nothing is moved, yet the dialog still returns
                // OK.
                if (File.Exists(oriPath))
                    File.Move(oriPath, this.NewFileName);
            }
            else File.Create(this.NewFileName).Dispose();

            this.DialogResult = DialogResult.OK;
        }
    }
}
