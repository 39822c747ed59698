/*
 * Drives the label designer end to end, through its main window, canvas and editor dialogs. Mouse
 * events reach the DrawArea the way WinForms delivers them, by calling Control's protected
 * OnMouse* methods. Modal editors that open during an action are answered by a WinForms timer,
 * which keeps ticking while the modal loop pumps messages. The tests cover placing, moving,
 * resizing, grouping, copy and paste, undo and redo, saving and reopening, and each object
 * editor's OK and Cancel paths. A few standalone dialogs (toolbar, button editor, date and time)
 * are also opened directly and read back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DrawTools;
using FenroLia;
using QLabelSDK;
using Xunit;
using static Helpers;

/// <summary>
/// The designer's jobs through its main window and canvas as the program joins them: the
/// mouse events reach the canvas the way WinForms delivers them (Control.OnMouseDown ...).
/// </summary>
public class Part006Tests
{
    /// <summary>
    /// Builds a MouseEventArgs with a click count of 1 and a wheel delta of 0, then invokes the
    /// named protected Control method on c by reflection. The OnMouse* methods are protected, so
    /// they can only be reached with a non-public instance lookup. A misspelt method name makes
    /// GetMethod return null and throws at Invoke.
    /// </summary>
    static void Mouse(Control c, string method, int x, int y, MouseButtons button = MouseButtons.Left)
    {
        typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(c, new object[] { new MouseEventArgs(button, 1, x, y, 0) });
    }

    /// <summary>
    /// A press, two moves and a release. The first move goes to the integer midpoint, so the canvas
    /// sees a move before the final position. For example, (100,50) to (300,150) moves through
    /// (200,100).
    /// </summary>
    static void Drag(DrawArea d, int x0, int y0, int x1, int y1)
    {
        Mouse(d, "OnMouseDown", x0, y0);
        Mouse(d, "OnMouseMove", (x0 + x1) / 2, (y0 + y1) / 2);
        Mouse(d, "OnMouseMove", x1, y1);
        Mouse(d, "OnMouseUp", x1, y1);
    }

    [Fact]
    public void RectangleTool_PlacesMovesAndResizes_EachStepUndoable()
    {
        using (var designer = StartDesigner())
        {
            DrawArea d = designer.Labels.GetCurrentForm().drawArea;
            // Once a drawing drag ends, the canvas returns to the Pointer tool, as asserted below.
            // Every new shape therefore needs SelectTool again first.
            designer.SelectTool(DrawArea.DrawToolType.Rectangle);
            Drag(d, 100, 50, 300, 150);
            Assert.Equal(1, d.GraphicsList.Count);
            Assert.Equal(DrawArea.DrawToolType.Pointer, d.ActiveTool);
            GraphicShape rect = d.GraphicsList[0];
            // The bounds follow the drag directly: the press point gives x=100 and y=50, and
            // 300−100 gives width 200, 150−50 gives height 100.
            Assert.Equal(new RectangleF(100, 50, 200, 100), DrawArea.ObjectBounds(rect));

            Drag(d, 150, 100, 170, 110);                       // inside: moves
            // The drag from (150,100) to (170,110) lies inside the shape, so it shifts the shape
            // by (+20,+10), from (100,50) to (120,60). The size stays 200×100.
            Assert.Equal(new RectangleF(120, 60, 200, 100), DrawArea.ObjectBounds(rect));
            Drag(d, 320, 160, 340, 180);                       // bottom-right handle: resizes
            // After the move, the bottom-right corner sits at (120+200, 60+100) = (320,160).
            // Dragging it by (+20,+20) grows the shape to 220×120 and keeps its top-left corner.
            Assert.Equal(new RectangleF(120, 60, 220, 120), DrawArea.ObjectBounds(rect));

            // The three undos reverse the steps newest first: the resize, then the move, then the
            // placement.
            d.Undo();
            Assert.Equal(new RectangleF(120, 60, 200, 100), DrawArea.ObjectBounds(rect));
            d.Undo();
            Assert.Equal(new RectangleF(100, 50, 200, 100), DrawArea.ObjectBounds(rect));
            d.Undo();
            Assert.Equal(0, d.GraphicsList.Count);
            d.Redo(); d.Redo(); d.Redo();
            // Redo brings back the same instance, not a copy. So the reference taken before the
            // undos still shows the final bounds.
            Assert.Same(rect, d.GraphicsList[0]);
            Assert.Equal(new RectangleF(120, 60, 220, 120), DrawArea.ObjectBounds(rect));
        }
    }

    [Fact]
    public void RubberBand_SelectsWhatItTouches_DeleteIsUndoable()
    {
        using (var designer = StartDesigner())
        {
            DrawArea d = designer.Labels.GetCurrentForm().drawArea;
            designer.SelectTool(DrawArea.DrawToolType.Rectangle);
            Drag(d, 40, 40, 100, 100);
            // The second rectangle, at x 300..360, lies outside the band used below. The band runs
            // from 20 to 200, so it only covers the first rectangle (40..100).
            designer.SelectTool(DrawArea.DrawToolType.Rectangle);
            Drag(d, 300, 40, 360, 100);
            d.UnselectAll();

            Drag(d, 20, 20, 200, 200);                         // empty label: rubber band
            Assert.Single(d.GraphicsList.GetAllSelected());
            d.DeleteSelection();
            Assert.Equal(1, d.GraphicsList.Count);
            d.Undo();
            Assert.Equal(2, d.GraphicsList.Count);
        }
    }

    [Fact]
    public void GroupedObjects_SelectAndMoveAsOne_UngroupIsUndoable_PastedCopiesAreAGroupOfTheirOwn()
    {
        using (var designer = StartDesigner())
        {
            DrawArea d = designer.Labels.GetCurrentForm().drawArea;
            // Places three 60×60 squares at x = 40, 300 and 500. Each placement is inserted at
            // index 0, so the last one placed is GraphicsList[0].
            foreach (int x in new[] { 40, 300, 500 })
            {
                designer.SelectTool(DrawArea.DrawToolType.Rectangle);
                Drag(d, x, 40, x + 60, 100);
            }
            // a is the square at x 40, b the one at 300 and c the one at 500.
            GraphicShape a = d.GraphicsList[2], b = d.GraphicsList[1], c = d.GraphicsList[0];
            // The band spans x 20..400, which covers a (40..100) and b (300..360) but leaves out c
            // (500..560).
            Drag(d, 20, 20, 400, 120);                         // rubber band round a and b
            d.GroupSelection(true);
            d.UnselectAll();

            Drag(d, 50, 50, 60, 70);                           // a click on a takes b along
            // The drag on a moves by (+10,+20), and b, in a's group, follows from (300,40) to
            // (310,60). c is not in the group and stays where it was.
            Assert.Equal(new RectangleF(310, 60, 60, 60), DrawArea.ObjectBounds(b));
            Assert.Equal(new RectangleF(500, 40, 60, 60), DrawArea.ObjectBounds(c));

            d.CopySelection();
            d.Paste();
            // Two selected objects were copied, so pasting raises the count from 3 to 5. The
            // pasted copies sit at indices 0 and 1 and share a new root group, apart from a's.
            Assert.Equal(5, d.GraphicsList.Count);
            Assert.NotEqual(a.Group.RootGroupID, d.GraphicsList[0].Group.RootGroupID);
            Assert.Equal(d.GraphicsList[1].Group.RootGroupID, d.GraphicsList[0].Group.RootGroupID);
            d.Undo();

            // a now spans (50..110, 60..120), so a click at (50,70) hits a and, through the group,
            // selects b too.
            Mouse(d, "OnMouseDown", 50, 70); Mouse(d, "OnMouseUp", 50, 70);
            d.GroupSelection(false);
            Assert.Null(a.Group);
            d.UnselectAll();
            // With the group gone, the same click selects only a.
            Mouse(d, "OnMouseDown", 50, 70); Mouse(d, "OnMouseUp", 50, 70);
            Assert.Single(d.GraphicsList.GetAllSelected());
            // This undo reverses the ungrouping, so a and b share a root group again.
            d.Undo();
            Assert.Equal(a.Group.RootGroupID, b.Group.RootGroupID);

            d.SelectAll();                                     // a group inside a group comes back out whole
            d.GroupSelection(true);
            // Grouping all three puts the a+b group inside a new outer group. a and c therefore
            // share the outer group's root.
            Assert.Equal(a.Group.RootGroupID, c.Group.RootGroupID);
            // Ungrouping removes only the outer level. c is left with no group, while a and b keep
            // their inner group.
            d.GroupSelection(false);
            Assert.Null(c.Group);
            Assert.Equal(a.Group.RootGroupID, b.Group.RootGroupID);
        }
    }

    [Fact]
    public void SavedLabel_ClosesAndOpensAgainUnchanged()
    {
        // The temporary file takes the designer's own label extension, so SaveTo and OpenLabelFile
        // treat it as a label file. It is deleted in finally, even when an assertion fails.
        string file = TempFile(TelleRo.TelleRo.ProgramExt);
        try
        {
            using (var designer = StartDesigner())
            {
                WorkSpace ws = designer.Labels.GetCurrentForm();
                designer.SelectTool(DrawArea.DrawToolType.Rectangle);
                Drag(ws.drawArea, 40, 40, 200, 120);
                designer.SelectTool(DrawArea.DrawToolType.Line);
                Drag(ws.drawArea, 40, 200, 300, 210);
                // The printer command text is taken before saving, so it can be compared with the
                // reopened label's commands.
                string commands = ws.printjob.ToString();
                Assert.True(ws.Dirty);

                Assert.True(designer.SaveTo(ws, file));
                Assert.False(ws.Dirty);
                Assert.True(designer.FileClose(ws));
                Assert.Equal(0, designer.Labels.Count);

                // After FileClose the designer has no labels open. Reopening must give back both
                // objects and the same command text, with nothing marked dirty.
                WorkSpace reopened = designer.OpenLabelFile(file);
                Assert.Equal(2, reopened.drawArea.GraphicsList.Count);
                Assert.Equal(commands, reopened.printjob.ToString());
                Assert.False(reopened.Dirty);
            }
        }
        finally
        {
            File.Delete(file);
        }
    }

    [Fact]
    public void Tlc39Tool_PlacesItsBarcodeWithAClick()
    {
        using (var designer = StartDesigner())
        {
            DrawArea d = designer.Labels.GetCurrentForm().drawArea;
            designer.SelectTool(DrawArea.DrawToolType.TLC39);
            // A press and release with no move in between is enough to place this barcode.
            Mouse(d, "OnMouseDown", 80, 60);
            Mouse(d, "OnMouseUp", 80, 60);
            Assert.Equal(1, d.GraphicsList.Count);
            Assert.IsType<TLC39>(d.GraphicsList[0]);
            d.Undo();
            Assert.Equal(0, d.GraphicsList.Count);
        }
    }

    [Fact]
    public void Pdf417_SmallInwardDragOfItsRightHandle_KeepsItsWidth()
    {
        using (var designer = StartDesigner())
        {
            DrawArea d = designer.Labels.GetCurrentForm().drawArea;
            // Placing a Pdf417 opens its editor. AnswerEditors fills in "1234" and presses OK, so
            // the drag can return.
            AnswerEditors(() => { designer.SelectTool(DrawArea.DrawToolType.Pdf417); Drag(d, 60, 60, 200, 140); }, "1234");
            var pdf = (Pdf417)d.GraphicsList[0];
            float width = pdf.Width;
            // The handle is taken from the object itself. The drag then starts exactly on it and
            // moves 2 pixels left, and Width is compared before and after.
            PointF right = pdf.GetHandle(4);
            Drag(d, (int)right.X, (int)right.Y, (int)right.X - 2, (int)right.Y);
            Assert.Equal(width, pdf.Width);
        }
    }

    /// <summary>
    /// Runs action while a timer answers the modal editor it opens: the editor's first data box gets
    /// data (or its Locked box is checked), then OK is clicked. Returns the editors met, by type name.
    /// </summary>
    static List<string> AnswerEditors(Action action, string data, bool cancel = false)
    {
        var met = new List<string>();
        // A WinForms timer ticks on the UI thread. The modal editor opened by action keeps pumping
        // messages, so the ticks still arrive.
        var timer = new Timer { Interval = 100 };
        int ticks = 0;
        timer.Tick += (s, e) =>
        {
            if (++ticks > 150)    // 15 s: an editor that is not answered is closed, so the test fails instead of hanging
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close();
            // The last open modal form is taken as the editor to answer, so a nested modal opened
            // on top is the one handled.
            Form editor = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
            // Each editor is keyed by type name and hash code. If the last key met is the same
            // form, that form has already been answered and this tick does nothing. A new
            // instance, even of the same type, is answered again.
            if (editor == null || met.Count > 0 && met[met.Count - 1] == editor.GetType().Name + "#" + editor.GetHashCode()) return;
            met.Add(editor.GetType().Name + "#" + editor.GetHashCode());
            // All nested controls are searched, because the editor's boxes and buttons can sit
            // inside panels or tabs.
            List<Control> all = Descendants(editor).ToList();
            var locked = all.OfType<CheckBox>().FirstOrDefault(c => c.Name == "ChkLocked" || c.Name == "langsetLock");
            // The data box is found by its name, or else through a private setTextData field. The
            // as-cast gives null when that field is missing or is not a TextBoxBase.
            var box = (all.OfType<TextBox>().FirstOrDefault(c => c.Name == "TxtDataText")
                ?? editor.GetType().GetField("setTextData", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(editor)) as TextBoxBase;
            var rich = all.OfType<RichTextBox>().FirstOrDefault();
            // The choice is made in this order: the named data box, then the first rich text box,
            // then the Locked check box. The data ends up in only one of them.
            if (box != null) box.Text = data;
            else if (rich != null) rich.Text = data;
            else if (locked != null) locked.Checked = true;
            // The button is looked up by its name ("BtnOK", "BtnCancel", "langOK" or
            // "langCancel"), or else as the first button whose DialogResult matches. First throws
            // inside the tick if neither kind is there.
            DialogResult answer = cancel ? DialogResult.Cancel : DialogResult.OK;
            (all.OfType<Button>().FirstOrDefault(b => b.Name == "Btn" + answer || b.Name == "lang" + answer) ?? all.OfType<Button>().First(b => b.DialogResult == answer)).PerformClick();
            // If clicking the button did not close the editor, setting DialogResult on a modal
            // form ends its ShowDialog with that answer.
            if (editor.Visible) editor.DialogResult = answer;
        };
        // The timer is started before action, because action blocks inside ShowDialog until the
        // editor is answered.
        timer.Start();
        try { action(); }
        finally { timer.Stop(); timer.Dispose(); }
        // The "#hash" suffix is cut off, so callers see only type names, e.g. "TextEditor#123"
        // becomes "TextEditor".
        return met.Select(m => m.Substring(0, m.IndexOf('#'))).ToList();
    }

    [Fact]
    public void EachObjectEditor_OpensOnItsPlacedObject_AndOkWritesBack()
    {
        // Failures are collected instead of asserted at once, so one run reports every tool that
        // fails and not just the first.
        var failures = new List<string>();
        using (var designer = StartDesigner())
        {
            DrawArea d = designer.Labels.GetCurrentForm().drawArea;
            foreach (DrawArea.DrawToolType tool in new[] {
                DrawArea.DrawToolType.Text, DrawArea.DrawToolType.WinText, DrawArea.DrawToolType.WinTextBox, DrawArea.DrawToolType.RichTextImage,
                DrawArea.DrawToolType.CurvedText, DrawArea.DrawToolType.BarCode, DrawArea.DrawToolType.Pdf417, DrawArea.DrawToolType.Maxicode,
                DrawArea.DrawToolType.GS1DataBar, DrawArea.DrawToolType.MicroPdf, DrawArea.DrawToolType.Aztec, DrawArea.DrawToolType.Composite,
                DrawArea.DrawToolType.Codablock, DrawArea.DrawToolType.HanXin, DrawArea.DrawToolType.DotCode, DrawArea.DrawToolType.Rectangle,
                DrawArea.DrawToolType.RoundRect, DrawArea.DrawToolType.Ellipse, DrawArea.DrawToolType.Triangle, DrawArea.DrawToolType.Line,
                DrawArea.DrawToolType.TableForm, DrawArea.DrawToolType.GdiWindowTextBox })
            {
                try
                {
                    int before = d.GraphicsList.Count;
                    // The object is placed with "1234" at the same spot for every tool. Objects
                    // pile up, so the count check compares against the count before this
                    // placement.
                    AnswerEditors(() => { designer.SelectTool(tool); Drag(d, 60, 60, 200, 140); }, "1234");
                    if (d.GraphicsList.Count != before + 1) { failures.Add(tool + ": not placed"); continue; }
                    // The new object is taken to be the selected one. If nothing is selected,
                    // index 0 is used, which holds the newest object.
                    GraphicShape obj = d.GraphicsList.GetAllSelected().FirstOrDefault() ?? d.GraphicsList[0];
                    // The edit passes only if exactly one editor opened and the object then holds
                    // "5678". For editors that show only a Locked box, obj.Locked stands in for
                    // the data.
                    List<string> editors = AnswerEditors(() => d.EditObject(obj), "5678");
                    if (editors.Count != 1 || !(obj.Data.Contains("5678") || obj.Locked))
                        failures.Add(tool + ": " + string.Join(",", editors) + " did not write back, data " + obj.Data);
                }
                catch (Exception ex) { failures.Add(tool + ": " + ex.GetBaseException().GetType().Name + " " + ex.GetBaseException().Message); }
            }
        }
        // With no failures the joined string is empty. Otherwise the assertion message lists every
        // failing tool on its own line.
        Assert.Equal("", string.Join("\n", failures));
    }

    [Fact]
    public void TextToolbar_SizeBoxClickedOnTheFractionalSizeItShows_KeepsTheTextsSize()
    {
        using (var tool = new FenroLia.UserControl.RTFToolForm())
        {
            tool.RTF.Visible = false;                          // edits go to the selected label objects
            // With the RTF box hidden, the toolbar edits the selected objects in objlist.qlabel,
            // so the text is marked Selected before it is added.
            var text = new WindowText { Font = new Font("Arial", 8.25f), Selected = true };
            tool.objlist.qlabel.Add(text);
            tool.UpdateFontInfo();
            // The expected text uses the current culture's float format, the same one the size box
            // is compared in, e.g. "8.25" or "8,25".
            Assert.Equal(8.25f.ToString(), Field<Control>(tool, "Cbo_FSize").Text);
            // The click handler is called directly with a null sender. Afterwards the font size
            // must still be exactly 8.25.
            Call(tool, "Cbo_FSize_Click", null, EventArgs.Empty);
            Assert.Equal(8.25f, text.Font.Size);
        }
    }

    [Fact]
    public void BarcodeEditor_At300Dpi_KeepsTheBarWidthItOpensOn()
    {
        using (var designer = StartDesigner())
        {
            WorkSpace ws = designer.Labels.GetCurrentForm();
            ws.printjob.Setup.Dpi = 300;                       // 12 dots a millimetre: 4 dots show as 0.333 mm
            AnswerEditors(() => { designer.SelectTool(DrawArea.DrawToolType.Codablock); Drag(ws.drawArea, 60, 60, 200, 140); }, "1234");
            ((CodaBlockF)ws.drawArea.GraphicsList[0]).Narrow = 4;
            // Narrow is set to 4 by hand before the editor opens. The editor is then opened and
            // confirmed with OK, and Narrow must still read 4.
            AnswerEditors(() => ws.drawArea.EditObject(ws.drawArea.GraphicsList[0]), "1234");
            Assert.Equal(4, ((CodaBlockF)ws.drawArea.GraphicsList[0]).Narrow);
        }
    }

    [Fact]
    public void CancelledEditorAndCancelledSaveAs_LeaveTheLabelAsItWas()
    {
        using (var designer = StartDesigner())
        {
            WorkSpace ws = designer.Labels.GetCurrentForm();
            DrawArea d = ws.drawArea;
            // Arguments are evaluated left to right, so y += 100 runs before y + 60 is read. The
            // drags go to (60,100)-(200,160), (60,200)-(200,260) and (60,300)-(200,360).
            int y = 0;
            foreach (DrawArea.DrawToolType tool in new[] { DrawArea.DrawToolType.Text, DrawArea.DrawToolType.BarCode, DrawArea.DrawToolType.Rectangle })
                AnswerEditors(() => { designer.SelectTool(tool); Drag(d, 60, y += 100, 200, y + 60); }, "1234");
            string commands = ws.printjob.ToString();
            foreach (GraphicShape obj in d.GraphicsList.List.ToList())
            {
                // A cancelled edit must make EditObject return false and open exactly one editor.
                // The label's commands are then compared with those taken before the edits.
                List<string> editors = AnswerEditors(() => Assert.False(d.EditObject(obj)), "5678", cancel: true);
                Assert.Single(editors);
            }
            Assert.Equal(commands, ws.printjob.ToString());

            // The label has never been saved, so FileSave asks for a name through a DialogForm.
            // Pressing Cancel there must leave the label dirty, unnamed and unchanged.
            WhenShown("DialogForm", dlg => Descendants(dlg).OfType<Button>().First(b => b.Text == "Cancel").PerformClick());
            Assert.False(designer.FileSave(ws));
            Assert.True(ws.Dirty);
            Assert.Equal("", ws.FileName);
            Assert.Equal(commands, ws.printjob.ToString());
        }
    }

    [Fact]
    public void ButtonEdit_ExportedButtonsImportBack()
    {
        string file = TempFile(".btn");
        try
        {
            using (var dlg = new FenroLia.NewToolForms.Tools.ButtonEdit())
            {
                // The dialog is shown so its controls are created. The number of buttons is set to
                // 2 before the two rows are filled in.
                dlg.Show();
                ((NumericUpDown)Field(dlg, "Num_BtnNo")).Value = 2;
                dlg.TextBoxList[0].Text = "Feed";
                dlg.CommandBoxList[0].Text = "~S,FEED";
                dlg.TextBoxList[1].Text = "Sensor";
                dlg.CommandBoxList[1].Text = "~S,SENSOR";
                // The file dialog's answer is arranged before the Export click, because the click
                // opens the dialog and waits on it.
                AnswerFileDialog(file);
                ((Button)Field(dlg, "BtnExport")).PerformClick();
            }
            using (var dlg = new FenroLia.NewToolForms.Tools.ButtonEdit())
            {
                dlg.Show();
                // Importing into a new dialog must restore both the count and each row's text and
                // command.
                AnswerFileDialog(file);
                ((Button)Field(dlg, "BntImport")).PerformClick();
                Assert.Equal(2, ((NumericUpDown)Field(dlg, "Num_BtnNo")).Value);
                Assert.Equal(new[] { "Feed", "Sensor" }, dlg.TextBoxList.Take(2).Select(t => t.Text));
                Assert.Equal("~S,FEED", dlg.CommandBoxList[0].Text);
                Assert.Equal("~S,SENSOR", dlg.CommandBoxList[1].Text);
            }
        }
        finally { File.Delete(file); }
    }

    [Fact]
    public void DateAndTimeDialogs_GiveBackTheCommandTheyWereOpenedOn()
    {
        // Each dialog is opened on a command text and OK is pressed without any edits. The text
        // read back must equal the one it was opened on.
        using (var date = new FenroLia.NewToolForms.Dialog.DateDialog { DateText = "^D-0005.12" })
        {
            date.Show();
            ((Button)Field(date, "BtnOK")).PerformClick();
            Assert.Equal("^D-0005.12", date.DateText);
        }
        using (var date = new FenroLia.NewToolForms.Dialog.DateDialog { DateText = "^D%m+M0003" })
        {
            date.Show();
            ((Button)Field(date, "BtnOK")).PerformClick();
            Assert.Equal("^D%m+M0003", date.DateText);
        }
        using (var time = new FenroLia.NewToolForms.Dialog.TimeDialog { TimeText = "^T%H+012.30" })
        {
            time.Show();
            var formats = (ListView)Field(time, "listview_Format");
            // If the time dialog has no format selected after loading, the first one is picked,
            // because the assertion below reads SelectedItems[0].
            if (formats.SelectedItems.Count == 0) formats.Items[0].Selected = true;
            ((Button)Field(time, "BtnOK")).PerformClick();
            Assert.Equal("^T%H+012.30", time.TimeText);
            // The chosen format's text is the selected list item's Tag.
            Assert.Equal((string)formats.SelectedItems[0].Tag, time.TimeFormatText);
        }
    }
}
