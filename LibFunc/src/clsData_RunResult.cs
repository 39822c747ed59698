/*
 * Data holder for one run's result for an IP in a job. With no constructor, every string starts
 * null.
 */
using System;

namespace LibFunc
{
    public class clsData_RunResult
    {
        public int ID { get; set; }
        public DateTime? TxnTime { get; set; }
        public string JobID { get; set; }
        public string RunID { get; set; }
        public string IP { get; set; }
        public string Result{get;set;}
    }
}
