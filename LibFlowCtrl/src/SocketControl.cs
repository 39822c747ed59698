/*
 * Runs one printer connection on a worker thread, either streaming a list of in-memory files or
 * sending one text command and collecting the reply. Download opens a BaseSocket and reports each
 * file's start and every chunk through RunCallBack as (ok, socket ID, file index, bytes sent so
 * far). Query sends PrinterCommand, polls for reply text and hands it to QueryCallBack. Stop only
 * sets a flag that the download loop checks between files.
 */
using SyncSocket;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;

namespace LibFlowCtrl
{
    public class SocketControl
    {
        public String IP            { get; set; }
        public int    Port          { get; set; }
        public bool   EnableSSL     { get; set; } = false;
        public int    SocketID      { get; set; }
        public int    OpenTimeout   { get; set; } = 1 * 1000;
        public int    ReadTimeout   { get; set; } = 0;

        /// <summary>
        /// Set by Stop from another thread and read before each file, so a file already underway is
        /// still sent to its end.
        /// </summary>
        private bool    bStop;
        public  Action<Int32, String> QueryCallBack;
        public  Action<bool, int, int, Int64> RunCallBack;

        private String  RetData         { get; set; }
        public  byte[]  SendData        { get; set; } = null;
        public  String  PrinterCommand  {
            get
            {
                return Encoding.UTF8.GetString(SendData);
            }
            set
            {
                SendData = Encoding.UTF8.GetBytes(value);
            }
        }
        public String   QueryKeyWord    { get; set; } = null;
        public List<DL_Info_File> FileList { get; set; }


        public SocketControl(String strIP, int nPort, bool bEnableSSL, int nSocketID)
        {
            IP          = strIP;
            Port        = nPort;

            EnableSSL   = bEnableSSL;
            SocketID    = nSocketID;
        }


        #region " Download "


        public void Download()
        {
            bStop = false;

            Thread t = new Thread(Download_Thread);
            t.Start();
        }

        /// <summary>
        /// A failure to open reports (false, ID, 0, 0) once and ends, so FlowControl counts the
        /// printer as aborted.
        /// </summary>
        private void Download_Thread()
        {
            BaseSocket BS       = null;
            int    FileIdx      = 0;
            long   nSendByte    = 0;
            int    nPackageSize = 1024;
            Int64  nSentLen     = 0;

            try
            {
                BS = new BaseSocket(EnableSSL, ReadTimeout);
                bool bOpen = BS.Open(IP, Port, OpenTimeout);
                if (bOpen == false)
                {
                    BS.Close();

                    if (RunCallBack != null)
                    {
                        LibLog.Log.Job("[Error] " + IP + " Connect Fail !!");
                        RunCallBack.Invoke(false, SocketID, 0, 0);
                    }

                    return;
                }

            }
            catch (Exception ex)
            {
                BS.Close();

                if (RunCallBack != null)
                {
                    LibLog.Log.Job("[Error] " + IP + " Connect Fail !! " + ex.Message);
                    RunCallBack.Invoke(false, SocketID, 0, 0);
                }

                return;
            }

            FileIdx = 0;
            nSentLen = 0;

            try
            {
                for (int i = 0; i < FileList.Count; i++)
                {
                    FileIdx = i;
                    nSentLen = 0;

                    if (bStop)
                    {
                        LibLog.Log.Job("[Error] " + IP + " Manual Stop !!");
                        RunCallBack.Invoke(false, SocketID, FileIdx, nSentLen);
                        break;
                    }

                    // A zero-byte report marks the start of each file, letting the caller switch
                    // to that file's name and size.
                    RunCallBack.Invoke(true, SocketID, FileIdx, nSentLen);

                    // Files go out in 1024-byte chunks with the remainder last: a 2500-byte file
                    // is sent as 1024, 1024 and 452 bytes, reporting 1024, 2048 and 2500.
                    for (long nSent = 0; nSent < FileList[i].FileSize; nSent += nPackageSize)
                    {
                        if ((nSent + nPackageSize) > FileList[i].FileSize)
                        {
                            nSendByte = FileList[i].FileSize - nSent;
                        }
                        else
                        {
                            nSendByte = nPackageSize;
                        }

                        BS.Send(FileList[i].ByteData, (int)nSendByte, (int)nSent);
                        // This is a running total within the current file and is reset to zero for
                        // each file.
                        nSentLen += nSendByte;
                        RunCallBack.Invoke(true, SocketID, FileIdx, nSentLen);
                    }
                }
            }
            catch (Exception ex)
            {
                // A send error reports the failing file index and the bytes sent so far, which
                // FlowControl treats as an abort.
                if (RunCallBack != null)
                {
                    LibLog.Log.Job("[Error] " + IP + " " + ex.Message);
                    RunCallBack.Invoke(false, SocketID, FileIdx, nSentLen);
                }

                return;
            }
            finally
            {
                // The socket is closed on every exit after a successful open, including a manual
                // stop.
                BS.Close();
            }
        }

        /// <summary>
        /// nTimeout is passed as the read timeout of the new socket; its default is 60000.
        /// </summary>
        public void Query(String Command, int nTimeout = 1 * 60 * 1000)
        {
            PrinterCommand  = Command;
            ReadTimeout     = nTimeout;

            Thread t = new Thread(Query_Thread);
            t.Start();
        }

        private void Query_Thread()
        {
            RetData = "";
            BaseSocket BS = null;

            try
            {
                BS = new BaseSocket(EnableSSL, ReadTimeout);
                bool bOpen = BS.Open(IP, Port, OpenTimeout);
                if (bOpen == false)
                {
                    return;
                }

                BS.Send(SendData, SendData.Length);

                Thread.Sleep(100);

                // Reading starts after a 100 ms pause, then polls up to ten times with 100 ms
                // between reads.
                for (int i = 0; i < 10; i++)
                {
                    SocketData SD = BS.Read();
                    if (SD != null && SD.Len > 0)
                    {
                        String tmp = Encoding.UTF8.GetString(SD.ReadBuffer, 0, SD.Len);
                        RetData += tmp;
                    }

                    // Polling ends early when no keyword is set, when the accumulated text
                    // contains the keyword, or when, after the first pass, the text is exactly
                    // four characters long.
                    if ((RetData.Length == 4 && i > 0) || String.IsNullOrEmpty(QueryKeyWord) || RetData.Contains(QueryKeyWord))
                    {
                        break;
                    }

                    Thread.Sleep(100);
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                RetData = "";
                return;
            }
            finally
            {
                // QueryCallBack runs from finally, so it also fires after a failed open or an
                // exception, and in those cases it receives an empty string.
                BS?.Close();

                if (QueryCallBack != null)
                {
                    QueryCallBack.Invoke(SocketID, RetData);
                }

            }
        }
        #endregion

        public void Stop()
        {
            bStop = true;
        }
    }
}
