using System;
using System.Collections.Generic;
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

/// <summary>
/// The designer's printer jobs through its own menu items, the dialog each opens answered the
/// way a user would.
/// </summary>
public class Part006MenuTests
{
    static T Field<T>(object owner, string name) where T : class
    {
        return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner) as T;
    }

    /// <summary>Answers the first dialog of type T (and, given a caption, with that caption) that opens; a modal loop runs the timer.</summary>
    static void WhenShown<T>(Action<T> answer, string caption = null) where T : Form
    {
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            T dlg = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (caption == null || f.Text == caption));
            if (dlg == null) return;
            timer.Stop();
            timer.Dispose();
            answer(dlg);
        };
        timer.Start();
    }

    static IEnumerable<Control> Descendants(Control c) =>
        c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Descendants(x)));

    /// <summary>Answers the next file dialog (Mono's DialogForm) with path.</summary>
    static void AnswerFileDialog(string path)
    {
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            Form dlg = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
            if (dlg == null) return;
            timer.Dispose();
            Descendants(dlg).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            Descendants(dlg).OfType<Button>().First(b => b.Text == "Save").PerformClick();
        };
        timer.Start();
    }

    static SvgArtiste DesignerOn(StandInPrinter printer)
    {
        var designer = new SvgArtiste();
        designer.Show();
        Application.DoEvents();
        PrintJob job = designer.Labels.GetCurrentForm().printjob;
        job.CommunicationType = CommunicationType.Network;
        job.NetworkIPAddress = IPAddress.Loopback.Address;
        job.NetworkPort = printer.DataPort;
        return designer;
    }

    [Fact]
    public void PrintItem_OpensThePrintDialog_WhosePrintButtonSendsTheLabelToThePrinter()
    {
        using (var printer = new StandInPrinter())
        using (var designer = DesignerOn(printer))
        {
            designer.Labels.GetCurrentForm().printjob.Label.qlabel.Add(new Line(16, 8, 200, 3));

            WhenShown<QlabelDlg.PrinterSetup>(dlg =>
            {
                Field<Button>(dlg, "langPrint").PerformClick();
                DateTime end = DateTime.Now.AddSeconds(15);
                while (printer.Received.Count == 0 && DateTime.Now < end) Application.DoEvents();
                dlg.DialogResult = DialogResult.Cancel;
            });
            Field<ToolStripMenuItem>(designer, "mi_Print").PerformClick();

            string sent = Encoding.GetEncoding(28591).GetString(printer.Received.SelectMany(b => b).ToArray());
            Assert.Contains("LO16,8,200,3", sent);
        }
    }

    [Fact]
    public void TerminalItem_SendsTheTypedCommand_AndShowsThePrintersReply()
    {
        using (var printer = new StandInPrinter())
        using (var designer = DesignerOn(printer))
        {
            bool replyShown = false;
            WhenShown<GlobalForm.FrmSimplePrompt>(prompt =>
            {
                prompt.Txt_Prompt.Text = "~S,CHECK";
                prompt.DialogResult = DialogResult.OK;
                WhenShown<Form>(reply => { replyShown = true; reply.Close(); }, "~S,CHECK");
            });
            Field<ToolStripMenuItem>(designer, "mi_Terminal").PerformClick();

            Assert.Equal("~S,CHECK\r\n", Encoding.ASCII.GetString(Assert.Single(printer.Received)));
            Assert.True(replyShown);
        }
    }

    [Fact]
    public void PrintToPdfItem_WritesTheLabelToTheChosenFile_OnePageALabel()
    {
        string file = Path.Combine(Path.GetTempPath(), "Label_" + Guid.NewGuid().ToString("N") + ".pdf");
        try
        {
            using (var designer = new SvgArtiste())
            {
                designer.Show();
                Application.DoEvents();
                designer.Labels.GetCurrentForm().printjob.Label.qlabel.Add(new Line(16, 8, 200, 3));
                AnswerFileDialog(file);
                Field<ToolStripMenuItem>(designer, "mi_PrintPDF").PerformClick();
            }
            Assert.Equal(1, PdfReader.Open(file, PdfDocumentOpenMode.Import).PageCount);
        }
        finally
        {
            File.Delete(file);
        }
    }
}
