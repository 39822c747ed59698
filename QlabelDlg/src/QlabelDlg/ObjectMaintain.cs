/*
 * Lists the objects stored in a label printer's memory and deletes selected ones from the printer
 * and from the local download cache. A worker thread sends a directory request over either the
 * PrintJob port or the SocketSDK network connection and collects the reply text in paramString.
 * SetDataFromPrinter then parses that text into the label, graphic, font, DBF and free-memory
 * nodes of the tree. A delete builds one command string from the checked nodes and sends it on
 * another worker thread. If the local-file box is checked, the matching cached files and DataSet
 * rows are removed, and the tree is then re-read from the printer.
 */
namespace QlabelDlg
{
    using DevComponents.AdvTree;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar.Validator;
    using Ionic.Zip;
    using LogLib;
    using QLabelSDK;
    using SocketSDK;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Resources;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog form that holds the tree, the hover preview and the shared state used by its worker
    /// threads.
    /// </summary>
    public class ObjectMaintain : SocketBasicForm
    {
        /// <summary>
        /// When false, the form hides itself once shown, and bClose is set to true after each
        /// directory read finishes or fails.
        /// </summary>
        public bool bVisible = true;
        /// <summary>
        /// Set to true only when bVisible is false, after a directory read has been parsed or has
        /// failed.
        /// </summary>
        public bool bClose = false;
        /// <summary>
        /// Set to true after each successful exchange and to false when a message about a failed
        /// exchange is shown; after a failed read, the delete and refresh buttons are disabled.
        /// </summary>
        public bool bPrinterEnable = true;
        private ButtonX langsetGetFileDir;
        private ButtonX langExit;
        private DevComponents.AdvTree.ColumnHeader typeColumn;
        private DevComponents.AdvTree.ColumnHeader nameColumn;
        private DevComponents.AdvTree.ColumnHeader sizeColumn;
        private Highlighter highlighter1;
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Free memory figure parsed from the "KB free" line of the directory reply; it stays 0 if
        /// that number can't be parsed.
        /// </summary>
        public long nFreeMemory;
        private ProgressBarX progressBar;
        /// <summary>
        /// Port wrapper used when the network socket path is not chosen; it also supplies the
        /// network address and port for the socket path.
        /// </summary>
        public PrintJob printjob1;
        /// <summary>
        /// Receive buffer for the PrintJob path; reads fill at most its upper bound (2047 bytes),
        /// so the last byte always stays zero.
        /// </summary>
        private byte[] receiveData = new byte[0x800];
        /// <summary>
        /// Directory request sent to the printer; the reply is parsed line by line in
        /// SetDataFromPrinter.
        /// </summary>
        private string xCommand = "~MDIR\r\n";
        private System.Windows.Forms.Timer timer2;
        public QLabel graphicList;
        private ButtonX langsetDelete;
        public SizeF labelSize;
        private TextBox hideText;
        /// <summary>
        /// Local cache tables; index 0 to 3 hold font rows, 4 images, 5 labels and 6 DBF files,
        /// each with FullPath and DispPath columns relative to downloadDir.
        /// </summary>
        public DataSet ds;
        public string labelName;
        /// <summary>
        /// Folder that the FullPath and DispPath values of the DataSet rows are joined to with a
        /// backslash.
        /// </summary>
        public string downloadDir;
        /// <summary>
        /// The four lists hold the names of the objects checked when a delete was requested; they
        /// are used only after the printer accepts the delete command.
        /// </summary>
        private List<string> labelList = new List<string>();
        private List<string> dbfList = new List<string>();
        private List<string> fontList = new List<string>();
        private List<string> imageList = new List<string>();
        private ResourceManager rm;
        /// <summary>
        /// Reset when a worker thread is started and set by that thread when it ends.
        /// </summary>
        private ManualResetEvent commEnd;
        /// <summary>
        /// Command text built by langsetDelete_Click and sent whole by the delete threads.
        /// </summary>
        private string delCommand;
        private PictureBox objectView;
        /// <summary>
        /// True while a delete is in progress; the hover preview does nothing until the delete
        /// thread clears it.
        /// </summary>
        private bool bDispFreeze = false;
        /// <summary>
        /// Reply text collected from the printer by the directory-read threads.
        /// </summary>
        private string paramString;
        private const float MaxTimeOut = 10f;
        private RectangleF preViewRect;
        private LabelX ImageText;
        private CheckBoxX langsetDeleteAll;
        /// <summary>
        /// Preview rectangle inset by 2 pixels on each side; for a 200 x 150 picture box it becomes
        /// (2, 2, 196, 146).
        /// </summary>
        private RectangleF clipRect = new RectangleF(0f, 0f, 0f, 0f);
        private PanelEx panelEx1;
        private GroupPanel thumbnailPanel;
        private QLabelSDK.Image qImage = new QLabelSDK.Image();
        private CheckBoxX Chk_DelLocalFile;
        private AdvTree objTree;
        private Node labelNode;
        private NodeConnector nodeConnector1;
        private ElementStyle elementStyle1;
        private ListView listView_Msg;
        private System.Windows.Forms.ColumnHeader MsglangGetDataFail;
        private System.Windows.Forms.ColumnHeader MsgConfirmToDelete;
        private System.Windows.Forms.ColumnHeader MsglangSetDataFail;
        private ButtonX Btn_DelLocalObj;
        private Node graphicNode;
        private Node fontNode;
        private System.Windows.Forms.ColumnHeader BitmapSize;
        private System.Windows.Forms.ColumnHeader TitleLabelSize;
        private Node freeNode;
        private Node dbfNode;
        /// <summary>
        /// The four flags hold each category's check state on their own, since objTree_NodeClick
        /// toggles the flag rather than reading the node's Checked.
        /// </summary>
        private bool m_bChkNode_Label = false;
        private bool m_bChkNode_Image = false;
        private bool m_bChkNode_Font = false;
        private bool m_bChkNode_DBF = false;
        private IContainer components = null;

        /// <summary>
        /// Builds the controls, then derives the preview and clip rectangles from the picture box
        /// size; the first directory read is started later by timer2.
        /// </summary>
        public ObjectMaintain()
        {
            this.InitializeComponent();
            this.rm = new ResourceManager(typeof(ObjectMaintain));
            this.commEnd = new ManualResetEvent(false);
            // Turns off the cross-thread check, because the worker threads write to the tree,
            // progress bar and buttons directly.
            Control.CheckForIllegalCrossThreadCalls = false;
            this.preViewRect = new RectangleF(0f, 0f, this.objectView.Width, this.objectView.Height);
            this.clipRect = this.preViewRect;
            this.clipRect.Inflate(-2f, -2f);
            // In EZPL mode the DBF category is hidden, so no DBF items can be checked for deletion
            // there.
            if (PrintJob.printerLanguage == PrinterLanguage.PL_EZPL)
            {
                this.dbfNode.Visible = false;
            }
            FontCtrl.SetFont(this);
        }

        /// <summary>
        /// Removes every cached file on the UI thread, without contacting the printer, and blocks
        /// the button until that is done.
        /// </summary>
        private void Btn_DelLocalObj_Click(object sender, EventArgs e)
        {
            this.Btn_DelLocalObj.Enabled = false;
            this.DeleteAllLocalFile();
            this.Btn_DelLocalObj.Enabled = true;
            MessageBox.Show("Complete");
        }

        private void dbfNode_NodeClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears the whole local cache. Font rows in tables 0 to 3 are kept but have every string
        /// column except the first blanked; image, label and DBF rows in tables 4 to 6 are removed
        /// after their files are deleted.
        /// </summary>
        private void DeleteAllLocalFile()
        {
            int tableIndex;
            // Font tables keep their rows, and only the file named in FullPath is deleted.
            for (tableIndex = 0; tableIndex < 4; tableIndex++)
            {
                for (int j = 0; j < this.ds.Tables[tableIndex].Rows.Count; j++)
                {
                    DataRow row = this.ds.Tables[tableIndex].Rows[j];
                    string path = this.downloadDir + @"\" + row["FullPath"].ToString();
                    if (!string.IsNullOrEmpty(path) && File.Exists(path))
                    {
                        File.Delete(path);
                    }
                    // Column 0 is skipped so the row keeps its key; only string-typed columns are
                    // blanked, and others keep their values.
                    for (int i = 1; i < this.ds.Tables[tableIndex].Columns.Count; i++)
                    {
                        if (row[i].GetType().ToString() == "System.String")
                        {
                            row[i] = "";
                        }
                    }
                }
            }
            // Images, labels and DBF files have both a FullPath and a DispPath file, and both are
            // deleted.
            for (tableIndex = 4; tableIndex < 7; tableIndex++)
            {
                for (int k = 0; k < this.ds.Tables[tableIndex].Rows.Count; k++)
                {
                    DataRow row = this.ds.Tables[tableIndex].Rows[k];
                    string path = this.downloadDir + @"\" + row["FullPath"].ToString();
                    if (!string.IsNullOrEmpty(path) && File.Exists(path))
                    {
                        File.Delete(path);
                    }
                    path = this.downloadDir + @"\" + row["DispPath"].ToString();
                    if (!string.IsNullOrEmpty(path) && File.Exists(path))
                    {
                        File.Delete(path);
                    }
                }
                // Rows are cleared only after the loop has read every path, since clearing inside
                // the loop would shift the indexes.
                this.ds.Tables[tableIndex].Rows.Clear();
            }
        }

