/*
 * Exercises the label SDK from end to end. Shapes, text and barcodes are drawn into GDI+ bitmaps
 * and checked pixel by pixel, and their printer commands are compared as strings. Pictures sent to
 * the printer are read back from PrintJob.TempPrintBuf after an openport and closeport pair.
 * Socket tests talk to local listeners and to StandInPrinter, while undo commands, variable
 * formats, label file round trips and DPI rescaling are checked on plain objects. Printer
 * language, DPI, the socket address and the print buffer are statics shared by every test, so many
 * tests set these values before using them.
 */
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
using static Helpers;

/// <summary>
/// Both classes join one xUnit collection, so their tests never run in parallel; they write the
/// same statics, and parallel runs would see each other's values.
/// </summary>
[Collection("QLabelSDK statics")]
public class Part014Tests
{
    /// <summary>
    /// A pixel counts as ink when its HSB brightness is below one half, so dark anti-aliased edges
    /// count and light ones do not.
    /// </summary>
    static bool IsBlack(Bitmap bmp, int x, int y) => bmp.GetPixel(x, y).GetBrightness() < 0.5f;

    [Fact]
    public void ShapesOnALabel_GivePrinterCommandsAndDrawThemselves()
    {
        // printerLanguage and Dpi are statics read when output is built, so they are set before
        // any object draws or gives commands.
        PrintJob.printerLanguage = PrinterLanguage.EZPL;
        PrintJob.Dpi = 203;
        var job = new PrintJob();
        var line = new Line(16, 8, 40, 3);
        var table = new TableForm(100, 100, 2, 2) { Width = 200, Height = 100, HStroke = 4, VStroke = 4 };
        var circle = new WinWordCircle(10, 150) { Data = "ABC", WordArtShape = MyWordArt.WordArtShape.WaveUp };
        job.Label.qlabel.AddRange(new GraphicShape[] { line, table, circle });

        // The objects are drawn in label order on a 400 by 400 white canvas; the circle text draws
        // too but is not checked by pixel.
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
            // The divider starts at y 148 and is 4 dots thick, covering rows 148 to 151, so y 149
            // lies inside it.
            Assert.True(IsBlack(bmp, 150, 149)); // its middle row divider
            Assert.False(IsBlack(bmp, 150, 120));
        }

        // job.ToString() gives the command text of the whole label; the expected strings include
        // the CR LF so that a longer number cannot match.
        string commands = job.ToString();
        Assert.Contains("LO16,8,40,3\r\n", commands);
        // Traced from the table: the border runs from 100,100 to 100+200-1 = 299 and 100+100-1 =
        // 199 with strokes 4,4. The row divider sits at 100+100/2-4/2 = 148 and the column divider
        // at 100+200/2-4/2 = 198.
        Assert.Contains("R100,100,299,199,4,4\r\n", commands);
        Assert.Contains("LO100,148,200,4\r\n", commands);
        Assert.Contains("LO198,100,4,100\r\n", commands);

