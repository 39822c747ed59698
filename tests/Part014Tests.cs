using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using QLabelSDK;
using QLabelSDK.Command;
using QLabelSDK.Variable;
using Xunit;

[Collection("QLabelSDK statics")]
public class Part014Tests
{
    static bool IsBlack(Bitmap bmp, int x, int y) => bmp.GetPixel(x, y).GetBrightness() < 0.5f;

    [Fact]
    public void ShapesOnALabel_GivePrinterCommandsAndDrawThemselves()
    {
        PrintJob.printerLanguage = PrinterLanguage.EZPL;
        PrintJob.Dpi = 203;
        var job = new PrintJob();
        var line = new Line(16, 8, 40, 3);
        var table = new TableForm(100, 100, 2, 2) { Width = 200, Height = 100, HStroke = 4, VStroke = 4 };
        var circle = new WinWordCircle(10, 150) { Data = "ABC", WordArtShape = MyWordArt.WordArtShape.WaveUp };
        job.Label.qlabel.AddRange(new GraphicShape[] { line, table, circle });

        using (var bmp = new Bitmap(400, 400))
        {
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                foreach (GraphicShape obj in job.Label.qlabel)
                    obj.Draw(g);
            }
            Assert.True(IsBlack(bmp, 30, 9));    // the line
            Assert.True(IsBlack(bmp, 101, 120)); // the table's left side
            Assert.True(IsBlack(bmp, 150, 149)); // its middle row divider
            Assert.False(IsBlack(bmp, 150, 120));
        }

        string commands = job.ToString();
        Assert.Contains("LO16,8,40,3\r\n", commands);
        Assert.Contains("R100,100,299,199,4,4\r\n", commands);
        Assert.Contains("LO100,148,200,4\r\n", commands);
        Assert.Contains("LO198,100,4,100\r\n", commands);

