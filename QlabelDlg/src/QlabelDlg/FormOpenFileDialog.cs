/*
 * Fills the panel of OpenFileDialogEx with a zoomed picture box. Each file the user picks is
 * loaded as an image, and the preview is emptied when the folder changes or the dialog closes.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QlabelDlg
{
    /// <summary>
    /// Open-file dialog with a picture preview: the chosen image is shown beside the file dialog.
    /// </summary>
    public class FormOpenFileDialog : Controls.OpenFileDialogEx
    {
        private readonly PictureBox pbxPreview = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };

        public FormOpenFileDialog()
        {
            Size = new Size(300, 300);
            Controls.Add(pbxPreview);
        }

        public override void OnFileNameChanged(string fileName)
        {
            ClearPreview();
            // A file that cannot be read as an image leaves the preview empty.
            try
            {
                // The image is copied into a new Bitmap and the original is disposed, so the file
                // is not kept locked while it is previewed.
                using (Image image = Image.FromFile(fileName))
                    pbxPreview.Image = new Bitmap(image);
            }
            catch (System.Exception)
            {
            }
        }

        public override void OnFolderNameChanged(string folderName)
        {
            ClearPreview();
        }

        public override void OnClosingDialog()
        {
            ClearPreview();
        }

        private void ClearPreview()
        {
            // Disposing the old bitmap frees its memory before the reference is dropped.
            if (pbxPreview.Image != null) pbxPreview.Image.Dispose();
            pbxPreview.Image = null;
        }
    }
}
