using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using QLabelSDK;

namespace TelleRo
{
    /// <summary>
    /// Asks the printer of a job and waits for its reply, through the job's own port (the network
    /// one goes through SocketSDK), showing the wait on a progress bar; and writes the RFID tag
    /// of the label before it prints.
    /// </summary>
    public class GlobalPrint
    {
        private PrintJob m_Job;
        private ProgressBarX m_ProgressBar;

        /// <summary>Milliseconds to wait for the reply: the whole wait, or after the last data received.</summary>
        public int Timeout = 1000;
        /// <summary>The reply ends with its first line.</summary>
        public bool OneLineReply = false;
        /// <summary>Shown on the progress bar while waiting.</summary>
        public string DispText = "";
        /// <summary>Why the last command or tag write failed; "" when it did not.</summary>
        public string ErrString = "";

        public GlobalPrint(PrintJob Job, ref ProgressBarX ProgressBar)
        {
            m_Job = Job;
            m_ProgressBar = ProgressBar;
        }

        /// <summary>
        /// Sends the command and returns what the printer answered ("" when nothing came, with
        /// ErrString saying why).
        /// </summary>
        public string SendCommand(string Command)
        {
            ErrString = "";
            if (!m_Job.openport())
            {
                ErrString = "Open port fail";
                return "";
            }
            StringBuilder reply = new StringBuilder();
            try
            {
                if (!PrintJob.SendStringToPrinter(Command))
                {
                    ErrString = "Send command fail";
                    return "";
                }
                byte[] buffer = new byte[1024];
                DateTime start = DateTime.Now, last = start;
                while ((DateTime.Now - last).TotalMilliseconds < Timeout)
                {
                    int n = m_Job.RcvBytes(buffer, buffer.Length);
                    if (n > 0)
                    {
                        reply.Append(GlobalData.DefaultEncoding.GetString(buffer, 0, n));
                        if (OneLineReply && reply.ToString().Contains("\n")) break;
                        if (!OneLineReply) last = DateTime.Now;
                    }
                    else
                    {
                        Thread.Sleep(20);
                    }
                    ShowWait((DateTime.Now - start).TotalMilliseconds);
                }
                if (reply.Length == 0) ErrString = "No reply";
            }
            finally
            {
                m_Job.closeport();
                ShowWait(-1);
            }
            return reply.ToString();
        }

        /// <summary>The progress bar runs up while waiting; a negative time resets it.</summary>
        private void ShowWait(double Milliseconds)
        {
            if (m_ProgressBar == null) return;
            m_ProgressBar.Text = Milliseconds < 0 ? "" : DispText;
            m_ProgressBar.Value = Milliseconds < 0 ? m_ProgressBar.Minimum
                : (int)Math.Min(m_ProgressBar.Maximum, m_ProgressBar.Minimum + Milliseconds * (m_ProgressBar.Maximum - m_ProgressBar.Minimum) / Math.Max(1, Timeout));
            Application.DoEvents();
        }

        /// <summary>
        /// Writes the tag of the RFID settings (TelleRo.DefaultRFID): its type, the lock
        /// (TelleRo.bLockRFID), then its data with the total length (doubled for a part number
        /// ending in "-2"), waiting the settings' Timeout; true when the printer then reports
        /// "NO FAULT", else ErrString holds its answer.
        /// </summary>
        public bool Write_RFID_Command()
        {
            ClsRFID rfid = TelleRo.DefaultRFID;
            bool media = rfid.TagType == global::RFID.RFID_TAG_TYPE.MEDIA_TAG;
            global::RFID.RFID_Define tag = media ? (global::RFID.RFID_Define)rfid.RFID.MediaTag : rfid.RFID.RibbonTag;
            string partNo = tag.GetTagField("PartNo").Value;
            int totalLen = partNo.EndsWith("-2") ? rfid.TotalLen * 2 : rfid.TotalLen;

            Timeout = 100;
            SendCommand("^XSET,RFID,TAGTYPE," + (media ? "M" : "R") + "\r\n");
            SendCommand("^XSET,RFID,TAGLOCK," + (TelleRo.bLockRFID ? "1" : "0") + "\r\n");
            Timeout = rfid.Timeout;
            SendCommand("~HFWS" + totalLen + "," + tag.GetUseHexData() + "\r\n");
            Timeout = 500;
            string result = SendCommand("~~INTERNALCOMMANDA,HFRE\r\n");
            ErrString = result.Contains("NO FAULT") ? "" : result;
            return ErrString == "";
        }

        /// <summary>
        /// Older firmware prints UTF-8 text only when switched to it: when the program writes its
        /// labels in UTF-8, the switch is sent to the job's printer before a job (bStart) and the
        /// switch back after it. A print to file gets neither: the file holds the job alone, which
        /// PrinterToFile writes after the switch back.
        /// </summary>
        public static void SendOldFwUtf8Cmd(PrintJob Job, bool bStart)
        {
            if (GlobalData.DefaultEncoding.CodePage != Encoding.UTF8.CodePage) return;
            if (Job.CommunicationType == CommunicationType.PrintToFile) return;
            if (!Job.openport()) return;
            PrintJob.SendStringToPrinter(bStart ? TelleRo.Utf8FontCmdOn : TelleRo.Utf8FontCmdOff);
            Job.closeport();
        }
    }
}
