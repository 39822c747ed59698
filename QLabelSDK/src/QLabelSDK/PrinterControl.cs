using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace QLabelSDK
{
    /// <summary>A file kept in the printer's memory, as its directory (~MDIR) lists it.</summary>
    public class PrinterFileInfo
    {
        public string Name { get; set; }
        /// <summary>LBL for a label, IMG, DBF, TTF and the like.</summary>
        public string Type { get; set; }
    }

    /// <summary>
    /// Asks the printer of a job about the files in its memory, through the job's port: the list
    /// of files, a stored label's commands and a picture of that label.
    /// </summary>
    public class PrinterControl
    {
        private readonly PrintJob job;

        public PrinterControl(PrintJob printJob)
        {
            job = printJob;
        }

        /// <summary>
        /// Sends a command; with bReply reads the answer until it holds endString (when given) or
        /// the printer stops answering. Null when the port does not open.
        /// </summary>
        public string SendCommand(string command, bool bReply, string endString)
        {
            if (!job.openport())
                return null;
            StringBuilder reply = new StringBuilder();
            if (PrintJob.SendStringToPrinter(command) && bReply)
            {
                byte[] buffer = new byte[2048];
                int n;
                while ((n = job.RcvBytes(buffer, buffer.Length)) > 0)
                {
                    reply.Append(GlobalData.DefaultEncoding.GetString(buffer, 0, n));
                    if (!string.IsNullOrEmpty(endString) && reply.ToString().Contains(endString))
                        break;
                }
            }
            job.closeport();
            return reply.ToString();
        }

        /// <summary>
        /// The printer's files of one type. Each directory line is the name (which may hold
        /// spaces), the type and two size fields.
        /// </summary>
        public List<PrinterFileInfo> GetFileList(string type)
        {
            List<PrinterFileInfo> files = new List<PrinterFileInfo>();
            string reply = SendCommand("~MDIR\r\n", true, "KB free");
            if (reply == null)
                return files;
            foreach (string line in reply.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] fields = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (fields.Length < 4 || !string.Equals(fields[fields.Length - 3], type, StringComparison.OrdinalIgnoreCase))
                    continue;
                files.Add(new PrinterFileInfo
                {
                    Name = string.Join(" ", fields, 0, fields.Length - 3),
                    Type = fields[fields.Length - 3],
                });
            }
            return files;
        }

        /// <summary>The commands of a label stored in the printer, up to its print command E.</summary>
        public string GetLabelInfo(string name)
        {
            return SendCommand("~MGETF," + name + "\r\n", true, "\nE\r\n") ?? "";
        }

        /// <summary>
        /// A picture of a stored label, width by height millimetres, drawn from its commands; null
        /// when the printer gave none.
        /// </summary>
        public Bitmap GetLabelPreview(string name, int width, int height)
        {
            string commands = GetLabelInfo(name);
            if (commands.Length == 0)
                return null;
            PrintJob label = new PrintJob();
            label.Setup.Dpi = PrintJob.Dpi;
            label.ReadCommandString(commands);
            label.Setup.LabelWidth = width;
            label.Setup.LabelLength = height;
            return label.DrawLabel();
        }
    }
}
