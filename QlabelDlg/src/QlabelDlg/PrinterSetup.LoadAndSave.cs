using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using QLabelSDK;
using DevComponents.Editors;

namespace QlabelDlg
{
    /// <summary>
    /// The print setup dialog's start, save, cut, record and miscellaneous handlers, and the print helpers
    /// the other pieces call.
    /// </summary>
    partial class PrinterSetup
    {
        private void PrinterSetup_Load(object sender, EventArgs e)
        {
            bFormLoad = true;
            m_PrinterModel_Old = printjob1.PrinterModel;
            m_divisor = TelleRo.Func.GetDpiZoom((int)printjob1.Setup.Dpi);
            LoadPrinterModelTable();
            SetPrinterModelValidValue();
            SetPrinterInterfaceInitialValue();
            SetPrinterSetupInitialValue();
            Load_Database_Cut();
            Load_Database_Grid();
            langsetSaveSerial.Checked = Properties.Settings.Default.langsetSaveSerial;
            langsetShowOutRangeAlert.Checked = bShowOutRangeAlertMsg;
            langsetAutoDetectPrinter.Checked = bAutoDetectPrinter;
            langsetLANPort.Enabled = langsetLANPort.Enabled && m_bEnableNetWork;
            bFormLoad = false;
            m_bFormLoad = true;
            Timer_Status.Enabled = true;
        }

        /// <summary>
        /// The Database tab lists the label's records, each behind a check box (column 0, its header the
        /// check-all box); Shown ticks those of m_strPrintString.
        /// </summary>
        private void Load_Database_Grid()
        {
            IntPtr window = dataGridView1.Handle;   // made now: Mono rebinds a grid whose window comes with its tab's first show, and its ticks are lost
            dgvColumnHeader = new DGVColumnHeader();
            // Read-only: dataGridView1_CellClick ticks; Mono's own tick on the click would undo it.
            dataGridView1.Columns.Add(new DataGridViewCheckBoxColumn { HeaderCell = dgvColumnHeader, HeaderText = "", Width = 40, ReadOnly = true });
            dataGridView1.DataSource = printjob1.Label.DataSource;
        }

        /// <summary>
        /// The printer model table (ds): a copy of TelleRo.PrintModelParameter's table (ID, Resolution,
        /// Darkness, Speed, the interfaces and options of each model).
        /// </summary>
        private void LoadPrinterModelTable()
        {
            ds = new DataSet();
            ds.Tables.Add(TelleRo.PrintModelParameter.Table.Copy());
        }

        /// <summary>The model combo lists the table's models; the job's model is selected.</summary>
        private void SetPrinterModelValidValue()
        {
            if (ds == null || ds.Tables.Count < 1) return;
            printerModelCombo.Items.Clear();
            foreach (DataRow row in ds.Tables[0].Rows)
                printerModelCombo.Items.Add(new ComboItem(row["ID"].ToString()));
            string model = string.IsNullOrEmpty(printjob1.PrinterModel) ? Properties.Settings.Default.printerModelComboText : printjob1.PrinterModel;
            int idx = printerModelCombo.FindStringExact(model);
            printerModelCombo.SelectedIndex = idx >= 0 ? idx : (printerModelCombo.Items.Count > 0 ? 0 : -1);
        }

        /// <summary>Fills the setup tab from the job's setup.</summary>
        private void SetPrinterSetupInitialValue()
        {
            SetNumUpDnValue(labelPrintNo, printjob1.Setup.Number);
            SetNumUpDnValue(labelCopyNo, printjob1.Setup.Copy);
            SetNumUpDnValue(setStop, printjob1.Setup.Stop);
            SetNumUpDnValue(labelCutNo, printjob1.Setup.LabelsPerCut);
            langsetrotate180.Checked = printjob1.Setup.Rotate180 != 0;
            RBtn_InfinityPrint.Checked = printjob1.Setup.bInfinityPrint;
            langsetDatabaseCopy.Checked = printjob1.Setup.bCopyDataBase;
            langsetDatabaseNumber.Checked = printjob1.Setup.bNumberDataBase;
            RBtn_Cut_Database.Checked = printjob1.Setup.bCutDataBase;
            int idx = speedCombo.FindStringExact(printjob1.Setup.Speed.ToString());
            if (idx >= 0) speedCombo.SelectedIndex = idx;
            idx = darknessCombo.FindStringExact(printjob1.Setup.Darkness.ToString());
            if (idx >= 0) darknessCombo.SelectedIndex = idx;
            SetSubLabelQuantity();
        }

