/*
 * Lets the user pick a table slot and a .bin file, then builds a download file and sends it to the
 * printer through DownloadDialog. The file starts with a text header made of a ~MEDLB line and a
 * ~H,TTF_TABLE command carrying the slot, the file name and the byte length, followed by the raw
 * bytes of the chosen file. The caller's list is shared: the combo box shows it without its first
 * entry, so combo index i matches list index i + 1. After a successful download the new label is
 * written back into that list, and SelectedIndex and DialogResult are set.
 */
#region Using Directives
using FenroLia.NewToolForms.Base;
using QLabelSDK;
using FenroLia.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
#endregion Using Directives
namespace FenroLia.NewToolForms.Dialog {
    public class FontTableDialog : BaseDialog {
        /// <summary>
        /// The caller's own list, updated in place after a download; its element 0 never appears in
        /// the combo box.
        /// </summary>
        private List<string> _OriIDList;
        private List<string> _IDList;

        public string DownloadFilePath { get; set; }

        private PrintJob printjob;

        private IContainer components;
        private Panel panel;
        private ComboBox CboID;
        private Label label2;

        public FontTableDialog(PrintJob printjob, List<string> list) {
            InitializeComponent();
            this.Icon = Icon.FromHandle(Resources.download.GetHicon());
            this.printjob = printjob;
            this._OriIDList = list;
            string[] oIDList = new string[list.Count];
            list.CopyTo(oIDList);
            this._IDList = list.ToList();
            // Dropping the first entry of the copy shifts every combo index one below the caller's
            // index; the list needs at least one element or RemoveAt throws.
            _IDList.RemoveAt(0);
            this.CboID.DataSource = this._IDList;
        }

        private void BtnOK_Click(object sender, EventArgs e) {
            int size = this.CboID.SelectedItem.ToString().Trim().Length;

            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.RestoreDirectory = true;
            openFileDialog.CheckFileExists = true;
            openFileDialog.CheckPathExists = true;
            openFileDialog.InitialDirectory = $"{SvgArtiste.workingDir}\\Table";
            openFileDialog.Multiselect = false;
            openFileDialog.Filter = "BIN files (*.bin)|*.bin";
            openFileDialog.AutoUpgradeEnabled = true;

            if (openFileDialog.ShowDialog() == DialogResult.OK) {
                // Takes the second character of the selected entry as the slot, e.g. "T3: a.bin"
                // gives "3"; entries must be at least two characters long.
                string newID = this.CboID.SelectedItem.ToString().Substring(1, 1);

                this.DownloadFilePath = $"{SvgArtiste.downloadDir}\\T{newID}_DownloadTTFFontTable.dat";
                StreamWriter writer = new StreamWriter(this.DownloadFilePath);

                StreamReader reader = new StreamReader(openFileDialog.FileName);
                FileInfo fileinfo = new FileInfo(openFileDialog.FileName);

                long fileLength = fileinfo.Length;

                string medlb = "~MEDLB," + newID;
                // With slot "3", file "a.bin" and 2048 bytes this gives
                // "~H,TTF_TABLE,3a.bin,2048".
                string cmdStr = string.Format("~H,TTF_TABLE,{0}{1},{2}", newID, openFileDialog.SafeFileName, fileLength);

                writer.Write("\r\n" + medlb + "\r\n" + cmdStr + "\r");
                // The text still buffered in the StreamWriter must be flushed before raw bytes go
                // to its BaseStream, or the binary data would land ahead of the header.
                writer.Flush();

                byte[] arrByte = new byte[1024];
                while (true) {
                    // Copies through both BaseStreams in 1024-byte blocks, so the file's bytes are
                    // written unchanged and not decoded as text.
                    int size1 = reader.BaseStream.Read(arrByte, 0, 1024);
                    if (size1 <= 0)
                        break;

                    writer.BaseStream.Write(arrByte, 0, size1);
                }
                writer.Flush();

                writer.Close();
                writer.Dispose();
                reader.Close();
                reader.Dispose();

                using (DownloadDialog dlg = new DownloadDialog(this.printjob, this.DownloadFilePath)) {
                    dlg.Owner = this;
                    if (dlg.ShowDialog() == DialogResult.OK) {
                        // The entry is rebuilt as "T" + slot + ": " + file name; each shifted
                        // entry is then copied back to the caller's list at i + 1.
                        this._IDList[this.CboID.SelectedIndex] = "T" + newID + ": " + openFileDialog.SafeFileName;
                        for (int i = 0; i < this._IDList.Count; i++) {
                            this._OriIDList[i + 1] = this._IDList[i];
                        }

                        // Adds one to turn the combo index back into the caller's list index.
                        this.SelectedIndex = this.CboID.SelectedIndex + 1;
                        this.DialogResult = DialogResult.OK; //Save Index after Download Success
                    }
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FontTableDialog));
            this.panel = new Panel();
            this.CboID = new ComboBox();
            this.label2 = new Label();
            this.PanelBottom.SuspendLayout();
            this.panel.SuspendLayout();
            this.SuspendLayout();

            this.BtnOK.DialogResult = DialogResult.None;
            this.BtnOK.Click += new EventHandler(this.BtnOK_Click);

            resources.ApplyResources(this.PanelBottom, "PanelBottom");

            this.panel.BackColor = SystemColors.ControlLight;
            this.panel.Controls.Add(this.CboID);
            this.panel.Controls.Add(this.label2);
            resources.ApplyResources(this.panel, "panel");
            this.panel.Name = "panel";

            this.CboID.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CboID.FormattingEnabled = true;
            resources.ApplyResources(this.CboID, "CboID");
            this.CboID.Name = "CboID";

            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";

            this.AutoScaleMode = AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "FontTableDialog";
            this.Controls.SetChildIndex(this.panel, 0);
            this.Controls.SetChildIndex(this.PanelBottom, 0);
            this.PanelBottom.ResumeLayout(false);
            this.panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
