/*
 * Appends text or bytes to a log file whose name is recomputed on every write, so output moves to
 * a new file when the day or hour changes. Unless RootLog is set, files go into month and day
 * subfolders that are created on demand. Each write method calls GetFileName, reopens the
 * StreamWriter when the name differs from the last one opened, and then writes; Close flushes and
 * releases the writer. An instance keeps one open writer and does not synchronize callers.
 */
using System;
using System.IO;

namespace LogLib
{
    /// <summary>
    /// ByName keeps the file name fixed, while ByDay and ByHour append date or date-and-hour
    /// stamps.
    /// </summary>
    public enum eFileMode { ByName = -1, ByDay = 0, ByHour }
    public class clsLog
    {
        private string m_FilePath;
        private string m_FilePath_Folder;
        private string m_FileName;
        /// <summary>
        /// Name of the currently open file; starting empty makes the first comparison in a write
        /// method differ.
        /// </summary>
        private string m_FileName_Last = "";
        private string m_FileNameBody;
        private string m_Ext;
        private eFileMode m_FileMode;
        private StreamWriter m_StreamWriter;
        private bool bWriteTime { get; set; } // 기록 시 시간을 같이 기록할 것인가.
        public bool RootLog { get; set; }
        /// <summary>
        /// Returns the folder, not the file path, and holds a value only after GetFileName has run.
        /// </summary>
        public string FilePath { get { return m_FilePath_Folder; } }

        public clsLog(string FilePath, string FileNameBody, eFileMode mFileMode, string Ext)
        {
            RootLog = false;
            try
            {
                // Appends a trailing backslash when missing so names can be concatenated; an empty
                // string or null path throws here.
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

        public void GetFileName()
        {
            try
            {
                // RootLog ignores the file mode and writes one monthly file, such as
                // Body_yyyy_MM.log, directly in the base path.
                if( RootLog ) // 월별로 날짜와 시간 기록이 있는 폴더가 아니라, 바로 파일 경로.
                {
                    m_FilePath_Folder = m_FilePath;
                    // 연월은 항상 기록한다.
                    m_FileName = (m_FilePath_Folder + m_FileNameBody + System.DateTime.Now.ToString("_yyyy_MM.") + m_Ext);
                }
                else
                {
                    // 월별 폴더 생성
                    m_FilePath_Folder = m_FilePath + System.DateTime.Now.ToString("yyyy_MM") + "\\"; // 월별 폴더
                    // These existence checks and creations run on every write, because every write
                    // calls this method.
                    if (!Directory.Exists(m_FilePath_Folder))
                    {
                        Directory.CreateDirectory(m_FilePath_Folder);
                    }

                    // 날짜별 폴더 생성
                    m_FilePath_Folder = m_FilePath + System.DateTime.Now.ToString("yyyy_MM") + "\\" + System.DateTime.Now.ToString("MMdd") + "\\"; // 날짜별 폴더
                    if (!Directory.Exists(m_FilePath_Folder))
                    {
                        Directory.CreateDirectory(m_FilePath_Folder);
                    }


                    if (m_FileMode == eFileMode.ByDay)
                    {
                        m_FileName = m_FilePath_Folder + m_FileNameBody + System.DateTime.Now.ToString("_yyyy_MMdd.") + m_Ext;
                    }
                    else if (m_FileMode == eFileMode.ByHour)
                    {
                        // With body Debug and extension log, writes at hour 14 go to
                        // Debug_yyyy_MMdd_14.log, and the first write in hour 15 produces a new
                        // name, which makes the write methods reopen.
                        m_FileName = m_FilePath_Folder + m_FileNameBody  + System.DateTime.Now.ToString("_yyyy_MMdd_HH.") + m_Ext;
                    }
                    else
                        m_FileName = (m_FilePath_Folder + m_FileNameBody + "." + m_Ext);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        public void Write(string Data)
        {
            try
            {
                GetFileName();
                // The writer is reopened only when the computed name changes; append mode means a
                // restart continues an existing file instead of truncating it.
                if (m_StreamWriter == null || m_FileName_Last != m_FileName)  // 시간이 바뀌었거나, 처음 생성될 때.
                {
                    Close();
                    m_StreamWriter = new StreamWriter(m_FileName, true);
                    m_FileName_Last = m_FileName;
                }
                // Only the time of day is prefixed, since the folder and file name already carry
                // the date.
                m_StreamWriter.WriteLine(System.DateTime.Now.ToString("HH:mm:ss ") + Data);
                m_StreamWriter.Flush();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void WriteDate(string Data)
        {
            try
            {
                GetFileName();
                if (m_StreamWriter == null || m_FileName_Last != m_FileName)  // 시간이 바뀌었거나, 처음 생성될 때.
                {
                    Close();
                    m_StreamWriter = new StreamWriter(m_FileName, true);
                    m_FileName_Last = m_FileName;
                }
                // Same as Write, but with the full date in the prefix.
                m_StreamWriter.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + Data);
                m_StreamWriter.Flush();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void WriteByte(string Data)
        {
            try
            {
                GetFileName();
                if (m_StreamWriter == null || m_FileName_Last != m_FileName)  // 시간이 바뀌었거나, 처음 생성될 때.
                {
                    Close();
                    m_StreamWriter = new StreamWriter(m_FileName, true);
                    m_FileName_Last = m_FileName;
                }
                // Writes no newline and does not flush, so the text may stay buffered until a
                // later flush or Close.
                m_StreamWriter.Write(Data);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void WriteByte(byte[] Data, int nByteCnt)
        {
            try
            {
                GetFileName();
                if (m_StreamWriter == null || m_FileName_Last != m_FileName)  // 시간이 바뀌었거나, 처음 생성될 때.
                {
                    Close();
                    m_StreamWriter = new StreamWriter(m_FileName, true);
                    m_FileName_Last = m_FileName;
                }
                // Writes straight to the underlying stream, bypassing the writer's text encoding,
                // so the first nByteCnt bytes land exactly as given.
                m_StreamWriter.BaseStream.Write(Data, 0, nByteCnt);
                m_StreamWriter.Flush();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void Close()
        {
            try
            {
                // Returns immediately when no writer is open, so repeated calls do nothing.
                if (m_StreamWriter == null) return;

                m_StreamWriter.Flush();
                m_StreamWriter.Close();
                // Clearing the field makes the next write open a new writer.
                m_StreamWriter = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
