using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using LibModel.Variable;
using QLabelSDK;
using QLabelSDK.Variable;
using QlabelDlg;
using Xunit;
using static Helpers;

// The dialogs share PrintJob's statics (gQLabel, TempPrintBuf, Dpi) with the 014 tests.
[Collection("QLabelSDK statics")]
public class Part013Tests
{
    [Fact]
    public void PrinterSetup_PrintsTheLabelToAPrnFile()
    {
        string file = TempFile(".prn");
        PrintJob job = NetworkJob(9100);
        // With PrintToFile, the print goes to the file picked in the file dialog instead of the
        // network port.
        job.CommunicationType = CommunicationType.PrintToFile;
        var dlg = new PrinterSetup(new DevComponents.DotNetBar.TabColorScheme()) { printjob1 = job, workDir = Path.GetTempPath(), m_strPrintString = "" };
        dlg.Show();
        // DoEvents lets the shown dialog finish loading before its print handler is run.
        Application.DoEvents();
        // The answer is set up before the print handler opens the file dialog that asks for the
        // path.
        AnswerFileDialog(file);
        Call(dlg, "langPrint_Click", dlg, EventArgs.Empty);
        dlg.Close();

        // Code page 28591 reads every byte of the file as exactly one character.
        string written = File.ReadAllText(file, Encoding.GetEncoding(28591));
        File.Delete(file);
        Assert.StartsWith("^Q30,3\r\n^W60\r\n", written);
        Assert.Contains("\r\n^L\r\nLO16,8,200,3\r\n", written);
        Assert.EndsWith("\r\nE\r\n", written);
    }

    [Fact]
    public void RecallLabelForm_ListsTheStoredLabelsAndRecallsOne()
    {
        using (var printer = new StandInPrinter())
        {
            // A label stored in the printer as ObjectDownload queues one: "^F" + name, then its commands.
            PrintJob job = NetworkJob(printer.DataPort);
            // The stored name is CRATE, which the form lists below and recalls with "^KCRATE".
            string label = "^FCRATE\r\n" + job.ToString();
            new PrinterControl(job).SendCommand(label, false, "");
            WaitFor(() => printer.Received.Any(b => Encoding.GetEncoding(28591).GetString(b) == label));

            var dlg = new RecallLabelForm(job);
            dlg.Show();
            var info = (TextBox)Field(dlg, "Txt_LabelInfo");
            // The info box fills in after the form has read the label back. "^L" in it shows the
            // label's commands have arrived.
            WaitFor(() => info.Text.Contains("^L"));
            Assert.Equal("CRATE", ((DataGridView)Field(dlg, "Grid_LabelList")).Rows[0].Cells["Col_Name"].Value);
            Assert.StartsWith("^Q30,3\r\n^W60\r\n", info.Text);

            Call(dlg, "Btn_Recall_Click", dlg, EventArgs.Empty);
            dlg.Close();
            Func<string> recall = () => printer.Received.Select(b => Encoding.GetEncoding(28591).GetString(b)).FirstOrDefault(t => t.StartsWith("^K"));
            WaitFor(() => recall() != null);
            Assert.Equal("^KCRATE\r\nE\r\n~P1\r\n", recall());
        }
    }

    [Fact]
    public void RFID_Setup_OpensWithTheDefaultsAndSavesTheTagType()
    {
        // The static defaults are saved here and restored in the finally, so later tests see them
        // unchanged.
        TelleRo.ClsRFID defaults = TelleRo.TelleRo.DefaultRFID;
        try
        {
            // A fresh ClsRFID makes the dialog open with that type's defaults.
            TelleRo.TelleRo.DefaultRFID = new TelleRo.ClsRFID();
            var dlg = new RFID_Setup { m_Printjob = NetworkJob(9100) };
            dlg.Show();
            Application.DoEvents();
            // The box shows 5. After saving it comes back as 5000 in Timeout, the box's value
            // times 1000.
            Assert.Equal(5m, ((NumericUpDown)Field(dlg, "NumUpDn_Timeout")).Value);
            ((RadioButton)Field(dlg, "RBtn_RibbonTag")).Checked = true;
            Call(dlg, "Btn_SaveToDefault_Click", dlg, EventArgs.Empty);
            dlg.Close();
            Assert.Equal(RFID.RFID_TAG_TYPE.RIBBON, TelleRo.TelleRo.DefaultRFID.TagType);
            Assert.Equal(5000, TelleRo.TelleRo.DefaultRFID.Timeout);
        }
        finally
        {
            TelleRo.TelleRo.DefaultRFID = defaults;
        }
    }

