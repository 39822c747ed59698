/*
 * Compares the objects the PC holds for download with the objects a printer lists in reply to a
 * directory command, and then deletes and downloads objects so the two sides match. The PC objects
 * are fonts, font tables, images, labels and databases, kept in the tables of ds. On load, a
 * background thread sends the command over either the socket SDK or the print job's port and
 * gathers the reply in paramString, then sets commEnd. A UI timer waits for that event; if the
 * read succeeded, MergeDataFromPrinter builds dsMerge, one row per object keyed by table index and
 * name, and binds it to the grid. Grid clicks toggle the download and delete flags in dsMerge, and
 * the sync button turns them into one delete command file plus the marked download files for a
 * DownloadObject window. A second button reads label commands back from the printer and saves them
 * as files, while the Do...Select helpers build download files for each object type and record
 * them in ds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Threading;
using System.Resources;
using System.Runtime.InteropServices;

using System.IO;

using QLabelSDK;
using TelleRo;

namespace QlabelDlg
{
    /// <summary>
    /// Callers must set ds, printjob1 and downloadDir before the form loads. Load starts the
    /// printer read at once, and the merge, the sync and every file builder read these three fields
    /// without checking them.
    /// </summary>
    public class ObjectSync : SocketBasicForm
    {
        /// <summary>
        /// Holds the font last picked in the Asian font dialog; it is rebuilt from the LOGFONT the
        /// dialog returns each time and is then used for the display name and stored LOGFONT
        /// values.
        /// </summary>
        private Font chooseFont;

        /// <summary>
        /// Native export that writes a download font file for one character slot from a GDI font
        /// handle. The target path goes in as a char array, and DoBitmapFontSelect treats a
        /// negative return as failure.
        /// </summary>
        [DllImport("FontFile.dll")]
        private static extern int CreateDownloadFontFile(
            IntPtr hWnd,
            char[] filename,
            IntPtr useFont,
            int charSet,
            char charIndex);
        
        /// <summary>
        /// Same call as CreateDownloadFontFile with an extra flag telling whether the font is
        /// monospaced, as judged by IsMonospace. DoBitmapFontSelect uses it for every printer
        /// language except DPL.
        /// </summary>
        [DllImport("FontFile.dll")]
        private static extern int CreateDownloadFontFile_EPL(
            IntPtr hWnd, 
            char[] filename, 
            IntPtr useFont, 
            int charSet, 
            char charIndex,
            bool bMonospace);

        /// <summary>
        /// GDI call that frees the handle returned by Font.ToHfont. DoBitmapFontSelect calls it
        /// once the DLL has run, whether the DLL succeeded or not.
        /// </summary>
        [DllImport("GDI32.dll")]
        public static extern bool DeleteObject(IntPtr objectHandle);

        /// <summary>
        /// The PC's download set. MergeDataFromPrinter reads tables 0 to 3 (Asian, bitmap, TTF and
        /// TTF-table fonts) through their ID column, and tables 4 to 6 (images, labels, databases)
        /// through NameID. FullPath in every row is relative to downloadDir.
        /// </summary>
        public DataSet ds;
        /// <summary>
        /// Supplies the connection type, address and port for the directory read, is handed to the
        /// download window on sync, and briefly takes in label commands while design files are
        /// saved.
        /// </summary>
        public PrintJob printjob1;
        /// <summary>
        /// Root folder for generated download files. Every FullPath and DispPath written to ds is
        /// made relative to it with RelativePath, so each generated path must start with this
        /// folder.
        /// </summary>
        public string downloadDir;
        /// <summary>
        /// Reads localised texts under keys of the form name plus ".Text"; when a key is missing,
        /// each caller falls back to fixed English text.
        /// </summary>
        private ResourceManager rm;

        /// <summary>
        /// Created unsignalled. The reader thread sets it when it finishes, on success and on
        /// failure alike, and timer1_Tick polls it.
        /// </summary>
        private ManualResetEvent commEnd;
        /// <summary>
        /// Directory-listing command sent on both connection paths; its reply is the text
        /// MergeDataFromPrinter splits into lines and fields.
        /// </summary>
        private string xCommand = "~MDIR\r\n";
        /// <summary>
        /// Accumulated directory reply. Only the reader thread writes it; the UI thread reads it in
        /// the merge and in CreateSyncDataSet after commEnd is set.
        /// </summary>
        private string paramString;
        /// <summary>
        /// Reused read buffer for the port path. Its length of 1024 fixes both the 1023-byte read
        /// limit and the clearing range in GetMDIRThread.
        /// </summary>
        private byte[] receiveData = new byte[1024];

        /// <summary>
        /// Merged view bound to the grid. It holds one table with columns type, name, on PC, on
        /// printer, download flag, delete flag, FullPath, DispPath and TableIndex. The table is
        /// created on the first merge and only emptied on later ones.
        /// </summary>
        private DataSet dsMerge;

        private Cursor downloadCursor;
        private Cursor delCursor;
        private Cursor ndownloadCursor;
        private Cursor ndelCursor;

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX langSet;
        private DevComponents.DotNetBar.ButtonX langAbort;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        /// <summary>
        /// The resource texts of these two labels are read through rm as the headers of flag
        /// columns 4 and 5 in CreateSyncDataSet.
        /// </summary>
        private DevComponents.DotNetBar.LabelX langsetDeleteObject;
        private DevComponents.DotNetBar.LabelX langsetDownload;
        /// <summary>
        /// Ticks on the UI thread at the default 100 ms interval, since the designer sets none.
        /// StartGetFileInformation enables it and timer1_Tick stops it once commEnd is set.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Shown in place of the two action buttons, in marquee mode while the directory is read
        /// and in standard mode while labels are fetched, when it is passed by reference to
        /// GlobalPrint.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        /// <summary>
        /// Bound to dsMerge. It is read-only and edited only in code, so every flag change goes
        /// through CellClick and the bound DataRow, not through cell editing.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX downloadObjectList;
        private DevComponents.DotNetBar.LabelX langsetCancelDownload;
        private DevComponents.DotNetBar.LabelX langsetCancelDelete;
        /// <summary>
        /// Used only by DoBitmapFontSelect; the designer gives it a small regular starting font.
        /// </summary>
        private System.Windows.Forms.FontDialog fontDialog1;
        /// <summary>
        /// Each column header in this list gets its text from the resource key made of its own name
        /// plus ".Text". These are the same keys rm reads, so the localised messages live in this
        /// form's resources under those names.
        /// </summary>
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader MsgBitmapFormatNotSupport;
        private System.Windows.Forms.ColumnHeader MsgDeleteObjectNow;
        private System.Windows.Forms.ColumnHeader MsgDownloadObjectSizeIsZero;
        private System.Windows.Forms.ColumnHeader TitleFileType;
        private System.Windows.Forms.ColumnHeader flgOpenCommandFile;
        private System.Windows.Forms.ColumnHeader flgOpenDBFFile;
        private System.Windows.Forms.ColumnHeader flgOpenFontTableFileDialog;
        private System.Windows.Forms.ColumnHeader MsglangGetDataFail;
        private System.Windows.Forms.ColumnHeader TitleNameID;
        private System.Windows.Forms.ColumnHeader TitlePrinter;
        private System.Windows.Forms.ColumnHeader MsgPrinterBusy;
        private System.Windows.Forms.ColumnHeader TitleFenroLia;
        private DevComponents.DotNetBar.LabelX Lbl_Warning;
        private DevComponents.DotNetBar.ButtonX Btn_DownloadLbl;
        /// <summary>
        /// Radio-style choice of output for Btn_DownloadLbl: command file, design file or both. The
        /// command-file option is checked by default.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX RBtn_SaveCmd;
        private DevComponents.DotNetBar.Controls.CheckBoxX RBtn_SaveEzpx;
        private DevComponents.DotNetBar.Controls.CheckBoxX RBtn_SaveBoth;
        private DevComponents.DotNetBar.Controls.GroupPanel Grp_FileSource;
        /// <summary>
        /// Choice of which LBL rows Btn_DownloadLbl fetches. "All" is checked by default, and a
        /// change reshades the rows through RBtn_AllFile_CheckedChanged.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX RBtn_AllFile;
        private DevComponents.DotNetBar.Controls.CheckBoxX RBtn_SelectFile;
        private DevComponents.DotNetBar.Controls.GroupPanel Grp_FileType;
        private DevComponents.DotNetBar.Controls.GroupPanel Grp_DownloadLabel;
        private System.Windows.Forms.ColumnHeader MsgFileExist;
        private System.Windows.Forms.ColumnHeader MsgOverwriteFile;
        private System.Windows.Forms.ColumnHeader MsgDoSync;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Prepares resources and the completion event before Load runs. The cursor fields are all
        /// set to the hand cursor.
        /// </summary>
        public ObjectSync()
        {
            InitializeComponent();
            rm = new ResourceManager(typeof(ObjectSync));
            commEnd = new ManualResetEvent(false);
            // This static switch covers every control in the process, not just this form. The
            // reader threads depend on it because they call SetProgressBar and show message boxes
            // directly.
            Control.CheckForIllegalCrossThreadCalls = false;

            ndownloadCursor = Cursors.Hand;
            downloadCursor  = Cursors.Hand;
            delCursor       = Cursors.Hand;
            ndelCursor      = Cursors.Hand;
            // Replaces the fixed product name in the designer title with the program name that
            // TelleRo reports.
            this.Text = this.Text.Replace("GoLabel", TelleRo.TelleRo.ProgramName);
            FontCtrl.SetFont(this);
        }

        /// <summary>
        /// Adjusts the two option captions and starts the printer read. The grid stays empty until
        /// the timer sees the reader finish.
        /// </summary>
        private void ObjectSync_Load(object sender, EventArgs e)
        {
            // Swaps the fixed extension in the captions for the program's design-file extension,
            // the same one Btn_DownloadLbl appends when it saves.
            RBtn_SaveEzpx.Text = RBtn_SaveEzpx.Text.Replace(".ezpx", TelleRo.TelleRo.ProgramExt);
            RBtn_SaveBoth.Text = RBtn_SaveBoth.Text.Replace(".ezpx", TelleRo.TelleRo.ProgramExt);
            StartGetFileInformation();
        }

        /// <summary>
        /// Puts keyboard focus on the grid once the form is on screen.
        /// </summary>
        private void ObjectSync_Shown(object sender, EventArgs e)
        {
            downloadObjectList.Focus();
        }

        /// <summary>
        /// Picks the reader by connection type and starts it on a background thread. It then arms
        /// the polling timer that later triggers the merge.
        /// </summary>
        private void StartGetFileInformation() 
        {
            // Hides the sync and cancel buttons during the read, so sync cannot be clicked before
            // dsMerge exists.
            SetProgressBar(true);
            System.Threading.Thread th;
            // Networked printers are read through the socket SDK unless the print job's own
            // network path is in use; all other links go through the print job's port.
            if (!PrintJob.bUseNetwork && this.printjob1.CommunicationType == CommunicationType.NETWORK)             
            {
                // The socket SDK settings are static, so they are set here, before the thread
                // starts, for the network reader to use.
                SocketSDK.SocketSDK.NetworkIP = this.LongToIP(printjob1.NetworkIPAddress);
                SocketSDK.SocketSDK.PortNo = this.printjob1.NetworkPort;
                th = new System.Threading.Thread(new System.Threading.ThreadStart(GetMDIRNetworkThread));                
            }
            else
            {
                th = new System.Threading.Thread(new System.Threading.ThreadStart(GetMDIRThread));
            }
            // The worker uses the dialog's UI culture so that the resource strings it loads are in
            // the same language.
            th.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            // A background thread does not keep the process alive, so a printer that never answers
            // cannot hold the program open after its main thread ends.
            th.IsBackground = true;
            th.Start();
            // The event is reset after the thread starts; timer1_Tick polls it and only merges
            // data once the worker has set it.
            commEnd.Reset();
            // From here on every timer tick checks commEnd. Nothing in the grid changes until the
            // reader has set it.
            timer1.Enabled = true;
            progressBar.Value = 0;
        }

        /// <summary>
        /// Result of the last read: true after a full exchange, false after a failure. timer1_Tick
        /// uses it to choose between merging and disabling sync.
        /// </summary>
        public bool bPrinterEnable = true;
        /// <summary>
        /// Runs on the reader thread. It opens the socket, sends the directory command, gathers the
        /// reply into paramString and signals commEnd at the end; any failure message is shown from
        /// this thread.
        /// </summary>
        public void GetMDIRNetworkThread() 
        {
            // Counts consecutive empty reads; any read that returns data resets it to zero.
            int timeoutCount = 0;
            bool bSuccess = false;
            if (SocketSDK.SocketSDK.OpenPort())
            {
                if (PrintJob.printerLanguage == PrinterLanguage.EPL)
                {
                    // For EPL printers these bytes are sent before the directory command and the
                    // reset bytes after it, so the exchange is wrapped in a mode switch and back.
                    byte[] setEPLtoDPLbyte = { 0x1b, (Byte)'G', 0x0d, 0x0a };
                    SocketSDK.SocketSDK.SendStringToPrinter(setEPLtoDPLbyte);
                }
                // Only a successful send leads to the read loop; a failed send falls through to
                // the failure message below.
                if (SocketSDK.SocketSDK.SendStringToPrinter(xCommand))
                {
                    // Emptied first, so a later read does not append to the reply of an earlier
                    // one.
                    paramString = "";
                    // Reading stops once the reply holds "KB free", or after three reads in a row
                    // that return nothing; a successful read resets the count.
                    while (true)
                    {                        
                        // ReadString tells whether a read brought data, and GetReceiveString then
                        // returns that data as text.
                        if (SocketSDK.SocketSDK.ReadString() == false)
                        {
                            timeoutCount++; 
                            if (timeoutCount > 2) break;
                        }
                        else
                        {
                            timeoutCount = 0; 
                            paramString += SocketSDK.SocketSDK.GetReceiveString();
                            // The marker is searched for in the whole accumulated reply, so it is
                            // still found when it arrives split across two reads.
                            if (paramString.Contains("KB free"))
                                break;
                        }
                    }

                    if (PrintJob.printerLanguage == PrinterLanguage.EPL)
                    {
                        byte[] resetEPLbyte = { 0x1b, (Byte)'B', 0x0d, 0x0a };
                        SocketSDK.SocketSDK.SendStringToPrinter(resetEPLbyte);
                    }
                    SocketSDK.SocketSDK.ClosePort();		
                    // Set again here so that a read after an earlier failure allows merging once
                    // more.
                    bPrinterEnable = true;
                    bSuccess = true;
                }
            }

            if (!bSuccess)
            {
                string MsgLangGetDataFail;
                // When the SDK reports a printer state, that state is shown in place of the
                // generic failure message.
                if (string.IsNullOrEmpty(SocketSDK.SocketSDK.printerStateString))
                {
                    MsgLangGetDataFail = rm.GetString("MsglangGetDataFail.Text");
                    if (string.IsNullOrEmpty(MsgLangGetDataFail))
                        MsgLangGetDataFail = "Fail To Get Data From Printer";
                }
                else
                    MsgLangGetDataFail = "Printer is in " + SocketSDK.SocketSDK.printerStateString + " mode.";

                // The box is shown on the reader thread and blocks it until it is dismissed.
                // commEnd is therefore set only after the user closes it, and the timer keeps
                // polling in the meantime.
                MessageBox.Show(MsgLangGetDataFail, this.Text, MessageBoxButtons.OK);
                this.bPrinterEnable = false;
            }            
            // The event is set on success and on failure, so the timer always stops;
            // bPrinterEnable decides whether the merge runs.
            commEnd.Set();
            // Brings the buttons back. On failure timer1_Tick then disables the sync button,
            // leaving only cancel usable.
            SetProgressBar(false);
        }

        /// <summary>
        /// Port-based counterpart of GetMDIRNetworkThread, with the same EPL wrapping and failure
        /// handling. It reads raw bytes through printjob1 and has no end marker, so only three
        /// empty reads in a row end the reply.
        /// </summary>
        private void GetMDIRThread()
        {
            bool bSuccess = false;
            // If the port cannot be opened, nothing is sent and the failure message below is
            // shown.
            if (this.printjob1.openport())                            
            {
                if (PrintJob.printerLanguage == PrinterLanguage.EPL)
                {
                    byte[] setEPLtoDPLbyte = { 0x1b, (Byte)'G', 0x0d, 0x0a };
                    PrintJob.SendBytesToPrinter(setEPLtoDPLbyte, setEPLtoDPLbyte.Length);
                }                

                // The order open, send, read, close is the same as on the socket path.
                // SendStringToPrinter is called on the PrintJob type, while openport, RcvBytes and
                // closeport are called on printjob1.
                if (PrintJob.SendStringToPrinter(xCommand))
                {
                    paramString = "";
                    int timeoutCount = 0;
                    while (true)
                    {
                        // At most GetUpperBound(0), which is 1023, bytes are read, so the last
                        // byte of the buffer stays zero and the split on '\0' below always finds
                        // an end to the text.
                        int receiveSize = this.printjob1.RcvBytes(receiveData, receiveData.GetUpperBound(0));
                        if (receiveSize > 0)
                        {
                            // The whole 1024-byte buffer is decoded with the program's default
                            // encoding, zeros included, which is why the text is cut at the first
                            // null on the next step.
                            string s = GlobalData.DefaultEncoding.GetString(receiveData);
                            string[] tmpStr;
                            // Only the text before the first null is kept; bytes after it are left
                            // over from earlier reads.
                            tmpStr = s.Split('\0');
                            paramString += tmpStr[0];
                            // The clear stops at index 1022, so it relies on the final byte never
                            // being written.
                            Array.Clear(receiveData, 0, receiveData.GetUpperBound(0));
                            timeoutCount = 0;
                        }
                        else
                        {
                            timeoutCount++; 
                            // Three empty reads in a row end the reply; there is no end marker on
                            // this path.
                            if (timeoutCount > 2) break;
                        }
                    }
                    // Close failures are swallowed so that a reply that was already received still
                    // counts as success.
                    try
                    {
                        if (PrintJob.printerLanguage == PrinterLanguage.EPL)
                        {
                            byte[] resetEPLbyte = { 0x1b, (Byte)'B', 0x0d, 0x0a };
                            PrintJob.SendBytesToPrinter(resetEPLbyte, resetEPLbyte.Length);
                        }
                        this.printjob1.closeport();                    
                    }
                    catch (Exception )
                    {
                    }
                    bPrinterEnable = true;
                    bSuccess = true;
                }
                else
                {
                    // After a failed send the port is still closed, with errors ignored, before
                    // the failure message is shown.
                    try { this.printjob1.closeport(); }
                    catch (Exception ) { }
                }
            }

            if (!bSuccess)
            {
                // Unlike the socket path, no printer-state text is available here, so the fixed or
                // localised failure message is always used.
                string MsgLangGetDataFail = rm.GetString("MsglangGetDataFail.Text");
                if (string.IsNullOrEmpty(MsgLangGetDataFail))
                    MsgLangGetDataFail = "Fail To Get Data From Printer";

                MessageBox.Show(MsgLangGetDataFail, this.Text, MessageBoxButtons.OK); 
                this.bPrinterEnable = false;
            }

            this.commEnd.Set();
            SetProgressBar(false);
        }        

        /// <summary>
        /// Builds the empty merge table with localised headers. The column order is fixed because
        /// the merge, the grid setup and the click handler address columns 0 to 5 by position.
        /// </summary>
        private void CreateSyncDataSet() 
        {
            dsMerge = new DataSet();
            DataTable syncTable = new DataTable("ObjectSyncTable");

            string title;

            title = rm.GetString("TitleFileType.Text");
            if (string.IsNullOrEmpty(title)) title = "FileType";
            // Column 0 holds the object type text, which ShowDownloadLabel and Btn_DownloadLbl
            // compare with "LBL".
            DataColumn dc1 = new DataColumn(title);

            title = rm.GetString("TitleNameID.Text");
            if (string.IsNullOrEmpty(title)) title = "NameID";
            // Column 1 holds the name or ID the user sees, and it is the second half of the
            // primary key.
            DataColumn dc3 = new DataColumn(title);

            title = rm.GetString("TitleFenroLia.Text");
            // The fallback header carries the same fixed product name as the form title and is
            // given the program name in the same way.
            if (string.IsNullOrEmpty(title)) title = "GoLabel";
            title = title.Replace("GoLabel", TelleRo.TelleRo.ProgramName);            
            DataColumn dc8 = new DataColumn(title);

            title = rm.GetString("TitlePrinter.Text");
            if (string.IsNullOrEmpty(title)) title = "Printer";
            // The column header says Flash or Extended depending on whether "FLASH" appears
            // anywhere in the directory reply, matched without regard to case.
            if (paramString.ToUpper().Contains("FLASH")) 
                title += " (Flash)"; 
            else
                title += " (Extended)";             
            DataColumn dc9 = new DataColumn(title);

            // These two headers have no fallback text, so a missing resource gives a null column
            // name.
            title = rm.GetString("langsetDownload.Text");            
            // Columns 4 and 5 are typed object, so each can hold the boolean flags from the merge
            // and, later, the "1" and empty values written during grid setup.
            DataColumn dc4 = new DataColumn(title, typeof(object));

            title = rm.GetString("langsetDeleteObject.Text");
            DataColumn dc5 = new DataColumn(title, typeof(object));

            // FullPath, DispPath and TableIndex are plain text columns. TableIndex holds the
            // single digit of the ds table the row belongs to.
            DataColumn dc6 = new DataColumn("FullPath");
            DataColumn dc7 = new DataColumn("DispPath");
            DataColumn dc10 = new DataColumn("TableIndex");

            syncTable.Columns.Add(dc1);
            syncTable.Columns.Add(dc3);
            syncTable.Columns.Add(dc8);
            syncTable.Columns.Add(dc9);
            syncTable.Columns.Add(dc4);
            syncTable.Columns.Add(dc5);
            syncTable.Columns.Add(dc6);
            syncTable.Columns.Add(dc7);
            syncTable.Columns.Add(dc10);
            // The key is (TableIndex, second column), so the same name may exist once per object
            // type; printer entries are matched to PC entries through this pair in
            // MergeDataFromPrinter and in the click and sync handlers.
            syncTable.PrimaryKey = new DataColumn[] { syncTable.Columns["TableIndex"], syncTable.Columns[1] };

            // dsMerge holds only this one table, which is why the rest of the form always refers
            // to it as Tables[0].
            dsMerge.Tables.Add(syncTable);
        }

        /// <summary>
        /// Rebuilds the merged list in three steps. It adds every registered PC object, then
        /// matches each line of the printer reply on (table index, name), and finally binds the
        /// grid and turns the flag columns into check boxes.
        /// </summary>
        private void MergeDataFromPrinter() 
        {
            // Later merges reuse the table, so the grid's binding and headers stay in place and
            // only the rows are dropped.
            if (dsMerge == null) 
                CreateSyncDataSet();
            else 
                dsMerge.Tables[0].Rows.Clear();
            
            // The position in this array is the table index of ds and the TableIndex key; tables 0
            // to 3 are keyed by "ID", tables 4 to 6 by "NameID" and also carry DispPath.
            string [] fontType = {"Asian Font", "Bitmap Font", "TTF Font", "TTF Table", "IMG", "LBL", "DBF"};
            
            //[載入字型表格自訂字型檔]
            for (int TableIndex = 0; TableIndex < 4; TableIndex++)
            {
                int RowIndex = 0;
                // Rows with an empty FullPath are font slots that have never been registered and
                // are left out of the merged list.
                while (RowIndex < ds.Tables[TableIndex].Rows.Count)
                {
                    //空白行判定
                    if (string.IsNullOrEmpty(ds.Tables[TableIndex].Rows[RowIndex]["FullPath"].ToString()))
                    {
                        //未登錄的FullPath為空白
                        //空白值則Skip此空白行為主
                    }
                    else
                    {
                        // For font tables the row is created only for slots that are filled. The
                        // loop below creates it before the check instead, but a row that is never
                        // added leaves the table unchanged.
                        DataRow rDws = dsMerge.Tables[0].NewRow();
                        
                        rDws[0] = fontType[TableIndex];
                        // Font slots use the ID column, e.g. "VA", "TB" or "AZ1". The printer
                        // parse rebuilds the same form from the printer's name to find this row.
                        rDws[1] = ds.Tables[TableIndex].Rows[RowIndex]["ID"];
                        // New PC rows start as "on PC, not on printer, marked for download, not
                        // for delete"; the printer parse that follows may later set columns 3 and
                        // 5.
                        rDws[2] = true;
                        rDws[3] = false;
                        rDws[4] = true;
                        rDws[5] = false;
                        rDws["FullPath"] = ds.Tables[TableIndex].Rows[RowIndex]["FullPath"];
                        // Stored as text because every lookup later passes a string pair to
                        // Rows.Find.
                        rDws["TableIndex"] = TableIndex.ToString();

                        // Rows.Add throws if the table already has a row with the same TableIndex
                        // and ID, so IDs must be unique within each ds font table.
                        dsMerge.Tables[0].Rows.Add(rDws);
                    }
                    RowIndex++;
                }
            }
            
            for (int TableIndex = 4; TableIndex < 7; TableIndex++)
            {
                int RowIndex = 0;
                while (RowIndex < ds.Tables[TableIndex].Rows.Count)
                {
                    // As in the font loop, the new row has no effect unless it is added.
                    DataRow rDws = dsMerge.Tables[0].NewRow();
                    if (string.IsNullOrEmpty(ds.Tables[TableIndex].Rows[RowIndex]["FullPath"].ToString()))
                    {
                        //未登錄的FullPath為空白
                        //空白值則Skip此空白行為主
                    }
                    else
                    {
                        rDws[0] = fontType[TableIndex];
                        // Images, labels and databases are keyed by NameID, the same name the
                        // printer reports, so the parse can match them without rewriting the name.
                        rDws[1] = ds.Tables[TableIndex].Rows[RowIndex]["NameID"];
                        rDws[2] = true;
                        rDws[3] = false;
                        rDws[4] = true;
                        rDws[5] = false;
                        rDws["FullPath"] = ds.Tables[TableIndex].Rows[RowIndex]["FullPath"];
                        // Only these three object types carry DispPath into the merged table; font
                        // rows leave it empty.
                        rDws["DispPath"] = ds.Tables[TableIndex].Rows[RowIndex]["DispPath"];
                        rDws["TableIndex"] = TableIndex.ToString();
                        dsMerge.Tables[0].Rows.Add(rDws);
                    }
                    RowIndex++;
                }
            }

            string[] convertString = new string[] {"\r\n"};
            char[] seps = new char[] { ' ' };
            // Reused as the two-part key for every lookup below, in primary-key order: table index
            // first, then name.
            string[] divCommand = new string[2];
            // The reply is cut into lines on CR LF and each line into fields on spaces. Empty
            // pieces are dropped, so a run of spaces counts as a single separator.
            string[] startcommandString = paramString.Split(convertString, StringSplitOptions.RemoveEmptyEntries);

            // An empty reply means the directory listing never arrived; synchronisation is
            // disabled because the printer side of the list would be missing.
            if (startcommandString.Length == 0)
            {
                // Only a null resource falls back to the fixed text; an empty resource string is
                // shown as it is.
                string MsgLangGetDataFail = rm.GetString("MsgPrinterBusy.Text");
                if (MsgLangGetDataFail == null) MsgLangGetDataFail = "Printer Is Busy Now";

                MessageBox.Show(MsgLangGetDataFail);
                // The grid is not bound on this path, so it stays empty and only cancel remains
                // useful.
                this.langSet.Enabled = false;
            }
            else
            {
                for (int i = 0; i < startcommandString.Length; i++)
                {
                    string[] str1 = startcommandString[i].Split(seps, StringSplitOptions.RemoveEmptyEntries);
                    // Lines with two fields or fewer hold no object entry and are skipped.
                    if (str1.Length <= 2) continue;
                    int idevSize = str1.Length;
                    string objectname = "";
                    // For a five-field line the loop starts at index 1 and goes back to 0, so the
                    // name is the first two fields.
                    for (int j = idevSize - 4; j >= 0; j--)
                    {
                        if (objectname != "")
                            objectname = str1[j] + " " + objectname;
                        else
                            objectname = str1[j];
                    }
                    // Each directory line is split on spaces; the type token is the third field
                    // from the end, and every field before the last four (counting back from
                    // idevSize - 4) is joined back with single spaces to form the object name, so
                    // names with spaces survive.
                    switch (str1[(idevSize - 3)])
                    {
                        case "LBL":
                            divCommand[0] = "5";
                            divCommand[1] = objectname;

                            // For example, the fields MY, FORM, LBL, 12 and 34 give type LBL and
                            // name "MY FORM", so the lookup key is ("5", "MY FORM").
                            DataRow dr = dsMerge.Tables[0].Rows.Find(divCommand) ;
                            if (dr == null)
                            {
                                // A printer-only object gets an empty FullPath, so the sync step
                                // will never find a file to download for it.
                                DataRow row = dsMerge.Tables[0].NewRow();
                                row[0] = "LBL";
                                row[1] = objectname;
                                // Printer-only rows start with download off and delete on, so a
                                // sync removes objects the PC does not hold unless the user clears
                                // the mark.
                                row[2] = false;
                                row[3] = true;
                                row[4] = false;
                                row[5] = true;
                                row["FullPath"] = "";
                                row["TableIndex"] = "5";
                                dsMerge.Tables[0].Rows.Add(row);
                            }
                            else 
                            {
                                // The object is on both the PC and the printer: the printer column
                                // and the delete flag are set, while the download flag from the PC
                                // side is kept.
                                dr[3] = true;
                                dr[5] = true;
                            }
                            break;
                        case "TTF_TABLE":
                            divCommand[0] = "3";
                            // Only the first character of the printer name is kept, prefixed with
                            // "T", so it matches the "T" + letter IDs used for the PC's TTF
                            // tables; two tables whose names start with the same letter merge into
                            // one row.
                            divCommand[1] = "T" + objectname.Substring(0, 1);

                            dr = dsMerge.Tables[0].Rows.Find(divCommand);
                            if (dr == null)
                            {
                                DataRow row = dsMerge.Tables[0].NewRow();
                                row[0] = "TTF Table";
                                // The grid shows the rebuilt key, not the printer's full name. For
                                // example, "TB" is shown for a table whose printer name starts
                                // with B.
                                row[1] = divCommand[1];
                                row[2] = false;
                                row[3] = true;
                                row[4] = false;
                                row[5] = true;
                                row["FullPath"] = "";
                                row["TableIndex"] = "3";
                                dsMerge.Tables[0].Rows.Add(row);
                            }
                            else 
                            {
                                dr[3] = true;
                                dr[5] = true;
                            }
                            break;
                        case "TTF":
                            divCommand[0] = "2";
                            // Same single-letter rule as TTF tables, so the key lines up with the
                            // PC's TTF font IDs.
                            divCommand[1] = "T" + objectname.Substring(0, 1);

                            dr = dsMerge.Tables[0].Rows.Find(divCommand);
                            if (dr == null)
                            {
                                DataRow row = dsMerge.Tables[0].NewRow();
                                row[0] = "TTF Font";
                                // As with tables, the stored name is the two-character key, so the
                                // printer's full font name is not shown.
                                row[1] = divCommand[1];
                                row[2] = false;
                                row[3] = true;
                                row[4] = false;
                                row[5] = true;
                                row["FullPath"] = "";
                                row["TableIndex"] = "2";
                                dsMerge.Tables[0].Rows.Add(row);
                            }
                            else
                            {
                                dr[3] = true;
                                dr[5] = true;
                            }
                            break;
                        case "FNT":
                            divCommand[0] = "1";
                            // Bitmap font IDs on the PC are "V" + upper-case letter, so the
                            // printer name is folded to that form before the lookup.
                            divCommand[1] = "V" + objectname.Substring(0, 1).ToUpper();

                            dr = dsMerge.Tables[0].Rows.Find(divCommand);
                            if (dr == null)
                            {
                                DataRow row = dsMerge.Tables[0].NewRow();
                                row[0] = "Bitmap Font";
                                // For example, a printer font whose name starts with a lower-case
                                // a is listed as "VA", the same ID as the PC slot for A.
                                row[1] = divCommand[1];
                                row[2] = false;
                                row[3] = true;
                                row[4] = false;
                                row[5] = true;
                                row["FullPath"] = "";
                                row["TableIndex"] = "1";
                                dsMerge.Tables[0].Rows.Add(row);
                            }
                            else 
                            {
                                dr[3] = true;
                                dr[5] = true;
                            }
                            break;
                        case "DBF":
                            divCommand[0] = "6";
                            // Database names must match the NameID stored on the PC exactly,
                            // including case, or the object appears twice: once as PC-only and
                            // once as printer-only.
                            divCommand[1] = objectname;

                            dr = dsMerge.Tables[0].Rows.Find(divCommand);
                            if (dr == null)
                            {
                                DataRow row = dsMerge.Tables[0].NewRow();
                                row[0] = "DBF";
                                row[1] = objectname;
                                row[2] = false;
                                row[3] = true;
                                row[4] = false;
                                row[5] = true;
                                row["FullPath"] = "";
                                row["TableIndex"] = "6";
                                dsMerge.Tables[0].Rows.Add(row);
                            }
                            else 
                            {
                                dr[3] = true;
                                dr[5] = true;
                            }
                            break;
                        case "IMG":
                            divCommand[0] = "4";
                            // Image names are matched exactly as well, in the same way as labels
                            // and databases.
                            divCommand[1] = objectname;

                            dr = dsMerge.Tables[0].Rows.Find(divCommand);
                            if (dr == null)
                            {
                                DataRow row = dsMerge.Tables[0].NewRow();
                                row[0] = "IMG";
                                row[1] = objectname;
                                row[2] = false;
                                row[3] = true;
                                row[4] = false;
                                row[5] = true;
                                row["FullPath"] = "";
                                row["TableIndex"] = "4";
                                dsMerge.Tables[0].Rows.Add(row);
                            }
                            else 
                            {
                                dr[3] = true;
                                dr[5] = true;
                            }
                            break;
                        default:
                            // Lines whose type is not recognised count as Asian fonts only when
                            // there are more than five fields and the field before the type is a
                            // 16x16 or 24x24 size; anything else is ignored.
                            if ((idevSize > 5) && ((str1[idevSize - 4] == "16x16") || (str1[idevSize - 4] == "24x24")))
                            {
                                // Asian fonts use table index 0, the first entry of the type list
                                // above.
                                divCommand[0] = "0";
                                // The ID is "AZ" + the first character of the first field; the
                                // delete step later strips the first two characters again to get
                                // the printer letter.
                                divCommand[1] = "AZ" + str1[0].Substring(0, 1);

                                dr = dsMerge.Tables[0].Rows.Find(divCommand);
                                if (dr == null)
                                {
                                    DataRow row = dsMerge.Tables[0].NewRow();
                                    row[0] = "Asian Font";
                                    row[1] = divCommand[1];
                                    row[2] = false;
                                    row[3] = true;
                                    row[4] = false;
                                    row[5] = true;
                                    row["FullPath"] = "";
                                    row["TableIndex"] = "0";
                                    dsMerge.Tables[0].Rows.Add(row);
                                }
                                else 
                                {
                                    dr[3] = true;
                                    dr[5] = true;
                                }
                            }
                            break;
                    }//switch
                }
               
                // Binding waits until every row exists, so the sort and the cell replacement below
                // work on the final row set.
                downloadObjectList.DataSource = dsMerge.Tables[0];
                // Sorting by the string TableIndex works because every value is a single digit
                // from 0 to 6.
                downloadObjectList.Sort(downloadObjectList.Columns["TableIndex"], ListSortDirection.Ascending);
                
                // Walks the rows in grid order after sorting. FormattedValue shows the boolean
                // flags as "True" or "False" at this point.
                for (int i = 0; i < downloadObjectList.Rows.Count; i++)
                {
                    // Columns 4 and 5 become check-box cells only where the flag is true; every
                    // later handler tells actionable rows apart by cell type, so rows without a
                    // box can never be toggled.
                    if (downloadObjectList.Rows[i].Cells[4].FormattedValue.ToString() == "True")
                    {
                        DataGridViewCheckBoxCell aoCell = new DataGridViewCheckBoxCell();
                        aoCell.Value = "1";
                        // Columns 2 and 3 show "V" for present and blank for absent, in place of
                        // the raw booleans.
                        downloadObjectList.Rows[i].Cells[2].Value = "V";
                        downloadObjectList.Rows[i].Cells[4] = aoCell;
                    }
                    else
                    {
                        // The grid is bound, so writing these cell values also writes them into
                        // the dsMerge row. Afterwards columns 2 and 3 hold "V" or "", and a row
                        // without a box holds "" in its flag column.
                        downloadObjectList.Rows[i].Cells[2].Value = "";
                        downloadObjectList.Rows[i].Cells[4].Value = "";
                    }

                    if (downloadObjectList.Rows[i].Cells[5].FormattedValue.ToString() == "True")
                    {
                        DataGridViewCheckBoxCell arCell = new DataGridViewCheckBoxCell();
                        arCell.Value = "1";
                        downloadObjectList.Rows[i].Cells[3].Value = "V";
                        downloadObjectList.Rows[i].Cells[5] = arCell;
                    }
                    else
                    {
                        downloadObjectList.Rows[i].Cells[3].Value = "";
                        downloadObjectList.Rows[i].Cells[5].Value = "";
                    }
                }

                // The first six columns cannot be sorted, which keeps the TableIndex ordering used
                // above.
                for (int i = 0; i < 6; i++)
                    downloadObjectList.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                // Columns from index 6 on (FullPath, DispPath, TableIndex) are internal and
                // hidden.
                for (int i = 6; i < dsMerge.Tables[0].Columns.Count; i++)
                    downloadObjectList.Columns[i].Visible = false;

                // Fixed pixel widths for the six visible columns; the name column is twice as wide
                // as the rest.
                downloadObjectList.Columns[0].Width = 100;
                downloadObjectList.Columns[1].Width = 200;
                downloadObjectList.Columns[2].Width = 100;
                downloadObjectList.Columns[3].Width = 100;
                downloadObjectList.Columns[4].Width = 100;
                downloadObjectList.Columns[5].Width = 100;
                // Shades LBL rows before the user has changed anything, using the default "all
                // files" choice.
                ShowDownloadLabel();
                downloadObjectList.Refresh();
                // Called again although the reader has already restored the buttons, so both end
                // paths of the read leave them visible.
                SetProgressBar(false);
            }
        }

        /// <summary>
        /// Blanks the download flag cell of one row, the same way the merge blanks rows that have
        /// nothing to download.
        /// </summary>
        private void CreateObjectButton(int iRow) 
        {
            downloadObjectList.Rows[iRow].Cells[4].Value = "";
        }

        /// <summary>
        /// Asks for confirmation, queues the deletes and then the downloads into one DownloadObject
        /// window and shows it modally. Afterwards it removes the temporary delete file and closes
        /// this form with OK.
        /// </summary>
        private void langSet_Click(object sender, EventArgs e)
        {
            // Counts every queued action across both passes.
            int iLast = 0;
            string cmdfile = "";            
            string deletefile = "";
            // Sync runs in two passes: delete commands for all rows marked in column 5 are queued
            // first as one command file, then the files for rows marked in column 4 are queued, so
            // a re-download follows the delete of the same object.
            if (dsMerge.Tables[0].Rows.Count == 0) return;

            string eMsgDoSync = rm.GetString("MsgDoSync.Text");
            if (string.IsNullOrEmpty(eMsgDoSync)) eMsgDoSync = "Execute Object Synchronize ?";
            // Answering No leaves the dialog open with all flags as they were.
            DialogResult rInput = MessageBox.Show(this, eMsgDoSync, TelleRo.TelleRo.ProgramName, MessageBoxButtons.YesNo);
            if( rInput == DialogResult.No )
            {
                return;
            }

            // Created before either pass, so the delete entry is added to it ahead of any
            // download.
            DownloadObject obDownloadWindow = new DownloadObject();
            for (int iRow = 0; iRow < downloadObjectList.Rows.Count; iRow++)
            {
                // Column 5 is the delete flag. Only rows that got a check-box cell during the
                // merge are considered.
                DataGridViewCell theCell = downloadObjectList.Rows[iRow].Cells[5] ;
                if (theCell.GetType() == typeof(DataGridViewCheckBoxCell))
                {
                    // A check-box cell's FormattedValue is a bool; the type test above makes sure
                    // the cast meets only such cells.
                    if ((bool)theCell.FormattedValue == true)
                    {                        
                        // For example, ID "VA" in table 1 gives the line "~MDELE,A", and ID "AZ1"
                        // in table 0 gives "~MDELA,1".
                        string fontname = downloadObjectList.Rows[iRow].Cells[1].FormattedValue.ToString();                        
                        switch (downloadObjectList.Rows[iRow].Cells["TableIndex"].FormattedValue.ToString()) 
                        { 
                                case "0":
                                    // The printer letter is taken from the row ID: "AZ" + letter
                                    // for Asian fonts, so two characters are dropped here, and one
                                    // character ("V", "T") for bitmap and TTF items; images,
                                    // labels and databases use the full name.
                                    deletefile += "\r\n~MDELA," + fontname.Substring(2) + "\r\n";
                                    break;
                                case "1":
                                    deletefile += "\r\n~MDELE," + fontname.Substring(1) + "\r\n";
                                    break;
                                case "2":
                                    deletefile += "\r\n~MDELC," + fontname.Substring(1) + "\r\n";
                                    break;
                                case "3":
                                    deletefile += "\r\n~MDELB," + fontname.Substring(1) + "\r\n";
                                    break;
                                case "4":
                                    deletefile += "\r\n~MDELG," + fontname + "\r\n";
                                    break;
                                case "5":
                                    deletefile += "\r\n~MDELF," + fontname + "\r\n";
                                    break;
                                case "6":
                                    deletefile += "\r\n~MDELD," + fontname + "\r\n";
                                    break;
                        }
                        // Counted for every marked row, even when the table index matches no case,
                        // because the increment is outside the switch.
                        iLast = iLast + 1;
                    }
                }
            }
            if (iLast > 0)
            {
                if (deletefile != "")
                {
                    // The delete commands are written to a temporary file in downloadDir, which is
                    // removed again after the download window closes.
                    cmdfile = downloadDir + "\\DelCommand.cmd";
                    // The StreamWriter overwrites any DelCommand.cmd left in the same folder.
                    StreamWriter deleteobject = new StreamWriter(cmdfile);
                    deleteobject.Write(deletefile);
                    deleteobject.Close();                  
                    string MsgDeleteObjectNow = rm.GetString("MsgDeleteObjectNow.Text");
                    if (string.IsNullOrEmpty(MsgDeleteObjectNow)) MsgDeleteObjectNow = "Delete Printer Object...";
                    // All deletes go out as one queued entry, shown under the localised delete
                    // title.
                    obDownloadWindow.AddObject(MsgDeleteObjectNow, cmdfile);
                }
            }

            for (int iRow = 0; iRow < downloadObjectList.Rows.Count; iRow++)
            {
                DataGridViewCell theCell = downloadObjectList.Rows[iRow].Cells[4] ;
                if (theCell.GetType() == typeof(DataGridViewCheckBoxCell))
                {
                    if ((bool)theCell.FormattedValue == true)
                    {
                        string[] primaryKey = new string[2];
                        // The key is rebuilt from the grid, so the lookup finds the same dsMerge
                        // row the user sees.
                        primaryKey[0] = downloadObjectList.Rows[iRow].Cells["TableIndex"].FormattedValue.ToString();
                        primaryKey[1] = downloadObjectList.Rows[iRow].Cells[1].FormattedValue.ToString();
                        DataRow rDws = dsMerge.Tables[0].Rows.Find(primaryKey);
                                                
                        if (rDws != null) //欄位可能為空
                        {
                            // FullPath is stored relative to downloadDir; rows from the printer
                            // only have an empty FullPath, which leaves the directory path, so
                            // File.Exists is false for them.
                            string fullPath = downloadDir + "\\" + rDws["FullPath"].ToString();
                            if (System.IO.File.Exists(fullPath))
                            {
                                // Each entry is titled type and name, e.g. "IMG : LOGO", and
                                // points at the absolute path of the download file.
                                obDownloadWindow.AddObject(rDws[0].ToString() + " : " + rDws[1].ToString(), fullPath);
                                iLast++;
                            }
                            else
                            {
                                // A marked row whose file no longer exists is dropped from the
                                // PC's download set, not from the grid.
                                DeleteFileRecord(System.Convert.ToInt16(primaryKey[0]), primaryKey[1]);
                            }
                        }
                    }
                }
            }
            // iLast counts queued deletes and downloads together; the download window opens only
            // if there is something to send.
            if (iLast > 0)
            {
                obDownloadWindow.printjob1 = this.printjob1;
                obDownloadWindow.bStart = true;
                obDownloadWindow.ShowDialog();
                // The file is deleted only after ShowDialog returns, so it exists for the whole
                // time the window is open.
                if (!string.IsNullOrEmpty(cmdfile) && System.IO.File.Exists(cmdfile))
                    System.IO.File.Delete(cmdfile);
            }
            // Set once the user has confirmed, even when nothing was queued, so the caller sees OK
            // and the form closes.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Removes one object from the PC's set in ds by table index and key. Rows.Find with a
        /// single value needs that table's primary key to be a single column.
        /// </summary>
        private void DeleteFileRecord(int tableIndex, string nameID)
        {
            if (ds == null) return;
            // Guards against a table index outside ds; Find needs that table to have a primary
            // key.
            if (ds.Tables.Count - 1 < tableIndex) return;
            DataRow rDws = ds.Tables[tableIndex].Rows.Find(nameID);
            // Delete removes a newly added row at once and marks any other row as deleted until
            // changes are accepted.
            if (rDws != null) rDws.Delete();
        }

        /// <summary>
        /// Closes the dialog with Cancel without sending anything to the printer.
        /// </summary>
        private void langAbort_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;            
        }


        /// <summary>
        /// Swaps the two buttons for the progress bar and back. It is called from the reader thread
        /// as well as from the UI thread.
        /// </summary>
        private void SetProgressBar(bool bEnable)
        {
            langSet.Visible = !bEnable;
            langAbort.Visible = !bEnable;
            progressBar.Visible = bEnable;
        }

        /// <summary>
        /// Runs on the UI thread, so the merge and the grid binding happen there even though the
        /// reply was gathered on the worker.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The one-millisecond wait makes this a poll that does not block the UI thread while
            // the worker is still reading.
            if (commEnd.WaitOne(1, true))
            {
                // The timer stops before the merge, so a message box shown during the merge cannot
                // let another tick start a second merge.
                timer1.Stop();
                if (bPrinterEnable)
                    MergeDataFromPrinter();
                else
                    this.langSet.Enabled = false; 
            }
        }

        /// <summary>
        /// Returns early for header cells, which have negative indexes, and does nothing else.
        /// </summary>
        private void downloadObjectList_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0) return;
            if (e.RowIndex < 0) return;
        }

        private void downloadObjectList_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Toggles the download or delete flag of the clicked row in dsMerge and then reshades the
        /// label rows. The two rules that tie the flags together are described below.
        /// </summary>
        private void downloadObjectList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // Only the download (4) and delete (5) columns react, and only when the clicked cell
            // is a check-box cell.
            if ((e.ColumnIndex == 4) || (e.ColumnIndex == 5))
            {
                // Both cells are read first because each toggle rule depends on the other column.
                DataGridViewCell theCell = downloadObjectList.Rows[e.RowIndex].Cells[4] ;
                DataGridViewCell delCell = downloadObjectList.Rows[e.RowIndex].Cells[5] ;
                string[] primaryKey = new string[2];
                // A click on a column whose cell is not a check box ends here, so rows without
                // that option never change.
                if ((e.ColumnIndex == 4) && (theCell.GetType() != typeof(DataGridViewCheckBoxCell))) return;
                if ((e.ColumnIndex == 5) && (delCell.GetType() != typeof(DataGridViewCheckBoxCell))) return;
                if ((theCell.GetType() == typeof(DataGridViewCheckBoxCell)) || (delCell.GetType() == typeof(DataGridViewCheckBoxCell)))
                {
                    primaryKey[0] = downloadObjectList.Rows[e.RowIndex].Cells["TableIndex"].FormattedValue.ToString();
                    primaryKey[1] = downloadObjectList.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
                    DataRow rDws = dsMerge.Tables[0].Rows.Find(primaryKey);
                    if (rDws != null) //欄位可能為空
                    {
                        // Toggling is done on the bound DataRow, not the cell, so the grid redraws
                        // from the data table.
                        if (rDws[e.ColumnIndex].ToString() == "True")
                        {
                            // A delete mark cannot be cleared while the row is still marked for
                            // download, because a download that has a delete box always brings its
                            // delete along.
                            if ((e.ColumnIndex == 5) && (theCell.GetType() == typeof(DataGridViewCheckBoxCell)))
                            {
                                // For example, on a row present on both sides with download and
                                // delete on, clicking delete does nothing. Clearing download first
                                // and then delete works.
                                if (rDws[4].ToString() != "True") rDws[e.ColumnIndex] = false;
                            }
                            else
                            {
                                // A printer-only row has no download box, so its delete mark can
                                // be cleared freely.
                                rDws[e.ColumnIndex] = false;
                            }
                        }
                        else
                        {
                            rDws[e.ColumnIndex] = true;
                            // Marking a row for download also marks it for delete when it can be
                            // deleted, so the old printer copy is removed first.
                            if ((e.ColumnIndex == 4) && (delCell.GetType() == typeof(DataGridViewCheckBoxCell)))
                            {
                                rDws[5] = true;
                            }
                        }
                    }
                }
                // Reshaded after every click in columns 4 and 5, because the delete mark decides
                // whether an LBL row is fetched.
                ShowDownloadLabel();
            }
        }

        private void downloadObjectList_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// Sets the drawn state of an image button cell in column 4. The cell is recognised by the
        /// class name of the nested store cell, and cells of other types are left as they are.
        /// </summary>
        private void SetGridButtonState(DataGridView dgv, int rowIndex, int columnIndex, PushButtonState pushButtonState)
        {
            if (columnIndex == 4)
            {
                // The match is on the exact type name, so a subclass of the store cell would not
                // be matched.
                if (dgv.Rows[rowIndex].Cells[columnIndex].GetType().Name == "_DataGridViewImageButtonStoreCell")
                {
                    _DataGridViewImageButtonStoreCell cbc = (_DataGridViewImageButtonStoreCell)dgv.Rows[rowIndex].Cells[columnIndex];
                    cbc.ButtonState = pushButtonState;
                }
            }
        }
        
        /// <summary>
        /// A font counts as monospaced when every letter A-Z and a-z, measured one at a time and
        /// truncated to whole pixels, has the same width as 'A'.
        /// </summary>
        public bool IsMonospace(Font mfont)
        {
            int letterWidth;
            int jj;

            // The 1x1 bitmap only supplies a Graphics object for MeasureString; nothing is drawn
            // on it.
            Bitmap gdibmp = new Bitmap(1, 1);
            Graphics gdigrap = Graphics.FromImage(gdibmp);

            // MeasureString adds some padding around the glyph, and the cast drops the fraction.
            // Widths that differ by less than a pixel can therefore compare equal, e.g. 7.3 and
            // 7.9 both become 7.
            letterWidth = (int)gdigrap.MeasureString('A'.ToString(), mfont).Width;
            // 66 to 90 are 'B' to 'Z'; 97 to 122 are 'a' to 'z'.
            for (jj = 66; jj < 91; jj++)
            {
                int judgeflag = (int)gdigrap.MeasureString(((char)jj).ToString(), mfont).Width;
                if (letterWidth != judgeflag) return false;
            }
            for (jj = 97; jj < 123; jj++)
            {
                int judgeflag = (int)gdigrap.MeasureString(((char)jj).ToString(), mfont).Width;
                if (letterWidth != judgeflag) return false;
            }
            return true;
        }
        
        /// <summary>
        /// Lets the user pick a font for one Asian font slot through DownloadAsianFont and writes
        /// its file name, display name and LOGFONT fields into ds table 0. Returns false on EPL
        /// printers or on cancel.
        /// </summary>
        private bool DoDownloadAsianFontSelect(int currentRow)
        {
            // Asian font downloads are not offered for EPL printers.
            if (PrintJob.printerLanguage == PrinterLanguage.EPL) return false;
            string downloadName = downloadObjectList.Rows[currentRow].Cells[1].FormattedValue.ToString();
            // The character after the "AZ" prefix selects the slot.
            char   charIndex    = downloadName[2];
            DownloadAsianFont objFontSelect = new DownloadAsianFont();
            objFontSelect.workDir = downloadDir;
            objFontSelect.charIndex = charIndex;
            objFontSelect.ds = this.ds;
            objFontSelect.actionMode = 1;
            if (objFontSelect.ShowDialog() == DialogResult.OK)
            {
                // The dialog returns a LOGFONT, which is turned into a Font here so its name, size
                // and vertical flag can be shown.
                chooseFont = Font.FromLogFont(objFontSelect.chooseLogFont);
                // Character '1' (49) maps to row 0, '2' to row 1 and so on.
                int iRow = System.Convert.ToInt16(objFontSelect.charIndex) - 49; //按規格書，ASCII=1對應的是0，以此類推
                int tmpIndex;
                tmpIndex = iRow;
                int jj = 1;
                LOGFONT objFont = new LOGFONT();
                // The stored LOGFONT values are taken again from chooseFont, not copied from the
                // dialog's own structure.
                chooseFont.ToLogFont(objFont);

                // Columns 1 to 16 of the font row are filled in this order: download file, display
                // name, then the LOGFONT fields as stored; the read side depends on this column
                // order.
                ds.Tables[0].Rows[tmpIndex][jj++] = RelativePath(objFontSelect.downloadName, downloadDir);//下載檔名
                // For example, a 12-point vertical font is shown as "@" plus its name plus "
                // (Size: 12x12)".
                ds.Tables[0].Rows[tmpIndex][jj++] = (chooseFont.GdiVerticalFont ? "@" : "") + chooseFont.Name 
                    + "  (Size: " + chooseFont.Size.ToString() + "x" + chooseFont.Size.ToString() + ")";//下載名稱
                ds.Tables[0].Rows[tmpIndex][jj++] = objFont.lfFaceName;//3
                ds.Tables[0].Rows[tmpIndex][jj++] = objFont.lfHeight;
                ds.Tables[0].Rows[tmpIndex][jj++] = objFont.lfWidth;
                ds.Tables[0].Rows[tmpIndex][jj++] = objFont.lfEscapement;
                ds.Tables[0].Rows[tmpIndex][jj++] = objFont.lfOrientation;
                ds.Tables[0].Rows[tmpIndex][jj++] = objFont.lfWeight;//6
                ds.Tables[0].Rows[tmpIndex][jj++] = objFont.lfItalic;
                ds.Tables[0].Rows[tmpIndex][jj++] = objFont.lfUnderline;
                ds.Tables[0].Rows[tmpIndex][jj++] = objFont.lfStrikeOut;
                ds.Tables[0].Rows[tmpIndex][jj++] = objFont.lfCharSet;
                ds.Tables[0].Rows[tmpIndex][jj++] = objFont.lfOutPrecision;//8
                ds.Tables[0].Rows[tmpIndex][jj++] = objFont.lfClipPrecision;
                ds.Tables[0].Rows[tmpIndex][jj++] = objFont.lfQuality;
                ds.Tables[0].Rows[tmpIndex][jj++] = objFont.lfPitchAndFamily;

                return true;
            }
            else return false;
        }        
        
        /// <summary>
        /// Builds a bitmap font download file for one slot with the native DLL and records it in ds
        /// table 1. It returns true only when the DLL returns zero or more.
        /// </summary>
        private bool DoBitmapFontSelect(int currentRow)
        {
            bool rtcode = false;
            string dlName   = downloadObjectList.Rows[currentRow].Cells[1].FormattedValue.ToString();
            // The slot letter is the character after the "V" prefix, so "VB" gives 'B'.
            char charIndex = dlName[1];
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                // The font file is named after the grid ID, e.g. "VA_DownloadFont.dat" for ID
                // "VA".
                string fullpath = downloadDir + "\\" + dlName + "_DownloadFont.dat";
                //最後一個參數是否固定字型
                LOGFONT logFont = new LOGFONT();
                // The character set passed to the DLL comes from the LOGFONT of the font the user
                // chose.
                fontDialog1.Font.ToLogFont(logFont);
                //ToHfont()之後一定要DeleteObject，否則此程式執行一段時間會當
                IntPtr ippp = fontDialog1.Font.ToHfont();
                int createResult;
                // DPL printers take the font as is; for the other language the letter is
                // upper-cased and a monospace flag is passed.
                if (PrintJob.printerLanguage == PrinterLanguage.DPL)
                {
                    createResult = CreateDownloadFontFile(this.Handle,
                        fullpath.ToCharArray(),
                        ippp,
                        logFont.lfCharSet,
                        charIndex);
                }
                else
                {
                    // For example, 'b' becomes 'B' for the EPL call, while the DPL call gets the
                    // letter unchanged.
                    char Char = charIndex.ToString().ToUpper()[0];
                    bool fixedfont = IsMonospace(fontDialog1.Font);
                    createResult = CreateDownloadFontFile_EPL(this.Handle,
                        fullpath.ToCharArray(),
                        ippp,
                        logFont.lfCharSet,
                        Char, 
                        fixedfont);
                }

                if (createResult >= 0)
                {
                    // 'A' (65) maps to row 0 of the bitmap font table; a negative result from the
                    // DLL leaves the table unchanged.
                    int tmpIndex = System.Convert.ToInt16(charIndex) - 65;
                    Font t_font = (Font)this.fontDialog1.Font.Clone();
                    // The size is rounded to the nearest whole point for the display name, e.g.
                    // 8.25 becomes 8 and 9.5 becomes 10.
                    int Size = (int)(t_font.Size + 0.5);

                    int iRow = tmpIndex;
                    int jj = 1;
                    LOGFONT objFont = new LOGFONT();
                    fontDialog1.Font.ToLogFont(objFont);
                    // Column 0 of the row is not written; the fields start at column 1, as in the
                    // Asian font table.
                    ds.Tables[1].Rows[iRow][jj++] = RelativePath(fullpath, downloadDir);//下載檔名
                    ds.Tables[1].Rows[iRow][jj++] = (t_font.GdiVerticalFont ? "@" : "") + t_font.Name + "  (Size: " + Size.ToString() + ")";//下載名稱
                    ds.Tables[1].Rows[iRow][jj++] = objFont.lfFaceName;//3
                    ds.Tables[1].Rows[iRow][jj++] = objFont.lfHeight;
                    ds.Tables[1].Rows[iRow][jj++] = objFont.lfWidth;
                    ds.Tables[1].Rows[iRow][jj++] = objFont.lfEscapement;
                    ds.Tables[1].Rows[iRow][jj++] = objFont.lfOrientation;
                    ds.Tables[1].Rows[iRow][jj++] = objFont.lfWeight;//6
                    ds.Tables[1].Rows[iRow][jj++] = objFont.lfItalic;
                    ds.Tables[1].Rows[iRow][jj++] = objFont.lfUnderline;
                    ds.Tables[1].Rows[iRow][jj++] = objFont.lfStrikeOut;
                    ds.Tables[1].Rows[iRow][jj++] = objFont.lfCharSet;
                    ds.Tables[1].Rows[iRow][jj++] = objFont.lfOutPrecision;//8
                    ds.Tables[1].Rows[iRow][jj++] = objFont.lfClipPrecision;
                    ds.Tables[1].Rows[iRow][jj++] = objFont.lfQuality;
                    ds.Tables[1].Rows[iRow][jj++] = objFont.lfPitchAndFamily;

                    rtcode = true;
                }

                DeleteObject(ippp);
            }
            return rtcode;
        }

        /// <summary>
        /// Runs the TTF selection dialog for one slot, tells it where to write the download file,
        /// and records the result in ds table 2.
        /// </summary>
        private bool DoTTFFontSelect(int currentRow)
        {
            string downloadName = downloadObjectList.Rows[currentRow].Cells[1].FormattedValue.ToString();
            char charIndex = downloadName[1];
            TTFFontSelect obFontSelect = new TTFFontSelect();

            obFontSelect.workDir    = downloadDir;
            obFontSelect.charIndex  = System.Convert.ToChar(System.Convert.ToInt16(charIndex));
            // The file is named after the grid ID, e.g. "TA_DownloadTTF.dat" in downloadDir.
            obFontSelect.downloadName = obFontSelect.workDir + "\\" + downloadName + "_DownloadTTF.dat";
            if (obFontSelect.ShowDialog() != DialogResult.OK) return false;

            // Here 'A' maps to row 1, because 64 is subtracted, unlike the bitmap font table where
            // 65 is.
            int iRow = System.Convert.ToInt16(charIndex) - 64;
            // The font is built at 32 points only to read its LOGFONT values.
            Font dltFont = new Font(obFontSelect.realFontName, 32);
            int tmpIndex = iRow;

            int jj = 1;
            LOGFONT objFont = new LOGFONT();

            dltFont.ToLogFont(objFont);
            ds.Tables[2].Rows[tmpIndex][jj++] = RelativePath(obFontSelect.downloadName, downloadDir);//下載檔名
            ds.Tables[2].Rows[tmpIndex][jj++] = obFontSelect.TTFFontName;//下載名稱
            ds.Tables[2].Rows[tmpIndex][jj++] = objFont.lfFaceName;//3
            ds.Tables[2].Rows[tmpIndex][jj++] = objFont.lfHeight;
            ds.Tables[2].Rows[tmpIndex][jj++] = objFont.lfWidth;
            ds.Tables[2].Rows[tmpIndex][jj++] = objFont.lfEscapement;
            ds.Tables[2].Rows[tmpIndex][jj++] = objFont.lfOrientation;
            ds.Tables[2].Rows[tmpIndex][jj++] = objFont.lfWeight;//6
            ds.Tables[2].Rows[tmpIndex][jj++] = objFont.lfItalic;
            ds.Tables[2].Rows[tmpIndex][jj++] = objFont.lfUnderline;
            ds.Tables[2].Rows[tmpIndex][jj++] = objFont.lfStrikeOut;
            ds.Tables[2].Rows[tmpIndex][jj++] = objFont.lfCharSet;
            ds.Tables[2].Rows[tmpIndex][jj++] = objFont.lfOutPrecision;//8
            ds.Tables[2].Rows[tmpIndex][jj++] = objFont.lfClipPrecision;
            ds.Tables[2].Rows[tmpIndex][jj++] = objFont.lfQuality;
            ds.Tables[2].Rows[tmpIndex][jj++] = objFont.lfPitchAndFamily;          

            return true;
        }

        /// <summary>
        /// The output is a command file: delete the table with this letter, then a header with
        /// letter plus source name and the byte length, then the raw source bytes copied unchanged.
        /// </summary>
        private void CreateDownloadFontTable(string selectFile, string tableName, char charIndex)
        {
            Byte[] fReadBuffer = new Byte[1024];

            // Both searches expect a backslash and a dot. A name without a dot makes the length
            // negative, and Substring then throws.
            int lastLeftSlash = selectFile.LastIndexOf('\\');
            int exteNameDot = selectFile.LastIndexOf('.');
            // The name runs from after the last backslash up to the last dot, e.g.
            // "C:\\Tbl\\big5.bin" gives "big5".
            string filenameWOext = selectFile.Substring(lastLeftSlash + 1, exteNameDot - 1 - lastLeftSlash);

            // tableName is the output path; any existing file there is overwritten.
            StreamWriter sw = new StreamWriter(tableName);
            // The reader is opened only for its BaseStream, so the source is copied as raw bytes,
            // not as decoded text.
            StreamReader sr = new StreamReader(selectFile);
            FileInfo info = new FileInfo(selectFile);
            // The length in the header is the source file size in bytes, which matches the number
            // of bytes copied after it.
            long length = info.Length;

            sw.Write("\r\n~MDELB,");
            sw.Write(charIndex);
            sw.Write("\r\n");
            sw.Write("\r\n~H,TTF_TABLE,");
            sw.Write(charIndex);
            sw.Write(filenameWOext);
            sw.Write(',');
            sw.Write(length);
            // The header ends with a carriage return and no line feed, directly before the data.
            sw.Write('\r');
            // The text writer is flushed before raw bytes go to its base stream so the header
            // comes before the data.
            sw.Flush();
            while (true)
            {
                int len = sr.BaseStream.Read(fReadBuffer, 0, 1024);
                if (len <= 0)
                    break;
                sw.BaseStream.Write(fReadBuffer, 0, len);
            }
            sr.Close();
            sw.Close();
        }

        /// <summary>
        /// Asks for a code map table file, wraps it as a TTF table download file named after the
        /// slot, and records it in ds table 3 at the row for that letter.
        /// </summary>
        private bool DoTTFFontTableSelect(int currentRow)
        {
            string downloadName = downloadObjectList.Rows[currentRow].Cells[1].FormattedValue.ToString();
            char charIndex = downloadName[1];

            // The start folder is "..\\" plus downloadDir plus "\\Table". RestoreDirectory puts
            // the working directory back after the dialog closes.
            string presentDir = "..\\" + downloadDir;
            string initialFolder = presentDir + "\\Table";

            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.CheckFileExists   = true;
            openFileDialog1.CheckPathExists   = true;
            openFileDialog1.InitialDirectory = initialFolder;

            string message;

            openFileDialog1.Multiselect = false;
            openFileDialog1.Filter = "BIN files (*.bin)|*.bin|All files (*.*)|*.*";
            message = rm.GetString("flgOpenFontTableFileDialog.Text");
            if (string.IsNullOrEmpty(message)) message = "Please Select Font Code Map Table";
            openFileDialog1.Title = message;
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return false;

            // For example, slot 'A' gives "TA_DownloadTTFFontTable.dat" in downloadDir.
            string createName = downloadDir + "\\T" + charIndex.ToString() + "_DownloadTTFFontTable.dat";
            CreateDownloadFontTable(openFileDialog1.FileName, createName, charIndex);

            // 'A' maps to row 1, matching the TTF font table.
            int iRow = System.Convert.ToInt16(charIndex) - 64;
            int jj = 0;
            // Unlike the font tables, this table is written from column 0, which sets the ID the
            // merge later reads.
            ds.Tables[3].Rows[iRow][jj++] = "T" + charIndex.ToString();//Name
            ds.Tables[3].Rows[iRow][jj++] = RelativePath(createName, downloadDir);//下載檔名
            // SafeFileNames holds only the file name, without its folder.
            ds.Tables[3].Rows[iRow][jj++] = openFileDialog1.SafeFileNames[0];          //來源檔名
            // The loop body and the loop header both advance jj, so only every other remaining
            // column is cleared.
            for (; jj < ds.Tables[3].Columns.Count; jj++) ds.Tables[3].Rows[iRow][jj++] = ""; //其餘空白

            return true;
        }

        /// <summary>
        /// Lets the user pick a picture, converts it to a one-bit bitmap, builds the image download
        /// file, and adds a row named after the grid row to ds table 4.
        /// </summary>
        private bool DoImageSelect(int currentRow) 
        {
            string downloadName = downloadObjectList.Rows[currentRow].Cells[1].FormattedValue.ToString();

            // The first filter entry lists every supported picture type; each later entry offers a
            // single type.
            string filters = "All(*.png;*.bmp;*.wmf;*.emf;*.ico;*.jpg;*.jpeg)|*.bmp;*.png;*.wmf;*.emf;*.ico;*.jpg;*.jpeg";
            filters += "|*.bmp|*.bmp|*.png|*.png|*.wmf|*.wmf|*.emf|*.emf|*.ico|*.ico|*.jpg;*.jpeg|*.jpg;*.jpeg";

            FormOpenFileDialog openFileDialog1 = new FormOpenFileDialog();
            openFileDialog1.StartLocation = QlabelDlg.Controls.AddonWindowLocation.Right;
            openFileDialog1.DefaultViewMode = QlabelDlg.OS.FolderViewMode.Thumbnails;
            openFileDialog1.OpenDialog.AddExtension = true;
            openFileDialog1.OpenDialog.Filter = filters; 
            openFileDialog1.OpenDialog.Multiselect = false;
            openFileDialog1.OpenDialog.CheckFileExists = true;
            
            openFileDialog1.OpenDialog.InitialDirectory = System.Windows.Forms.Application.StartupPath + "\\Image";
            openFileDialog1.OpenDialog.Title = rm.GetString("OpenGraphFileTitle.Text");
            openFileDialog1.OpenDialog.AutoUpgradeEnabled = false; 
            openFileDialog1.ShowDialog(this);
            // Whether a file was picked is judged from FileName being non-empty; the dialog's
            // return value is not read.
            if (!string.IsNullOrEmpty(openFileDialog1.OpenDialog.FileName))
            {
                string imageDir = this.downloadDir + "\\Image" ;
                if(!Directory.Exists(imageDir)) Directory.CreateDirectory(imageDir);

                string downloadFullPath = openFileDialog1.OpenDialog.FileName;
                if(!File.Exists(downloadFullPath)) return false;
                
                FileInfo objFile = new FileInfo(downloadFullPath);
                if(objFile.Length == 0)
                {
                    string msg = rm.GetString("MsgDownloadObjectSizeIsZero.Text");
                    if(msg == null) msg = " File Size is Zero, Skip This File ...";
                    msg = openFileDialog1.OpenDialog.SafeFileName + msg;
                    MessageBox.Show(msg);
                    return false;
                }

                // CheckFileFormat shows any load error in a message box, so files that
                // System.Drawing cannot open stop here.
                if (CheckFileFormat(downloadFullPath) != true) return false;

                string fileName = downloadName;

                // The picture is converted to a one-bit bitmap under Image\\ and wrapped in an
                // .IMG command file named after the grid ID; the row records both paths relative
                // to downloadDir.
                string destFullPath = imageDir + "\\" + fileName + ".IMG";
                downloadFullPath = imageDir + "\\" + fileName + ".bmp";
                // The bitmap is written first because SaveImageDownloadFile copies it and takes
                // its size.
                TranferToMonoBitmap(downloadFullPath, openFileDialog1.OpenDialog.FileName);
                SaveImageDownloadFile(downloadFullPath, destFullPath, fileName);                
                
                // A new row is added to table 4 on each call, with the grid row's name as NameID.
                DataRow targetRow = ds.Tables[4].NewRow();
                targetRow["NameID"] = fileName;
                targetRow["FullPath"] = RelativePath(destFullPath, downloadDir);
                targetRow["DispPath"] = RelativePath(downloadFullPath, downloadDir);
                ds.Tables[4].Rows.Add(targetRow);
                return true;
            }
            else return false;
        }        

        /// <summary>
        /// Writes the delete and store header, then appends the bitmap bytes. The declared length
        /// is the bitmap's file size, so it matches the data that follows.
        /// </summary>
        private void SaveImageDownloadFile(string originalFile, string fullPath, string printerImageName) 
        {
            byte[] rBytes = new byte[2048];

            FileInfo theOriginalFile = new FileInfo(originalFile);
            StreamWriter saveFile = new StreamWriter(fullPath);
            StreamReader readFile = new StreamReader(originalFile);

            // The image file first deletes the printer image of the same name and then declares
            // the length of the bitmap that follows.
            saveFile.Write("\r\n\r\n~MDELG," + printerImageName + "\r\n");
            saveFile.Write("~EB," + printerImageName + "," + theOriginalFile.Length.ToString() + "\r\n");
            // Flushing puts the header on the stream before raw bytes go to BaseStream, which
            // keeps the header and the data in order.
            saveFile.Flush();

            while (true)
            {
                int len = readFile.BaseStream.Read(rBytes, 0, rBytes.Length);
                if (len == 0) break;
                saveFile.BaseStream.Write(rBytes, 0, len);
            }

            saveFile.Close();
            readFile.Close();
        }
        
        /// <summary>
        /// Loads the picture through the SDK image class with threshold dithering and saves the
        /// result as BMP, overwriting toFile.
        /// </summary>
        private void TranferToMonoBitmap(string toFile, string fromFile) 
        {
            QLabelSDK.Image retImage = new QLabelSDK.Image();
            retImage.FileName = fromFile;
            retImage.DitherType = DitherType.DT_THRESHOLD;
            Bitmap returnBitmap = retImage.GetBitmap();
            returnBitmap.Save(toFile, ImageFormat.Bmp); 
        }

        /// <summary>
        /// Returns true when System.Drawing can open the file as an image; the image is loaded only
        /// for this test.
        /// </summary>
        private bool CheckFileFormat(string selectFile)
        {
            try
            {
                System.Drawing.Image img = System.Drawing.Image.FromFile(selectFile);
               
                img = null;
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Copies a chosen label command file into downloadDir as NAME.LBL with a name header,
        /// records it in ds table 5 with a preview path, and draws that preview.
        /// </summary>
        private bool DoCommandFileSelect(int currentRow)
        {
            string theName = downloadObjectList.Rows[currentRow].Cells[1].FormattedValue.ToString();
            OpenCommandFileDialog openFileDialog1 = new OpenCommandFileDialog();
            
            openFileDialog1.OpenDialog.Multiselect = false;
            openFileDialog1.OpenDialog.Filter = "*.cmd|*.cmd|*.txt|*.txt|*.*|*.*";
            string strTitle;
            strTitle = rm.GetString("flgOpenCommandFile.Text");
            if (strTitle == null) strTitle = "Please Select a Command File";
            openFileDialog1.OpenDialog.Title = strTitle;
            // The .LBL file gets a "^F" + name line, then the source lines up to and including the
            // first line that is exactly "E"; if the source ends without one, "E" is added.
            openFileDialog1.ShowDialog(this);
            if (!string.IsNullOrEmpty(openFileDialog1.OpenDialog.FileName))
            {
                string firstLine = null;
                FileInfo info = new FileInfo(openFileDialog1.OpenDialog.FileName);
                if(info.Length == 0)
                {
                    string msg = rm.GetString("MsgDownloadObjectSizeIsZero.Text");
                    if(msg == null) msg = " File Size is Zero, Skip This File ...";
                    msg = openFileDialog1.OpenDialog.SafeFileName + msg;
                    MessageBox.Show(msg);
                    return false;
                }

                string fileName = theName;
                string destFullPath = downloadDir + "\\" + fileName + ".LBL";
                // The preview goes under Image in downloadDir with the grid name and a BMP
                // extension; the row's third column points to it.
                string cmdImgName = downloadDir + "\\Image\\" + theName + ".BMP";
                StreamWriter saveFile = new StreamWriter(destFullPath);
                StreamReader readFile = new StreamReader(openFileDialog1.OpenDialog.FileName);
                // The header names the label after the grid row, not after the source file.
                saveFile.Write("^F" + fileName + "\r\n");
                while(true)
                {
                    string line = readFile.ReadLine();
                    if(line == null)
                    {
                        // firstLine holds the previous line read; since reading stops on an "E"
                        // line, at end of file it is never "E", so "E" is always appended here.
                        if (string.IsNullOrEmpty(firstLine) || firstLine != "E") saveFile.Write("E\r\n");
                        break;
                    }
                    saveFile.Write(line);
                    saveFile.Write("\r\n");
                    if (line == "E") break;
                    firstLine = line;
                }
                saveFile.Close();
                readFile.Close();

                DataRow targetRow = ds.Tables[5].NewRow();
                targetRow[0] = fileName;
                targetRow[1] = RelativePath(destFullPath, downloadDir);
                targetRow[2] = RelativePath(cmdImgName, downloadDir);
                ds.Tables[5].Rows.Add(targetRow);

                // The preview is drawn from the original source file, not from the .LBL copy, so
                // it carries no name header.
                SaveCommandLabelImage(cmdImgName, openFileDialog1.OpenDialog.FileName);

                downloadObjectList.Focus();
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Parses the label commands into a new print job and draws every label object onto a white
        /// bitmap sized from the label setup, then saves it to labelImageName.
        /// </summary>
        private void SaveCommandLabelImage(string labelImageName, string orgLabelName)
        {               
            using (StreamReader srCmd = new StreamReader(orgLabelName))
            {
                FileInfo fi = new FileInfo(orgLabelName);
                PrintJob labelJob = new PrintJob();
                Byte[] ByteCmd = new Byte[fi.Length];

                // A short read shows an error and returns before any image is made.
                if (srCmd.BaseStream.Read(ByteCmd, 0, (int)fi.Length) != fi.Length)
                {
                    srCmd.Close();
                    string MsgReadLabelCommandFail = rm.GetString("MsgReadLabelCommandFail.Text");
                    if (MsgReadLabelCommandFail == null) MsgReadLabelCommandFail = "Read Label Command File Fail ...";
                    MessageBox.Show(MsgReadLabelCommandFail);
                    return;
                }
                srCmd.Close();

                // Decoded with the program's default encoding, then passed through TelleRo's
                // trimming of font commands before parsing.
                string sCmd = GlobalData.DefaultEncoding.GetString(ByteCmd);
                sCmd  = TelleRo.TelleRo.TrimUtf8FontCmd(sCmd);
                labelJob.ReadCommandString(sCmd);


                // The shared serial and variable formats are swapped for the label's own while it
                // is drawn and put back afterwards; an exception while drawing would leave them
                // swapped.
                string[] tmpSourceSerialString = PrintJob.gQLabel.SerialFormat;
                string[] tmpSourceVariableString = PrintJob.gQLabel.VariableFormat;

                PrintJob.gQLabel.SerialFormat = labelJob.Label.SerialFormat;
                PrintJob.gQLabel.VariableFormat = labelJob.Label.VariableFormat;
                Graphics labelGraphics;
                Bitmap objmap;
                float screenDpi = TelleRo.Func.GetDpiZoom((int) labelJob.Setup.Dpi);
                // For inch units only the width is scaled by the screen DPI factor; the length is
                // used as stored.
                if (labelJob.Setup.UnitType == Unit.DU_INCH)
                {
                    objmap = new Bitmap((int)(labelJob.Setup.LabelWidth * screenDpi), (int)(labelJob.Setup.LabelLength));
                }
                else
                {
                    objmap = new Bitmap((int)(labelJob.Setup.LabelWidth * screenDpi), (int)(labelJob.Setup.LabelLength * screenDpi));
                }
                labelGraphics = Graphics.FromImage(objmap);
                SolidBrush mybrush = new SolidBrush(Color.White);
                // Objects are drawn in list order over the white fill, so later objects cover
                // earlier ones.
                labelGraphics.FillRectangle(mybrush, 0, 0, objmap.Width, objmap.Height);
                for (int i = 0; i < labelJob.Label.qlabel.Count; i++)
                {
                    labelJob.Label.qlabel[i].Draw(labelGraphics);
                }
                objmap.Save(labelImageName);
                labelGraphics.Dispose();
                objmap.Dispose();                

                PrintJob.gQLabel.SerialFormat = tmpSourceSerialString;
                PrintJob.gQLabel.VariableFormat = tmpSourceVariableString;
            }
        }

        /// <summary>
        /// Wraps a chosen database file in a download header, saves it under downloadDir as
        /// NAME.DBF, and adds its row to ds table 6.
        /// </summary>
        private bool DoDBFFileSelect(int currentRow)
        {
            string theName = downloadObjectList.Rows[currentRow].Cells[1].FormattedValue.ToString();
            byte[] rBytes = new byte[2048];

            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Multiselect = true;
            openFileDialog1.Filter = "*.dbf|*.dbf|*.*|*.*";
            string message = rm.GetString("flgOpenDBFFile.Text");
            if (message == null) message = "Please Select a DBF File you want to download";
            openFileDialog1.Title = message;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                FileInfo srcFileInformation = new FileInfo(openFileDialog1.FileName);
                if(srcFileInformation.Length == 0)
                {
                    string msg = rm.GetString("MsgDownloadObjectSizeIsZero.Text");
                    if(msg == null) msg = " File Size is Zero, Skip This File ...";
                    msg = openFileDialog1.SafeFileName + msg;
                    MessageBox.Show(msg);
                    return false;
                }
                string fileName = theName;
                // For example, the grid name DATA gives DATA.DBF in downloadDir.
                string destFullPath = downloadDir + "\\" + fileName + ".DBF";
                System.IO.StreamWriter dstFile = new System.IO.StreamWriter(destFullPath);
                System.IO.StreamReader srcFile = new System.IO.StreamReader(openFileDialog1.FileName);
                // The DBF file is a header with name and byte length, followed by the raw database
                // bytes.
                dstFile.Write("~L,DBASE," + fileName + "," + srcFileInformation.Length.ToString() + "\r\n");
                dstFile.Flush();
                while (true)
                {
                    Array.Clear(rBytes, 0, rBytes.Length);
                    int len = srcFile.BaseStream.Read(rBytes, 0, rBytes.Length);
                    if (len == 0) break;
                    dstFile.BaseStream.Write(rBytes, 0, len);
                }
                dstFile.Close();
                srcFile.Close();

                DataRow targetRow = ds.Tables[6].NewRow();
                targetRow[0] = fileName;
                // Column 2 takes the path here, whereas the other tables keep FullPath in column
                // 1.
                targetRow[2] = RelativePath(destFullPath, downloadDir);
                ds.Tables[6].Rows.Add(targetRow);
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Returns what follows the first occurrence of relativeRoot and its separator, e.g.
        /// "D:\\dl\\VA.dat" with root "D:\\dl" gives "VA.dat". The root must occur in the path.
        /// </summary>
        public string RelativePath(string fullPath, string relativeRoot)
        {
            int i = fullPath.IndexOf(relativeRoot);
            // The +1 skips the separator after the root: root "D:\\dl" has length 5 and is found
            // at 0, so the cut starts at index 6.
            return fullPath.Substring(i + relativeRoot.Length + 1);
        }

        /// <summary>
        /// Fetches LBL objects from the printer one at a time and saves each reply as a command
        /// file, a design file or both in a chosen folder, asking before it overwrites a file.
        /// </summary>
        private void Btn_DownloadLbl_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowser =  new FolderBrowserDialog();
            if (folderBrowser.ShowDialog() != DialogResult.OK) return;

            SetProgressBar(true);
            this.progressBar.ProgressType = DevComponents.DotNetBar.eProgressItemType.Standard;

            string strFile = rm.GetString("MsgFileExist.Text");
            if(string.IsNullOrEmpty(strFile)) strFile = "File exists";
            string strOverwrite = rm.GetString("MsgOverwriteFile.Text");
            if(string.IsNullOrEmpty(strOverwrite)) strOverwrite = "Overwrite it ? [Yes]Overwrite. [No]Skip.";

            // GlobalPrint gets the print job and the progress bar by reference; each SendCommand
            // call here returns the printer's reply as text.
            TelleRo.GlobalPrint globalPrint = new TelleRo.GlobalPrint(this.printjob1, ref this.progressBar);
            string savePath = folderBrowser.SelectedPath;
            // Adds a trailing backslash so file names can be appended directly.
            if(savePath[savePath.Length - 1] != '\\') savePath += "\\";
            for (int idx = 0; idx < this.downloadObjectList.Rows.Count; idx++)
            {
                // Only rows whose type text is "LBL", as the merge writes it for labels, are
                // fetched.
                if (this.downloadObjectList.Rows[idx].Cells[0].Value.ToString() != "LBL") continue;
                // With "all files" every LBL row is fetched; otherwise only LBL rows whose delete
                // box is ticked.
                if (RBtn_SelectFile.Checked)
                {
                    //使用者選擇指定物件時，需要判斷最後一欄是否為真
                    if( !(      (this.downloadObjectList.Rows[idx].Cells[5].GetType() == typeof(DataGridViewCheckBoxCell))
                            &&  (this.downloadObjectList.Rows[idx].Cells[5].Value.ToString() == "True")
                            ) ) continue;
                }
                // The name is the label name as the printer listed it, which is also the name the
                // fetch command asks for.
                string fileName = this.downloadObjectList.Rows[idx].Cells[1].Value.ToString();
                // Each label is read back from the printer by name; the same reply is used for
                // both output types.
                string receiveData = globalPrint.SendCommand("~MGETF," + fileName + "\r\n"); //下載資料到PC裡

                bool bSave;
                if (RBtn_SaveCmd.Checked || RBtn_SaveBoth.Checked)
                {
                    //存成指令檔
                    string cmdFile = savePath + fileName + ".cmd";
                    bSave = true;
                    if(File.Exists(cmdFile))
                    {
                        // Answering No skips only this file; the loop carries on with the next
                        // label.
                        DialogResult rInput = MessageBox.Show(this, strFile + "(" + fileName + ".cmd). " + strOverwrite, TelleRo.TelleRo.ProgramName, MessageBoxButtons.YesNo);
                        if( rInput == DialogResult.No )
                        {
                            bSave = false;
                        }
                    }
                    if (bSave)
                    {
                        // false opens the file for overwriting, not for appending.
                        StreamWriter w = new StreamWriter(cmdFile, false);
                        w.Write(receiveData);
                        w.Flush();
                        w.Close();
                    }
                }

                //另存成ezpx檔案
                if (RBtn_SaveEzpx.Checked || RBtn_SaveBoth.Checked)
                {
                    string ezpxFile = savePath + fileName + TelleRo.TelleRo.ProgramExt;
                    bSave = true;
                    if(File.Exists(ezpxFile))
                    {
                        DialogResult rInput = MessageBox.Show(this, strFile + "(" + fileName + TelleRo.TelleRo.ProgramExt + "). " + strOverwrite, TelleRo.TelleRo.ProgramName, MessageBoxButtons.YesNo);
                        if( rInput == DialogResult.No )
                        {
                            bSave = false;
                        }
                    }
                    if (bSave)
                    {
                        // The job's own settings are kept as a command string and read back after
                        // the design file is saved, because loading the label into printjob1
                        // replaces them.
                        string keepConfig = printjob1.ToString();
                        string sRData = TelleRo.TelleRo.TrimUtf8FontCmd(receiveData);
                        printjob1.ReadCommandString(sRData);
                        QLabelTools.XMLSave(printjob1, ezpxFile);
                        printjob1.ReadCommandString(keepConfig);
                    }
                }
            }
            // Brings the buttons back and puts the bar into marquee mode again for later printer
            // reads.
            SetProgressBar(false);
            this.progressBar.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;
        }

        /// <summary>
        /// LBL rows that Btn_DownloadLbl would fetch are shaded pink, so this must be called
        /// whenever the source choice or a delete mark changes.
        /// </summary>
        private void ShowDownloadLabel()
        {
            // Non-LBL rows, and LBL rows without a delete box (labels held only on the PC), are
            // always white.
            for (int i = 0; i < this.downloadObjectList.Rows.Count; i++)
            {
                if (this.downloadObjectList.Rows[i].Cells[0].Value.ToString() != "LBL")
                {
                    this.downloadObjectList.Rows[i].Cells[1].Style.BackColor = Color.White;
                }
                else if (!(this.downloadObjectList.Rows[i].Cells[5].GetType() == typeof(DataGridViewCheckBoxCell)))
                {
                    this.downloadObjectList.Rows[i].Cells[1].Style.BackColor = Color.White;
                }
                else if (RBtn_AllFile.Checked)
                {
                    this.downloadObjectList.Rows[i].Cells[1].Style.BackColor = Color.Pink;
                }
                else if(this.downloadObjectList.Rows[i].Cells[5].Value.ToString() == "True")
                    this.downloadObjectList.Rows[i].Cells[1].Style.BackColor = Color.Pink;
                else
                    this.downloadObjectList.Rows[i].Cells[1].Style.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Fires whenever the "all files" choice changes either way, so choosing the other option
        /// reshades the rows as well.
        /// </summary>
        private void RBtn_AllFile_CheckedChanged(object sender, EventArgs e)
        {
            ShowDownloadLabel();
        }

        /// <summary>
        /// Disposes the designer container, which holds timer1, and then lets the base form dispose
        /// the rest.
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
        /// Designer-built layout. Texts and positions come from the form's resources, the grid is
        /// read-only with single cell selection, and the click, load and shown handlers are wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjectSync));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.Grp_DownloadLabel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Grp_FileType = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.RBtn_SaveBoth = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.RBtn_SaveCmd = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.RBtn_SaveEzpx = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Grp_FileSource = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.RBtn_AllFile = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.RBtn_SelectFile = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Btn_DownloadLbl = new DevComponents.DotNetBar.ButtonX();
            this.downloadObjectList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Lbl_Warning = new DevComponents.DotNetBar.LabelX();
            this.listView1 = new System.Windows.Forms.ListView();
            this.MsgBitmapFormatNotSupport = new System.Windows.Forms.ColumnHeader();
            this.MsgDeleteObjectNow = new System.Windows.Forms.ColumnHeader();
            this.MsgDownloadObjectSizeIsZero = new System.Windows.Forms.ColumnHeader();
            this.TitleFileType = new System.Windows.Forms.ColumnHeader();
            this.flgOpenCommandFile = new System.Windows.Forms.ColumnHeader();
            this.flgOpenDBFFile = new System.Windows.Forms.ColumnHeader();
            this.flgOpenFontTableFileDialog = new System.Windows.Forms.ColumnHeader();
            this.MsglangGetDataFail = new System.Windows.Forms.ColumnHeader();
            this.TitleNameID = new System.Windows.Forms.ColumnHeader();
            this.TitlePrinter = new System.Windows.Forms.ColumnHeader();
            this.MsgPrinterBusy = new System.Windows.Forms.ColumnHeader();
            this.TitleFenroLia = new System.Windows.Forms.ColumnHeader();
            this.MsgFileExist = new System.Windows.Forms.ColumnHeader();
            this.MsgOverwriteFile = new System.Windows.Forms.ColumnHeader();
            this.MsgDoSync = new System.Windows.Forms.ColumnHeader();
            this.langsetCancelDownload = new DevComponents.DotNetBar.LabelX();
            this.langsetCancelDelete = new DevComponents.DotNetBar.LabelX();
            this.langsetDownload = new DevComponents.DotNetBar.LabelX();
            this.langsetDeleteObject = new DevComponents.DotNetBar.LabelX();
            this.langSet = new DevComponents.DotNetBar.ButtonX();
            this.langAbort = new DevComponents.DotNetBar.ButtonX();
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.panelEx1.SuspendLayout();
            this.Grp_DownloadLabel.SuspendLayout();
            this.Grp_FileType.SuspendLayout();
            this.Grp_FileSource.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.downloadObjectList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.AccessibleDescription = null;
            this.panelEx1.AccessibleName = null;
            resources.ApplyResources(this.panelEx1, "panelEx1");
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.Grp_DownloadLabel);
            this.panelEx1.Controls.Add(this.downloadObjectList);
            this.panelEx1.Controls.Add(this.Lbl_Warning);
            this.panelEx1.Controls.Add(this.listView1);
            this.panelEx1.Controls.Add(this.langsetCancelDownload);
            this.panelEx1.Controls.Add(this.langsetCancelDelete);
            this.panelEx1.Controls.Add(this.langsetDownload);
            this.panelEx1.Controls.Add(this.langsetDeleteObject);
            this.panelEx1.Controls.Add(this.langSet);
            this.panelEx1.Controls.Add(this.langAbort);
            this.panelEx1.Controls.Add(this.progressBar);
            this.panelEx1.Font = null;
            this.highlighter1.SetHighlightColor(this.panelEx1, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("panelEx1.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.panelEx1, ((bool)(resources.GetObject("panelEx1.HighlightOnFocus"))));
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            // 
            // Grp_DownloadLabel
            // 
            this.Grp_DownloadLabel.AccessibleDescription = null;
            this.Grp_DownloadLabel.AccessibleName = null;
            resources.ApplyResources(this.Grp_DownloadLabel, "Grp_DownloadLabel");
            this.Grp_DownloadLabel.CanvasColor = System.Drawing.SystemColors.Control;
            this.Grp_DownloadLabel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Grp_DownloadLabel.Controls.Add(this.Grp_FileType);
            this.Grp_DownloadLabel.Controls.Add(this.Grp_FileSource);
            this.Grp_DownloadLabel.Controls.Add(this.Btn_DownloadLbl);
            this.Grp_DownloadLabel.Font = null;
            this.highlighter1.SetHighlightColor(this.Grp_DownloadLabel, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("Grp_DownloadLabel.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.Grp_DownloadLabel, ((bool)(resources.GetObject("Grp_DownloadLabel.HighlightOnFocus"))));
            this.Grp_DownloadLabel.Name = "Grp_DownloadLabel";
            this.Grp_DownloadLabel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Grp_DownloadLabel.Style.BackColorGradientAngle = 90;
            this.Grp_DownloadLabel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Grp_DownloadLabel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_DownloadLabel.Style.BorderBottomWidth = 1;
            this.Grp_DownloadLabel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Grp_DownloadLabel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_DownloadLabel.Style.BorderLeftWidth = 1;
            this.Grp_DownloadLabel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_DownloadLabel.Style.BorderRightWidth = 1;
            this.Grp_DownloadLabel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_DownloadLabel.Style.BorderTopWidth = 1;
            this.Grp_DownloadLabel.Style.Class = "";
            this.Grp_DownloadLabel.Style.CornerDiameter = 4;
            this.Grp_DownloadLabel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.Grp_DownloadLabel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.Grp_DownloadLabel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Grp_DownloadLabel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.Grp_DownloadLabel.StyleMouseDown.Class = "";
            this.Grp_DownloadLabel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Grp_DownloadLabel.StyleMouseOver.Class = "";
            this.Grp_DownloadLabel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // Grp_FileType
            // 
            this.Grp_FileType.AccessibleDescription = null;
            this.Grp_FileType.AccessibleName = null;
            resources.ApplyResources(this.Grp_FileType, "Grp_FileType");
            this.Grp_FileType.CanvasColor = System.Drawing.SystemColors.Control;
            this.Grp_FileType.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Grp_FileType.Controls.Add(this.RBtn_SaveBoth);
            this.Grp_FileType.Controls.Add(this.RBtn_SaveCmd);
            this.Grp_FileType.Controls.Add(this.RBtn_SaveEzpx);
            this.Grp_FileType.Font = null;
            this.highlighter1.SetHighlightColor(this.Grp_FileType, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("Grp_FileType.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.Grp_FileType, ((bool)(resources.GetObject("Grp_FileType.HighlightOnFocus"))));
            this.Grp_FileType.Name = "Grp_FileType";
            this.Grp_FileType.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Grp_FileType.Style.BackColorGradientAngle = 90;
            this.Grp_FileType.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Grp_FileType.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_FileType.Style.BorderBottomWidth = 1;
            this.Grp_FileType.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Grp_FileType.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_FileType.Style.BorderLeftWidth = 1;
            this.Grp_FileType.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_FileType.Style.BorderRightWidth = 1;
            this.Grp_FileType.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_FileType.Style.BorderTopWidth = 1;
            this.Grp_FileType.Style.Class = "";
            this.Grp_FileType.Style.CornerDiameter = 4;
            this.Grp_FileType.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.Grp_FileType.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.Grp_FileType.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Grp_FileType.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.Grp_FileType.StyleMouseDown.Class = "";
            this.Grp_FileType.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Grp_FileType.StyleMouseOver.Class = "";
            this.Grp_FileType.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // RBtn_SaveBoth
            // 
            this.RBtn_SaveBoth.AccessibleDescription = null;
            this.RBtn_SaveBoth.AccessibleName = null;
            resources.ApplyResources(this.RBtn_SaveBoth, "RBtn_SaveBoth");
            this.RBtn_SaveBoth.BackgroundImage = null;
            this.RBtn_SaveBoth.BackgroundStyle.Class = "";
            this.RBtn_SaveBoth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RBtn_SaveBoth.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.RBtn_SaveBoth.CommandParameter = null;
            this.RBtn_SaveBoth.Font = null;
            this.highlighter1.SetHighlightColor(this.RBtn_SaveBoth, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("RBtn_SaveBoth.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.RBtn_SaveBoth, ((bool)(resources.GetObject("RBtn_SaveBoth.HighlightOnFocus"))));
            this.RBtn_SaveBoth.Name = "RBtn_SaveBoth";
            this.RBtn_SaveBoth.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // RBtn_SaveCmd
            // 
            this.RBtn_SaveCmd.AccessibleDescription = null;
            this.RBtn_SaveCmd.AccessibleName = null;
            resources.ApplyResources(this.RBtn_SaveCmd, "RBtn_SaveCmd");
            this.RBtn_SaveCmd.BackgroundImage = null;
            this.RBtn_SaveCmd.BackgroundStyle.Class = "";
            this.RBtn_SaveCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RBtn_SaveCmd.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.RBtn_SaveCmd.Checked = true;
            this.RBtn_SaveCmd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.RBtn_SaveCmd.CheckValue = "Y";
            this.RBtn_SaveCmd.CommandParameter = null;
            this.RBtn_SaveCmd.Font = null;
            this.highlighter1.SetHighlightColor(this.RBtn_SaveCmd, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("RBtn_SaveCmd.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.RBtn_SaveCmd, ((bool)(resources.GetObject("RBtn_SaveCmd.HighlightOnFocus"))));
            this.RBtn_SaveCmd.Name = "RBtn_SaveCmd";
            this.RBtn_SaveCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // RBtn_SaveEzpx
            // 
            this.RBtn_SaveEzpx.AccessibleDescription = null;
            this.RBtn_SaveEzpx.AccessibleName = null;
            resources.ApplyResources(this.RBtn_SaveEzpx, "RBtn_SaveEzpx");
            this.RBtn_SaveEzpx.BackgroundImage = null;
            this.RBtn_SaveEzpx.BackgroundStyle.Class = "";
            this.RBtn_SaveEzpx.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RBtn_SaveEzpx.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.RBtn_SaveEzpx.CommandParameter = null;
            this.RBtn_SaveEzpx.Font = null;
            this.highlighter1.SetHighlightColor(this.RBtn_SaveEzpx, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("RBtn_SaveEzpx.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.RBtn_SaveEzpx, ((bool)(resources.GetObject("RBtn_SaveEzpx.HighlightOnFocus"))));
            this.RBtn_SaveEzpx.Name = "RBtn_SaveEzpx";
            this.RBtn_SaveEzpx.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.RBtn_SaveEzpx.TabStop = false;
            // 
            // Grp_FileSource
            // 
            this.Grp_FileSource.AccessibleDescription = null;
            this.Grp_FileSource.AccessibleName = null;
            resources.ApplyResources(this.Grp_FileSource, "Grp_FileSource");
            this.Grp_FileSource.CanvasColor = System.Drawing.SystemColors.Control;
            this.Grp_FileSource.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Grp_FileSource.Controls.Add(this.RBtn_AllFile);
            this.Grp_FileSource.Controls.Add(this.RBtn_SelectFile);
            this.Grp_FileSource.Font = null;
            this.highlighter1.SetHighlightColor(this.Grp_FileSource, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("Grp_FileSource.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.Grp_FileSource, ((bool)(resources.GetObject("Grp_FileSource.HighlightOnFocus"))));
            this.Grp_FileSource.Name = "Grp_FileSource";
            this.Grp_FileSource.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Grp_FileSource.Style.BackColorGradientAngle = 90;
            this.Grp_FileSource.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Grp_FileSource.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_FileSource.Style.BorderBottomWidth = 1;
            this.Grp_FileSource.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Grp_FileSource.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_FileSource.Style.BorderLeftWidth = 1;
            this.Grp_FileSource.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_FileSource.Style.BorderRightWidth = 1;
            this.Grp_FileSource.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_FileSource.Style.BorderTopWidth = 1;
            this.Grp_FileSource.Style.Class = "";
            this.Grp_FileSource.Style.CornerDiameter = 4;
            this.Grp_FileSource.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.Grp_FileSource.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.Grp_FileSource.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Grp_FileSource.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.Grp_FileSource.StyleMouseDown.Class = "";
            this.Grp_FileSource.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Grp_FileSource.StyleMouseOver.Class = "";
            this.Grp_FileSource.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // RBtn_AllFile
            // 
            this.RBtn_AllFile.AccessibleDescription = null;
            this.RBtn_AllFile.AccessibleName = null;
            resources.ApplyResources(this.RBtn_AllFile, "RBtn_AllFile");
            this.RBtn_AllFile.BackgroundImage = null;
            this.RBtn_AllFile.BackgroundStyle.Class = "";
            this.RBtn_AllFile.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RBtn_AllFile.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.RBtn_AllFile.Checked = true;
            this.RBtn_AllFile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.RBtn_AllFile.CheckValue = "Y";
            this.RBtn_AllFile.CommandParameter = null;
            this.RBtn_AllFile.Font = null;
            this.highlighter1.SetHighlightColor(this.RBtn_AllFile, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("RBtn_AllFile.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.RBtn_AllFile, ((bool)(resources.GetObject("RBtn_AllFile.HighlightOnFocus"))));
            this.RBtn_AllFile.Name = "RBtn_AllFile";
            this.RBtn_AllFile.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.RBtn_AllFile.CheckedChanged += new System.EventHandler(this.RBtn_AllFile_CheckedChanged);
            // 
            // RBtn_SelectFile
            // 
            this.RBtn_SelectFile.AccessibleDescription = null;
            this.RBtn_SelectFile.AccessibleName = null;
            resources.ApplyResources(this.RBtn_SelectFile, "RBtn_SelectFile");
            this.RBtn_SelectFile.BackgroundImage = null;
            this.RBtn_SelectFile.BackgroundStyle.Class = "";
            this.RBtn_SelectFile.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RBtn_SelectFile.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.RBtn_SelectFile.CommandParameter = null;
            this.RBtn_SelectFile.Font = null;
            this.highlighter1.SetHighlightColor(this.RBtn_SelectFile, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("RBtn_SelectFile.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.RBtn_SelectFile, ((bool)(resources.GetObject("RBtn_SelectFile.HighlightOnFocus"))));
            this.RBtn_SelectFile.Name = "RBtn_SelectFile";
            this.RBtn_SelectFile.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // Btn_DownloadLbl
            // 
            this.Btn_DownloadLbl.AccessibleDescription = null;
            this.Btn_DownloadLbl.AccessibleName = null;
            this.Btn_DownloadLbl.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_DownloadLbl, "Btn_DownloadLbl");
            this.Btn_DownloadLbl.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_DownloadLbl.CommandParameter = null;
            this.highlighter1.SetHighlightColor(this.Btn_DownloadLbl, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("Btn_DownloadLbl.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.Btn_DownloadLbl, ((bool)(resources.GetObject("Btn_DownloadLbl.HighlightOnFocus"))));
            this.Btn_DownloadLbl.Name = "Btn_DownloadLbl";
            this.Btn_DownloadLbl.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_DownloadLbl.Click += new System.EventHandler(this.Btn_DownloadLbl_Click);
            // 
            // downloadObjectList
            // 
            this.downloadObjectList.AccessibleDescription = null;
            this.downloadObjectList.AccessibleName = null;
            this.downloadObjectList.AllowUserToAddRows = false;
            this.downloadObjectList.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.downloadObjectList, "downloadObjectList");
            this.downloadObjectList.BackgroundImage = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.downloadObjectList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.downloadObjectList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(0, 0, 5, 5);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.downloadObjectList.DefaultCellStyle = dataGridViewCellStyle2;
            this.downloadObjectList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.downloadObjectList.Font = null;
            this.downloadObjectList.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.highlighter1.SetHighlightColor(this.downloadObjectList, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("downloadObjectList.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.downloadObjectList, ((bool)(resources.GetObject("downloadObjectList.HighlightOnFocus"))));
            this.downloadObjectList.HighlightSelectedColumnHeaders = false;
            this.downloadObjectList.MultiSelect = false;
            this.downloadObjectList.Name = "downloadObjectList";
            this.downloadObjectList.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.downloadObjectList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downloadObjectList.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.downloadObjectList.RowTemplate.Height = 24;
            this.downloadObjectList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.downloadObjectList.ShowCellToolTips = false;
            this.downloadObjectList.ShowEditingIcon = false;
            this.downloadObjectList.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.downloadObjectList_CellMouseLeave);
            this.downloadObjectList.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.downloadObjectList_CellMouseDown);
            this.downloadObjectList.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.downloadObjectList_CellMouseEnter);
            this.downloadObjectList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.downloadObjectList_CellClick);
            // 
            // Lbl_Warning
            // 
            this.Lbl_Warning.AccessibleDescription = null;
            this.Lbl_Warning.AccessibleName = null;
            resources.ApplyResources(this.Lbl_Warning, "Lbl_Warning");
            this.Lbl_Warning.BackgroundImage = null;
            this.Lbl_Warning.BackgroundStyle.Class = "";
            this.Lbl_Warning.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_Warning.CommandParameter = null;
            this.Lbl_Warning.ForeColor = System.Drawing.Color.Red;
            this.highlighter1.SetHighlightColor(this.Lbl_Warning, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("Lbl_Warning.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.Lbl_Warning, ((bool)(resources.GetObject("Lbl_Warning.HighlightOnFocus"))));
            this.Lbl_Warning.Name = "Lbl_Warning";
            // 
            // listView1
            // 
            this.listView1.AccessibleDescription = null;
            this.listView1.AccessibleName = null;
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.BackgroundImage = null;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.MsgBitmapFormatNotSupport,
            this.MsgDeleteObjectNow,
            this.MsgDownloadObjectSizeIsZero,
            this.TitleFileType,
            this.flgOpenCommandFile,
            this.flgOpenDBFFile,
            this.flgOpenFontTableFileDialog,
            this.MsglangGetDataFail,
            this.TitleNameID,
            this.TitlePrinter,
            this.MsgPrinterBusy,
            this.TitleFenroLia,
            this.MsgFileExist,
            this.MsgOverwriteFile,
            this.MsgDoSync});
            this.listView1.Font = null;
            this.highlighter1.SetHighlightColor(this.listView1, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("listView1.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.listView1, ((bool)(resources.GetObject("listView1.HighlightOnFocus"))));
            this.listView1.Name = "listView1";
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // column headers
            // 
            resources.ApplyResources(this.MsgBitmapFormatNotSupport, "MsgBitmapFormatNotSupport");
            resources.ApplyResources(this.MsgDeleteObjectNow, "MsgDeleteObjectNow");
            resources.ApplyResources(this.MsgDownloadObjectSizeIsZero, "MsgDownloadObjectSizeIsZero");
            resources.ApplyResources(this.TitleFileType, "TitleFileType");
            resources.ApplyResources(this.flgOpenCommandFile, "flgOpenCommandFile");
            resources.ApplyResources(this.flgOpenDBFFile, "flgOpenDBFFile");
            resources.ApplyResources(this.flgOpenFontTableFileDialog, "flgOpenFontTableFileDialog");
            resources.ApplyResources(this.MsglangGetDataFail, "MsglangGetDataFail");
            resources.ApplyResources(this.TitleNameID, "TitleNameID");
            resources.ApplyResources(this.TitlePrinter, "TitlePrinter");
            resources.ApplyResources(this.MsgPrinterBusy, "MsgPrinterBusy");
            resources.ApplyResources(this.TitleFenroLia, "TitleFenroLia");
            resources.ApplyResources(this.MsgFileExist, "MsgFileExist");
            resources.ApplyResources(this.MsgOverwriteFile, "MsgOverwriteFile");
            resources.ApplyResources(this.MsgDoSync, "MsgDoSync");
            // 
            // langsetCancelDownload
            // 
            this.langsetCancelDownload.AccessibleDescription = null;
            this.langsetCancelDownload.AccessibleName = null;
            resources.ApplyResources(this.langsetCancelDownload, "langsetCancelDownload");
            this.langsetCancelDownload.BackgroundImage = null;
            this.langsetCancelDownload.BackgroundStyle.Class = "";
            this.langsetCancelDownload.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetCancelDownload.CommandParameter = null;
            this.highlighter1.SetHighlightColor(this.langsetCancelDownload, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langsetCancelDownload.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langsetCancelDownload, ((bool)(resources.GetObject("langsetCancelDownload.HighlightOnFocus"))));
            this.langsetCancelDownload.Image = global::QlabelDlg.Properties.Resources._12;
            this.langsetCancelDownload.Name = "langsetCancelDownload";
            // 
            // langsetCancelDelete
            // 
            this.langsetCancelDelete.AccessibleDescription = null;
            this.langsetCancelDelete.AccessibleName = null;
            resources.ApplyResources(this.langsetCancelDelete, "langsetCancelDelete");
            this.langsetCancelDelete.BackgroundImage = null;
            this.langsetCancelDelete.BackgroundStyle.Class = "";
            this.langsetCancelDelete.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetCancelDelete.CommandParameter = null;
            this.highlighter1.SetHighlightColor(this.langsetCancelDelete, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langsetCancelDelete.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langsetCancelDelete, ((bool)(resources.GetObject("langsetCancelDelete.HighlightOnFocus"))));
            this.langsetCancelDelete.Image = global::QlabelDlg.Properties.Resources.ndelete;
            this.langsetCancelDelete.Name = "langsetCancelDelete";
            // 
            // langsetDownload
            // 
            this.langsetDownload.AccessibleDescription = null;
            this.langsetDownload.AccessibleName = null;
            resources.ApplyResources(this.langsetDownload, "langsetDownload");
            this.langsetDownload.BackgroundImage = null;
            this.langsetDownload.BackgroundStyle.Class = "";
            this.langsetDownload.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetDownload.CommandParameter = null;
            this.highlighter1.SetHighlightColor(this.langsetDownload, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langsetDownload.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langsetDownload, ((bool)(resources.GetObject("langsetDownload.HighlightOnFocus"))));
            this.langsetDownload.Image = global::QlabelDlg.Properties.Resources._11;
            this.langsetDownload.Name = "langsetDownload";
            // 
            // langsetDeleteObject
            // 
            this.langsetDeleteObject.AccessibleDescription = null;
            this.langsetDeleteObject.AccessibleName = null;
            resources.ApplyResources(this.langsetDeleteObject, "langsetDeleteObject");
            this.langsetDeleteObject.BackgroundImage = null;
            this.langsetDeleteObject.BackgroundStyle.Class = "";
            this.langsetDeleteObject.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetDeleteObject.CommandParameter = null;
            this.highlighter1.SetHighlightColor(this.langsetDeleteObject, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langsetDeleteObject.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langsetDeleteObject, ((bool)(resources.GetObject("langsetDeleteObject.HighlightOnFocus"))));
            this.langsetDeleteObject.Image = global::QlabelDlg.Properties.Resources.delete;
            this.langsetDeleteObject.Name = "langsetDeleteObject";
            // 
            // langSet
            // 
            this.langSet.AccessibleDescription = null;
            this.langSet.AccessibleName = null;
            this.langSet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.langSet, "langSet");
            this.langSet.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.langSet.CommandParameter = null;
            this.highlighter1.SetHighlightColor(this.langSet, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langSet.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langSet, ((bool)(resources.GetObject("langSet.HighlightOnFocus"))));
            this.langSet.Name = "langSet";
            this.langSet.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langSet.Click += new System.EventHandler(this.langSet_Click);
            // 
            // langAbort
            // 
            this.langAbort.AccessibleDescription = null;
            this.langAbort.AccessibleName = null;
            this.langAbort.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.langAbort, "langAbort");
            this.langAbort.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.langAbort.CommandParameter = null;
            this.highlighter1.SetHighlightColor(this.langAbort, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langAbort.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langAbort, ((bool)(resources.GetObject("langAbort.HighlightOnFocus"))));
            this.langAbort.Name = "langAbort";
            this.langAbort.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langAbort.Click += new System.EventHandler(this.langAbort_Click);
            // 
            // progressBar
            // 
            this.progressBar.AccessibleDescription = null;
            this.progressBar.AccessibleName = null;
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.BackgroundImage = null;
            this.progressBar.BackgroundStyle.Class = "";
            this.progressBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBar.Font = null;
            this.highlighter1.SetHighlightColor(this.progressBar, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("progressBar.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.progressBar, ((bool)(resources.GetObject("progressBar.HighlightOnFocus"))));
            this.progressBar.Name = "progressBar";
            this.progressBar.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;
            // 
            // highlighter1
            // 
            this.highlighter1.ContainerControl = this;
            resources.ApplyResources(this.highlighter1, "highlighter1");
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // fontDialog1
            // 
            this.fontDialog1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // ObjectSync
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.ControlBox = false;
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.highlighter1.SetHighlightColor(this, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("$this.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this, ((bool)(resources.GetObject("$this.HighlightOnFocus"))));
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ObjectSync";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.ObjectSync_Load);
            this.Shown += new System.EventHandler(this.ObjectSync_Shown);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.Grp_DownloadLabel.ResumeLayout(false);
            this.Grp_FileType.ResumeLayout(false);
            this.Grp_FileSource.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.downloadObjectList)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Abstract button cell that paints one of three images chosen by its push-button state;
        /// derived cells supply the images in LoadImages.
        /// </summary>
        public abstract class DataGridViewImageButtonCell : DataGridViewButtonCell
        {
            /// <summary>
            /// Enabled and ButtonState are stored apart. Setting Enabled also sets the state, but
            /// ButtonState can be changed on its own, e.g. to Hot, without touching Enabled.
            /// </summary>
            private bool _enabled;
            private PushButtonState _buttonState;

            /// <summary>
            /// Pixel gap between the button's top-left corner and the 16x16 image inside it.
            /// </summary>
            private int _buttonImageOffset;

            /// <summary>
            /// Only LoadImages sets these images. Pressed, Default and any other state fall back to
            /// the normal image.
            /// </summary>
            protected System.Drawing.Image _buttonImageHot;
            protected System.Drawing.Image _buttonImageNormal;
            protected System.Drawing.Image _buttonImageDisabled;

            // nalozim vse slike v izvedenem razredu
            public abstract void LoadImages();

            /// <summary>
            /// Preprost konstruktor,
            /// ki naloži vrednosti na začetek in naloži slike
            /// </summary>
            protected DataGridViewImageButtonCell()
                : base()
            {
                // Cells start disabled; setting Enabled moves the button state between Normal and
                // Disabled.
                _enabled = false;
                _buttonState = PushButtonState.Disabled;

                _buttonImageOffset = 2;

                // LoadImages is virtual and runs from the base constructor, so an override must
                // not rely on fields set in the derived constructor.
                LoadImages();
            } // DataGridViewimageButtonCell


            #region "Lastnosti"
            public bool Enabled
            {
                get
                {
                    return _enabled;
                }
                set
                {
                    _enabled = value;
                    _buttonState = value ? PushButtonState.Normal : PushButtonState.Disabled;
                }
            } // Enabled

            public PushButtonState ButtonState
            {
                get
                {
                    return _buttonState;
                }

                set
                {
                    _buttonState = value;
                }
            } // ButtonState

            // trenutna slika
            public System.Drawing.Image ButtonImage
            {
                get
                {
                    switch (_buttonState)
                    {
                        case PushButtonState.Disabled:
                            return _buttonImageDisabled;
                        case PushButtonState.Hot:
                            return _buttonImageHot;
                        case PushButtonState.Normal:
                            return _buttonImageNormal;
                        case PushButtonState.Pressed:
                            return _buttonImageNormal;
                        case PushButtonState.Default:
                            return _buttonImageNormal;
                        default:
                            return _buttonImageNormal;
                    } // switch
                } // get
            } // ButtonImage
            #endregion

            /// <summary>
            /// Paints the background and the border only when asked to, then draws a button with
            /// the current image. The base button painting is not called, so the cell's text is
            /// never drawn.
            /// </summary>
            protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
            {
                // najprej narediti ozadje
                if ((paintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)
                {
                    SolidBrush cellBackground = new SolidBrush(cellStyle.BackColor);
                    graphics.FillRectangle(cellBackground, cellBounds);
                    cellBackground.Dispose();
                } // if

                if ((paintParts & DataGridViewPaintParts.Border) == DataGridViewPaintParts.Border)
                {
                    PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
                } // if

                Rectangle buttonArea = cellBounds;
                Rectangle buttonAdjustment = this.BorderWidths(advancedBorderStyle);
                // The image is centred across the cell width and drawn as a 16x16 square, offset
                // by _buttonImageOffset from the button's corner.
                buttonArea.X = cellBounds.X + ((cellBounds.Width - ButtonImage.Width) / 2 + buttonAdjustment.X);
                buttonArea.Y = cellBounds.Y - buttonAdjustment.Y;
                buttonArea.Height -= buttonAdjustment.Height * 2;
                // For example, a cell 100 pixels wide with a 16-pixel image and no left border
                // puts the button at X + 42, and a 1-pixel border makes it 16 + 4 = 20 pixels
                // wide.
                buttonArea.Width = ButtonImage.Width + buttonAdjustment.Width * 4;

                Rectangle drawArea = new Rectangle(buttonArea.X + _buttonImageOffset, buttonArea.Y + _buttonImageOffset, 16, 16);
                // Passing false tells ButtonRenderer not to draw a focus rectangle.
                ButtonRenderer.DrawButton(graphics, buttonArea, ButtonImage, drawArea, false, ButtonState);
            } // Paint
        } // DataGridViewImageButtonCell

        /// <summary>
        /// Concrete image button cell: Icon_netsetting_09 serves as both the normal and the
        /// disabled image, and Icon_netsetting_08 is shown on hover.
        /// </summary>
        public class _DataGridViewImageButtonStoreCell : DataGridViewImageButtonCell
        {
            // nalozim vse slike v izvedenem razredu
            public override void LoadImages()
            {
                // Each image is copied into a new Bitmap, so every cell holds its own copies of
                // the images.
                _buttonImageNormal = new System.Drawing.Bitmap(global::QlabelDlg.Properties.Resources.Icon_netsetting_09);
                _buttonImageDisabled = new System.Drawing.Bitmap(global::QlabelDlg.Properties.Resources.Icon_netsetting_09);
                _buttonImageHot = new Bitmap(global::QlabelDlg.Properties.Resources.Icon_netsetting_08);
            } //LoadImages
        }
    }
}
