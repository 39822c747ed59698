/*
 * Decides when a scheduled job is due and runs it. TimeIsUp checks the job's type and date and the
 * sorted daily run times in Config, then marks the job as running. Run starts a thread that loads
 * the job's IPs and files and hands them to a FlowControl download. Each printer reports back
 * through RunCallBack, which records a Y or N result per IP under one run number. Once every IP
 * has finished, it stamps the job's last run time and marks Once jobs done. Running stays set
 * until SetJobEnd is called, and TimeIsUp returns false until then.
 */
using LibFlowCtrl;
using LibLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;

namespace LibFunc
{
    // Job Run Time
    public class JobRunTime
    {
        /// <summary>
        /// Hour (0 to 23) and Minute (0 to 59) of a daily run. SetRunTime builds a DateTime from
        /// them, which throws if either is out of range.
        /// </summary>
        public int Hour { get; set; }
        public int Minute { get; set; }
        /// <summary>
        /// Done marks the slot as handled for the current day. TimeIsUp clears every slot's Done
        /// flag when the day changes.
        /// </summary>
        public Boolean Done { get; set; }

        public JobRunTime()
        {
        }

        public JobRunTime(int nHour, int nMinute)
        {
            Hour = nHour;
            Minute = nMinute;
        }
    }

    public class JobTime
    {
        public JobTime_Config Config { get; set; }
        public clsData_Job JobInfo { get; set; }

        /// <summary>
        /// Run_Thread fills IP_List and File_List, and RunCallBack reads them. StatusList has one
        /// entry per IP at the same index, set true when that IP reports an end or a stop.
        /// </summary>
        List<clsData_Job_IP> IP_List;
        List<clsData_Job_File> File_List;
        List<Boolean> StatusList = new List<bool>();
        /// <summary>
        /// Serialises RunCallBack so that concurrent reports cannot interleave the StatusList
        /// updates or run the final update twice at once.
        /// </summary>
        object CallBackLock = new object();

        /// <summary>
        /// Set by Run_Thread before the download starts, and used for every result of that run. If
        /// creating the job store throws, RunID keeps its previous value.
        /// </summary>
        String RunID { get; set; }

        #region [Run] 執行時間控制 ==========================================

        public JobTime()
        {
            Config = new JobTime_Config();
        }

        /// <summary>取得是否單前時間已可以執行 (可能已經執行過)</summary>
        public Boolean TimeIsUp()
        {
            //Server Is Disabled
            if (!Config.Enabled) { return false; }
            //Server Is Busy
            if (Config.Running) { return false; }

            #region .判斷當天是否需要執行 ...............................

            //Once
            if (JobInfo.JobType == "Once")
            {
                // A Once job runs on its date only (saved as yyyy/MM/dd), until it is marked done.
                if (JobInfo.Done == "Y") { return false; }
                // The compare is textual, so JobDate must be stored exactly as today's date
                // formatted yyyy/MM/dd.
                if (JobInfo.JobDate != DateTime.Now.ToString("yyyy/MM/dd")) { return false; }
            }

            //Weekly
            else if (JobInfo.JobType == "Weekly")
            {
                int id1;
                if (!int.TryParse(JobInfo.JobDate, out id1)) { return false; }
                if (id1 < 0 || id1 > 6) { return false; }
                // DayOfWeek counts Sunday as 0, which matches the 0 to 6 stored in JobDate.
                DayOfWeek dow1 = (DayOfWeek)id1;
                DateTime now1 = DateTime.Now;
                if (now1.DayOfWeek != dow1) { return false; }
            }

            //Monthly
            else if (JobInfo.JobType == "Monthly")
            {
                //最後一天
                if (JobInfo.JobDate == "The Last Day")
                {
                    DateTime now1 = DateTime.Now;
                    DateTime now2 = now1.AddDays(1);
                    // Today is the month's last day when tomorrow falls in a different month, for
                    // example the 30th in April.
                    if (now1.Month == now2.Month) { return false; }
                }
                //指定天數
                else
                {
                    int id1;
                    if (!int.TryParse(JobInfo.JobDate, out id1)) { return false; }
                    if (id1 < 1 || id1 > 31) { return false; }
                    DateTime now1 = DateTime.Now;
                    // A day number larger than the month's length never matches, so a job set to
                    // 31 does not run in 30-day months.
                    if (now1.Day != id1) { return false; }
                }
            }

            #endregion ...................................................

            // A JobType other than Once, Weekly or Monthly skips all the date checks above, so the
            // job is treated as due every day.
            DateTime c = DateTime.Now;

            DateTime last1 = Config.LastTime;
            // LastTime holds the day of the last start. On a new day every slot's Done flag is
            // cleared so the day's times can fire again. TodayFinish only records whether a start
            // already happened today, and this method does not read it.
            if (last1.ToString("yyyy-MM-dd") != c.ToString("yyyy-MM-dd"))
            {
                Config.TodayFinish = false;
                for (int cnt1 = 0; cnt1 < Config.RunTime.Count; cnt1++)
                {
                    Config.RunTime[cnt1].Done = false;
                }
            }
            else
            {
                Config.TodayFinish = true;
            }

            Boolean tf1 = false;
            // Slots are checked in the sorted order that SetRunTime saves, and the first slot not
            // yet done decides the result. For example, with 08:00 done and 14:30 open, a check at
            // 14:10 returns false and a check at 14:35 finds the job due. If every slot is done,
            // tf1 stays false.
            for (int cnt1 = 0; cnt1 < Config.RunTime.Count; cnt1++)
            {
                if (!Config.RunTime[cnt1].Done)
                {
                    //還沒到時間
                    if (c.Hour < Config.RunTime[cnt1].Hour)
                    {
                        return false;
                    }
                    if (c.Hour == Config.RunTime[cnt1].Hour
                        && c.Minute < Config.RunTime[cnt1].Minute)
                    {
                        return false;
                    }
                    tf1 = true;
                    break;
                }
            }

            if (!tf1)
            {
                return false;
            }

            // Setting Running makes later calls return false until SetJobEnd. The slot's Done flag
            // is not set here; SetPass sets it.
            Config.LastTime = DateTime.Now;
            Config.Running = true;
            return true;
        }

