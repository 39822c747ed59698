/*
 * Collects printer output in memory: Open starts a new shared buffer, Write appends the first
 * dwCount bytes, and Close closes it.
 */
using System.Windows.Forms;
using System.IO;

namespace FenmeRen.PrinterControl
{
    class Printer_ToFile
    {
        static public MemoryStream printbuf;

        static public void Open()
        {
            printbuf = new MemoryStream();
        }

        static public void Close()
        {
            printbuf.Close();
        }

        static public void Write(byte[] pBytes, int dwCount)
        {
            printbuf.Write(pBytes, 0, dwCount);
        }
    }
}
