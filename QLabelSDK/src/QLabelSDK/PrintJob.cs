using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Net;
using System.Text;
using FenmeRen.PrinterControl;

namespace QLabelSDK
{
    /// <summary>
    /// A print job: a label, its page setup and the printer it goes to. The printer's language and
    /// resolution and the label being edited are shared by the whole program. Between openport and
    /// closeport every byte sent goes to the chosen interface (a network printer through SocketSDK)
    /// and is gathered too; closeport leaves the bytes in TempPrintBuf, which is all a print to
    /// file gets. USB, serial, parallel, Bluetooth and driver printers are devices this machine
    /// does not have: their ports do not open.
    /// </summary>
    public class PrintJob
    {
        public static PrinterLanguage printerLanguage = PrinterLanguage.EZPL;
        public static float Dpi = 203;
        /// <summary>The label being edited.</summary>
        public static QLabel gQLabel = new QLabel();
        /// <summary>The bytes the last job sent, unchanged.</summary>
        public static byte[] TempPrintBuf = new byte[0];
        /// <summary>Network printers are reached through the job's own port (openport); when false
        /// the callers talk to SocketSDK themselves.</summary>
        public static bool bUseNetwork = true;
        /// <summary>One character a byte: the text form of printer bytes that holds pictures too.</summary>
        internal static readonly Encoding Latin1 = Encoding.GetEncoding(28591);
        /// <summary>The bytes sent now also go to the network printer.</summary>
        private static bool sendToNetwork;

        public PrintSetup Setup = new PrintSetup();
        public QLabel Label = new QLabel();
        public CommunicationType CommunicationType = CommunicationType.PrintToFile;
        public string PrinterModel = "";
        /// <summary>The printer's IPv4 address as IPAddress.Address holds it.</summary>
        public long NetworkIPAddress;
        public int NetworkPort = 9100;
        public string COMName = "COM1";
        public int BaudRate = 9600;
        public string USBName = "";
        /// <summary>USB printers found by the last DiscoverUSBPrinters.</summary>
        public string[] ValidUSBPrinters = new string[0];

        /// <summary>The printers installed in the system, for the driver interface.</summary>
        public string[] ValidPrinters
        {
            get
            {
                List<string> names = new List<string>();
                try
                {
                    foreach (string name in PrinterSettings.InstalledPrinters)
                        names.Add(name);
                }
                catch (Exception)
                {
                }
                return names.ToArray();
            }
        }

        /// <summary>No USB printer can be reached on this machine: the list stays empty.</summary>
        public void DiscoverUSBPrinters()
        {
            ValidUSBPrinters = new string[0];
        }

        public bool openport()
        {
            sendToNetwork = false;
            switch (CommunicationType)
            {
                case CommunicationType.Network:
                    SocketSDK.SocketSDK.NetworkIP = new IPAddress(NetworkIPAddress).ToString();
                    SocketSDK.SocketSDK.PortNo = NetworkPort;
                    if (!SocketSDK.SocketSDK.OpenPort())
                        return false;
                    sendToNetwork = true;
                    break;
                case CommunicationType.PrintToFile:
                    break;
                default:
                    return false;
            }
            Printer_ToFile.Open();
            return true;
        }

        public void closeport()
        {
            if (sendToNetwork)
                SocketSDK.SocketSDK.ClosePort();
            sendToNetwork = false;
            if (Printer_ToFile.printbuf == null)
                return;
            TempPrintBuf = Printer_ToFile.printbuf.ToArray();
            Printer_ToFile.Close();
            Printer_ToFile.printbuf = null;
        }

        /// <summary>
        /// Reads what the printer answered into buffer, at most count bytes; 0 when nothing came
        /// within 50 ms, so the caller's loop keeps its own timeout.
        /// </summary>
        public int RcvBytes(byte[] buffer, int count)
        {
            if (!sendToNetwork || !SocketSDK.SocketSDK.DataArrived(50) || !SocketSDK.SocketSDK.ReadString())
                return 0;
            List<byte> received = SocketSDK.SocketSDK.GetReceiveByte();
            int n = Math.Min(count, received.Count);
            received.CopyTo(0, buffer, 0, n);
            return n;
        }

        /// <summary>Sends the label to the printer; false when the port does not open. A print to file
        /// for the app also keeps a picture of the label in QLabel.SaveForAppBitmap.</summary>
        public bool Print()
        {
            if (!openport())
                return false;
            if (QLabel.SaveForApp && CommunicationType == CommunicationType.PrintToFile)
                QLabel.SaveForAppBitmap = DrawLabel();
            bool sent = SendLabel();
            closeport();
            return sent;
        }

        /// <summary>
        /// The page setup, then every object's command (a picture for those the printer cannot
        /// draw itself), then the print command.
        /// </summary>
        private bool SendLabel()
        {
            bool sent = SendStringToPrinter(Header());
            foreach (GraphicShape obj in Label.qlabel)
                sent &= obj.PrintMyToString();
            return sent & SendStringToPrinter(printerLanguage == PrinterLanguage.EPL
                ? "P" + Setup.Number + "," + Setup.Copy + "\r\n" : "E\r\n");
        }

