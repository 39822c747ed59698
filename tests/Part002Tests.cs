/*
 * Checks that two logging libraries write to disk. After Init, LibLog sends a job line to a Job_
 * file and an error line to Error_, Txn_ and Debug_ files under the Log folder beside the test
 * binaries. LogLib, initialised on a fresh temporary folder, writes a Print_ file that holds a
 * timestamped length line followed by the raw print bytes.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public class Part002Tests
{
    [Fact]
    public void Loggers_WriteTheirFiles()
    {
        // A fresh GUID marker tells this run's lines apart from older content in the same log
        // files.
        string marker = Guid.NewGuid().ToString();
        LibLog.Log.Init();
        LibLog.Log.Job("job " + marker);
        LibLog.Log.Error("error " + marker);

        string logs = AppDomain.CurrentDomain.BaseDirectory + "Log";
        string[] files = Directory.GetFiles(logs, "*.log", SearchOption.AllDirectories);
        // FileShare.ReadWrite lets the read succeed even while a logger still has the file open
        // for writing.
        Func<string, string> text = f => { using (var s = new FileStream(f, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) using (var r = new StreamReader(s)) return r.ReadToEnd(); };
        Assert.Contains(files, f => Path.GetFileName(f).Contains("Job_") && text(f).Contains("job " + marker));
        // An error line goes to the error, transaction and debug files.
        Assert.Contains(files, f => Path.GetFileName(f).Contains("Error_") && text(f).Contains("<< Error >>error " + marker));
        Assert.Contains(files, f => Path.GetFileName(f).Contains("Txn_") && text(f).Contains("<< Error >>error " + marker));
        Assert.Contains(files, f => Path.GetFileName(f).Contains("Debug_") && text(f).Contains("<< Error >>error " + marker));

        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        LogLib.Log.Init(dir);
        LogLib.Log.PrintLog_Start();
        LogLib.Log.Print(System.Text.Encoding.ASCII.GetBytes("^XA^XZ"), 6);
        LogLib.Log.PrintLog_End();
        // The Print_ file is looked for both inside the folder and beside it with the folder name
        // as prefix. Single also fails if more than one Print_ file turns up.
        string print = Directory.GetFiles(dir, "*.log", SearchOption.AllDirectories).Concat(
            Directory.GetFiles(Path.GetDirectoryName(dir), Path.GetFileName(dir) + "*.log")).Single(f => f.Contains("Print_"));
        // The expected text is a date and time stamp, then the length 6 passed to Print, CRLF, and
        // then the six bytes as they were, with nothing after them.
        Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d Length:6\r\n\^XA\^XZ$", text(print));
    }
}
