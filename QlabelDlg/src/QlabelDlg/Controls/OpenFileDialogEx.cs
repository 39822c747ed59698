using System;
using System.IO;
using System.Windows.Forms;

namespace QlabelDlg.OS
{
    /// <summary>
    /// How the file list of the dialog shows the files.
    /// </summary>
    public enum FolderViewMode
    {
        Default = 0,
        Icon = 1,
        SmallIcon = 2,
        List = 3,
        Details = 4,
        Thumbnails = 5,
        Title = 6,
        Thumbstrip = 7
    }
}

namespace QlabelDlg.Controls
{
    /// <summary>
    /// Where the preview panel stands beside the file dialog.
    /// </summary>
    public enum AddonWindowLocation
    {
        Right = 0,
        Bottom = 1
    }

    /// <summary>
    /// An open-file dialog with a panel of its own (this control) beside WinForms' file dialog: the panel
    /// stands in a window with the chosen file's path, Browse, OK and Cancel; Browse opens OpenDialog, and
    /// each file or folder chosen there is handed to OnFileNameChanged / OnFolderNameChanged, so the
    /// subclass previews it. After ShowDialog, OpenDialog.FileName is the chosen file, or empty when the
    /// user cancelled.
    /// </summary>
    public class OpenFileDialogEx : UserControl
    {
        protected OpenFileDialog dlgOpen = new OpenFileDialog();

        public OpenFileDialog OpenDialog
        {
            get { return dlgOpen; }
        }

        public AddonWindowLocation StartLocation { get; set; } = AddonWindowLocation.Right;

        public OS.FolderViewMode DefaultViewMode { get; set; } = OS.FolderViewMode.Default;

        public virtual void OnFileNameChanged(string fileName) { }

        public virtual void OnFolderNameChanged(string folderName) { }

        public virtual void OnClosingDialog() { }

        public DialogResult ShowDialog()
        {
            return ShowDialog(null);
        }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            string folder = null;
            using (Form host = new Form())
            {
                TextBox path = new TextBox { ReadOnly = true, Dock = DockStyle.Fill, Text = dlgOpen.FileName };
                Button browse = new Button { Text = "Browse...", Dock = DockStyle.Right };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
                Panel bar = new Panel { Dock = DockStyle.Bottom, Height = 28 };
                bar.Controls.Add(path);
                bar.Controls.Add(browse);
                bar.Controls.Add(ok);
                bar.Controls.Add(cancel);
                this.Dock = DockStyle.Fill;
                host.Text = dlgOpen.Title;
                host.StartPosition = FormStartPosition.CenterParent;
                host.ClientSize = new System.Drawing.Size(Math.Max(this.Width, 400), this.Height + bar.Height);
                host.Controls.Add(this);
                host.Controls.Add(bar);
                host.AcceptButton = ok;
                host.CancelButton = cancel;
                browse.Click += (s, e) =>
                {
                    if (dlgOpen.ShowDialog(host) != DialogResult.OK)
                        return;
                    string dir = Path.GetDirectoryName(dlgOpen.FileName);
                    if (dir != folder)
                    {
                        folder = dir;
                        OnFolderNameChanged(dir);
                    }
                    path.Text = dlgOpen.FileName;
                    OnFileNameChanged(dlgOpen.FileName);
                };
                host.FormClosing += (s, e) => OnClosingDialog();
                DialogResult result = host.ShowDialog(owner);
                host.Controls.Remove(this);
                if (result != DialogResult.OK || path.Text.Length == 0)
                {
                    dlgOpen.FileName = "";
                    return DialogResult.Cancel;
                }
                return DialogResult.OK;
            }
        }
    }
}