        private string Header()
        {
            int width = (int)Math.Round(Setup.ToMm(Setup.LabelWidth));
            int length = (int)Math.Round(Setup.ToMm(Setup.LabelLength));
            float mm = Setup.Dpi / 25.4f;
            if (printerLanguage == PrinterLanguage.EPL)
                return "\r\nN\r\nq" + (int)(width * mm) + "\r\nQ" + (int)(length * mm) + ",24\r\nS" + Setup.Speed +
                    "\r\nD" + Setup.Darkness + "\r\n";
            return "^Q" + length + ",3\r\n^W" + width + "\r\n^H" + Setup.Darkness + "\r\n^P" + Setup.Number +
                "\r\n^S" + Setup.Speed + "\r\n^A" + (Setup.PrintMode == 0 ? "T" : "D") + "\r\n^C" + Setup.Copy +
                "\r\n^R" + Setup.LeftMargin + "\r\n~Q+" + Setup.TopMargin + "\r\n^O0\r\n^D" + Setup.LabelsPerCut +
                "\r\n^E" + Setup.Stop + "\r\n^L\r\n";
        }

        /// <summary>
        /// The label's printer commands as Print sends them, one character a byte (Latin-1), so
        /// pictures are kept: its Latin-1 (code page 28591) bytes are the printer's bytes.
        /// </summary>
        public override string ToString()
        {
            MemoryStream keep = Printer_ToFile.printbuf;
            bool keepNetwork = sendToNetwork;
            sendToNetwork = false;
            Printer_ToFile.Open();
            try
            {
                SendLabel();
                return Latin1.GetString(Printer_ToFile.printbuf.ToArray());
            }
            finally
            {
                Printer_ToFile.printbuf = keep;
                sendToNetwork = keepNetwork;
            }
        }

        /// <summary>
        /// Reads a label's printer commands (as ToString gives them) into this job: the setup
        /// commands set their fields, and between ^L and E the lines and rectangles become the
        /// label's objects. Pictures and commands of other objects are passed over.
        /// </summary>
        public void ReadCommandString(string commands)
        {
            Setup.UnitType = Unit.Mm;
            int pos = 0;
            bool inLabel = false;
            while (pos < commands.Length)
            {
                int end = commands.IndexOf('\n', pos);
                if (end < 0) end = commands.Length;
                string line = commands.Substring(pos, end - pos).Trim('\r', ' ');
                pos = end + 1;
                string[] f = line.Length > 2 ? line.Substring(2).Split(',') : new string[] { "" };
                int v;
                int.TryParse(f[0].TrimStart('+'), out v);
                if (line.StartsWith("^Q")) Setup.LabelLength = v;
                else if (line.StartsWith("^W")) Setup.LabelWidth = v;
                else if (line.StartsWith("^H")) Setup.Darkness = v;
                else if (line.StartsWith("^P")) Setup.Number = v;
                else if (line.StartsWith("^S")) Setup.Speed = v;
                else if (line.StartsWith("^A")) Setup.PrintMode = f[0] == "T" ? 0 : 1;
                else if (line.StartsWith("^C")) Setup.Copy = v;
                else if (line.StartsWith("^R")) Setup.LeftMargin = v;
                else if (line.StartsWith("~Q")) Setup.TopMargin = v;
                else if (line.StartsWith("^D")) Setup.LabelsPerCut = v;
                else if (line.StartsWith("^E")) Setup.Stop = v;
                else if (line == "^L") { inLabel = true; Label.qlabel.Clear(); }
                else if (line == "E") inLabel = false;
                else if (inLabel && (line.StartsWith("LO") || line.StartsWith("LE")) && f.Length == 4)
                    Label.qlabel.Add(new Line(v, Int(f[1]), Int(f[2]), Int(f[3])) { Operation = line[1] == 'O' ? 'o' : 'e' });
                else if (inLabel && line.StartsWith("R") && line.Split(',').Length == 6)
                {
                    string[] r = line.Substring(1).Split(',');
                    Label.qlabel.Add(new QRectangle(Int(r[0]), Int(r[1]))
                    {
                        Width = Int(r[2]) - Int(r[0]) + 1, Height = Int(r[3]) - Int(r[1]) + 1, VStroke = Int(r[4]), HStroke = Int(r[5]),
                    });
                }
                else if (inLabel && line.StartsWith("Q") && line.Substring(1).Split(',').Length == 4)
                {
                    // A picture: its rows of bytes follow the header line.
                    string[] q = line.Substring(1).Split(',');
                    pos = Math.Min(commands.Length, pos + Int(q[2]) * Int(q[3]));
                }
            }
        }

        private static int Int(string s)
        {
            int v;
            int.TryParse(s.Trim(), out v);
            return v;
        }

