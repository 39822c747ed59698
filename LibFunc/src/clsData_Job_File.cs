/*
 * Data holder for one file of a job, tied to it by JobID text and with its size stored as a
 * string. The constructor sets every string to "", leaving ID at 0 and TxnTime null.
 */
using System;

namespace LibFunc
{
    public class clsData_Job_File
    {
        public int ID { get; set; }
        public DateTime? TxnTime { get; set; }
        public string JobID { get; set; }
        public string FileName { get; set; }
        public string FileSize { get; set; }
        /// <summary>
        /// 還原時無效
        /// 備份到 Client 端存放的路徑
        /// </summary>
        public string FullFileName { get; set; }

        public string Deleted { get; set; }
        public string DeletedTime { get; set; }

        public clsData_Job_File()
        {
            JobID = "";
            FileName = "";
            FileSize = "";
            FullFileName = "";
            Deleted = "";
            DeletedTime = "";
        }
        
    }
}
