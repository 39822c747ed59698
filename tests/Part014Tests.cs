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

    static int BlackPixels(Bitmap bmp)
    {
        int n = 0;
        for (int y = 0; y < bmp.Height; y++)
            for (int x = 0; x < bmp.Width; x++)
                if (bmp.GetPixel(x, y).GetBrightness() < 0.5f) n++;
        return n;
    }

    /// <summary>Draws the object on a white label with the object at (30, 30) and returns the label.</summary>
    static Bitmap DrawOnLabel(GraphicShape obj)
    {
        obj.X = 30;
        obj.Y = 30;
        var bmp = new Bitmap(1200, 900);
        using (var g = Graphics.FromImage(bmp))
        {
            g.Clear(Color.White);
            obj.Draw(g);
        }
        return bmp;
    }

    /// <summary>The text of the symbol read from the label around the object's bound rectangle.</summary>
    static string Decode(Bitmap label, Graphic obj, ZXing.BarcodeFormat format)
    {
        var reader = new ZXing.BarcodeReader();
        reader.Options.TryHarder = true;
        reader.Options.AssumeGS1 = true;
        reader.Options.PossibleFormats = new List<ZXing.BarcodeFormat> { format };
        Rectangle around = Rectangle.Round(obj.BoundRect);
        around.Inflate(20, 20);
        using (Bitmap symbol = label.Clone(around, label.PixelFormat))
            return reader.Decode(symbol)?.Text;
    }

    [Fact]
    public void Barcodes_DrawSymbolsThatDecodeToTheirData_AndPrintAsPictures()
    {
        PrintJob.Dpi = 203;
        var readable = new (GraphicShape obj, ZXing.BarcodeFormat format, string text)[]
        {
            (new BarCode { Symbology = BarCodeType.Code128_Auto, Data = "ABC123456" }, ZXing.BarcodeFormat.CODE_128, "ABC123456"),
            (new BarCode { Symbology = BarCodeType.Code39, Data = "ABC123", CheckDigitType = eCheckDigitType.MOD_43 }, ZXing.BarcodeFormat.CODE_39, "ABC123$"),
            (new BarCode { Symbology = BarCodeType.EAN13, Data = "590123412345", BearerBarStyle = 2, QuietZoneWidth = 10 }, ZXing.BarcodeFormat.EAN_13, "5901234123457"),
            (new BarCode { Symbology = BarCodeType.GS1_128, Data = "(01)12345678901231(10)AB1(21)7" }, ZXing.BarcodeFormat.CODE_128, "]C1011234567890123110AB1\u001d217"),
            (new QRCode { Data = "QR data 1" }, ZXing.BarcodeFormat.QR_CODE, "QR data 1"),
            (new DataMatrix { Data = "DM data 2", CaptionAlignment = CaptionType.BottomAndCenter }, ZXing.BarcodeFormat.DATA_MATRIX, "DM data 2"),
            (new Aztec { Data = "Aztec \u00e9 3", ErrorCorrectionLevel = 203, CodePage = (int)CodePages.Windows1252 }, ZXing.BarcodeFormat.AZTEC, "Aztec \u00e9 3"),
            (new Pdf417 { Data = "PDF417 data 4", Columns = 4 }, ZXing.BarcodeFormat.PDF_417, "PDF417 data 4"),
        };
        foreach (var (obj, format, text) in readable)
            using (Bitmap label = DrawOnLabel(obj))
                Assert.Equal(text, Decode(label, (Graphic)obj, format));

        var others = new GraphicShape[]
        {
            new MaxiCode(), new HanXin(), new MicroPdf417(), new GS1DataBar(), new GS1Composite(),
            new CodaBlockF(), new TLC39(), new DotCode(),
        };
        var all = new List<GraphicShape>(others);
        foreach (var r in readable)
            all.Add(r.obj);
        var job = new PrintJob();
        foreach (GraphicShape obj in all)
        {
            using (Bitmap label = DrawOnLabel(obj))
                Assert.True(BlackPixels(label) > 100, obj.GetType().Name);
            Assert.True(((BarcodeShape)obj).BoundRect.Width > 20, obj.GetType().Name);
            job.openport();
            Assert.True(obj.PrintMyToString());
            job.closeport();
            Assert.StartsWith("Q30,30,", PrintJob.TempPrintBuf);
        }
    }

    [Fact]
    public void Barcode_TurnsHitsResizesByItsHandleAndClones()
    {
        var code = new BarCode { Symbology = BarCodeType.Code128_Auto, Data = "12345678", Narrow = 2, Height = 40 };
        DrawOnLabel(code).Dispose();
        float width = code.BoundRectWidth;
        Assert.Equal(0, code.HitTest(new PointF(31, 31)));
        Assert.Equal(-1, code.HitTest(new PointF(10, 10)));

        code.Selected = true;
        PointF right = code.GetHandle(4);
        Assert.Equal(4, code.HitTest(right));
        code.MoveHandleTo(new PointF(30 + 2 * width, right.Y), 4);
        Assert.Equal(4f, code.Narrow);
        DrawOnLabel(code).Dispose();
        Assert.InRange(code.BoundRectWidth, 2 * width - 4, 2 * width + 4);

        // The caption goes under the bars, or over them: then the first bar reaches the bottom.
        using (Bitmap label = DrawOnLabel(code))
            Assert.False(IsBlack(label, 30, (int)code.BoundRect.Bottom - 1));
        code.CaptionAlignment = CaptionType.TopAndCenter;
        using (Bitmap label = DrawOnLabel(code))
            Assert.True(IsBlack(label, 30, (int)code.BoundRect.Bottom - 1));

        code.Direction = QLabelSDK.Orientation.Angle90;
        DrawOnLabel(code).Dispose();
        Assert.True(code.BoundRectHeight > code.BoundRectWidth);

        var matrix = new DataMatrix { Data = "A" };
        var copy = (DataMatrix)matrix.Clone();
        copy.Data = "B";
        copy.MultiLineCaption.SplitDataByAI = true;
        Assert.Equal("A", matrix.Data);
        Assert.False(matrix.MultiLineCaption.SplitDataByAI);
        Assert.False(copy.Selected);
    }

    [Fact]
    public void BarcodeRules_CheckDigitsGS1DataSpecialCharactersAndValidity()
    {
        Assert.Equal("$", BarCode.CheckDigit("ABC123", eCheckDigitType.MOD_43));
        Assert.Equal("0", BarCode.CheckDigit("1234567", eCheckDigitType.UCC_MOD_10));
        Assert.Equal("4", BarCode.CheckDigit("1234", eCheckDigitType.MSI_MOD_10));
        Assert.Equal("", BarCode.CheckDigit("12A4", eCheckDigitType.UCC_MOD_10));

        Assert.Equal("0112345678901231" + "10AB1\u00f1" + "21X", BarcodeGlobal.GS1ToEncoded("(01)12345678901231(10)AB1(21)X"));
        Assert.Null(BarcodeGlobal.GS1ToEncoded("(1)5"));
        Assert.Null(BarcodeGlobal.GS1ToEncoded("(10)"));
        Assert.False(new BarCode { Symbology = BarCodeType.GS1_128, Data = "(1)5" }.IsCodeValid());
        // ISO 7064 Mod 37-2: the data followed by its check value sums to 1 modulo 37.
        foreach (string din in new[] { "A999914123456", "G151710123456", "W0000" })
        {
            int sum = 0;
            foreach (char c in din)
                sum = (sum + (char.IsDigit(c) ? c - '0' : c - 'A' + 10)) * 2 % 37;
            Assert.Equal(1, (sum + BarcodeGlobal.IsbtCheckValue("=" + din)) % 37);
        }

        var qr = new QRCode();
        Assert.Equal("A<CR><LF>B<FNC1> C", BarcodeGlobal.GetDataWithSpecialChar(qr, "A\r\nB\u00f1 C"));
        Assert.Equal("A\r\nB\u00f1 C", BarcodeGlobal.GetDataWithASCII(qr, "A<CR><LF>B<FNC1><SPACE>C"));
        Assert.Equal("A<CR>", BarcodeGlobal.GetDataWithASCII(new Line(0, 0, 1, 1), "A<CR>"));
        foreach (BarCodeType type in Enum.GetValues(typeof(BarCodeType)))
            Assert.True(new BarCode { Symbology = type, Data = BarcodeGlobal.BarCodeDefault[type] }.IsCodeValid(), type.ToString());

        Assert.True(new GS1DataBar { Data = "09501101530003" }.IsCodeValid());
        Assert.False(new GS1DataBar { Data = "09501101530004" }.IsCodeValid());
        Assert.False(new GS1DataBar { Data = "2950110153000", Symbology = GS1DataBarType.GS1Limited }.IsCodeValid());
        var macro = new Pdf417 { Data = new string('7', 500) + new string('A', 300), Columns = 10, Rows = 20, ErrorCorrectionLevel = 2, MacroOffsetY = 200 };
        macro.Symbology = Neodynamic.SDK.Barcode.Symbology.MacroMicroPdf417;
        DrawOnLabel(macro).Dispose();
        Assert.Equal(2 * 200 + 20 * 9, macro.BoundRectHeight); // three symbols of 20 rows 9 dots high

        // An object never drawn prints whole: a 21-module QR Code, 4 dots a module.
        var job = new PrintJob();
        job.openport();
        Assert.True(new QRCode { X = 5, Y = 5 }.PrintMyToString());
        job.closeport();
        Assert.StartsWith("Q5,5,11,84", PrintJob.TempPrintBuf);

        var maxi = new MaxiCode { Mode = 2, PostalCode = "068107317", CountryCode = "840", Class = "666" };
        Assert.True(maxi.IsCodeValid());
        maxi.PostalCode = "ABC";
        Assert.False(maxi.IsCodeValid());
        maxi.Mode = 3;
        Assert.True(maxi.IsCodeValid());
        maxi.SymbolIndex = 2;
        Assert.False(maxi.IsCodeValid());
    }
}
