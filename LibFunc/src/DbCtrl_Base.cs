/*
 * Base class for SQLite-backed stores. A subclass sets DbFileName and TableList and then calls
 * Init_DB. Init_DB opens the database through clsDbCtrl, caches each table's comma-joined column
 * names, and creates any missing table with ID and TxnTime columns ahead of the listed text
 * columns. AddData inserts rows using that cached column string, and Query and QueryLastID read
 * rows back. Database errors are mostly swallowed: Query gives null, QueryLastID gives "", and
 * AddData and CloseDB do nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace LibFunc
{
    public class DbCtrl_Base
    {
        public string DbFileName { get; set; }
        protected clsDbCtrl db { get; set; }
        /// <summary>
        /// The position of each entry is the TableIndex that AddData and QueryLastID take.
        /// </summary>
        protected List<TableInfo> TableList { get; set; }
        
        protected void Init_DB()
        {
            db = new clsDbCtrl(this.DbFileName);
            db.OpenDB();
            
            for (int i = 0; i < TableList.Count; i++)
            {
                // ColList_Str must be filled before any AddData, because the insert statement uses
                // it as its column list.
                TableList[i].ColList_Str = GetColumnNameListString(TableList[i].ColList);
                CreateTable_AutoTxnTime(TableList[i].TableName, TableList[i].ColList);
            }

        }

        public void CloseDB()
        {
            try
            {
                db.CloseDB();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Joins the names with commas and no spaces, so [A, B, C] gives "A,B,C". An empty list
        /// throws at index 0.
        /// </summary>
        protected string GetColumnNameListString(List<string> ColumnNameList)
        {
            string result = ColumnNameList[0];

            for (int index = 1; index < ColumnNameList.Count; index++)
            {
                result += "," + ColumnNameList[index];
            }
            return result;
        }

        /// <summary>
        /// With Forced false an existing table is left as it is. Otherwise the SQL is built, so
        /// ("Log", [Msg]) gives " Create Table Log (ID integer PRIMARY KEY autoincrement, TxnTime
        /// datetime default (datetime('now', 'localtime')), Msg text)". Errors from RunCommand are
        /// not caught here.
        /// </summary>
        protected void CreateTable_AutoTxnTime(string TableName, List<string> ColumnNameList, bool Forced=false)
        {
            if (db.TableExist(TableName) == true && Forced==false)
            {
                return;
            }

            string SQL;

            SQL = " Create Table " + TableName + " (";

            SQL += "ID integer PRIMARY KEY autoincrement, ";
            SQL += "TxnTime datetime default (datetime('now', 'localtime'))";

            for (int i = 0; i < ColumnNameList.Count; i++)
            {
                SQL += ", " + ColumnNameList[i] + " text";
            }

            SQL += ")";

            db.RunCommand(SQL);
        }

        protected void AddData(int TableIndex, string mValue)
        {
            string SQL;
            // mValue goes verbatim inside values(...). It must already hold one SQL literal per
            // column, in ColList order; ID and TxnTime are filled by the table defaults.
            SQL = " Insert into " + TableList[TableIndex].TableName + " (" + TableList[TableIndex].ColList_Str + " ) values (" + mValue + ") ";
            
            // The NUL removal covers the whole statement, table and column names included, not
            // only mValue.
            SQL = SQL.Replace("\0", "");
            try
            {
                db.RunCommand(SQL);
            }
            catch (Exception ex)
            {

            }

        }

        protected DataTable Query(string QuerySQL)
        {
            DataTable dt = null;
            try
            {
                dt = db.RunQueryCommand(QuerySQL);
            }
            catch (Exception ex)
            {

            }
            return dt;

        }

        protected string QueryLastID(int TableIndex)
        {
            try
            {
                // Returns the highest ID as text. It returns "" when the table is empty, the query
                // returns null, or anything throws.
                string SQL = " Select ID From " + TableList[TableIndex].TableName + " Order By ID Desc limit 1 ";
                DataTable dt = Query(SQL);

                if ((dt == null) || (dt.Rows.Count == 0) || (dt.Rows[0][0] == null))
                {
                    return "";
                }

                return dt.Rows[0][0].ToString();
            }
            catch (Exception ex)
            {
                return "";
            }
        }
    }
}
