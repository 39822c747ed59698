/*
 * Keeps raw SNMP records (IP, community, OID, description) in a single table, index 0, in a
 * database file named SNMP in the program directory. AddData inserts one record. Query returns the
 * records whose TxnTime falls within a range of whole days, optionally narrowed by IP substring,
 * exact community and exact OID. QueryStaticData applies the same filter but returns row counts
 * per day and per IP as a DataTable.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace LibFunc
{
    public class DbCtrl_SNMP : DbCtrl_Base
    {
        public DbCtrl_SNMP()
        {
            DbFileName = AppDomain.CurrentDomain.BaseDirectory + "SNMP";
            TableList = new List<TableInfo>();
            TableInfo tt1;

            tt1 = new TableInfo();
            tt1.TableName = "Tbl_SNMP_Raw";
            tt1.ColList = new List<string>();
            tt1.ColList.Add("IP");
            tt1.ColList.Add("Community");
            tt1.ColList.Add("Oid");
            tt1.ColList.Add("Desc");
            TableList.Add(tt1);

            Init_DB();
        }

        /// <summary>SQL 字串跳脫</summary>
        static String SqlStr(String val)
        {
            // Escapes the same way as the job store: single quotes are doubled and null becomes an
            // empty string.
            if (val == null) { return ""; }
            return val.Replace("'", "''");
        }

        public void AddData(String IP, String Community, String Oid, String Desc)
        {
            String str1;

            str1 = "'" + SqlStr(IP) + "'";
            str1 += ",'" + SqlStr(Community) + "'";
            str1 += ",'" + SqlStr(Oid) + "'";
            str1 += ",'" + SqlStr(Desc) + "'";
            AddData(0, str1);
        }

        public List<clsData_SNMP> Query(DateTime StartTime, DateTime EndTime, String IP, String Community, String Oid)
        {
            List<clsData_SNMP> SNMP_List = new List<clsData_SNMP>();

            // Widens the range to whole days: both ends lose their time, and the end moves to the
            // next midnight. A range from day D 14:00 to day D+2 09:00 becomes D 00:00:00 to D+3
            // 00:00:00. Between includes its end, so a row stamped exactly at that midnight is
            // also returned.
            StartTime = StartTime.Date;
            EndTime = EndTime.Date;
            EndTime = EndTime.AddDays(1);

            String sql = " Select * From " + TableList[0].TableName
                + " Where TxnTime Between '" + StartTime.ToString("yyyy-MM-dd HH:mm:ss")
                + "' And '" + EndTime.ToString("yyyy-MM-dd HH:mm:ss")
                + "' ";

            // IP is matched as a substring, with % on both sides, so a partial address also
            // matches longer addresses that contain it. Community and OID must match exactly after
            // trimming.
            if (!String.IsNullOrEmpty(IP))
            {
                sql += " And IP like '%" + SqlStr(IP.Trim()) + "%'";
            }
            if (!String.IsNullOrEmpty(Community))
            {
                sql += " And Community = '" + SqlStr(Community.Trim()) + "'";
            }
            if (!String.IsNullOrEmpty(Oid))
            {
                sql += " And Oid = '" + SqlStr(Oid.Trim()) + "'";
            }

            // A call with a single string argument resolves to the inherited Query, not to this
            // five-argument overload.
            DataTable dt1 = Query(sql);
            if (dt1 != null)
            {
                for (int cnt1 = 0; cnt1 < dt1.Rows.Count; cnt1++)
                {
                    clsData_SNMP snmp = new clsData_SNMP();
                    // TxnTime is cast directly, so the column must come back typed as a date. A
                    // text or null value throws here, and this method has no catch.
                    snmp.TxnTime = (DateTime)dt1.Rows[cnt1]["TxnTime"];
                    snmp.IP = dt1.Rows[cnt1]["IP"].ToString();
                    snmp.Community = dt1.Rows[cnt1]["Community"].ToString();
                    snmp.Oid = dt1.Rows[cnt1]["Oid"].ToString();
                    snmp.Desc = dt1.Rows[cnt1]["Desc"].ToString();

                    SNMP_List.Add(snmp);
                }
            }

            return SNMP_List;
        }

        public DataTable QueryStaticData(DateTime StartTime, DateTime EndTime, String IP, String Community, String Oid)
        {
            StartTime = StartTime.Date;
            EndTime = EndTime.Date;
            EndTime = EndTime.AddDays(1);

            // strftime reduces each timestamp to its yyyy-mm-dd day, which Group By then uses
            // together with IP. Count(1) has no alias.
            String sql = " Select strftime('%Y-%m-%d',TxnTime) AS RunTime, IP, Count(1) From " + TableList[0].TableName
                + " Where TxnTime Between '" + StartTime.ToString("yyyy-MM-dd HH:mm:ss")
                + "' And '" + EndTime.ToString("yyyy-MM-dd HH:mm:ss")
                + "' ";

            if (!String.IsNullOrEmpty(IP))
            {
                sql += " And IP like '%" + SqlStr(IP.Trim()) + "%'";
            }
            if (!String.IsNullOrEmpty(Community))
            {
                sql += " And Community = '" + SqlStr(Community.Trim()) + "'";
            }
            if (!String.IsNullOrEmpty(Oid))
            {
                sql += " And Oid = '" + SqlStr(Oid.Trim()) + "'";
            }
            sql += " Group By RunTime, IP ";
            sql += " Order By RunTime ";
            return Query(sql);
        }
    }
}
