/*
 * Wraps one SQLite file opened through two connections: Conn with a reusable command for writes,
 * and Conn_Query for reads through a data adapter. The constructor adds ".db" to the name and
 * opens at once. OpenDB creates the file when it is absent. RunCommand runs immediately on the
 * shared command, while RunQueryCommand fills a DataTable under LockDB. With UseDB false, writes
 * do nothing and queries return null. ResetDB closes, deletes, and reopens the file in that order.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;

namespace LibFunc
{
    public class clsDbCtrl
    {
        public bool UseDB { get; set; }
        private string DatabaseName { get; set; }

        public SQLiteConnection Conn  {get;set;}
        private SQLiteConnection Conn_Query;
        private SQLiteCommand SqlCmd;

        private object LockDB = new object();
        private object LockDB_Query = new object();

        private List<string> SqlQueue = new List<string>();

        private object SqlLock = new object();
        public clsDbCtrl(string DbName)
        {
            this.UseDB = true;
            // For example, "jobs" becomes "jobs.db". A relative name resolves against the process
            // working directory.
            DatabaseName = DbName + ".db";
            OpenDB();
        }

        /// <summary>
        /// The finalizer closes the connections, and any exception it raises is discarded.
        /// </summary>
        ~clsDbCtrl()
        {
            try
            {
                CloseDB();
            }
            catch (Exception ex)
            {

            }

        }

        public void RunCommand(string mSQL)
        {
            if (!this.UseDB)
            {
                return;
            }

            // Runs on the shared SqlCmd without taking LockDB. Exceptions from ExecuteNonQuery
            // reach the caller: AddData swallows them, but CreateTable_AutoTxnTime does not.
            SqlCmd.CommandText = mSQL + ";";
            SqlCmd.ExecuteNonQuery();

        }
        private void RunCommandThread()
        {
            lock (LockDB)
            {
                int Count = SqlQueue.Count;
                if(Count ==0)
                {
                    return;
                }

                // When fewer than 10 statements are queued, it waits five 100 ms sleeps and then
                // counts again, so statements added during that half second join the batch.
                if(Count < 10)
                {
                    for(int i = 0; i<5; i++)
                    {
                        System.Threading.Thread.Sleep(100);
                    }
                }

                Count = SqlQueue.Count;

                string SQL;
                // All counted statements run in one transaction. If any one fails, the whole batch
                // rolls back, and those statements have already been removed from the queue.
                SQLiteTransaction myTrans = Conn.BeginTransaction();
                try
                {

                    for (int index = 0; index < Count; index++)
                    {
                        // SqlLock guards only the take-and-remove of the head item. Statements
                        // queued after Count was read wait for a later run.
                        lock (SqlLock)
                        {
                            SQL = SqlQueue[0];
                            SqlQueue.RemoveAt(0);
                        }

                        SqlCmd.CommandText = SQL + ";";
                        SqlCmd.ExecuteNonQuery();
                    }
                    myTrans.Commit();
                }
                catch (Exception ex)
                {
                    myTrans.Rollback();
                }
                myTrans.Dispose();

            } //lock
        }

        public System.Data.DataTable RunQueryCommand(string mSQL)
        {

            if (!this.UseDB)
            {
                return null;
            }

            lock (LockDB)
            {
                System.Data.DataTable myDatatable = new System.Data.DataTable();
                System.Data.DataSet DataSet1 = new System.Data.DataSet();
                // Reads use Conn_Query, a separate connection from Conn, and only the first result
                // table is returned.
                SQLiteDataAdapter DbAdp = new SQLiteDataAdapter(mSQL, Conn_Query);
                DbAdp.Fill(DataSet1);
                System.Data.DataTable dt1 = DataSet1.Tables[0];
                DbAdp.Dispose();
                return dt1;
            }

        }

        public void OpenDB()
        {
            lock (LockDB)
            {
                if (File.Exists(DatabaseName) == false)
                {
                    SQLiteConnection.CreateFile(DatabaseName);
                }

                // Each call builds new connection and command objects, replacing the references
                // held before.
                this.Conn = new SQLiteConnection("Data Source = " + DatabaseName);
                this.Conn.Open();

                Conn_Query = new SQLiteConnection("Data Source = " + DatabaseName);
                Conn_Query.Open();



                SqlCmd = Conn.CreateCommand();
                SqlCmd.Connection = this.Conn;
            }
        }

        public void CloseDB()
        {
            lock (LockDB)
            {

                // After this method the fields still point to the closed objects until OpenDB
                // assigns new ones. Errors while closing are discarded.
                if(SqlCmd !=null)
                {
                    SqlCmd.Dispose();
                }

                try
                {
                    this.Conn.Close();
                    Conn_Query.Close();
                }
                catch (Exception ex)
                {

                }
            }
        }


        /// <summary>
        /// 刪除資料庫檔案
        /// </summary>
        public void DeleteDB()
        {
            lock (LockDB)
            {
                if (File.Exists(DatabaseName) == true)
                {
                    File.Delete(DatabaseName);
                }
            }
        }

        public void ResetDB()
        {
            // The order matters: the connections close before the file is deleted, and OpenDB then
            // creates an empty file in its place.
            CloseDB();
            DeleteDB();
            OpenDB();
        }

        public bool TableExist(string TableName)
        {
            // Looks the name up in the connection's table schema through a DataTable filter.
            // DataTable.Select ignores case by default, so "Job" and "job" both match.
            if (this.Conn.GetSchema("Tables").Select("Table_Name = '" + TableName + "'").Length == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
    }
}