        /// <summary>
        /// Chooses a full wipe or removes only the items gathered by the last delete request; it is
        /// called only after the printer accepted the command.
        /// </summary>
        private void DeleteLocalDataRecord()
        {
            if (this.langsetDeleteAll.Checked)
            {
                this.DeleteAllLocalFile();
            }
            else
            {
                // Table indexes match the category: 5 for labels, 6 for DBF and 4 for images; font
                // keys are worked out separately.
                this.xDeleteLocalDataRecord(this.labelList, 5);
                this.xDeleteLocalDataRecord(this.dbfList, 6);
                this.xDeleteLocalFontDataRecord();
                this.xDeleteLocalDataRecord(this.imageList, 4);
            }
        }

        /// <summary>
        /// Stops further delete or refresh requests after a failed directory read.
        /// </summary>
        private void DisableFeature()
        {
            this.langsetDelete.Enabled = false;
            this.langsetGetFileDir.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void fontNode_NodeClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empties the four category nodes and the free-memory text before starting a new read, so
        /// items from an earlier read don't stay in the tree.
        /// </summary>
        private void GetFileDir()
        {
            this.labelNode.Nodes.Clear();
            this.graphicNode.Nodes.Clear();
            this.fontNode.Nodes.Clear();
            this.dbfNode.Nodes.Clear();
            // The last cell holds the free-memory figure; the type cell is overwritten when the
            // new reply is parsed.
            this.freeNode.Cells[this.freeNode.Cells.Count - 1].Text = "";
            this.StartGetFileInformation();
        }

        /// <summary>
        /// Reads the label size from the cached label file. A line starting with "^Q" gives the
        /// height from its first comma field, and one starting with "^W" gives the width. "^Q50,3"
        /// gives H = 50 and "^W80" gives W = 80; both stay 0 if the file or the lines are missing.
        /// </summary>
        private void GetLabelSize(ref DataRow findRow, ref int Label_W, ref int Label_H)
        {
            Label_W = 0;
            Label_H = 0;
            string path = this.downloadDir + @"\" + findRow["FullPath"].ToString();
            if (File.Exists(path))
            {
                // The whole file is read, but the loop returns as soon as both values are nonzero.
                string[] lines = File.ReadAllLines(path);
                for (int i = 0; i < lines.Length; i++)
                {
                    string[] fields;
                    if (lines[i].StartsWith("^Q"))
                    {
                        // Only the part before the first comma is used, with the two-character
                        // prefix cut off.
                        fields = lines[i].Split(new char[] { ',' });
                        Label_H = int.Parse(fields[0].Substring(2));
                    }
                    if (lines[i].StartsWith("^W"))
                    {
                        Label_W = int.Parse(lines[i].Substring(2));
                    }
                    // A width or height of 0 counts as not found, so the search goes on to later
                    // lines.
                    if ((Label_W != 0) && (Label_H != 0))
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Directory read over SocketSDK. It sends the request and appends received text until the
        /// reply contains "KB free" or three reads in a row fail. It then closes the port and
        /// parses the text.
        /// </summary>
        private void GetMDIRNetworkThread()
        {
            int retry = 0;
            bool received = false;
            if (SocketSDK.OpenPort())
            {
                if (PrintJob.printerLanguage == PrinterLanguage.PL_EZPL)
                {
                    // EZPL printers get this byte sequence before the request and its counterpart
                    // after it; other languages get neither.
                    byte[] mtSwitchOn = new byte[] { 0x1b, 0x47, 13, 10 };
                    SocketSDK.SendStringToPrinter(mtSwitchOn);
                }
                if (SocketSDK.SendStringToPrinter(this.xCommand))
                {
                    this.paramString = "";
                    // A successful read resets the retry count, so only three consecutive failures
                    // end the loop.
                    while (true)
                    {
                        if (!SocketSDK.ReadString())
                        {
                            retry++;
                            if (retry > 2)
                            {
                                break;
                            }
                        }
                        else
                        {
                            retry = 0;
                            this.paramString = this.paramString + SocketSDK.GetReceiveString();
                            // The "KB free" line is treated as the end of the reply; for example,
                            // a reply ending in "1234 KB free" stops the loop at once.
                            if (this.paramString.Contains("KB free"))
                            {
                                break;
                            }
                        }
                    }
                    if (PrintJob.printerLanguage == PrinterLanguage.PL_EZPL)
                    {
                        byte[] mtSwitchOff = new byte[] { 0x1b, 0x42, 13, 10 };
                        SocketSDK.SendStringToPrinter(mtSwitchOff);
                    }
                    SocketSDK.ClosePort();
                    // A sent request counts as success even if the loop ended on failed reads, so
                    // whatever text arrived is parsed.
                    this.bPrinterEnable = true;
                    this.SetDataFromPrinter();
                    received = true;
                }
            }
            // Only a failed open or a failed send leads here.
            if (!received)
            {
                this.ShowMsg_FailToGetDataFromPrinter();
            }
            // The event is set and the buttons come back on every path, so the dialog never stays
            // in its busy state.
            this.commEnd.Set();
            this.SetProgressBar(false);
            if (!this.bPrinterEnable)
            {
                this.DisableFeature();
            }
        }

        /// <summary>
        /// Directory read over the PrintJob port. It reads raw bytes until three reads in a row
        /// return nothing, keeps the text of each read up to its first NUL, and parses the result
        /// once the port is closed. Any exception ends the busy state without a message.
        /// </summary>
        private void GetMDIRThread()
        {
            try
            {
                int count;
                int retry = 0;
                bool received = false;
                // Waits 200 ms before opening the port.
                Thread.Sleep(200);
                if (this.printjob1.openport())
                {
                    if (PrintJob.printerLanguage == PrinterLanguage.PL_EZPL)
                    {
                        byte[] mtSwitchOn = new byte[] { 0x1b, 0x47, 13, 10 };
                        PrintJob.SendBytesToPrinter(mtSwitchOn, mtSwitchOn.Length);
                    }
                    if (!PrintJob.SendStringToPrinter(this.xCommand))
                    {
                        try
                        {
                            this.printjob1.closeport();
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else
                    {
                        this.paramString = "";
                        while (true)
                        {
                            // At most 2047 bytes are read into the 2048-byte buffer.
                            count = this.printjob1.RcvBytes(this.receiveData, this.receiveData.GetUpperBound(0));
                            if (count > 0)
                            {
                                // The whole buffer is decoded, including leftover zero bytes.
                                string text = GlobalData.DefaultEncoding.GetString(this.receiveData);
                                // Splitting on a single NUL character keeps only the text before
                                // the first zero byte; the rest of the buffer is dropped.
                                string[] parts = text.Split(new char[1]);
                                this.paramString = this.paramString + parts[0];
                                text = "";
                                // The buffer is zeroed so the next read's text is not mixed with
                                // leftover bytes.
                                Array.Clear(this.receiveData, 0, this.receiveData.GetUpperBound(0));
                                retry = 0;
                            }
                            else
                            {
                                // Only empty reads count; a read with data starts the count again.
                                retry++;
                                if (retry > 2)
                                {
                                    break;
                                }
                            }
                        }
                        try
                        {
                            if (PrintJob.printerLanguage == PrinterLanguage.PL_EZPL)
                            {
                                byte[] mtSwitchOff = new byte[] { 0x1b, 0x42, 13, 10 };
                                PrintJob.SendBytesToPrinter(mtSwitchOff, mtSwitchOff.Length);
                            }
                            this.printjob1.closeport();
                        }
                        catch (Exception)
                        {
                        }
                        // Parsing comes before bPrinterEnable is set, which is the reverse of the
                        // network path; the failure check below reads the flag after both steps.
                        this.SetDataFromPrinter();
                        this.bPrinterEnable = true;
                        received = true;
                    }
                }
                // This is reached when the port would not open or the request could not be sent.
                if (!received)
                {
                    this.ShowMsg_FailToGetDataFromPrinter();
                }
                this.commEnd.Set();
                this.SetProgressBar(false);
                if (!this.bPrinterEnable)
                {
                    this.DisableFeature();
                }
            }
            catch (Exception)
            {
                this.commEnd.Set();
                this.SetProgressBar(false);
            }
        }

        private void graphicNode_NodeClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds the controls and wires their events. The category nodes get the tags LBL, IMG,
        /// FNT and DBF that the hover handler tests. timer2 is enabled here, so the first directory
        /// read starts on its first tick.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(ObjectMaintain));
            this.panelEx1 = new PanelEx();
            this.Btn_DelLocalObj = new ButtonX();
            this.listView_Msg = new ListView();
            this.MsglangGetDataFail = new System.Windows.Forms.ColumnHeader();
            this.MsgConfirmToDelete = new System.Windows.Forms.ColumnHeader();
            this.MsglangSetDataFail = new System.Windows.Forms.ColumnHeader();
            this.BitmapSize = new System.Windows.Forms.ColumnHeader();
            this.TitleLabelSize = new System.Windows.Forms.ColumnHeader();
            this.Chk_DelLocalFile = new CheckBoxX();
            this.langsetDeleteAll = new CheckBoxX();
            this.ImageText = new LabelX();
            this.hideText = new TextBox();
            this.objectView = new PictureBox();
            this.langsetDelete = new ButtonX();
            this.langsetGetFileDir = new ButtonX();
            this.objTree = new AdvTree();
            this.typeColumn = new DevComponents.AdvTree.ColumnHeader();
            this.nameColumn = new DevComponents.AdvTree.ColumnHeader();
            this.sizeColumn = new DevComponents.AdvTree.ColumnHeader();
            this.labelNode = new Node();
            this.graphicNode = new Node();
            this.fontNode = new Node();
            this.dbfNode = new Node();
            this.freeNode = new Node();
            this.nodeConnector1 = new NodeConnector();
            this.elementStyle1 = new ElementStyle();
            this.progressBar = new ProgressBarX();
            this.thumbnailPanel = new GroupPanel();
            this.langExit = new ButtonX();
            this.highlighter1 = new Highlighter();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.panelEx1.SuspendLayout();
            ((ISupportInitialize) this.objectView).BeginInit();
            ((ISupportInitialize) this.objTree).BeginInit();
            base.SuspendLayout();
            this.panelEx1.AccessibleDescription = null;
            this.panelEx1.AccessibleName = null;
            manager.ApplyResources(this.panelEx1, "panelEx1");
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.Btn_DelLocalObj);
            this.panelEx1.Controls.Add(this.listView_Msg);
            this.panelEx1.Controls.Add(this.Chk_DelLocalFile);
            this.panelEx1.Controls.Add(this.langsetDeleteAll);
            this.panelEx1.Controls.Add(this.ImageText);
            this.panelEx1.Controls.Add(this.hideText);
            this.panelEx1.Controls.Add(this.objectView);
            this.panelEx1.Controls.Add(this.langsetDelete);
            this.panelEx1.Controls.Add(this.langsetGetFileDir);
            this.panelEx1.Controls.Add(this.objTree);
            this.panelEx1.Controls.Add(this.progressBar);
            this.panelEx1.Controls.Add(this.thumbnailPanel);
            this.panelEx1.Controls.Add(this.langExit);
            this.panelEx1.Font = null;
            this.highlighter1.SetHighlightColor(this.panelEx1, (eHighlightColor) manager.GetObject("panelEx1.HighlightColor"));
            this.highlighter1.SetHighlightOnFocus(this.panelEx1, (bool) manager.GetObject("panelEx1.HighlightOnFocus"));
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.Btn_DelLocalObj.AccessibleDescription = null;
            this.Btn_DelLocalObj.AccessibleName = null;
            manager.ApplyResources(this.Btn_DelLocalObj, "Btn_DelLocalObj");
            this.Btn_DelLocalObj.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_DelLocalObj.ColorTable = eButtonColor.BlueWithBackground;
            this.Btn_DelLocalObj.CommandParameter = null;
            this.highlighter1.SetHighlightColor(this.Btn_DelLocalObj, (eHighlightColor) manager.GetObject("Btn_DelLocalObj.HighlightColor"));
            this.highlighter1.SetHighlightOnFocus(this.Btn_DelLocalObj, (bool) manager.GetObject("Btn_DelLocalObj.HighlightOnFocus"));
            this.Btn_DelLocalObj.Name = "Btn_DelLocalObj";
            this.Btn_DelLocalObj.Style = eDotNetBarStyle.StyleManagerControlled;
            this.Btn_DelLocalObj.Click += new EventHandler(this.Btn_DelLocalObj_Click);
            this.listView_Msg.AccessibleDescription = null;
            this.listView_Msg.AccessibleName = null;
            manager.ApplyResources(this.listView_Msg, "listView_Msg");
            this.listView_Msg.BackgroundImage = null;
            this.listView_Msg.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.MsglangGetDataFail, this.MsgConfirmToDelete, this.MsglangSetDataFail, this.BitmapSize, this.TitleLabelSize });
            this.listView_Msg.Font = null;
            this.highlighter1.SetHighlightColor(this.listView_Msg, (eHighlightColor) manager.GetObject("listView_Msg.HighlightColor"));
            this.highlighter1.SetHighlightOnFocus(this.listView_Msg, (bool) manager.GetObject("listView_Msg.HighlightOnFocus"));
            this.listView_Msg.Name = "listView_Msg";
            this.listView_Msg.UseCompatibleStateImageBehavior = false;
            manager.ApplyResources(this.MsglangGetDataFail, "MsglangGetDataFail");
            manager.ApplyResources(this.MsgConfirmToDelete, "MsgConfirmToDelete");
            manager.ApplyResources(this.MsglangSetDataFail, "MsglangSetDataFail");
            manager.ApplyResources(this.BitmapSize, "BitmapSize");
            manager.ApplyResources(this.TitleLabelSize, "TitleLabelSize");
            this.Chk_DelLocalFile.AccessibleDescription = null;
            this.Chk_DelLocalFile.AccessibleName = null;
            manager.ApplyResources(this.Chk_DelLocalFile, "Chk_DelLocalFile");
            this.Chk_DelLocalFile.BackgroundImage = null;
            this.Chk_DelLocalFile.BackgroundStyle.Class = "";
            this.Chk_DelLocalFile.BackgroundStyle.CornerType = eCornerType.Square;
            this.Chk_DelLocalFile.Checked = true;
            this.Chk_DelLocalFile.CheckState = CheckState.Checked;
            this.Chk_DelLocalFile.CheckValue = "Y";
            this.Chk_DelLocalFile.CommandParameter = null;
            this.highlighter1.SetHighlightColor(this.Chk_DelLocalFile, (eHighlightColor) manager.GetObject("Chk_DelLocalFile.HighlightColor"));
            this.highlighter1.SetHighlightOnFocus(this.Chk_DelLocalFile, (bool) manager.GetObject("Chk_DelLocalFile.HighlightOnFocus"));
            this.Chk_DelLocalFile.Name = "Chk_DelLocalFile";
            this.Chk_DelLocalFile.Style = eDotNetBarStyle.StyleManagerControlled;
            this.langsetDeleteAll.AccessibleDescription = null;
            this.langsetDeleteAll.AccessibleName = null;
            manager.ApplyResources(this.langsetDeleteAll, "langsetDeleteAll");
            this.langsetDeleteAll.BackgroundImage = null;
            this.langsetDeleteAll.BackgroundStyle.Class = "";
            this.langsetDeleteAll.BackgroundStyle.CornerType = eCornerType.Square;
            this.langsetDeleteAll.CommandParameter = null;
            this.highlighter1.SetHighlightColor(this.langsetDeleteAll, (eHighlightColor) manager.GetObject("langsetDeleteAll.HighlightColor"));
            this.highlighter1.SetHighlightOnFocus(this.langsetDeleteAll, (bool) manager.GetObject("langsetDeleteAll.HighlightOnFocus"));
            this.langsetDeleteAll.Name = "langsetDeleteAll";
            this.langsetDeleteAll.Style = eDotNetBarStyle.StyleManagerControlled;
            this.langsetDeleteAll.CheckedChanged += new EventHandler(this.langsetDeleteAll_CheckedChanged);
            this.ImageText.AccessibleDescription = null;
            this.ImageText.AccessibleName = null;
            manager.ApplyResources(this.ImageText, "ImageText");
            this.ImageText.BackgroundImage = null;
            this.ImageText.BackgroundStyle.Class = "";
            this.ImageText.BackgroundStyle.CornerType = eCornerType.Square;
            this.ImageText.CommandParameter = null;
            this.highlighter1.SetHighlightColor(this.ImageText, (eHighlightColor) manager.GetObject("ImageText.HighlightColor"));
            this.highlighter1.SetHighlightOnFocus(this.ImageText, (bool) manager.GetObject("ImageText.HighlightOnFocus"));
            this.ImageText.Name = "ImageText";
            this.hideText.AccessibleDescription = null;
            this.hideText.AccessibleName = null;
            manager.ApplyResources(this.hideText, "hideText");
            this.hideText.BackgroundImage = null;
            this.hideText.Font = null;
            this.highlighter1.SetHighlightColor(this.hideText, (eHighlightColor) manager.GetObject("hideText.HighlightColor"));
            this.highlighter1.SetHighlightOnFocus(this.hideText, (bool) manager.GetObject("hideText.HighlightOnFocus"));
            this.hideText.Name = "hideText";
            this.objectView.AccessibleDescription = null;
            this.objectView.AccessibleName = null;
            manager.ApplyResources(this.objectView, "objectView");
            this.objectView.BackgroundImage = null;
            this.objectView.Font = null;
            this.highlighter1.SetHighlightColor(this.objectView, (eHighlightColor) manager.GetObject("objectView.HighlightColor"));
            this.highlighter1.SetHighlightOnFocus(this.objectView, (bool) manager.GetObject("objectView.HighlightOnFocus"));
            this.objectView.ImageLocation = null;
            this.objectView.Name = "objectView";
            this.objectView.TabStop = false;
            this.langsetDelete.AccessibleDescription = null;
            this.langsetDelete.AccessibleName = null;
            manager.ApplyResources(this.langsetDelete, "langsetDelete");
            this.langsetDelete.AccessibleRole = AccessibleRole.PushButton;
            this.langsetDelete.ColorTable = eButtonColor.BlueWithBackground;
            this.langsetDelete.CommandParameter = null;
            this.highlighter1.SetHighlightColor(this.langsetDelete, (eHighlightColor) manager.GetObject("langsetDelete.HighlightColor"));
            this.highlighter1.SetHighlightOnFocus(this.langsetDelete, (bool) manager.GetObject("langsetDelete.HighlightOnFocus"));
            this.langsetDelete.Name = "langsetDelete";
            this.langsetDelete.Style = eDotNetBarStyle.StyleManagerControlled;
            this.langsetDelete.Click += new EventHandler(this.langsetDelete_Click);
            this.langsetGetFileDir.AccessibleDescription = null;
            this.langsetGetFileDir.AccessibleName = null;
            manager.ApplyResources(this.langsetGetFileDir, "langsetGetFileDir");
            this.langsetGetFileDir.AccessibleRole = AccessibleRole.PushButton;
            this.langsetGetFileDir.ColorTable = eButtonColor.BlueWithBackground;
            this.langsetGetFileDir.CommandParameter = null;
            this.highlighter1.SetHighlightColor(this.langsetGetFileDir, (eHighlightColor) manager.GetObject("langsetGetFileDir.HighlightColor"));
            this.highlighter1.SetHighlightOnFocus(this.langsetGetFileDir, (bool) manager.GetObject("langsetGetFileDir.HighlightOnFocus"));
            this.langsetGetFileDir.Name = "langsetGetFileDir";
            this.langsetGetFileDir.Style = eDotNetBarStyle.StyleManagerControlled;
            this.langsetGetFileDir.Click += new EventHandler(this.langsetGetFileDir_Click);
            this.objTree.AccessibleDescription = null;
            this.objTree.AccessibleName = null;
            manager.ApplyResources(this.objTree, "objTree");
            this.objTree.AccessibleRole = AccessibleRole.Outline;
            this.objTree.AllowDrop = true;
            this.objTree.BackColor = SystemColors.Window;
            this.objTree.BackgroundImage = null;
            this.objTree.BackgroundStyle.Class = "TreeBorderKey";
            this.objTree.BackgroundStyle.CornerType = eCornerType.Square;
            this.objTree.Columns.Add(this.typeColumn);
            this.objTree.Columns.Add(this.nameColumn);
            this.objTree.Columns.Add(this.sizeColumn);
            this.highlighter1.SetHighlightColor(this.objTree, (eHighlightColor) manager.GetObject("objTree.HighlightColor"));
            this.highlighter1.SetHighlightOnFocus(this.objTree, (bool) manager.GetObject("objTree.HighlightOnFocus"));
            this.objTree.HotTracking = true;
            this.objTree.Name = "objTree";
            this.objTree.Nodes.AddRange(new Node[] { this.labelNode, this.graphicNode, this.fontNode, this.dbfNode, this.freeNode });
            this.objTree.NodesConnector = this.nodeConnector1;
            this.objTree.NodeStyle = this.elementStyle1;
            this.objTree.PathSeparator = ";";
            this.objTree.Styles.Add(this.elementStyle1);
            this.objTree.NodeClick += new TreeNodeMouseEventHandler(this.objTree_NodeClick);
            this.objTree.NodeMouseHover += new TreeNodeMouseEventHandler(this.objTree_NodeMouseHover);
            this.objTree.NodeMouseLeave += new TreeNodeMouseEventHandler(this.objTree_NodeMouseLeave);
            this.typeColumn.Name = "typeColumn";
            manager.ApplyResources(this.typeColumn, "typeColumn");
            this.typeColumn.Width.Absolute = 180;
            this.nameColumn.Name = "nameColumn";
            manager.ApplyResources(this.nameColumn, "nameColumn");
            this.nameColumn.Width.Absolute = 180;
            this.sizeColumn.Name = "sizeColumn";
            manager.ApplyResources(this.sizeColumn, "sizeColumn");
            this.sizeColumn.Width.Absolute = 80;
            this.labelNode.CheckBoxVisible = true;
            this.labelNode.Expanded = true;
            this.labelNode.Image = QlabelDlg.Properties.Resources.Icons_Qlabel_label_format;
            this.labelNode.Name = "labelNode";
            this.labelNode.TagString = "LBL";
            manager.ApplyResources(this.labelNode, "labelNode");
            this.labelNode.NodeClick += new EventHandler(this.labelNode_NodeClick);
            this.graphicNode.CheckBoxVisible = true;
            this.graphicNode.Image = QlabelDlg.Properties.Resources.Icons_Qlabel_graphic_format;
            this.graphicNode.Name = "graphicNode";
            this.graphicNode.TagString = "IMG";
            manager.ApplyResources(this.graphicNode, "graphicNode");
            this.graphicNode.NodeClick += new EventHandler(this.graphicNode_NodeClick);
            this.fontNode.CheckBoxVisible = true;
            this.fontNode.DragDropEnabled = false;
            this.fontNode.Editable = false;
            this.fontNode.Image = QlabelDlg.Properties.Resources.Icons_Qlabel_font_format;
            this.fontNode.Name = "fontNode";
            this.fontNode.TagString = "FNT";
            manager.ApplyResources(this.fontNode, "fontNode");
            this.fontNode.NodeClick += new EventHandler(this.fontNode_NodeClick);
            this.dbfNode.CheckBoxVisible = true;
            this.dbfNode.Image = QlabelDlg.Properties.Resources.Icons_Qlabel_DBF_format;
            this.dbfNode.Name = "dbfNode";
            this.dbfNode.TagString = "DBF";
            manager.ApplyResources(this.dbfNode, "dbfNode");
            this.dbfNode.NodeClick += new EventHandler(this.dbfNode_NodeClick);
            this.freeNode.Image = QlabelDlg.Properties.Resources.Icons_Qlabel_free_Memory_info;
            this.freeNode.Name = "freeNode";
            manager.ApplyResources(this.freeNode, "freeNode");
            this.nodeConnector1.LineColor = SystemColors.ControlText;
            this.elementStyle1.Class = "";
            this.elementStyle1.CornerType = eCornerType.Square;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = SystemColors.ControlText;
            this.progressBar.AccessibleDescription = null;
            this.progressBar.AccessibleName = null;
            manager.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.BackgroundImage = null;
            this.progressBar.BackgroundStyle.Class = "";
            this.progressBar.BackgroundStyle.CornerType = eCornerType.Square;
            this.progressBar.Font = null;
            this.highlighter1.SetHighlightColor(this.progressBar, (eHighlightColor) manager.GetObject("progressBar.HighlightColor"));
            this.highlighter1.SetHighlightOnFocus(this.progressBar, (bool) manager.GetObject("progressBar.HighlightOnFocus"));
            this.progressBar.Name = "progressBar";
            this.progressBar.ProgressType = eProgressItemType.Marquee;
            this.thumbnailPanel.AccessibleDescription = null;
            this.thumbnailPanel.AccessibleName = null;
            manager.ApplyResources(this.thumbnailPanel, "thumbnailPanel");
            this.thumbnailPanel.CanvasColor = SystemColors.Control;
            this.thumbnailPanel.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.thumbnailPanel.Font = null;
            this.highlighter1.SetHighlightColor(this.thumbnailPanel, (eHighlightColor) manager.GetObject("thumbnailPanel.HighlightColor"));
            this.highlighter1.SetHighlightOnFocus(this.thumbnailPanel, (bool) manager.GetObject("thumbnailPanel.HighlightOnFocus"));
            this.thumbnailPanel.Name = "thumbnailPanel";
            this.thumbnailPanel.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.thumbnailPanel.Style.BackColorGradientAngle = 90;
            this.thumbnailPanel.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.thumbnailPanel.Style.BorderBottom = eStyleBorderType.Solid;
            this.thumbnailPanel.Style.BorderBottomWidth = 1;
            this.thumbnailPanel.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.thumbnailPanel.Style.BorderLeft = eStyleBorderType.Solid;
            this.thumbnailPanel.Style.BorderLeftWidth = 1;
            this.thumbnailPanel.Style.BorderRight = eStyleBorderType.Solid;
            this.thumbnailPanel.Style.BorderRightWidth = 1;
            this.thumbnailPanel.Style.BorderTop = eStyleBorderType.Solid;
            this.thumbnailPanel.Style.BorderTopWidth = 1;
            this.thumbnailPanel.Style.Class = "";
            this.thumbnailPanel.Style.CornerDiameter = 4;
            this.thumbnailPanel.Style.CornerType = eCornerType.Rounded;
            this.thumbnailPanel.Style.TextAlignment = eStyleTextAlignment.Center;
            this.thumbnailPanel.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.thumbnailPanel.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.thumbnailPanel.StyleMouseDown.Class = "";
            this.thumbnailPanel.StyleMouseDown.CornerType = eCornerType.Square;
            this.thumbnailPanel.StyleMouseOver.Class = "";
            this.thumbnailPanel.StyleMouseOver.CornerType = eCornerType.Square;
            this.langExit.AccessibleDescription = null;
            this.langExit.AccessibleName = null;
            manager.ApplyResources(this.langExit, "langExit");
            this.langExit.AccessibleRole = AccessibleRole.PushButton;
            this.langExit.ColorTable = eButtonColor.BlueWithBackground;
            this.langExit.CommandParameter = null;
            this.highlighter1.SetHighlightColor(this.langExit, (eHighlightColor) manager.GetObject("langExit.HighlightColor"));
            this.highlighter1.SetHighlightOnFocus(this.langExit, (bool) manager.GetObject("langExit.HighlightOnFocus"));
            this.langExit.Name = "langExit";
            this.langExit.Style = eDotNetBarStyle.StyleManagerControlled;
            this.langExit.Click += new EventHandler(this.langExit_Click);
            this.highlighter1.ContainerControl = this;
            manager.ApplyResources(this.highlighter1, "highlighter1");
            this.timer2.Enabled = true;
            this.timer2.Tick += new EventHandler(this.timer2_Tick);
            base.AccessibleDescription = null;
            base.AccessibleName = null;
            base.AutoScaleMode = AutoScaleMode.None;
            manager.ApplyResources(this, "$this");
            base.BackgroundImage = null;
            base.ControlBox = false;
            base.Controls.Add(this.panelEx1);
            this.highlighter1.SetHighlightColor(this, (eHighlightColor) manager.GetObject("$this.HighlightColor"));
            this.highlighter1.SetHighlightOnFocus(this, (bool) manager.GetObject("$this.HighlightOnFocus"));
            base.Icon = null;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "ObjectMaintain";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.Shown += new EventHandler(this.ObjectMaintain_Shown);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((ISupportInitialize) this.objectView).EndInit();
            ((ISupportInitialize) this.objTree).EndInit();
            base.ResumeLayout(false);
        }

        private void labelNode_NodeClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closes the dialog by setting a Cancel result.
        /// </summary>
        private void langExit_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        private void langsetGetFileDir_Click(object sender, EventArgs e)
        {
            this.GetFileDir();
        }

        /// <summary>
        /// Builds delCommand from the checked tree items and the printer language, fills the four
        /// name lists used later for cache cleanup, then starts the send thread. In EPL the
        /// commands take the form "~MDELF,name"; in other languages "FK\"name\"" is used, with G
        /// for graphics and E for fonts.
        /// </summary>
        private void langsetDelete_Click(object sender, EventArgs e)
        {
            bool deleteAll = false;
            // Set before the confirmation prompt; it is cleared again only if the user answers No,
            // or later by the delete thread.
            this.bDispFreeze = true;
            this.delCommand = "";
            if (this.langsetDeleteAll.Checked)
            {
                string text = this.rm.GetString("MsgConfirmToDelete.Text");
                if (text == null)
                {
                    text = "All Objects in printer memory will be deleted, Are you sure?";
                }
                if (MessageBox.Show(text, TelleRo.TelleRo.ProgramName, MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    this.bDispFreeze = false;
                    return;
                }
                // Delete-all is one wildcard command in EPL and three wildcard commands (labels,
                // graphics, fonts) otherwise.
                if (PrintJob.printerLanguage == PrinterLanguage.PL_EPL)
                {
                    this.delCommand = "~MDEL*\r\n";
                }
                else
                {
                    this.delCommand = this.delCommand + "FK\"*\"\r\n";
                    this.delCommand = this.delCommand + "GK\"*\"\r\n";
                    this.delCommand = this.delCommand + "EK\"*\"\r\n";
                }
                deleteAll = true;
            }
            // When delete-all is active, deleteAll stops any per-item command from being added. The
            // selected names are still collected for the cache cleanup.
            this.labelList.Clear();
            List<string> labelGraphics = new List<string>();
            // Uses the download name in cell 1, not the node text, as the printer object name.
            for (int j = 0; j < this.labelNode.Nodes.Count; j++)
            {
                if (this.labelNode.Nodes[j].Checked)
                {
                    if (!deleteAll)
                    {
                        if (PrintJob.printerLanguage == PrinterLanguage.PL_EPL)
                        {
                            this.delCommand = this.delCommand + "~MDELF," + this.labelNode.Nodes[j].Cells[1].Text + "\r\n";
                        }
                        else
                        {
                            this.delCommand = this.delCommand + "FK\"" + this.labelNode.Nodes[j].Cells[1].Text + "\"\r\n";
                        }
                        // Graphics whose names start with the label name plus "-" and a letter are
                        // deleted with the label even if they are not checked themselves.
                        for (int k = 0; k < this.graphicNode.Nodes.Count; k++)
                        {
                            // The match ignores case, so label "SHIP" matches graphic "ship-A1"
                            // but not "SHIP1" or "SHIP-1".
                            string pattern = "^" + this.labelNode.Nodes[j].Cells[1].Text + "-{1}[A-Za-z]";
                            Regex regex = new Regex(pattern, RegexOptions.IgnoreCase);
                            if (regex.IsMatch(this.graphicNode.Nodes[k].Cells[1].Text))
                            {
                                if (PrintJob.printerLanguage == PrinterLanguage.PL_EPL)
                                {
                                    this.delCommand = this.delCommand + "~MDELG," + this.graphicNode.Nodes[k].Cells[1].Text + "\r\n";
                                }
                                else
                                {
                                    this.delCommand = this.delCommand + "GK\"" + this.graphicNode.Nodes[k].Cells[1].Text + "\"\r\n";
                                }
                                labelGraphics.Add(this.graphicNode.Nodes[k].Cells[1].Text);
                            }
                        }
                    }
                    this.labelList.Add(this.labelNode.Nodes[j].Cells[1].Text);
                }
            }
            // DBF items use the same "~MDELD," form in every printer language.
            this.dbfList.Clear();
            for (int m = 0; m < this.dbfNode.Nodes.Count; m++)
            {
                if (this.dbfNode.Nodes[m].Checked)
                {
                    if (!deleteAll)
                    {
                        this.delCommand = this.delCommand + "~MDELD," + this.dbfNode.Nodes[m].Cells[1].Text + "\r\n";
                    }
                    this.dbfList.Add(this.dbfNode.Nodes[m].Cells[1].Text);
                }
            }
            this.imageList.Clear();
            // The graphics found through their labels are added to the cache cleanup list only
            // when the configured company name equals this value; otherwise only checked graphics
            // are removed from the cache.
            if ((TelleRo.TelleRo.CompanyName == "Misafen") && (labelGraphics.Count != 0))
            {
                this.imageList.AddRange(labelGraphics);
            }
            for (int n = 0; n < this.graphicNode.Nodes.Count; n++)
            {
                if (this.graphicNode.Nodes[n].Checked)
                {
                    if (!deleteAll)
                    {
                        if (PrintJob.printerLanguage == PrinterLanguage.PL_EPL)
                        {
                            this.delCommand = this.delCommand + "~MDELG," + this.graphicNode.Nodes[n].Cells[1].Text + "\r\n";
                        }
                        else
                        {
                            this.delCommand = this.delCommand + "GK\"" + this.graphicNode.Nodes[n].Cells[1].Text + "\"\r\n";
                        }
                    }
                    this.imageList.Add(this.graphicNode.Nodes[n].Cells[1].Text);
                }
            }
            this.fontList.Clear();
            // A font is used only if its cell holds a TagString, which SetDataFromPrinter sets in
            // the form "letter,character".
            for (int i = 0; i < this.fontNode.Nodes.Count; i++)
            {
                if (this.fontNode.Nodes[i].Checked && ((this.fontNode.Nodes[i].Cells[1].TagString != null) && !string.IsNullOrEmpty(this.fontNode.Nodes[i].Cells[1].TagString)))
                {
                    if (!deleteAll)
                    {
                        if (PrintJob.printerLanguage == PrinterLanguage.PL_EPL)
                        {
                            // In EPL the whole tag follows "~MDEL"; for example "E,B" gives
                            // "~MDELE,B".
                            this.delCommand = this.delCommand + "~MDEL" + this.fontNode.Nodes[i].Cells[1].TagString + "\r\n";
                        }
                        else
                        {
                            // Other languages use only the part after the comma, so "E,B" gives
                            // EK"B"; a tag that does not split into exactly two parts adds no
                            // command.
                            string[] parts = this.fontNode.Nodes[i].Cells[1].TagString.Split(new char[] { ',' });
                            if (parts.Length == 2)
                            {
                                this.delCommand = this.delCommand + "EK\"" + parts[1] + "\"\r\n";
                            }
                        }
                    }
                    // The tag is kept whole, because xDeleteLocalFontDataRecord reads both its
                    // first and third characters.
                    this.fontList.Add(this.fontNode.Nodes[i].Cells[1].TagString);
                }
            }
            // Started even when delCommand is empty, for example if nothing was checked.
            this.StartDeleteObject();
        }

        /// <summary>
        /// Sets all four categories to the new delete-all state. Each category is first passed
        /// through the click handler, which toggles its flag and sets its children to that toggled
        /// value; then the parent nodes and flags are forced to the box's value.
        /// </summary>
        private void langsetDeleteAll_CheckedChanged(object sender, EventArgs e)
        {
            bool deleteAll = this.langsetDeleteAll.Checked;
            // The children end up equal to the box's value only if the category flag held the
            // opposite value beforehand; for example, with the label flag false, checking the box
            // toggles it to true and checks all labels.
            this.objTree_NodeClick(this.labelNode, new TreeNodeMouseEventArgs(this.labelNode, MouseButtons.Left, 0, 0, 0, 0));
            this.objTree_NodeClick(this.graphicNode, new TreeNodeMouseEventArgs(this.graphicNode, MouseButtons.Left, 0, 0, 0, 0));
            this.objTree_NodeClick(this.fontNode, new TreeNodeMouseEventArgs(this.fontNode, MouseButtons.Left, 0, 0, 0, 0));
            this.objTree_NodeClick(this.dbfNode, new TreeNodeMouseEventArgs(this.dbfNode, MouseButtons.Left, 0, 0, 0, 0));
            // These assignments override the parents' Checked set by the handler calls above and
            // keep them matching the flags.
            this.labelNode.Checked = deleteAll;
            this.graphicNode.Checked = deleteAll;
            this.fontNode.Checked = deleteAll;
            this.dbfNode.Checked = deleteAll;
            this.m_bChkNode_Label = deleteAll;
            this.m_bChkNode_Image = deleteAll;
            this.m_bChkNode_Font = deleteAll;
            this.m_bChkNode_DBF = deleteAll;
        }

        /// <summary>
        /// Manages check state on click. A category node flips its own flag and copies it to itself
        /// and every child; any other node just flips its own Checked.
        /// </summary>
        private void objTree_NodeClick(object sender, TreeNodeMouseEventArgs e)
        {
            // Category nodes are found by reference, so a new category node needs its own branch
            // here.
            if (object.Equals(e.Node, this.labelNode))
            {
                this.m_bChkNode_Label = !this.m_bChkNode_Label;
                e.Node.Checked = this.m_bChkNode_Label;
                for (int j = 0; j < this.labelNode.Nodes.Count; j++)
                {
                    this.labelNode.Nodes[j].Checked = this.m_bChkNode_Label;
                }
            }
            else if (object.Equals(e.Node, this.graphicNode))
            {
                this.m_bChkNode_Image = !this.m_bChkNode_Image;
                e.Node.Checked = this.m_bChkNode_Image;
                for (int k = 0; k < this.graphicNode.Nodes.Count; k++)
                {
                    this.graphicNode.Nodes[k].Checked = this.m_bChkNode_Image;
                }
            }
            else if (object.Equals(e.Node, this.fontNode))
            {
                this.m_bChkNode_Font = !this.m_bChkNode_Font;
                e.Node.Checked = this.m_bChkNode_Font;
                for (int i = 0; i < this.fontNode.Nodes.Count; i++)
                {
                    this.fontNode.Nodes[i].Checked = this.m_bChkNode_Font;
                }
            }
            else if (object.Equals(e.Node, this.dbfNode))
            {
                this.m_bChkNode_DBF = !this.m_bChkNode_DBF;
                e.Node.Checked = this.m_bChkNode_DBF;
                for (int m = 0; m < this.dbfNode.Nodes.Count; m++)
                {
                    this.dbfNode.Nodes[m].Checked = this.m_bChkNode_DBF;
                }
            }
            else
            {
                // Items can be checked one by one even while their category flag is unchanged.
                e.Node.Checked = !e.Node.Checked;
            }
        }

        /// <summary>
        /// Shows a preview and details for an image or label item from its cached DispPath file.
        /// Hovering over a category node, or an item without a cache row or file, clears the
        /// preview; hovering over font or DBF items leaves it as it is.
        /// </summary>
        private void objTree_NodeMouseHover(object sender, TreeNodeMouseEventArgs e)
        {
            // Previews are off while a delete runs, so no cached file is opened while it may be
            // deleted.
            if (this.bDispFreeze)
            {
                return;
            }
            if (e.Node.Parent != null)
            {
                int tableIndex;
                // Picks the cache table from the parent tag: 4 for images and 5 for labels.
                if (e.Node.Parent.TagString == "IMG")
                {
                    tableIndex = 4;
                }
                else
                {
                    if (e.Node.Parent.TagString != "LBL")
                    {
                        return;
                    }
                    tableIndex = 5;
                }
                // Cell 1 holds the name that is looked up as the row's primary key.
                string name = e.Node.Cells[1].Text;
                if (!string.IsNullOrEmpty(name))
                {
                    DataRow row = this.ds.Tables[tableIndex].Rows.Find(name);
                    if (row != null)
                    {
                        string path = this.downloadDir + @"\" + row["DispPath"].ToString();
                        if (!string.IsNullOrEmpty(path) && File.Exists(path))
                        {
                            // Image.FromFile keeps the file open until the image is disposed. The
                            // mouse-leave handler disposes it, which releases the cached file
                            // again. The backslashes become this system's separator, since the
                            // GDI+ file loader under Mono takes the path as it is.
                            System.Drawing.Image image = System.Drawing.Image.FromFile(path.Replace('\\', Path.DirectorySeparatorChar));
                            this.objectView.Image = image;
                            // Both values are read from the label file's commands; if either is
                            // missing, the size falls back to the preview image below.
                            int Label_W = 0;
                            int Label_H = 0;
                            this.GetLabelSize(ref row, ref Label_W, ref Label_H);
                            if (e.Node.Parent.TagString == "LBL")
                            {
                                string nameTitle = this.rm.GetString("nameColumn.Text");
                                if (string.IsNullOrEmpty(nameTitle))
                                {
                                    nameTitle = "Download Name";
                                }
                                string labelSizeTitle = this.rm.GetString("TitleLabelSize.Text");
                                if (string.IsNullOrEmpty(labelSizeTitle))
                                {
                                    labelSizeTitle = "Label Size";
                                }
                                FileInfo info = new FileInfo(path);
                                // A size counts only when both values are nonzero.
                                if ((Label_W != 0) && (Label_H != 0))
                                {
                                    this.ImageText.Text = nameTitle + " : " + name + "\r\n" + labelSizeTitle + " : " + Label_W.ToString() + " x " + Label_H.ToString();
                                }
                                else
                                {
                                    // Without values from the file, the size is the image's pixel
                                    // size divided by 8; a 640 x 400 preview shows "80 x 50".
                                    this.ImageText.Text = nameTitle + " : " + name + "\r\n" + labelSizeTitle + " : " + (image.Width / 8).ToString() + " x " + (image.Height / 8).ToString();
                                }
                            }
                            else
                            {
                                string nameTitle = this.rm.GetString("nameColumn.Text");
                                if (string.IsNullOrEmpty(nameTitle))
                                {
                                    nameTitle = "Download Name";
                                }
                                string bitmapSizeTitle = this.rm.GetString("BitmapSize.Text");
                                if (string.IsNullOrEmpty(bitmapSizeTitle))
                                {
                                    bitmapSizeTitle = "Bitmap Size";
                                }
                                string fileSizeTitle = this.rm.GetString("sizeColumn.Text");
                                if (string.IsNullOrEmpty(fileSizeTitle))
                                {
                                    fileSizeTitle = "File Size";
                                }
                                FileInfo info = new FileInfo(path);
                                // Images show their pixel size and the byte length of the preview
                                // file, not of the FullPath file.
                                this.ImageText.Text = (((((nameTitle + " : " + name) + "\r\n" + bitmapSizeTitle) + " : " + image.Width.ToString() + " x " + image.Height.ToString()) + "\r\n" + fileSizeTitle) + " : " + info.Length.ToString()) + " Bytes";
                            }
                            return;
                        }
                    }
                }
            }
            // Reached for category nodes, empty names, missing rows and missing files.
            this.objectView.Image = null;
            this.ImageText.Text = "";
        }

        /// <summary>
        /// Disposing the preview releases the file handle that Image.FromFile took in the hover
        /// handler.
        /// </summary>
        private void objTree_NodeMouseLeave(object sender, TreeNodeMouseEventArgs e)
        {
            if (this.objectView.Image != null)
            {
                this.objectView.Image.Dispose();
                this.objectView.Image = null;
                this.ImageText.Text = "";
            }
        }

        /// <summary>
        /// Puts the program name in three captions in place of a fixed product name, then hides the
        /// form when it is meant to run without being seen.
        /// </summary>
        private void ObjectMaintain_Shown(object sender, EventArgs e)
        {
            this.langsetDeleteAll.Text = this.langsetDeleteAll.Text.Replace("GoLabel", TelleRo.TelleRo.ProgramName);
            this.Chk_DelLocalFile.Text = this.Chk_DelLocalFile.Text.Replace("GoLabel", TelleRo.TelleRo.ProgramName);
            this.Btn_DelLocalObj.Text = this.Btn_DelLocalObj.Text.Replace("GoLabel", TelleRo.TelleRo.ProgramName);
            if (!this.bVisible)
            {
                base.Hide();
            }
        }

        /// <summary>
        /// Sends delCommand over SocketSDK. After a successful send it cleans the local cache when
        /// asked to, then refreshes the tree from the printer in every case.
        /// </summary>
        private void SendMDELNetworkThread()
        {
            bool sent = false;
            if (SocketSDK.OpenPort())
            {
                if (PrintJob.printerLanguage == PrinterLanguage.PL_EZPL)
                {
                    byte[] mtSwitchOn = new byte[] { 0x1b, 0x47, 13, 10 };
                    SocketSDK.SendStringToPrinter(mtSwitchOn);
                }
                // Local cleanup depends only on the send succeeding; no reply from the printer is
                // read.
                if (SocketSDK.SendStringToPrinter(this.delCommand))
                {
                    if (PrintJob.printerLanguage == PrinterLanguage.PL_EZPL)
                    {
                        byte[] mtSwitchOff = new byte[] { 0x1b, 0x42, 13, 10 };
                        SocketSDK.SendStringToPrinter(mtSwitchOff);
                    }
                    SocketSDK.ClosePort();
                    // The box is read on the worker thread when the send completes, not when the
                    // delete was requested.
                    if (this.Chk_DelLocalFile.Checked)
                    {
                        this.DeleteLocalDataRecord();
                    }
                    this.bPrinterEnable = true;
                    sent = true;
                }
            }
            // A failure here shows the message for failing to get data from the printer, which
            // also reports a printer state if SocketSDK has one.
            if (!sent)
            {
                this.ShowMsg_FailToGetDataFromPrinter();
            }
            this.commEnd.Set();
            this.SetProgressBar(false);
            // Starts a new directory read from this worker thread, which shows the tree as it is
            // after the delete.
            this.GetFileDir();
            this.bDispFreeze = false;
        }

        /// <summary>
        /// Sends delCommand over the PrintJob port. Success and local cleanup work as on the
        /// network path, but a failure shows the set-data message and marks the printer as
        /// unavailable.
        /// </summary>
        private void SendMDELThread()
        {
            bool sent = false;
            if (this.printjob1.openport())
            {
                if (PrintJob.printerLanguage == PrinterLanguage.PL_EZPL)
                {
                    byte[] mtSwitchOn = new byte[] { 0x1b, 0x47, 13, 10 };
                    PrintJob.SendBytesToPrinter(mtSwitchOn, mtSwitchOn.Length);
                }
                // If the send fails, the port is closed while the close's exceptions are ignored,
                // and the switch-off sequence is not sent.
                if (!PrintJob.SendStringToPrinter(this.delCommand))
                {
                    try
                    {
                        this.printjob1.closeport();
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    try
                    {
                        if (PrintJob.printerLanguage == PrinterLanguage.PL_EZPL)
                        {
                            byte[] mtSwitchOff = new byte[] { 0x1b, 0x42, 13, 10 };
                            PrintJob.SendBytesToPrinter(mtSwitchOff, mtSwitchOff.Length);
                        }
                        this.printjob1.closeport();
                    }
                    catch (Exception)
                    {
                    }
                    // Cleanup runs after the port is closed, so a failed close does not stop it.
                    if (this.Chk_DelLocalFile.Checked)
                    {
                        this.DeleteLocalDataRecord();
                    }
                    this.bPrinterEnable = true;
                    sent = true;
                }
            }
            // Also reached when the port would not open.
            if (!sent)
            {
                string text = this.rm.GetString("MsglangSetDataFail.Text");
                if (string.IsNullOrEmpty(text))
                {
                    text = "Fail To Set Data To Printer";
                }
                MessageBox.Show(text, base.Text, MessageBoxButtons.OK);
                // Unlike a failed read, a failed delete here does not disable the buttons.
                this.bPrinterEnable = false;
            }
            this.commEnd.Set();
            this.SetProgressBar(false);
            this.GetFileDir();
            this.bDispFreeze = false;
        }

        /// <summary>
        /// Shows why a printer exchange failed. If SocketSDK reports a printer state, that state is
        /// named instead of the localized text.
        /// </summary>
        private void ShowMsg_FailToGetDataFromPrinter()
        {
            string text;
            // The state string is checked on the PrintJob path too, so a value left over from an
            // earlier socket exchange can show up there.
            if (string.IsNullOrEmpty(SocketSDK.printerStateString))
            {
                text = this.rm.GetString("MsglangGetDataFail.Text");
                if (string.IsNullOrEmpty(text))
                {
                    text = "Fail To Get Data From Printer";
                }
            }
            else
            {
                text = "Printer is in " + SocketSDK.printerStateString + " mode.";
            }
            MessageBox.Show(text, base.Text, MessageBoxButtons.OK);
            // Disables the delete and refresh buttons when a directory read called this; the
            // delete path only clears the flag.
            this.bPrinterEnable = false;
            if (!this.bVisible)
            {
                this.bClose = true;
            }
        }

        private void SetData()
        {
        }

        /// <summary>
        /// Parses paramString into tree nodes. Each CRLF-separated line is split on spaces. The
        /// last two tokens form the size text, the token before them is the object type, and the
        /// rest is the name. Lines that match no type can set the flash flag, add an Asian font, or
        /// give the free-memory figure.
        /// </summary>
        private void SetDataFromPrinter()
        {
            string[] separator = new string[] { "\r\n" };
            char[] space = new char[] { ' ' };
            // Empty lines are dropped, so every line checked below has at least one character.
            string[] lines = this.paramString.Split(separator, StringSplitOptions.RemoveEmptyEntries);
            if (lines.Length != 0)
            {
                // Set by any earlier line whose third token contains "FLASH"; the free-memory line
                // later shows "Flash" or "Extended" from it.
                bool isFlash = false;
                // The tree stays hidden while nodes are added and is shown again on every exit
                // path that follows.
                this.objTree.Visible = false;
                for (int i = 0; i < lines.Length; i++)
                {
                    // Lines that begin with a NUL character are skipped.
                    if (lines[i][0] != '\0')
                    {
                        string[] tokens = lines[i].Split(space, StringSplitOptions.RemoveEmptyEntries);
                        if (tokens.Length > 1)
                        {
                            int tokenCount = tokens.Length;
                            string name = "";
                            // Joins every token before the last three; for "MY LABEL LBL 12 KB"
                            // this gives "MY LABEL", and with three tokens or fewer it stays
                            // empty.
                            for (int k = tokenCount - 4; k >= 0; k--)
                            {
                                if (name != "")
                                {
                                    name = tokens[k] + " " + name;
                                }
                                else
                                {
                                    name = tokens[k];
                                }
                            }
                            // The name is then taken again from the raw line, up to the last place
                            // the type token occurs, so repeated spaces inside it are kept; "A  B
                            // LBL 3 KB" gives "A  B" rather than "A B".
                            if (tokens.Length > 3)
                            {
                                string oldValue = tokens[tokens.Length - 3];
                                int startat = lines[i].IndexOf(oldValue);
                                // Moves forward to the last occurrence, so a name that contains
                                // the type text itself is not cut at the first match.
                                while (lines[i].IndexOf(oldValue, startat + 1) > -1)
                                {
                                    startat = lines[i].IndexOf(oldValue, startat + 1);
                                }
                                name = lines[i].Substring(0, startat).Trim();
                            }
                            // For font names that start with B to Z and then 0 or 1, EZPL keeps
                            // only those two characters and single-letter names get " (EZPL)". The
                            // other languages keep the two characters and add " (EPL)".
                            if (PrintJob.printerLanguage == PrinterLanguage.PL_EZPL)
                            {
                                // For example, in EZPL a font name "B0ABC" becomes "B0".
                                if (((name.Length > 2) && (tokenCount > 2)) && ((tokens[tokenCount - 3] == "FNT") && ((name[0] >= 'B') && ((name[0] <= 'Z') && ((name[1] >= '0') && (name[1] <= '1'))))))
                                {
                                    name = name.Substring(0, 2);
                                }
                                // In EZPL a one-letter font name "A" becomes "A (EZPL)".
                                if (((name.Length == 1) && (tokenCount > 2)) && ((tokens[tokenCount - 3] == "FNT") && ((name[0] >= 'A') && (name[0] <= 'Z'))))
                                {
                                    name = name + " (EZPL)";
                                }
                            }
                            else if (((name.Length > 2) && (tokenCount > 2)) && ((tokens[tokenCount - 3] == "FNT") && ((name[0] >= 'B') && ((name[0] <= 'Z') && ((name[1] >= '0') && (name[1] <= '1'))))))
                            {
                                // In EPL, "C1XYZ" becomes "C1 (EPL)".
                                name = name.Substring(0, 2) + " (EPL)";
                            }
                            // A blank name becomes one space so the name cell is never empty; the
                            // free-memory line goes this way.
                            if (name == "")
                            {
                                name = " ";
                            }
                            // Items are created disabled with a visible check box; cell 0 holds
                            // the name and cell 1 the size.
                            Node node = new Node();
                            node.Cells.Add(new Cell(name));
                            node.Cells.Add(new Cell(tokens[tokenCount - 2] + " " + tokens[tokenCount - 1]));
                            node.CheckBoxVisible = true;
                            node.Enabled = false;
                            // With only two tokens there is no type token, so parsing stops here.
                            // Later lines are not read, the node is never added, and bClose is not
                            // set.
                            if (tokenCount < 3)
                            {
                                this.objTree.Visible = true;
                                return;
                            }
                            // The type token picks the category. Font types also get a TagString
                            // in the form "letter,character" that the delete code uses as the
                            // object key.
                            switch (tokens[tokenCount - 3])
                            {
                                case "LBL":
                                    this.labelNode.Nodes.Add(node);
                                    break;

                                // The first two characters of the name are dropped for display,
                                // and its first character becomes the font key with the prefix
                                // "B,".
                                case "TTF_TABLE":
                                    node.Cells[1].Text = name.Substring(2);
                                    node.Text = tokens[tokenCount - 3];
                                    node.Cells[1].TagString = "B," + name.Substring(0, 1);
                                    this.fontNode.Nodes.Add(node);
                                    break;

                                // Same as the table type but with the prefix "C,", which later
                                // selects table 2 instead of 3 in the cache cleanup.
                                case "TTF":
                                    node.Cells[1].Text = name.Substring(2);
                                    node.Text = tokens[tokenCount - 3];
                                    node.Cells[1].TagString = "C," + name.Substring(0, 1);
                                    this.fontNode.Nodes.Add(node);
                                    break;

                                // The name, already shortened above, stays in cell 0, and cell 1
                                // keeps the size.
                                case "FNT":
                                    node.Text = tokens[tokenCount - 3];
                                    node.Cells[1].TagString = "E," + name.Substring(0, 1);
                                    this.fontNode.Nodes.Add(node);
                                    break;

                                case "DBF":
                                    this.dbfNode.Nodes.Add(node);
                                    break;

                                case "IMG":
                                    this.graphicNode.Nodes.Add(node);
                                    break;

                                default:
                                    // Lines without a known type come here: memory headings, Asian
                                    // fonts and the free-memory line.
                                    if (tokens[2].ToUpper().Contains("FLASH"))
                                    {
                                        isFlash = true;
                                    }
                                    // A line with more than five tokens whose fourth-from-last
                                    // token is "16x16" or "24x24" is treated as an Asian font.
                                    // Tokens 1 to 3 become its description and the first character
                                    // of token 0 gives the key "A,x".
                                    if ((tokenCount > 5) && ((tokens[tokenCount - 4] == "16x16") || (tokens[tokenCount - 4] == "24x24")))
                                    {
                                        node.Cells[1].Text = tokens[1] + " " + tokens[2] + " " + tokens[3];
                                        node.Cells[1].TagString = "A," + tokens[0].Substring(0, 1);
                                        if (PrintJob.printerLanguage == PrinterLanguage.PL_EZPL)
                                        {
                                            node.Cells[1].Text = node.Cells[1].Text + " (EZPL)";
                                        }
                                        string asianFontTitle = this.rm.GetString("AsianFontType.Title");
                                        if (string.IsNullOrEmpty(asianFontTitle))
                                        {
                                            asianFontTitle = "Asian Font";
                                        }
                                        node.Text = asianFontTitle;
                                        this.fontNode.Nodes.Add(node);
                                    }
                                    else if ((tokens[1] == "KB") && (tokens[2] == "free"))
                                    {
                                        // The free-memory node gets its two extra cells on the
                                        // first read, and later reads overwrite them; for "1234 KB
                                        // free" cell 2 becomes "1234 KB".
                                        if (this.freeNode.Cells.Count < 2)
                                        {
                                            this.freeNode.Cells.Add(new Cell(isFlash ? "Flash" : "Extended"));
                                            this.freeNode.Cells.Add(new Cell(tokens[0] + " " + tokens[1]));
                                        }
                                        else
                                        {
                                            this.freeNode.Cells[1].Text = isFlash ? "Flash" : "Extended";
                                            this.freeNode.Cells[2].Text = tokens[0] + " " + tokens[1];
                                        }
                                        try
                                        {
                                            // Reset before parsing, so a number that fails to
                                            // parse leaves 0 instead of an older value.
                                            this.nFreeMemory = 0L;
                                            this.nFreeMemory = int.Parse(tokens[0]);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                }
                // Collapsing and then expanding shows every category open after each read.
                try
                {
                    this.objTree.CollapseAll();
                    this.objTree.Visible = true;
                    this.objTree.ExpandAll();
                }
                catch (Exception)
                {
                    this.objTree.Visible = true;
                }
                // A hidden dialog is marked for closing once the reply has been parsed, and also
                // when the reply holds no lines.
                if (!this.bVisible)
                {
                    this.bClose = true;
                }
            }
            else if (!this.bVisible)
            {
                this.bClose = true;
            }
        }

        /// <summary>
        /// Sets both cultures on the calling thread; the worker threads copy only the UI culture.
        /// </summary>
        public void SetCulture(CultureInfo culture)
        {
            Thread.CurrentThread.CurrentUICulture = culture;
            Thread.CurrentThread.CurrentCulture = culture;
        }

        /// <summary>
        /// Shows the marquee bar and hides the four action buttons while a worker thread runs, and
        /// does the reverse afterwards. Exceptions from the controls are ignored.
        /// </summary>
        private void SetProgressBar(bool bEnable)
        {
            try
            {
                this.progressBar.Visible = bEnable;
                this.langsetDelete.Visible = !bEnable;
                this.langsetGetFileDir.Visible = !bEnable;
                this.langExit.Visible = !bEnable;
                this.Btn_DelLocalObj.Visible = !bEnable;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Starts the delete thread on the socket path when PrintJob.bUseNetwork is false and
        /// printjob1 is set up for network, and on the PrintJob port otherwise.
        /// </summary>
        private void StartDeleteObject()
        {
            this.SetProgressBar(true);
            // The socket path takes its address and port from printjob1 each time, so changes to
            // printjob1 apply to the next exchange.
            if (!PrintJob.bUseNetwork && (this.printjob1.CommunicationType == CommunicationType.Network))
            {
                SocketSDK.NetworkIP = this.LongToIP(this.printjob1.NetworkIPAddress);
                SocketSDK.PortNo = this.printjob1.NetworkPort;
                ThreadStart start = new ThreadStart(this.SendMDELNetworkThread);
                Thread thread = new Thread(start);
                // The thread uses the form's UI culture, so its resource lookups return the same
                // language. As a background thread it does not keep the process running.
                thread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
                thread.IsBackground = true;
                thread.Start();
            }
            else
            {
                ThreadStart start = new ThreadStart(this.SendMDELThread);
                Thread thread = new Thread(start);
                thread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
                thread.IsBackground = true;
                thread.Start();
            }
            // Reset runs after the thread has been started.
            this.commEnd.Reset();
            this.timer1.Enabled = true;
            this.progressBar.Value = 0;
        }

        /// <summary>
        /// Starts a directory read; the choice of path and the thread setup are the same as in
        /// StartDeleteObject.
        /// </summary>
        private void StartGetFileInformation()
        {
            this.SetProgressBar(true);
            if (!PrintJob.bUseNetwork && (this.printjob1.CommunicationType == CommunicationType.Network))
            {
                SocketSDK.NetworkIP = this.LongToIP(this.printjob1.NetworkIPAddress);
                SocketSDK.PortNo = this.printjob1.NetworkPort;
                ThreadStart start = new ThreadStart(this.GetMDIRNetworkThread);
                Thread thread = new Thread(start);
                thread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
                thread.IsBackground = true;
                thread.Start();
            }
            else
            {
                ThreadStart start = new ThreadStart(this.GetMDIRThread);
                Thread thread = new Thread(start);
                thread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
                thread.IsBackground = true;
                thread.Start();
            }
            this.commEnd.Reset();
            this.timer1.Enabled = true;
            this.progressBar.Value = 0;
        }

        /// <summary>
        /// Draws qImage clipped to the inset rectangle, so nothing is drawn in the 2-pixel border.
        /// </summary>
        private void textView_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clip = new Region(this.clipRect);
            this.qImage.Draw(e.Graphics);
        }

        /// <summary>
        /// Runs only once, because the timer disables itself before starting the first directory
        /// read.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            this.timer2.Enabled = false;
            this.StartGetFileInformation();
        }

        /// <summary>
        /// For each name, looks up the row by primary key in the given table, deletes its FullPath
        /// and DispPath files, and removes the row. Names without a row are skipped.
        /// </summary>
        private void xDeleteLocalDataRecord(List<string> xList, int tableIndex)
        {
            foreach (string str in xList)
            {
                DataRow row = this.ds.Tables[tableIndex].Rows.Find(str);
                if (row != null)
                {
                    string path = this.downloadDir + @"\" + row["FullPath"].ToString();
                    if (!string.IsNullOrEmpty(path) && File.Exists(path))
                    {
                        File.Delete(path);
                    }
                    path = this.downloadDir + @"\" + row["DispPath"].ToString();
                    if (!string.IsNullOrEmpty(path) && File.Exists(path))
                    {
                        File.Delete(path);
                    }
                    // Removing the row here is safe because the loop goes over xList, not over the
                    // table's rows.
                    this.ds.Tables[tableIndex].Rows.Remove(row);
                }
            }
        }

        /// <summary>
        /// Turns each font tag into a cache key and table. "A,x" becomes "AZx" in table 0, "B,x"
        /// becomes "Tx" in table 3, "C,x" becomes "Tx" in table 2, and any other tag becomes "Vx"
        /// in table 1. The row is then blanked rather than removed.
        /// </summary>
        private void xDeleteLocalFontDataRecord()
        {
            foreach (string str in this.fontList)
            {
                int tableIndex;
                string findKey;
                // Index 0 is the type letter and index 2 the character after the comma, so every
                // tag needs at least three characters.
                switch (str[0])
                {
                    case 'A':
                        findKey = "AZ" + str[2].ToString();
                        tableIndex = 0;
                        break;

                    case 'B':
                        findKey = "T" + str[2].ToString();
                        tableIndex = 3;
                        break;

                    case 'C':
                        findKey = "T" + str[2].ToString();
                        tableIndex = 2;
                        break;

                    case 'E':
                    default:
                        findKey = "V" + str[2].ToString();
                        tableIndex = 1;
                        break;
                }
                DataRow row = this.ds.Tables[tableIndex].Rows.Find(findKey);
                if (row != null)
                {
                    string path = this.downloadDir + @"\" + row["FullPath"].ToString();
                    if (!string.IsNullOrEmpty(path) && File.Exists(path))
                    {
                        File.Delete(path);
                    }
                    // As in DeleteAllLocalFile, the key in column 0 is kept, and only the other
                    // string columns are emptied.
                    for (int i = 1; i < this.ds.Tables[tableIndex].Columns.Count; i++)
                    {
                        if (row[i].GetType().ToString() == "System.String")
                        {
                            row[i] = "";
                        }
                    }
                }
            }
        }
    }
}
