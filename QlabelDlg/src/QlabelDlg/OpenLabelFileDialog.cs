/*
 * Previews label files selected in an extended open-file dialog without loading a file on every
 * selection change. A selection change only adds the path to a locked queue. A 200 ms UI timer
 * takes the newest queued path and loads it either as a program-format XML job or as an .ezp file.
 * It then renders the job to a bitmap and fills in the description, system-info and size labels.
 * Static state that loading and drawing change is saved first and restored in finally blocks.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Data.Common;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;

using GlobalForm;
using QLabelSDK;

namespace QlabelDlg
{
    public class OpenLabelFileDialog : QlabelDlg.Controls.OpenFileDialogEx
    {
        private System.Resources.ResourceManager rm;
        private GroupBox langsetPreView;
        private PictureBox pbxPreview;
        private Label lblSizeValue;
        private Label lblDescriptionValue;
        private Label langsetSize;
        private Label langsetDescription;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private TextBox hideText;
        private ListView listView1;
        private ColumnHeader MsgReadLabelCommandFail;
        private Label lblSysInfo;
        private Label langsetSysInfo;
        /// <summary>
        /// Guards FileQueue and the check-and-set of bSkipAction, shared by OnFileNameChanged and
        /// the timer tick.
        /// </summary>
        private object OpenFileLock = new object();
        /// <summary>
        /// True while a tick is loading a file. A tick that finds it set returns and leaves the
        /// queue for a later tick.
        /// </summary>
        private bool bSkipAction = false;
        /// <summary>
        /// Holds paths from OnFileNameChanged in arrival order; a tick previews only the last one
        /// it finds.
        /// </summary>
        private List<string> FileQueue = new List<string>();
        /// <summary>
        /// Enabled with a 200 ms interval in InitializeComponent, so polling starts as soon as the
        /// dialog is built.
        /// </summary>
        private System.Windows.Forms.Timer OpenFileTimer;
        private System.ComponentModel.IContainer components = null;


        public OpenLabelFileDialog()
        {
            this.InitializeComponent();

            rm = new System.Resources.ResourceManager(typeof(ObjectDownload));
            IniFile ini = new IniFile(TelleRo.TelleRo.CustomizeFile);

            // Both calls run after InitializeComponent, so the controls they act on already exist.
            QLabelSDK.WinAPI.SetDPIAware();
            QLabelSDK.FontCtrl.SetFont(this);
        }

        /// <summary>
        /// Only records the path. No file access happens here, so the work is deferred to
        /// OpenFileTimer_Tick.
        /// </summary>
        public override void OnFileNameChanged(string filePath)
        {
            lock (OpenFileLock)
            {
                FileQueue.Add(filePath);
            }
        }

        /// <summary>
        /// Renders printjob to a new bitmap and updates the labels from its setup. It draws through
        /// printjob.Label.Draw as a whole and does not catch exceptions, leaving that to the
        /// caller.
        /// </summary>
        private Bitmap GetEZPXLabelFileImage(PrintJob printjob)
        {
            // 備份後, 預覽影像用的 SerialFormat 等必須設回原值
            string[] backupSerialFormat = PrintJob.gQLabel.SerialFormat;
            string[] backupVariableFormat = PrintJob.gQLabel.VariableFormat;
            // The serial custom sequence and carry flags are swapped along with the formats,
            // because Draw reads all four from the shared gQLabel. They are restored right after
            // drawing, even if Draw throws.
            string[] backupSerialCustomSequence = PrintJob.gQLabel.SerialCustomSequence;
            bool[] backupSerialSpecialCarry = PrintJob.gQLabel.bSerialSpecialCarry;
            PrintJob.gQLabel.SerialFormat = printjob.Label.SerialFormat;
            PrintJob.gQLabel.VariableFormat = printjob.Label.VariableFormat;
            PrintJob.gQLabel.SerialCustomSequence = printjob.Label.SerialCustomSequence;
            PrintJob.gQLabel.bSerialSpecialCarry = printjob.Label.bSerialSpecialCarry;

            // Same sizing rule as the command-file preview: the width is multiplied by dpiZoom,
            // and the length is scaled only when the unit is not Inch.
            float dpiZoom = TelleRo.Func.GetDpiZoom((int)printjob.Setup.Dpi);

            Bitmap labelImage;
            if (printjob.Setup.UnitType == Unit.Inch)
                labelImage = new Bitmap((int)(printjob.Setup.LabelWidth * dpiZoom), (int)printjob.Setup.LabelLength);
            else
                labelImage = new Bitmap((int)(printjob.Setup.LabelWidth * dpiZoom), (int)(printjob.Setup.LabelLength * dpiZoom));


            // The Graphics is created and filled before the try, so the finally block disposes it
            // whether Draw finishes or throws.
            Graphics g = Graphics.FromImage(labelImage);
            Brush brWhite = new SolidBrush(Color.White);
            g.FillRectangle(brWhite, 0, 0, labelImage.Width, labelImage.Height);
            try
            {
                printjob.Label.Draw(g);
            }
            finally
            {
                g.Dispose();

                PrintJob.gQLabel.SerialFormat = backupSerialFormat;
                PrintJob.gQLabel.VariableFormat = backupVariableFormat;
                PrintJob.gQLabel.SerialCustomSequence = backupSerialCustomSequence;
                PrintJob.gQLabel.bSerialSpecialCarry = backupSerialSpecialCarry;
            }
            // Splits on CRLF and drops blank lines. For example, "Box A\r\n\r\nrev 2" puts "Box A"
            // in the description label and "rev 2" in the system-info label.
            string[] Description = printjob.Setup.Description.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            if (Description.Length >= 1)
                this.lblDescriptionValue.Text = Description[0];
            if (Description.Length >= 2)
                this.lblSysInfo.Text = Description[1];

            // In Inch mode the length shown is LabelLength / dpiZoom truncated to an integer;
            // otherwise both values print as stored.
            if (printjob.Setup.UnitType == Unit.Inch)
                this.lblSizeValue.Text = printjob.Setup.LabelWidth.ToString() + " mm x" + ((int)(printjob.Setup.LabelLength / dpiZoom)).ToString() + " mm"; 
            else 
                this.lblSizeValue.Text = printjob.Setup.LabelWidth.ToString() + " mm x" + printjob.Setup.LabelLength.ToString() + " mm";

            return labelImage;
        }

        /// <summary>
        /// Clears the system-info text as well as the preview, size and description.
        /// </summary>
        public override void OnFolderNameChanged(string folderName)
        {
            if (this.pbxPreview.Image != null) this.pbxPreview.Image.Dispose();
            this.pbxPreview.Image = null;
            this.lblSizeValue.Text = String.Empty;
            this.lblDescriptionValue.Text = String.Empty;
            this.lblSysInfo.Text = String.Empty;
        }

        public override void OnClosingDialog()
        {
            if (this.pbxPreview.Image != null) this.pbxPreview.Image.Dispose();
        }

        /// <summary>
        /// Runs on the UI thread every 200 ms. Under the lock it drains the whole queue and keeps
        /// only the last path. For example, a queue of a.ezp, b.ezp and c.ezp previews c.ezp, and
        /// the other two are dropped.
        /// </summary>
        private void OpenFileTimer_Tick(object sender, EventArgs e)
        {
            string filePath = "";
            
            lock (OpenFileLock)
            {
                if (bSkipAction) return;
                if (FileQueue.Count == 0) return;

                // The flag is set before the lock is released and cleared in finally, so only one
                // tick at a time loads a file.
                bSkipAction = true;
                while (FileQueue.Count > 0)
                {
                    filePath = FileQueue[0];
                    FileQueue.RemoveAt(0);
                }
            }
                       
            // Loading and drawing change the static row index, data source and DPI, so they are
            // saved here and restored in the finally block.
            int backupRowIndex = QLabel.sRowIndex;
            DataTable backupDataSource = QLabel.sDataSource;
            float backupDpi = PrintJob.Dpi;

            try
            {
                // The old preview is cleared before any checks, so a missing file or an
                // unsupported extension leaves the picture box empty. Those early returns still
                // run the finally block.
                if (this.pbxPreview.Image != null) this.pbxPreview.Image.Dispose();
                this.pbxPreview.Image = null;

                if (File.Exists(filePath) == false) return;
                // The extension checks ignore case. Only the program extension and .ezp are
                // previewed.
                if (filePath.ToLower().EndsWith(TelleRo.TelleRo.ProgramExt) == false &&
                    filePath.ToLower().EndsWith(".ezp") == false)
                    return;

                PrintJob printjob = null;
                
                if (filePath.ToLower().EndsWith(TelleRo.TelleRo.ProgramExt) == true)
                {
                    printjob = QLabelTools.XMLLoad(filePath);
                    // The job's own DPI becomes the static PrintJob.Dpi for rendering; the saved
                    // value is put back in finally.
                    PrintJob.Dpi = printjob.Setup.Dpi;

                    // Before drawing, any WindowText whose FontHeight is exactly 1.0 takes its
                    // FontWidth as its height.
                    for (int i = 0; i < printjob.Label.qlabel.Count; i++)
                    {
                        if (printjob.Label.qlabel[i].GetType().Name == "WindowText")
                        {
                            WindowText wt = (WindowText)printjob.Label.qlabel[i];
                            if (wt.FontHeight == 1.0f)
                            {
                                wt.FontHeight = wt.FontWidth;
                            }
                        }
                    }
                }
                else if (filePath.ToLower().EndsWith(".ezp") == true)
                {
                    GoLabelPrintJob golabelPrintjob = new GoLabelPrintJob();
                    printjob = golabelPrintjob.LoadEZPFile(filePath);
                }
                
                if (printjob == null)
                    this.pbxPreview.Image = null;
                else
                    this.pbxPreview.Image = GetEZPXLabelFileImage(printjob);

                printjob = null;
            }
            catch (System.Exception)
            {
            }
            finally
            {
                // Cleared in finally so a failed or aborted load does not block later ticks. The
                // saved row index, data source and DPI are restored whatever happened.
                bSkipAction = false;
                QLabel.sRowIndex = backupRowIndex;
                QLabel.sDataSource = backupDataSource;
                PrintJob.Dpi = backupDpi;
            }           
        }

        /// <summary>
        /// Disposing components also disposes OpenFileTimer, which was created on this container,
        /// and that stops further ticks.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It also creates OpenFileTimer on the components container and wires its
        /// Tick handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpenLabelFileDialog));
            this.langsetPreView = new System.Windows.Forms.GroupBox();
            this.pbxPreview = new System.Windows.Forms.PictureBox();
            this.lblSizeValue = new System.Windows.Forms.Label();
            this.lblDescriptionValue = new System.Windows.Forms.Label();
            this.langsetSize = new System.Windows.Forms.Label();
            this.langsetDescription = new System.Windows.Forms.Label();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.hideText = new System.Windows.Forms.TextBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.MsgReadLabelCommandFail = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lblSysInfo = new System.Windows.Forms.Label();
            this.langsetSysInfo = new System.Windows.Forms.Label();
            this.OpenFileTimer = new System.Windows.Forms.Timer(this.components);
            this.langsetPreView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // langsetPreView
            // 
            resources.ApplyResources(this.langsetPreView, "langsetPreView");
            this.langsetPreView.Controls.Add(this.pbxPreview);
            this.langsetPreView.Name = "langsetPreView";
            this.langsetPreView.TabStop = false;
            // 
            // pbxPreview
            // 
            resources.ApplyResources(this.pbxPreview, "pbxPreview");
            this.pbxPreview.Name = "pbxPreview";
            this.pbxPreview.TabStop = false;
            // 
            // lblSizeValue
            // 
            resources.ApplyResources(this.lblSizeValue, "lblSizeValue");
            this.lblSizeValue.Name = "lblSizeValue";
            // 
            // lblDescriptionValue
            // 
            resources.ApplyResources(this.lblDescriptionValue, "lblDescriptionValue");
            this.lblDescriptionValue.Name = "lblDescriptionValue";
            // 
            // langsetSize
            // 
            resources.ApplyResources(this.langsetSize, "langsetSize");
            this.langsetSize.Name = "langsetSize";
            // 
            // langsetDescription
            // 
            resources.ApplyResources(this.langsetDescription, "langsetDescription");
            this.langsetDescription.Name = "langsetDescription";
            // 
            // highlighter1
            // 
            this.highlighter1.ContainerControl = this;
            // 
            // hideText
            // 
            resources.ApplyResources(this.hideText, "hideText");
            this.hideText.Name = "hideText";
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.MsgReadLabelCommandFail});
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.Name = "listView1";
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // MsgReadLabelCommandFail
            // 
            resources.ApplyResources(this.MsgReadLabelCommandFail, "MsgReadLabelCommandFail");
            // 
            // lblSysInfo
            // 
            resources.ApplyResources(this.lblSysInfo, "lblSysInfo");
            this.lblSysInfo.Name = "lblSysInfo";
            // 
            // langsetSysInfo
            // 
            resources.ApplyResources(this.langsetSysInfo, "langsetSysInfo");
            this.langsetSysInfo.Name = "langsetSysInfo";
            // 
            // OpenFileTimer
            // 
            this.OpenFileTimer.Enabled = true;
            this.OpenFileTimer.Interval = 200;
            this.OpenFileTimer.Tick += new System.EventHandler(this.OpenFileTimer_Tick);
            // 
            // OpenLabelFileDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblSysInfo);
            this.Controls.Add(this.langsetSysInfo);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.hideText);
            this.Controls.Add(this.lblSizeValue);
            this.Controls.Add(this.lblDescriptionValue);
            this.Controls.Add(this.langsetSize);
            this.Controls.Add(this.langsetDescription);
            this.Controls.Add(this.langsetPreView);
            resources.ApplyResources(this, "$this");
            this.Name = "OpenLabelFileDialog";
            this.langsetPreView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxPreview)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
