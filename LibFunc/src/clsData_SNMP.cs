/*
 * Data holder for an SNMP entry. Unlike the job classes, its TxnTime is a non-nullable DateTime.
 */
using System;

namespace LibFunc
{
    public class clsData_SNMP
    {
        public DateTime TxnTime { get; set; }
        public string IP { get; set; }
        public string Community { get; set; }
        public string Oid { get; set; }
        public string Desc { get; set; }

    }
}
