/*
 * Routes application logging through static entry points to up to three clsLog instances (debug,
 * print, trace), all placed in one folder under a base directory. Init sets that base folder, and
 * CreateLogFolder copies it into the per-log path fields when a log is built, so Init must run
 * before PrintLog_Start or TraceLog_Start for a custom path to take effect. Debug writes
 * timestamped text lines, while Print and WriteDirect append raw bytes to the print log. Each
 * entry point returns early when its enable flag is off, and each log has its own lock.
 */
using System;
using System.Text;
using System.IO;


namespace LogLib
{
    public class Log
    {
        #region Field
        public static bool EnablePrintLog = true;
        public static bool EnableTraceLog = true;
        private static bool Enable = false; // Log 를 남길것인가.
        public static bool AddTimestamp = true;

        /// <summary>
        /// Default base folder used until Init replaces it; it is concatenated directly with no
        /// separator added, unlike Init, which uses Path.Combine.
        /// </summary>
        private static string m_LogPath = AppDomain.CurrentDomain.BaseDirectory + @"Log";

        /// <summary>
        /// These stay null until CreateLogFolder runs, and the clsLog constructor indexes into its
        /// path, so building a log before then throws.
        /// </summary>
        private static string m_DebugPath = null;
        private static string m_PrintPath = null;
        private static string m_TracePath = null;

        /// <summary>
        /// Separate locks let debug and print writes proceed without blocking each other; the trace
        /// log has no lock here.
        /// </summary>
        private static object m_Lock_Debug = new object();
        private static object m_Lock_Print = new object();
       
        #endregion Field

        #region Property
        private static clsLog m_DebugLog { get; set; } = null;
        
       
        private static clsLog m_PrintLog { get; set; } = null;
        
        
        private static clsLog m_TraceLog { get; set; } = null;
        
      

        #endregion Property

        #region Method
        public static void Init(string InitLogPath)
        {
            // The path is stored before the Enable check, so later start calls use it even when
            // the debug log stays off.
            m_LogPath = Path.Combine(InitLogPath ,"Log");

            if (Enable == false) return;

            CreateLogFolder();
            if (Enable == true)
            {
                // The debug log rolls to a new file every hour.
                m_DebugLog = new clsLog(m_DebugPath, "Debug", eFileMode.ByHour, "log");
            }
        }
        public static void PrintLog_Start()
        {
            if (EnablePrintLog == false) return;
            CreateLogFolder();
            // The start time in the name gives each session its own file, for example
            // Print_MMdd_HHmmss.log, and ByName mode keeps that name fixed for the whole session.
            m_PrintLog = new clsLog(m_PrintPath, "Print_" + System.DateTime.Now.ToString("MMdd_HHmmss"), eFileMode.ByName, "log");
        }

        public static void TraceLog_Start()
        {
            if (EnableTraceLog == false) return;
            CreateLogFolder();
            m_TraceLog = new clsLog(m_TracePath, "Trace_" + System.DateTime.Now.ToString("MMdd_HHmmss"), eFileMode.ByName, "log");
        }

        public static string TraceLog_GetPath()
        {
            // GetFileName fills in the folder that FilePath returns; the result is the folder, not
            // the file name.
            m_TraceLog.GetFileName();
            return m_TraceLog.FilePath;
        }

        public static void PrintLog_End()
        {
            if (EnablePrintLog == false) return;

            try
            {
                // Any failure while closing is swallowed, including a print log that was never
                // started.
                m_PrintLog.Close();
            }
            catch (Exception) { }
        }

        private static void CreateLogFolder()
        {
            try
            {
                if (Directory.Exists(m_LogPath) == false)
                    Directory.CreateDirectory(m_LogPath);

                // All three logs share the same folder.
                m_DebugPath = m_LogPath;

                m_PrintPath = m_LogPath;

                m_TracePath = m_LogPath;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void Dispose()
        {
            if (Enable == false) return;

            m_DebugLog.Close();
            try { m_PrintLog.Close(); }
            catch (Exception) { }
        }


        public static void Debug(string mData)
        {
            if (Enable == false) return;

            // Serializes callers, because a clsLog holds one StreamWriter with no synchronization
            // of its own.
            lock (m_Lock_Debug)
            {
                m_DebugLog.Write(mData);
            }
        }

        public static void Print(byte[] mData, int nByteCnt)
        {
            if (EnablePrintLog == false) return;

            lock (m_Lock_Print)
            {
                if (AddTimestamp == true)
                {
                    // The header has the form "yyyy-MM-dd HH:mm:ss Length:N" followed by CRLF and
                    // comes before the payload so readers can separate chunks; ASCII is enough for
                    // these characters.
                    string stData = (System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " Length:" + nByteCnt.ToString() + "\r\n");
                    m_PrintLog.WriteByte(Encoding.ASCII.GetBytes(stData), (Encoding.ASCII.GetBytes(stData)).Length);
                }
                // Only the first nByteCnt bytes are written, and a count larger than the array
                // makes the stream write throw.
                m_PrintLog.WriteByte(mData, nByteCnt);
            }
        }

        public static void WriteDirect(byte[] mData, int nByteCnt)
        {
            if (EnablePrintLog == false) return;

            lock (m_Lock_Print)
            {
                // Same as Print without the header, for bytes that must appear exactly as given.
                m_PrintLog.WriteByte(mData, nByteCnt);
            }
        }
        #endregion Method

    }
}
