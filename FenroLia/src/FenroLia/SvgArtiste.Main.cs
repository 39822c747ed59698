/*
 * Builds the main window over a tab control in which each open label is a WorkSpace, whose
 * DrawArea holds that label's objects and undo history. Nearly every handler gets the current
 * label with GetCurrentForm and does nothing when there is none. Otherwise it acts on that label's
 * canvas and ends with UI_Refresh, which re-enables items, syncs the undo, redo, zoom and view
 * states and refills the info panes. Changes to several objects at once (copy to another label,
 * alignment, distribution) are built as one command, executed, and added to the canvas's history,
 * so a single undo reverts them. Open and save failures are shown in a message box, and the
 * recent-files list is updated only after a success.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using DrawTools;
using LibController;
using QLabelSDK;
using QLabelSDK.Command;
using FenroLia.Properties;

namespace FenroLia
{
    /// <summary>
    /// The main window's start and its File, Edit, Object and View items: each label is a tab of
    /// the work area, drawn and edited by its DrawArea; the edit items go through the canvas's
    /// undoable 014 commands.
    /// </summary>
    public partial class SvgArtiste
    {
        private bool ShowAdv = true;
        /// <summary>
        /// Starts unsignaled. ExecuteWiFiTool sets it in its finally block, so anything waiting on
        /// it is released whether the setup program ran, failed to start or is absent.
        /// </summary>
        private ManualResetEvent m_WaitWiFiTool = new ManualResetEvent(false);
        /// <summary>
        /// Filled by BindTools with every item it wires. Tool_Click looks up its sender here, and
        /// that lookup succeeds because only these items get that handler.
        /// </summary>
        private readonly Dictionary<ToolStripItem, DrawArea.DrawToolType> toolItems = new Dictionary<ToolStripItem, DrawArea.DrawToolType>();

        /// <summary>
        /// The tool-strip layout files sit in TelleRo's application-data folder; each path is
        /// rebuilt from that folder on every read.
        /// </summary>
        private static string IniFile_ToolStrip
        {
            get { return Path.Combine(TelleRo.TelleRo.AppDataFolder_AppData, "ToolStrip.ini"); }
        }

        private static string IniFile_ToolStrip_Normal
        {
            get { return Path.Combine(TelleRo.TelleRo.AppDataFolder_AppData, "ToolStrip_Normal.ini"); }
        }

        private static string IniFile_ToolStrip_Advanced
        {
            get { return Path.Combine(TelleRo.TelleRo.AppDataFolder_AppData, "ToolStrip_Advanced.ini"); }
        }

        public SvgArtiste()
        {
            // Must come first: the work area, the tool bindings and the title all use controls
            // that InitializeComponent creates.
            InitializeComponent();
            rm = new ResourceManager(typeof(SvgArtiste));
            workingDir = Application.StartupPath;
            downloadDir = Path.Combine(workingDir, "Download");
            // ProgramName is read from the customize file in Main before this window exists; when
            // it is empty, the title set in the designer is kept.
            sTitle = string.IsNullOrEmpty(TelleRo.TelleRo.ProgramName) ? Text : TelleRo.TelleRo.ProgramName;
            Text = sTitle;
            // The work area owns the tab pages. Its events keep the lock items, the whole UI and
            // the cursor position display in step with the current label.
            _svgMainFiles = new WorkArea(qTabControl);
            _svgMainFiles.LockandUnLockButton += _svgMainFiles_LockandUnLockButton;
            _svgMainFiles.WorkAreaChanged += (s, e) => UI_Refresh();
            _svgMainFiles.MousePositionChanged += p =>
            {
                // The mouse point arrives in dots and is divided by the factor GetDpiZoom gives
                // for PrintJob.Dpi. With a factor of 8, a mouse X of 412 shows as 51.5.
                float zoom = TelleRo.Func.GetDpiZoom(PrintJob.Dpi);
                Lbl_Pos_X.Text = (p.X / zoom).ToString("0.0");
                Lbl_Pos_Y.Text = (p.Y / zoom).ToString("0.0");
            };
            // BindTools reads the menu and tool items, so it needs the controls from
            // InitializeComponent.
            BindTools();
            JoinMenuJobs();
        }

        /// <summary>The work area of the open labels (the tests and the start reach it here).</summary>
        public WorkArea Labels { get { return _svgMainFiles; } }

        private void SvgArtiste_Load(object sender, EventArgs e)
        {
            // m_bFormLoad is set at the start and m_bLoadEnd only after the first UI_Refresh, so
            // the two flags mark a load begun and a load finished.
            m_bFormLoad = true;
            // An empty account makes GetPrivilege check the current Windows user.
            GetPrivilege("");
            ToolStrip_LoadConfig(true);
            // Four recent-file slots are kept in RecentFiles.txt. OpenLabelFile and SaveTo test
            // mruManager for null because they can run before this line.
            mruManager = new MRUManager(this, new ToolStripMenuItem[] { mi_HistFile_1, mi_HistFile_2, mi_HistFile_3, mi_HistFile_4 },
                mi_File_Spliter_End, Path.Combine(TelleRo.TelleRo.AppDataFolder_AppData, "RecentFiles.txt"));
            // A blank label is made only when nothing was opened earlier and the program is not
            // print-only.
            if (_svgMainFiles.Count == 0 && !TelleRo.TelleRo.PrintOnly)
                _svgMainFiles.NewLabel();
            UI_Refresh();
            m_bLoadEnd = true;
        }

        private void SvgArtiste_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Labels are asked in order. The first Cancel stops the close, and the labels after it
            // are not asked.
            foreach (WorkSpace ws in _svgMainFiles.All)
            {
                if (!AskSaveChanges(ws))
                {
                    e.Cancel = true;
                    return;
                }
            }
            try
            {
                ToolStrip_SaveConfig();
            }
            catch (Exception)
            {
                // The layout is not saved when its folder cannot be written; closing goes on.
            }
        }

        #region Members the other part calls
        private PrintJob GetPrintJob()
        {
            WorkSpace ws = _svgMainFiles.GetCurrentForm();
            // Null when no label is open; callers check for it.
            return ws == null ? null : ws.printjob;
        }

        /// <summary>Without edit rights (print-only mode set and the account in no edit group) the UI stays print-only.</summary>
        private void GetPrivilege(string account)
        {
            // With print-only mode off, edit rights are granted without any directory lookup.
            if (!Settings.Default.PrintOnlyMode)
            {
                LDAP_EditPriv = true;
                return;
            }
            if (string.IsNullOrEmpty(account)) account = Environment.UserName;
            // Membership in either "LabelEdit" or the group named by the EditModeAD setting grants
            // editing; the second group is checked only when the first check fails.
            LDAP_EditPriv = LDAP.CheckUserGroup(account, "LabelEdit") || LDAP.CheckUserGroup(account, Settings.Default.EditModeAD);
        }

        /// <summary>Enables the items that need an open label.</summary>
        private void UI_Switch()
        {
            // With no open label every listed item and the four strips are disabled, and one open
            // label enables them all.
            bool open = _svgMainFiles != null && _svgMainFiles.Count > 0;
            foreach (ToolStripItem item in new ToolStripItem[] { mi_Save, mi_SaveAs, mi_Close, mi_CloseAll, mi_Preview, mi_Print, mi_PrintPDF,
                mi_PrintBitmap, mi_Edit, mi_Object, MenuItm_Save, MenuItm_SaveAs, MenuItm_Close, MenuItm_CloseAll, MenuItm_Preview, MenuItm_Print,
                MenuItm_SaveBmp, MenuItm_SavePDF })
                item.Enabled = open;
            ToolStrip_Object.Enabled = open;
            ToolStrip_Edit_1.Enabled = open;
            ToolStrip_Edit_2.Enabled = open;
            ToolStrip_Align.Enabled = open;
        }

        /// <summary>Brings the title, the undo and redo items and the info pane up to the current label.</summary>
        private void UI_Refresh()
        {
            // UI_Switch runs first, so the items are enabled or disabled before the states below
            // are copied onto them.
            UI_Switch();
            WorkSpace ws = _svgMainFiles.GetCurrentForm();
            bool canUndo = ws != null && ws.drawArea.CanUndo;
            bool canRedo = ws != null && ws.drawArea.CanRedo;
            mi_Undo.Enabled = MenuItm_Undo.Enabled = canUndo;
            mi_Redo.Enabled = MenuItm_Redo.Enabled = canRedo;
            // The title joins the program name and the selected tab's text, for example "Name -
            // Label1"; with no label only the program name remains.
            Text = ws == null ? sTitle : sTitle + " - " + qTabControl.SelectedTab.Text;
            if (ws != null)
            {
                // ScaleDraw.Width is a scale factor, so 1.25 gives 125. The value is clamped to
                // the slider's range. Setting it calls zoomSlider_ValueChanged, which skips
                // SetZoom because the two already agree.
                zoomSlider.Value = Math.Max(zoomSlider.Minimum, Math.Min(zoomSlider.Maximum, (int)Math.Round(ws.drawArea.ScaleDraw.Width * 100)));
                // The view toggles are pushed onto the current canvas here, so a newly opened or
                // created label picks them up when it becomes current.
                ws.drawArea.CrossHairOn = mi_Crosshair.Checked;
                ws.drawArea.GridOn = mi_FillGrid.Checked;
                ws.drawArea.AlignLineOn = mi_AlignLine.Checked;
            }
            Lbl_zoomSlider.Text = zoomSlider.Value + "%";
            ShowBasicInfo();
            RefreshControlPanel_CallBack();
        }

        private void ShowBasicInfo()
        {
            PrintJob job = GetPrintJob();
            if (job == null)
            {
                // With no label, every info field is cleared.
                Txt_Data_Model.Text = Txt_Data_DPI.Text = Txt_Data_Interface.Text = Txt_Data_Speed.Text = Txt_Data_Dark.Text = Txt_Data_Dir.Text = "";
                BtnItem_SizeInfo.Text = "";
                return;
            }
            Txt_Data_Model.Text = job.PrinterModel;
            Txt_Data_DPI.Text = PrintJob.Dpi.ToString();
            Txt_Data_Interface.Text = job.CommunicationType.ToString();
            Txt_Data_Speed.Text = job.Setup.Speed.ToString();
            Txt_Data_Dark.Text = job.Setup.Darkness.ToString();
            Txt_Data_Dir.Text = job.Setup.PageDirection.ToString();
            // Shows the size in millimetres, for example "100 x 50 mm".
            BtnItem_SizeInfo.Text = job.Setup.LabelWidth + " x " + job.Setup.LabelLength + " mm";
            BtnItem_PrinterInfo.Text = job.PrinterModel;
        }

        /// <summary>Shows the data of the one selected object in the tools pane.</summary>
        private void RefreshControlPanel_CallBack()
        {
            WorkSpace ws = _svgMainFiles.GetCurrentForm();
            List<GraphicShape> selected = ws == null ? new List<GraphicShape>() : ws.drawArea.GraphicsList.GetAllSelected();
            // Data is shown only for exactly one selected object that is a Graphic. Two selected
            // objects, or one other kind of shape, leave the box empty.
            Txt_ObjectData.Text = selected.Count == 1 && selected[0] is Graphic ? ((Graphic)selected[0]).Data : "";
        }

        private void ToolsPane_Visible_Refresh()
        {
            // In print-only mode the tools pane stays hidden, whatever the menu check says.
            bool show = mi_ToolsPane.Checked && !TelleRo.TelleRo.PrintOnly;
            Pnl_Main_Right.Visible = show;
            Splitter_R.Visible = show;
        }

        private void _svgMainFiles_LockandUnLockButton(object sender, LockandUnLockEventArgs e)
        {
            // The window menu item and the strip item are set together, so both show the same lock
            // and unlock state.
            mi_LockObject.Enabled = MenuItm_Lock.Enabled = e.LockEnable;
            mi_UnLockObject.Enabled = MenuItm_Unlock.Enabled = e.UnLockEnable;
            RefreshControlPanel_CallBack();
        }

        /// <summary>Runs the Wi-Fi setup program beside the designer, in the UI culture, and signals its end.</summary>
        private void ExecuteWiFiTool(object culture)
        {
            // The method takes an object parameter, which matches ParameterizedThreadStart, and it
            // blocks in WaitForExit until the setup program closes. The culture is passed as the
            // program's argument; a value that is not a string passes null.
            try
            {
                // The program is looked for only beside the designer's executable; if it is
                // absent, nothing runs and the event is still set.
                string tool = Path.Combine(Application.StartupPath, "WiFiTool.exe");
                if (File.Exists(tool))
                    using (Process p = Process.Start(tool, culture as string))
                        p.WaitForExit();
            }
            catch (Exception)
            {
                // A tool that cannot start leaves the designer as it was.
            }
            finally
            {
                m_WaitWiFiTool.Set();
            }
        }

        /// <summary>Writes the current label to a PDF file through the print setup's Save PDF (013 PrinterSetup.PrintToPDF, which asks for the file).</summary>
        private void PrintToPDF()
        {
            PrintJob job = GetPrintJob();
            // With no label open there is nothing to write.
            if (job == null) return;
            using (QlabelDlg.PrinterSetup dlg = new QlabelDlg.PrinterSetup(new DevComponents.DotNetBar.TabColorScheme()))
            {
                dlg.printjob1 = job;
                // Path.GetFileNameWithoutExtension drops the folder and extension, so a label
                // named box.lab is offered as box.
                dlg.LabelName = Path.GetFileNameWithoutExtension(CurrentLabelName());
                dlg.PrintToPDF();
            }
        }

        /// <summary>PrintToPDF: its page is the label's size in either drawing mode.</summary>
        private void PrintToPDF_DirectDrawing()
        {
            PrintToPDF();
        }

        /// <summary>Draws the current label on the page at the printer's resolution.</summary>
        private void PrintDoc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            WorkSpace ws = _svgMainFiles.GetCurrentForm();
            if (ws == null) return;
            // Inch units scaled by 1/Dpi make one drawing unit equal one printer dot; at 300 dpi,
            // 300 units span one inch.
            e.Graphics.PageUnit = GraphicsUnit.Inch;
            e.Graphics.ScaleTransform(1f / PrintJob.Dpi, 1f / PrintJob.Dpi);
            List<GraphicShape> list = ws.drawArea.GraphicsList.List;
            // Drawing runs from the end of the list to index 0, so the object at index 0 is
            // painted last and ends up on top.
            for (int i = list.Count - 1; i >= 0; i--)
                list[i].Draw(e.Graphics);
        }
        #endregion

        #region File
        public void OpenMRUFile(string fileName)
        {
            // A recent file that no longer exists is named in a warning and removed from the list,
            // so it is not offered again.
            if (!File.Exists(fileName))
            {
                MessageBox.Show(this, fileName, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mruManager.Remove(fileName);
                return;
            }
            OpenLabelFile(fileName);
        }

        public WorkSpace OpenLabelFile(string fileName)
        {
            try
            {
                WorkSpace ws = _svgMainFiles.OpenLabel(fileName);
                // Only a label that was actually opened enters the recent-files list.
                if (ws != null && mruManager != null) mruManager.Add(fileName);
                UI_Refresh();
                return ws;
            }
            catch (Exception ex)
            {
                // Any error while opening is shown and reported as null, so callers never see the
                // exception.
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        private void FileNew()
        {
            _svgMainFiles.NewLabel();
            UI_Refresh();
        }

        private void FileOpen()
        {
            string fileName;
            using (QlabelDlg.OpenLabelFileDialog dlg = new QlabelDlg.OpenLabelFileDialog())
            {
                // The filter comes from the program's extension; with ".lab" it reads "Label
                // (*.lab)|*.lab".
                dlg.OpenDialog.Filter = "Label (*" + TelleRo.TelleRo.ProgramExt + ")|*" + TelleRo.TelleRo.ProgramExt;
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                // The name is read before the dialog is disposed, and the file is opened only
                // after the dialog has closed.
                fileName = dlg.OpenDialog.FileName;
            }
            if (!string.IsNullOrEmpty(fileName)) OpenLabelFile(fileName);
        }

        /// <summary>Saves the label under its file name, or asks for one; false when nothing was saved.</summary>
        public bool FileSave(WorkSpace ws)
        {
            if (ws == null) return false;
            // A label that has never been saved has no file name, so Save behaves as Save As.
            if (string.IsNullOrEmpty(ws.FileName)) return FileSaveAs(ws);
            return SaveTo(ws, ws.FileName);
        }

        private bool FileSaveAs(WorkSpace ws)
        {
            if (ws == null) return false;
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Title = TitleSaveFile.Text;
                dlg.Filter = "Label (*" + TelleRo.TelleRo.ProgramExt + ")|*" + TelleRo.TelleRo.ProgramExt;
                // A saved label offers its own file name. A new one offers its tab text with any
                // trailing '*' removed plus the extension, so the tab "Label1*" becomes "Label1"
                // followed by the extension.
                dlg.FileName = ws.FileName.Length > 0 ? Path.GetFileName(ws.FileName) : qTabControl.SelectedTab.Text.TrimEnd('*') + TelleRo.TelleRo.ProgramExt;
                // Cancelling, or an empty name, saves nothing and returns false.
                if (dlg.ShowDialog(this) != DialogResult.OK || string.IsNullOrEmpty(dlg.FileName)) return false;
                return SaveTo(ws, dlg.FileName);
            }
        }

        public bool SaveTo(WorkSpace ws, string fileName)
        {
            try
            {
                _svgMainFiles.Save(ws, fileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // The recent-files list and the UI are updated only after the save succeeded.
            if (mruManager != null) mruManager.Add(fileName);
            UI_Refresh();
            return true;
        }

        /// <summary>Asks whether to save a changed label; false when the user cancels.</summary>
        private bool AskSaveChanges(WorkSpace ws)
        {
            // An unchanged label passes without a question.
            if (!ws.Dirty) return true;
            DialogResult answer = MessageBox.Show(this, MsglangWorkAreaDirty.Text, Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (answer == DialogResult.Cancel) return false;
            // No lets the label go unsaved. Yes saves it, and a save that fails or is cancelled
            // returns false, so the label stays open.
            return answer == DialogResult.No || FileSave(ws);
        }

        public bool FileClose(WorkSpace ws)
        {
            if (ws == null || !AskSaveChanges(ws)) return false;
            // The label is closed only after AskSaveChanges has agreed.
            _svgMainFiles.Close(ws);
            UI_Refresh();
            return true;
        }

        private void FileCloseAll()
        {
            // Stops at the first label whose close is refused; labels closed before it stay
            // closed.
            foreach (WorkSpace ws in _svgMainFiles.All)
                if (!FileClose(ws)) return;
        }

        /// <summary>
        /// Each command has a window-menu item (mi_) and a strip item (MenuItm_) that call the same
        /// method, so both behave alike.
        /// </summary>
        private void mi_New_Click(object sender, EventArgs e) { FileNew(); }
        private void MenuItm_New_Click(object sender, EventArgs e) { FileNew(); }
        private void mi_Open_Click(object sender, EventArgs e) { FileOpen(); }
        private void MenuItm_Open_Click(object sender, EventArgs e) { FileOpen(); }
        private void mi_Save_Click(object sender, EventArgs e) { FileSave(_svgMainFiles.GetCurrentForm()); }
        private void MenuItm_Save_Click(object sender, EventArgs e) { FileSave(_svgMainFiles.GetCurrentForm()); }
        private void mi_SaveAs_Click(object sender, EventArgs e) { FileSaveAs(_svgMainFiles.GetCurrentForm()); }
        private void MenuItm_SaveAs_Click(object sender, EventArgs e) { FileSaveAs(_svgMainFiles.GetCurrentForm()); }
        private void mi_Close_Click(object sender, EventArgs e) { FileClose(_svgMainFiles.GetCurrentForm()); }
        private void MenuItm_Close_Click(object sender, EventArgs e) { FileClose(_svgMainFiles.GetCurrentForm()); }
        private void mi_CloseAll_Click(object sender, EventArgs e) { FileCloseAll(); }
        private void MenuItm_CloseAll_Click(object sender, EventArgs e) { FileCloseAll(); }
        /// <summary>
        /// These strip items forward to the window-menu handlers defined in the class's other part.
        /// </summary>
        private void MenuItm_Preview_Click(object sender, EventArgs e) { mi_Preview_Click(sender, e); }
        private void MenuItm_SaveBmp_Click(object sender, EventArgs e) { mi_PrintBitmap_Click(sender, e); }
        private void MenuItm_SavePDF_Click(object sender, EventArgs e) { mi_PrintPDF_Click(sender, e); }
        private void MenuItm_PrintPoster_Click(object sender, EventArgs e) { mi_PrintPoster_Click(sender, e); }
        private void MenuItm_Action_RecallLabel_Click(object sender, EventArgs e) { mi_RecallLabel_Click(sender, e); }
        private void MenuItm_Net_WiFi_Click(object sender, EventArgs e) { mi_Net_WiFi_Click(sender, e); }
        #endregion

        #region Edit
        /// <summary>Runs an action on the current label's canvas, then refreshes the window.</summary>
        private void OnCanvas(Action<DrawArea> action)
        {
            WorkSpace ws = _svgMainFiles.GetCurrentForm();
            // With no label, the action is skipped and nothing is refreshed.
            if (ws == null) return;
            action(ws.drawArea);
            // Refreshing after every action keeps Undo and Redo matched to the canvas's new
            // history.
            UI_Refresh();
        }

        private void mi_Undo_Click(object sender, EventArgs e) { OnCanvas(d => d.Undo()); }
        private void MenuItm_Undo_Click(object sender, EventArgs e) { OnCanvas(d => d.Undo()); }
        private void mi_Redo_Click(object sender, EventArgs e) { OnCanvas(d => d.Redo()); }
        private void MenuItm_Redo_Click(object sender, EventArgs e) { OnCanvas(d => d.Redo()); }
        /// <summary>
        /// After the history is cleared, the refresh disables both Undo and Redo.
        /// </summary>
        private void mi_RedoUndoReset_Click(object sender, EventArgs e) { OnCanvas(d => d.ClearHistory()); }
        private void MenuItm_RedoUndoReset_Click(object sender, EventArgs e) { OnCanvas(d => d.ClearHistory()); }
        private void mi_Copy_Click(object sender, EventArgs e) { OnCanvas(d => d.CopySelection()); }
        private void MenuItm_Copy_Click(object sender, EventArgs e) { OnCanvas(d => d.CopySelection()); }
        private void mi_Paste_Click(object sender, EventArgs e) { OnCanvas(d => d.Paste()); }
        private void MenuItm_Paste_Click(object sender, EventArgs e) { OnCanvas(d => d.Paste()); }
        private void mi_Cut_Click(object sender, EventArgs e) { OnCanvas(d => d.CutSelection()); }
        private void MenuItm_Cut_Click(object sender, EventArgs e) { OnCanvas(d => d.CutSelection()); }
        private void mi_Delete_Click(object sender, EventArgs e) { OnCanvas(d => d.DeleteSelection()); }
        private void MenuItm_Delete_Click(object sender, EventArgs e) { OnCanvas(d => d.DeleteSelection()); }
        private void mi_MoveToFront_Click(object sender, EventArgs e) { OnCanvas(d => d.BringSelectionToFront()); }
        private void MenuItm_ToFront_Click(object sender, EventArgs e) { OnCanvas(d => d.BringSelectionToFront()); }
        private void mi_SendToBack_Click(object sender, EventArgs e) { OnCanvas(d => d.SendSelectionToBack()); }
        private void MenuItm_ToBack_Click(object sender, EventArgs e) { OnCanvas(d => d.SendSelectionToBack()); }
        private void mi_SelectAll_Click(object sender, EventArgs e) { OnCanvas(d => d.SelectAll()); }
        private void MenuItm_SelectAll_Click(object sender, EventArgs e) { OnCanvas(d => d.SelectAll()); }
        private void mi_UnSelectAll_Click(object sender, EventArgs e) { OnCanvas(d => d.UnselectAll()); }
        private void MenuItm_UnselectAll_Click(object sender, EventArgs e) { OnCanvas(d => d.UnselectAll()); }
        private void MenuItm_Lock_Click(object sender, EventArgs e) { mi_LockObject_Click(sender, e); }
        private void MenuItm_Unlock_Click(object sender, EventArgs e) { mi_UnLockObject_Click(sender, e); }
        /// <summary>
        /// GroupSelection(true) groups the selected objects; false splits them up.
        /// </summary>
        private void mi_Group_Click(object sender, EventArgs e) { OnCanvas(d => d.GroupSelection(true)); }
        private void MenuItm_Group_Click(object sender, EventArgs e) { OnCanvas(d => d.GroupSelection(true)); }
        private void mi_UnGroup_Click(object sender, EventArgs e) { OnCanvas(d => d.GroupSelection(false)); }
        private void MenuItm_UnGroup_Click(object sender, EventArgs e) { OnCanvas(d => d.GroupSelection(false)); }
        private void mi_CopyTo_Click(object sender, EventArgs e) { ShowCopyTo(); }
        private void MenuItm_CopyTo_Click(object sender, EventArgs e) { ShowCopyTo(); }

        /// <summary>Lists the other open labels; the one picked gets copies of the selected objects.</summary>
        private void ShowCopyTo()
        {
            WorkSpace source = _svgMainFiles.GetCurrentForm();
            // Without a current label or a selection, no menu is shown.
            if (source == null || source.drawArea.GraphicsList.GetAllSelected().Count == 0) return;
            ContextMenuStrip menu = new ContextMenuStrip();
            for (int i = 0; i < qTabControl.TabPages.Count; i++)
            {
                // Tab page i and All[i] must be the same label, because the menu text comes from
                // the page and the copy goes to the WorkSpace.
                WorkSpace target = _svgMainFiles.All[i];
                if (target == source) continue;
                menu.Items.Add(qTabControl.TabPages[i].Text, null, (s, e) =>
                {
                    // The selection is read and cloned when the item is clicked, not when the menu
                    // is built. Each loop pass declares its own target, so each item pastes into
                    // its own label.
                    List<GraphicShape> copies = source.drawArea.GraphicsList.GetAllSelected().ConvertAll(o => (GraphicShape)o.Clone());
                    target.drawArea.GraphicsList.UnselectAll();
                    target.drawArea.GraphicsList.NewGroups(copies);
                    // The paste runs as a command and is stored in the target's history, so Undo
                    // on that label removes the copies.
                    PasteCommand command = new PasteCommand(target.drawArea.GraphicsList.List, copies);
                    command.Execute();
                    target.drawArea.AddCommandToHistory(command);
                    target.drawArea.Refresh();
                });
            }
            // With only one label open the menu has no items and is not shown.
            if (menu.Items.Count > 0) menu.Show(Cursor.Position);
        }
        #endregion

        #region Object
        /// <summary>Each Object menu and tool item chooses the canvas tool that places its kind of object.</summary>
        private void BindTools()
        {
            // The array alternates an item and the tool type it selects; a pair out of order fails
            // its cast when the window is built.
            object[] pairs = {
                MenuItm_Select, DrawArea.DrawToolType.Pointer,
                mi_PrinterText, DrawArea.DrawToolType.Text, MenuItm_PrinterText, DrawArea.DrawToolType.Text,
                mi_WindowsText, DrawArea.DrawToolType.WinText, MenuItm_Text_WinText, DrawArea.DrawToolType.WinText,
                mi_TextBox, DrawArea.DrawToolType.WinTextBox, MenuItm_Text_TextBox, DrawArea.DrawToolType.WinTextBox,
                mi_WrapText, DrawArea.DrawToolType.GdiWindowTextBox, MenuItm_Text_WrapText, DrawArea.DrawToolType.GdiWindowTextBox,
                mi_RTF, DrawArea.DrawToolType.RichTextImage, MenuItm_Text_RTF, DrawArea.DrawToolType.RichTextImage,
                mi_WordArtText, DrawArea.DrawToolType.WinWordArt, MenuItm_Text_WordArt, DrawArea.DrawToolType.WinWordArt,
                mi_CircleText, DrawArea.DrawToolType.CurvedText, MenuItm_Text_CircleText, DrawArea.DrawToolType.CurvedText,
                MenuItm_Text_TtfList, DrawArea.DrawToolType.TextList,
                mi_1D_Barcode, DrawArea.DrawToolType.BarCode, MenuItm_Barcode_1D, DrawArea.DrawToolType.BarCode,
                mi_GS1_DataBar, DrawArea.DrawToolType.GS1DataBar, MenuItm_Barcode_GS1DataBar, DrawArea.DrawToolType.GS1DataBar,
                mi_PDF417, DrawArea.DrawToolType.Pdf417, MenuItm_Barcode_PDF417, DrawArea.DrawToolType.Pdf417,
                mi_Maxicode, DrawArea.DrawToolType.Maxicode, MenuItm_Barcode_Maxicode, DrawArea.DrawToolType.Maxicode,
                mi_DataMatrix, DrawArea.DrawToolType.Datamatrix, MenuItm_Barcode_DataMatrix, DrawArea.DrawToolType.Datamatrix,
                mi_QRcode, DrawArea.DrawToolType.Qrcode, MenuItm_Barcode_QRcode, DrawArea.DrawToolType.Qrcode,
                mi_MicroPDF417, DrawArea.DrawToolType.MicroPdf, MenuItm_Barcode_MicroPDF417, DrawArea.DrawToolType.MicroPdf,
                mi_Aztec, DrawArea.DrawToolType.Aztec, MenuItm_Barcode_Aztec, DrawArea.DrawToolType.Aztec,
                mi_TLC39, DrawArea.DrawToolType.TLC39, MenuItm_Barcode_TLC39, DrawArea.DrawToolType.TLC39,
                mi_CODABLOCKF, DrawArea.DrawToolType.Codablock, MenuItm_Barcode_CodaBlockF, DrawArea.DrawToolType.Codablock,
                mi_Composite, DrawArea.DrawToolType.Composite, MenuItm_Barcode_Composite, DrawArea.DrawToolType.Composite,
                mi_HanXin, DrawArea.DrawToolType.HanXin, MenuItm_Barcode_HanXin, DrawArea.DrawToolType.HanXin,
                mi_DotCode, DrawArea.DrawToolType.DotCode, MenuItm_Barcode_DotCode, DrawArea.DrawToolType.DotCode,
                mi_HorizontalLine, DrawArea.DrawToolType.Line, MenuItm_Line_H, DrawArea.DrawToolType.Line,
                mi_VerticalLine, DrawArea.DrawToolType.VLine, MenuItm_Line_V, DrawArea.DrawToolType.VLine,
                mi_ObliqueLine, DrawArea.DrawToolType.ObliqueLine, MenuItm_Line_O, DrawArea.DrawToolType.ObliqueLine,
                mi_Rectangle, DrawArea.DrawToolType.Rectangle, MenuItm_Shape_Rec, DrawArea.DrawToolType.Rectangle,
                mi_FilledRectangle, DrawArea.DrawToolType.FillRect, MenuItm_Shape_FillRec, DrawArea.DrawToolType.FillRect,
                mi_Ellipse, DrawArea.DrawToolType.Ellipse, MenuItm_Shape_Ellipse, DrawArea.DrawToolType.Ellipse,
                mi_RoundedRectangle, DrawArea.DrawToolType.RoundRect, MenuItm_Shape_RoundRec, DrawArea.DrawToolType.RoundRect,
                mi_TriangleTool, DrawArea.DrawToolType.Triangle, MenuItm_Shape_Triangle, DrawArea.DrawToolType.Triangle,
                mi_Diamond, DrawArea.DrawToolType.Diamond, MenuItm_Shape_Diamond, DrawArea.DrawToolType.Diamond,
                mi_Image, DrawArea.DrawToolType.Image, MenuItm_Image, DrawArea.DrawToolType.Image,
            };
            // Steps two entries at a time, from each item to its tool type.
            for (int i = 0; i < pairs.Length; i += 2)
            {
                ToolStripItem item = (ToolStripItem)pairs[i];
                toolItems[item] = (DrawArea.DrawToolType)pairs[i + 1];
                item.Click += Tool_Click;
            }
        }

        private void Tool_Click(object sender, EventArgs e)
        {
            // The sender is always one of the items BindTools wired, so the lookup finds it.
            SelectTool(toolItems[(ToolStripItem)sender]);
        }

        /// <summary>Makes a tool the current label's active tool; the next press on the canvas uses it.</summary>
        public void SelectTool(DrawArea.DrawToolType tool)
        {
            WorkSpace ws = _svgMainFiles.GetCurrentForm();
            if (ws == null) return;
            // Picking a tool from these items resets the canvas's text variable type to None
            // before switching the tool.
            ws.drawArea.nTextVariableType = DrawArea.TextVariableType.None;
            ws.drawArea.ActiveTool = tool;
        }

        private void mi_Table_Click(object sender, EventArgs e) { PickTable(); }
        private void MenuItm_Table_Click(object sender, EventArgs e) { PickTable(); }
        /// <summary>The text, barcode, line, shape and RFID buttons of the object strip open their list (under Mono a click on the arrow opens nothing).</summary>
        private void ObjectSplitButton_ButtonClick(object sender, EventArgs e) { ((ToolStripSplitButton)sender).ShowDropDown(); }

        private void PickTable()
        {
            using (TableSelect picker = new TableSelect())
            {
                // The table picker opens at the mouse pointer, and TableSelectEnd runs only when
                // it closes with OK.
                picker.Location = Cursor.Position;
                if (picker.ShowDialog(this) == DialogResult.OK)
                    TableSelectEnd();
            }
        }
        #endregion

        #region View
        private void ApplyView()
        {
            // The toggles are applied to every open label, not only the current one, and each
            // canvas is redrawn.
            foreach (WorkSpace ws in _svgMainFiles.All)
            {
                ws.drawArea.CrossHairOn = mi_Crosshair.Checked;
                ws.drawArea.GridOn = mi_FillGrid.Checked;
                ws.drawArea.AlignLineOn = mi_AlignLine.Checked;
                ws.drawArea.Refresh();
            }
            ToolsPane_Visible_Refresh();
        }

        /// <summary>
        /// Each handler copies its item's check mark to its twin in the other menu and then applies
        /// it, so the two stay in step.
        /// </summary>
        private void mi_Crosshair_Click(object sender, EventArgs e) { MenuItm_Cross.Checked = mi_Crosshair.Checked; ApplyView(); }
        private void MenuItm_Cross_Click(object sender, EventArgs e) { mi_Crosshair.Checked = MenuItm_Cross.Checked; ApplyView(); }
        private void mi_ToolsPane_Click(object sender, EventArgs e) { MenuItm_ToolsPane.Checked = mi_ToolsPane.Checked; ApplyView(); }
        private void MenuItm_ToolsPane_Click(object sender, EventArgs e) { mi_ToolsPane.Checked = MenuItm_ToolsPane.Checked; ApplyView(); }
        private void mi_FillGrid_Click(object sender, EventArgs e) { MenuItm_Grid.Checked = mi_FillGrid.Checked; ApplyView(); }
        private void MenuItm_Grid_Click(object sender, EventArgs e) { mi_FillGrid.Checked = MenuItm_Grid.Checked; ApplyView(); }
        private void mi_AlignLine_Click(object sender, EventArgs e) { MenuItm_DashAlign.Checked = mi_AlignLine.Checked; ApplyView(); }
        private void MenuItm_DashAlign_Click(object sender, EventArgs e) { mi_AlignLine.Checked = MenuItm_DashAlign.Checked; ApplyView(); }

        private void zoomSlider_ValueChanged(object sender, EventArgs e)
        {
            Lbl_zoomSlider.Text = zoomSlider.Value + "%";
            WorkSpace ws = _svgMainFiles.GetCurrentForm();
            // The 0.5 tolerance skips SetZoom when the slider was moved only to match the canvas.
            // A scale of 1.004 gives 100.4 against a slider value of 100, a gap of 0.4, so no zoom
            // is set.
            if (ws != null && Math.Abs(ws.drawArea.ScaleDraw.Width * 100 - zoomSlider.Value) > 0.5f)
                ws.drawArea.SetZoom(zoomSlider.Value / 100f);
        }

        /// <summary>
        /// Steps by 25 and is clamped to the slider's range; at 30 with a minimum of 25 the value
        /// becomes 25. The change runs zoomSlider_ValueChanged.
        /// </summary>
        private void Btn_ZoomMinus_Click(object sender, EventArgs e) { zoomSlider.Value = Math.Max(zoomSlider.Minimum, zoomSlider.Value - 25); }
        private void Btn_ZoomPlus_Click(object sender, EventArgs e) { zoomSlider.Value = Math.Min(zoomSlider.Maximum, zoomSlider.Value + 25); }
        #endregion

        #region Alignment quick buttons
        /// <summary>
        /// Moves each selected, unlocked object by the offset its bounds and the reference give,
        /// as one undoable step. The reference is the label for the label buttons and the
        /// selection's own bounds for the object buttons.
        /// </summary>
        private void AlignSelection(bool toLabel, Func<RectangleF, RectangleF, PointF> offset)
        {
            WorkSpace ws = _svgMainFiles.GetCurrentForm();
            if (ws == null) return;
            DrawArea d = ws.drawArea;
            // Locked objects are left out; when only locked objects are selected, nothing moves.
            List<GraphicShape> selected = d.GraphicsList.GetAllSelected().FindAll(o => !o.Locked);
            if (selected.Count == 0) return;
            RectangleF reference;
            if (toLabel)
            {
                SizeF size = d.LabelSizeDots;
                // The reference starts at x 0 and at the top margin converted by the dpi factor,
                // and spans the label's size in dots.
                reference = new RectangleF(0, TelleRo.Func.MarginOffset_Top * TelleRo.Func.GetDpiZoom(PrintJob.Dpi), size.Width, size.Height);
            }
            else
            {
                // The reference is the union of all unlocked selected bounds, so aligning left
                // moves every object to the leftmost edge among them.
                reference = DrawArea.ObjectBounds(selected[0]);
                foreach (GraphicShape o in selected) reference = RectangleF.Union(reference, DrawArea.ObjectBounds(o));
            }
            // All offsets are computed before anything moves, so the reference stays fixed while
            // they are worked out.
            List<PointF> offsets = selected.ConvertAll(o => offset(DrawArea.ObjectBounds(o), reference));
            // One command moves every object, so a single undo restores them all.
            MoveCommand_Multi command = new MoveCommand_Multi(selected, offsets);
            command.Execute();
            d.AddCommandToHistory(command);
            d.Refresh();
            UI_Refresh();
        }

        /// <summary>Spreads the selected objects evenly between the first and the last, across or down.</summary>
        private void DistributeSelection(bool horizontal)
        {
            WorkSpace ws = _svgMainFiles.GetCurrentForm();
            if (ws == null) return;
            List<GraphicShape> selected = ws.drawArea.GraphicsList.GetAllSelected().FindAll(o => !o.Locked);
            if (selected.Count < 3) return;
            // Objects are sorted by left or top edge, so the first and last in that order stay
            // where they are.
            selected.Sort((a, b) => horizontal ? DrawArea.ObjectBounds(a).Left.CompareTo(DrawArea.ObjectBounds(b).Left)
                                               : DrawArea.ObjectBounds(a).Top.CompareTo(DrawArea.ObjectBounds(b).Top));
            RectangleF first = DrawArea.ObjectBounds(selected[0]);
            RectangleF last = DrawArea.ObjectBounds(selected[selected.Count - 1]);
            // Left edges (or top edges) are spread evenly, not the gaps between objects.
            float span = horizontal ? last.Left - first.Left : last.Top - first.Top;
            List<PointF> offsets = new List<PointF>();
            for (int i = 0; i < selected.Count; i++)
            {
                RectangleF r = DrawArea.ObjectBounds(selected[i]);
                // The i-th object goes to first + span·i/(n-1). With left edges 0, 10 and 90, span
                // is 90 and the targets are 0, 45 and 90, so the offsets are 0, 35 and 0.
                float target = (horizontal ? first.Left : first.Top) + span * i / (selected.Count - 1);
                offsets.Add(horizontal ? new PointF(target - r.Left, 0) : new PointF(0, target - r.Top));
            }
            MoveCommand_Multi command = new MoveCommand_Multi(selected, offsets);
            command.Execute();
            ws.drawArea.AddCommandToHistory(command);
            ws.drawArea.Refresh();
            UI_Refresh();
        }

        /// <summary>
        /// In each lambda r is the object's bounds and f the reference. Centring r (Left 50, Width
        /// 100) in f (Left 0, Width 400) gives 0 + 150 - 50 = 100, so the object moves to a left
        /// edge of 150.
        /// </summary>
        private void Quick_LeftAlign_Click(object sender, EventArgs e) { AlignSelection(true, (r, f) => new PointF(f.Left - r.Left, 0)); }
        private void Quick_CenterAlign_Click(object sender, EventArgs e) { AlignSelection(true, (r, f) => new PointF(f.Left + (f.Width - r.Width) / 2 - r.Left, 0)); }
        private void Quick_RightAlign_Click(object sender, EventArgs e) { AlignSelection(true, (r, f) => new PointF(f.Right - r.Right, 0)); }
        private void Quick_Align_Top_Click(object sender, EventArgs e) { AlignSelection(true, (r, f) => new PointF(0, f.Top - r.Top)); }
        private void Quick_Align_Center_Click(object sender, EventArgs e) { AlignSelection(true, (r, f) => new PointF(0, f.Top + (f.Height - r.Height) / 2 - r.Top)); }
        private void Quick_Align_Down_Click(object sender, EventArgs e) { AlignSelection(true, (r, f) => new PointF(0, f.Bottom - r.Bottom)); }
        /// <summary>
        /// These six use the selection's combined bounds as the reference instead of the label.
        /// </summary>
        private void Quick_ObjAlignLeft_Click(object sender, EventArgs e) { AlignSelection(false, (r, f) => new PointF(f.Left - r.Left, 0)); }
        private void Quick_ObjAlignCenterH_Click(object sender, EventArgs e) { AlignSelection(false, (r, f) => new PointF(f.Left + (f.Width - r.Width) / 2 - r.Left, 0)); }
        private void Quick_ObjAlignRight_Click(object sender, EventArgs e) { AlignSelection(false, (r, f) => new PointF(f.Right - r.Right, 0)); }
        private void Quick_ObjAlignUp_Click(object sender, EventArgs e) { AlignSelection(false, (r, f) => new PointF(0, f.Top - r.Top)); }
        private void Quick_ObjAlignCenterV_Click(object sender, EventArgs e) { AlignSelection(false, (r, f) => new PointF(0, f.Top + (f.Height - r.Height) / 2 - r.Top)); }
        private void Quick_ObjAlignDown_Click(object sender, EventArgs e) { AlignSelection(false, (r, f) => new PointF(0, f.Bottom - r.Bottom)); }
        private void Quick_ObjDistributeH_Click(object sender, EventArgs e) { DistributeSelection(true); }
        private void Quick_ObjDistributeV_Click(object sender, EventArgs e) { DistributeSelection(false); }
        #endregion
    }
}
