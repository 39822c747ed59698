/*
 * Drives the printer manager through its forms and user controls, and checks the effects on disk,
 * in its databases and on the network. Printer groups and profiles are folders and files under
 * GoInfo.Info.AppDataPath, and printers are INI files named "<ip> (<mac>).Print". Downloads,
 * terminal sessions, searches and SNMP settings go to a StandInPrinter started per test. Scheduled
 * jobs are saved in the job database, and the service is told about them over TCP. The helpers
 * region builds forms and finds tree nodes, the jobs region runs whole flows, and the rules region
 * checks input validation and reply parsing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BriveNor;
using BriveNor.UserControls;
using LibFlowCtrl;
using LibFunc;
using Xunit;
using static Helpers;

// FrmMain listens on UDP 6666 while it is open, as the 008 trap test does.
[Collection("UDP 6666")]
public class Part007Tests
{
    #region helpers

    /// <summary>
    /// Calls a handler with a null sender and empty EventArgs, the same way Click events reach
    /// handlers that ignore their arguments.
    /// </summary>
    static void Click(object o, string handler) => Call(o, handler, null, EventArgs.Empty);

    /// <summary>
    /// Adds the first 8 hex digits of a new GUID ("N" format has no dashes). Folders, groups and
    /// jobs left by other runs then cannot clash with this test's names.
    /// </summary>
    static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

    /// <summary>
    /// Pre-order search: each node is checked before its subtree, and its subtree before the next
    /// sibling. Because Select is lazy, the search stops at the first match. It returns null if no
    /// node has that text.
    /// </summary>
    static TreeNode Node(TreeNodeCollection nodes, string text) =>
        nodes.Cast<TreeNode>().Select(n => n.Text == text ? n : Node(n.Nodes, text)).FirstOrDefault(n => n != null);

    /// <summary>
    /// The job form is filled without being shown. A null printer or file leaves that list empty,
    /// which is how the schedule test builds a job with no file.
    /// </summary>
    static FrmJobSetting JobForm(string name, DL_Info_Printer printer, string file)
    {
        var frm = new FrmJobSetting();
        frm.Txt_JobName.Text = name;
        if (printer != null) frm.UC_DL_Printer.PrinterList.Add(printer);
        if (file != null) frm.UC_DL_File.FileList.Add(new DL_Info_File(file));
        return frm;
    }

    /// <summary>
    /// SingleOrDefault throws if two jobs share a name, which is why each job name comes from
    /// Unique.
    /// </summary>
    static clsData_Job SavedJob(string name) =>
        new DbCtrl_Job().QueryJobList(false, false, false).SingleOrDefault(j => j.JobName == name);

    #endregion

    #region jobs

    /// <summary>
    /// Runs the manager as Program.Main does; once the main window is up, look reads it and closes it.
    /// </summary>
    static void RunProgram(Action<FrmMain> look)
    {
        // The timer is set up before Main is invoked, because Main does not return while its
        // message loop runs.
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        int ticks = 0;
        timer.Tick += (s, e) =>
        {
            FrmMain frm = Application.OpenForms.OfType<FrmMain>().FirstOrDefault();
            // The tick waits until the main window is visible. After 300 ticks (about 30 s) it
            // ends the UI thread's message loop, so the test cannot hang.
            if (frm == null || !frm.Visible) { if (++ticks > 300) { timer.Dispose(); Application.ExitThread(); } return; }
            // The timer is disposed at once, so look runs only a single time.
            timer.Dispose();
            // The window is closed in finally, even when look throws.
            try { look(frm); }
            finally { frm.Close(); }
        };
        timer.Start();
        // Main is a non-public static method, so it is found by reflection and invoked with no
        // arguments.
        typeof(FrmMain).Assembly.GetType("BriveNor.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
    }

    [Fact]
    public void Start_MainWindowIsTitledFromCustomizeUiIniAndHostsItsPages()
    {
        // Beside the exe, as Program.Main looks for it (the test host's base folder has no closing "/").
        string ini = AppDomain.CurrentDomain.BaseDirectory + "CustomizeUI.ini";
        // CustomType sets the company name and ProgramName_1 sets the window title, as the
        // assertions after the run show.
        File.WriteAllText(ini, "[Customize]\r\nCustomType=Lab\r\nProgramName_1=Manager Under Test\r\n");
        // The values are captured into locals inside look and asserted after Main has returned and
        // the ini file is deleted.
        string title = null;
        int pages = 0;
        bool printerPageHostsGroups = false;
        try
        {
            RunProgram(frm =>
            {
                title = frm.Text;
                var tabs = (TabControl)Field(frm, "TabCtrl_Main");
                pages = tabs.TabPages.Count;
                printerPageHostsGroups = tabs.TabPages[0] == ((Control)Field(frm, "UC_Printer")).Parent;
            });
        }
        finally { File.Delete(ini); }
        Assert.Equal("Manager Under Test", title);
        Assert.Equal("Lab", TelleRo.TelleRo.CompanyName);
        Assert.Equal(5, pages);
        Assert.True(printerPageHostsGroups);
        // Starting the program leaves the Group folder and the Profile/G500 folder under the app
        // data path.
        Assert.True(Directory.Exists(GoInfo.Info.AppDataPath + "Group"));
        Assert.True(Directory.Exists(GoInfo.Info.AppDataPath + "Profile/G500"));
    }

    [Fact]
    public void PrinterGroups_GroupAndPrinterAreAddedRenamedAndDeletedOnDisk()
    {
        // The group is created as a folder under the shared Group root, and UC_PrinterGroup then
        // lists it as a tree node.
        string root = GoInfo.Info.AppDataPath + "Group", name = Unique("Grp");
        var add = new FrmAddGrp(root);
        add.Txt_GroupName.Text = name;
        Click(add, "Btn_OK_Click");
        Assert.True(Directory.Exists(root + "/" + name));

        var uc = new UC_PrinterGroup();
        uc.InitGroup();
        uc.ActionNode = Node(uc.PrinterTree.Nodes, name);
        Assert.Equal(0, uc.AddPrinter("127.0.0.1", "9101", "00-11-22"));
        string printer = root + "/" + name + "/127.0.0.1 (00-11-22).Print";
        Assert.Equal(9101, new clsIniFile(printer).ReadInt("Info", "Port", 0));

        // With Rename set, the Load handler reads the existing printer named by IP and MAC.
        // Changing the IP then renames the file, and the new port goes into the renamed file.
        var edit = new FrmAddPrinter(root + "/" + name) { Rename = true };
        edit.Txt_IP.Text = "127.0.0.1";
        edit.Txt_MAC.Text = "00-11-22";
        Call(edit, "FrmAddPrinter_Load", null, EventArgs.Empty);
        edit.Txt_IP.Text = "127.0.0.2";
        edit.Txt_Port.Text = "9102";
        Click(edit, "Btn_OK_Click");
        Assert.False(File.Exists(printer));
        Assert.Equal(9102, new clsIniFile(root + "/" + name + "/127.0.0.2 (00-11-22).Print").ReadInt("Info", "Port", 0));

        // The tree is rebuilt so that it has a node for the renamed printer.
        uc.RefreshTree();
        uc.ActionNode = Node(uc.PrinterTree.Nodes, "127.0.0.2 (00-11-22)");
        uc.StripItm_Printer_Del_Click(null, EventArgs.Empty);
        Assert.Empty(Directory.GetFiles(root + "/" + name));

        uc.ActionNode = Node(uc.PrinterTree.Nodes, name);
        // The group can only be deleted after the printer inside it has been deleted.
        Click(uc, "StripItm_Grp_Del_Click");
        Assert.False(Directory.Exists(root + "/" + name));
    }

    [Fact]
    public void Profiles_FolderAndFileAreAddedRenamedAndDeleted()
    {
        var uc = new UC_ProfileGroup();
        uc.InitGroup();
        string name = Unique("Fld"), folder = uc.ProfileFolder + "/" + name;
        var add = new FrmAddFolder(uc.ProfileFolder);
        add.Txt_FolderName.Text = name;
        Click(add, "Btn_OK_Click");
        Assert.True(Directory.Exists(folder));

        uc.RefreshTree();
        uc.ActionNode = Node(uc.ProfileTree.Nodes, name);
        // AddFile copies the file into the folder of the selected node, which is why the folder
        // then holds exactly one file.
        uc.AddFile(TempFile(".prn", "^XA^FDlabel^FS^XZ"));
        string copied = Directory.GetFiles(folder).Single();

        // As with printers, Rename plus the Load handler takes the current name, and OK renames
        // the file without changing its content.
        var rename = new FrmAddFile(folder) { Rename = true };
        rename.Txt_FileName.Text = Path.GetFileName(copied);
        Call(rename, "FrmAddFile_Load", null, EventArgs.Empty);
        rename.Txt_FileName.Text = "label.prn";
        Click(rename, "Btn_OK_Click");
        Assert.Equal("^XA^FDlabel^FS^XZ", File.ReadAllText(folder + "/label.prn"));

        // ActionNode is cleared before the tree is rebuilt. The node is then looked up again by
        // its new name.
        uc.ActionNode = null;
        uc.RefreshTree();
        uc.ActionNode = Node(uc.ProfileTree.Nodes, "label.prn");
        // Deleting the file leaves the folder empty, so a non-recursive Directory.Delete can
        // remove it.
        uc.StripItm_File_Del_Click(null, EventArgs.Empty);
        Assert.Empty(Directory.GetFiles(folder));
        Directory.Delete(folder);
    }

    [Fact]
    public void Profiles_DeleteCheckedRemovesACheckedFileDeepInTheTree()
    {
        var uc = new UC_ProfileGroup();
        uc.InitGroup();
        string name = Unique("Fld"), folder = uc.ProfileFolder + "/" + name;
        Directory.CreateDirectory(folder + "/sub");
        File.WriteAllText(folder + "/sub/label.prn", "X");
        File.WriteAllText(folder + "/keep.prn", "X");
        uc.RefreshTree();
        // Only the file under "sub" is checked. keep.prn, one level up, stays unchecked and must
        // survive.
        Node(Node(uc.ProfileTree.Nodes, name).Nodes, "sub").Nodes[0].Checked = true;

        // The delete asks for confirmation in a message box, and WhenShown answers Yes.
        WhenShown("MessageBoxForm", box => Descendants(box).OfType<Button>().First(b => b.Text == "Yes").PerformClick());
        Click(uc, "Btn_Delete_Click");
        Assert.False(File.Exists(folder + "/sub/label.prn"));
        Assert.True(File.Exists(folder + "/keep.prn"));
        Directory.Delete(folder, true);
    }

    [Fact]
    public void DownloadNow_FilesReachThePrinterAndItsRowShowsProgress()
    {
        using (var printer = new StandInPrinter())
        {
            var frm = new FrmMain();
            frm.Show();
            try
            {
                var printers = (UC_DownloadPrinter)Field(frm, "UC_DL_Printer");
                var files = (UC_DownloadFile)Field(frm, "UC_DL_File");
                // The printer is added at the port the StandInPrinter listens on.
                printers.PrinterList.Add(new DL_Info_Printer(0, "127.0.0.1", printer.DataPort));
                printers.Refresh_DL_Printer();
                string a = TempFile(".prn", "FIRST"), b = TempFile(".prn", "SECOND");
                files.FileList.Add(new DL_Info_File(a));
                files.FileList.Add(new DL_Info_File(b));

                // Starting a download sends both files to every printer in the list.
                printers.StartAllClick();
                DataGridViewRow row = printers.Grid_DL_Printer.Rows[0];
                // "2 / 2" counts the files sent out of the total. The file name column then shows
                // b, the last file sent.
                Assert.True(WaitFor(() => "2 / 2".Equals(row.Cells["Col_DL_Status"].Value)));
                Assert.Equal(Path.GetFileName(b), row.Cells["Col_DL_FileName"].Value);
                Assert.NotEqual("", row.Cells["Col_DL_EndTime"].Value);
                // Both files arrive in a single entry, in list order, with nothing in between:
                // "FIRST" followed by "SECOND".
                Assert.True(WaitFor(() => printer.Received.Count == 1 && Encoding.ASCII.GetString(printer.Received[0]) == "FIRSTSECOND"));
            }
            finally { frm.Close(); }
        }
    }

    [Fact]
    public void Schedule_JobIsSavedAndTheServiceToldOnlyWithPrinterAndFile()
    {
        // Port 0 lets the system choose a free port. That port is written into the service's INI
        // file as ListenPort, so the manager sends its note to this listener.
        var service = new TcpListener(IPAddress.Loopback, 0);
        service.Start();
        new clsIniFile(AppDomain.CurrentDomain.BaseDirectory + GoInfo.Info.ServiceName + ".ini")
            .WriteString("PrintService", "ListenPort", ((IPEndPoint)service.LocalEndpoint).Port.ToString());
        try
        {
            string file = TempFile(".prn", "LABEL"), name = Unique("Job");
            // A job with a printer but no file is neither saved nor reported to the service.
            CommonAction.AddJob(JobForm(name, new DL_Info_Printer(0, "127.0.0.1", 9100), null));
            Assert.Null(SavedJob(name));
            Assert.False(service.Pending());

            FrmJobSetting frm = JobForm(name, new DL_Info_Printer(0, "127.0.0.1", 9100), file);
            frm.RBtn_Daily.Checked = true;
            // With a file added and Daily chosen, the job is saved and enabled. Its printer and
            // file are stored in their own lists, under the job's ID.
            CommonAction.AddJob(frm);
            clsData_Job job = SavedJob(name);
            Assert.Equal("Daily", job.JobType);
            Assert.Equal("Y", job.Enable);
            var db = new DbCtrl_Job();
            Assert.Equal("9100", db.QueryList_IP(job.ID.ToString()).Single().Port);
            Assert.Equal(file, db.QueryList_File(job.ID.ToString()).Single().FullFileName);

            string told = "";
            // Up to three connections are accepted, and any that send nothing are skipped.
            // AcceptTcpClient blocks until one arrives.
            for (int i = 0; i < 3 && told == ""; i++)
                using (TcpClient c = service.AcceptTcpClient())
                    told = new StreamReader(c.GetStream()).ReadToEnd();
            Assert.Equal("<RefreshJobList>1</RefreshJobList>", told);
        }
        finally { service.Stop(); }
    }

    [Fact]
    public void Terminal_SessionSendsCommandsAndParsesTheConfigReply()
    {
        using (var printer = new StandInPrinter())
        {
            var frm = new FrmTerminal();
            frm.Show();
            try
            {
                // The terminal form starts with at least one session, and the first one is used.
                UC_Terminal uc = frm.TerminalList[0];
                uc.Txt_IP.Text = "127.0.0.1";
                uc.Txt_Port.Text = printer.DataPort.ToString();
                var reply = (TextBox)Field(uc, "Txt_Reply");

                // Each button sends its command and shows the printer's answer in Txt_Reply. With
                // auto-open on, the session connects for each command.
                Click(uc, "Btn_PrinterStatus_Click");
                Assert.Contains("Ready", reply.Text);
                // The calibration reply includes the model and version line and the media lines
                // below it. The check command is among the received entries.
                Click(uc, "Btn_AutoCali_Click");
                Assert.Contains("STANDIN V1.00", reply.Text);
                Assert.Contains(" Label With Gaps\r\n Label Length = 30 mm\r\n Gap Length = 3 mm", reply.Text);
                Assert.Contains(printer.Received, r => Encoding.ASCII.GetString(r).Contains("~S,CHECK\r\n"));
            }
            finally { frm.Close(); }
        }
    }

    [Fact]
    public void Terminal_StatusOverAnOpenedConnectionShowsThePrinterState()
    {
        using (var printer = new StandInPrinter())
        {
            var frm = new FrmTerminal();
            frm.Show();
            try
            {
                UC_Terminal uc = frm.TerminalList[0];
                uc.Txt_IP.Text = "127.0.0.1";
                uc.Txt_Port.Text = printer.DataPort.ToString();
                // Setting Checked from code does not raise Click, so the Click handler is called
                // by hand to switch auto-open off. The connection is then opened explicitly with
                // Btn_Open.
                var autoOpen = Field<CheckBox>(uc, "Chk_AutoOpen");
                autoOpen.Checked = false;
                Call(uc, "Chk_AutoOpen_Click", autoOpen, EventArgs.Empty);
                Click(uc, "Btn_Open_Click");

                Click(uc, "Btn_PrinterStatus_Click");
                Assert.Contains("Ready", Field<TextBox>(uc, "Txt_Reply").Text);
                Click(uc, "Btn_Close_Click");
            }
            finally { frm.Close(); }
        }
    }

    [Fact]
    public void Snmp_SettingsAreSentToEachPrinterOfTheDownloadList()
    {
        using (var printer = new StandInPrinter())
        {
            var frm = new FrmMain();
            frm.Show();
            try
            {
                var printers = (UC_DownloadPrinter)Field(frm, "UC_DL_Printer");
                printers.PrinterList.Add(new DL_Info_Printer(0, "127.0.0.1", printer.DataPort));
                printers.Refresh_DL_Printer();
                // The user presses OK in the settings dialog.
                FrmSNMP settings = null;
                // The handler stores the dialog it is given and presses OK on it, so the command
                // the dialog built can be read afterwards.
                WhenShown<FrmSNMP>(dlg => Click(settings = dlg, "Btn_OK_Click"));
                Click(frm, "Menu_SNMP_Click");

                Assert.StartsWith("^NL,ENABLE,1\r\n^NL,", settings.Snmp_Command);
                // The whole command arrives as one entry, exactly as the dialog built it.
                Assert.True(WaitFor(() => printer.Received.Count == 1 && Encoding.ASCII.GetString(printer.Received[0]) == settings.Snmp_Command));
                // The printer answers nothing to these commands.
                Assert.True(WaitFor(() => "No reply".Equals(printers.Grid_DL_Printer.Rows[0].Cells["Col_DL_Status"].Value)));
            }
            finally { frm.Close(); }
        }
    }

    [Fact]
    public void Snmp_NoteFromTheServiceShowsLiveAndTheHistoryQueriesTheDatabase()
    {
        string community = Unique("c");
        var frm = new FrmMain();
        frm.Show();
        try
        {
            // The note is passed straight to the UDP reply handler. Its last field, "Paper Out,
            // tray 2", keeps its comma and shows whole in the description cell.
            Call(frm, "Udp_ReplyFunc", Encoding.UTF8.GetBytes("S10.0.0.7," + community + ",1.3.6.1.4.1.1,Paper Out, tray 2"), null);
            var snmp = (UC_SNMP)Field(frm, "UC_Snmp");
            DataGridViewRow live = snmp.Grid_RealTime.Rows[0];
            Assert.Equal(community, live.Cells["Col_Community"].Value);
            Assert.Equal("Paper Out, tray 2", live.Cells["Col_Desc"].Value);

            // Three notes are stored. Two carry this test's community and one carries "other", so
            // the query by community returns 2 rows.
            var db = new DbCtrl_SNMP();
            db.AddData("10.0.0.7", community, "1.3.6.1.4.1.1", "Paper Out");
            db.AddData("10.0.0.8", community, "1.3.6.1.4.1.2", "Ribbon Out");
            db.AddData("10.0.0.8", "other", "1.3.6.1.4.1.2", "Ribbon Out");
            db.CloseDB();
            ((TextBox)Field(snmp, "Txt_Community")).Text = community;
            Click(snmp, "Btn_Query_Click");
            Assert.Equal(2, snmp.Grid_Query_Raw.RowCount);
            Assert.Equal("10.0.0.8", snmp.Grid_GroupBy.Columns[1].HeaderText);
            Assert.Equal("1", snmp.Grid_GroupBy.Rows[0].Cells[1].Value);
        }
        finally { frm.Close(); }
    }

    #endregion

    #region rules

    /// <summary>
    /// Each case pairs a job type and list index with the date text stored. Once stores the date as
    /// "2030/05/06", Daily stores "NA", Weekly index 3 stores "3", Monthly index 4 stores "5", and
    /// Monthly index 31 stores "The Last Day".
    /// </summary>
    [Theory]
    [InlineData("Once", 0, "2030/05/06")]
    [InlineData("Daily", 0, "NA")]
    [InlineData("Weekly", 3, "3")]
    [InlineData("Monthly", 4, "5")]
    [InlineData("Monthly", 31, "The Last Day")]
    public void AddJob_StoresTheDateTextOfEachJobType(string type, int index, string date)
    {
        string name = Unique("Job");
        FrmJobSetting frm = JobForm(name, new DL_Info_Printer(0, "127.0.0.1", 9100), TempFile(".prn", "X"));
        ((RadioButton)Field(frm, "RBtn_" + type)).Checked = true;
        frm.DateTime_OnceDate.Value = new DateTime(2030, 5, 6);
        foreach (DateTimePicker t in new[] { frm.DateTime_OnceTime, frm.DateTime_DailyTime, frm.DateTime_WeeklyTime, frm.DateTime_MonthlyTime })
            t.Value = new DateTime(2030, 5, 6, 7, 45, 0);
        // Math.Min caps the weekly index at 6, so a monthly case with index 31 still sets the
        // weekly box to 6.
        frm.Cbo_Weekly.SelectedIndex = Math.Min(index, 6);
        frm.Cbo_Monthly.SelectedIndex = index;

        // All four time pickers hold 7:45, so whichever type is chosen, the stored time is
        // "07:45".
        CommonAction.AddJob(frm);
        clsData_Job job = SavedJob(name);
        Assert.Equal(type, job.JobType);
        Assert.Equal(date, job.JobDate);
        Assert.Equal("07:45", job.JobTime);
    }

    /// <summary>
    /// Covers an empty address, a missing part, a part above 255, a letter inside a part, a port
    /// above 65535, and a port that is not a number.
    /// </summary>
    [Theory]
    [InlineData("", "9100")]
    [InlineData("10.0.0", "9100")]
    [InlineData("10.0.0.256", "9100")]
    [InlineData("10.0.x.1", "9100")]
    [InlineData("10.0.0.1", "65536")]
    [InlineData("10.0.0.1", "port")]
    public void AddPrinter_RefusesABadAddressOrPort(string ip, string port)
    {
        string folder = Path.Combine(Path.GetTempPath(), Unique("grp"));
        Directory.CreateDirectory(folder);
        var frm = new FrmAddPrinter(folder);
        frm.Txt_IP.Text = ip;
        frm.Txt_Port.Text = port;
        Click(frm, "Btn_OK_Click");
        // A refused OK leaves DialogResult at None, so the dialog stays open, and no .Print file
        // is written.
        Assert.Equal(DialogResult.None, frm.DialogResult);
        Assert.Empty(Directory.GetFiles(folder));
    }

    [Fact]
    public void AddPrinter_RefusesANameThatIsTaken()
    {
        string folder = Path.Combine(Path.GetTempPath(), Unique("grp"));
        Directory.CreateDirectory(folder);
        // The existing printer file has no MAC in its name, so the new printer would get the same
        // file name.
        File.WriteAllText(folder + "/10.0.0.1.Print", "[Info]\r\nPort=9100\r\n");
        var frm = new FrmAddPrinter(folder + "\\");
        // The spaces around the address and the trailing backslash on the folder still lead to the
        // taken name. The old file keeps port 9100.
        frm.Txt_IP.Text = " 10.0.0.1 ";
        frm.Txt_Port.Text = "9200";
        Click(frm, "Btn_OK_Click");
        Assert.Equal(DialogResult.None, frm.DialogResult);
        Assert.Equal(9100, new clsIniFile(folder + "/10.0.0.1.Print").ReadInt("Info", "Port", 0));
    }

    [Fact]
    public void AddPrinter_TakesAMacWithColons_AndNamesTheFileWithDashes()
    {
        string folder = Path.Combine(Path.GetTempPath(), Unique("grp"));
        Directory.CreateDirectory(folder);
        var frm = new FrmAddPrinter(folder);
        frm.Txt_IP.Text = "10.0.0.1";
        // The colons are written as dashes in the file name, e.g. "00:1A" becomes "00-1A".
        frm.Txt_MAC.Text = "00:1A:2B:3C:4D:5E";
        frm.Txt_Port.Text = "9100";
        Click(frm, "Btn_OK_Click");
        Assert.Equal(DialogResult.OK, frm.DialogResult);
        Assert.Equal(folder + "/10.0.0.1 (00-1A-2B-3C-4D-5E).Print", Directory.GetFiles(folder).Single());
    }

    [Fact]
    public void EditPrinter_KeepingItsNameSavesTheNewPort()
    {
        string folder = Path.Combine(Path.GetTempPath(), Unique("grp"));
        Directory.CreateDirectory(folder);
        File.WriteAllText(folder + "/10.0.0.1 (00-11-22).Print", "[Info]\r\nPort=9100\r\n");
        // The same IP and MAC keep the file name. With Rename set, OK updates that file's port
        // rather than refusing the name as taken.
        var frm = new FrmAddPrinter(folder) { Rename = true };
        frm.Txt_IP.Text = "10.0.0.1";
        frm.Txt_MAC.Text = "00-11-22";
        Call(frm, "FrmAddPrinter_Load", null, EventArgs.Empty);
        frm.Txt_Port.Text = "9200";
        Click(frm, "Btn_OK_Click");
        Assert.Equal(DialogResult.OK, frm.DialogResult);
        Assert.Equal(9200, new clsIniFile(folder + "/10.0.0.1 (00-11-22).Print").ReadInt("Info", "Port", 0));
    }

    [Fact]
    public void PrinterGroups_AGroupNameWithADotIsShownWhole()
    {
        // The group name contains dots. The node must show the whole folder name and carry the
        // folder path in its Tag.
        string name = Unique("Net 10.0."), group = GoInfo.Info.AppDataPath + "Group/" + name;
        Directory.CreateDirectory(group);
        try
        {
            var uc = new UC_PrinterGroup();
            uc.InitGroup();
            Assert.Equal(group, Node(uc.PrinterTree.Nodes, name)?.Tag);
        }
        finally { Directory.Delete(group); }
    }

    [Fact]
    public void PrinterData_ParsesStatusModelMacAndCounts()
    {
        // A multi-line reply is parsed into fields. The second line gives model G500 and version
        // V1.23, and the word "extra" after them is dropped. "MAC 00 1A 2B" becomes "00-1A-2B",
        // and the "^W104 ^S4 ^H10 ^E18" line gives width, speed, darkness and tear-off position.
        var data = new clsPrinterData("10.0.0.5",
            "01\r\nG500 V1.23 extra\r\nIP DHCP\r\nMAC 00 1A 2B\r\nCode Page: 850\r\n   2 FORM(S) IN MEMORY\r\n  3 ASIAN FONT(S) IN MEMORY\r\n  4 FONT(S) IN MEMORY\r\n1024 KB FREE MEMORY\r\nOption: ^AT\r\n^W104 ^S4 ^H10 ^E18\r\n");
        Assert.Equal("MediaEmpty or MediaJam", data.StatusDesc);
        Assert.Equal("G500", data.PrinterModel);
        Assert.Equal("V1.23", data.FW_Version);
        Assert.Equal("1", data.DHCP);
        Assert.Equal("00-1A-2B", data.MAC);
        Assert.Equal("850", data.CodePage);
        Assert.Equal("2", data.Label_NO);
        Assert.Equal("3", data.AsialFont_NO);
        Assert.Equal("4", data.SoftFont_NO);
        Assert.Equal("1024 KB", data.FreeMemory);
        Assert.Equal("Thermal Transfer", data.PrintingMode);
        Assert.Equal(new[] { "104", "4", "10", "18" }, new[] { data.Label_W, data.Speed, data.Dark, data.TearOffPos });
        // NameList and DataList are parallel lists: a field's value sits at the index of its name.
        Assert.Equal(data.NameList.Count, data.DataList.Count);
        Assert.Equal("V1.23", data.DataList[data.NameList.IndexOf("FW Version")]);
    }

    [Theory]
    [InlineData("^Q30,3", "Gap", "3", "", "")]
    [InlineData("^Q30,2,+1.5", "Marks", "", "2", "+1.5")]
    [InlineData("^Q30,0,5", "Continuous", "", "", "")]
    public void PrinterData_ReadsTheMediaKindFromQ(string q, string type, string gap, string markWidth, string markPos)
    {
        // Each ^Q line gives the label height 30. The fields after it pick the media kind and fill
        // only that kind's fields: the gap length for Gap, the mark width and position for Marks,
        // and the feed length for Continuous.
        var data = new clsPrinterData("", "model\r\nG500 V1\r\n" + q + "\r\n");
        Assert.Equal("30", data.Label_H);
        Assert.Equal(type, data.Label_Type);
        Assert.Equal(gap, data.GapLen);
        Assert.Equal(markWidth, data.BlackMark_W);
        Assert.Equal(markPos, data.BlackMark_Pos);
        Assert.Equal(type == "Continuous" ? "5" : "", data.FeedPaperLen);
    }

    [Fact]
    public void SnmpSettings_EnabledCommandHasAddressCommunityAndEveryAlert()
    {
        var frm = new FrmSNMP();
        frm.IpInput_TrapIP.Text = "192.168.1.20";
        ((TextBox)Field(frm, "Txt_Community")).Text = "lab";
        ((CheckBox)Field(frm, "Chk_Enable_03")).Checked = false;
        Click(frm, "Btn_OK_Click");
        // The community appears twice in the address line.
        string expected = "^NL,ENABLE,1\r\n^NL,192.168.1.20,lab,lab\r\n";
        // Ten alert lines are built, numbered 0 to 9. Only alert 3, whose box was cleared, ends in
        // 0, e.g. "^NR,1,3,0".
        for (int i = 0; i < 10; i++) expected += "^NR,1," + i + "," + (i == 3 ? "0" : "1") + "\r\n";
        Assert.Equal(expected, frm.Snmp_Command);
        Assert.Equal(DialogResult.OK, frm.DialogResult);
    }

    [Fact]
    public void SnmpSettings_DisabledCommandOnlyTurnsTrapsOff()
    {
        var frm = new FrmSNMP();
        frm.RBtn_Enable.Checked = false;
        ((RadioButton)Field(frm, "RBtn_Disable")).Checked = true;
        Click(frm, "Btn_OK_Click");
        // When disabled, the command is only the single enable line with 0, and no address or
        // alert lines follow.
        Assert.Equal("^NL,ENABLE,0\r\n", frm.Snmp_Command);
    }

    #endregion

    /// <summary>Searches from the Search page until the one printer that answers shows.</summary>
    static DataGridView Searched(FrmMain frm)
    {
        var grid = (DataGridView)Field(frm, "Grid_Search");
        Click(frm, "Btn_Search_Click");
        // It waits until exactly one row shows, so a second answering printer would make the wait
        // fail.
        Assert.True(WaitFor(() => grid.RowCount == 1));
        return grid;
    }

    [Fact]
    public void Search_ShowsEachPrinterThatAnswersOnUdp8888_AndStatusAsksItsState()
    {
        // The manager broadcasts to UDP 8888 and hears the answers on UDP 6666, ports its code fixes.
        using (var printer = new StandInPrinter("--bind", "0.0.0.0", "--udp-port", "8888"))
        {
            var frm = new FrmMain();
            frm.Show();
            try
            {
                DataGridView grid = Searched(frm);
                // The first five cells show address, port, MAC, model and version, in that order.
                Assert.Equal(new object[] { "127.0.0.1", printer.DataPort.ToString(), "02-00-00-00-00-01", "STANDIN", "V1.00" },
                    grid.Rows[0].Cells.Cast<DataGridViewCell>().Take(5).Select(c => c.Value));
                // The search sends exactly one datagram to UDP 8888, and the StandInPrinter keeps
                // it, so its text can be checked.
                Assert.Equal("Where is Gallarex Printer?", Encoding.UTF8.GetString(Assert.Single(printer.Kept("udp8888"))));
                // Status asks the searched printer over TCP. Exactly one command arrives, and the
                // Ready answer goes into the row's status cell.
                Click(frm, "Btn_Status_Click");
                Assert.True(WaitFor(() => "Ready".Equals(grid.Rows[0].Cells["Col_Status"].Value)));
                Assert.Equal("~S,CHECK\r\n", Encoding.ASCII.GetString(Assert.Single(printer.Received)));
            }
            finally { frm.Close(); }
        }
    }

    [Fact]
    public void Search_AddPrinterPutsTheChosenPrinterInTheChosenGroup()
    {
        string name = Unique("Grp"), group = GoInfo.Info.AppDataPath + "Group/" + name;
        Directory.CreateDirectory(group);
        using (var printer = new StandInPrinter("--bind", "0.0.0.0", "--udp-port", "8888"))
        {
            var frm = new FrmMain();
            frm.Show();
            try
            {
                DataGridView grid = Searched(frm);
                var groups = (UC_PrinterGroup)Field(frm, "UC_Printer");
                // The target group is the selected tree node, and the printer is the selected
                // search row.
                groups.ActionNode = Node(groups.PrinterTree.Nodes, name);
                grid.Rows[0].Selected = true;
                Click(frm, "Btn_AddPrinter_Click");
                // The printer file is named from the row's address and MAC, and its port is the
                // one the search found.
                Assert.Equal(printer.DataPort, new clsIniFile(group + "/127.0.0.1 (02-00-00-00-00-01).Print").ReadInt("Info", "Port", 0));
                Assert.NotNull(Node(groups.PrinterTree.Nodes, "127.0.0.1 (02-00-00-00-00-01)"));
            }
            finally
            {
                frm.Close();
                Directory.Delete(group, true);
            }
        }
    }
}