        private void langSave_Click(object sender, EventArgs e)
        {
            if (!Check_Database_Valid_Cut()) return;
            if (!CheckValidIP()) return;
            SaveAll();
            bSave = true;
            langExit_Click(sender, e);
        }

        /// <summary>Writes the dialog's choices to the job and the user settings.</summary>
        private void SaveAll()
        {
            printjob1.PrinterModel = printerModelCombo.Text.Trim();
            int n;
            if (int.TryParse(speedCombo.Text, out n)) printjob1.Setup.Speed = n;
            if (int.TryParse(darknessCombo.Text, out n)) printjob1.Setup.Darkness = n;
            else if (m_PercentToDark.ContainsKey(darknessCombo.Text)) printjob1.Setup.Darkness = (int)m_PercentToDark[darknessCombo.Text];
            printjob1.Setup.Number = (int)labelPrintNo.Value;
            printjob1.Setup.Copy = (int)labelCopyNo.Value;
            printjob1.Setup.Stop = (int)setStop.Value;
            printjob1.Setup.LabelsPerCut = (int)labelCutNo.Value;
            printjob1.Setup.Rotate180 = (byte)(langsetrotate180.Checked ? 1 : 0);
            printjob1.Setup.bInfinityPrint = RBtn_InfinityPrint.Checked;
            printjob1.Setup.bCopyDataBase = langsetDatabaseCopy.Checked;
            printjob1.Setup.bNumberDataBase = langsetDatabaseNumber.Checked;
            printjob1.Setup.bCutDataBase = RBtn_Cut_Database.Checked;
            printjob1.Setup.CopyField = langsetCopyField.Text;
            printjob1.Setup.NumberField = langsetNumberField.Text;
            if (langsetLANPort.Checked)
            {
                printjob1.CommunicationType = CommunicationType.NETWORK;
                printjob1.NetworkIPAddress = IPToLong(lanIP.Value);
                printjob1.NetworkPort = (int)lanPort.Value;
            }
            Properties.Settings.Default.printerModelComboText = printjob1.PrinterModel;
            Properties.Settings.Default.startJobCommandText = startJobCommand.Text;
            Properties.Settings.Default.langsetDriver = langsetDriver.Checked;
            Properties.Settings.Default.langsetSaveSerial = langsetSaveSerial.Checked;
            try { Properties.Settings.Default.Save(); }
            catch (Exception ex) { LogLib.Log.Debug("PrinterSetup settings not saved: " + ex.Message); }
        }

        /// <summary>A network job needs a valid address other than 0.0.0.0.</summary>
        private bool CheckValidIP()
        {
            if (!langsetLANPort.Checked) return true;
            long ip = IPToLong(lanIP.Value);
            if (ip > 0) return true;
            MessageBox.Show(this, "Please enter the printer's IP address.", TelleRo.TelleRo.ProgramName);
            return false;
        }