        /// <summary>設定下次執行時間</summary>
        public void SetRunTime(List<JobRunTime> RunTime)
        {
            // A null or empty list leaves the current schedule unchanged.
            if (RunTime == null || RunTime.Count == 0)
            {
                return;
            }

            // 1.Sort the data
            List<JobRunTime> NewTime = RunTime.OrderBy(e => e.Hour).ThenBy(e => e.Minute).ToList<JobRunTime>();

            //2.若時間相同就不更新
            if (Config.RunTime != null && Config.RunTime.Count == NewTime.Count)
            {
                // Compares the sorted new list with the saved one, position by position. An
                // identical schedule returns early, which keeps the Done flags and the LastTime
                // already set today.
                Boolean tf1 = true;
                for (int cnt1 = 0; cnt1 < NewTime.Count; cnt1++)
                {
                    if (NewTime[cnt1].Hour != Config.RunTime[cnt1].Hour
                        || NewTime[cnt1].Minute != Config.RunTime[cnt1].Minute)
                    {
                        tf1 = false;
                        break;
                    }
                }
                if (tf1)
                {
                    return;
                }
            }

            // 3.Check Done Flag
            DateTime c = DateTime.Now;
            Boolean bFind1 = false;
            for (int cnt1 = 0; cnt1 < NewTime.Count; cnt1++)
            {
                // Each slot is placed on today's date. Slots already past are marked done so they
                // do not fire late. The first slot still ahead sets LastTime to one minute before
                // it, which is still today, so TimeIsUp keeps these flags instead of treating the
                // day as new. At 10:00 with slots 08:00, 12:00 and 18:00, 08:00 is done and
                // LastTime becomes 11:59. OrderBy makes a new list but keeps the caller's objects,
                // so the caller's Done flags change too.
                DateTime NewT = new DateTime(c.Year, c.Month, c.Day, NewTime[cnt1].Hour, NewTime[cnt1].Minute, 0);
                //已過的時間
                if (c > NewT)
                {
                    NewTime[cnt1].Done = true;
                    continue;
                }

                //未達時間
                NewTime[cnt1].Done = false;
                if (!bFind1)
                {
                    bFind1 = true;
                    // 4.Set Last Time Make it can execute immediately
                    Config.LastTime = NewT.AddMinutes(-1);
                }
            }

            // has wrong (the time is all executed)
            // Avoid continuous re-execution of problems
            if (!bFind1)
            {
                // 5.Set Last Time Make it can execute immediately
                Config.LastTime = DateTime.Now.AddMinutes(-1);
            }

            // 6.Save
            Config.RunTime = NewTime;
        }