    [Fact]
    public void ObjectMaintain_ListsThePrintersMemory()
    {
        using (var printer = new StandInPrinter())
        {
            var dlg = new ObjectMaintain { printjob1 = NetworkJob(printer.DataPort), bVisible = false };
            dlg.Show();
            // The test waits until the dialog sets bClose before reading what it found.
            WaitFor(() => dlg.bClose);
            Assert.True(dlg.bClose);
            Assert.Equal(1024, dlg.nFreeMemory);       // the "1024 KB free" line of its ~MDIR reply
            dlg.Close();
        }
    }

    [Fact]
    public void OpenLabelFileDialog_PreviewsASavedLabel()
    {
        PrintJob job = NetworkJob(9100);
        // Only the first line of a multi-line description, "Crate", is shown in the preview.
        job.Setup.Description = "Crate\r\nline 2";
        string file = TempFile(TelleRo.TelleRo.ProgramExt);
        QLabelTools.XMLSave(job, file);

        var dlg = new OpenLabelFileDialog();
        dlg.OnFileNameChanged(file);
        // Running the timer's tick handler directly loads the preview without waiting for the
        // timer.
        Call(dlg, "OpenFileTimer_Tick", dlg, EventArgs.Empty);

        var preview = (Bitmap)((PictureBox)Field(dlg, "pbxPreview")).Image;
        Assert.NotNull(preview);
        Assert.True(preview.GetPixel(30, 9).GetBrightness() < 0.5f);      // the line
        Assert.Equal("60 mm x30 mm", ((Label)Field(dlg, "lblSizeValue")).Text);
        Assert.Equal("Crate", ((Label)Field(dlg, "lblDescriptionValue")).Text);
        dlg.Dispose();
    }

    [Fact]
    public void VariableList_ParsedFromTheLabelAndWrittenBack()
    {
        string[] formats = PrintJob.gQLabel.VariableFormat;
        var options = PrintJob.gQLabel.VariableOption.ToList();
        try
        {
            // All slots are cleared, so only slots 3 and 4 below define variables and the list
            // holds those two in slot order.
            for (int i = 0; i < formats.Length; i++) PrintJob.gQLabel.VariableFormat[i] = "";
            // This parses as MaxChar 5, prompt "LotNo", "jl5" as left alignment with width 5, and
            // initial value "A12".
            PrintJob.gQLabel.VariableFormat[3] = "5,LotNo,jl5,A12,0";
            PrintJob.gQLabel.VariableFormat[4] = "8,Amount,jr-8";
            PrintJob.gQLabel.VariableOption.Clear();
            // "V03,n3" applies to variable 3 and turns into an intercept by length with Len 3.
            PrintJob.gQLabel.VariableOption.Add("V03,n3");

            var list = new clsVariableList(true);
            Assert.Equal(new[] { 3, 4 }, list.VariableList.Select(v => v.VarID));
            clsVariable lot = list.VariableList[0];
            Assert.Equal(new object[] { 5, "LotNo", eVariableAlignment.Left, 5, "A12" },
                new object[] { lot.MaxChar, lot.PromptData, lot.Alignment, lot.AlignWidth, lot.InitValue });
            Assert.Equal(eVariableIntercept.ByLen, lot.Intercept.Mode);
            Assert.Equal(3, lot.Intercept.Len);
            Assert.Equal(eVariableAlignment.Right, list.VariableList[1].Alignment);

            // The prompt mode goes out as the format's last field; the data format's characters as one entry, each in its place.
            lot.PromptMode = eVariablePromptMode.RFID_UHF;
            clsVariableFloatFmt amount = list.VariableList[1].VarFloatFmt;
            amount.UseDataFormat = true;
            amount.ThousandChar = "";
            amount.DecimalChar = ",";
            // List_To_SDK writes the list back into the format slots. A second list parsed from
            // them must match the first field by field.
            list.List_To_SDK();
            var again = new clsVariableList(true);
            Assert.Equal(list.VariableList.Select(v => v.VarID + " " + v.MaxChar + v.PromptData + v.Alignment + v.AlignWidth + v.InitValue + v.Intercept.Mode + v.PromptMode),
                again.VariableList.Select(v => v.VarID + " " + v.MaxChar + v.PromptData + v.Alignment + v.AlignWidth + v.InitValue + v.Intercept.Mode + v.PromptMode));
            // With no thousands character there is none to write: the comma does not come back as the thousands separator.
            Assert.False(again.VariableList[1].VarFloatFmt.UseDataFormat && again.VariableList[1].VarFloatFmt.ThousandChar == ",");
        }
        finally
        {
            PrintJob.gQLabel.VariableOption.Clear();
            PrintJob.gQLabel.VariableOption.AddRange(options);
        }
    }

