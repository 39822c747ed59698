using System;
using System.Text;
using System.Threading;
using QLabelSDK;

namespace QlabelDlg
{
    /// <summary>
    /// Sends one query to the printer through the job's port and collects its reply: SendCommand sends the
    /// text (a CR LF is added), GetReturnData gives what came back until the printer stayed quiet.
    /// </summary>
    public class TestInterface : DevComponents.DotNetBar.Office2007Form
    {
        public PrintJob printjob1;
        /// <summary>How long the reply may stay quiet before it counts as complete, in ms.</summary>
        public int ReplyTimeout = 2000;
        private string m_Reply = "";

        public void SendCommand(string command)
        {
            m_Reply = "";
            string text = command.EndsWith("\r\n") ? command : command + "\r\n";
            if (!PrintJob.bUseNetwork && printjob1.CommunicationType == CommunicationType.NETWORK)
            {
                SocketSDK.SocketSDK.NetworkIP = new SocketBasicForm().LongToIP(printjob1.NetworkIPAddress);
                SocketSDK.SocketSDK.PortNo = printjob1.NetworkPort;
                if (!SocketSDK.SocketSDK.OpenPort()) return;
                if (SocketSDK.SocketSDK.SendStringToPrinter(text) && SocketSDK.SocketSDK.ReadString())
                    m_Reply = SocketSDK.SocketSDK.GetReceiveString();
                SocketSDK.SocketSDK.ClosePort();
                return;
            }
            if (!printjob1.openport()) return;
            try
            {
                if (!PrintJob.SendStringToPrinter(text)) return;
                byte[] buffer = new byte[0x800];
                StringBuilder reply = new StringBuilder();
                DateTime quietSince = DateTime.Now;
                while ((DateTime.Now - quietSince).TotalMilliseconds < ReplyTimeout)
                {
                    int n = printjob1.RcvBytes(buffer, buffer.Length);
                    if (n > 0)
                    {
                        reply.Append(Encoding.ASCII.GetString(buffer, 0, n));
                        quietSince = DateTime.Now;
                    }
                    else
                        Thread.Sleep(50);
                }
                m_Reply = reply.ToString();
            }
            finally
            {
                printjob1.closeport();
            }
        }

        public string GetReturnData()
        {
            return m_Reply;
        }
    }
}
