using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using LibFlowCtrl;
using Xunit;

public class Part001Tests
{
    [Fact]
    public void FlowControl_DeliversEveryFileToALoopbackPrinter()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        var received = new MemoryStream();
        var server = new Thread(() =>
        {
            using (TcpClient c = listener.AcceptTcpClient())
                c.GetStream().CopyTo(received);
        });
        server.Start();

        string f1 = Path.GetTempFileName(), f2 = Path.GetTempFileName();
        File.WriteAllText(f1, new string('A', 3000));
        File.WriteAllText(f2, "^XA^FDsecond^FS^XZ");

        var done = new ManualResetEvent(false);
        DL_Info_Printer last = null;
        var flow = new FlowControl();
        flow.PrinterList.Add(new DL_Info_Printer { SocketID = 0, IP = "127.0.0.1", Port = port });
        flow.FileList.Add(new DL_Info_File(f1));
        flow.FileList.Add(new DL_Info_File(f2));
        flow.RunListCallBack = p => { last = p; if (p.EndTime != null || p.StopTime != null) done.Set(); };
        flow.Run();

        Assert.True(done.WaitOne(10000));
        server.Join(5000);
        listener.Stop();
        Assert.True(last.DL_OK);
        Assert.Equal("2 / 2", last.Status);
        Assert.False(flow.bRunning);
        Assert.Equal(new string('A', 3000) + "^XA^FDsecond^FS^XZ", System.Text.Encoding.ASCII.GetString(received.ToArray()));
    }

    [Fact]
    public void FlowControl_ReportsAPrinterThatCannotBeReached()
    {
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        string f1 = Path.GetTempFileName();
        File.WriteAllText(f1, "data");

        var done = new ManualResetEvent(false);
        DL_Info_Printer last = null;
        var flow = new FlowControl { OpenTimeout = 1000 };
        flow.PrinterList.Add(new DL_Info_Printer { SocketID = 0, IP = "127.0.0.1", Port = port });
        flow.FileList.Add(new DL_Info_File(f1));
        flow.RunListCallBack = p => { last = p; if (p.EndTime != null || p.StopTime != null) done.Set(); };
        flow.Run();

        Assert.True(done.WaitOne(10000));
        Assert.False(last.DL_OK);
        Assert.NotNull(last.StopTime);
    }
}
