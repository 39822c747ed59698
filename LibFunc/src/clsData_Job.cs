/*
 * Plain data holder for a job: its schedule text, run times, and status flags, all kept as
 * strings, plus lists of target IP entries and files. The constructor sets most strings to "" and
 * both lists to empty lists. ID stays 0 and TxnTime stays null.
 */
using System;
using System.Collections.Generic;

namespace LibFunc
{
    public class clsData_Job
    {
        public int ID { get; set; }
        public DateTime? TxnTime { get; set; }
        /// <summary>
        /// 任務名稱
        /// </summary>
        public string JobName { get; set; }
        /// <summary>
        /// 任務型態 (NormalJob, MulticastBackupJob, MulticastRestoreJob, ScheduleJob)
        /// </summary>
        public string JobType { get; set; }
        /// <summary>
        /// 任務日期 (yyyy-MM-dd 或 MM-dd 或 dd)
        /// </summary>
        public string JobDate { get; set; }
        /// <summary>
        /// 任務時間 (HH:mm)
        /// </summary>
        public string JobTime { get; set; }

        /// <summary>
        /// Run times are stored as text. No format is enforced by this class.
        /// </summary>
        public string LastRunTime { get; set; }
        public string NextRunTime { get; set; }

        /// <summary>
        /// Done is the only string the constructor leaves null.
        /// </summary>
        public string Done { get; set; }

        /// <summary>
        /// Enable and Deleted are text flags; their allowed values are not checked here.
        /// </summary>
        public string Enable { get; set; }
        public string EnableTime { get; set; }
        public string DisableTime { get; set; }

        public string Deleted { get; set; }
        public string DeletedTime { get; set; }

        /// <summary>
        /// Both lists are created empty in the constructor, so callers can Add to them without a
        /// null check.
        /// </summary>
        public List<clsData_Job_IP> IP_List { get; set; }
        public List<clsData_Job_File> File_List { get; set; }


        public clsData_Job()
        {
            JobName = "";
            JobType = "";
            JobDate = "";
            JobTime = "";
            LastRunTime = "";
            NextRunTime = "";

            Enable = "";
            EnableTime = "";
            DisableTime = "";

            Deleted = "";
            DeletedTime = "";

            IP_List = new List<clsData_Job_IP>();
            File_List = new List<clsData_Job_File>();
        }
    }
}
