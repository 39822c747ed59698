/*
 * Exercises the job scheduler's storage and timing. DbCtrl_Job saves a job with its printer and
 * file lists, hides done jobs and numbers runs. DbCtrl_SNMP stores readings and queries them by
 * date and filter text. JobTime decides whether a job is due from its type, its date, its run-time
 * slots and its pass or fail state. The database tests tag their rows with a GUID so that rows
 * left by earlier runs do not interfere, and they close the connection at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LibFunc;
using Xunit;

public class Part003Tests
{
    [Fact]
    public void DbCtrlJob_SavesJobWithPrintersAndFilesAndReadsItBack()
    {
        string name = "Job " + Guid.NewGuid();
        // JobDate is read according to JobType, as the JobTime tests below show: a DayOfWeek
        // number for Weekly, a day of the month or "The Last Day" for Monthly, a yyyy/MM/dd date
        // for Once, and NA for Daily.
        var job = new clsData_Job { JobName = name, JobType = "Weekly", JobDate = "3", JobTime = "08:30", Enable = "Y" };
        job.IP_List.Add(new clsData_Job_IP { IP = "127.0.0.1", Port = "9100" });
        // The apostrophe in the name and path checks that quote characters survive the store and
        // the read-back unchanged.
        job.File_List.Add(new clsData_Job_File { FileName = "a'b.txt", FileSize = "3", FullFileName = "/tmp/a'b.txt" });

        var db = new DbCtrl_Job();
        db.AddData(job);
        // All three flags false gives the default listing. As the later asserts show, the third
        // flag brings done jobs back into the list.
        clsData_Job saved = db.QueryJobList(false, false, false).Single(j => j.JobName == name);
        Assert.Equal("Weekly", saved.JobType);
        Assert.Equal("08:30", saved.JobTime);
        // The printer and file lists are read back through their own queries, keyed by the job ID
        // as a string.
        Assert.Equal("9100", db.QueryList_IP(saved.ID.ToString()).Single().Port);
        Assert.Equal("/tmp/a'b.txt", db.QueryList_File(saved.ID.ToString()).Single().FullFileName);

        // A done job is hidden unless done jobs are asked for; a run gets the next run number.
        db.UpdateJob_Done(saved.ID.ToString());
        Assert.DoesNotContain(db.QueryJobList(false, false, false), j => j.JobName == name);
        Assert.Contains(db.QueryJobList(false, false, true), j => j.JobName == name);
        // With no run recorded yet, the next run number is 1.
        Assert.Equal("1", db.GetRunID(saved.ID.ToString()));
        db.AddRunResult(saved.ID.ToString(), "1", "127.0.0.1", "Y");
        Assert.Equal("2", db.GetRunID(saved.ID.ToString()));
        db.CloseDB();
    }

    [Fact]
    public void DbCtrlSnmp_StoresRowsAndQueriesThemByDateAndFilters()
    {
        string community = "c" + Guid.NewGuid().ToString("N");
        var db = new DbCtrl_SNMP();
        db.AddData("10.1.2.3", community, "1.3.6.1.2.1.1.3.0", "12345");
        db.AddData("10.9.9.9", community, "1.3.6.1.2.1.1.5.0", "name");

        List<clsData_SNMP> rows = db.Query(DateTime.Today, DateTime.Today, "1.2.3", community, "");
        clsData_SNMP row = Assert.Single(rows);
        Assert.Equal("12345", row.Desc);
        Assert.Equal(DateTime.Today, row.TxnTime.Date);
        Assert.Empty(db.Query(DateTime.Today.AddDays(-3), DateTime.Today.AddDays(-2), "", community, ""));
        // Without the IP filter, the table counts both rows stored under this community.
        Assert.Equal(2, db.QueryStaticData(DateTime.Today, DateTime.Today, "", community, "").Rows.Count);
        db.CloseDB();
    }

    /// <summary>
    /// Builds a JobTime with one run slot at 00:00, which has always passed by the time the test
    /// runs. That leaves the type, date and done rules to decide the result.
    /// </summary>
    static JobTime DueAtMidnight(string type, string date, string done = "")
    {
        var jt = new JobTime { JobInfo = new clsData_Job { JobType = type, JobDate = date, Done = done } };
        jt.Config.RunTime = new List<JobRunTime> { new JobRunTime(0, 0) };
        return jt;
    }

    [Fact]
    public void JobTime_DecidesWhenEachJobTypeIsDue()
    {
        DateTime now = DateTime.Now;
        Assert.True(DueAtMidnight("Daily", "NA").TimeIsUp());
        Assert.True(DueAtMidnight("Weekly", ((int)now.DayOfWeek).ToString()).TimeIsUp());
        // This is the next day of the week, with Saturday (6) wrapping to Sunday (0).
        Assert.False(DueAtMidnight("Weekly", (((int)now.DayOfWeek + 1) % 7).ToString()).TimeIsUp());
        // 7 lies outside the DayOfWeek range of 0 to 6, so it never matches.
        Assert.False(DueAtMidnight("Weekly", "7").TimeIsUp());
        Assert.True(DueAtMidnight("Monthly", now.Day.ToString()).TimeIsUp());
        // now.Day % 28 + 1 always differs from today: day 5 gives 6, day 28 gives 1, and day 31
        // gives 4.
        Assert.False(DueAtMidnight("Monthly", (now.Day % 28 + 1).ToString()).TimeIsUp());
        // "The Last Day" is due exactly when tomorrow falls in another month.
        Assert.Equal(now.AddDays(1).Month != now.Month, DueAtMidnight("Monthly", "The Last Day").TimeIsUp());
    }

    [Fact]
    public void JobTime_HoldsAOnceJobUntilItsDateAndRunsItThenOnly()
    {
        // The date as the manager saves it (007 CommonAction.AddJob).
        DateTime now = DateTime.Now;
        Assert.False(DueAtMidnight("Once", now.AddDays(1).ToString("yyyy/MM/dd")).TimeIsUp());
        Assert.False(DueAtMidnight("Once", now.AddDays(-1).ToString("yyyy/MM/dd")).TimeIsUp());
        Assert.True(DueAtMidnight("Once", now.ToString("yyyy/MM/dd")).TimeIsUp());
        // Done = "Y" stops a Once job from running again, even on its date.
        Assert.False(DueAtMidnight("Once", now.ToString("yyyy/MM/dd"), "Y").TimeIsUp());
    }

    [Fact]
    public void JobTime_RunsOncePerDueTimeAfterPassAndEnd()
    {
        JobTime jt = DueAtMidnight("Daily", "NA");
        Assert.True(jt.TimeIsUp());
        Assert.False(jt.TimeIsUp());            // running: not due again
        jt.SetPass();
        jt.SetJobEnd();
        Assert.False(jt.TimeIsUp());            // the slot is done for today

        // A slot still ahead today is not due; a failed run leaves its slot due again.
        jt = DueAtMidnight("Daily", "NA");
        jt.SetRunTime(new List<JobRunTime> { new JobRunTime(23, 59) });
        // This is true only if the test happens to run during 23:59.
        Assert.Equal(DateTime.Now.Hour == 23 && DateTime.Now.Minute == 59, jt.TimeIsUp());
        jt = DueAtMidnight("Daily", "NA");
        Assert.True(jt.TimeIsUp());
        jt.SetFail();
        jt.SetJobEnd();
        Assert.True(jt.TimeIsUp());
    }

    [Fact]
    public void DbCtrlJob_NumbersRunsOnPastNine()
    {
        string jobId = "runs-" + Guid.NewGuid().ToString("N");
        var db = new DbCtrl_Job();
        for (int run = 1; run <= 10; run++)
        {
            // Each pass records the number GetRunID offers, so the ten passes store runs 1 through
            // 10.
            db.AddRunResult(jobId, db.GetRunID(jobId), "127.0.0.1", "Y");
        }
        // After runs 9 and 10 the next run is 11, not 10 again.
        Assert.Equal("11", db.GetRunID(jobId));
        db.CloseDB();
    }
}
