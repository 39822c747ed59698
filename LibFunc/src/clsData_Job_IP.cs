/*
 * Data holder for one IP and port of a job, both stored as text. The constructor sets every string
 * to "", leaving ID at 0 and TxnTime null.
 */
using System;

namespace LibFunc
{
    public class clsData_Job_IP
    {
        public int ID { get; set; }
        public DateTime? TxnTime { get; set; }
        public string JobID { get; set; }
        public string IP { get; set; }

        public string Port { get; set; }

        public string Deleted { get; set; }
        public string DeletedTime { get; set; }

        public clsData_Job_IP()
        {
            JobID = "";
            IP = "";
            Port = "";
            Deleted = "";
            DeletedTime = "";
        }
    }
}