        /// <summary>設定成功</summary>
        public void SetPass()
        {
            Config.LastRunError = false;

            DateTime c = DateTime.Now;
            // Marks every leading slot whose time has come as done, and stops at the first slot
            // still ahead. Because && binds tighter than ||, the test reads: a later hour, or the
            // same hour with the minute reached. With 08:00 done and SetPass called at 12:05,
            // 12:00 is marked and the loop stops at 18:00. Slots that passed during a long run are
            // marked as well, so they are not run late.
            for (int cnt1 = 0; cnt1 < Config.RunTime.Count; cnt1++)
            {
                if (!Config.RunTime[cnt1].Done)
                {
                    //已過的時間、自動忽略
                    if (c.Hour > Config.RunTime[cnt1].Hour || c.Hour == Config.RunTime[cnt1].Hour && c.Minute >= Config.RunTime[cnt1].Minute)
                    {
                        Config.RunTime[cnt1].Done = true;
                        continue;
                    }
                    break;
                }
            }
        }

        /// <summary>設定失敗</summary>
        public void SetFail()
        {
            // Only records the error. No slot is marked done, so the same slot is due again at the
            // first TimeIsUp after SetJobEnd.
            Config.LastRunError = true;
        }

        /// <summary>設定JOB的狀態成待機中</summary>
        public void SetJobEnd()
        {
            // TimeIsUp sets Running, and only this method clears it.
            Config.Running = false;
        }
        #endregion ========================================================

        #region [Run] 下指令 ================================================

        public void Run()
        {
            // Run returns at once. The new thread is a foreground thread by default, so the
            // process keeps running until the thread finishes.
            Thread t1 = new Thread(Run_Thread);
            t1.Start();
        }

        void Run_Thread()
        {
            StringBuilder PrintData = new StringBuilder();

            #region .取得本次執行編號 ..............................
            try
            {
                DbCtrl_Job db = new DbCtrl_Job();
                // A fresh store instance is opened and closed only to read the run number. The
                // number is fetched first so that every result of this run shares it.
                RunID = db.GetRunID(JobInfo.ID.ToString());
                db.CloseDB();
            }
            catch(Exception)
            {
            }
            #endregion ...........................................

            try
            {
                #region .提示訊息 ......................................

                Log.Job("");
                Log.Job("".PadLeft(20, '='));
                Log.Job("".PadLeft(10, '>') + "Time Is Up");
                PrintData.AppendLine("[JobName] " + JobInfo.JobName + " [JobType] " + JobInfo.JobType + " [JobDate] " + JobInfo.JobDate + " [JobTime] " + JobInfo.JobTime);

                #endregion ..............................................

                #region .初始化 ........................................

                DbCtrl_Job db;
                db = new DbCtrl_Job();
                // The list queries do not filter deleted rows, so deleted IPs and files are part
                // of the run as well.
                IP_List = db.QueryList_IP(JobInfo.ID.ToString());
                File_List = db.QueryList_File(JobInfo.ID.ToString());
                db.CloseDB();

                FlowControl _1Turn = new FlowControl();
                _1Turn.RunListCallBack = new Action<DL_Info_Printer>(RunCallBack);

                PrintData.AppendLine();
                PrintData.AppendLine("[IP List]");
                // Each printer's SocketID is its index, which also indexes IP_List and StatusList;
                // RunCallBack depends on these three lists staying in the same order. StatusList
                // gets one false entry per IP before the download starts.
                StatusList.Clear();
                for ( int cnt1 = 0; cnt1 < IP_List.Count; cnt1++ )
                {
                    StatusList.Add(false);

                    DL_Info_Printer dl1 = new DL_Info_Printer();
                    dl1.SocketID = cnt1;
                    dl1.IP = IP_List[cnt1].IP;
                    // int.Parse throws on a port that is not a number. The catch below then logs
                    // the error, and the download never starts.
                    dl1.Port = int.Parse(IP_List[cnt1].Port);
                    _1Turn.PrinterList.Add(dl1);

                    PrintData.AppendLine(IP_List[cnt1].IP);
                }
                PrintData.AppendLine();

                PrintData.AppendLine("[File List]");
                for ( int cnt1 = 0; cnt1 < File_List.Count; cnt1++ )
                {
                    DL_Info_File dl1 = new DL_Info_File(File_List[cnt1].FullFileName);
                    _1Turn.FileList.Add(dl1);

                    PrintData.AppendLine(File_List[cnt1].FullFileName);
                }

                Log.Job(PrintData.ToString());

                #endregion .................................................

                #region .執行下載 ......................................

                _1Turn.Run();

                #endregion .................................................
            }
            catch (Exception ex)
            {
                // Errors are written to the job log, and the job's Running flag is left for the
                // caller to clear.
                Log.Job("[Error] JobTime ==> Run_Thread()\r\n" + ex.ToString() + "\r\n");
            }
        }

