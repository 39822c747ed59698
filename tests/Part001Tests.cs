using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using LibFlowCtrl;
using Xunit;

/// <summary>
/// The printer stand-in of stubs/printer (PrinterStandIn.exe, built with the solution and copied beside the
/// tests), started for one test on free ports of 127.0.0.1 unless options say otherwise, and stopped after it.
/// </summary>
sealed class StandInPrinter : IDisposable
{
    readonly Process Process;
    public readonly string Folder = Path.Combine(Path.GetTempPath(), "printer-" + Guid.NewGuid().ToString("N"));
    public readonly int DataPort = FreePort(), StatusPort = FreePort();

    /// <param name="options">Further options, e.g. "--udp-port", "8888"; a later option overrides an earlier one.</param>
    public StandInPrinter(params string[] options)
    {
        int udpPort;
        using (var u = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0))) udpPort = ((IPEndPoint)u.Client.LocalEndPoint).Port;
        var args = new List<string> { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrinterStandIn.exe"),
            "--data-port", DataPort.ToString(), "--status-port", StatusPort.ToString(), "--udp-port", udpPort.ToString(), "--dir", Folder };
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

    public static int FreePort()
    {
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return port;
    }

    /// <summary>What each connection to the data port brought, in the order they came.</summary>
    public List<byte[]> Received => Kept("tcp" + DataPort);

    /// <summary>What it kept of each connection or datagram on one port ("tcp9100", "udp8888"), oldest first.</summary>
    public List<byte[]> Kept(string where) => Directory.GetFiles(Folder, "*_" + where + "_*.bin").OrderBy(f => f).Select(f =>
    {
        using (var fs = new FileStream(f, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
        using (var ms = new MemoryStream()) { fs.CopyTo(ms); return ms.ToArray(); }
    }).ToList();

    public void Dispose()
    {
        Process.StandardInput.WriteLine("quit");
        if (!Process.WaitForExit(5000)) Process.Kill();
        Process.Dispose();
        Directory.Delete(Folder, true);
    }
}

public class Part001Tests
{
    [Fact]
    public void FlowControl_DeliversEveryFileToThePrinter()
    {
        using (var printer = new StandInPrinter())
        {
            string f1 = Path.GetTempFileName(), f2 = Path.GetTempFileName();
            File.WriteAllText(f1, new string('A', 3000));
            File.WriteAllText(f2, "^XA^FDsecond^FS^XZ");

            var done = new ManualResetEvent(false);
            DL_Info_Printer last = null;
            var flow = new FlowControl();
            flow.PrinterList.Add(new DL_Info_Printer { SocketID = 0, IP = "127.0.0.1", Port = printer.DataPort });
            flow.FileList.Add(new DL_Info_File(f1));
            flow.FileList.Add(new DL_Info_File(f2));
            flow.RunListCallBack = p => { last = p; if (p.EndTime != null || p.StopTime != null) done.Set(); };
            flow.Run();

            Assert.True(done.WaitOne(10000));
            Assert.True(last.DL_OK);
            Assert.Equal("2 / 2", last.Status);
            for (int i = 0; i < 100 && (flow.bRunning || printer.Received.Sum(r => r.Length) < 3018); i++) Thread.Sleep(50);
            Assert.False(flow.bRunning);
            Assert.Equal(new string('A', 3000) + "^XA^FDsecond^FS^XZ", System.Text.Encoding.ASCII.GetString(Assert.Single(printer.Received)));
        }
    }

    [Fact]
    public void FlowControl_ReportsAPrinterThatCannotBeReached()
    {
        string f1 = Path.GetTempFileName();
        File.WriteAllText(f1, "data");

        var done = new ManualResetEvent(false);
        DL_Info_Printer last = null;
        var flow = new FlowControl { OpenTimeout = 1000 };
        flow.PrinterList.Add(new DL_Info_Printer { SocketID = 0, IP = "127.0.0.1", Port = StandInPrinter.FreePort() });
        flow.FileList.Add(new DL_Info_File(f1));
        flow.RunListCallBack = p => { last = p; if (p.EndTime != null || p.StopTime != null) done.Set(); };
        flow.Run();

        Assert.True(done.WaitOne(10000));
        Assert.False(last.DL_OK);
        Assert.NotNull(last.StopTime);
    }
}