    [Fact]
    public void VariableFloatFormat_GroupsANegativeNumberAfterItsSign_AndRoundsAHalfUp()
    {
        var format = new LibController.Variable.clsCtrlVariableFloatFormat();
        // The sign stays in front and only the six digits are grouped, so "-123456" becomes
        // "-123,456".
        Assert.Equal("-123,456", format.Run_ThousandFormat("-123456", ",", ".", ""));
        Assert.Equal("3", format.Run_CarryMode("2.5", QLabelSDK.Variable.eVariableCarryMode.N, 0));   // a half goes up
    }

    [Fact]
    public void ObjectDownload_StoresTheLabelInThePrinter()
    {
        using (var printer = new StandInPrinter())
        {
            PrintJob job = NetworkJob(printer.DataPort);
            job.Label.qlabel.Add(new BarCode(20, 60) { Data = "A1B2C3" });        // a picture: bytes of 0x80 and more
            // The label name "CRATE.ezpx" is stored without its extension, as the "^FCRATE" line
            // below shows.
            var dlg = new ObjectDownload { printjob1 = job, downloadDir = Path.Combine(printer.Folder, "pc"), currentLabel = "CRATE.ezpx" };
            dlg.Show();
            dlg.langsetLabel_Click(dlg, EventArgs.Empty);
            dlg.langsetStartDownload_Click(dlg, EventArgs.Empty);
            dlg.Close();

            // The stand-in reads each connection on a thread of its own: the label is listed once its bytes are in.
            byte[] label = Encoding.GetEncoding(28591).GetBytes("^FCRATE\r\n" + job.ToString());
            // The bytes are compared directly, because the picture bytes of 0x80 and above must
            // arrive unchanged.
            Assert.True(WaitFor(() => printer.Received.Any(b => b.SequenceEqual(label))));
            Assert.Contains("CRATE", new PrinterControl(job).GetFileList("LBL").Select(f => f.Name));
        }
    }

