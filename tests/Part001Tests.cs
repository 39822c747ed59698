using System;
using System.IO;
using System.Linq;
using System.Threading;
using LibFlowCtrl;
using Xunit;
using static Helpers;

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
            // The callback may be called more than once; last keeps the latest report, and the run
            // counts as over once EndTime or StopTime is set.
            flow.RunListCallBack = p => { last = p; if (p.EndTime != null || p.StopTime != null) done.Set(); };
            flow.Run();

            Assert.True(done.WaitOne(10000));
            Assert.True(last.DL_OK);
            Assert.Equal("2 / 2", last.Status);
            WaitFor(() => !flow.bRunning && printer.Received.Sum(r => r.Length) >= 3018, 5000);
            Assert.False(flow.bRunning);
            // Assert.Single means both files came over one connection, back to back.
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
        // FreePort's port was just released, so the connect fails, and OpenTimeout limits the wait
        // to 1000 ms.
        flow.PrinterList.Add(new DL_Info_Printer { SocketID = 0, IP = "127.0.0.1", Port = FreePort() });
        flow.FileList.Add(new DL_Info_File(f1));
        flow.RunListCallBack = p => { last = p; if (p.EndTime != null || p.StopTime != null) done.Set(); };
        flow.Run();

        Assert.True(done.WaitOne(10000));
        Assert.False(last.DL_OK);
        Assert.NotNull(last.StopTime);
    }

    [Fact]
    public void FlowControl_SendsNothingWhenAFileCannotBeRead()
    {
        using (var printer = new StandInPrinter())
        {
            string f1 = TempFile(".txt", "^XA^FDfirst^FS^XZ"), f2 = TempFile(".txt", "second");
            var flow = new FlowControl();
            flow.PrinterList.Add(new DL_Info_Printer { SocketID = 0, IP = "127.0.0.1", Port = printer.DataPort });
            flow.FileList.Add(new DL_Info_File(f1));
            flow.FileList.Add(new DL_Info_File(f2));
            flow.RunListCallBack = p => { };
            // The second file is gone when the run starts: no part of the job goes out.
            File.Delete(f2);
            flow.Run();

            Assert.False(flow.bRunning);
            // False means 2000 ms passed with no byte kept on the data port.
            Assert.False(WaitFor(() => printer.Received.Sum(r => r.Length) > 0, 2000));
        }
    }
}