        // The circle text prints as a picture: a Q graphic command with its rows of dots.
        job.openport();
        Assert.True(circle.PrintMyToString());
        job.closeport();
        Assert.Equal((byte)'Q', PrintJob.TempPrintBuf[0]);
    }

    [Fact]
    public void UndoRedoCommands_MoveCutPasteDeleteRestackAndUndo()
    {
        var a = new Line(0, 0, 10, 10);
        var b = new Line(20, 0, 10, 10);
        var c = new Line(40, 0, 10, 10);
        var list = new List<GraphicShape> { a, b, c };
        var batch = new BatchObjectChangedCommand();

        var move = new MoveCommand(new List<GraphicShape> { a }, new PointF(5, 7));
        move.Execute(); batch.AddCommand(move);
        Assert.Equal(new PointF(5, 7), new PointF(a.X, a.Y));

        var restack = new SendToBackCommand(list, new List<GraphicShape> { a });
        restack.Execute(); batch.AddCommand(restack);
        Assert.Equal(new GraphicShape[] { b, c, a }, list);

        b.Selected = true;
        var delete = new DeleteCommand(list);
        delete.Execute(); batch.AddCommand(delete);
        Assert.Equal(new GraphicShape[] { c, a }, list);

        var cut = new CutCommand(list, new List<GraphicShape> { c });
        cut.Execute(); batch.AddCommand(cut);
        Assert.Equal(new GraphicShape[] { a }, list);

        var pasted = new Line(60, 0, 10, 10);
        var paste = new PasteCommand(list, new List<GraphicShape> { pasted });
        paste.Execute(); batch.AddCommand(paste);
        Assert.Equal(new GraphicShape[] { pasted, a }, list);
        Assert.Equal(70f, pasted.X);

        batch.UnExecute();
        Assert.Equal(new GraphicShape[] { a, b, c }, list);
        Assert.Equal(new PointF(0, 0), new PointF(a.X, a.Y));
    }

    [Fact]
    public void SocketSDK_SendsACommandAndReadsTheReply_AndAsksPort4900AfterAConnectTimeout()
    {
        // A printer whose data port accepts nothing more (its backlog is full) lets the connect
        // time out; the SDK then asks the status port 4900 of the same address.
        IPAddress ip = IPAddress.Parse("127.0.0.2");
        var busy = new TcpListener(ip, 0);
        busy.Start(1);
        var fillers = new List<TcpClient>();
        for (int i = 0; i < 3; i++)
        {
            var filler = new TcpClient();
            filler.BeginConnect(ip, ((IPEndPoint)busy.LocalEndpoint).Port, null, null);
            fillers.Add(filler);
        }
        Thread.Sleep(200);
        var status = new TcpListener(ip, 4900);
        status.Start();
        string asked = null;
        var statusThread = new Thread(() =>
        {
            using (var client = status.AcceptTcpClient())
            using (var reader = new StreamReader(client.GetStream()))
            using (var writer = new StreamWriter(client.GetStream()))
            {
                asked = reader.ReadLine();
                writer.WriteLine("00,00000");
                writer.Flush();
            }
        });
        statusThread.Start();
        SocketSDK.SocketSDK.NetworkIP = ip.ToString();
        SocketSDK.SocketSDK.PortNo = ((IPEndPoint)busy.LocalEndpoint).Port;
        Assert.False(SocketSDK.SocketSDK.OpenPort());
        statusThread.Join(5000);
        Assert.Equal("printer state", asked);
        Assert.Equal("00,00000", SocketSDK.SocketSDK.printerStateString);
        status.Stop();
        busy.Stop();
        fillers.ForEach(f => f.Close());

        // A printer that answers a query.
        var printer = new TcpListener(IPAddress.Loopback, 0);
        printer.Start();
        string received = null;
        var printerThread = new Thread(() =>
        {
            using (var client = printer.AcceptTcpClient())
            {
                var stream = client.GetStream();
                var buffer = new byte[256];
                int n = stream.Read(buffer, 0, buffer.Length);
                received = Encoding.ASCII.GetString(buffer, 0, n);
                byte[] reply = Encoding.ASCII.GetBytes("G500,V1.00\r\n");
                stream.Write(reply, 0, reply.Length);
                Thread.Sleep(500);
            }
        });
        printerThread.Start();
        SocketSDK.SocketSDK.NetworkIP = "127.0.0.1";
        SocketSDK.SocketSDK.PortNo = ((IPEndPoint)printer.LocalEndpoint).Port;
        Assert.True(SocketSDK.SocketSDK.OpenPort());
        Assert.True(SocketSDK.SocketSDK.SendStringToPrinter("~V\r\n"));
        Assert.True(SocketSDK.SocketSDK.ReadString());
        Assert.Equal("G500,V1.00\r\n", SocketSDK.SocketSDK.GetReceiveString());
        SocketSDK.SocketSDK.ClosePort();
        printerThread.Join(5000);
        printer.Stop();
        Assert.Equal("~V\r\n", received);
        // With the printer gone the connect is refused, and the port does not open.
        Assert.False(SocketSDK.SocketSDK.OpenPort());
    }

    [Fact]
    public void Encoders_SplitPdf417_DrawPlessey_AndRescaleALabelBetweenResolutions()
    {
        string data = new string('7', 500) + new string('A', 300);
        int pad = PDF417_FW.GetMaxPadSizeForMacroNormalPDF417_ZPL(2, 10, 20);
        List<int> pieces = PDF417_FW.MacroPDF417_DivideString_ZPL(pad, data, 2f, 2);
        Assert.True(pieces.Count > 1);
        int total = 0;
        pieces.ForEach(n => total += n);
        Assert.Equal(data.Length, total);

        var plessey = new PlessyCode { content = "12AB", cNarrow = 2, cWide = 4, barHeight = 40, textAlign = 0 };
        Assert.True(plessey.IsCodeValid());
        using (Bitmap bars = plessey.encode())
        {
            Assert.Equal(40, bars.Height);
            Assert.True(IsBlack(bars, 0, 10));
        }
        Assert.False(new PlessyCode { content = "12XY" }.IsCodeValid());

        var job = new PrintJob();
        var line = new Line(100, 50, 40, 4);
        var code = new QRCode { X = 10, Y = 10, Multiple = 6 };
        job.Label.qlabel.Add(line);
        job.Label.qlabel.Add(code);
        CtrlDPI.ChangePrintJob_By_DPI(job, 203, 203, 300, 300);
        Assert.Equal(148f, line.X);
        Assert.Equal(74f, line.Y);
        Assert.Equal(59f, line.Width);
        Assert.Equal(9, code.Multiple);
    }

    [Fact]
    public void Variables_FillSerialsAndVariables_AndApplyFormatInterceptAndTruncate()
    {
        PrintJob.gQLabel.VariableFormat[0] = "8,LotNo,jl8,A12345678,0";
        PrintJob.gQLabel.SerialFormat[3] = "0042,+1,Serial";
        var text = new GdiWindowTextBoxID { Data = "Lot ^V00 No ^C03" };
        Assert.Equal("Lot A1234567 No 0042", text.FillPrintingData(false));
        Assert.Equal("Lot ^V00 No ^C03", text.FillPrintingData(true));

        var format = new clsCtrlVariableFloatFormat();
        Assert.Equal("12.35", format.Run_CarryMode("kg12.346", eVariableCarryMode.N, 2));
        Assert.Equal("12.35", format.Run_CarryMode("12.341", eVariableCarryMode.U, 2));
        Assert.Equal("12.34", format.Run_CarryMode("12.349", eVariableCarryMode.D, 2));

        string first = "", rest = "";
        new clsCtrlVariableIntercept().Run_ByEndingString("AB;CD;EF", ";", ref first, ref rest);
        Assert.Equal("AB", first);
        Assert.Equal("CD;EF", rest);

        var variable = new clsVariable { InitValue = "  0012.50kg " };
        variable.Truncate.Trim_Left = true;
        variable.Truncate.RemoveZero_Left = true;
        variable.Truncate.NumericDataOnly = true;
        variable.Truncate.RemoveDecPt = true;
        Assert.Equal("1250", variable.Run_Truncate());
        Assert.Equal("1250", variable.Clone().Run_Truncate());
    }
}