    [Fact]
    public void PrinterSetup_PrintsEachChosenRecordAsItsLabel()
    {
        using (var printer = new StandInPrinter())
        {
            PrintJob job = NetworkJob(printer.DataPort);
            // "^F00" in the text takes the record's first column, so the first record prints as
            // "Fruit Apple".
            job.Label.qlabel.Add(new Text(20, 30) { Data = "Fruit ^F00" });
            var records = new System.Data.DataTable();
            records.Columns.Add("Name");
            foreach (string name in new[] { "Apple", "Pear", "Plum", "Fig" }) records.Rows.Add(name);
            // The records go both on the job and into the static sDataSource, which the finally
            // clears again.
            job.Label.DataSource = QLabel.sDataSource = records;
            try
            {
                // The first to the second record and the fourth chosen (0-based, as the designer hands the record list on;
                // the dialog shows it counted from 1, "1-2,4", and turns that back for the job).
                var dlg = new PrinterSetup(new DevComponents.DotNetBar.TabColorScheme()) { printjob1 = job, workDir = printer.Folder, m_strPrintString = "0-1,3", m_bUseDatabase = true };
                dlg.Show();
                Application.DoEvents();
                Call(dlg, "langPrint_Click", dlg, EventArgs.Empty);
                dlg.Close();

                // A printed label is a received block that starts with "^Q" and ends with "E\r\n".
                // Its text is the last comma field of the line starting with "AA".
                Func<string[]> labels = () => printer.Received.Select(b => Encoding.GetEncoding(28591).GetString(b)).Where(t => t.StartsWith("^Q") && t.EndsWith("E\r\n")).ToArray();
                // Records 0, 1 and 3 are chosen, so three labels are expected.
                WaitFor(() => labels().Length == 3);
                // In name order: the stand-in files each connection as its thread starts, now and then not in the order they came.
                Assert.Equal(new[] { "Fruit Apple", "Fruit Fig", "Fruit Pear" }, labels().Select(t => t.Split('\n').First(l => l.StartsWith("AA")).Trim().Split(',').Last()).OrderBy(t => t));
                Assert.Equal(4, job.Label.DataSource.Rows.Count);        // the label keeps its records
            }
            finally
            {
                QLabel.sDataSource = null;
            }
        }
    }

    [Fact]
    public void PrinterSetup_AClickBesideTheCheckAllBoxRedrawsIt()
    {
        PrintJob job = NetworkJob(9100);
        var records = new System.Data.DataTable();
        records.Columns.Add("Name");
        records.Rows.Add("Apple");
        job.Label.DataSource = QLabel.sDataSource = records;
        try
        {
            var dlg = new PrinterSetup(new DevComponents.DotNetBar.TabColorScheme()) { printjob1 = job, workDir = Path.GetTempPath(), m_strPrintString = "", m_bUseDatabase = true };
            dlg.Show();
            dlg.SetActiveTab(3);
            Application.DoEvents();
            var grid = Field<DataGridView>(dlg, "dataGridView1");
            DataGridViewColumnHeaderCell box = grid.Columns[0].HeaderCell;
            Rectangle redrawn = Rectangle.Empty;
            // Every invalidated rectangle is merged, so the union shows all that was redrawn after
            // the click.
            grid.Invalidated += (s, e) => redrawn = Rectangle.Union(redrawn, e.InvalidRect);
            // The box takes the header's first 26 pixels; the click is right of it, handed to the header as .NET's grid does (Mono's does not).
            Call(box, "OnMouseClick", new DataGridViewCellMouseEventArgs(0, -1, 34, 11, new MouseEventArgs(MouseButtons.Left, 1, 34, 11, 0)));
            // CheckAll is read by reflection from the header cell's own type.
            bool checkAll = (bool)box.GetType().GetProperty("CheckAll").GetValue(box);
            Rectangle header = grid.GetCellDisplayRectangle(0, -1, false);
            dlg.Close();
            Assert.True(checkAll);
            // The redrawn area must cover the whole header cell, not just the box.
            Assert.True(redrawn.Contains(header));
        }
        finally
        {
            QLabel.sDataSource = null;
        }
    }

