using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// What the test files share: free ports, temporary files, private members, waiting, the designer's start, a
/// label to print, and answers to the dialogs a job opens (Mono's file dialog is a "DialogForm", its message box
/// a "MessageBoxForm"). The files use them with <c>using static Helpers;</c>.
/// </summary>
static class Helpers
{
    public static int FreePort()
    {
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return port;
    }

    public static int FreeUdpPort()
    {
        using (var u = new UdpClient(0)) return ((IPEndPoint)u.Client.LocalEndPoint).Port;
    }

    /// <summary>A new path in the temporary folder ending in ext; given text, the file is written with it.</summary>
    public static string TempFile(string ext, string text = null)
    {
        string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ext);
        if (text != null) File.WriteAllText(path, text);
        return path;
    }

    /// <summary>A field of o, private or public.</summary>
    public static object Field(object o, string name) =>
        o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

    public static T Field<T>(object o, string name) where T : class => Field(o, name) as T;

    /// <summary>Calls a method of o, private or public.</summary>
    public static object Call(object o, string name, params object[] args) =>
        o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);

    /// <summary>Pumps the UI thread until done holds (grids and dialogs are filled through Invoke and timers), ms at most; whether it holds.</summary>
    public static bool WaitFor(Func<bool> done, int ms = 20000)
    {
        DateTime end = DateTime.Now.AddMilliseconds(ms);
        while (!done() && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
        return done();
    }

    /// <summary>The one control of that name inside parent.</summary>
    public static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

    public static IEnumerable<Control> Descendants(Control c) =>
        c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Descendants(x)));

    /// <summary>The designer's main window, shown; its recent files go to a list of the test's own, not to the user's RecentFiles.txt.</summary>
    public static FenroLia.SvgArtiste StartDesigner()
    {
        var designer = new FenroLia.SvgArtiste();
        designer.Show();
        Application.DoEvents();
        typeof(FenroLia.SvgArtiste).GetField("mruManager", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(designer, new FenroLia.MRUManager(designer,
            new[] { new ToolStripMenuItem() }, null, Path.Combine(Path.GetTempPath(), "Part006_" + Guid.NewGuid().ToString("N") + ".txt")));
        return designer;
    }

    /// <summary>The designer's main window, shown, its label's interface the network port of the printer stand-in.</summary>
    public static FenroLia.SvgArtiste DesignerOn(StandInPrinter printer)
    {
        FenroLia.SvgArtiste designer = StartDesigner();
        QLabelSDK.PrintJob job = designer.Labels.GetCurrentForm().printjob;
        job.CommunicationType = QLabelSDK.CommunicationType.Network;
        job.NetworkIPAddress = IPAddress.Loopback.Address;
        job.NetworkPort = printer.DataPort;
        return designer;
    }

    /// <summary>A 60 x 30 mm EZPL label at 203 dpi holding one line, 200 x 3 dots at 16,8.</summary>
    public static QLabelSDK.PrintJob LineLabel()
    {
        QLabelSDK.PrintJob.printerLanguage = QLabelSDK.PrinterLanguage.EZPL;
        QLabelSDK.PrintJob.Dpi = 203;
        var job = new QLabelSDK.PrintJob();
        job.Setup.LabelWidth = 60;
        job.Setup.LabelLength = 30;
        job.Label.qlabel.Add(new QLabelSDK.Line(16, 8, 200, 3));
        return job;
    }

    /// <summary>The line label, sent over the network to port of this machine.</summary>
    public static QLabelSDK.PrintJob NetworkJob(int port)
    {
        QLabelSDK.PrintJob job = LineLabel();
        job.CommunicationType = QLabelSDK.CommunicationType.Network;
        job.NetworkIPAddress = IPAddress.Loopback.Address;
        job.NetworkPort = port;
        return job;
    }

    /// <summary>Answers the next window of this thread whose class is typeName; an answer that fails closes it.</summary>
    public static void WhenShown(string typeName, Action<Form> answer) => Answer(f => f.GetType().Name == typeName, answer);

    /// <summary>Answers the first window of type T (and, given a caption, with that caption) that opens.</summary>
    public static void WhenShown<T>(Action<T> answer, string caption = null) where T : Form =>
        Answer(f => f is T && (caption == null || f.Text == caption), f => answer((T)f));

    // A modal loop runs the timer until the window is up.
    static void Answer(Func<Form, bool> wanted, Action<Form> answer)
    {
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            Form dlg = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !f.InvokeRequired && f.Visible && wanted(f));
            if (dlg == null) return;
            timer.Dispose();
            try { answer(dlg); }
            catch (Exception) { dlg.Close(); }
        };
        timer.Start();
    }

    /// <summary>Types path into a file dialog and clicks its Open or Save button.</summary>
    public static void ChooseFile(Form fileDialog, string path)
    {
        // Mono's dialog opens on the folder it last showed (~/.mono/mwf_config), on the Desktop folder once that is
        // gone, as a test's temporary folder is; and it refuses any file name while the folder it shows is missing.
        Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
        Descendants(fileDialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
        Descendants(fileDialog).OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
    }

    /// <summary>Answers the next file dialog with path.</summary>
    public static void AnswerFileDialog(string path) => WhenShown("DialogForm", d => ChooseFile(d, path));

    /// <summary>Closes a message box and gives its text.</summary>
    public static string CloseMessage(Form box)
    {
        string text = (string)Field(box, "msgbox_text");
        box.Close();
        return text;
    }
}

