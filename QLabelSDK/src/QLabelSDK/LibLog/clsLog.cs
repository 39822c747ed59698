/*
 * Appends log output to files under a root folder, choosing the file name from the current time on
 * every write. Each write method calls GetFileName and compares the result with the name of the
 * open file. On a change it closes the StreamWriter and opens the new name in append mode, which
 * gives hourly or daily rotation. Text writes add a time prefix, while byte writes go to the
 * underlying stream unchanged. Close releases the writer, and the next write reopens the current
 * file.
 */
using System.IO;
using System.Windows.Forms;
using System;

namespace QLabelSDK.LibLog
{
    public class clsLog
    {
        #region Property
        private Boolean bWriteTime
        {
            get;
            set;
        }
        /// <summary>
        /// When true, GetFileName puts one file per month directly in the root folder and ignores
        /// the file mode. The constructor sets it to false.
        /// </summary>
        public Boolean RootLog
        {
            get;
            set;
        }
        //==================================================================
        public string FilePath
        {
            // Folder of the current file, not its full name. It is null until GetFileName has run.
            get { return m_FilePath_Folder; }
        }
        #endregion
        //==================================================================
        private string m_FilePath;
        private string m_FilePath_Folder;
        private string m_FileName;
        /// <summary>
        /// Name of the file the writer is open on. A different computed name triggers a reopen.
        /// </summary>
        private string m_FileName_Last = "";
        private string m_FileNameBody;
        private string m_Ext;

        StreamWriter m_StreamWriter;
        private eFileMode m_FileMode;
        //==================================================================
        public clsLog(string FilePath, string FileNameBody, eFileMode mFileMode, string Ext)
        {
            RootLog = false;
            try
            {
                // Adds a trailing backslash so folder and file names can be joined by
                // concatenation. An empty path throws IndexOutOfRangeException here, which is
                // rethrown.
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
            catch (Exception err)
            {
                throw err;
            }
        }
        //==================================================================
        public void SetFileMode(eFileMode mFileMode)
        {
            // Takes effect on the next write, which recomputes the name and switches files if it
            // differs.
            m_FileMode = mFileMode;
        }
        //==================================================================
        public void GetFileName()
        {
            try
            {
                if (RootLog)
                {
                    m_FilePath_Folder = m_FilePath;
                    // For example, body Debug and extension log give Debug_yyyy_MM.log in the root
                    // folder.
                    m_FileName = m_FilePath_Folder + m_FileNameBody + DateTime.Now.ToString("_yyyy_MM.") + m_Ext;
                }
                else
                {
                    // 폴더 체크
                    m_FilePath_Folder = m_FilePath + DateTime.Now.ToString("yyyy_MM") + "\\";

                    if (!Directory.Exists(m_FilePath_Folder))
                    {
                        Directory.CreateDirectory(m_FilePath_Folder);
                    }

                    // 폴더 체크
                    m_FilePath_Folder = m_FilePath + DateTime.Now.ToString("yyyy_MM") + "\\" + DateTime.Now.ToString("MMdd") + "\\";

                    // The day folder sits inside the month folder as root\yyyy_MM\MMdd\, so a new
                    // folder begins each day.
                    if (Directory.Exists(m_FilePath_Folder) == false)
                    {
                        Directory.CreateDirectory(m_FilePath_Folder);
                    }

                    // 파일이름
                    if (m_FileMode == eFileMode.ByDay)
                    {
                        m_FileName = m_FilePath_Folder + m_FileNameBody + DateTime.Now.ToString("_yyyy_MMdd.") + m_Ext;
                    }
                    else if (m_FileMode == eFileMode.ByHour)
                    {
                        // For example, at hour 14 a ByHour log with body Debug becomes
                        // Debug_yyyy_MMdd_14.log, so the first write after the hour changes opens
                        // a new file.
                        m_FileName = m_FilePath_Folder + m_FileNameBody + DateTime.Now.ToString("_yyyy_MMdd_HH.") + m_Ext;
                    }
                    else
                    {
                        // ByName and any other mode use the body alone, so the name is fixed. The
                        // day folder still changes at midnight, so a new file is opened there.
                        m_FileName = m_FilePath_Folder + m_FileNameBody + "." + m_Ext;
                    }
                }

            }
            catch (Exception err)
            {
                throw err;
            }
        }
        //==================================================================
        public void Write(string Data)
        {
            try
            {
                GetFileName();

                // Opens on first use, after Close, or when the computed name has changed. Append
                // mode keeps the earlier content of a reopened file.
                if (m_StreamWriter == null || m_FileName_Last != m_FileName)
                {
                    this.Close();

                    m_StreamWriter = new StreamWriter(m_FileName, true);
                    m_FileName_Last = m_FileName;
                }

                m_StreamWriter.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + Data);
                // Flushing after each line keeps the file current without waiting for Close.
                m_StreamWriter.Flush();
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        //==================================================================
        public void WriteDate(string Data)
        {
            try
            {
                GetFileName();

                if (m_StreamWriter == null || m_FileName_Last != m_FileName)
                {
                    this.Close();

                    m_StreamWriter = new StreamWriter(m_FileName, true);
                    m_FileName_Last = m_FileName;
                }

                // Same as Write, but the prefix carries the full date.
                m_StreamWriter.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + Data);
                m_StreamWriter.Flush();
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        //==================================================================
        public void WriteByte(string Data)
        {
            try
            {
                GetFileName();

                if (m_StreamWriter == null || m_FileName_Last != m_FileName)
                {
                    this.Close();

                    m_StreamWriter = new StreamWriter(m_FileName, true);
                    m_FileName_Last = m_FileName;
                }

                // No timestamp, line break or flush here: the text stays buffered until a later
                // flush or Close.
                m_StreamWriter.Write(Data);
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        //==================================================================
        public void WriteByte(byte[] Data, int nByteCnt)
        {
            try
            {
                GetFileName();

                if (m_StreamWriter == null || m_FileName_Last != m_FileName)
                {
                    this.Close();

                    m_StreamWriter = new StreamWriter(m_FileName, true);
                    m_FileName_Last = m_FileName;
                }

                // The bytes go straight to the underlying file stream and skip the writer's text
                // encoding.
                m_StreamWriter.BaseStream.Write(Data, 0, nByteCnt);
                m_StreamWriter.Flush();
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        //==================================================================
        public void Close()
        {
            try
            {
                if (m_StreamWriter == null)
                    return;

                m_StreamWriter.Flush();
                m_StreamWriter.Close();
                // Clearing the field makes a second Close return at once and makes the next write
                // reopen the file.
                m_StreamWriter = null;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
    }
}