        void RunCallBack(DL_Info_Printer Info)
        {
            #region .lock ..................................................

            lock (CallBackLock)
            {
                #endregion .........................................

                try
                {
                    // Uses SocketID to find both the IP and its status slot.
                    Int32 iSel1 = Info.SocketID;
                    // Reports for an index outside StatusList are ignored. When the job has no IPs
                    // this check always returns, so LastRunTime is never written for it.
                    if (Info.SocketID >= StatusList.Count)
                    {
                        // Error
                        return;
                    }

                    // Only reports with an end or stop time count as finished. Other reports skip
                    // recording but still reach the completion check below, so once every IP has
                    // finished, any later report repeats the final update.
                    if (Info.EndTime != null || Info.StopTime != null)
                    {
                        DbCtrl_Job db = null;
                        try
                        {
                            db = new DbCtrl_Job();
                            // The slot is marked finished before the result is written, so the IP
                            // still counts as finished if the insert throws.
                            StatusList[iSel1] = true;

                            //記錄結果
                            StringBuilder data1 = new StringBuilder();
                            data1.AppendLine("[JobName] " + JobInfo.JobName);
                            if (Info.DL_OK)
                            {
                                data1.AppendLine("[IP] " + IP_List[iSel1].IP + " [Status] Finished");

                                db.AddRunResult(JobInfo.ID.ToString(), RunID, IP_List[iSel1].IP, "Y");
                            }
                            else
                            {
                                data1.AppendLine("[IP] " + IP_List[iSel1].IP + " [Status] Error");

                                db.AddRunResult(JobInfo.ID.ToString(), RunID, IP_List[iSel1].IP, "N");
                            }

                            Log.Debug(data1.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        finally
                        {
                            // The store is closed in finally, whether or not the insert succeeded.
                            if (db != null)
                            {
                                db.CloseDB();
                            }
                        }
                    }

                    //還沒完成
                    for (int cnt1 = 0; cnt1 < StatusList.Count; cnt1++)
                    {
                        // Returns while any IP has not finished; only the report that completes
                        // the set falls through.
                        if (!StatusList[cnt1])
                        {
                            return;
                        }
                    }

                    //Update LastRunTime
                    DbCtrl_Job db2 = new DbCtrl_Job();
                    // The last run time is written once every IP has ended or stopped, whether its
                    // results were Y or N.
                    db2.UpdateJob_LastRunTime(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), JobInfo.ID.ToString());

                    if (JobInfo.JobType == "Once")
                    {
                        // Only Once jobs are closed with Done; TimeIsUp and QueryJobList both
                        // check that flag.
                        db2.UpdateJob_Done(JobInfo.ID.ToString());
                    }

                    db2.CloseDB();
                }
                catch (Exception)
                {
                }

                #region .unlock ............................................
            }
            #endregion .........................................
        }
        #endregion =========================================================
    }

    // 排程報表執行時間資訊
    public class JobTime_Config
    {
        public Boolean Enabled { get; set; }
        public Boolean Running { get; set; }
        public List<JobRunTime> RunTime { get; set; }
        public DateTime LastTime { get; set; }
        /// <summary>上次執行有錯誤</summary>
        public Boolean LastRunError { get; set; }
        /// <summary>今日全部執行完畢</summary>
        public Boolean TodayFinish { get; set; }

        public JobTime_Config()
        {
            // Defaults: enabled, idle, no run times. LastTime defaults to DateTime.MinValue, a
            // different day from today, so the first TimeIsUp clears all Done flags.
            Enabled = true;
            Running = false;
            LastRunError = false;
            TodayFinish = false;
            RunTime = new List<JobRunTime>();
        }
    }
}
