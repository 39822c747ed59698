/*
 * Describes one file to send: assigning the full path derives the bare name and the on-disk size,
 * and ReadFile later loads the whole content into ByteData for sending.
 */
using System;
using System.IO;
using System.Runtime.Remoting.Messaging;

namespace LibFlowCtrl
{
    public class DL_Info_File
    {
        public String FileName { get; set; }
        public String m_FullFileName = "";
        public String FullFileName
        {
            get { return m_FullFileName; }
            set
            {
                m_FullFileName = value;
                FileName = Path.GetFileName(m_FullFileName);
                // FileInfo.Length throws if the file is missing, so the path must exist when it is
                // assigned.
                FileInfo file = new FileInfo(m_FullFileName);
                FileSize = file.Length;
            }
        }
        public Int64 FileSize { get; set; }
        public byte[] ByteData { get; set; }

        public DL_Info_File()
        {
        }

        public DL_Info_File(String mFullFileName)
        {
            FullFileName = mFullFileName;
        }

        public void ReadFile()
        {
            ByteData = File.ReadAllBytes(FullFileName);
        }
    }
}
