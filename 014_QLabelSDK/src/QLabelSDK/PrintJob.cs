using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using FenmeRen.PrinterControl;

namespace QLabelSDK
{
    /// <summary>
    /// A print job: a label and the printer it goes to. The printer's language and resolution
    /// and the label being edited are shared by the whole program. Between openport and
    /// closeport everything sent to the printer is gathered; closeport leaves it in TempPrintBuf
    /// for the connection that carries it (SocketSDK for a network printer).
    /// </summary>
    public class PrintJob
    {
        public static PrinterLanguage printerLanguage = PrinterLanguage.EZPL;
        public static int Dpi = 203;
        /// <summary>The label being edited.</summary>
        public static QLabel gQLabel = new QLabel();
        /// <summary>What the last job sent, as text in GlobalData.DefaultEncoding.</summary>
        public static string TempPrintBuf = "";

        public QLabel Label = new QLabel();

        public bool openport()
        {
            Printer_ToFile.Open();
            return true;
        }

        public void closeport()
        {
            if (Printer_ToFile.printbuf == null)
                return;
            TempPrintBuf = GlobalData.DefaultEncoding.GetString(Printer_ToFile.printbuf.ToArray());
            Printer_ToFile.Close();
            Printer_ToFile.printbuf = null;
        }

        /// <summary>
        /// The label as printer commands: each object's command on its own line.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (GraphicShape obj in Label.qlabel)
            {
                string command = obj.MyToString();
                if (command.Length > 0)
                    sb.Append(command.TrimEnd('\r', '\n') + "\r\n");
            }
            return sb.ToString();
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
            return true;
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
    }
}
