/*
 * Wires the main window's menu, toolbar and canvas context-menu items to their jobs, and holds
 * those jobs. JoinMenuJobs subscribes each item once. JoinCanvases adds the canvas events each
 * time the work area changes, and skips canvases it has already joined. Many jobs go through
 * OnDialog, which shows a dialog only while a print job exists, disposes the dialog and then
 * refreshes the current label. Record navigation keeps the label's RowIndex, the static QLabel row
 * and the record counters in step. The printer-object dialogs share one download list, which is
 * loaded once and written back to Download.xml after each dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DrawTools;
using FenroLia.NewToolForms.Tools;
using FenroLia.Tools;
using GlobalForm;
using LibModel.Variable;
using QLabelSDK;
using QlabelDlg;

namespace FenroLia
{
    /// <summary>
    /// The main window's print, printer, network, label-data, option and help items, and the
    /// canvas's context-menu setup events: each opens the dialog that does its job on the
    /// current label, or sends the printer the command the suite holds for it.
    /// </summary>
    public partial class SvgArtiste
    {
        /// <summary>
        /// Carried from one opening of the printer dialog to the next: PrinterSetupDlg hands it in
        /// and reads back whatever value the dialog leaves.
        /// </summary>
        private bool bShowOutRangeAlertMsg = true;
        /// <summary>
        /// Canvases whose events are already subscribed. JoinCanvases checks this set so that a
        /// canvas seen again on a later work-area change is not joined twice, which would open each
        /// dialog twice per click.
        /// </summary>
        private readonly HashSet<DrawArea> joinedCanvases = new HashSet<DrawArea>();

        /// <summary>Joins each item to its job; called once from the constructor.</summary>
        private void JoinMenuJobs()
        {
            Join(PageSetupDlg, mi_PageSetup, MenuItm_PageSetup);
            Join(() => PrinterSetupDlg(1), mi_PrinterSetup, MenuItm_PrintSetup);
            // Both items open the same dialog, and the argument picks its starting tab: 1 for the
            // printer setup, 0 for print.
            Join(() => PrinterSetupDlg(0), mi_Print, MenuItm_Print);
            Btn_PaperSize.Click += (s, e) => PageSetupDlg();
            Btn_Printer.Click += (s, e) => PrinterSetupDlg(1);

            Join(LoadDataSource, mi_Database, MenuItm_Database);
            Join(GotoRecord, mi_GotoRecord, MenuItm_DB_GoN);
            Join(() => ShowRecord(0), mi_GotoFirstRecord, MenuItm_DB_ToFirst);
            // Previous and next step from the label's current record. First passes 0 and last
            // passes int.MaxValue, and ShowRecord clamps both to the real row range.
            Join(() => ShowRecord(0, -1), mi_GotoPreviousRecord, MenuItm_DB_Backward);
            Join(() => ShowRecord(0, 1), mi_GotoNextRecord, MenuItm_DB_Forward);
            Join(() => ShowRecord(int.MaxValue), mi_GotoLastRecord, MenuItm_DB_ToFinal);

            Join(() => OnDialog(new ScanConnectedPrinter()), mi_Net_FindPrinter, MenuItm_Net_FindPrinter);
            Join(() => OnDialog(new ConnectedPrinter { workDir = workingDir, printjob1 = GetPrintJob() }), mi_Net_IP, MenuItm_Net_IP);

            Join(Terminal, mi_Terminal, MenuItm_Pnt_Terminal);
            // One maintenance dialog serves every memory, print-list and delete item, because
            // Join's handler ignores which item raised Click.
            Join(ObjectMaintainDlg, mi_PntCtrl_Mem_Label, mi_PntCtrl_Mem_Image, mi_PntCtrl_Mem_Font, mi_PntCtrl_Mem_All, mi_PntCtrl_Mem_Asian,
                MenuItm_Ctrl_DispMemory, MenuItm_Ctrl_PrintFormat, MenuItm_Ctrl_PrintGraphic, MenuItm_Ctrl_PrintFont, MenuItm_Ctrl_PrintAll,
                MenuItm_Ctrl_PrintAsianAndSPace, mi_DeleteFromPrinter, MenuItm_Action_Delete);
            // The download and sync dialogs get the shared download list through OnDownloadList,
            // which builds the dialog only after it has found a print job.
            Join(() => OnDownloadList(ds => new ObjectDownload { downloadDir = downloadDir, printjob1 = GetPrintJob(), ds = ds, currentLabel = CurrentLabelName() }),
                mi_DownloadToPrinter, MenuItm_Action_Download);
            Join(() => OnDownloadList(ds => new ObjectSync { downloadDir = downloadDir, printjob1 = GetPrintJob(), ds = ds }), mi_SyncToPrinter, MenuItm_Action_Sync);
            // The two paper-move items differ only in the direction string handed to the dialog.
            Join(() => OnDialog(new PaperMoveDlg { sDirection = "0" }), mi_PntCtrl_PaperForward, MenuItm_Ctrl_PaperForward);
            Join(() => OnDialog(new PaperMoveDlg { sDirection = "1" }), mi_PntCtrl_PaperBackward, MenuItm_Ctrl_Backward);
            Join(() => OnDialog(new RFID_Setup { m_Printjob = GetPrintJob() }), MenuItm_RFID_DataEditor);
            // Commands sent with false neither wait for a reply nor show one. Commands sent with
            // true use a reply timeout of 2000 and show the printer's answer.
            Join(() => SendPrinterCommand("~Z", false), mi_PntCtrl_Restart, MenuItm_Ctrl_Restart);
            Join(() => SendPrinterCommand("^G2", false), mi_AutoSensing, mi_PntCtrl_AutoSensing, MenuItm_Ctrl_AutoSensing, MenuItm_Pnt_Cali);
            Join(() => SendPrinterCommand("^XSET,BEEP,1", false), mi_PntCtrl_Buzzer_ON, MenuItm_Ctrl_BuzzerOn);
            Join(() => SendPrinterCommand("^XGET,CONFIG", true), mi_PntCtrl_PntInfo, MenuItm_Ctrl_PrintInfo);
            Join(() => SendPrinterCommand("^XGET,TPHRESISTANCE", true), mi_PntCtrl_PntHead, MenuItm_Ctrl_PrintHeadTest);
            Join(() => SendPrinterCommand("~X6", true), MenuItm_Pnt_Odometer);

            Join(SerialDlg, mi_Object_Serial, MenuItm_Serial);
            Join(VariableDlg, mi_Object_Variable, MenuItm_Variable);
            Join(() => OnDialog(new PlatformVariableCalculate()), mi_Object_ValCal, MenuItm_VarCal, MenuItm_ScaleWizard);
            Join(RtfKeywordDlg, mi_RTFKeyword, MenuItm_RTFKeyword);

            Join(GlobalSetupDlg, mi_GlobalSetup, Quick_GlobalSetup);
            Join(() => OnDialog(new ButtonEdit()), mi_ButtonEdit);
            Join(LoadDefaultPrinterModel, mi_LoadDefaultPrinterModel);
            Join(About, mi_About, MenuItm_Info);
            // cultures and languages are matched by position, so the two arrays must keep the same
            // length and order; a language item without a culture would make cultures[i] throw.
            string[] cultures = { "en-US", "zh-TW", "zh-CN", "de-DE", "fr-FR", "es-ES", "it-IT", "ja-JP", "ko-KR", "ru-RU", "tr-TR", "pt-PT", "ar-SA",
                "hu-HU", "cs-CZ", "pl-PL", "bg-BG", "ro-RO", "fi-FI", "sr-Latn-RS", "sl-SI", "th-TH", "hr-HR", "fa-IR", "vi-VN" };
            ToolStripMenuItem[] languages = { mi_Lang_English, mi_Lang_Cht, mi_Lang_Chs, mi_Lang_German, mi_Lang_French, mi_Lang_Spanish, mi_Lang_Italy,
                mi_Lang_Japan, mi_Lang_Korean, mi_Lang_Russian, mi_Lang_Turkey, mi_Lang_Portuguese, mi_Lang_Arabic, mi_Lang_Hungarian, mi_Lang_Czech,
                mi_Lang_Polish, mi_Lang_Bulgarian, mi_Lang_Romanian, mi_Lang_Finland, mi_Lang_Serbian, mi_Lang_Slovenian, mi_Lang_Thai, mi_Lang_Croation,
                mi_Lang_Persian, mi_Lang_Vietnamese };
            for (int i = 0; i < languages.Length; i++)
            {
                // Copied into loop-local variables so each handler keeps its own culture and item;
                // capturing i instead would give every handler languages.Length by the time it is
                // clicked.
                string culture = cultures[i];
                ToolStripMenuItem item = languages[i];
                item.Click += (s, e) => ChangeLanguage(item, culture, languages);
            }

            // Canvases come and go with the work area, so their events are joined on each change
            // rather than here.
            _svgMainFiles.WorkAreaChanged += (s, e) => JoinCanvases();
        }

        /// <summary>
        /// Subscribes the same job to every given item and ignores sender and arguments; calling
        /// this twice for one item would run the job twice per click.
        /// </summary>
        private static void Join(Action job, params ToolStripItem[] items)
        {
            foreach (ToolStripItem item in items)
                item.Click += (s, e) => job();
        }

        /// <summary>The context-menu setup events of each label's canvas, joined once a canvas appears.</summary>
        private void JoinCanvases()
        {
            foreach (WorkSpace ws in _svgMainFiles.All)
            {
                DrawArea d = ws.drawArea;
                // HashSet.Add returns false for a canvas already in the set, so only new canvases
                // get handlers.
                if (!joinedCanvases.Add(d)) continue;
                d.SetupPage += (s, e) => PageSetupDlg();
                d.SetupPrinter += (s, e) => PrinterSetupDlg(1);
                d.SerialSetup += (s, e) => SerialDlg();
                d.VariableSetup += (s, e) => VariableDlg();
                d.VariableCalSetup += (s, e) => OnDialog(new PlatformVariableCalculate());
                // The canvas's USB item opens the USB maintenance dialog on the shared download
                // list, with the same job, folder and label name as the menu's download dialog.
                d.UsbSetup += (s, e) => OnDownloadList(ds => new ObjectMaintain_USB
                    { m_PrintJob = GetPrintJob(), m_DataSet = ds, m_DownloadDir = downloadDir, m_CurrentLabelName = CurrentLabelName() });
            }
        }

        /// <summary>Shows a dialog of the current label; true when it was closed with OK.</summary>
        private bool OnDialog(Form dlg)
        {
            // The dialog is disposed on every path, including the early return, so callers never
            // dispose the form they pass in.
            using (dlg)
            {
                // Without a print job nothing is shown and false is returned, so callers handle it
                // like Cancel.
                if (GetPrintJob() == null) return false;
                bool ok = dlg.ShowDialog(this) == DialogResult.OK;
                // Refreshes whether or not the dialog returned OK.
                LabelRefresh();
                return ok;
            }
        }

        private void LabelRefresh()
        {
            // With no open label, only the rest of the UI is refreshed.
            WorkSpace ws = _svgMainFiles.GetCurrentForm();
            if (ws != null) ws.drawArea.Refresh();
            UI_Refresh();
        }

        private string CurrentLabelName()
        {
            // The tab text with trailing asterisks removed, e.g. "Label1*" gives "Label1"; the
            // result is empty when no tab is selected.
            return qTabControl.SelectedTab == null ? "" : qTabControl.SelectedTab.Text.TrimEnd('*');
        }

        #region Print and setup
        private void PageSetupDlg()
        {
            // Only OK marks the label as changed and rebuilds its scroll bars.
            if (OnDialog(new PageSetup { printjob1 = GetPrintJob() }))
            {
                WorkSpace ws = _svgMainFiles.GetCurrentForm();
                ws.Dirty = true;
                ws.drawArea.ResetScrollBars();
                LabelRefresh();
            }
        }

        /// <summary>The print and printer dialog on the current label; its Print button prints (tab 1 is the printer setup).</summary>
        private void PrinterSetupDlg(int tab)
        {
            PrintJob job = GetPrintJob();
            if (job == null) return;
            PrinterSetup dlg = new PrinterSetup(new DevComponents.DotNetBar.TabColorScheme());
            dlg.printjob1 = job;
            dlg.workDir = workingDir;
            dlg.LabelName = CurrentLabelName();
            dlg.PrintDoc = PrintDoc;
            dlg.bAutoDetectPrinter = bAutoDetectPrinter;
            dlg.bShowOutRangeAlertMsg = bShowOutRangeAlertMsg;
            // Network printing is offered only while TelleRo.TelleRo.bPrintPDF is false.
            dlg.bEnableNetWork = !TelleRo.TelleRo.bPrintPDF;
            // With a data source the print string is "ALL" and the database flag is set; without
            // one the string is empty and the flag is clear.
            dlg.m_strPrintString = job.Label.DataSource == null ? "" : "ALL";
            dlg.m_bUseDatabase = job.Label.DataSource != null;
            dlg.SetActiveTab(tab);
            OnDialog(dlg);
            // Read back after the dialog closes, so a change to the out-of-range alert setting
            // carries over to the next opening.
            bShowOutRangeAlertMsg = dlg.bShowOutRangeAlertMsg;
            ShowBasicInfo();
            // Shows the label's current record again, clamped to the rows there are; this does
            // nothing when the label has no records.
            ShowRecord(job.Label.RowIndex);
        }
        #endregion

        #region Database
        /// <summary>Reads a delimited text file (first line the field names) as the label's records.</summary>
        private void LoadDataSource()
        {
            PrintJob job = GetPrintJob();
            if (job == null) return;
            string file;
            using (OpenFileDialog open = new OpenFileDialog { Filter = "CSV (*.csv;*.txt)|*.csv;*.txt" })
            {
                if (open.ShowDialog(this) != DialogResult.OK) return;
                file = open.FileName;
            }
            char delimiter;
            using (AskCsvDelimiter ask = new AskCsvDelimiter())
            {
                if (ask.ShowDialog(this) != DialogResult.OK) return;
                // The combo's position picks the delimiter: 0 comma, 1 semicolon, 2 space, 3 tab.
                // No selection (-1) falls back to comma.
                delimiter = new[] { ',', ';', ' ', '\t' }[Math.Max(0, ask.Cbo_Delimiter.SelectedIndex)];
            }
            DataTable table = new DataTable(Path.GetFileNameWithoutExtension(file));
            // Read with GlobalData.DefaultEncoding, which GlobalSetupDlg can change.
            string[] lines = File.ReadAllLines(file, GlobalData.DefaultEncoding);
            // An empty file leaves the label's data source as it was, even after both dialogs were
            // answered.
            if (lines.Length == 0) return;
            foreach (string name in lines[0].Split(delimiter))
                table.Columns.Add(table.Columns.Contains(name) ? name + table.Columns.Count : name);
            for (int i = 1; i < lines.Length; i++)
            {
                // Blank lines are skipped rather than added as empty records.
                if (lines[i].Length == 0) continue;
                // A plain split with no quote handling, so a delimiter inside quotes still splits
                // the field.
                string[] fields = lines[i].Split(delimiter);
                DataRow row = table.NewRow();
                // Fields beyond the column count are dropped, and columns with no field stay
                // DBNull.
                for (int c = 0; c < table.Columns.Count && c < fields.Length; c++) row[c] = fields[c];
                table.Rows.Add(row);
            }
            // Both the label and the static QLabel.sDataSource get the table; the label is marked
            // changed and its first record is shown.
            job.Label.DataSource = QLabel.sDataSource = table;
            _svgMainFiles.GetCurrentForm().Dirty = true;
            ShowRecord(0);
        }

        /// <summary>Makes a record (or, with a step, the one that many from the current) the one the label shows, within the records there are.</summary>
        private void ShowRecord(int index, int step = 0)
        {
            PrintJob job = GetPrintJob();
            DataTable table = job == null ? null : job.Label.DataSource;
            if (table == null || table.Rows.Count == 0) return;
            // A nonzero step ignores index and moves from the label's RowIndex.
            if (step != 0) index = job.Label.RowIndex + step;
            // Clamps to the row range: with 10 rows, int.MaxValue gives 9, and stepping -1 from
            // row 0 gives -1 and then 0.
            index = Math.Max(0, Math.Min(table.Rows.Count - 1, index));
            // The label's index, QLabel.sRowIndex and QLabel.DataRow are set together so they all
            // name the same record.
            job.Label.RowIndex = QLabel.sRowIndex = index;
            QLabel.DataRow = table.Rows[index];
            // The counter is 1-based, so index 0 shows as record 1.
            Lbl_Db_Record_Now.Text = (index + 1).ToString();
            Lbl_Db_Record_Total.Text = table.Rows.Count.ToString();
            LabelRefresh();
        }

        /// <summary>Goes to the first record whose chosen field holds the value asked for.</summary>
        private void GotoRecord()
        {
            PrintJob job = GetPrintJob();
            DataTable table = job == null ? null : job.Label.DataSource;
            if (table == null) return;
            using (SearchRecord dlg = new SearchRecord())
            {
                // Fields are listed in column order, so the combo's index is also the column index
                // used in the search.
                foreach (DataColumn column in table.Columns)
                    dlg.Cbo_Field.Items.Add(column.ColumnName);
                // Cancel, or no field chosen, leaves the record unchanged.
                if (dlg.ShowDialog(this) != DialogResult.OK || dlg.Cbo_Field.SelectedIndex < 0) return;
                // An exact, case-sensitive text match where the first matching row wins. DBNull
                // reads as an empty string, and no match leaves the current record in place.
                for (int i = 0; i < table.Rows.Count; i++)
                    if (table.Rows[i][dlg.Cbo_Field.SelectedIndex].ToString() == dlg.Txt_Value.Text)
                    {
                        ShowRecord(i);
                        return;
                    }
            }
        }
        #endregion

        #region Printer
        /// <summary>Sends one command through the label's print job; with showReply the printer's answer is shown.</summary>
        private string SendPrinterCommand(string command, bool showReply)
        {
            PrintJob job = GetPrintJob();
            // Without a print job nothing is sent and the reply is empty.
            if (job == null) return "";
            // The timeout is 0 when the reply will not be shown and 2000 when it will.
            using (TestInterface link = new TestInterface { printjob1 = job, ReplyTimeout = showReply ? 2000 : 0 })
            {
                link.SendCommand(command);
                string reply = link.GetReturnData();
                // The command itself becomes the message box caption.
                if (showReply) MessageBox.Show(this, reply, command);
                return reply;
            }
        }

        /// <summary>Asks for a printer command and shows the printer's reply.</summary>
        private void Terminal()
        {
            using (FrmSimplePrompt prompt = new FrmSimplePrompt())
            {
                prompt.Text = mi_Terminal.Text;
                prompt.Lbl_Prompt.Text = mi_Terminal.Text;
                // Cancel, or input that is blank after trimming, sends nothing.
                if (prompt.ShowDialog(this) != DialogResult.OK || prompt.Txt_Prompt.Text.Trim().Length == 0) return;
                SendPrinterCommand(prompt.Txt_Prompt.Text.Trim(), true);
            }
        }

        private void ObjectMaintainDlg()
        {
            // GetPrintJob is called inside the factory, which OnDownloadList runs only after it
            // has found a print job.
            OnDownloadList(ds => new ObjectMaintain
            {
                printjob1 = GetPrintJob(), ds = ds, downloadDir = downloadDir, labelName = CurrentLabelName(), graphicList = GetPrintJob().Label
            });
        }

        /// <summary>
        /// Opens a dialog on the list of objects downloaded to the printer (DataSetXMLFile in the
        /// download folder) and keeps the list it leaves.
        /// </summary>
        private void OnDownloadList(Func<DataSet, Form> dialog)
        {
            if (GetPrintJob() == null) return;
            // CreateDirectory does nothing when the folder already exists, so it can run on every
            // call.
            Directory.CreateDirectory(downloadDir);
            DataSetXMLFile = Path.Combine(downloadDir, "Download.xml");
            // The list is built or read from disk only on first use; later calls reuse the object
            // in memory.
            if (downloadDS == null) downloadDS = NewDownloadList();
            OnDialog(dialog(downloadDS));
            // Written back after every dialog, OK or not, with its schema so that NewDownloadList
            // can restore tables and keys through ReadSchema.
            downloadDS.WriteXml(DataSetXMLFile, XmlWriteMode.WriteSchema);
        }

        /// <summary>
        /// Tables 0 to 3 (Asian, bitmap and TrueType fonts, TrueType tables) hold one row a font
        /// slot keyed by ID, with the LOGFONT of the font downloaded there; tables 4 to 6 (IMG,
        /// LBL, DBF) one row an object keyed by NameID.
        /// </summary>
        private DataSet NewDownloadList()
        {
            DataSet ds = new DataSet("Download");
            if (File.Exists(DataSetXMLFile))
            {
                // An existing file is read with its schema and used as it is, without adding the
                // default slots.
                ds.ReadXml(DataSetXMLFile, XmlReadMode.ReadSchema);
                return ds;
            }
            string[] fonts = { "Asian Font", "Bitmap Font", "TTF Font", "TTF Table" };
            // Slot IDs by table: Asian fonts AZ1 to AZ9, bitmap fonts VA to VZ, and TrueType fonts
            // and tables T1 to T9 each, in separate tables.
            string[] slots = { "AZ", "V", "T", "T" };
            string[] lf = { "lfFaceName", "lfHeight", "lfWidth", "lfEscapement", "lfOrientation", "lfWeight", "lfItalic", "lfUnderline",
                "lfStrikeOut", "lfCharSet", "lfOutPrecision", "lfClipPrecision", "lfQuality", "lfPitchAndFamily" };
            for (int t = 0; t < fonts.Length; t++)
            {
                DataTable table = ds.Tables.Add(fonts[t]);
                // ID is the primary key, so the table refuses a duplicate slot ID.
                table.PrimaryKey = new[] { table.Columns.Add("ID") };
                table.Columns.Add("FullPath");
                table.Columns.Add("Name");
                foreach (string c in lf) table.Columns.Add(c);
                string ids = t == 1 ? "ABCDEFGHIJKLMNOPQRSTUVWXYZ" : "123456789";
                // Each slot row starts with an empty path and name and null LOGFONT fields.
                foreach (char id in ids) table.Rows.Add(slots[t] + id, "", "");
            }
            // The object tables start empty.
            foreach (string name in new[] { "IMG", "LBL", "DBF" })
            {
                DataTable table = ds.Tables.Add(name);
                table.PrimaryKey = new[] { table.Columns.Add("NameID") };
                table.Columns.Add("FullPath");
                table.Columns.Add("DispPath");
            }
            return ds;
        }
        #endregion

        #region Object data
        private void SerialDlg()
        {
            OnDialog(new FrmSerial());
        }

        private void VariableDlg()
        {
            PrintJob job = GetPrintJob();
            if (job == null) return;
            // Disposed by hand after the OK branch rather than with using.
            FrmVariable dlg = new FrmVariable(new clsVariableList(true)) { printjob1 = job };
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                // The edited list is pushed to the SDK before any reordering is applied to the
                // job.
                dlg.VarList.List_To_SDK();
                if (dlg.ChangePos) ActionCtrl.VariableOrderChange(job, dlg.VariableOrder);
                _svgMainFiles.GetCurrentForm().Dirty = true;
            }
            dlg.Dispose();
            // Refreshed whether or not the dialog returned OK.
            LabelRefresh();
        }

        /// <summary>The RTF keyword styles, kept in RTF_Keyword.use under the user's application data by the RTF editor's own save.</summary>
        private void RtfKeywordDlg()
        {
            using (Frm_RtfKeyword dlg = new Frm_RtfKeyword())
            {
                // The dialog is filled with the stored keywords first, and only OK saves them
                // back.
                Tools.Forms.RichTextImageIDDlg.FillKeywords(dlg);
                if (dlg.ShowDialog(this) == DialogResult.OK) Tools.Forms.RichTextImageIDDlg.SaveKeywords(dlg);
            }
        }
        #endregion

        #region Options and help
        /// <summary>The global options: the program INI's RFID switch, log folder, encoding and units; OK applies them.</summary>
        private void GlobalSetupDlg()
        {
            using (FrmGlobalSetup dlg = new FrmGlobalSetup())
            {
                dlg.ProgInfoFile = TelleRo.TelleRo.CustomizeFile;
                dlg.PrintLogPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                dlg.RFIDPanelEnable = !TelleRo.TelleRo.bPrintPDF;
                dlg.Chk_RFID.Checked = TelleRo.Func.IsGoLabelRFIDEnable();
                dlg.Chk_UnitTypeDot.Checked = m_bUnitTypeDot;
                dlg.Chk_PrintLog.Checked = LogLib.Log.EnablePrintLog;
                if (TelleRo.TelleRo.bPrintPDF) dlg.UseGoLabelPDF();
                // Cancel returns here, so none of the settings below change.
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                TelleRo.TelleRo.DefaultRFID.Enable = dlg.Chk_RFID.Checked;
                m_bUnitTypeDot = dlg.Chk_UnitTypeDot.Checked;
                LogLib.Log.EnablePrintLog = dlg.Chk_PrintLog.Checked;
                int codePage;
                // The code page is the first space-separated word of the chosen item, e.g. "65001
                // UTF-8" gives 65001; a non-numeric first word leaves the encoding as it was.
                if (dlg.Cbo_Encoding.SelectedItem != null && int.TryParse(dlg.Cbo_Encoding.SelectedItem.ToString().Trim().Split(' ')[0], out codePage))
                    GlobalData.DefaultEncoding = Encoding.GetEncoding(codePage);
            }
        }

        /// <summary>Puts the shipped printer model table back in place of the user's.</summary>
        private void LoadDefaultPrinterModel()
        {
            try
            {
                // Overwrites the user's copy with the default file.
                File.Copy(TelleRo.PrintModelParameter.DefaultFile, TelleRo.TelleRo.AppDataFolder_PrinterModel, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs even after a failed copy, reloading whatever table is then at the user's path.
            TelleRo.PrintModelParameter.Init(TelleRo.TelleRo.AppDataFolder_PrinterModel, true);
            ShowBasicInfo();
        }

        private void About()
        {
            MessageBox.Show(this, TelleRo.TelleRo.ProgramName + "\r\n" + Application.ProductVersion + " (EPL " + sVersion_EPL + "." + sBuildSerial + ")", mi_About.Text);
        }

        /// <summary>Shows the window's texts in another language; the chosen item is checked.</summary>
        private void ChangeLanguage(ToolStripMenuItem chosen, string culture, ToolStripMenuItem[] items)
        {
            try
            {
                TelleRo.RuntimeLocalizer.ChangeCulture(this, culture);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text);
                // A failed change leaves the check marks and the UI as they were.
                return;
            }
            // Only the chosen item ends up checked.
            foreach (ToolStripMenuItem item in items) item.Checked = item == chosen;
            UI_Refresh();
        }
        #endregion
    }
}
