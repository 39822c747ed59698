using System;
using System.IO;
using System.Windows.Forms;

namespace BriveNor
{
    /// <summary>
    /// Add new group.
    /// </summary>
    public partial class FrmAddGrp : Form
    {
        /// <summary>
        /// When true, OK renames the group folder named by OriName instead of creating it. Set it
        /// after construction.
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
        public FrmAddGrp(string mRootPath)
        {
            this.InitializeComponent();

            this.Rename = false;
            // Trailing backslashes are removed so each join adds exactly one: "D:\Grp\\" becomes
            // "D:\Grp".
            this.RootPath = mRootPath;
            while (this.RootPath.EndsWith(@"\")) this.RootPath = this.RootPath.Substring(0, this.RootPath.Length - 1);
        }

        /// <summary>
        /// Handles the Load event of the FrmAddGrp control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void FrmAddGrp_Load(object sender, EventArgs e)
        {
            // Captured at Load, so the caller must put the current group name in Txt_GroupName
            // before showing the form.
            this.OriName = this.Txt_GroupName.Text;
        }

        /// <summary>
        /// Handles the KeyDown event of the Txt_GroupName control.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
        private void Txt_GroupName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same checks as OK.
            if (e.KeyCode == Keys.Return) this.Btn_OK_Click(sender, e);
        }

        /// <summary>
        /// Handles the Click event of the Btn_OK control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void Btn_OK_Click(object sender, EventArgs e)
        {
            // The trimmed text is written back. A blank name keeps the dialog open.
            this.Txt_GroupName.Text = this.Txt_GroupName.Text.Trim();
            if (string.IsNullOrEmpty(this.Txt_GroupName.Text)) return;

            var grpPath = this.RootPath + @"\" + this.Txt_GroupName.Text;
            //檢查群組名稱是否重複
            if (Directory.Exists(grpPath)) return;
            //檢查重新命名
            if (this.Rename)
            {
                var tGrp = this.RootPath + @"\" + this.OriName;
                Directory.Move(tGrp, grpPath);
            }
            else Directory.CreateDirectory(grpPath);

            this.DialogResult = DialogResult.OK;
        }
    }
}
