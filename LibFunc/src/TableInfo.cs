using System;
using System.Collections.Generic;

namespace LibFunc
{
    /// <summary>Table Information</summary>
    public class TableInfo
    {
        /// <summary>
        /// The name of the table in the SQLite database file.
        /// </summary>
        public String TableName { get; set; }
        /// <summary>Column Information String</summary>
        public String ColList_Str { get; set; }
        /// <summary>Column Information List</summary>
        public List<String> ColList { get; set; }
    }
}