/// <summary>The print job, its label file and its pictures (issue 13).</summary>
[Collection("QLabelSDK statics")]
public class Part014PrintJobTests
{
    static PrintJob TwoObjectLabel()
    {
        PrintJob.printerLanguage = PrinterLanguage.EZPL;
        PrintJob.Dpi = 203;
        var job = new PrintJob();
        job.Setup.LabelWidth = 60;
        job.Setup.LabelLength = 30;
        job.Label.qlabel.Add(new Line(16, 8, 200, 3));
        job.Label.qlabel.Add(new BarCode(20, 40) { Data = "A1B2C3", Type = BarCodeType.Code128 });
        return job;
    }

    static int FreePort()
    {
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return port;
    }

    [Fact]
    public void Print_SendsTheLabelToTheNetworkPrinter_PicturesByteForByte_AndReadsItsReply()
    {
        string exe = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(exe, "stubs/printer/bin/Debug/PrinterStandIn.exe")))
            exe = Path.GetDirectoryName(exe);
        string dir = Path.Combine(Path.GetTempPath(), "printer-" + Guid.NewGuid().ToString("N"));
        int port = FreePort();
        var printer = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("mono",
            Path.Combine(exe, "stubs/printer/bin/Debug/PrinterStandIn.exe") + " --bind 127.0.0.1 --data-port " + port +
            " --status-port " + FreePort() + " --udp-port " + FreePort() + " --dir " + dir)
        { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardInput = true });
        try
        {
            Assert.StartsWith("[printer]", printer.StandardOutput.ReadLine());
            PrintJob job = TwoObjectLabel();
            job.CommunicationType = CommunicationType.Network;
            job.NetworkIPAddress = IPAddress.Loopback.Address;
            job.NetworkPort = port;

            Assert.True(job.Print());
            byte[] sent = PrintJob.TempPrintBuf;
            Assert.Equal(sent, Encoding.GetEncoding(28591).GetBytes(job.ToString()));
            string text = Encoding.GetEncoding(28591).GetString(sent);
            Assert.StartsWith("^Q30,3\r\n^W60\r\n", text);
            Assert.Contains("\r\n^L\r\nLO16,8,200,3\r\nQ20,40,", text);
            Assert.EndsWith("\r\nE\r\n", text);
            Assert.Contains(sent, b => b >= 0x80);    // the barcode's rows of dots

            string file = Directory.GetFiles(dir, "*_tcp" + port + "_*").Single();
            for (int i = 0; i < 100 && new FileInfo(file).Length < sent.Length; i++) Thread.Sleep(50);
            Assert.Equal(sent, File.ReadAllBytes(file));

            Assert.True(job.openport());
            Assert.True(PrintJob.SendStringToPrinter("~S,CHECK\r\n"));
            var reply = new byte[64];
            int n = job.RcvBytes(reply, reply.Length);
            job.closeport();
            Assert.Equal("00\r\n", Encoding.ASCII.GetString(reply, 0, n));

            job.CommunicationType = CommunicationType.USB;    // a device this machine has not
            Assert.False(job.Print());
        }
        finally
        {
            printer.Kill();
        }
    }

    [Fact]
    public void LabelFile_SavedAndLoaded_GivesAnEqualJob()
    {
        PrintJob job = TwoObjectLabel();
        job.Label.qlabel.Add(new TableForm(100, 100, 2, 2) { Width = 200, Height = 100 });
        job.Setup.Speed = 5;
        job.Setup.Description = "Crate <A&B>";
        job.Setup.Layout.HorAcross = 2;
        job.Label.VariableFormat[1] = "5,LotNo,jl5,A1234,0";
        job.Label.VariableOption.Add("V01,1");
        string file = Path.GetTempFileName(), again = Path.GetTempFileName();

        QLabelTools.XMLSave(job, file);
        PrintJob loaded = QLabelTools.XMLLoad(file);
        QLabelTools.XMLSave(loaded, again);

        Assert.Equal(File.ReadAllText(file), File.ReadAllText(again));
        Assert.Equal(job.ToString(), loaded.ToString());
        Assert.Equal("Crate <A&B>", loaded.Setup.Description);
        Assert.Equal(2, loaded.Setup.Layout.HorAcross);
        Assert.Equal("5,LotNo,jl5,A1234,0", loaded.Label.VariableFormat[1]);
        Assert.Equal("V01,1", loaded.Label.VariableOption.Single());
        Assert.Equal("A1B2C3", ((BarCode)loaded.Label.qlabel[1]).Data);
        Assert.Equal(2, ((TableForm)loaded.Label.qlabel[2]).Row);
    }

    [Fact]
    public void ReadCommandString_TakesBackTheSetupAndLines_PassingPicturesOver()
    {
        PrintJob job = TwoObjectLabel();
        job.Setup.Darkness = 14;
        job.Setup.Number = 3;
        var read = new PrintJob();
        read.ReadCommandString(job.ToString());
        Assert.Equal(new float[] { 60, 30 }, new[] { read.Setup.LabelWidth, read.Setup.LabelLength });
        Assert.Equal(new[] { 14, 3 }, new[] { read.Setup.Darkness, read.Setup.Number });
        Line line = (Line)read.Label.qlabel.Single();
        Assert.Equal(new float[] { 16, 8, 200, 3 }, new[] { line.X, line.Y, line.Width, line.Height });
    }

    [Fact]
    public void PrintToImage_DrawsEachLabelInPrinterDots_SerialsStepping()
    {
        PrintJob job = TwoObjectLabel();
        var serial = new GdiWindowTextBoxID(20, 150) { Data = "No ^C05" };
        job.Label.qlabel.Add(serial);
        PrintJob.gQLabel.SerialFormat[5] = "A0009,+1,Serial";
        job.Setup.Number = 3;
        job.Setup.Copy = 2;

        Bitmap[] images = job.PrintToImage();
        Assert.Equal(6, images.Length);
        Assert.Equal("No A0011", serial.DispData);    // the third label
        Bitmap bmp = images[0];
        Assert.Equal(new Size(480, 240), bmp.Size);    // 60 x 30 mm at 203 dpi
        Assert.True(bmp.GetPixel(100, 9).GetBrightness() < 0.5f);
        Assert.True(bmp.GetPixel(100, 20).GetBrightness() > 0.5f);
        Assert.Equal("No A0009", serial.FillPrintingData(false));
    }

    [Fact]
    public void ObjectChanged_IsUndoneAndRedone_ABatchAsOneStep()
    {
        var label = new QLabel();
        var a = new Line(0, 0, 10, 10);
        var b = new Line(20, 0, 10, 10);
        label.qlabel.AddRange(new GraphicShape[] { a, b });
        var oldA = new Line(0, 0, 10, 10);
        a.Width = 50;
        label.ObjectChanged(a, oldA);
        label.BatchObjectChangedStart();
        var oldB = new Line(20, 0, 10, 10);
        b.X = 30; b.Height = 40;
        label.ObjectChanged(b, oldB);
        var oldA2 = new Line(0, 0, 50, 10);
        a.Y = 5;
        label.ObjectChanged(a, oldA2);
        label.BatchObjectChangedEnd();

        Assert.True(label.Undo());
        Assert.Equal(new float[] { 20, 10, 0 }, new[] { b.X, b.Height, a.Y });
        Assert.Equal(50f, a.Width);
        Assert.True(label.Undo());
        Assert.Equal(10f, a.Width);
        Assert.False(label.Undo());
        Assert.True(label.Redo());
        Assert.True(label.Redo());
        Assert.Equal(new float[] { 50, 30, 40, 5 }, new[] { a.Width, b.X, b.Height, a.Y });
    }
}
