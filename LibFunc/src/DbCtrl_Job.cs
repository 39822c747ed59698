/*
 * Stores scheduled download jobs in a local database file named Job in the program directory. The
 * file holds four tables: job definitions, the IP targets and files mapped to each job, and one
 * result row per IP for each run. The constructor declares the tables in a fixed order, and the
 * methods below address a table by its index in TableList. AddData writes a job and then its child
 * rows under the job's new ID. The query methods turn rows back into data objects, and the Update
 * methods change single fields on the jobs table. The query and update methods catch and drop
 * exceptions, so a failure shows up as an empty or partial list or an unchanged row; AddData and
 * AddRunResult do not catch.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace LibFunc
{
    public class DbCtrl_Job : DbCtrl_Base
    {
        /// <summary>
        /// Declares the tables in the order that gives their indexes: 0 jobs, 1 IPs, 2 files, 3 run
        /// history. Inserting or reordering a table here shifts every index used below. Init_DB is
        /// called last, after DbFileName and TableList are set.
        /// </summary>
        public DbCtrl_Job()
        {
            // BaseDirectory ends with a directory separator, so the database sits in the program
            // directory under the name Job, with no extension.
            DbFileName = AppDomain.CurrentDomain.BaseDirectory + "Job";
            TableList = new List<TableInfo>();
            TableInfo tt1;

            tt1 = new TableInfo();
            tt1.TableName = "Tbl_JobList";
            tt1.ColList = new List<string>();
            // Column order here is also the order of the quoted values that AddData builds for
            // this table.
            tt1.ColList.Add("JobName");
            // JobDate depends on JobType: yyyy/MM/dd for Once, 0-6 for Weekly (Sunday = 0), and 1-31 or
            // "The Last Day" for Monthly.
            tt1.ColList.Add("JobType");                 //="" || Once || Weekly || Monthly
            tt1.ColList.Add("JobDate");                 //yyyy/MM/dd / 0~6 / 1~31
            tt1.ColList.Add("JobTime");                 //Time List ( jobtime ; jobtime; jobtime )
            tt1.ColList.Add("LastRunTime");
            tt1.ColList.Add("NextRunTime");
            // Done is set to Y only by UpdateJob_Done, and no method in this class clears it.
            tt1.ColList.Add("Done");
            tt1.ColList.Add("Enable");                  //="" || Y
            tt1.ColList.Add("EnableTime");
            tt1.ColList.Add("DisableTime");
            // Deleted marks a row as removed without deleting it, and QueryJobList can filter on
            // it.
            tt1.ColList.Add("Deleted");                 //="" || Y
            tt1.ColList.Add("DeletedTime");
            TableList.Add(tt1);

            tt1 = new TableInfo();
            tt1.TableName = "Tbl_Map_IP";
            tt1.ColList = new List<string>();
            // JobID holds the job's ID as text. AddData fills it from QueryLastID, and the list
            // queries match it as a quoted string.
            tt1.ColList.Add("JobID");
            tt1.ColList.Add("IP");
            // Port is stored as text, and JobTime parses it with int.Parse when it builds a
            // download.
            tt1.ColList.Add("Port");
            tt1.ColList.Add("Deleted");                 //="" || Y
            tt1.ColList.Add("DeletedTime");
            TableList.Add(tt1);

            tt1 = new TableInfo();
            tt1.TableName = "Tbl_Map_File";
            tt1.ColList = new List<string>();
            tt1.ColList.Add("JobID");
            tt1.ColList.Add("FileName");
            tt1.ColList.Add("FileSize");
            tt1.ColList.Add("FullFileName");
            tt1.ColList.Add("Deleted");                 //="" || Y
            tt1.ColList.Add("DeletedTime");
            TableList.Add(tt1);

            tt1 = new TableInfo();
            tt1.TableName = "Tbl_Execute_His";
            tt1.ColList = new List<string>();
            // Each run of a job gets one RunID from GetRunID, and one row per IP is added with
            // Result Y or N as that target finishes.
            tt1.ColList.Add("JobID");
            tt1.ColList.Add("RunID");
            tt1.ColList.Add("IP");
            tt1.ColList.Add("Result");                  //Y || N
            TableList.Add(tt1);

            Init_DB();
        }

        /// <summary>SQL 字串跳脫</summary>
        static String SqlStr(String val)
        {
            // Doubles each single quote so the value fits between the quotes that callers wrap
            // around it, for example it's becomes it''s. A null becomes an empty string, so a null
            // field is stored as ''.
            if (val == null) { return ""; }
            return val.Replace("'", "''");
        }

        public void AddData(clsData_Job Job)
        {
            String str1;

            // Builds the values list as 'name','type','date',... with each value quoted and
            // escaped, in the same order as the Tbl_JobList columns.
            str1 = "'" + SqlStr(Job.JobName) + "'";
            str1 += ",'" + SqlStr(Job.JobType) + "'";
            str1 += ",'" + SqlStr(Job.JobDate) + "'";
            str1 += ",'" + SqlStr(Job.JobTime) + "'";
            str1 += ",'" + SqlStr(Job.LastRunTime) + "'";
            str1 += ",'" + SqlStr(Job.NextRunTime) + "'";
            str1 += ",'" + SqlStr(Job.Done) + "'";
            str1 += ",'" + SqlStr(Job.Enable) + "'";
            str1 += ",'" + SqlStr(Job.EnableTime) + "'";
            str1 += ",'" + SqlStr(Job.DisableTime) + "'";
            str1 += ",'" + SqlStr(Job.Deleted) + "'";
            str1 += ",'" + SqlStr(Job.DeletedTime) + "'";
            AddData(0, str1);

            // QueryLastID(0) must be read right after the job insert and before any child insert,
            // so that every IP and file row carries this job's ID. IP_List and File_List must not
            // be null. If an insert throws partway through, the rows added before it stay.
            String LastID = QueryLastID(0);
            for ( int cnt1 = 0; cnt1 < Job.IP_List.Count; cnt1++ )
            {
                str1 = "'" + SqlStr(LastID) + "'";
                str1 += ",'" + SqlStr(Job.IP_List[cnt1].IP) + "'";
                str1 += ",'" + SqlStr(Job.IP_List[cnt1].Port) + "'";
                str1 += ",'" + SqlStr(Job.IP_List[cnt1].Deleted) + "'";
                str1 += ",'" + SqlStr(Job.IP_List[cnt1].DeletedTime) + "'";
                AddData(1, str1);
            }

            for ( int cnt1 = 0; cnt1 < Job.File_List.Count; cnt1++ )
            {
                str1 = "'" + SqlStr(LastID) + "'";
                str1 += ",'" + SqlStr(Job.File_List[cnt1].FileName) + "'";
                str1 += ",'" + SqlStr(Job.File_List[cnt1].FileSize) + "'";
                str1 += ",'" + SqlStr(Job.File_List[cnt1].FullFileName) + "'";
                str1 += ",'" + SqlStr(Job.File_List[cnt1].Deleted) + "'";
                str1 += ",'" + SqlStr(Job.File_List[cnt1].DeletedTime) + "'";
                AddData(2, str1);
            }
        }

        /// <summary>
        /// Adds one condition for each flag that is false. Each condition starts with " And", and
        /// Substring(4) strips the first " And" so the clause begins with a condition. For example,
        /// with bShowDeleted and bShowDone false the query reads Where Deleted &lt;&gt; 'Y' And
        /// Done &lt;&gt; 'Y'. With all three flags true no Where is added, and every job comes back
        /// in ID order.
        /// </summary>
        public List<clsData_Job> QueryJobList(bool bShowDeleted, bool bShowDisable, bool bShowDone)
        {
            List<clsData_Job> JobList = new List<clsData_Job>();
            try
            {
                String sql = " Select * From " + TableList[0].TableName;
                if (!bShowDeleted || !bShowDisable || !bShowDone)
                {
                    sql += " Where";
                    String add1 = "";
                    if (!bShowDeleted) { add1 += " And Deleted <> 'Y'"; }
                    // Only rows whose Enable is exactly Y pass, so an empty Enable counts as
                    // disabled.
                    if (!bShowDisable) { add1 += " And Enable = 'Y'"; }
                    if (!bShowDone) { add1 += " And Done <> 'Y'"; }
                    add1 = add1.Substring(4);
                    sql += add1;
                }
                sql += " Order By ID ";

                // Rows are mapped field by field. If a row's ID or TxnTime fails to parse, the
                // exception goes to the catch below, and the jobs read so far are returned.
                DataTable dt1 = Query(sql);
                if (dt1 != null)
                {
                    for (int cnt1 = 0; cnt1 < dt1.Rows.Count; cnt1++)
                    {
                        clsData_Job Job = new clsData_Job();
                        Job.ID = int.Parse(dt1.Rows[cnt1]["ID"].ToString());
                        Job.TxnTime = DateTime.Parse(dt1.Rows[cnt1]["TxnTime"].ToString());
                        
                        Job.JobName = dt1.Rows[cnt1]["JobName"].ToString();
                        Job.JobType = dt1.Rows[cnt1]["JobType"].ToString();
                        Job.JobDate = dt1.Rows[cnt1]["JobDate"].ToString();
                        Job.JobTime = dt1.Rows[cnt1]["JobTime"].ToString();
                        Job.LastRunTime = dt1.Rows[cnt1]["LastRunTime"].ToString();
                        Job.NextRunTime = dt1.Rows[cnt1]["NextRunTime"].ToString();
                        Job.Done = dt1.Rows[cnt1]["Done"].ToString();
                        Job.Enable = dt1.Rows[cnt1]["Enable"].ToString();
                        Job.EnableTime = dt1.Rows[cnt1]["EnableTime"].ToString();
                        Job.DisableTime = dt1.Rows[cnt1]["DisableTime"].ToString();
                        Job.Deleted = dt1.Rows[cnt1]["Deleted"].ToString();
                        Job.DeletedTime = dt1.Rows[cnt1]["DeletedTime"].ToString();
                        JobList.Add(Job);
                    }
                }
            }
            catch (Exception)
            {
            }
            return JobList;
        }

        /// <summary>
        /// Returns one job's IP rows in ID order, with JobID compared as quoted text. Rows flagged
        /// Deleted are included. If an error occurs, the rows read so far are returned.
        /// </summary>
        public List<clsData_Job_IP> QueryList_IP(String ID)
        {
            List<clsData_Job_IP> IP_List = new List<clsData_Job_IP>();
            try
            {
                String sql = " Select * From " + TableList[1].TableName;
                sql += " Where JobID = '" + SqlStr(ID) + "'";
                sql += " Order By ID ";
                DataTable dt1 = Query(sql);
                if (dt1 != null)
                {
                    for (int cnt1 = 0; cnt1 < dt1.Rows.Count; cnt1++)
                    {
                        clsData_Job_IP IP = new clsData_Job_IP();
                        IP.ID = int.Parse(dt1.Rows[cnt1]["ID"].ToString());
                        IP.TxnTime = DateTime.Parse(dt1.Rows[cnt1]["TxnTime"].ToString());

                        IP.JobID = dt1.Rows[cnt1]["JobID"].ToString();
                        IP.IP = dt1.Rows[cnt1]["IP"].ToString();
                        IP.Port = dt1.Rows[cnt1]["Port"].ToString();
                        IP.Deleted = dt1.Rows[cnt1]["Deleted"].ToString();
                        IP.DeletedTime = dt1.Rows[cnt1]["DeletedTime"].ToString();
                        IP_List.Add(IP);
                    }
                }
            }
            catch (Exception)
            {
            }
            return IP_List;
        }

        /// <summary>
        /// Works like QueryList_IP for the file table: matches JobID as text, includes deleted rows
        /// and returns partial results on error.
        /// </summary>
        public List<clsData_Job_File> QueryList_File(String ID)
        {
            List<clsData_Job_File> File_List = new List<clsData_Job_File>();
            try
            {
                String sql = " Select * From " + TableList[2].TableName;
                sql += " Where JobID = '" + SqlStr(ID) + "'";
                sql += " Order By ID ";

                DataTable dt1 = Query(sql);
                if (dt1 != null)
                {
                    for (int cnt1 = 0; cnt1 < dt1.Rows.Count; cnt1++)
                    {
                        clsData_Job_File file = new clsData_Job_File();
                        file.ID = int.Parse(dt1.Rows[cnt1]["ID"].ToString());
                        file.TxnTime = DateTime.Parse(dt1.Rows[cnt1]["TxnTime"].ToString());
                        
                        file.JobID = dt1.Rows[cnt1]["JobID"].ToString();
                        file.FileName = dt1.Rows[cnt1]["FileName"].ToString();
                        file.FileSize = dt1.Rows[cnt1]["FileSize"].ToString();
                        file.FullFileName = dt1.Rows[cnt1]["FullFileName"].ToString();
                        file.Deleted = dt1.Rows[cnt1]["Deleted"].ToString();
                        file.DeletedTime = dt1.Rows[cnt1]["DeletedTime"].ToString();
                        File_List.Add(file);
                    }
                }
            }
            catch (Exception)
            {
            }
            return File_List;
        }

        /// <summary>
        /// The call does nothing unless ID parses as an int, and the parsed value goes unquoted
        /// into the Where clause. Enabling sets Enable to Y and stamps EnableTime. Disabling clears
        /// Enable and stamps DisableTime. The other timestamp is left unchanged.
        /// </summary>
        public void UpdateJob_Enable(bool Enabled, String ID)
        {
            int id1;
            if (!int.TryParse(ID, out id1)) { return; }

            String Add1;
            String Add2;
            if (Enabled)
            {
                Add1 = "Y";
                Add2 = ", EnableTime = '" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "'";
            }
            else
            {
                Add1 = "";
                Add2 = ", DisableTime = '" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "'";
            }

            // For example, ID "7" with Enabled true gives: Update Tbl_JobList Set Enable = 'Y' ,
            // EnableTime = '<now>' Where ID = 7.
            String sql = " Update " + TableList[0].TableName + " Set Enable = '" + Add1 + "' " + Add2 + " Where ID = " + id1;
            try
            {
                db.RunCommand(sql);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// DeletedTime is stamped both when a job is deleted and when it is restored, so after a
        /// restore it holds the restore time.
        /// </summary>
        public void UpdateJob_Delete(bool Deleted, String ID)
        {
            int id1;
            if (!int.TryParse(ID, out id1)) { return; }

            String Add1;
            if (Deleted)
            {
                Add1 = "Y";
            }
            else
            {
                Add1 = "";
            }

            String sql = " Update " + TableList[0].TableName + " Set Deleted = '" + Add1 + "', DeletedTime = '" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "' Where ID = " + id1;
            try
            {
                db.RunCommand(sql);
            }
            catch (Exception)
            {
            }
        }

        public void UpdateJob_LastRunTime(String LastRunTimeStr, String ID)
        {
            int id1;
            if (!int.TryParse(ID, out id1)) { return; }

            // The value is stored as given. JobTime passes the local time formatted as yyyy/MM/dd
            // HH:mm:ss.
            String sql = " Update " + TableList[0].TableName + " Set LastRunTime = '" + SqlStr(LastRunTimeStr) + "'" + "  Where ID = " + id1;
            try
            {
                db.RunCommand(sql);
            }
            catch (Exception)
            {
            }
        }

        public void UpdateJob_Done(String ID)
        {
            int id1;
            if (!int.TryParse(ID, out id1)) { return; }

            // Sets Done to Y, which makes TimeIsUp skip a Once job and lets QueryJobList hide it.
            String sql = " Update " + TableList[0].TableName + " Set Done = 'Y'" + "  Where ID = " + id1;
            try
            {
                db.RunCommand(sql);
            }
            catch (Exception)
            {
            }
        }

        #region [Run] 執行紀錄 ==============================================
        /// <summary>
        /// Returns the next run number for a job as text: one more than the largest numeric RunID
        /// in its history. The result is "1" when there is no history, when the query returns
        /// nothing, or on any exception. The method only reads, so two calls made before any result
        /// is written return the same number.
        /// </summary>
        public String GetRunID(string JobID)
        {
            try
            {
                // RunID is a text column, so the values are read and compared as numbers here. For
                // example, after runs "9" and "10" the maximum is 10 and the next ID is "11".
                String sql = " Select RunID From " + TableList[3].TableName;
                sql += " Where JobID = '" + SqlStr(JobID) + "'";

                DataTable dt1 = Query(sql);
                // A first row whose first value is null also counts as no history.
                if (dt1 == null || dt1.Rows.Count == 0 || dt1.Rows[0][0] == null)
                {
                    return "1";
                }
                int id1 = 0;
                foreach (DataRow row1 in dt1.Rows)
                {
                    int val1;
                    // Values that do not parse are skipped. Because id1 starts at 0, a history
                    // with no numeric RunID yields "1".
                    if (row1[0] != null && int.TryParse(row1[0].ToString().Trim(), out val1) && val1 > id1)
                    {
                        id1 = val1;
                    }
                }

                return (id1 + 1).ToString();
            }
            catch (Exception)
            {
                return "1";
            }
        }

        public void AddRunResult(string JobID, string RunID, string IP, string Result)
        {
            String str1;

            // Adds one history row for a single IP in a run. There is no catch here, so insert
            // errors reach the caller.
            str1 = "'" + SqlStr(JobID) + "'";
            str1 += ",'" + SqlStr(RunID) + "'";
            str1 += ",'" + SqlStr(IP) + "'";
            str1 += ",'" + SqlStr(Result) + "'";
            AddData(3, str1);
        }

        /// <param name="JobID">Job ID</param>
        public List<clsData_RunResult> QueryList_FinalRunResult(String JobID)
        {
            List<clsData_RunResult> RunResultList = new List<clsData_RunResult>();

            int id1;
            // Finds the latest run by asking for the next run number and stepping back one. For
            // example, with RunIDs 1 to 3 stored, GetRunID returns 4 and the rows with RunID "3"
            // are returned. A result of 1 means no runs or a failed lookup, and the list is then
            // empty.
            string RunID = GetRunID(JobID);
            if (!int.TryParse(RunID, out id1) || id1 == 1)
            {
                return RunResultList;
            }

            string RunID2 = (id1 - 1).ToString();
            try
            {
                String sql = " Select * From " + TableList[3].TableName;
                // RunID2 is compared as quoted text, which matches because AddRunResult stores
                // RunID as the text that GetRunID produced.
                sql += " Where JobID = '" + SqlStr(JobID) + "' And RunID = '" + RunID2 + "'";
                sql += " Order By ID ";

                DataTable dt1 = Query(sql);
                if (dt1 != null)
                {
                    for (int cnt1 = 0; cnt1 < dt1.Rows.Count; cnt1++)
                    {
                        clsData_RunResult rr = new clsData_RunResult();
                        rr.ID = int.Parse(dt1.Rows[cnt1]["ID"].ToString());
                        rr.TxnTime = DateTime.Parse(dt1.Rows[cnt1]["TxnTime"].ToString());

                        rr.JobID = dt1.Rows[cnt1]["JobID"].ToString();
                        rr.RunID = dt1.Rows[cnt1]["RunID"].ToString();
                        rr.IP = dt1.Rows[cnt1]["IP"].ToString();
                        rr.Result = dt1.Rows[cnt1]["Result"].ToString();
                        RunResultList.Add(rr);
                    }
                }
            }
            catch (Exception)
            {
            }
            return RunResultList;
        }
        #endregion ==========================================================
    }
}
