/*
 * Drives the label designer's menu items from start to finish. Most tests register a WhenShown or
 * AnswerFileDialog answer for the dialog a menu item opens, then click the item. The dialogs are
 * modal, so PerformClick returns only after that answer has closed the dialog, and the asserts
 * that follow see the finished result. Printer tests start a StandInPrinter, connect the designer
 * to it with DesignerOn, and read the bytes it recorded. File tests work on temp files and delete
 * them in finally blocks, so a failed assert leaves nothing behind.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using FenroLia;
using PdfSharp.Pdf.IO;
using QLabelSDK;
using Xunit;
using static Helpers;

/// <summary>
/// The designer's printer jobs through its own menu items, the dialog each opens answered the
/// way a user would.
/// </summary>
[Collection("UDP 6666")]      // Find printer hears the stand-in's answer on UDP 6666, as the 007 and 008 tests do.
public class Part006MenuTests
{
    [Fact]
    public void PrintItem_OpensThePrintDialog_WhosePrintButtonSendsTheLabelToThePrinter()
    {
        using (var printer = new StandInPrinter())
        using (var designer = DesignerOn(printer))
        {
            // Puts one line object on the current label, so the print job has a known command to
            // look for: its four arguments come back as LO16,8,200,3.
            designer.Labels.GetCurrentForm().printjob.Label.qlabel.Add(new Line(16, 8, 200, 3));

            // The job goes on its own connection (older firmware's UTF-8 switch commands on their own ones).
            Func<string> job = () => printer.Received.Select(b => Encoding.GetEncoding(28591).GetString(b)).FirstOrDefault(t => t.StartsWith("^Q"));
            // Registered before the menu click, because the modal dialog blocks PerformClick until
            // this handler closes it.
            WhenShown<QlabelDlg.PrinterSetup>(dlg =>
            {
                Field<Button>(dlg, "langPrint").PerformClick();
                // Printing runs without blocking the dialog, so the handler waits up to 15 seconds
                // for the job's closing E line before it lets the dialog go. If it cancelled
                // sooner, the job could still be partly sent.
                WaitFor(() => job()?.EndsWith("\r\nE\r\n") == true, 15000);
                dlg.DialogResult = DialogResult.Cancel;
            });
            Field<ToolStripMenuItem>(designer, "mi_Print").PerformClick();

            // job() is read again here. It picks the first recorded chunk that starts with ^Q, so
            // other connections that carry no job do not affect the check.
            Assert.Contains("\r\n^L\r\nLO16,8,200,3\r\n", job());
            Assert.EndsWith("\r\nE\r\n", job());
        }
    }

    [Fact]
    public void TerminalItem_SendsTheTypedCommand_AndShowsThePrintersReply()
    {
        using (var printer = new StandInPrinter())
        using (var designer = DesignerOn(printer))
        {
            bool replyShown = false;
            // The reply handler is registered inside the prompt handler, so it is armed only once
            // the command has been typed. It is matched by the command text and only records that
            // it appeared.
            WhenShown<GlobalForm.FrmSimplePrompt>(prompt =>
            {
                prompt.Txt_Prompt.Text = "~S,CHECK";
                prompt.DialogResult = DialogResult.OK;
                WhenShown<Form>(reply => { replyShown = true; reply.Close(); }, "~S,CHECK");
            });
            Field<ToolStripMenuItem>(designer, "mi_Terminal").PerformClick();

            // Assert.Single means the terminal sent exactly one message, the typed text followed
            // by CRLF, and nothing else on its own.
            Assert.Equal("~S,CHECK\r\n", Encoding.ASCII.GetString(Assert.Single(printer.Received)));
            Assert.True(replyShown);
        }
    }

    [Fact]
    public void PageSetupItem_ResizesTheLabel()
    {
        using (var designer = StartDesigner())
        {
            WorkSpace ws = designer.Labels.GetCurrentForm();
            WhenShown<QlabelDlg.PageSetup>(dlg =>
            {
                // Width and length are set through the dialog's own controls, so the values go
                // through the same path as a user's entry.
                Field<NumericUpDown>(dlg, "setLabelWidth").Value = 80;
                Field<NumericUpDown>(dlg, "setLabelLength").Value = 30;
                Field<Button>(dlg, "Btn_OK").PerformClick();
            });
            Field<ToolStripMenuItem>(designer, "mi_PageSetup").PerformClick();

            // The setup keeps sizes in whole printer dots, so 80 may come back slightly off. The
            // range allows for that rounding.
            Assert.InRange(ws.printjob.Setup.LabelWidth, 79.9f, 80.1f);      // whole dots
            Assert.InRange(ws.printjob.Setup.LabelLength, 29.9f, 30.1f);
            // Resizing must mark the workspace as changed, or closing the designer would not offer
            // to save the new size.
            Assert.True(ws.Dirty);
        }
    }

    [Fact]
    public void FindPrinterItem_ListsThePrinterThatAnswersTheSearch()
    {
        // The printer process listens for the search on UDP 8888 on every interface, so the
        // broadcast from the Find printer dialog reaches it.
        using (var printer = new StandInPrinter("--bind", "0.0.0.0", "--udp-port", "8888"))
        using (var designer = DesignerOn(printer))
        {
            object[] found = null;
            WhenShown<QlabelDlg.ScanConnectedPrinter>(dlg =>
            {
                // The search listens for 3 seconds.
                while (Field<Timer>(dlg, "timer1").Enabled) Application.DoEvents();
                // Takes the cell values of the first grid row only. found stays null if no printer
                // answered, and the assert below then fails.
                found = Field<DataGridView>(dlg, "dataGridView1").Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray()).FirstOrDefault();
                dlg.Close();
            });
            Field<ToolStripMenuItem>(designer, "mi_Net_FindPrinter").PerformClick();

            // The row gives the connection type, name, hardware address, address and data port.
            // The port is taken from the printer process, because it is chosen when that process
            // starts.
            Assert.Equal(new object[] { "Network", "STANDIN", "02-00-00-00-00-01", "127.0.0.1", printer.DataPort.ToString() }, found);
        }
    }

    [Fact]
    public void DatabaseItems_ReadACsvFileAndGoToTheNextLastAndFoundRecord()
    {
        // Four data rows under a header, so the record counter reads n/4 and the last record is
        // row 4.
        string csv = TempFile(".csv", "Code,Name\r\nA1,Bolt\r\nB2,Nut\r\nC3,Washer\r\nD4,Screw\r\n");
        try
        {
            using (var designer = StartDesigner())
            {
                // Clicks a menu item, then reads the position label, the total label and the Name
                // column of the current row, for example "2/4 Nut".
                Func<string, string> shownAfter = item =>
                {
                    Field<ToolStripMenuItem>(designer, item).PerformClick();
                    return Field<Label>(designer, "Lbl_Db_Record_Now").Text + "/" + Field<Label>(designer, "Lbl_Db_Record_Total").Text + " " + QLabel.DataRow["Name"];
                };
                AnswerFileDialog(csv);
                // OK without changing anything accepts the dialog's default delimiter, which
                // matches this comma-separated file.
                WhenShown<QlabelDlg.AskCsvDelimiter>(ask => ask.DialogResult = DialogResult.OK);      // comma
                Assert.Equal("1/4 Bolt", shownAfter("mi_Database"));
                Assert.Equal("2/4 Nut", shownAfter("mi_GotoNextRecord"));
                Assert.Equal("4/4 Screw", shownAfter("mi_GotoLastRecord"));
                WhenShown<QlabelDlg.SearchRecord>(search =>
                {
                    // The second search field, Name in this header, is searched for Washer, which
                    // is the third row, hence 3/4.
                    search.Cbo_Field.SelectedIndex = 1;
                    search.Txt_Value.Text = "Washer";
                    search.DialogResult = DialogResult.OK;
                });
                Assert.Equal("3/4 Washer", shownAfter("mi_GotoRecord"));
            }
        }
        finally
        {
            File.Delete(csv);
        }
    }

    [Fact]
    public void PrintToPdfItem_WritesTheLabelToTheChosenFile_OnePageALabel()
    {
        string file = TempFile(".pdf");
        try
        {
            PrintJob job;
            using (var designer = StartDesigner())
            {
                // The job is kept so the page size can be checked after the designer is disposed.
                job = designer.Labels.GetCurrentForm().printjob;
                job.Label.qlabel.Add(new Line(16, 8, 200, 3));
                AnswerFileDialog(file);
                // The designer is closed at the end of the using block, before the PDF is opened,
                // so the file has been written and released by the time it is read.
                Field<ToolStripMenuItem>(designer, "mi_PrintPDF").PerformClick();
            }
            // Import mode is enough to read the page count and sizes.
            PdfSharp.Pdf.PdfDocument pdf = PdfReader.Open(file, PdfDocumentOpenMode.Import);
            Assert.Equal(1, pdf.PageCount);
            // The page is the label's size (millimetres) in points, 1/72 inch.
            Assert.Equal(new[] { Math.Round(job.Setup.LabelWidth * 72 / 25.4, 1), Math.Round(job.Setup.LabelLength * 72 / 25.4, 1) },
                new[] { Math.Round(pdf.Pages[0].Width.Point, 1), Math.Round(pdf.Pages[0].Height.Point, 1) });
        }
        finally
        {
            File.Delete(file);
        }
    }

    [Fact]
    public void PrinterSetupItem_ClosedOnARecordList_ShowsTheRecordItLeavesTheLabelOn()
    {
        string csv = TempFile(".csv", "Code,Name\r\nA1,Bolt\r\nB2,Nut\r\nC3,Washer\r\n");
        try
        {
            using (var designer = StartDesigner())
            {
                // A text object whose data is ^F01, so the label depends on the loaded record
                // list.
                designer.Labels.GetCurrentForm().printjob.Label.qlabel.Add(new Text(20, 30) { Data = "^F01" });
                AnswerFileDialog(csv);
                WhenShown<QlabelDlg.AskCsvDelimiter>(ask => ask.DialogResult = DialogResult.OK);
                Field<ToolStripMenuItem>(designer, "mi_Database").PerformClick();
                // The print setup's record list is ALL, and the dialog leaves the label on its last record.
                WhenShown<QlabelDlg.PrinterSetup>(dlg => Field<Button>(dlg, "langExit").PerformClick());
                Field<ToolStripMenuItem>(designer, "mi_PrinterSetup").PerformClick();

                Assert.Equal("3/3 Washer", Field<Label>(designer, "Lbl_Db_Record_Now").Text + "/" + Field<Label>(designer, "Lbl_Db_Record_Total").Text + " " + QLabel.DataRow["Name"]);
            }
        }
        finally
        {
            File.Delete(csv);
        }
    }

    [Fact]
    public void WindowTextTool_OkWithALastDataPastTheIntRange_PlacesTheTypedText()
    {
        using (var designer = StartDesigner())
        {
            DrawTools.DrawArea d = designer.Labels.GetCurrentForm().drawArea;
            WhenShown<FenroLia.Tools.Forms.WinTextWizDlg>(dlg =>
            {
                Field<TextBox>(dlg, "setTextData").Text = "Lot 42";
                // 5,000,000,000 is above int.MaxValue (2,147,483,647). OK must still place the
                // text rather than fail to convert this value.
                Field<NumericUpDown>(dlg, "Num_LastData").Value = 5000000000m;     // the box goes up to 9999999999
                Field<Button>(dlg, "langOK").PerformClick();
            });
            // The wizard dialog opens when the tool is used on the canvas, which is why the
            // handler is registered first.
            designer.SelectTool(DrawTools.DrawArea.DrawToolType.WinText);
            // OnMouseDown is protected, so reflection calls it on the draw area as a left click at
            // (100, 50), the same as a user clicking the canvas.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(d, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 100, 50, 0) });

            // Exactly one object appears, and it carries the text typed in the wizard.
            Assert.Equal(1, d.GraphicsList.Count);
            Assert.Equal("Lot 42", Assert.IsType<WindowText>(d.GraphicsList[0]).Data);
        }
    }
}
