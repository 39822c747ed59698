/*
 * Holds one printer's download state for display: its address, the current file's byte counts, a
 * file counter, timestamps and a result flag. Progress and Status format the counts as text and
 * return an empty string until a total is known.
 */
using System;
using System.Runtime.Remoting.Messaging;

namespace LibFlowCtrl
{
    public class DL_Info_Printer
    {
        public int SocketID { get; set; }
        public String IP { get; set; }
        public int Port { get; set; }
        public String DownloadFileName { get; set; }
        public Int64 DownloadFile_TotalByte { get; set; }
        public Int64 DownloadFile_SentByte { get; set; }

        public String Progress
        {
            get
            {
                if (DownloadFile_TotalByte == 0)
                {
                    return "";
                }

                // The percentage is truncated toward zero: 512 of 2048 bytes gives 25, shown as
                // "512 / 2048 ( 25% )".
                Int32 i = (Int32)(((double)DownloadFile_SentByte / (double)DownloadFile_TotalByte) * 100);
                return DownloadFile_SentByte.ToString() + " / " + DownloadFile_TotalByte.ToString() + " ( " + i.ToString() + "% )";
            }
        }

        public int TotalFileNo { get; set; }
        public int SentFileNo { get; set; }
        public String Status
        {
            get
            {
                if (TotalFileNo == 0)
                {
                    return "";
                }

                return SentFileNo.ToString() + " / " + TotalFileNo.ToString();

            }
        }

        /// <summary>
        /// These stay null until set; FlowControl sets StartTime at launch, EndTime on completion
        /// and StopTime on abort.
        /// </summary>
        public DateTime? StartTime { get; set; } = null;
        public DateTime? EndTime { get; set; } = null;
        public DateTime? StopTime { get; set; } = null;
        public bool DL_OK { get; set; }

        public DL_Info_Printer()
        {
        }

        public DL_Info_Printer(int SocketID, String mIP, int nPort)
        {
            IP   = mIP;
            Port = nPort;
        }
    }
}
