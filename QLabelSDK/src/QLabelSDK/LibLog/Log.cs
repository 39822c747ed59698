/*
 * Static front end that routes debug text and raw print bytes to clsLog writers held in static
 * fields, and keeps a trace log whose folder can be read back. Init sets the root folder.
 * CreateLogFolder copies that root into the per-log paths, so each Start method calls it before
 * building its writer. The debug writer depends on Enable, and the print and trace writers on the
 * public EnablePrintLog and EnableTraceLog flags, which must be set before the matching Start
 * call.
 */
using System.IO;
using System.Windows.Forms;
using System;

namespace QLabelSDK.LibLog
{
    public class Log
    {
        #region Property
        private static clsLog m_DebugLog
        {
            get;
            set;
        }
        private static clsLog m_PrintLog
        {
            get;
            set;
        }
        private static clsLog m_TraceLog
        {
            get;
            set;
        }


        public static bool EnablePrintLog = false;
        #endregion
        #region LogTrace

        public static bool EnableTraceLog = false;

        #endregion
        private static string m_DebugPath;
        private static string m_PrintPath;
        private static string m_TracePath;

        private static bool Enable = false;

        public static void Init(string InitLogPath)
        {
            // The root is stored before the Enable check, so a caller's folder is also used by
            // later PrintLog_Start and TraceLog_Start calls. For example, InitLogPath C:\App gives
            // C:\App\Log.
            m_LogPath = Path.Combine(InitLogPath, "Log");
            if (!Enable)
                return;

            CreateLogFolder();

            if (Enable)
            {
                // ByHour mode makes clsLog open a new Debug_yyyy_MMdd_HH.log whenever the hour
                // changes between writes.
                m_DebugLog = new clsLog(m_DebugPath, "Debug", eFileMode.ByHour, "log");
            }
        }

        public static void PrintLog_Start()
        {
            if (!EnablePrintLog)
                return;

            CreateLogFolder();

            // ByName mode keeps one file per session, named from the start time as
            // Print_MMdd_HHmmss.log inside clsLog's month and day subfolders.
            m_PrintLog = new clsLog(m_PrintPath, "Print_" + DateTime.Now.ToString("MMdd_HHmmss"), eFileMode.ByName, "log");
        }

        public static void PrintLog_End()
        {
            if (!EnablePrintLog)
                return;
            try
            {
                // The writer is closed but the field keeps its instance, so a later Print reopens
                // the same file in append mode.
                if (m_PrintLog != null)
                    m_PrintLog.Close();
            }
            catch (Exception)
            {
            }
        }

        #region Trace Log Function
        public static void TraceLog_Start()
        {
            if (!EnableTraceLog)
                return;

            CreateLogFolder();

            m_TraceLog = new clsLog(m_TracePath, "Trace_" + DateTime.Now.ToString("MMdd_HHmmss"), eFileMode.ByName, "log");
        }

        public static string TraceLog_GetPath()
        {
            // GetFileName fills in and creates the folder, and that folder is what is returned,
            // not the file name. Throws NullReferenceException if TraceLog_Start has not created
            // the trace writer.
            m_TraceLog.GetFileName();
            return m_TraceLog.FilePath;
        }
        #endregion
        /// <summary>
        /// Default root until Init replaces it: the application base directory plus Log.
        /// </summary>
        private static string m_LogPath = AppDomain.CurrentDomain.BaseDirectory + "Log";

        private static void CreateLogFolder()
        {
            try
            {
                if (!Directory.Exists(m_LogPath))
                {
                    Directory.CreateDirectory(m_LogPath);
                }

                // All three logs share one root folder. These paths stay null until this runs, and
                // clsLog's constructor cannot take a null path.
                m_DebugPath = m_LogPath;
                m_PrintPath = m_LogPath;
                m_TracePath = m_LogPath;
            }
            catch (Exception err)
            {
                throw err;
            }
        }


        /// <summary>
        /// Closes the debug and print writers, ignoring close errors, and does nothing while Enable
        /// is false.
        /// </summary>
        public void Dispose()
        {
            if (!Enable)
                return;

            try
            {
                if (m_DebugLog != null)
                    m_DebugLog.Close();
            }
            catch (Exception)
            {
            }

            try
            {
                if (m_PrintLog != null)
                    m_PrintLog.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Debug and print have separate locks so one log does not block the other, since clsLog
        /// does no locking itself.
        /// </summary>
        private static Object m_Lock_Debug = new Object();


        public static void Debug(string mData)
        {
            if (!Enable)
                return;
            if (m_DebugLog == null)
                return;
            lock (m_Lock_Debug)
            {
                m_DebugLog.Write(mData);
            }
        }

        private static Object m_Lock_Print = new Object();
        public static void Print(byte[] mData, int nByteCnt)
        {
            if (!EnablePrintLog)
                return;

            if (m_PrintLog == null)
                return;
            lock (m_Lock_Print)
            {
                // Writes the first nByteCnt bytes of mData as they are, without a timestamp or
                // line break.
                m_PrintLog.WriteByte(mData, nByteCnt);
            }
        }
    }
}
