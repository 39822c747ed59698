using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using QLabelSDK;

namespace FenroLia
{
    /// <summary>
    /// Sends a prepared download file (a font, font table or picture the font dialogs wrote) to the
    /// printer through the job's port. OK downloads and closes with OK; a failure keeps it open.
    /// </summary>
    public class DownloadDialog : Form
    {
        private readonly PrintJob _printjob;
        private readonly string _fileName;
        private readonly Label LblFile = new Label();
        private readonly Button BtnOK = new Button { Text = "Download" };
        private readonly Button BtnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public DownloadDialog(PrintJob printjob, string fileName)
        {
            _printjob = printjob;
            _fileName = fileName;
            Text = "Download";
            LblFile.Text = "Download " + Path.GetFileName(fileName ?? "") + " to the printer?";
            LblFile.Location = new Point(12, 16);
            LblFile.Size = new Size(340, 40);
            BtnOK.Location = new Point(190, 64);
            BtnCancel.Location = new Point(274, 64);
            BtnOK.Click += BtnOK_Click;
            Controls.AddRange(new Control[] { LblFile, BtnOK, BtnCancel });
            AcceptButton = BtnOK;
            CancelButton = BtnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(364, 100);
        }

        /// <summary>Sends the file's bytes to the printer; false when it can't be read or sent.</summary>
        public bool Download()
        {
            if (string.IsNullOrEmpty(_fileName) || !File.Exists(_fileName))
                return false;
            byte[] data = File.ReadAllBytes(_fileName);
            if (!_printjob.openport())
                return false;
            bool sent = PrintJob.SendByteArrayStreamToPrinter(data);
            _printjob.closeport();
            return sent;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            if (Download())
                DialogResult = DialogResult.OK;
            else
                MessageBox.Show(this, "The file could not be sent to the printer.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
