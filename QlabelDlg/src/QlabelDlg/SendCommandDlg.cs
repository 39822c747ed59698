using System;
using QLabelSDK;

namespace QlabelDlg
{
    /// <summary>
    /// Sends the printer's mode switches through the job's port: MT_SerialPortOn sends ESC G (the printer
    /// takes the label commands that follow) and MT_SerialPortOff ESC B (back to its own mode). On a network
    /// job with the SDK's network off, the bytes go through SocketSDK. ExecuteSuccess and ErrorMessage tell
    /// how the last send went.
    /// </summary>
    public class SendCommandDlg : DevComponents.DotNetBar.Office2007Form
    {
        public PrintJob printjob1;
        public bool bPrinterEnable = true;
        public string ErrorMessage = "";
        private bool m_bSuccess;

        public void MT_SerialPortOn()
        {
            Send(new byte[] { 0x1B, 0x47, 0x0D, 0x0A });
        }

        public void MT_SerialPortOff()
        {
            Send(new byte[] { 0x1B, 0x42, 0x0D, 0x0A });
        }

        public bool ExecuteSuccess()
        {
            return m_bSuccess;
        }

        private void Send(byte[] command)
        {
            m_bSuccess = false;
            ErrorMessage = "";
            if (!bPrinterEnable || printjob1 == null)
            {
                ErrorMessage = "Printer is not ready";
                return;
            }
            try
            {
                if (!PrintJob.bUseNetwork && printjob1.CommunicationType == CommunicationType.NETWORK)
                {
                    if (!SocketSDK.SocketSDK.OpenPort())
                    {
                        ErrorMessage = "Printer is in '" + SocketSDK.SocketSDK.printerStateString + "' state";
                        return;
                    }
                    m_bSuccess = SocketSDK.SocketSDK.SendStringToPrinter(command);
                    SocketSDK.SocketSDK.ClosePort();
                }
                else if (printjob1.openport())
                {
                    m_bSuccess = PrintJob.SendBytesToPrinter(command, command.Length);
                    printjob1.closeport();
                }
                if (!m_bSuccess && ErrorMessage == "")
                    ErrorMessage = "Fail To Print";
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
            }
        }
    }
}
