/*
 * Shows a preview of a label command file inside an extended open-file dialog. When the selected
 * name ends in .cmd, the file's bytes are decoded, trimmed and parsed into a fresh PrintJob. Each
 * label object is drawn onto a white bitmap, and the description and size labels are filled in
 * from the job's setup. Selecting any other file or changing folder clears the preview, and
 * closing the dialog disposes the last image.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Resources;
using System.Data.Common;
using System.Windows.Forms;

using QLabelSDK;

namespace QlabelDlg
{
    public class OpenCommandFileDialog : QlabelDlg.Controls.OpenFileDialogEx
    {
        private System.Resources.ResourceManager rm;
        private GroupBox langsetPreView;
        private PictureBox pbxPreview;
        private Label lblSizeValue;
        private Label lblDescriptionValue;
        private Label langsetSize;
        private Label langsetDescription;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private ListView listView1;
        private ColumnHeader MsgReadLabelCommandFail;
        private System.ComponentModel.IContainer components = null;

        public OpenCommandFileDialog()
        {
            this.InitializeComponent();

            // Strings such as the read-failure message are looked up in the ObjectDownload type's
            // resources, not in this dialog's.
            rm = new System.Resources.ResourceManager(typeof(ObjectDownload));
            QLabelSDK.FontCtrl.SetFont(this);
        }

        /// <summary>
        /// The base dialog calls this with the newly selected path. The extension check ignores
        /// case, so FILE.CMD also previews. GetCommandLabelImage reports its own errors and returns
        /// null, so a failed file ends with an empty preview.
        /// </summary>
        public override void OnFileNameChanged(string filePath)
        {
            if (filePath.ToLower().EndsWith(".cmd") == true)
            {                
                if (this.pbxPreview.Image != null) this.pbxPreview.Image.Dispose();
                try
                {
                    this.pbxPreview.Image = GetCommandLabelImage(filePath);
                }
                catch (System.Exception)
                {
                }
            }
            else
            {
                if (this.pbxPreview.Image != null) this.pbxPreview.Image.Dispose();
                this.pbxPreview.Image = null;
            }
        }

        /// <summary>
        /// Returns the rendered label. It returns null after showing a message box when the file
        /// can't be read in full or when any step throws.
        /// </summary>
        private Bitmap GetCommandLabelImage(string orgLabelName)
        {
            try
            {
                FileInfo imageFile = new FileInfo(orgLabelName);

                PrintJob printjob = new PrintJob();

                StreamReader sr;
                byte[] buffer;

                sr = new StreamReader(orgLabelName);
                buffer = new byte[imageFile.Length];

                // The buffer is sized from FileInfo.Length, and one Read call must return that
                // full count. A shorter read counts as a failure.
                if (sr.BaseStream.Read(buffer, 0, (int)imageFile.Length) != imageFile.Length)
                {
                    sr.Close();
                    string strMsg = rm.GetString("MsgReadLabelCommandFail.Text");
                    // Uses fixed English text when the resource has no entry.
                    if (strMsg == null) strMsg = "Read Label Command File Fail ...";
                    System.Windows.Forms.MessageBox.Show(strMsg);
                    return null;
                }

                sr.Close();

                // The bytes are decoded with the program-wide default encoding, not the reader's
                // own. TrimUtf8FontCmd then runs on the text before it is parsed into printjob.
                string commandString = QLabelSDK.GlobalData.DefaultEncoding.GetString(buffer);
                commandString = TelleRo.TelleRo.TrimUtf8FontCmd(commandString);
                printjob.ReadCommandString(commandString);

                // 備份後, 預覽影像用的 SerialFormat 等必須設回原值
                string[] backupSerialFormat = PrintJob.gQLabel.SerialFormat;
                // The drawing code reads these formats from the shared PrintJob.gQLabel. They are
                // swapped in here and restored after drawing. The restore also runs when drawing
                // throws.
                string[] backupVariableFormat = PrintJob.gQLabel.VariableFormat;
                PrintJob.gQLabel.SerialFormat = printjob.Label.SerialFormat;
                PrintJob.gQLabel.VariableFormat = printjob.Label.VariableFormat;

                Bitmap labelImage;
                float dpiZoom;
                try
                {

                dpiZoom = TelleRo.Func.GetDpiZoom((int)printjob.Setup.Dpi);

                // The width is always scaled by dpiZoom, so LabelWidth 100 with a zoom of 8 gives
                // 800 pixels. In Inch mode, LabelLength is used unscaled as the pixel height.
                if (printjob.Setup.UnitType == Unit.Inch)
                    labelImage = new Bitmap((int)(printjob.Setup.LabelWidth * dpiZoom), (int)printjob.Setup.LabelLength);
                else
                    labelImage = new Bitmap((int)(printjob.Setup.LabelWidth * dpiZoom), (int)(printjob.Setup.LabelLength * dpiZoom));

                Graphics g = Graphics.FromImage(labelImage);                    
                Brush brWhite = new SolidBrush(Color.White);
                // A new Bitmap starts fully transparent, so it is filled white first and areas
                // with no objects show white.
                g.FillRectangle(brWhite, 0, 0, labelImage.Width, labelImage.Height);

                // Objects are drawn in list order, so later ones paint over earlier ones.
                for (int i = 0; i < printjob.Label.qlabel.Count; i++)
                {
                    printjob.Label.qlabel[i].Draw(g);
                }

                g.Dispose();
                }
                finally
                {
                    PrintJob.gQLabel.SerialFormat = backupSerialFormat;
                    PrintJob.gQLabel.VariableFormat = backupVariableFormat;
                }

                this.lblDescriptionValue.Text = printjob.Setup.Description;

                // In Inch mode, the length shown is LabelLength divided by dpiZoom and truncated;
                // for example, 400 / 8 shows 50. Otherwise both values are printed as stored.
                if (printjob.Setup.UnitType == Unit.Inch)
                    this.lblSizeValue.Text = printjob.Setup.LabelWidth.ToString() + " mm x" + ((int)(printjob.Setup.LabelLength / dpiZoom)).ToString() + " mm"; 
                else 
                    this.lblSizeValue.Text = printjob.Setup.LabelWidth.ToString() + " mm x" + printjob.Setup.LabelLength.ToString() + " mm";

                return labelImage;
            }
            catch (System.Exception ex)
            {
                // The full exception text, including the stack trace, is shown to the user.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                return null;
            }            
        }

        /// <summary>
        /// Clears the preview and texts so nothing from the previous folder's selection stays
        /// visible.
        /// </summary>
        public override void OnFolderNameChanged(string folderName)
        {
            if (this.pbxPreview.Image != null) this.pbxPreview.Image.Dispose();
            this.pbxPreview.Image = null;
            this.lblSizeValue.Text = String.Empty;
            this.lblDescriptionValue.Text = String.Empty;            
        }

        /// <summary>
        /// The picture box still holds the last image at close, so it is disposed here.
        /// </summary>
        public override void OnClosingDialog()
        {
            if (this.pbxPreview.Image != null) this.pbxPreview.Image.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Each control takes its text, position and highlight settings from this
        /// class's localized resources, and the preview picture box sits inside the group box.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpenCommandFileDialog));
            this.langsetPreView = new System.Windows.Forms.GroupBox();
            this.lblSizeValue = new System.Windows.Forms.Label();
            this.lblDescriptionValue = new System.Windows.Forms.Label();
            this.langsetSize = new System.Windows.Forms.Label();
            this.langsetDescription = new System.Windows.Forms.Label();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.listView1 = new System.Windows.Forms.ListView();
            this.MsgReadLabelCommandFail = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.pbxPreview = new System.Windows.Forms.PictureBox();
            this.langsetPreView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // dlgOpen
            // 
            resources.ApplyResources(this.dlgOpen, "dlgOpen");
            // 
            // langsetPreView
            // 
            this.langsetPreView.AccessibleDescription = null;
            this.langsetPreView.AccessibleName = null;
            resources.ApplyResources(this.langsetPreView, "langsetPreView");
            this.langsetPreView.BackgroundImage = null;
            this.langsetPreView.Controls.Add(this.pbxPreview);
            this.highlighter1.SetHighlightColor(this.langsetPreView, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langsetPreView.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langsetPreView, ((bool)(resources.GetObject("langsetPreView.HighlightOnFocus"))));
            this.langsetPreView.Name = "langsetPreView";
            this.langsetPreView.TabStop = false;
            // 
            // lblSizeValue
            // 
            this.lblSizeValue.AccessibleDescription = null;
            this.lblSizeValue.AccessibleName = null;
            resources.ApplyResources(this.lblSizeValue, "lblSizeValue");
            this.lblSizeValue.Font = null;
            this.highlighter1.SetHighlightColor(this.lblSizeValue, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("lblSizeValue.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.lblSizeValue, ((bool)(resources.GetObject("lblSizeValue.HighlightOnFocus"))));
            this.lblSizeValue.Name = "lblSizeValue";
            // 
            // lblDescriptionValue
            // 
            this.lblDescriptionValue.AccessibleDescription = null;
            this.lblDescriptionValue.AccessibleName = null;
            resources.ApplyResources(this.lblDescriptionValue, "lblDescriptionValue");
            this.lblDescriptionValue.Font = null;
            this.highlighter1.SetHighlightColor(this.lblDescriptionValue, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("lblDescriptionValue.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.lblDescriptionValue, ((bool)(resources.GetObject("lblDescriptionValue.HighlightOnFocus"))));
            this.lblDescriptionValue.Name = "lblDescriptionValue";
            // 
            // langsetSize
            // 
            this.langsetSize.AccessibleDescription = null;
            this.langsetSize.AccessibleName = null;
            resources.ApplyResources(this.langsetSize, "langsetSize");
            this.highlighter1.SetHighlightColor(this.langsetSize, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langsetSize.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langsetSize, ((bool)(resources.GetObject("langsetSize.HighlightOnFocus"))));
            this.langsetSize.Name = "langsetSize";
            // 
            // langsetDescription
            // 
            this.langsetDescription.AccessibleDescription = null;
            this.langsetDescription.AccessibleName = null;
            resources.ApplyResources(this.langsetDescription, "langsetDescription");
            this.highlighter1.SetHighlightColor(this.langsetDescription, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langsetDescription.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langsetDescription, ((bool)(resources.GetObject("langsetDescription.HighlightOnFocus"))));
            this.langsetDescription.Name = "langsetDescription";
            // 
            // highlighter1
            // 
            this.highlighter1.ContainerControl = this;
            resources.ApplyResources(this.highlighter1, "highlighter1");
            // 
            // listView1
            // 
            this.listView1.AccessibleDescription = null;
            this.listView1.AccessibleName = null;
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.BackgroundImage = null;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.MsgReadLabelCommandFail});
            this.listView1.Font = null;
            this.highlighter1.SetHighlightColor(this.listView1, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("listView1.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.listView1, ((bool)(resources.GetObject("listView1.HighlightOnFocus"))));
            this.listView1.Name = "listView1";
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // MsgReadLabelCommandFail
            // 
            resources.ApplyResources(this.MsgReadLabelCommandFail, "MsgReadLabelCommandFail");
            // 
            // pbxPreview
            // 
            this.pbxPreview.AccessibleDescription = null;
            this.pbxPreview.AccessibleName = null;
            resources.ApplyResources(this.pbxPreview, "pbxPreview");
            this.pbxPreview.BackgroundImage = null;
            this.pbxPreview.Font = null;
            this.highlighter1.SetHighlightColor(this.pbxPreview, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("pbxPreview.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.pbxPreview, ((bool)(resources.GetObject("pbxPreview.HighlightOnFocus"))));
            this.pbxPreview.ImageLocation = null;
            this.pbxPreview.Name = "pbxPreview";
            this.pbxPreview.TabStop = false;
            // 
            // OpenCommandFileDialog
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.lblSizeValue);
            this.Controls.Add(this.lblDescriptionValue);
            this.Controls.Add(this.langsetSize);
            this.Controls.Add(this.langsetDescription);
            this.Controls.Add(this.langsetPreView);
            this.highlighter1.SetHighlightColor(this, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("$this.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this, ((bool)(resources.GetObject("$this.HighlightOnFocus"))));
            this.Name = "OpenCommandFileDialog";
            this.langsetPreView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxPreview)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
