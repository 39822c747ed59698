/*
 * Drives the designer's WinForms dialogs and helper classes on the test thread. Each dialog is
 * shown modally through ShowModal, whose Shown handler plays the user's actions. Dialogs opened
 * along the way are answered through the WhenShown, Find, ChooseFile and CloseMessage helpers
 * imported from Helpers. The tests cover the two prompts, the global setup dialog and its RFID
 * import from a .use file, IniFile, and LinkedVar, which fills Link: variable formats from the
 * objects in the static PrintJob.gQLabel. Tests that change static PrintJob state restore it in
 * finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using GlobalForm;
using QLabelSDK;
using Xunit;
using static Helpers;

public class Part004Tests
{
    // A key typed into a control reaches the code through the control's KeyPress event.
    static void Press(Control c, char key) =>
        typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new KeyPressEventArgs(key) });

    // Shows the dialog modally and lets the user act once it is up; a failure closes it and is thrown here.
    // Whatever is still open on this thread after 30 seconds is closed, so a broken job fails instead of hanging.
    static DialogResult ShowModal(Form dlg, Action user)
    {
        Exception failure = null;
        // This is the WinForms timer, which ticks on this thread's message loop while ShowDialog
        // runs. The InvokeRequired filter skips forms owned by other threads, which cannot be
        // closed from here.
        var watchdog = new Timer { Interval = 30000 };
        watchdog.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList()) f.Close();
        };
        watchdog.Start();
        // Acting in Shown means the dialog's handle exists and its modal loop is running, so
        // dialogs opened by the user action run their own loops on top of it.
        dlg.Shown += (s, e) =>
        {
            // Setting DialogResult to Abort ends ShowDialog, so a failed assertion closes the
            // dialog at once instead of waiting 30 seconds for the watchdog.
            try { user(); }
            catch (Exception ex) { failure = ex; dlg.DialogResult = DialogResult.Abort; }
        };
        DialogResult result = dlg.ShowDialog();
        watchdog.Dispose();
        // ExceptionDispatchInfo rethrows with the original stack trace, so the failure points at
        // the line inside the user action.
        if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        return result;
    }

    // ---- Job 1: FrmSimplePrompt ----

    [Fact]
    public void SimplePrompt_EnterAcceptsTheTypedValue()
    {
        var dlg = new FrmSimplePrompt();
        // The preset 100 is overwritten before Enter, which shows that the text at the moment of
        // closing is kept.
        dlg.Lbl_Prompt.Text = "Image Width (mm)";
        dlg.Txt_Prompt.Text = "100";
        DialogResult result = ShowModal(dlg, () =>
        {
            dlg.Txt_Prompt.Text = "125";
            // A carriage return is what Enter delivers through KeyPress, and it closes the dialog
            // with OK.
            Press(dlg.Txt_Prompt, '\r');
        });
        Assert.Equal(DialogResult.OK, result);
        Assert.Equal("125", dlg.Txt_Prompt.Text);
    }

    [Fact]
    public void SimplePrompt_OtherKeysKeepItOpenAndCancelCancels()
    {
        var dlg = new FrmSimplePrompt();
        bool openAfterKey = false;
        DialogResult result = ShowModal(dlg, () =>
        {
            Press(dlg.Txt_Prompt, '5');
            // This is captured inside the action because the dialog is no longer visible once
            // Cancel is clicked.
            openAfterKey = dlg.Visible && dlg.DialogResult == DialogResult.None;
            Find<Button>(dlg, "Btn_Cancel").PerformClick();
        });
        Assert.True(openAfterKey);
        Assert.Equal(DialogResult.Cancel, result);
    }

    // ---- Job 2: Serialnumber_Prompt ----

    [Fact]
    public void SerialPrompt_KeepsOnlyDigitsForZplOnlyAndHandsThemBack()
    {
        // printerLanguage is static and read by the prompt, so it is saved here and restored in
        // finally.
        PrinterLanguage saved = PrintJob.printerLanguage;
        try
        {
            var dlg = new Serialnumber_Prompt();
            string typedForEpl = null;
            DialogResult result = ShowModal(dlg, () =>
            {
                // Under EPL the text stays as typed, letters included.
                PrintJob.printerLanguage = PrinterLanguage.EPL;
                dlg.Txt_Prompt.Text = "A12b";
                typedForEpl = dlg.Txt_Prompt.Text;
                // Under ZPL the non-digits are removed, so "12a3-4" ends as "1234" after Enter.
                PrintJob.printerLanguage = PrinterLanguage.ZPL;
                dlg.Txt_Prompt.Text = "12a3-4";
                Press(dlg.Txt_Prompt, '\r');
            });
            Assert.Equal("A12b", typedForEpl);
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("1234", dlg.Txt_Prompt.Text);
        }
        finally { PrintJob.printerLanguage = saved; }
    }

    [Fact]
    public void SerialPrompt_TypingGoesOnAtTheCaretAfterANonDigitIsRemoved()
    {
        PrinterLanguage saved = PrintJob.printerLanguage;
        try
        {
            PrintJob.printerLanguage = PrinterLanguage.ZPL;
            var dlg = new Serialnumber_Prompt();
            ShowModal(dlg, () =>
            {
                dlg.Txt_Prompt.Text = "1234";
                // Inserting x at position 2 gives "12x34". The x is removed, and the 5 typed next
                // still lands at position 2, giving "12534". The caret therefore stays where the
                // removed character was.
                dlg.Txt_Prompt.SelectionStart = 2;
                dlg.Txt_Prompt.SelectedText = "x";
                dlg.Txt_Prompt.SelectedText = "5";
                Press(dlg.Txt_Prompt, '\r');
            });
            Assert.Equal("12534", dlg.Txt_Prompt.Text);
        }
        finally { PrintJob.printerLanguage = saved; }
    }

    // ---- Job 3: FrmGlobalSetup ----

    [Fact]
    public void GlobalSetup_ShowsSettingsAndImportsRfidUseFile()
    {
        // The program-info file has RFID=false, while the .use file turns RFID on and adds a Model
        // entry.
        string prog = TempFile(".ini", "[Function]\r\nRFID=false\r\n");
        string use = TempFile(".use", "[Function]\r\nRFID=true\r\nModel=RF1\r\n");
        var dlg = new FrmGlobalSetup { ProgInfoFile = prog, RFIDPanelEnable = true };
        // The box is checked before the dialog is shown, but loading RFID=false clears and
        // disables it, as the first asserts show.
        dlg.Chk_RFID.Checked = true;
        DialogResult result = ShowModal(dlg, () =>
        {
            Assert.False(dlg.Chk_RFID.Enabled);
            Assert.False(dlg.Chk_RFID.Checked);
            // The encoding text starts with the default code page right-aligned in five
            // characters: code page 1252 shows as " 1252".
            Assert.StartsWith(string.Format("{0,5}", GlobalData.DefaultEncoding.CodePage), dlg.Cbo_Encoding.Text);
            Assert.False(dlg.cbo_DefaultPrinter.Enabled);
            dlg.chk_DefaultPrinter.Checked = true;
            Assert.True(dlg.cbo_DefaultPrinter.Enabled);

            Find<DevComponents.DotNetBar.TabControl>(dlg, "TabCtrl").SelectedTabIndex = 1;
            // The file-dialog answer is registered before the click because that dialog opens from
            // inside the click handler.
            WhenShown("DialogForm", d => ChooseFile(d, use));
            Find<Button>(dlg, "Btn_ImportRFID").PerformClick();
            Assert.True(dlg.Chk_RFID.Enabled);
            dlg.Chk_RFID.Checked = true;
            Find<Button>(dlg, "Btn_OK").PerformClick();
        });
        Assert.Equal(DialogResult.OK, result);
        Assert.True(dlg.Chk_RFID.Checked);
        // After OK, the program-info file holds exactly the text of the imported .use file.
        Assert.Equal(File.ReadAllText(use), File.ReadAllText(prog));
    }

    [Fact]
    public void GlobalSetup_RefusesUseFileWithoutRfidFunction()
    {
        string prog = TempFile(".ini", "[Function]\r\nRFID=false\r\n");
        // RFID=1 does not count as RFID being on. The import is refused with a message and the
        // program-info file is left as it was.
        string use = TempFile(".use", "[Function]\r\nRFID=1\r\n");
        var dlg = new FrmGlobalSetup { ProgInfoFile = prog, RFIDPanelEnable = true };
        string message = null;
        ShowModal(dlg, () =>
        {
            Find<DevComponents.DotNetBar.TabControl>(dlg, "TabCtrl").SelectedTabIndex = 1;
            WhenShown("DialogForm", d =>
            {
                // The message box comes up while the file dialog is being handled, so its handler
                // is registered only once that dialog is up.
                WhenShown("MessageBoxForm", box => message = CloseMessage(box));
                ChooseFile(d, use);
            });
            Find<Button>(dlg, "Btn_ImportRFID").PerformClick();
            Assert.False(dlg.Chk_RFID.Enabled);
            Find<Button>(dlg, "Btn_Cancel").PerformClick();
        });
        // The refusal text equals the heading of the first column of listView_Msg.
        Assert.Equal(Find<ListView>(dlg, "listView_Msg").Columns[0].Text, message);
        Assert.Equal("[Function]\r\nRFID=false\r\n", File.ReadAllText(prog));
    }

    [Fact]
    public void GlobalSetup_RfidFollowsProgramInfoInAnyCaseAndPanelSetting()
    {
        // RFID=TRUE in capitals still reads as on. RFIDPanelEnable = false disables the panel that
        // holds the check box.
        string prog = TempFile(".ini", "[Function]\r\nRFID=TRUE\r\n");
        var dlg = new FrmGlobalSetup { ProgInfoFile = prog, RFIDPanelEnable = false };
        dlg.Chk_RFID.Checked = true;
        bool panelEnabled = true;
        ShowModal(dlg, () =>
        {
            panelEnabled = dlg.Chk_RFID.Parent.Enabled;
            Find<Button>(dlg, "Btn_Cancel").PerformClick();
        });
        // Only an RFID value that reads as false would clear the box; the disabled panel greys it out.
        Assert.True(dlg.Chk_RFID.Checked);
        Assert.False(panelEnabled);
        Assert.False(dlg.Chk_RFID.Enabled);
    }

    [Fact]
    public void IniFile_ReadsBackWhatItWritesAndFallsBackOnlyWhenEmpty()
    {
        // "yes" and an empty value test how ReadBool treats text it is given.
        string path = TempFile(".ini", "[Main]\r\nYes=yes\r\nEmpty=\r\n");
        var ini = new IniFile(path);
        ini.WriteString("Main", "ApName", "Label Designer");
        ini.WriteBool("Main", "On", true);
        ini.WriteInt("Main", "Count", 42);
        ini.WriteFloat("Main", "Scale", 1.5f);

        var again = new IniFile(path);
        Assert.Equal("Label Designer", again.ReadString("Main", "ApName", "x"));
        Assert.True(again.ReadBool("Main", "On", false));
        // ReadBool returns false for "yes" rather than the default, so "yes" is not read as true.
        Assert.False(again.ReadBool("Main", "Yes", true));
        // An empty value falls back to the default, true here.
        Assert.True(again.ReadBool("Main", "Empty", true));
        Assert.Equal(42, again.ReadInt("Main", "Count", 0));
        // A missing key gives back the default, 7.
        Assert.Equal(7, again.ReadInt("Main", "Missing", 7));
        Assert.Equal(1.5f, again.ReadFloat("Main", "Scale", 0f));
        Assert.Equal("dflt", again.ReadString("Other", "ApName", "dflt"));
        // ReadInt does not fall back on text that is not a number; it throws FormatException.
        Assert.Throws<FormatException>(() => again.ReadInt("Main", "ApName", 0));
    }

    // ---- Job 4: LinkedVar ----

    static QLabel Label(params GraphicShape[] items)
    {
        // Builds a label whose object list holds the given items in order.
        var label = new QLabel();
        label.qlabel.AddRange(items);
        return label;
    }

    [Fact]
    public void LinkedVar_UpdateFillsLinkedFormatsWithObjectData()
    {
        QLabel saved = PrintJob.gQLabel;
        try
        {
            PrintJob.gQLabel = Label(
                new BarCode { ItemLabel = "Bar1", Data = "ABC" },
                new BarCode { ItemLabel = "Bar1", Data = "XYZ" },
                new RichTextImage { ItemLabel = "Rich1", Data = "RTF" });
            // format is the label's own array, so writing to it changes what LinkedVar reads
            // through PrintJob.gQLabel.
            string[] format = PrintJob.gQLabel.VariableFormat;
            // Of these entries only 90 changes. Entry 91 names a rich-text object, 92 names no
            // object, 93 has no Link: prefix, and entry 5 is left alone as well.
            format[5] = "5,Link:Bar1,jl5,old";
            format[90] = "5,Link:Bar1,jl5,old,0";
            format[91] = "5,Link:Rich1,jl5,old";
            format[92] = "5,Link:Missing,jl5,old";
            format[93] = "5,Bar1,jl5,old";

            // Nothing changes until SetUpdateLinkVariableDataGo(true) switches updating on.
            LinkedVar.UpdateLinkVariableData();
            Assert.Equal("5,Link:Bar1,jl5,old,0", format[90]);

            LinkedVar.SetUpdateLinkVariableDataGo(true);
            LinkedVar.UpdateLinkVariableData();
            // With two objects named Bar1, the first one's data, ABC, is used, and only the fourth
            // field is replaced.
            Assert.Equal("5,Link:Bar1,jl5,ABC,0", format[90]);
            Assert.Equal("5,Link:Bar1,jl5,old", format[5]);
            Assert.Equal("5,Link:Rich1,jl5,old", format[91]);
            Assert.Equal("5,Link:Missing,jl5,old", format[92]);
            Assert.Equal("5,Bar1,jl5,old", format[93]);
        }
        finally
        {
            // The switch is static, so it is turned off again for the tests that follow.
            LinkedVar.SetUpdateLinkVariableDataGo(false);
            PrintJob.gQLabel = saved;
        }
    }

    [Fact]
    public void LinkedVar_IsLinkVarObjectTakesOnlyLinkedVariableNumbers()
    {
        int id = -1;
        // The text must be ^V followed by exactly two digits at the start. It is true for 95 and
        // false for 07.
        Assert.True(LinkedVar.IsLinkVarObject("^V95", ref id));
        Assert.Equal(95, id);
        Assert.False(LinkedVar.IsLinkVarObject("^V07", ref id));
        // id is set whenever the text has the ^V-and-two-digits form, even when the answer is
        // false. Malformed text leaves id unchanged.
        Assert.Equal(7, id);
        id = -1;
        Assert.False(LinkedVar.IsLinkVarObject("^V9", ref id));
        Assert.False(LinkedVar.IsLinkVarObject("^VA5", ref id));
        Assert.False(LinkedVar.IsLinkVarObject("^C95", ref id));
        Assert.False(LinkedVar.IsLinkVarObject("x^V95", ref id));
        Assert.Equal(-1, id);
    }

    [Fact]
    public void LinkedVar_CheckListsLinkedBarcodesWithInvalidData()
    {
        QLabel saved = PrintJob.gQLabel;
        try
        {
            PrintJob.gQLabel = Label(
                new BarCode { ItemLabel = "Empty", Data = "^V95" },
                new BarCode { ItemLabel = "Good", Data = "^V96" },
                new BarCode { ItemLabel = "Unlinked", Data = "^V05" },
                new QRCode { ItemLabel = "Last", Data = "^V97" });
            string[] format = PrintJob.gQLabel.VariableFormat;
            // With the same valid data in all three linked entries the check passes, and the
            // barcode with ^V05 is not flagged.
            format[95] = format[96] = format[97] = "6,Link:Good,jl,123456";
            Assert.True(LinkedVar.CheckedLinkVariableData1());

            // A null entry and an entry whose data field is empty both count as invalid.
            format[95] = null;
            format[96] = "6,Link:Good,jl,";
            string message = null;
            WhenShown("MessageBoxForm", box => message = CloseMessage(box));
            Assert.False(LinkedVar.CheckedLinkVariableData1());
            // The message lists the names of the failing items, comma-separated, before "Data Not
            // Valid !". The QR code keeps valid data and is not listed.
            Assert.Equal("Empty, Good, Data Not Valid !", message);
        }
        finally { PrintJob.gQLabel = saved; }
    }
}
