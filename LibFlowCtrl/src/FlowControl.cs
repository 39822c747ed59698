/*
 * Sends the same set of files to several printers at once. Run loads every file into memory, stops
 * sockets left from an earlier run, then starts one SocketControl per printer, each using the
 * printer's list index as its socket ID. Those sockets report back through RunCallBack, which
 * updates the matching printer entry, counts finished or aborted printers under a lock and
 * forwards the entry to RunListCallBack. bRunning drops to false once every printer has finished
 * or aborted.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using LibLog;
using SyncSocket;

namespace LibFlowCtrl
{
    public class FlowControl
    {
        /// <summary>
        /// The index in this list doubles as the socket ID, so the list must not be reordered while
        /// a run is in progress.
        /// </summary>
        public List<DL_Info_Printer> PrinterList = new List<DL_Info_Printer>();
        public List<DL_Info_File>   FileList    = new List<DL_Info_File>();
        private List<SocketControl> SocketList  = new List<SocketControl>();

        public bool bRunning { get; set; }
        /// <summary>
        /// Counts printers that either completed or aborted; it is compared with PrinterList.Count
        /// to end the run.
        /// </summary>
        public Int32 FinishCnt { get; set; }
        private readonly object finishLock = new object();
        public bool EnableSSL { get; set; } = false;
        public Int32 OpenTimeout { get; set; } = 0;

        public Action<DL_Info_Printer> RunListCallBack;

        ~FlowControl()
        {
            try
            {
                for (int i = 0; i < SocketList.Count; i++)
                {
                    SocketList[i].Stop();
                }

                SocketList.Clear();
            }
            catch (Exception)
            {
            }
        }

        public void Run()
        {
            bRunning = true;
            FinishCnt = 0;

            try
            {
                if (PrinterList.Count == 0 || FileList.Count == 0)
                {
                    return;
                }

                // All files are read into memory before any connection opens, and a read failure
                // aborts the whole run.
                for (int i = 0; i < FileList.Count; i++)
                {
                    FileList[i].ReadFile();
                }
            }
            catch (Exception ex)
            {
                Log.Job("[Error] FlowControl ==> Run(1)\r\n" + ex.ToString() + "\r\n");
                bRunning = false;
                return;
            }


            // Sockets from a previous run are stopped and dropped so that SocketList indexes match
            // PrinterList again.
            for (int i = 0; i < SocketList.Count; i++)
            {
                SocketList[i].Stop();
            }

            SocketList.Clear();

            for (int i = 0; i < PrinterList.Count; i++)
            {
                try
                {
                    PrinterList[i].SentFileNo             = 0;
                    PrinterList[i].TotalFileNo            = FileList.Count;
                    PrinterList[i].DownloadFile_SentByte  = 0;
                    // The first file's size seeds the progress total until the first callback
                    // replaces it.
                    PrinterList[i].DownloadFile_TotalByte = FileList[0].FileSize;
                    PrinterList[i].StartTime              = DateTime.Now;

                    SocketControl s = new SocketControl(PrinterList[i].IP, PrinterList[i].Port, EnableSSL, i);
                    s.FileList      = FileList;

                    if (OpenTimeout != 0)
                    {
                        s.OpenTimeout = OpenTimeout;
                    }

                    s.RunCallBack   = RunCallBack;
                    // Download returns at once; the transfer runs on its own thread and reports
                    // through RunCallBack.
                    s.Download();

                    SocketList.Add(s);
                }
                catch (Exception ex)
                {
                    Log.Job("[Error] FlowControl ==> Run(2)\r\n" + ex.ToString() + "\r\n");
                    PrinterList[i].DL_OK = false;

                    RunListCallBack.Invoke(PrinterList[i]);
                }

            }

        }

        /// <summary>
        /// Called from each socket's thread. A printer counts as finished only when the last file's
        /// byte count reaches its size, and any false report before that counts as an abort. With
        /// two 3000-byte files, (true, 0, 1, 3000) finishes printer 0.
        /// </summary>
        public void RunCallBack(bool bOK, int SocketID, int SentFileIdx, Int64 SentByte)
        {
            if (RunListCallBack == null)
            {
                return;
            }

            PrinterList[SocketID].DL_OK                 = bOK;
            PrinterList[SocketID].DownloadFile_SentByte = SentByte;
            PrinterList[SocketID].DownloadFile_TotalByte= FileList[SentFileIdx].FileSize;
            PrinterList[SocketID].DownloadFileName      = FileList[SentFileIdx].FileName;
            PrinterList[SocketID].SentFileNo            = SentFileIdx;

            Log.Job("[" + PrinterList[SocketID].IP + "] Download File : " + (SentFileIdx + 1).ToString() + " ( " + PrinterList[SocketID].DownloadFile_SentByte.ToString() + " / " + PrinterList[SocketID].DownloadFile_TotalByte.ToString() + " )");

            if (SentFileIdx == (PrinterList[SocketID].TotalFileNo - 1) && SentByte == FileList[SentFileIdx].FileSize)
            {
                PrinterList[SocketID].SentFileNo = SentFileIdx + 1;
                PrinterList[SocketID].EndTime    = DateTime.Now;
                lock (finishLock) { FinishCnt++; }

                Log.Job("[" + PrinterList[SocketID].IP + "] Download Finish !!");
            }
            else if (bOK == false)
            {
                lock (finishLock) { FinishCnt++; }
                PrinterList[SocketID].StopTime   = DateTime.Now;

                Log.Job("[" + PrinterList[SocketID].IP + "] Download Abort !!");
            }

            if (SocketID < PrinterList.Count)
            {
                RunListCallBack.Invoke(PrinterList[SocketID]);
            }

            // Once finished and aborted printers together equal the printer count, the run is
            // over.
            if (FinishCnt == PrinterList.Count)
            {
                bRunning = false;
                Log.Job("All Download Finish !!\r\n\r\n");
            }
        }

        /// <summary>
        /// ID is the printer's list index; stopping only sets a flag that the socket checks before
        /// each file.
        /// </summary>
        public void Stop(int ID)
        {
            if (ID < SocketList.Count)
            {
                SocketList[ID].Stop();
            }
        }

        public void Stop()
        {
            for (int i = 0; i < SocketList.Count; i++)
            {
                SocketList[i].Stop();
            }
        }

    }
}