        // The circle text prints as a picture: a Q graphic command with its rows of dots.
        job.openport();
        // PrintMyToString writes into PrintJob.TempPrintBuf, which the test reads after closeport;
        // a first byte of 'Q' marks a picture command.
        Assert.True(circle.PrintMyToString());
        job.closeport();
        Assert.Equal((byte)'Q', PrintJob.TempPrintBuf[0]);
    }

    [Fact]
    public void UndoRedoCommands_CutPasteRestack_UndoAndRedo()
    {
        // Move and delete and their undo: the designer's tests (006) drag and delete on the canvas.
        var a = new Line(0, 0, 10, 10);
        // The lines sit 20 dots apart, so a pasted copy's offset can be seen.
        var b = new Line(20, 0, 10, 10);
        var c = new Line(40, 0, 10, 10);
        var list = new List<GraphicShape> { a, b, c };
        // The batch keeps each executed command, so one UnExecute undoes all three and one Execute
        // replays them.
        var batch = new BatchObjectChangedCommand();

        // Send to back moves a to the end of this list, so [a, b, c] becomes [b, c, a].
        var restack = new SendToBackCommand(list, new List<GraphicShape> { a });
        restack.Execute(); batch.AddCommand(restack);
        Assert.Equal(new GraphicShape[] { b, c, a }, list);

        var cut = new CutCommand(list, new List<GraphicShape> { c });
        cut.Execute(); batch.AddCommand(cut);
        Assert.Equal(new GraphicShape[] { b, a }, list);

        var pasted = new Line(60, 0, 10, 10);
        // Paste puts the new line at index 0 and shifts it 10 dots right, from 60 to 70, as the
        // next two assertions expect.
        var paste = new PasteCommand(list, new List<GraphicShape> { pasted });
        paste.Execute(); batch.AddCommand(paste);
        Assert.Equal(new GraphicShape[] { pasted, b, a }, list);
        Assert.Equal(70f, pasted.X);

        // Undo runs in reverse: the paste is taken out, c comes back and a returns to the front,
        // giving the first order again.
        batch.UnExecute();
        Assert.Equal(new GraphicShape[] { a, b, c }, list);

        // Redo replays the restack, the cut and the paste.
        batch.Execute();
        Assert.Equal(new GraphicShape[] { pasted, b, a }, list);
    }

    [Fact]
    public void SocketSDK_SendsACommandAndReadsTheReply_AndAsksPort4900AfterAConnectTimeout()
    {
        // A printer whose data port accepts nothing more (its backlog is full) lets the connect
        // time out; the SDK then asks the status port 4900 of the same address (a loopback address
        // of its own, so that no other run holds that port).
        var random = new Random();
        IPAddress ip = new IPAddress(new byte[] { 127, 0, (byte)random.Next(1, 255), (byte)random.Next(2, 255) });
        // Port 0 lets the system pick a free port, which is read back from LocalEndpoint.
        var busy = new TcpListener(ip, 0);
        // With a backlog of one, the three BeginConnect calls below fill the queue. The 200 ms
        // sleep gives them time to queue before the SDK tries.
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
            // OpenPort reports failure because the data port never accepts, yet printerStateString
            // holds the state the SDK read from port 4900.
            Assert.False(SocketSDK.SocketSDK.OpenPort());
            Assert.Equal("00,00000", SocketSDK.SocketSDK.printerStateString);
        }
        // The busy listener and its pending clients are closed only after the check, so the
        // backlog stays full the whole time.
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
            // GetReceiveString gives back what ReadString read, with its CR LF.
            Assert.Equal("00\r\n", SocketSDK.SocketSDK.GetReceiveString());
            SocketSDK.SocketSDK.ClosePort();
            // The printer got exactly one chunk, holding the query bytes unchanged.
            Assert.Equal("~S,CHECK\r\n", Encoding.ASCII.GetString(Assert.Single(printer.Received)));
        }
        // With the printer gone the connect is refused, and the port does not open.
        Assert.False(SocketSDK.SocketSDK.OpenPort());
    }

    [Fact]
    public void SocketSDK_ReadFails_WhenThePrinterClosesTheConnection()
    {
        // The memory dialogs read until a read fails; a closed connection must end that loop.
        var printer = new TcpListener(IPAddress.Loopback, 0);
        printer.Start();
        SocketSDK.SocketSDK.NetworkIP = "127.0.0.1";
        SocketSDK.SocketSDK.PortNo = ((IPEndPoint)printer.LocalEndpoint).Port;
        Assert.True(SocketSDK.SocketSDK.OpenPort());
        // Accepting and closing at once gives the SDK's socket an orderly close, and the next read
        // is expected to report false.
        printer.AcceptTcpClient().Close();
        Assert.False(SocketSDK.SocketSDK.ReadString());
        SocketSDK.SocketSDK.ClosePort();
        printer.Stop();
    }

    [Fact]
    public void Encoders_SplitPdf417_DrawPlessey_AndRescaleALabelBetweenResolutions()
    {
        // 10 x 20 codewords less the 8 of error correction level 2 and 5 more: 187 a piece, each
        // codeword carrying two capital letters.
        int pad = PDF417_FW.GetMaxPadSizeForMacroNormalPDF417_ZPL(2, 10, 20);
        // 10 columns × 20 rows = 200 codewords; level 2 error correction takes 2^(2+1) = 8, and 5
        // more are held back, leaving 187.
        Assert.Equal(187, pad);
        // At two letters a codeword a piece holds 187 × 2 = 374 capitals, so 800 letters split as
        // 374 + 374 + 52.
        Assert.Equal(new[] { 374, 374, 52 }, PDF417_FW.MacroPDF417_DivideString_ZPL(pad, new string('A', 800), 2f, 2));

        // Read back from the bars (a wide bar is a 1, four bits lowest first a digit) between the
        // start code and the centre bar: the data, then the CRC-8 remainder of it (0xC8), inverted.
        var plessey = new PlessyCode { content = "12AB", cNarrow = 2, cWide = 4, barHeight = 40, textAlign = 0 };
        Assert.True(plessey.IsCodeValid());
        var bars = new List<int>();
        // Row 10 is scanned for runs of black; stepping one past the right edge (x == Width)
        // flushes a run that ends at the border.
        using (Bitmap picture = plessey.encode())
            for (int x = 0, run = 0; x <= picture.Width; x++)
                if (x < picture.Width && IsBlack(picture, x, 10)) run++;
                else if (run > 0) { bars.Add(run); run = 0; }
        string digits = "";
        // Bars 0 to 3 are the start code, skipped by starting at 4. Each digit is four bars
        // weighted 1, 2, 4 and 8, and the loop stops at the 6-dot bar.
        for (int i = 4; bars[i] != 6; i += 4)
            digits += "0123456789ABCDEF"[(bars[i] / 4) + (bars[i + 1] / 4) * 2 + (bars[i + 2] / 4) * 4 + (bars[i + 3] / 4) * 8];
        Assert.Equal("12AB73", digits);
        // X and Y fall outside the digits 0 to 9 and A to F that the decoding maps to, and
        // IsCodeValid rejects them.
        Assert.False(new PlessyCode { content = "12XY" }.IsCodeValid());

        var job = new PrintJob();
        var line = new Line(100, 50, 40, 4);
        var code = new QRCode { X = 10, Y = 10, Multiple = 6 };
        job.Label.qlabel.Add(line);
        job.Label.qlabel.Add(code);
        // Each value scales by 300/203 and is rounded to whole dots: X 100 → 147.8 → 148, Y 50 →
        // 73.9 → 74, Width 40 → 59.1 → 59, QR module 6 → 8.87 → 9.
        CtrlDPI.ChangePrintJob_By_DPI(job, 203, 203, 300, 300);
        Assert.Equal(148f, line.X);
        Assert.Equal(74f, line.Y);
        Assert.Equal(59f, line.Width);
        Assert.Equal(9, code.Multiple);
    }

    [Fact]
    public void Pdf417Split_CountsTextAndBinaryRunsAgainstEachPiece()
    {
        // 100 capitals take 50 codewords; the accented letters go as bytes, 6 to 5 codewords
        // after a latch, so 163 of them fill the first piece of 187 and the rest the second.
        string data = new string('A', 100) + new string('\u00e9', 300);
        // The first piece holds the 100 capitals and 163 accented letters (263 characters); the
        // other 137 accented letters go to the second.
        Assert.Equal(new[] { 263, 137 }, PDF417_FW.MacroPDF417_DivideString_ZPL(187, data, 2f, 2));
    }

    [Fact]
    public void Variables_FillSerialsAndVariables_AndApplyFormatInterceptAndTruncate()
    {
        // gQLabel is the static label the text object looks up: variable entry 0 answers ^V00 and
        // serial entry 3 answers ^C03.
        PrintJob.gQLabel.VariableFormat[0] = "8,LotNo,jl8,A12345678,0";
        PrintJob.gQLabel.SerialFormat[3] = "0042,+1,Serial";
        var text = new GdiWindowTextBoxID { Data = "Lot ^V00 No ^C03" };
        // The variable's length of 8 keeps "A1234567" of the nine-character value, and the serial
        // gives its start value 0042.
        Assert.Equal("Lot A1234567 No 0042", text.FillPrintingData(false));
        // With true the placeholders are left as written.
        Assert.Equal("Lot ^V00 No ^C03", text.FillPrintingData(true));

        var format = new clsCtrlVariableFloatFormat();
        // The "kg" prefix is dropped before rounding. U always rounds up and D always down.
        Assert.Equal("12.35", format.Run_CarryMode("kg12.346", eVariableCarryMode.N, 2));
        Assert.Equal("3", format.Run_CarryMode("2.5", eVariableCarryMode.N, 0));       // a half goes up
        // 0.125 → 0.13 shows that N does not round halves to the even digit, which would give
        // 0.12.
        Assert.Equal("0.13", format.Run_CarryMode("0.125", eVariableCarryMode.N, 2));
        Assert.Equal("12.35", format.Run_CarryMode("12.341", eVariableCarryMode.U, 2));
        Assert.Equal("12.34", format.Run_CarryMode("12.349", eVariableCarryMode.D, 2));

        string first = "", rest = "";
        // Only the first separator splits: the part before it goes to first, and all after it,
        // later separators included, goes to rest.
        new clsCtrlVariableIntercept().Run_ByEndingString("AB;CD;EF", ";", ref first, ref rest);
        Assert.Equal("AB", first);
        Assert.Equal("CD;EF", rest);

        // Each rule removes its part: leading spaces, leading zeros, the letters and trailing
        // space, then the point, which leaves "1250".
        var variable = new clsVariable { InitValue = "  0012.50kg " };
        variable.Truncate.Trim_Left = true;
        variable.Truncate.RemoveZero_Left = true;
        variable.Truncate.NumericDataOnly = true;
        variable.Truncate.RemoveDecPt = true;
        Assert.Equal("1250", variable.Run_Truncate());
        // Clone carries the Truncate settings, so the copy gives the same result.
        Assert.Equal("1250", variable.Clone().Run_Truncate());
    }

    /// <summary>
    /// Looks at a size × size square from (x, y), for hatched fills where a single pixel may fall
    /// in a gap.
    /// </summary>
    static bool AnyBlack(Bitmap bmp, int x, int y, int size)
    {
        for (int i = x; i < x + size; i++)
            for (int j = y; j < y + size; j++)
                if (IsBlack(bmp, i, j)) return true;
        return false;
    }

    [Fact]
    public void GraphicShapes_DrawThemselves_AndPrintAsPictures()
    {
        PrintJob.printerLanguage = PrinterLanguage.EZPL;
        PrintJob.Dpi = 203;
        // The 4-dot stroke widens the printed picture by two dots on each side, as the Q header
        // below shows.
        var ellipse = new QLabelSDK.Ellipse(10, 10) { Width = 100, Height = 60, Stroke = 4 };
        // No outline, only the fill.
        var filled = new QLabelSDK.Ellipse(10, 200) { Width = 100, Height = 60, bStroke = false, bFill = true };
        var round = new RoundRect(10, 100) { Width = 100, Height = 60, Stroke = 4, ArcRadius = 20 };
        var triangle = new VarShape(150, 10) { ShapeType = ShapeType.TRIANGLE, Width = 100, Height = 100, Stroke = 4 };
        var diamond = new VarShape(150, 120) { ShapeType = ShapeType.Diamond, Width = 100, Height = 100, Stroke = 4 };
        var oblique = new ObliqueLine(150, 250, 100, 50) { Stroke = 4 };
        // A 20 by 10 picture whose left half is dim grey, brightness about 0.41, dark enough to
        // count as ink under IsBlack.
        string file = Path.Combine(Path.GetTempPath(), "part014_image.png");
        using (var picture = new Bitmap(20, 10))
        {
            using (var g = Graphics.FromImage(picture))
            {
                g.Clear(Color.White);
                g.FillRectangle(Brushes.DimGray, 0, 0, 10, 10);
            }
            picture.Save(file);
        }
        var image = new QLabelSDK.Image(300, 10) { FileName = file, DitherType = DitherType.DT_THRESHOLD };

        using (var bmp = new Bitmap(400, 320))
        {
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                foreach (GraphicShape shape in new GraphicShape[] { ellipse, filled, round, triangle, diamond, oblique, image })
                    shape.Draw(g);
            }
            Assert.True(IsBlack(bmp, 10, 40));       // the ellipse's left side
            Assert.False(IsBlack(bmp, 60, 40));      // its inside
            // (12,12) is inside the bounding box but outside the curve.
            Assert.False(IsBlack(bmp, 12, 12));      // the box corner it rounds off
            Assert.True(AnyBlack(bmp, 58, 228, 4));  // the hatched ellipse
            Assert.True(IsBlack(bmp, 60, 101));      // the round rectangle's top
            Assert.False(IsBlack(bmp, 11, 101));     // its rounded corner
            Assert.True(IsBlack(bmp, 200, 12));      // the triangle's apex
            Assert.False(IsBlack(bmp, 153, 13));     // no triangle in the box corner
            Assert.True(IsBlack(bmp, 152, 108));     // its base
            Assert.True(IsBlack(bmp, 200, 121));     // the diamond's top
            Assert.False(IsBlack(bmp, 153, 123));
            Assert.True(IsBlack(bmp, 200, 275));     // along the oblique line
            Assert.False(IsBlack(bmp, 200, 260));
            Assert.True(IsBlack(bmp, 305, 15));      // the dark half of the picture
            Assert.False(IsBlack(bmp, 315, 15));
        }
        // BoundRectWidth comes from the loaded picture, 20 dots, as no Width was set.
        Assert.Equal(20f, image.BoundRectWidth);

        // The printer gets each shape as a 1-bit picture at its place, its border included.
        var job = new PrintJob();
        job.openport();
        Assert.True(ellipse.PrintMyToString());
        job.closeport();
        // Q8,8,13,64 traces from the ellipse: 10 less half of the 4-dot stroke gives 8,8; 100 + 4
        // = 104 dots make 13 bytes of 8 dots; 60 + 4 = 64 rows.
        Assert.StartsWith("Q8,8,13,64\r\n", SentText());
        job.openport();
        Assert.True(image.PrintMyToString(5, 0));
        job.closeport();
        // The image prints at 300 + 5 = 305, shifted by the first argument; 20 dots need 3 bytes
        // (2.5 rounded up), over 10 rows.
        Assert.StartsWith("Q305,10,3,10\r\n", SentText());
        job.openport();
        Assert.True(oblique.PrintMyToString());
        job.closeport();
        // Takes the first command line, drops the leading Q and splits its fields to read the
        // corner.
        string[] corner = SentText().Split('\r')[0].Substring(1).Split(',');
        Assert.InRange(int.Parse(corner[0]), 147, 150);   // the line's start less half its width
        Assert.InRange(int.Parse(corner[1]), 246, 249);
    }

    [Fact]
    public void GraphicShapes_HitTestMoveAndResizeByTheirHandles()
    {
        PrintJob.Dpi = 203;
        var shape = new VarShape(0, 0) { Width = 100, Height = 100, Selected = true };
        // The corner (100,100) is the bottom-right handle; inside the box the hit test gives 0 and
        // outside it -1.
        Assert.Equal(LD_HANDLE_Point.BottomRight, shape.HitTest(new PointF(100, 100)));
        Assert.Equal(0, shape.HitTest(new PointF(50, 50)));
        Assert.Equal(-1, shape.HitTest(new PointF(150, 50)));
        // The handle's corner follows the point while the opposite corner (100,0) stays: X = -20,
        // width 100 - (-20) = 120, height 130.
        shape.MoveHandleTo(new PointF(-20, 130), LD_HANDLE_Point.BottomLeft);
        Assert.Equal(new RectangleF(-20, 0, 120, 130), new RectangleF(shape.X, shape.Y, shape.Width, shape.Height));
        // Dragged past the opposite corner, the box turns round, and Normalize makes it positive.
        shape.MoveHandleTo(new PointF(160, 150), LD_HANDLE_Point.TopLeft);
        shape.Normalize();
        Assert.Equal(new RectangleF(100, 130, 60, 20), new RectangleF(shape.X, shape.Y, shape.Width, shape.Height));
        shape.Locked = true;
        // Move leaves a locked shape where it is, so X stays 100.
        shape.Move(10, 10);
        Assert.Equal(100f, shape.X);

        // A line is hit on itself, not anywhere in its box; handle 1 moves its start, any other
        // handle its end.
        var line = new ObliqueLine(0, 0, 100, 100) { Stroke = 4 };
        Assert.Equal(0, line.HitTest(new PointF(50, 50)));
        // (80,20) lies within the 100 by 100 box but off the diagonal.
        Assert.Equal(-1, line.HitTest(new PointF(80, 20)));
        line.MoveHandleTo(new PointF(30, 60), 5);
        line.MoveHandleTo(new PointF(10, 10), 1);
        // With the start at (10,10) and the end at (30,60), the box is 20 wide and 50 high.
        Assert.Equal(new RectangleF(10, 10, 20, 50), new RectangleF(line.X, line.Y, line.Width, line.Height));
        line.Move(5, 5);
        // Handle 2 is the end point, and Move shifted both ends by 5.
        Assert.Equal(new PointF(35, 65), line.GetHandle(2));
    }

    [Fact]
    public void PageContainer_HitsEachOfItsShapes()
    {
        var page = new PageContainer(0, 0, 300, 300);
        page.Objects.Add(new Line(0, 0, 10, 10));
        page.Objects.Add(new Line(50, 0, 10, 10));
        // The page gives 0 for a hit on any of its shapes, not that shape's index.
        Assert.Equal(0, page.HitTest(new PointF(5, 5)));
        Assert.Equal(0, page.HitTest(new PointF(55, 5)));
    }

    [Fact]
    public void Table_MovesADividerWithinItsNeighbours_AndKeepsTheBorderOffIt()
    {
        PrintJob.Dpi = 203;
        PrintJob.printerLanguage = PrinterLanguage.EZPL;
        var table = new TableForm(0, 0, 3, 3) { Width = 300, Height = 300, Selected = true };
        // Resizing to the same size lays out the dividers: the first third of 300, 100, less 2
        // puts the first horizontal line at 98.
        table.MoveHandleTo(new PointF(300, 300), LD_HANDLE_Point.BottomRight);
        Assert.Equal(98f, table.Horizontal_line[0].Y);
        // Here divider handles are 100 + index for horizontal lines and 200 + index for vertical
        // ones. y 99 hits the first horizontal line, and x 199 hits the second vertical line at
        // 198.
        Assert.Equal(100, table.HitTest(new PointF(150, 99)));
        Assert.Equal(201, table.HitTest(new PointF(199, 150)));

        table.MoveHandleTo(new PointF(150, 130), 100);
        Assert.Equal(130f, table.Horizontal_line[0].Y);
        table.MoveHandleTo(new PointF(150, 250), 100);   // past the next divider less 20
        // The next divider is at 198, so 198 - 20 = 178 is the largest Y allowed; the move to 250
        // is refused and the line stays at 130.
        Assert.Equal(130f, table.Horizontal_line[0].Y);
        table.MoveHandleTo(new PointF(150, 120), LD_HANDLE_Point.TopMiddle);   // into the moved line's range
        // The top edge may not enter the range kept round the moved divider, so Y stays 0.
        Assert.Equal(0f, table.Y);
        Assert.Equal(new RectangleF(78, 110, 140, 108), table.RangeBorder);
        // Dragging the right edge to 400 widens the table, and its horizontal dividers stretch to
        // the full 400.
        table.MoveHandleTo(new PointF(400, 150), LD_HANDLE_Point.MiddleRight);
        Assert.Equal(400f, table.Horizontal_line[0].Width);
        Assert.Contains("LO0,130,400,4\r\n", table.MyToString());

        // A copy's dividers are its own.
        var copy = (TableForm)table.Clone();
        // Moving the copy by 10 shifts only its own dividers, from 130 to 140.
        copy.Move(10, 10);
        Assert.Equal(130f, table.Horizontal_line[0].Y);
        Assert.Equal(140f, copy.Horizontal_line[0].Y);
    }

    /// <summary>
    /// Code page 28591, ISO-8859-1, maps each byte to one character, so picture bytes of 0x80 and
    /// above survive as text.
    /// </summary>
    static string SentText() => Encoding.GetEncoding(28591).GetString(PrintJob.TempPrintBuf);

    static Rectangle InkBounds(Bitmap bmp)
    {
        // The range starts empty, with left past the right edge and right at -1, so the first ink
        // pixel sets all four bounds.
        int left = bmp.Width, top = bmp.Height, right = -1, bottom = -1;
        for (int y = 0; y < bmp.Height; y++)
            for (int x = 0; x < bmp.Width; x++)
                if (IsBlack(bmp, x, y))
                {
                    left = Math.Min(left, x); right = Math.Max(right, x);
                    top = Math.Min(top, y); bottom = Math.Max(bottom, y);
                }
        // FromLTRB takes an exclusive right and bottom, hence the +1; no ink gives
        // Rectangle.Empty.
        return right < 0 ? Rectangle.Empty : Rectangle.FromLTRB(left, top, right + 1, bottom + 1);
    }

    /// <summary>
    /// Draws one object alone on a 700 by 700 canvas and returns where its ink lies, so shapes can
    /// be checked by extent without knowing the font.
    /// </summary>
    static Rectangle DrawAlone(GraphicShape obj)
    {
        using (var bmp = new Bitmap(700, 700))
        {
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                obj.Draw(g);
            }
            return InkBounds(bmp);
        }
    }

    [Fact]
    public void Table_TurnedBy180_MovesItsRightmostColumnDivider()
    {
        // Turned by 180 degrees the first column is on the right, so is its divider.
        var table = new TableForm(0, 0, 3, 2) { Width = 300, Height = 200, Direction = Orientation.Angle180, Selected = true };
        table.MoveHandleTo(new PointF(300, 200), LD_HANDLE_Point.BottomRight);
        // Unturned, the column dividers sit at 98 and 198; turned by 180, Vertical_line[0] is the
        // one at 198.
        Assert.Equal(198f, table.Vertical_line[0].X);
        // Handle 200 drags Vertical_line[0].
        table.MoveHandleTo(new PointF(230, 100), 200);
        Assert.Equal(230f, table.Vertical_line[0].X);
        Assert.Equal(172f, table.RangeBorder.Width);
    }

    [Fact]
    public void TextObjects_DrawThemselves_AndGiveTheirPrinterCommands()
    {
        PrintJob.printerLanguage = PrinterLanguage.EZPL;
        PrintJob.Dpi = 203;
        var text = new Text(20, 30) { Data = "AB^V01", FontWidth = 2, FontHeight = 3 };
        // In the EZPL form the data goes out as written, ^V01 included.
        Assert.Equal("AA,20,30,2,3,0,0,AB^V01", text.MyToString());
        // The same object gives the EPL form once the static language changes, so MyToString reads
        // the language when it is called.
        PrintJob.printerLanguage = PrinterLanguage.EPL;
        Assert.Equal("A20,30,0,1,2,3,N,\"AB^V01\"", text.MyToString());
        PrintJob.printerLanguage = PrinterLanguage.EZPL;
        Rectangle ink = DrawAlone(text);
        Assert.False(ink.IsEmpty);
        // Six characters at 16 dots each, at font width 2 and height 3, should fit in 96 by 48
        // dots from the text's corner.
        Assert.True(new RectangleF(20, 30, 6 * 16, 48).Contains(ink), ink.ToString());

        var objects = new GraphicShape[]
        {
            new Text(20, 30) { Data = "Windows", FontType = FontSource.TrueType_Font },
            new WindowText(20, 30) { Data = "Windows" },
            new WindowTextBox(20, 30) { Data = "a text box that wraps" },
            new GdiWindowTextBox(20, 30) { Data = "GDI text box", BTrueType = false },
            new GdiWindowTextBoxID(20, 30) { Data = "ID box", TopLineWidth = 3 },
            new RichTextImageID(20, 30) { Data = "rich text" },
            new CurvedText(20, 30),
            new WinWordArt(20, 30) { Data = "Art" },
        };
        var job = new PrintJob();
        // Each object must draw ink, give no command text and print as a Q picture that has a CR
        // LF line.
        foreach (GraphicShape obj in objects)
        {
            Assert.False(DrawAlone(obj).IsEmpty, obj.GetType().Name);
            Assert.Equal("", obj.MyToString());
            // Windows fonts are not in the printer: the object prints as a picture at its place.
            job.openport();
            Assert.True(obj.PrintMyToString());
            job.closeport();
            Assert.StartsWith("Q", SentText());
            Assert.Contains("\r\n", SentText());
        }
    }

    [Fact]
    public void TextRules_AlignTurnFormatTruncateAndFilterTheShownText()
    {
        PrintJob.Dpi = 203;
        // Alignment in a 300-dot box, and a quarter turn that keeps the text right and below its corner.
        var left = new WindowTextBox(10, 10) { Data = "AB", BoundRectWidth = 300 };
        var right = new WindowTextBox(10, 10) { Data = "AB", BoundRectWidth = 300, Alignment = TextAlignment.Right };
        Rectangle l = DrawAlone(left), r = DrawAlone(right);
        // Left-aligned ink starts near x 10; right-aligned ink ends near the right edge of the box
        // at 310 and lies in its right part.
        Assert.True(l.Left < 20 && r.Right > 290 && r.Left > 200, l + " " + r);
        var flat = new WindowText(100, 100) { Data = "Turned text" };
        var turned = new WindowText(100, 100) { Data = "Turned text", Direction = QLabelSDK.Orientation.Angle90 };
        Rectangle f = DrawAlone(flat), t = DrawAlone(turned);
        // Flat text is more than twice as wide as it is high; turned by 90 degrees the ratio
        // flips, and the ink stays in the turned bound rectangle.
        Assert.True(f.Width > 2 * f.Height && t.Height > 2 * t.Width, f + " " + t);
        Assert.True(t.Left >= 100 && t.Top >= 100 && RectangleF.Inflate(turned.BoundRect, 2, 2).Contains(t), t + " " + turned.BoundRect);
        // Vertical text: each line a column of letters, the columns side by side.
        Rectangle v = DrawAlone(new WindowText(100, 100) { Data = "ABCD\nEF", Direction = QLabelSDK.Orientation.Angle0_Vertical });
        // Four stacked letters make the ink over three line heights tall, while two columns stay
        // under three line heights wide.
        Assert.True(v.Height > 3 * f.Height && v.Width < 3 * f.Height, v.ToString());

        var numeric = new WindowText { Data = "1234.5", FormatType = eFormatType.NumericData, P1 = "1", P3 = "2", P4 = "$", Culture = "en-US" };
        // With these parameters and the en-US culture, 1234.5 shows with a group separator, two
        // decimals and a dollar sign.
        Assert.Equal("$1,234.50", numeric.DisplayText());
        var insert = new WindowText { Data = "123456789", FormatType = eFormatType.InsertStr, P1 = "-", P2 = "0,0", P3 = "3", P4 = "5,0" };
        Assert.Equal("123-456-789", insert.DisplayText());
        // P1 "-" goes in every three digits. With P2 "1,0" the seven digits group as 1-234-567.
        insert.P2 = "1,0";
        insert.Data = "1234567";
        Assert.Equal("1-234-567", insert.DisplayText());
        var date = new WindowText { Data = "2024-03-05", FormatType = eFormatType.Date, P1 = "yyyy/MM/dd", Culture = "en-US" };
        // P1 is the output pattern for the parsed date.
        Assert.Equal("2024/03/05", date.DisplayText());

        var cut = new WindowText { Data = "  AB-12.500" };
        cut.ReplaceInfoItems.Add(new ReplaceInfo { FindText = "-", ReplaceText = "" });
        cut.CharTruncateRule.TrimLeft = true;
        cut.CharTruncateRule.RemoveCharLeft = true;
        cut.CharTruncateRule.RemoveCharLeftNo = 2;
        cut.CharTruncateRule.RemoveDotZero = true;
        // Traced: "-" replaced by nothing gives "  AB12.500"; trimming the left gives "AB12.500";
        // removing 2 on the left gives "12.500"; dropping the zeros after the point gives "12.5".
        Assert.Equal("12.5", cut.DisplayText());
        // The filter comes before the truncation: "12500" less its first two characters.
        cut.CharFilterRule = eCharFilterRule.NumericOnly;
        Assert.Equal("500", cut.DisplayText());
        var copy = (WindowText)cut.Clone();
        copy.CharTruncateRule.RemoveCharLeftNo = 0;
        // Changing the copy leaves the original's count at 2, so the clone holds its own
        // CharTruncateRule.
        Assert.Equal("500", cut.DisplayText());

        // The font lists of this machine, and a LOGFONT face drawn in a font dialog's list.
        List<GDITextDraw.FontInfo> faces = GDITextDraw.GetFontsInfo("", true);
        // The face list must hold DejaVu Sans with its bold style, weight 700, under its own full
        // name; the test needs that font on the machine.
        Assert.Contains(faces, x => x.lf.lfFaceName == "DejaVu Sans" && x.FullName == "DejaVu Sans Bold" && x.lf.lfWeight == 700);
        Assert.Contains(FontCtrl.Get_FontFile_Info(), x => x.ValueNameList.Contains("DejaVu Sans") && x.FileInfo.Exists);
        using (var bmp = new Bitmap(200, 40))
        {
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                var lf = faces.Find(x => x.FullName == "DejaVu Sans").lf;
                // A negative LOGFONT height asks for a character height of 24, without internal
                // leading.
                lf.lfHeight = -24;
                GDITextDraw.DrawText(g, "AaBb", lf, new Rectangle(0, 0, 200, 40), GDITextDraw.GDITextAlignment.Left | GDITextDraw.GDITextAlignment.VCenter, false);
            }
            Rectangle ink = InkBounds(bmp);
            // Centred in a 40-high box, the ink keeps off both edges, and left alignment starts it
            // near x 0.
            Assert.True(ink.Top > 2 && ink.Bottom < 38 && ink.Left < 5, ink.ToString());
        }
    }

    [Fact]
    public void GdiText_IsMeasuredInTheFontItIsDrawnIn_AndItsRangeFoundWithoutDrawing()
    {
        var glf = new GoLabelFONT("DejaVu Sans", 12, FontStyle.Regular, true);    // 34 dots high at 203 dpi
        Size extent;
        using (var bmp = new Bitmap(300, 100))
        {
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                // myGetExtent measures at 203 dpi, where 12 points give 12 × 203 / 72 ≈ 33.8 dots.
                extent = new GDITextDraw().myGetExtent(g, "ABC", glf, 203);
                Assert.Equal(new Rectangle(150, 50, extent.Width, extent.Height),
                    GDITextDraw.myGetTextRange(g, "ABC", glf, Color.Black, new Rectangle(150, 50, 0, 0), 203));
                GDITextDraw.myRenderText(g, "ABC", glf, Color.Black, new Rectangle(5, 5, 0, 0), GDITextDraw.TA_LEFT, 203);
            }
            Rectangle ink = InkBounds(bmp);
            // The measured width covers the drawn ink and is less than 8 dots wider, so measure
            // and drawing use the same font.
            Assert.True(extent.Width >= ink.Width && extent.Width < ink.Width + 8, extent + " " + ink);
        }
    }

    /// <summary>Draws the object on a white label with the object at (30, 30) and returns the label.</summary>
    static Bitmap DrawOnLabel(GraphicShape obj)
    {
        // The object itself is moved to (30,30), so callers see the new place after the call; the
        // caller disposes the bitmap.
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
        // With AssumeGS1, ZXing starts a GS1 symbol's text with ]C1 and shows FNC1 separators as
        // the GS character, as the GS1-128 case expects.
        reader.Options.AssumeGS1 = true;
        reader.Options.PossibleFormats = new List<ZXing.BarcodeFormat> { format };
        Rectangle around = Rectangle.Round(obj.BoundRect);
        // The crop is the bound rectangle with a 20-dot margin on each side; it must stay within
        // the 1200 by 900 label for Clone.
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
            // Drawing once sets each bound rectangle and moves the object to (30,30), which the
            // Q30,30 check relies on.
            DrawOnLabel(obj).Dispose();
            Assert.True(((BarcodeShape)obj).BoundRect.Width > 20, obj.GetType().Name);
            job.openport();
            Assert.True(obj.PrintMyToString());
            job.closeport();
            Assert.StartsWith("Q30,30,", SentText());
        }
    }

    [Fact]
    public void Barcode_TurnsHitsResizesByItsHandleAndClones()
    {
        var code = new BarCode { Symbology = BarCodeType.Code128_Auto, Data = "12345678", Narrow = 2, Height = 40 };
        DrawOnLabel(code).Dispose();
        // The width of a first draw, with Narrow 2.
        float width = code.BoundRectWidth;
        Assert.Equal(0, code.HitTest(new PointF(31, 31)));
        Assert.Equal(-1, code.HitTest(new PointF(10, 10)));

        code.Selected = true;
        PointF right = code.GetHandle(4);
        Assert.Equal(4, code.HitTest(right));
        // Dragging the right handle to twice the width doubles the narrow bar from 2 to 4, and the
        // redrawn width lands within 4 dots of double.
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
        // Turned by 90 degrees the bars run across, so the box is taller than wide.
        Assert.True(code.BoundRectHeight > code.BoundRectWidth);

        var matrix = new DataMatrix { Data = "A" };
        // The clone copies MultiLineCaption deeply and is not selected.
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
        // UCC mod 10: 7·3 + 6 + 5·3 + 4 + 3·3 + 2 + 1·3 = 60, so the check digit is 0.
        Assert.Equal("0", BarCode.CheckDigit("1234567", eCheckDigitType.UCC_MOD_10));
        // MSI mod 10, doubling from the right: 4·2 = 8, 3, 2·2 = 4, 1 make 16, and 10 - 6 = 4.
        Assert.Equal("4", BarCode.CheckDigit("1234", eCheckDigitType.MSI_MOD_10));
        // A letter makes the data unfit for this check and gives an empty string.
        Assert.Equal("", BarCode.CheckDigit("12A4", eCheckDigitType.UCC_MOD_10));

        // The parentheses are dropped; the variable-length AI 10 ends in FNC1 (ñ) because another
        // AI follows, while the last field needs none.
        Assert.Equal("0112345678901231" + "10AB1\u00f1" + "21X", BarcodeGlobal.GS1ToEncoded("(01)12345678901231(10)AB1(21)X"));
        // An AI too short, or one with no data, both give null.
        Assert.Null(BarcodeGlobal.GS1ToEncoded("(1)5"));
        Assert.Null(BarcodeGlobal.GS1ToEncoded("(10)"));
        Assert.False(new BarCode { Symbology = BarCodeType.GS1_128, Data = "(1)5" }.IsCodeValid());
        // ISO 7064 Mod 37-2: the data followed by its check value sums to 1 modulo 37.
        foreach (string din in new[] { "A999914123456", "G151710123456", "W0000" })
        {
            int sum = 0;
            foreach (char c in din)
                sum = (sum + (char.IsDigit(c) ? c - '0' : c - 'A' + 10)) * 2 % 37;
            // Added to the running sum, the check value must bring the total to 1 modulo 37.
            Assert.Equal(1, (sum + BarcodeGlobal.IsbtCheckValue("=" + din)) % 37);
        }

        var qr = new QRCode();
        // CR, LF and ñ become tags, while a plain space stays as it is.
        Assert.Equal("A<CR><LF>B<FNC1> C", BarcodeGlobal.GetDataWithSpecialChar(qr, "A\r\nB\u00f1 C"));
        // Going the other way, <SPACE> also turns back into a space.
        Assert.Equal("A\r\nB\u00f1 C", BarcodeGlobal.GetDataWithASCII(qr, "A<CR><LF>B<FNC1><SPACE>C"));
        // For an object that is not a barcode the tags are left as given.
        Assert.Equal("A<CR>", BarcodeGlobal.GetDataWithASCII(new Line(0, 0, 1, 1), "A<CR>"));
        foreach (BarCodeType type in Enum.GetValues(typeof(BarCodeType)))
            Assert.True(new BarCode { Symbology = type, Data = BarcodeGlobal.BarCodeDefault[type] }.IsCodeValid(), type.ToString());

        Assert.True(new GS1DataBar { Data = "09501101530003" }.IsCodeValid());
        Assert.False(new GS1DataBar { Data = "09501101530004" }.IsCodeValid());
        // GS1 DataBar Limited takes data starting with 0 or 1, so a leading 2 fails.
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
        // 21 modules × 4 dots = 84 dots, which take 11 bytes a row (10.5 rounded up), over 84
        // rows.
        Assert.StartsWith("Q5,5,11,84", SentText());

        var maxi = new MaxiCode { Mode = 2, PostalCode = "068107317", CountryCode = "840", Class = "666" };
        Assert.True(maxi.IsCodeValid());
        maxi.PostalCode = "ABC";
        // Mode 2 needs a numeric postal code, so "ABC" fails; mode 3 accepts it, but SymbolIndex 2
        // is then rejected.
        Assert.False(maxi.IsCodeValid());
        maxi.Mode = 3;
        Assert.True(maxi.IsCodeValid());
        maxi.SymbolIndex = 2;
        Assert.False(maxi.IsCodeValid());
    }
}