        /// <summary>
        /// Sends the label through the job on a worker thread, pumping messages until it ends: once, or
        /// once a record of m_PrintString (0-based, "0-2,5") with that record's data.
        /// </summary>
        private bool RunPrintJob()
        {
            m_bRunJobStatus = true;
            m_RunJobResetEvent.Reset();
            Thread t = new Thread(() =>
            {
                try
                {
                    DataTable table = printjob1.Label.DataSource;
                    if (m_PrintString == "" || table == null) m_bRunJobStatus = printjob1.Print();
                    else
                    {
                        DataRow keep = QLabel.DataRow;
                        List<byte> sent = new List<byte>();
                        string all = m_PrintString.ToUpper() == "ALL" ? "0-" + (table.Rows.Count - 1) : m_PrintString;
                        List<int> records = runlen_decode(all, table.Rows.Count).ToList();
                        for (int i = 0; i < records.Count; i++)
                            if (records[i] == 1)
                            {
                                QLabel.DataRow = table.Rows[i];
                                m_bRunJobStatus &= printjob1.Print();
                                sent.AddRange(PrintJob.TempPrintBuf);
                            }
                        QLabel.DataRow = keep;
                        PrintJob.TempPrintBuf = sent.ToArray();   // a print to file writes every record's label
                    }
                }
                catch (Exception ex) { m_bRunJobStatus = false; LogLib.Log.Debug("RunPrintJob: " + ex.Message); }
                m_RunJobResetEvent.Set();
            });
            t.IsBackground = true;
            t.Start();
            while (!m_RunJobResetEvent.WaitOne(50))
                Application.DoEvents();
            return m_bRunJobStatus;
        }

        /// <summary>Ends the EPL print loop after the user stopped it: the job counts as not finished.</summary>
        private void CancelJob()
        {
            m_bThreadStatus = false;
            m_bStop = false;
        }

        private void Btn_Stop_Click(object sender, EventArgs e)
        {
            m_bStop = true;
        }

        /// <summary>
        /// Around a print run: true keeps the label's size, false puts it back, so what the run changes on
        /// the job for the printer (the EPL session narrows the width) does not stay in the label.
        /// </summary>
        private void SetDivideLayout(bool bEnable)
        {
            m_bLayoutSetting = !bEnable;
            if (bEnable)
            {
                m_PrintW = printjob1.Setup.LabelWidth;
                m_PrintH = printjob1.Setup.LabelLength;
            }
            else
            {
                printjob1.Setup.LabelWidth = m_PrintW;
                printjob1.Setup.LabelLength = m_PrintH;
            }
        }

        private void OnPrint_Network_Print_Divide()
        {
            OnPrint_Network_Print();
        }

        /// <summary>The grid's rows as a table, in their shown order, ticked or not: the record string picks those to print.</summary>
        private DataTable filterTable(DataGridView grid)
        {
            DataTable source = printjob1.Label.DataSource;
            if (source == null) return null;
            DataTable result = source.Clone();
            foreach (DataGridViewRow row in grid.Rows)
            {
                DataRowView view = row.DataBoundItem as DataRowView;
                if (view != null) result.ImportRow(view.Row);
            }
            return result;
        }

        /// <summary>
        /// A 0-based record string ("0-2,5") as one flag per row: 1 for a row to print, e.g. 7 rows give
        /// 1,1,1,0,0,1,0.
        /// </summary>
        private IEnumerable<int> runlen_decode(string records, int rowCount)
        {
            int[] flags = new int[rowCount];
            foreach (string part in (records ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] ends = part.Split('-');
                int from, to;
                if (!int.TryParse(ends[0], out from)) continue;
                if (ends.Length < 2 || !int.TryParse(ends[1], out to)) to = from;
                for (int i = Math.Max(0, from); i <= to && i < rowCount; i++) flags[i] = 1;
            }
            return flags;
        }

        /// <summary>The cut-by-field choice needs a field whose every value is a whole number.</summary>
        private bool Check_Database_Valid_Cut()
        {
            if (!RBtn_Cut_Database.Checked || printjob1.Label.DataSource == null) return true;
            string field = Cbo_Cut_Database.Text;
            DataTable t = printjob1.Label.DataSource;
            bool ok = t.Columns.Contains(field) && t.Rows.Cast<DataRow>().All(r => TelleRo.Func.IsNumeric(r[field].ToString()));
            if (!ok)
            {
                string msg = rm == null ? null : rm.GetString("MsgCutDbError.Text");
                MessageBox.Show(this, string.IsNullOrEmpty(msg) ? "The cut field must hold numbers." : msg, TelleRo.TelleRo.ProgramName);
            }
            return ok;
        }