/// <summary>
/// The printer stand-in of stubs/printer (PrinterStandIn.exe, built with the solution and copied beside the
/// tests), started for one test on free ports of 127.0.0.1 unless options say otherwise, and stopped after it,
/// its folder deleted.
/// </summary>
sealed class StandInPrinter : IDisposable
{
    readonly Process Process;
    public readonly string Folder = Path.Combine(Path.GetTempPath(), "printer-" + Guid.NewGuid().ToString("N"));
    public readonly int DataPort = Helpers.FreePort(), StatusPort = Helpers.FreePort();

    /// <param name="options">Further options, e.g. "--udp-port", "8888"; a later option overrides an earlier one.</param>
    public StandInPrinter(params string[] options)
    {
        var args = new List<string> { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrinterStandIn.exe"),
            "--data-port", DataPort.ToString(), "--status-port", StatusPort.ToString(), "--udp-port", Helpers.FreeUdpPort().ToString(), "--dir", Folder };
        args.AddRange(options);
        Process = new Process { StartInfo = new ProcessStartInfo("mono", string.Join(" ", args.Select(a => "\"" + a + "\"")))
            { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true } };
        // It prints its "[printer] ..." line once every port is open.
        var ready = new ManualResetEvent(false);
        Process.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.StartsWith("[printer]")) ready.Set(); };
        Process.Start();
        Process.BeginOutputReadLine();
        if (ready.WaitOne(20000)) return;
        if (!Process.HasExited) Process.Kill();
        if (Directory.Exists(Folder)) Directory.Delete(Folder, true);
        throw new TimeoutException("The printer stand-in did not start (a port in use?).");
    }

    /// <summary>What each connection to the data port brought, in the order they came.</summary>
    public List<byte[]> Received => Kept("tcp" + DataPort);

    /// <summary>What it kept of each connection or datagram on one port ("tcp9100", "udp8888"), oldest first.</summary>
    public List<byte[]> Kept(string where) => Directory.GetFiles(Folder, "*_" + where + "_*.bin").OrderBy(f => f).Select(f =>
    {
        using (var fs = new FileStream(f, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
        using (var ms = new MemoryStream()) { fs.CopyTo(ms); return ms.ToArray(); }
    }).ToList();

    /// <summary>A command on its standard input: "trap v1|v2c HOST PORT COMMUNITY [OID=VALUE ...]", "status NN", "state TEXT".</summary>
    public void Command(string line) => Process.StandardInput.WriteLine(line);

    public void Dispose()
    {
        Process.StandardInput.WriteLine("quit");
        if (!Process.WaitForExit(5000)) Process.Kill();
        Process.Dispose();
        Directory.Delete(Folder, true);
    }
}