        /// <summary>Whether the job prints from a database: a field (^Fnn) in an object's data, or
        /// the number, copies or cuts taken from a column.</summary>
        public bool IsUseDatabase()
        {
            if (Setup.bNumberDataBase || Setup.bCopyDataBase || Setup.bCutDataBase)
                return true;
            foreach (GraphicShape obj in Label.qlabel)
            {
                Graphic g = obj as Graphic;
                if (g != null && g.Data != null && System.Text.RegularExpressions.Regex.IsMatch(g.Data, @"\^F\d\d"))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Each label of the job drawn as the printer prints it, white with black, in printer dots:
        /// Number labels, their serial counters stepping, each Copy times.
        /// </summary>
        public Bitmap[] PrintToImage()
        {
            List<Bitmap> images = new List<Bitmap>();
            try
            {
                for (int n = 0; n < Math.Max(1, Setup.Number); n++)
                {
                    QLabel.LabelsBefore = n;
                    Bitmap label = DrawLabel();
                    for (int c = 0; c < Math.Max(1, Setup.Copy); c++)
                        images.Add(c == 0 ? label : (Bitmap)label.Clone());
                }
            }
            finally
            {
                QLabel.LabelsBefore = 0;
            }
            return images.ToArray();
        }

        /// <summary>
        /// One picture a database record, for records given as "0,3-5" (0-based, ranges
        /// inclusive) of Label.DataSource (else QLabel.sDataSource); with bCopies each record's
        /// picture is repeated for its Copy count.
        /// </summary>
        public Bitmap[] PrintToImage(string records, bool bCopies)
        {
            DataTable table = Label.DataSource ?? QLabel.sDataSource;
            if (table == null)
                return new Bitmap[] { DrawLabel() };
            List<Bitmap> images = new List<Bitmap>();
            DataRow keep = QLabel.DataRow;
            foreach (string part in records.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] range = part.Split('-');
                int first = Int(range[0]), last = Int(range[range.Length - 1]);
                for (int i = first; i <= last && i < table.Rows.Count; i++)
                {
                    QLabel.DataRow = table.Rows[i];
                    for (int c = 0; c < (bCopies ? Math.Max(1, Setup.Copy) : 1); c++)
                        images.Add(DrawLabel());
                }
            }
            QLabel.DataRow = keep;
            return images.ToArray();
        }

        internal Bitmap DrawLabel()
        {
            float mm = Setup.Dpi / 25.4f;
            Bitmap bmp = new Bitmap(Math.Max(1, (int)Math.Round(Setup.ToMm(Setup.LabelWidth) * mm)),
                Math.Max(1, (int)Math.Round(Setup.ToMm(Setup.LabelLength) * mm)));
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                Label.Draw(g);
            }
            return bmp;
        }

        public static bool SendStringToPrinter(string data)
        {
            byte[] bytes = GlobalData.DefaultEncoding.GetBytes(data);
            return SendBytesToPrinter(bytes, bytes.Length);
        }

        public static bool SendByteArrayStreamToPrinter(byte[] data)
        {
            return SendBytesToPrinter(data, data.Length);
        }

        /// <summary>
        /// False when no port is open.
        /// </summary>
        public static bool SendBytesToPrinter(byte[] data, int count)
        {
            if (Printer_ToFile.printbuf == null)
                return false;
            Printer_ToFile.Write(data, count);
            if (!sendToNetwork)
                return true;
            byte[] bytes = new byte[count];
            Array.Copy(data, bytes, count);
            return SocketSDK.SocketSDK.SendStringToPrinter(bytes);
        }

        /// <summary>
        /// Sends a 1-bit picture at (x, y) dots as a graphic command of the printer language:
        /// "Q x,y,bytes per row,rows" (EZPL) or "GW x,y,bytes per row,rows," (EPL), followed by
        /// the rows, a set bit printing black.
        /// </summary>
        public static bool SendBitmapToPrinter(int x, int y, Bitmap bmp, int mode)
        {
            int widthBytes = (bmp.Width + 7) / 8;
            byte[] rows = new byte[widthBytes * bmp.Height];
            for (int row = 0; row < bmp.Height; row++)
            {
                for (int col = 0; col < bmp.Width; col++)
                {
                    if (bmp.GetPixel(col, row).GetBrightness() < 0.5f)
                        rows[row * widthBytes + (col >> 3)] |= (byte)(0x80 >> (col & 7));
                }
            }
            string header = printerLanguage == PrinterLanguage.EPL
                ? "GW" + x + "," + y + "," + widthBytes + "," + bmp.Height + ","
                : "Q" + x + "," + y + "," + widthBytes + "," + bmp.Height + "\r\n";
            if (!SendStringToPrinter(header) || !SendBytesToPrinter(rows, rows.Length))
                return false;
            return SendStringToPrinter("\r\n");
        }

        /// <summary>The language of the job's printer: the program's printerLanguage.</summary>
        public PrinterLanguage PrinterLanguage
        {
            get { return printerLanguage; }
            set { printerLanguage = value; }
        }
    }
}