        /// <summary>An empty or unreadable record string becomes "ALL".</summary>
        private void CheckDbRecordString()
        {
            string text = selectRecordCombo.Text.Trim();
            if (text.ToUpper() == "ALL") return;
            if (text == "" || text.Any(c => !char.IsDigit(c) && c != ',' && c != '-' && c != ' '))
                selectRecordCombo.Text = "ALL";
        }

        /// <summary>Lists the data source's fields in the cut-by-field combo.</summary>
        private void Load_Database_Cut()
        {
            Cbo_Cut_Database.Items.Clear();
            DataTable t = printjob1.Label.DataSource;
            bool use = t != null && printjob1.IsUseDatabase();
            RBtn_Cut_Database.Enabled = use;
            if (!use) return;
            foreach (DataColumn c in t.Columns)
                Cbo_Cut_Database.Items.Add(new ComboItem(c.ColumnName));
            if (Cbo_Cut_Database.Items.Count > 0) Cbo_Cut_Database.SelectedIndex = 0;
        }

        /// <summary>Shows the labels of one job: copies x number.</summary>
        private void SetSubLabelQuantity()
        {
            decimal total = labelCopyNo.Value * labelPrintNo.Value;
            Lbl_SubLabelQty.Text = total.ToString();
            if (total >= TotalLabelQty.Minimum && total <= TotalLabelQty.Maximum)
                TotalLabelQty.Value = total;
        }

        /// <summary>In the EPL session the number, stop and rotation are fixed by the session.</summary>
        private void SetUnUsePara(bool bEnable)
        {
            labelPrintNo.Enabled = !bEnable;
            setStop.Enabled = !bEnable;
            langsetrotate180.Enabled = !bEnable;
        }

        /// <summary>The serial ports of this machine in the COM combo.</summary>
        private void FindSerialPort()
        {
            m_ComPortList = SerialPort.GetPortNames();
            comCombo.Items.Clear();
            foreach (string port in m_ComPortList)
                comCombo.Items.Add(new ComboItem(port));
            int idx = comCombo.FindStringExact(Properties.Settings.Default.comComboText);
            comCombo.SelectedIndex = idx >= 0 ? idx : (comCombo.Items.Count > 0 ? 0 : -1);
        }

        private void Btn_SavePDF_Click(object sender, EventArgs e)
        {
            SaveAll();
            PrintToPDF();
        }

        private void Btn_FindRecord_Click(object sender, EventArgs e)
        {
            using (SearchRecord dlg = new SearchRecord())
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                string key = dlg.Txt_Value.Text;
                string field = dlg.Cbo_Field.Text;
                foreach (DataGridViewRow row in dataGridView1.Rows)
                    if (row.Cells.Cast<DataGridViewCell>().Any(c => (field == "" || c.OwningColumn.Name == field) && c.FormattedValue != null && c.FormattedValue.ToString().Contains(key)))
                    {
                        dataGridView1.CurrentCell = row.Cells[0];
                        break;
                    }
            }
        }

        private void Btn_DoubleCut_Click(object sender, EventArgs e)
        {
            SetNumUpDnValue(labelCutNo, (float)labelCutNo.Value * 2);
        }

        /// <summary>
        /// Sends the miscellaneous settings the printer's EPL commands carry: the reference point (R x,y
        /// from the offsets), the 8-bit code page (I8 with the code page's EPL number) and top of form
        /// backup (JF on, JB off).
        /// </summary>
        /// <summary>
        /// The misc settings: the buzzer turned on sends ^XSET,BEEP,1 (the command 007's terminal sends
        /// for the buzzer). No file of the code holds the commands of the other settings (buzzer off,
        /// offsets, code page, top of form), so they send nothing.
        /// </summary>
        private void Btn_Set_Click(object sender, EventArgs e)
        {
            if (Cbo_Buzzer.SelectedItem != Itm_Buzzer_On) return;
            TestInterface dlg = new TestInterface();
            dlg.printjob1 = printjob1;
            dlg.SendCommand("^XSET,BEEP,1");
            dlg.Dispose();
        }

