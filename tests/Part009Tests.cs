/*
 * Runs the installation wizard in MDIMainForm, starting from Screen1 as the program does. Programs
 * the wizard starts are replaced by scripts found through PATH, which append the command line they
 * got to a log file named in WINDOWS_PROGRAMS_LOG. The static constructor puts those scripts first
 * on PATH once. Each test's constructor points the runtime's argv[0] at Gallarex.exe, so the
 * wizard finds its Download folder there, clears the log, and opens the host form. Dispose closes
 * the wizard's forms and restores argv. Tests compare screen names and log lines, and change
 * environment variables or OS details only inside try/finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Gallarex.InstallationForms;
using Gallarex.MasterPage;
using Xunit;
using static Helpers;

/// <summary>
/// The tests share process-wide state (PATH, environment variables, argv and the open forms), so
/// they must not run in parallel.
/// </summary>
[CollectionDefinition("Part009", DisableParallelization = true)]
public class Part009Collection { }

/// <summary>
/// The installation wizard under Xvfb: its screens in MDIMainForm as Program.Main opens it, with the
/// stand-ins of stubs/windows-programs (cmd.exe, pnputil, the disc's installers and documents)
/// recording what they were asked to do in a log.
/// </summary>
[Collection("Part009")]
public class Part009Tests : IDisposable
{
    /// <summary>
    /// One log name per test-class load, so stale lines from another run cannot be read.
    /// </summary>
    static readonly string Log = Path.Combine(Path.GetTempPath(), "part009-" + Guid.NewGuid().ToString("N") + ".log");

    static Part009Tests()
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        // Walks up from the output folder until a folder holding stubs/windows-programs is found.
        // TrimEnd drops a trailing slash that would otherwise make GetDirectoryName return the
        // same folder.
        while (!Directory.Exists(Path.Combine(dir, "stubs", "windows-programs")))
            dir = Path.GetDirectoryName(dir.TrimEnd('/'));
        // ':' is the Unix PATH separator. Putting the script folder first makes its scripts take
        // the place of any real program with the same name.
        Environment.SetEnvironmentVariable("PATH", Path.Combine(dir, "stubs", "windows-programs") + ":" + Environment.GetEnvironmentVariable("PATH"));
        Environment.SetEnvironmentVariable("WINDOWS_PROGRAMS_LOG", Log);
    }

    /// <summary>
    /// __Internal resolves the function inside the running Mono runtime, which holds the process's
    /// command line arguments.
    /// </summary>
    [DllImport("__Internal")]
    static extern int mono_runtime_set_main_args(int argc, string[] argv);

    /// <summary>
    /// Field initializers run before the constructor body, so this holds the test host's own
    /// arguments from before the change below, and Dispose restores them.
    /// </summary>
    readonly string[] testHostArgs = Environment.GetCommandLineArgs();
    readonly MDIMainForm host;

    public Part009Tests()
    {
        // The wizard finds its disc in its start folder (Application.StartupPath, from the command
        // line's first word): here it starts from this folder, where the build put Gallarex.exe and
        // its Download folder, instead of the test host's.
        mono_runtime_set_main_args(1, new[] { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Gallarex.exe") });
        File.Delete(Log);
        // PrinterName is static and shared by all screens, so each test starts with no printer
        // chosen.
        Gallarex.Common.Common.PrinterName = null;
        XDisplayAttribute.Open();
        host = new MDIMainForm();
        host.LoadMainForm(new Screen1());
        host.Show();
    }

    public void Dispose()
    {
        // ToList takes a copy first, because closing a form changes Application.OpenForms during
        // the loop. Only forms from the wizard's assembly are closed.
        foreach (Form frm in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Assembly == typeof(MDIMainForm).Assembly).ToList())
            frm.Close();
        mono_runtime_set_main_args(testHostArgs.Length, testHostArgs);
    }

    /// <summary>
    /// A missing log means nothing has run yet, so an empty array is returned.
    /// </summary>
    static string[] LogLines() => File.Exists(Log) ? File.ReadAllLines(Log) : new string[0];

    static void Click(Control parent, string name)
    {
        Find<Button>(parent, name).PerformClick();
        // DoEvents lets the screen change caused by the click finish before the caller checks it.
        Application.DoEvents();
    }

    /// <summary>
    /// Puts an executable at a Windows path built on this host, under both names the wizard uses:
    /// File.Exists and Directory.GetFiles take the backslashes as part of the name, while starting the
    /// program turns them into folders.
    /// </summary>
    static void PlaceProgram(string windowsPath, string text)
    {
        // Example: X\\WinSxS/x86_pnputil/pnputil.exe is written once under a folder literally
        // named X\\WinSxS, and once as X/WinSxS/x86_pnputil/pnputil.exe. Both copies get chmod +x
        // so they can be run.
        foreach (string path in new[] { windowsPath, windowsPath.Replace('\\', '/') })
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            System.Diagnostics.Process.Start("chmod", "+x \"" + path + "\"").WaitForExit();
        }
    }

    void Next() { host.btnNext.PerformClick(); Application.DoEvents(); }

    void Back() { host.btnBack.PerformClick(); Application.DoEvents(); }

    string Screen => host.CurrentScreen.Name;

    [Fact]
    public void StandardInstallation_InstallsForTheChosenPrinterAndWalksToTheLastPageAndBack()
    {
        // Next from Screen1 leads to printer selection. Choosing a model there decides which
        // driver the install step uses.
        Next();
        Assert.Equal("Screen2", Screen);
        Find<ListBox>(host.CurrentScreen, "lstPrinters").SelectedItem = "EZ1105/1305";
        Next();
        Assert.Equal("Screenwithflash", Screen);
        // Next stays disabled while the install steps run, and WaitFor returns once they have
        // finished.
        Assert.False(host.btnNext.Enabled);
        Assert.True(WaitFor(() => host.btnNext.Enabled));
        string bin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
        // The driver goes in through pnputil first, then the prerequisites and the program setup
        // run quietly, in this exact order.
        Assert.Equal(new[]
        {
            "pnputil -i -a " + bin + "/Download/Drivers/Driver-Other/MEVA.inf",
            "WindowsInstaller-KB893803-v2-x86.exe /quiet /norestart",
            "vcredist_x86.exe /q",
            "dotNetFx35setup.exe /q /lang:ENU",
            "Setup.exe /q",
        }, LogLines());

        Next();
        Assert.Equal("Screen7", Screen);
        Click(host.CurrentScreen, "btnWatchVideo");
        Assert.Equal("Screen8", Screen);
        Next();
        Assert.Equal("Screen6", Screen);
        // On Screen6, No goes straight to Screen12 and Yes goes through Screen10 first. Back has
        // to return to whichever screen came before.
        Click(host.CurrentScreen, "btnNo");
        Assert.Equal("Screen12", Screen);
        Back();
        Assert.Equal("Screen6", Screen);
        Click(host.CurrentScreen, "btnYes");
        Assert.Equal("Screen10", Screen);
        Next();
        Assert.Equal("Screen12", Screen);
        Back();
        Assert.Equal("Screen10", Screen);
        Next();
        Next();
        Assert.Equal("Screen15", Screen);
        // Screen15 is the last page, so Next is disabled there.
        Assert.False(host.btnNext.Enabled);
    }

    [Fact]
    public void OtherChoices_RunTheDriverAndSoftwareInstallersAndOpenTheGuides()
    {
        Click(host.CurrentScreen, "btnOtherChoices");
        Assert.Equal("Other1", Screen);
        Click(host.CurrentScreen, "btnPrinterDrivers");
        Assert.Equal("Other2", Screen);
        Click(host.CurrentScreen, "btnInstallDriver");
        // The trailing space shows the driver installer was started with an empty argument string.
        Assert.Equal(new[] { "driver.exe " }, LogLines());

        Back();
        Click(host.CurrentScreen, "btnSoftware");
        Assert.Equal("Other3", Screen);
        Click(host.CurrentScreen, "btnInstallGoLabel");
        // Skip(1) leaves out the driver line from above. The program setup gets no /q here, unlike
        // the standard path.
        Assert.Equal(new[] { "WindowsInstaller-KB893803-v2-x86.exe /quiet /norestart", "vcredist_x86.exe /q", "dotNetFx35setup.exe /q /lang:ENU", "Setup.exe " },
            LogLines().Skip(1));

        Back();
        Click(host.CurrentScreen, "btnDocuments");
        Assert.Equal("Other5", Screen);
        Click(host.CurrentScreen, "btnQuickStart");
        Assert.Equal("Other6", Screen);
        Click(host.CurrentScreen, "btnBP500L");
        // Opening a guide is logged without the test waiting for it, hence WaitFor. Only the end
        // of the path is checked, because it starts with this machine's output folder.
        Assert.True(WaitFor(() => LogLines().Last().EndsWith("/Download/QuickGuides/en-US/MBP_1000_1100P.pdf")));
        Back();
        Click(host.CurrentScreen, "btnUsersManuals");
        Assert.Equal("Other8", Screen);
        Back();
        Back();
        Assert.Equal("Other1", Screen);

        // The order and maintenance pages, whose Other1 buttons the designer hides.
        host.LoadMainForm(new Other12());
        Back();
        Assert.Equal("Other1", Screen);
        Back();
        Assert.Equal("Screen1", Screen);
    }

    [Fact]
    public void DocumentPopUps_OpenBesideTheModelButtonAndOpenThatModelsFile()
    {
        host.LoadMainForm(new Other9());
        Click(host.CurrentScreen, "btnEZ1100");
        VideoPopUp video = Application.OpenForms.OfType<VideoPopUp>().Single();
        // The pop-up is owned by the host, so it opens beside the wizard rather than as a free
        // window.
        Assert.Same(host, video.Owner);
        Click(video, "btnCalibration");
        // Choosing a file closes and disposes the pop-up before the file is opened.
        Assert.True(video.IsDisposed);
        Assert.True(WaitFor(() => LogLines().Length == 1));
        Assert.EndsWith("/Download/Video/Calibration/en-US/ez1100__Eng_calibration.wmv", LogLines()[0]);

        host.LoadMainForm(new Other10());
        Click(host.CurrentScreen, "btnRT700");
        AccessoriesPopUp2 accessories = Application.OpenForms.OfType<AccessoriesPopUp2>().Single();
        // This model's accessories pop-up hides the memory-card button.
        Assert.False(Find<Button>(accessories, "btnCfCard").Visible);
        Click(accessories, "btnCutter");
        Assert.True(WaitFor(() => LogLines().Length == 2));
        Assert.EndsWith("/Download/Accessories/Cutter Installation.pdf", LogLines()[1]);
        // BackScreenName says where Back goes from the current screen.
        Assert.Equal("Other5", MDIMainForm.BackScreenName(host.CurrentScreen));
    }

    [Fact]
    public void Registration_AsksForTheNameThenTheEmailThenAValidEmail()
    {
        host.LoadMainForm(new Screen12("Screen6"));
        var messages = new System.Collections.Generic.List<string>();
        // Each message box is modal and blocks Click, so a timer polling every 50 ms finds the box
        // from inside its modal loop, records its text and closes it.
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
            if (box == null) return;
            messages.Add(CloseMessage(box));
        };
        timer.Start();
        // First a blank name, then a blank e-mail, then an address with no dot after the @. Each
        // attempt produces exactly one message.
        foreach (var (name, email) in new[] { (" ", "a@b.c"), ("Ann", " "), ("Ann", "ann@example") })
        {
            Find<TextBox>(host.CurrentScreen, "txtName").Text = name;
            Find<TextBox>(host.CurrentScreen, "txtEmail").Text = email;
            Click(host.CurrentScreen, "btnSend");
        }
        timer.Dispose();
        Assert.Equal(new[] { "Please enter your name.", "Please enter your e-mail address.", "Please enter a valid e-mail address." }, messages);
        // Every attempt was rejected, so the thank-you label never appears.
        Assert.False(Find<Label>(host.CurrentScreen, "lblRegThanks").Visible);
    }

    /// <summary>
    /// Runs code with Environment.OSVersion reporting the given system. (Mono starts processes the
    /// Windows way when the platform is a Windows one, so install screens run with PlatformID.Unix.)
    /// </summary>
    static T OnSystem<T>(PlatformID platform, Version version, Func<T> run)
    {
        // Reads Mono's private static cache behind Environment.OSVersion, so the reported system
        // can be changed and put back.
        FieldInfo os = typeof(Environment).GetField("os", BindingFlags.NonPublic | BindingFlags.Static);
        object real = os.GetValue(null);
        os.SetValue(null, new OperatingSystem(platform, version));
        try
        {
            return run();
        }
        finally
        {
            // Restored in finally, so a failing run cannot leave a false OS behind for later
            // tests.
            os.SetValue(null, real);
        }
    }

    /// <summary>
    /// Clears the log, chooses a printer so the screen picks its driver, then waits for Next to
    /// become enabled, which marks the install steps as finished. Returns what the scripts logged.
    /// </summary>
    string[] InstallOn(Version version, Func<Form> screen) => OnSystem(PlatformID.Unix, version, () =>
    {
        File.Delete(Log);
        Gallarex.Common.Common.PrinterName = "EZ1100";
        host.LoadMainForm(screen());
        Assert.True(WaitFor(() => host.btnNext.Enabled));
        return LogLines();
    });

    [Fact]
    public void DriverInstall_FromVistaOn_AlsoRunsPnputilFromWinSxS()
    {
        string windir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        // The static constructor put the script folder first on PATH, so the first entry is that
        // folder.
        string stubs = Environment.GetEnvironmentVariable("PATH").Split(':')[0];
        // A copy of the pnputil script under WINDIR's WinSxS folder, for the second pnputil run
        // the wizard makes on these versions.
        PlaceProgram(windir + "\\WinSxS/x86_pnputil/pnputil.exe", File.ReadAllText(Path.Combine(stubs, "pnputil")));
        Environment.SetEnvironmentVariable("WINDIR", windir);
        try
        {
            Assert.EndsWith("/Download/Drivers/Driver-Other/EVDANIA.inf", InstallOn(new Version(6, 2), () => new Screen5())[0]);
            // Version 6.1 and version 6.2 each log two pnputil lines: one from PATH and one from
            // WinSxS.
            Assert.Equal(2, InstallOn(new Version(6, 1), () => new Screenwithflash()).Count(l => l.StartsWith("pnputil")));
            Assert.Equal(2, InstallOn(new Version(6, 2), () => new Screenwithflash()).Count(l => l.StartsWith("pnputil")));
        }
        finally
        {
            Environment.SetEnvironmentVariable("WINDIR", null);
            // PlaceProgram also made a folder literally named windir\\WinSxS next to windir, so
            // both are removed.
            Directory.Delete(windir + "\\WinSxS", true);
            Directory.Delete(windir, true);
        }
    }

    [Fact]
    public void InstallStep_ThatCannotStart_ShowsTheErrorAndFreesNextAndBack()
    {
        string path = Environment.GetEnvironmentVariable("PATH");
        string empty = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(empty);
        // With an empty folder as PATH, none of the scripts can be found, so the first install
        // step fails to start.
        Environment.SetEnvironmentVariable("PATH", empty);
        try
        {
            // With no printer, Screen5 is checked. With a printer, Screenwithflash is checked.
            // Each must report the error and enable Next and Back again.
            foreach (string printer in new[] { null, "EZ1100" })
            {
                Gallarex.Common.Common.PrinterName = printer;
                host.LoadMainForm(printer == null ? new Screen5() : (Form)new Screenwithflash());
                Assert.True(WaitFor(() => host.btnNext.Enabled && host.btnBack.Enabled));
                ScreenErrorMessage error = Application.OpenForms.OfType<ScreenErrorMessage>().Single();
                Assert.True(error.Visible);
                error.Close();
            }
        }
        finally
        {
            Environment.SetEnvironmentVariable("PATH", path);
            Directory.Delete(empty);
        }
    }

    [Fact]
    public void StartLabelProgram_FindsItInProgramFilesOrProgramFilesX86()
    {
        string drive = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Environment.SetEnvironmentVariable("SystemDrive", drive);
        try
        {
            // Program Files (x86) is tried first. Deleting the drive folder after each pass means
            // the second pass finds the program only under Program Files.
            foreach (string folder in new[] { "Program Files (x86)", "Program Files" })
            {
                File.Delete(Log);
                string exe = drive + "\\" + folder + "\\Norvovel\\EVDANIA GoLabel\\EVDANIA GoLabel.exe";
                // The script logs $0, the path it was started under, so the check shows which
                // folder was chosen.
                PlaceProgram(exe, "#!/bin/sh\necho \"started $0\" >> \"$WINDOWS_PROGRAMS_LOG\"\n");
                host.LoadMainForm(new Screen15());
                Click(host.CurrentScreen, "btnStartQLabel");
                Assert.True(WaitFor(() => LogLines().Length == 1, 5000));
                // The program is started under the slash form of the path, so the log shows the
                // path with folders.
                Assert.Equal("started " + exe.Replace('\\', '/'), LogLines()[0]);
                // The backslash-named copy lies directly in the temp folder, not under drive, so
                // it is deleted separately.
                File.Delete(exe);
                Directory.Delete(drive, true);
            }
        }
        finally
        {
            Environment.SetEnvironmentVariable("SystemDrive", null);
        }
    }
}