/// <summary>The print job, its label file and its pictures.</summary>
[Collection("QLabelSDK statics")]
public class Part014PrintJobTests
{
    /// <summary>
    /// Starts from the helper's LineLabel and adds a Code 128 barcode at (20,40), giving one line
    /// and one object that prints as a picture.
    /// </summary>
    static PrintJob TwoObjectLabel()
    {
        PrintJob job = LineLabel();
        job.Label.qlabel.Add(new BarCode(20, 40) { Data = "A1B2C3", Symbology = BarCodeType.Code128 });
        return job;
    }

    [Fact]
    public void Print_SendsTheLabelToTheNetworkPrinter_PicturesByteForByte_AndReadsItsReply()
    {
        using (var printer = new StandInPrinter())
        {
            PrintJob job = TwoObjectLabel();
            job.CommunicationType = CommunicationType.Network;
            job.NetworkIPAddress = IPAddress.Loopback.Address;
            job.NetworkPort = printer.DataPort;

            Assert.True(job.Print());
            byte[] sent = PrintJob.TempPrintBuf;
            // The buffer holds job.ToString() in Latin-1, byte for byte.
            Assert.Equal(sent, Encoding.GetEncoding(28591).GetBytes(job.ToString()));
            string text = Encoding.GetEncoding(28591).GetString(sent);
            Assert.StartsWith("^Q30,3\r\n^W60\r\n", text);
            // The line command comes right after ^L, and the barcode follows it as a Q picture at
            // (20,40).
            Assert.Contains("\r\n^L\r\nLO16,8,200,3\r\nQ20,40,", text);
            Assert.EndsWith("\r\nE\r\n", text);
            Assert.Contains(sent, b => b >= 0x80);    // the barcode's rows of dots

            WaitFor(() => printer.Received.Sum(r => r.Length) >= sent.Length, 5000);
            // All bytes arrive as one chunk equal to the buffer.
            Assert.Equal(sent, printer.Received.Single());

            Assert.True(job.openport());
            var reply = new byte[64];
            var waited = System.Diagnostics.Stopwatch.StartNew();
            // With nothing waiting, RcvBytes is expected to return 0 rather than block; the
            // stopwatch checks that it takes under a second.
            Assert.Equal(0, job.RcvBytes(reply, reply.Length));    // nothing pending: back at once
            Assert.True(waited.ElapsedMilliseconds < 1000);
            Assert.True(PrintJob.SendStringToPrinter("~S,CHECK\r\n"));
            int n = 0;
            // Up to 100 tries give the reply time to arrive.
            for (int i = 0; i < 100 && n == 0; i++) n = job.RcvBytes(reply, reply.Length);
            job.closeport();
            Assert.Equal("00\r\n", Encoding.ASCII.GetString(reply, 0, n));

            job.CommunicationType = CommunicationType.USB;    // a device this machine has not
            // The USB device is absent here, so Print reports failure.
            Assert.False(job.Print());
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
        ((BarCode)job.Label.qlabel[1]).Font = new Font(FontFamily.GenericSansSerif, 9f, FontStyle.Bold);
        var matrix = new DataMatrix(300, 40) { Data = "M1" };
        matrix.MultiLineCaption.Font = new Font(FontFamily.GenericSerif, 7f, FontStyle.Italic);
        job.Label.qlabel.Add(matrix);
        var grid = new TextGrid(20, 200);
        grid.Items.Add(new MyList<GdiWindowTextBoxID> { new GdiWindowTextBoxID(20, 200) { Data = "G1" } });
        job.Label.qlabel.Add(grid);
        // A first save and a save of the loaded job, so comparing the two files checks the round
        // trip.
        string file = Path.GetTempFileName(), again = Path.GetTempFileName();

        QLabelTools.XMLSave(job, file);
        PrintJob loaded = QLabelTools.XMLLoad(file);
        QLabelTools.XMLSave(loaded, again);

        // Equal files show that loading kept all that saving writes.
        Assert.Equal(File.ReadAllText(file), File.ReadAllText(again));
        Assert.Equal(job.ToString(), loaded.ToString());
        Assert.Equal("Crate <A&B>", loaded.Setup.Description);
        Assert.Equal(2, loaded.Setup.Layout.HorAcross);
        Assert.Equal("5,LotNo,jl5,A1234,0", loaded.Label.VariableFormat[1]);
        Assert.Equal("V01,1", loaded.Label.VariableOption.Single());
        Assert.Equal("A1B2C3", ((BarCode)loaded.Label.qlabel[1]).Data);
        // Font equality covers family, size and style.
        Assert.Equal(((BarCode)job.Label.qlabel[1]).Font, ((BarCode)loaded.Label.qlabel[1]).Font);
        Assert.Equal(2, ((TableForm)loaded.Label.qlabel[2]).Row);
        Assert.Equal(matrix.MultiLineCaption.Font, ((DataMatrix)loaded.Label.qlabel[3]).MultiLineCaption.Font);
        // The grid's items are a list of rows; the one row holds the one text box.
        Assert.Equal("G1", ((TextGrid)loaded.Label.qlabel[4]).Items.Single().Single().Data);
    }

    [Fact]
    public void ReadCommandString_TakesBackTheSetupAndLines_PassingPicturesOver()
    {
        PrintJob job = TwoObjectLabel();
        job.Setup.Darkness = 14;
        job.Setup.Number = 3;
        var read = new PrintJob();
        // Only the setup and the line come back; the barcode's picture is passed over, so qlabel
        // holds a single Line.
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
        // 3 labels × 2 copies = 6 images.
        Assert.Equal(6, images.Length);
        // The serial steps A0009, A0010, A0011 once a label, and copies repeat the value.
        Assert.Equal("No A0011", serial.DispData);    // the third label
        Bitmap bmp = images[0];
        // 60 mm × 203 / 25.4 = 479.5 → 480 dots, and 30 mm → 239.8 → 240 dots.
        Assert.Equal(new Size(480, 240), bmp.Size);    // 60 x 30 mm at 203 dpi
        // The line at y 8, 3 dots high, covers rows 8 to 10, so row 9 is black and row 20 white.
        Assert.True(bmp.GetPixel(100, 9).GetBrightness() < 0.5f);
        Assert.True(bmp.GetPixel(100, 20).GetBrightness() > 0.5f);
        // Afterwards the serial starts again from A0009.
        Assert.Equal("No A0009", serial.FillPrintingData(false));
    }
}