        private void Btn_Refresh_Click(object sender, EventArgs e)
        {
            TestInterface dlg = new TestInterface();
            dlg.printjob1 = printjob1;
            dlg.SendCommand(PrintJob.printerLanguage == PrinterLanguage.Zpl ? "^XGET,CONFIG" : "UQ");
            string data = dlg.GetReturnData();
            dlg.Dispose();
            try { SetConfigFromPrinter(data); } catch (Exception) { }
        }

        private void Btn_BleScan_Click(object sender, EventArgs e)
        {
            List<LibBLE.BLEInfo> found = LibBLE.BLE.Scan(3000);
            Lbl_BLE.Text = found.Count == 0 ? "No printer found" : found[0].Name;
        }

        /// <summary>The designer's components (the status timer among them) go with the dialog.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>While the EPL session prints (the Print button hidden), the status line says so.</summary>
        private void Timer_Status_Tick(object sender, EventArgs e)
        {
            Lbl_Status.Text = langPrint.Visible ? "" : "Printing...";
        }

        private void TotalLabelQty_ValueChanged(object sender, EventArgs e)
        {
            if (labelCopyNo.Value > 0 && !bFormLoad)
                SetNumUpDnValue(labelPrintNo, (float)Math.Ceiling(TotalLabelQty.Value / labelCopyNo.Value));
        }

        private void labelCopyNo_ValueChanged(object sender, EventArgs e)
        {
            SetSubLabelQuantity();
        }

        private void labelPrintNo_ValueChanged(object sender, EventArgs e)
        {
            SetSubLabelQuantity();
        }

        private void stripperCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (printjob1 == null) return;
            // A stripper, dispenser or applicator takes the place of cutting every n labels; the count
            // is cleared and its change event skipped once.
            if (stripperCombo.SelectedIndex > 0 && labelCutNo.Value != 0)
            {
                m_bstripperComboChange = true;
                SetNumUpDnValue(labelCutNo, 0);
                printjob1.Setup.LabelsPerCut = 0;
            }
        }

        private void Cbo_Cut_Database_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cut field is read from the combo where it is checked (Check_Database_Valid_Cut).
        }

        private void RBtn_Cut_Click(object sender, EventArgs e)
        {
            labelCutNo.Enabled = RBtn_Cut_Fix.Checked || RBtn_Cut_Batch.Checked;
            Cbo_Cut_Database.Enabled = RBtn_Cut_Database.Checked;
        }

        private void RBtn_InfinityPrint_Click(object sender, EventArgs e)
        {
            labelPrintNo.Enabled = !RBtn_InfinityPrint.Checked;
        }

        private void langsetSaveSerial_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.langsetSaveSerial = langsetSaveSerial.Checked;
        }

        private void langsetShowOutRangeAlert_CheckedChanged(object sender, EventArgs e)
        {
            bShowOutRangeAlertMsg = langsetShowOutRangeAlert.Checked;
        }

        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox box = e.Control as TextBox;
            if (box == null) return;
            box.KeyPress -= QtyCell_KeyPress;
            if (dataGridView1.CurrentCell != null && dataGridView1.Columns[dataGridView1.CurrentCell.ColumnIndex].Name == m_virtualQty)
                box.KeyPress += QtyCell_KeyPress;
        }

        /// <summary>The quantity column takes digits only.</summary>
        private void QtyCell_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar)) e.Handled = true;
        }

        private void tabControl1_SelectedTabChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == langsetDatabase) SetRecordComboText();
        }

        private void Network_Handshake_Open()
        {
            bPrinterEnable = SocketSDK.SocketSDK.OpenPort();
        }

        private void Network_Handshake_Close()
        {
            SocketSDK.SocketSDK.ClosePort();
        }
    }
}