    [Fact]
    public void UsbDisk_AddLabelWritesTheStorageFileOfTheJob()
    {
        // The USB disk folder, as its Set button saves it.
        string disk = Path.Combine(Path.GetTempPath(), "udisk-" + Guid.NewGuid().ToString("N"));
        // The folder is written to the ini file the USB dialog reads. The old path is saved first
        // and written back in the finally.
        var ini = new TelleRo.IniFile(Path.Combine(TelleRo.TelleRo.AppDataFolder_AppData, "UDisk.ini"));
        string saved = TelleRo.UDisk.UDiskPath_Read();
        // The folder has to exist before the ini file can be written into it.
        Directory.CreateDirectory(TelleRo.TelleRo.AppDataFolder_AppData);
        ini.WriteString("UDisk", "Path", disk);
        try
        {
            using (var designer = StartDesigner())
            {
                FenroLia.WorkSpace ws = designer.Labels.GetCurrentForm();
                ws.printjob.Label.qlabel.Add(new Line(16, 8, 200, 3));
                // This action is registered before the menu click below that opens the dialog.
                WhenShown("ObjectMaintain_USB", dlg =>
                {
                    // A click on the label row chooses it; Add writes the current label.
                    var tree = (DevComponents.AdvTree.AdvTree)Field(dlg, "objTree");
                    tree.SelectedNode = (DevComponents.AdvTree.Node)Field(dlg, "Node_Label");
                    // OnNodeMouseClick is not public, so it is called by reflection to run the
                    // dialog's own click handling on the chosen node.
                    typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(tree.SelectedNode, MouseButtons.Left, 1, 0, 0) });
                    ((Button)Field(dlg, "Btn_Add")).PerformClick();
                    dlg.Close();
                });
                ((ToolStripMenuItem)Field(ws.drawArea, "mi_UsbSetup")).PerformClick();

                // A 512-byte header, then the stored label ("^F" + name, its commands) up to its last E.
                string job = "^FLabel1\r\n" + ws.printjob.ToString();
                byte[] file = File.ReadAllBytes(Path.Combine(disk, "LABELDIR", "LBL", "Label1.LBL"));
                // The 512-byte header is skipped, and the file must end just before the job's last
                // 'E'. For a job ending "\r\nE\r\n", the file ends at "\r\n".
                Assert.Equal(Encoding.GetEncoding(28591).GetBytes(job.Substring(0, job.LastIndexOf('E'))), file.Skip(512));
                foreach (string dir in new[] { "LBL", "IMG", "FNT", "ASIAFONT", "TTF", "TTABLE", "DBF" })
                    Assert.True(Directory.Exists(Path.Combine(disk, "LABELDIR", dir)));      // the disk's label folders
            }
        }
        finally
        {
            ini.WriteString("UDisk", "Path", saved);
            if (Directory.Exists(disk)) Directory.Delete(disk, true);
        }
    }

    [Fact]
    public void ObjectMaintain_DeletesTheTickedLabelFromThePrinter()
    {
        using (var printer = new StandInPrinter())
        using (var designer = DesignerOn(printer))
        {
            PrintJob job = designer.Labels.GetCurrentForm().printjob;
            string label = "^FCRATE\r\n" + job.ToString();
            new PrinterControl(job).SendCommand(label, false, "");
            // A picture as ObjectDownload sends it: its bytes hold line ends and a "^F" line, not commands.
            string picture = "\r\n\r\n~MDELG,LOGO\r\n~EB,LOGO,12\r\nBM\r\n^FX\r\nE\r\n";
            new PrinterControl(job).SendCommand(picture, false, "");
            WaitFor(() => printer.Received.Count(b => new[] { label, picture }.Contains(Encoding.GetEncoding(28591).GetString(b))) == 2);
            string memory = null, graphics = null;
            WhenShown("ObjectMaintain", dlg =>
            {
                var labels = (DevComponents.AdvTree.Node)Field(dlg, "labelNode");
                var progress = (Control)Field(dlg, "progressBar");
                // The listing is complete once one label node is there and the progress bar is
                // hidden.
                WaitFor(() => labels.Nodes.Count == 1 && !progress.Visible);
                memory = ((DevComponents.AdvTree.Node)Field(dlg, "freeNode")).Cells[1].Text;
                var pictures = ((DevComponents.AdvTree.Node)Field(dlg, "graphicNode")).Nodes;
                graphics = string.Join(",", Enumerable.Range(0, pictures.Count).Select(i => pictures[i].Cells[1].Text));
                // A click on the label's row ticks it; Delete sends its delete and asks for the memory again.
                var tree = (DevComponents.AdvTree.AdvTree)Field(dlg, "objTree");
                typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(labels.Nodes[0], MouseButtons.Left, 1, 0, 0) });
                ((Button)Field(dlg, "langsetDelete")).PerformClick();
                // The second "~MDIR" is the memory query sent again after Delete; the first one
                // came when the dialog opened.
                WaitFor(() => printer.Received.Count(b => Encoding.ASCII.GetString(b).Contains("~MDIR")) == 2 && !progress.Visible);
                dlg.Close();
            });
            ((ToolStripMenuItem)Field(designer, "mi_DeleteFromPrinter")).PerformClick();

            Assert.Equal("Flash", memory);
            Assert.Equal("LOGO", graphics);
            // Only the ticked label was deleted. The picture, despite its "^FX" line, stays listed
            // under IMG and not under LBL.
            Assert.Empty(new PrinterControl(job).GetFileList("LBL"));
            Assert.Equal(new[] { "LOGO" }, new PrinterControl(job).GetFileList("IMG").Select(f => f.Name));
        }
    }

    [Fact]
    public void VariableCalculation_SavesTheExpressionAsTyped()
    {
        using (var designer = StartDesigner())
        {
            WhenShown<PlatformVariableCalculate>(dlg =>
            {
                var op = (ComboBox)Field(dlg, "varOperator");
                // The "+" operator is chosen by its text, not by a fixed position in the list.
                op.SelectedIndex = op.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf("+");
                // Each operand a fixed value: the whole number in the left box, the decimals in the right one.
                string[][] typed = { new[] { "12", "5" }, new[] { "3", "25" } };
                string[] groups = { "TaregroupPanel1", "Operand2groupPanel" };
                for (int g = 0; g < 2; g++)
                {
                    // The boxes are sorted left to right, so the whole number goes first. This
                    // makes 12 and 5 into "12.5", and 3 and 25 into "3.25".
                    TextBox[] boxes = ((Control)Field(dlg, groups[g])).Controls.OfType<TextBox>().OrderBy(b => b.Left).ToArray();
                    boxes[0].Text = typed[g][0];
                    boxes[1].Text = typed[g][1];
                }
                ((Button)Field(dlg, "langOK")).PerformClick();
            });
            ((ToolStripMenuItem)Field(designer, "mi_Object_ValCal")).PerformClick();

            // The first free variable holds the result; "V#OP+" is what LibModel's clsVariableCalList reads as Add.
            Assert.Contains("10,V#OP+|V00|SW-12.5|3.25,jl8", designer.Labels.GetCurrentForm().printjob.Label.VariableFormat);
        }
    }

    [Fact]
    public void Download_IsRecordedInTheDownloadList_AndSyncShowsItUnderTheProgramsName()
    {
        // The program name is static, so it is saved here and put back in the finally.
        string programName = TelleRo.TelleRo.ProgramName;
        using (var printer = new StandInPrinter())
        using (var designer = DesignerOn(printer))
        {
            try
            {
                TelleRo.TelleRo.ProgramName = "FenroLia";
                FenroLia.SvgArtiste.downloadDir = Path.Combine(printer.Folder, "Download");
                WhenShown<ObjectDownload>(dlg =>
                {
                    dlg.langsetLabel_Click(dlg, EventArgs.Empty);
                    dlg.langsetStartDownload_Click(dlg, EventArgs.Empty);
                    dlg.Close();
                });
                ((ToolStripMenuItem)Field(designer, "mi_DownloadToPrinter")).PerformClick();

                string[] shown = null;
                int before = 0;
                WhenShown<ObjectSync>(dlg =>
                {
                    var grid = (DataGridView)Field(dlg, "downloadObjectList");
                    WaitFor(() => grid.Rows.Count > 0);
                    // This takes the header of column 2, followed by the first four cell values of
                    // the first row.
                    shown = new[] { grid.Columns[2].HeaderText }.Concat(grid.Rows[0].Cells.Cast<DataGridViewCell>().Take(4).Select(c => c.Value.ToString())).ToArray();
                    // Set, Yes: the label's ticked Delete Object and Download send its delete, then the label again.
                    before = printer.Received.Count;
                    WhenShown("MessageBoxForm", box => box.DialogResult = DialogResult.Yes);
                    ((Button)Field(dlg, "langSet")).PerformClick();
                });
                ((ToolStripMenuItem)Field(designer, "mi_SyncToPrinter")).PerformClick();

                // The program's column ticks what the download list holds, the printer's what its memory holds.
                Assert.Equal(new[] { "FenroLia", "LBL", "Label1", "V", "V" }, shown);
                Func<string[]> texts = () => printer.Received.Select(b => Encoding.GetEncoding(28591).GetString(b)).ToArray();
                string label = texts().First(t => t.StartsWith("^FLabel1\r\n"));
                // Exactly two new blocks must arrive after Set, and the second must be the label
                // itself.
                Assert.True(WaitFor(() => texts().Skip(before).Count() == 2 && texts()[before + 1] == label));
                // The first new block holds the delete of the label by its name.
                Assert.Contains("\r\n~MDELF,Label1\r\n", texts()[before]);
            }
            finally
            {
                TelleRo.TelleRo.ProgramName = programName;
            }
        }
    }

    [Fact]
    public void PrinterSetup_EplPrintKeepsTheLabelsVariableFormats()
    {
        // The EPL print setup takes network ports of four digits only.
        int port = Enumerable.Range(9100, 800).First(p =>
        {
            // A port counts as free when a listener can start on it. The first such port from 9100
            // to 9899 is used.
            try { var l = new System.Net.Sockets.TcpListener(IPAddress.Loopback, p); l.Start(); l.Stop(); return true; }
            catch (System.Net.Sockets.SocketException) { return false; }
        });
        using (var printer = new StandInPrinter("--data-port", port.ToString()))
        {
            PrintJob job = NetworkJob(port);
            // The language is static and is set back to EZPL in the finally.
            PrintJob.printerLanguage = PrinterLanguage.EPL;
            // Clone keeps a copy of the slots, because the print changes the live array.
            string[] formats = (string[])PrintJob.gQLabel.VariableFormat.Clone();
            try
            {
                // Slot 0, the Lot ID prompt: the EPL print puts its own prompt name in for the print and back after it.
                PrintJob.gQLabel.VariableFormat[0] = "5,LotNo,jl5,A12,0";
                var dlg = new PrinterSetup(new DevComponents.DotNetBar.TabColorScheme()) { printjob1 = job, workDir = printer.Folder, m_strPrintString = "" };
                dlg.Show();
                Application.DoEvents();
                Call(dlg, "langPrint_Click", dlg, EventArgs.Empty);
                dlg.Close();

                Assert.True(WaitFor(() => printer.Kept("tcp" + port).Any(b => Encoding.GetEncoding(28591).GetString(b).Contains("LO16,8,200,3"))));
                // After the print, slot 0 must hold the format it had before.
                Assert.Equal("5,LotNo,jl5,A12,0", PrintJob.gQLabel.VariableFormat[0]);
            }
            finally
            {
                formats.CopyTo(PrintJob.gQLabel.VariableFormat, 0);
                PrintJob.printerLanguage = PrinterLanguage.EZPL;
            }
        }
    }

    [Fact]
    public void ScanConnectedPrinter_ReadsTheAddressOfAPrinterWhoseBytesHoldACarriageReturn()
    {
        // 0D, the carriage return, as a byte of the printer's hardware address and of its IP address.
        using (var printer = new StandInPrinter("--bind", "0.0.0.0", "--udp-port", "8888", "--mac", "02-00-00-0D-00-01", "--ip", "192.168.1.13"))
        {
            var dlg = new ScanConnectedPrinter();
            dlg.Show();
            // The search listens for 3 seconds.
            while (Field<System.Windows.Forms.Timer>(dlg, "timer1").Enabled) Application.DoEvents();
            // The first found row's cell values are read, or null if the search found nothing.
            object[] found = Field<DataGridView>(dlg, "dataGridView1").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray()).FirstOrDefault();
            dlg.Close();

            // 13, the last part of the IP address, is the byte 0x0D. The address must come through
            // whole, and so must the MAC address with its 0D byte.
            Assert.Equal(new object[] { "Network", "STANDIN", "02-00-00-0D-00-01", "192.168.1.13", printer.DataPort.ToString() }, found);
        }
    }
}
