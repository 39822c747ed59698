using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Text;
using System.Threading;
using QLabelSDK;
using QLabelSDK.Command;
using QLabelSDK.Variable;
using Xunit;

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
        Assert.StartsWith("Q", PrintJob.TempPrintBuf);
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
        // time out; the SDK then asks the status port 4900 of the same address (a loopback address
        // of its own, so that no other run holds that port).
        var random = new Random();
        IPAddress ip = new IPAddress(new byte[] { 127, 0, (byte)random.Next(1, 255), (byte)random.Next(2, 255) });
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
        using (new StandInPrinter("--bind", ip.ToString(), "--status-port", "4900", "--state", "00,00000"))
        {
            SocketSDK.SocketSDK.NetworkIP = ip.ToString();
            SocketSDK.SocketSDK.PortNo = ((IPEndPoint)busy.LocalEndpoint).Port;
            Assert.False(SocketSDK.SocketSDK.OpenPort());
            Assert.Equal("00,00000", SocketSDK.SocketSDK.printerStateString);
        }
        busy.Stop();
        fillers.ForEach(f => f.Close());

        // A printer that answers a query.
        using (var printer = new StandInPrinter())
        {
            SocketSDK.SocketSDK.NetworkIP = "127.0.0.1";
            SocketSDK.SocketSDK.PortNo = printer.DataPort;
            Assert.True(SocketSDK.SocketSDK.OpenPort());
            Assert.True(SocketSDK.SocketSDK.SendStringToPrinter("~S,CHECK\r\n"));
            Assert.True(SocketSDK.SocketSDK.ReadString());
            Assert.Equal("00\r\n", SocketSDK.SocketSDK.GetReceiveString());
            SocketSDK.SocketSDK.ClosePort();
            Assert.Equal("~S,CHECK\r\n", Encoding.ASCII.GetString(Assert.Single(printer.Received)));
        }
        // With the printer gone the connect is refused, and the port does not open.
        Assert.False(SocketSDK.SocketSDK.OpenPort());
    }

    [Fact]
    public void Encoders_SplitPdf417_DrawPlessey_AndRescaleALabelBetweenResolutions()
    {
        // 10 x 20 codewords less the 8 of error correction level 2 and 5 more: 187 a piece, each
        // codeword carrying two capital letters.
        int pad = PDF417_FW.GetMaxPadSizeForMacroNormalPDF417_ZPL(2, 10, 20);
        Assert.Equal(187, pad);
        Assert.Equal(new[] { 374, 374, 52 }, PDF417_FW.MacroPDF417_DivideString_ZPL(pad, new string('A', 800), 2f, 2));

        // Read back from the bars (a wide bar is a 1, four bits lowest first a digit) between the
        // start code and the centre bar: the data, then the CRC-8 remainder of it (0xC8), inverted.
        var plessey = new PlessyCode { content = "12AB", cNarrow = 2, cWide = 4, barHeight = 40, textAlign = 0 };
        Assert.True(plessey.IsCodeValid());
        var bars = new List<int>();
        using (Bitmap picture = plessey.encode())
            for (int x = 0, run = 0; x <= picture.Width; x++)
                if (x < picture.Width && IsBlack(picture, x, 10)) run++;
                else if (run > 0) { bars.Add(run); run = 0; }
        string digits = "";
        for (int i = 4; bars[i] != 6; i += 4)
            digits += "0123456789ABCDEF"[(bars[i] / 4) + (bars[i + 1] / 4) * 2 + (bars[i + 2] / 4) * 4 + (bars[i + 3] / 4) * 8];
        Assert.Equal("12AB73", digits);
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
