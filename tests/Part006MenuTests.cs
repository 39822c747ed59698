using System;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using FenroLia;
using QLabelSDK;
using Xunit;
using static Helpers;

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

            // The job goes on its own connection (older firmware's UTF-8 switch commands on their own ones).
            Func<string> job = () => printer.Received.Select(b => Encoding.GetEncoding(28591).GetString(b)).FirstOrDefault(t => t.StartsWith("^Q"));
            WhenShown<QlabelDlg.PrinterSetup>(dlg =>
            {
                Field<Button>(dlg, "langPrint").PerformClick();
                DateTime end = DateTime.Now.AddSeconds(15);
                while (job()?.EndsWith("\r\nE\r\n") != true && DateTime.Now < end) Application.DoEvents();
                dlg.DialogResult = DialogResult.Cancel;
            });
            Field<ToolStripMenuItem>(designer, "mi_Print").PerformClick();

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
}
