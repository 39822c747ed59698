/*
 * Writes timestamped text lines to log files under a Log folder in the application's base
 * directory, split into transaction, SNMP, job, debug, error and system info categories. The
 * static Log class must run Init before anything reaches a file; until then each category skips
 * its file write. Each category owns one clsLog guarded by its own lock object. clsLog works out a
 * file path from the current clock on every write and reopens its append-mode StreamWriter when
 * that path changes. Most categories also forward the text to Debug, and Error forwards to Txn, so
 * one message can land in several files and on the console.
 */
using System;
using System.IO;

namespace LibLog
{
    /// <summary>
    /// One log stream: a base folder, a file name body, an extension and a naming mode decide the
    /// target file, and one StreamWriter stays open between writes.
    /// </summary>
    public class clsLog
    {
        /// <summary>
        /// When true, GetFileName puts a year_month file directly in the base folder and ignores
        /// the mode and the date subfolders.
        /// </summary>
        public bool RootLog { get; set; }
        private string m_FilePath = null;
        private string m_FilePath_Folder = null;
        private string m_FileName = null;
        /// <summary>
        /// Starts empty rather than null; the null writer check in Write forces the first open
        /// anyway.
        /// </summary>
        private string m_FileName_Last = "";
        private string m_FileNameBody = null;
        private string m_Ext = null;
        private eFileMode m_FileMode;
        private StreamWriter m_StreamWriter = null;
        /// <summary>
        /// Makes the stored path end with a backslash so later concatenation needs no separator; an
        /// empty FilePath makes the index -1 and throws. No folder is touched here.
        /// </summary>
        public clsLog(string FilePath, string FileNameBody, eFileMode mFileMode, string Ext)
        {
            RootLog = false;
            try
            {
                if (FilePath[FilePath.Length - 1] == '\\')
                {
                    m_FilePath = FilePath;
                }
                else
                {
                    m_FilePath = FilePath + "\\";
                }
                m_FileNameBody = FileNameBody;
                m_FileMode = mFileMode;
                m_Ext = Ext;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void SetFileMode(eFileMode mFileMode)
        {
            m_FileMode = mFileMode;
        }
        /// <summary>
        /// Recomputes m_FileName from the current time on each call and creates date folders as
        /// needed. For example, a non-root ByHour log with body Txn gives folder
        /// &lt;base&gt;yyyy_MM\MMdd\ and file Txn_yyyy_MMdd_HH.log.
        /// </summary>
        public void GetFileName()
        {
            try
            {
                if (RootLog)
                {
                    m_FilePath_Folder = m_FilePath;
                    m_FileName = m_FilePath_Folder + m_FileNameBody + DateTime.Now.ToString("_yyyy_MM.") + m_Ext;
                }
                else
                {
                    m_FilePath_Folder = m_FilePath + DateTime.Now.ToString("yyyy_MM") + "\\";
                    if (!Directory.Exists(m_FilePath_Folder))
                    {
                        Directory.CreateDirectory(m_FilePath_Folder);
                    }

                    m_FilePath_Folder = m_FilePath + DateTime.Now.ToString("yyyy_MM") + "\\" + DateTime.Now.ToString("MMdd") + "\\";
                    if (!Directory.Exists(m_FilePath_Folder))
                    {
                        Directory.CreateDirectory(m_FilePath_Folder);
                    }

                    // Any other mode, such as ByName, gets a name without a date, so only the day
                    // folder changes.
                    if (m_FileMode == eFileMode.ByDay)
                    {
                        m_FileName = m_FilePath_Folder + m_FileNameBody + DateTime.Now.ToString("_yyyy_MMdd.") + m_Ext;
                    }
                    else if (m_FileMode == eFileMode.ByHour)
                    {
                        m_FileName = m_FilePath_Folder + m_FileNameBody + DateTime.Now.ToString("_yyyy_MMdd_HH.") + m_Ext;
                    }
                    else
                    {
                        m_FileName = m_FilePath_Folder + m_FileNameBody + "." + m_Ext;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The line prefix holds only the time, because the date is already in the file and folder
        /// names.
        /// </summary>
        public void Write(string Data)
        {
            try
            {
                GetFileName();
                // Reopens only when no writer exists or the computed name differs from the last
                // one opened, which is how rollover to a new hour or day happens; Close releases
                // the old file first.
                if (m_StreamWriter == null || m_FileName_Last != m_FileName)
                {
                    Close();
                    // Append mode, so a restart keeps earlier lines in the same period's file.
                    m_StreamWriter = new StreamWriter(m_FileName, true);
                    m_FileName_Last = m_FileName;
                }

                m_StreamWriter.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + Data);
                // Flushing after each line puts it on disk at once.
                m_StreamWriter.Flush();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Adds the full date to each line, which the root log needs because its file spans a whole
        /// month.
        /// </summary>
        public void WriteDate(string Data)
        {
            try
            {
                GetFileName();
                if (m_StreamWriter == null || m_FileName_Last != m_FileName)
                {
                    Close();
                    m_StreamWriter = new StreamWriter(m_FileName, true);
                    m_FileName_Last = m_FileName;
                }

                m_StreamWriter.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + Data);
                m_StreamWriter.Flush();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// A second call does nothing because the writer is set to null, and the next write reopens
        /// a file.
        /// </summary>
        public void Close()
        {
            try
            {
                if (m_StreamWriter == null)
                {
                    return;
                }

                m_StreamWriter.Close();
                m_StreamWriter = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
    public class Log
    {
        /// <summary>
        /// Base folder for all logs; clsLog adds the trailing backslash.
        /// </summary>
        static string m_LogPath = AppDomain.CurrentDomain.BaseDirectory + "Log";
        static string m_Path_Txn = null;
        static string m_Path_SNMP = null;
        static string m_Path_Job = null;
        static string m_Path_Debug = null;
        static string m_Path_Error = null;
        /// <summary>
        /// These stay null until Init, and every write method checks for null, so calls made
        /// earlier reach only the console path.
        /// </summary>
        static clsLog m_Log_SysInfo { get; set; }
        static clsLog m_Log_Txn { get; set; }
        static clsLog m_Log_SNMP { get; set; }
        static clsLog m_Log_Job { get; set; }
        static clsLog m_Log_Debug { get; set; }
        static clsLog m_Log_Error { get; set; }
        /// <summary>
        /// One lock per category, so different categories do not block each other, while one clsLog
        /// is never used by two threads at once.
        /// </summary>
        static object m_Lock_SysInfo = new object();
        static object m_Lock_Txn = new object();
        static object m_Lock_SNMP = new object();
        static object m_Lock_Job = new object();
        static object m_Lock_Debug = new object();
        static object m_Lock_Error = new object();
        public static void Init()
        {
            CreateLogFolder();

            m_Log_Txn = new clsLog(m_Path_Txn, "Txn", eFileMode.ByHour, "log");
            m_Log_SNMP = new clsLog(m_Path_SNMP, "SNMP", eFileMode.ByHour, "log");
            m_Log_Job = new clsLog(m_Path_Job, "Job", eFileMode.ByDay, "log");
            m_Log_Debug = new clsLog(m_Path_Debug, "Debug", eFileMode.ByHour, "log");
            m_Log_Error = new clsLog(m_Path_Error, "Error", eFileMode.ByDay, "log");
            // System info goes straight into the base folder as one file per month, because
            // RootLog is set on the next line.
            m_Log_SysInfo = new clsLog(m_LogPath, "Info", eFileMode.ByDay, "log");
            m_Log_SysInfo.RootLog = true;
        }
        /// <summary>
        /// Every category points at the same base folder; file name bodies keep the categories
        /// apart.
        /// </summary>
        static void CreateLogFolder()
        {
            if (!Directory.Exists(m_LogPath))
            {
                Directory.CreateDirectory(m_LogPath);
            }

            m_Path_Txn = m_LogPath;
            m_Path_SNMP = m_LogPath;
            m_Path_Job = m_LogPath;
            m_Path_Debug = m_LogPath;
            m_Path_Error = m_LogPath;
        }
        /// <summary>
        /// Closes each category's writer; a later write reopens its file.
        /// </summary>
        public void Dispose()
        {
            m_Log_Txn.Close();
            m_Log_SNMP.Close();
            m_Log_Job.Close();
            m_Log_Debug.Close();
            m_Log_Error.Close();
            m_Log_SysInfo.Close();
        }

        /// <summary>
        /// 시스템정보로그의 경우 Debug로그로 모두 남긴다.
        /// </summary>
        public static void SysInfo(string mData)
        {
            lock (m_Lock_SysInfo)
            {
                if (m_Log_SysInfo != null)
                {
                    m_Log_SysInfo.WriteDate(mData);
                }
            }
            // Called after the SysInfo lock is released, so no thread holds two category locks at
            // once.
            Debug(mData);
        }
        public static void Txn(string mData)
        {
            lock (m_Lock_Txn)
            {
                if (m_Log_Txn != null)
                {
                    m_Log_Txn.Write(mData);
                }
            }
            Debug(mData);
        }
        public static void SNMP(string mData)
        {
            lock (m_Lock_SNMP)
            {
                if (m_Log_SNMP != null)
                {
                    m_Log_SNMP.Write(mData);
                }
            }
            Debug(mData);
        }
        public static void Job(string mData)
        {
            lock (m_Lock_Job)
            {
                if (m_Log_Job != null)
                {
                    m_Log_Job.Write(mData);
                }
            }
            Debug(mData);
        }
        public static void Error(string mData)
        {
            // The marker is added before any write, so the Error, Txn and Debug files all show it.
            mData = "<< Error >>" + mData;
            lock (m_Lock_Error)
            {
                if (m_Log_Error != null)
                {
                    m_Log_Error.Write(mData);
                }
            }
            // Going through Txn sends an error line to the Error, Txn and Debug files and to the
            // console.
            Txn(mData);
        }
        public static void Debug(string mData)
        {
            lock (m_Lock_Debug)
            {
                if (m_Log_Debug != null)
                {
                    m_Log_Debug.Write(mData);
                }
            }
            // Prints to the console only when the process runs interactively.
            if(Environment.UserInteractive == true)
            {
                Console.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + mData);
            }
        }
    }

    /// <summary>
    /// ByName : 로그파일명으로 구분
    /// Day : 년월 폴더 및 일별 파일
    /// Hour : 년월 폴더 및 시간별 파일
    /// </summary>
    public enum eFileMode
    {
        /// <summary>
        /// Falls into GetFileName's last branch, which gives a file name without a date.
        /// </summary>
        ByName = -1,
        ByDay = 0,
        ByHour = 1
    }
}
