/*
 * Handles the main label-designer form's menu commands for the manual, printing, object locking,
 * layout modes, tool strips and printer-model files. Most print commands start from GetPrintJob
 * and then render, preview, export or print that job. Poster printing temporarily rewrites the
 * job's setup and label objects, then restores them from a serialized copy. The layout mode
 * (Normal, Advanced or PrintOnly) decides which menus and tool strips are shown. LayoutMode_Switch
 * checks LDAP edit privilege, saves the current strip layout, stores the new mode and reloads
 * through ToolStrip_LoadConfig, which forces PrintOnly whenever LDAP_EditPriv is false. The
 * m_Layout_* check marks are the shared state that the save and load methods read to pick an ini
 * file.
 */
using DrawTools;
using GlobalForm;
using TelleRo;
using LibModel;
using LibView;
using LibController;
using FenroLia.Properties;
using FenroLia.UserControl;
using QLabelSDK;
using QLabelSDK.Component;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Management;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using System.Xml;
using Neodynamic.SDK.Barcode;

namespace FenroLia
{
    public partial class SvgArtiste : QLabelSDK.Component.FormPro, IMRUClient
    {


        #region Help, License
        /// <summary>
        /// Opens the user manual PDF. It first tries the folder named after the current UI culture,
        /// then the zh-TW folder for any culture starting with "zh", then the file beside the
        /// executable. If none of these exist, nothing happens. The file name comes from
        /// ProgramName with spaces turned into underscores, so "My App" becomes My_App_UM.pdf.
        /// </summary>
        private void mi_UserManual_Click(object sender, EventArgs e)
        {
            try
            {
                string FileName = TelleRo.TelleRo.ProgramName.Replace(" ", "_");
                string PathEN = Application.StartupPath + "\\" + FileName + "_UM.pdf";
                string PathLang = Application.StartupPath + "\\" + Thread.CurrentThread.CurrentUICulture.Name + "\\" + FileName + "_UM.pdf";
                string PathTW = Application.StartupPath + "\\" + "zh-TW" + "\\" + FileName + "_UM.pdf";

                if (System.IO.File.Exists(PathLang))
                {
                    // Process.Start on a document path opens it with the viewer associated with
                    // .pdf.
                    Process.Start(PathLang);
                }
                else if (Thread.CurrentThread.CurrentUICulture.Name.StartsWith("zh") && System.IO.File.Exists(PathTW))
                {
                    Process.Start(PathTW);
                }
                else if (System.IO.File.Exists(PathEN))
                {
                    Process.Start(PathEN);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Error Occur in Btn_Help_Click(). " + ex.ToString(), this.Text);
            }
        }

        /// <summary>
        /// Renders the current print job to images and offers to save one as a bitmap. It returns
        /// silently when there is no job, the render returns null, or it returns no images.
        /// </summary>
        private void mi_PrintBitmap_Click(object sender, EventArgs e)
        {
            PrintJob _Job = GetPrintJob();
            if (_Job == null)
                return;
            m_PrintBitmapList = _Job.PrintToImage();
            if (m_PrintBitmapList == null)
                return;
            if (m_PrintBitmapList.Length == 0) return;

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "bmp files (*.bmp)|*.bmp";

            // The default file name is the tab caption with the program extension cut off. idx > 0
            // leaves the caption unchanged when the extension is absent or is the whole caption
            // start. For example, "Label1" plus the extension gives "Label1.bmp".
            string fn = qTabControl.SelectedTab.Text;
            int idx = fn.LastIndexOf(TelleRo.TelleRo.ProgramExt);
            if(idx>0) fn = fn.Substring(0, idx);
            saveFileDialog.FileName = fn+".bmp";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Only the first rendered image is written; any further entries stay in
                // m_PrintBitmapList.
                m_PrintBitmapList[0].Save(saveFileDialog.FileName);
            }
        }

        /// <summary>
        /// Shows a print preview sized to the label, and can chain into a real print. The serial
        /// and variable format arrays are copied first, so whatever the preview does to them is
        /// undone afterwards, whether it succeeds or throws.
        /// </summary>
        private void mi_Preview_Click(object sender, EventArgs e)
        {
            bool bPrint = false;

            string[] SerialFormat = new string[PrintJob.gQLabel.SerialFormat.Length];
            PrintJob.gQLabel.SerialFormat.CopyTo(SerialFormat, 0);
            string[] VariableFormat = new string[PrintJob.gQLabel.VariableFormat.Length];
            PrintJob.gQLabel.VariableFormat.CopyTo(VariableFormat, 0);

            try
            {
                // Zero margins make the page origin match the label origin.
                PrintDoc.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);

                //Preview Control
                if (TelleRo.TelleRo.bPrintPDF)
                {
                    // In PDF builds with direct drawing, the paper is sized in hundredths of an
                    // inch from the label size before the shared PreviewDlg opens. bPrint stays
                    // false on this path, so no print follows.
                    if (QLabelSDK.QLabel.PrintDoc_DirectDrawing)
                    {
                        PrintJob _Job = GetPrintJob();
                        // This treats the label size as millimetres: 100 mm / 25.4 * 100 = 393.7,
                        // which rounds to 394.
                        int lw = (int)Math.Round((_Job.Setup.LabelWidth / 25.4f) * 100, MidpointRounding.AwayFromZero);
                        int ll = (int)Math.Round((_Job.Setup.LabelLength / 25.4f) * 100, MidpointRounding.AwayFromZero);
                        PaperSize paperSize = new PaperSize("Custom", lw, ll);
                        PrintDoc.DefaultPageSettings.PaperSize = paperSize;
                        PrintDoc.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
                    }

                    PreviewDlg.ShowDialog();
                }
                else
                {
                    //Set PageSetting bound here since we need to know label size.
                    PrintJob _Job = GetPrintJob();
                    int lw = (int)Math.Round((_Job.Setup.LabelWidth / 25.4f) * 100, MidpointRounding.AwayFromZero);
                    int ll = (int)Math.Round((_Job.Setup.LabelLength / 25.4f) * 100, MidpointRounding.AwayFromZero);
                    // With direct drawing, the paper size is instead the label size multiplied by
                    // the zoom for the job's Dpi, replacing the inch-based values just computed.
                    if (QLabelSDK.QLabel.PrintDoc_DirectDrawing)
                    {
                        float zoom = Func.GetDpiZoom(QLabelSDK.PrintJob.Dpi);
                        lw = (int)Math.Round((_Job.Setup.LabelWidth * zoom), MidpointRounding.AwayFromZero);
                        ll = (int)Math.Round((_Job.Setup.LabelLength * zoom), MidpointRounding.AwayFromZero);
                    }
                    PaperSize paperSize = new PaperSize("Custom", lw, ll);

                    PrintDoc.DefaultPageSettings.PaperSize = paperSize;
                    PrintDoc.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);

                    // The custom dialog records whether the user chose to print. That flag is read
                    // before the dialog is disposed.
                    CustomPrintPreviewDialog PrintPreviewDlg = new CustomPrintPreviewDialog();
                    PrintPreviewDlg.Document = PrintDoc;

                    PrintPreviewDlg.ShowDialog();
                    bPrint = PrintPreviewDlg.bPrint;
                    PrintPreviewDlg.Dispose();
                }

                // Puts the saved serial and variable formats back after a normal preview.
                SerialFormat.CopyTo(PrintJob.gQLabel.SerialFormat, 0);
                VariableFormat.CopyTo(PrintJob.gQLabel.VariableFormat, 0);

                //Ads
                if (TelleRo.TelleRo.bShowAdvInGoLabelPDF && TelleRo.TelleRo.bPrintPDF)
                {
                    PrintJob _Job = GetPrintJob();
                    if(_Job!=null)
                    {
                        // One specific project name skips the advert entirely.
                        if (TelleRo.TelleRo.ProjectName == "C690") { }
                        else
                        {
                            if (ShowAdv == true)
                            {
                                TelleRo.Adv_Customize Form = new TelleRo.Adv_Customize((int)_Job.Setup.LabelWidth);
                                Form.ShowDialog(this);
                                Form.Dispose();
                                ShowAdv = false;
                            }
                        }
                    }
                }


            }
            catch (System.Exception ex)
            {
                // Restores the formats on failure too, so a failed preview does not leave them
                // changed.
                SerialFormat.CopyTo(PrintJob.gQLabel.SerialFormat, 0);
                VariableFormat.CopyTo(PrintJob.gQLabel.VariableFormat, 0);
                MessageBox.Show(this, ex.ToString(), this.Text);
            }

            UI_Refresh();

            // Printing is triggered through the Print menu item, after the formats are restored
            // and the UI is refreshed, so it runs the normal print handler.
            if (bPrint) mi_Print.PerformClick();
        }
        /// <summary>
        /// Exports to PDF by the direct-drawing or the regular route, depending on the SDK flag.
        /// </summary>
        private void mi_PrintPDF_Click(object sender, EventArgs e)
        {
            if (QLabelSDK.QLabel.PrintDoc_DirectDrawing)
            {
                PrintToPDF_DirectDrawing();
            }
            else
            {
                PrintToPDF();
            }

            //Ads
            if (TelleRo.TelleRo.bShowAdvInGoLabelPDF)
            {
                PrintJob _Job = GetPrintJob();
                if(_Job!=null)
                {
                    if (TelleRo.TelleRo.ProjectName == "C690")
                    {
                        MessageBox.Show("Complete.", this.Text);
                    }
                    else
                    {
                        if(ShowAdv == true)
                        {
                            TelleRo.Adv_Customize Form = new TelleRo.Adv_Customize((int)_Job.Setup.LabelWidth);
                            Form.ShowDialog(this);
                            Form.Dispose();
                            ShowAdv = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Prints a chosen image as a poster split into label-sized tiles. Each tile is printed as
        /// its own single-image job. The job's serialized form and its original label objects are
        /// kept so both can be restored at Recover.
        /// </summary>
        private void mi_PrintPoster_Click(object sender, EventArgs e)
        {
            PrintJob _Job;
            String gJob;
            List<GraphicShape> LabelList = new List<GraphicShape>();
            OpenFileDialog dlg;
            string ImageFile = "";

            try
            {
                _Job = GetPrintJob();
                if (_Job == null)
                {
                    MessageBox.Show("No print job.", this.Text);
                    return;
                }

                
                string Filter = "All(*.bmp;*.emf;*.gif;*.ico;*.jpeg;*.jpg;*.png;*.wmf)|*.bmp;*.emf;*.gif;*.ico;*.jpeg;*.jpg;*.png;*.wmf";
                Filter += "|*.bmp|*.bmp|*.emf|*.emf|*.gif|*.gif|*.ico|*.ico|*.jpg;*.jpeg|*.jpg;*.jpeg|*.png|*.png|*.wmf|*.wmf";

                dlg = new OpenFileDialog();
                dlg.Multiselect = false;
                dlg.Filter = Filter;
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;

                // The job's string form is saved here and is later fed back to ReadCommandString
                // to undo the setup changes below.
                gJob = _Job.ToString();

                //Convert Paper Table
                LabelList.Clear();
                // Copies references to the current label objects, because the label list is
                // cleared for every tile.
                for (int i = 0; i < _Job.Label.qlabel.Count; i++)
                {
                    LabelList.Add(_Job.Label.qlabel[i]);
                }

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), this.Text);
                return;
            }
            try
            {
                //Print copy = 1
                _Job.Setup.Copy = 1;
                // These settings make each tile print as exactly one label: one copy, one across,
                // no margins, normal direction, millimetres and no rotation. All of them are
                // undone at Recover.
                _Job.Setup.Number = 1;
                _Job.Setup.Layout.HorAcross = 1;
                _Job.Setup.Layout.VerAcross = 1;
                _Job.Setup.TopMargin = 0;
                _Job.Setup.LeftMargin = 0;

                _Job.Setup.PageDirection = PageDirection.Normal;
                _Job.Setup.UnitType = Unit.Millimeters;
                _Job.Setup.Rotate180 = 0;

                // Zoom comes from the application Dpi setting. The suggested size in millimetres
                // is the pixel size divided by zoom and rounded.
                float zoom = Func.GetDpiZoom(FenroLia.Properties.Settings.Default.Dpi);
                Bitmap Source = new Bitmap(dlg.FileName);
                int w = (int)Math.Round(Source.Width / zoom);
                int h = (int)Math.Round(Source.Height / zoom);

                // The prompt asks for width, then height. Cancelling or entering a non-integer
                // jumps to Recover, which skips printing but still restores the job.
                FrmSimplePrompt Dlg = new FrmSimplePrompt();
                string tp = rm.GetString("MsgPosterImageWidth.Text");
                if (!string.IsNullOrEmpty(tp)) Dlg.Lbl_Prompt.Text = tp;
                else Dlg.Lbl_Prompt.Text = "Image Width (mm)";
                Dlg.Txt_Prompt.Text = w.ToString();
                if (Dlg.ShowDialog() != DialogResult.OK)
                    goto Recover;
                if (int.TryParse(Dlg.Txt_Prompt.Text, out w) == false)
                    goto Recover;
                tp = rm.GetString("MsgPosterImageHeight.Text");
                if (!string.IsNullOrEmpty(tp)) Dlg.Lbl_Prompt.Text = tp;
                else Dlg.Lbl_Prompt.Text = "Image Height (mm)";
                Dlg.Txt_Prompt.Text = h.ToString();
                if (Dlg.ShowDialog() != DialogResult.OK)
                    goto Recover;
                if (int.TryParse(Dlg.Txt_Prompt.Text, out h) == false)
                    goto Recover;
                // The source is rescaled to the entered size in pixels. If zoom were 8, entering
                // 250 x 120 mm would give a 2000 x 960 pixel target.
                Bitmap Target = new Bitmap(Source, new Size((int)(w * zoom), (int)(h * zoom)));

                // A temporary JPEG is written beside the source, with a minutes-and-seconds
                // suffix. It is deleted at the end of the method.
                ImageFile = Path.GetDirectoryName(dlg.FileName) + "\\" + Path.GetFileNameWithoutExtension(dlg.FileName) + "_GoLabel_" + DateTime.Now.ToString("mmss") + ".jpg";

                // Tile size is the label size in pixels. With zoom 8, a 100 x 50 mm label gives
                // 800 x 400 pixel tiles.
                float aw = _Job.Setup.LabelWidth * zoom;
                float ah = _Job.Setup.LabelLength * zoom;

                Bitmap pBitmap = new Bitmap((int)aw, (int)ah);
                Graphics g = Graphics.FromImage(pBitmap);

                // g2 draws on a throwaway 10 x 10 bitmap and is only passed to img.Draw.
                Graphics g2 = Graphics.FromImage(new Bitmap(10, 10));
                {
                    // The loop walks columns first, then rows. A 2000 x 960 target with 800 x 400
                    // tiles visits x = 0, 800, 1600 and y = 0, 400, 800, which gives 9 tiles and 9
                    // print jobs.
                    for (int x = 0; x < Target.Width; x += pBitmap.Width)
                    {
                        for (int y = 0; y < Target.Height; y += pBitmap.Height)
                        {
                            // Each tile is cleared to white first, so nothing from the previous
                            // tile remains.
                            g.Clear(Color.White);
                            g.DrawImage(Target, new Rectangle(0, 0, pBitmap.Width, pBitmap.Height), x, y, pBitmap.Width, pBitmap.Height, GraphicsUnit.Pixel);
                            g.Save();
                            // Every tile overwrites the same JPEG file, which is then wrapped as
                            // an SDK image filling the whole label.
                            pBitmap.Save(ImageFile, System.Drawing.Imaging.ImageFormat.Jpeg);

                            QLabelSDK.Image img = new QLabelSDK.Image(0, 0);
                            img.FileName = ImageFile;
                            img.DitherType = DitherType.Threshold;
                            img.Data = ImageFile;
                            img.LoadToDevice = false;
                            img.BoundRectWidth = aw;
                            img.BoundRectHeight = ah;
                            img.Draw(g2);

                            // The label's objects are replaced by this single image before each
                            // print. This is why the originals were copied into LabelList.
                            _Job.Label.qlabel.Clear();
                            _Job.Label.qlabel.Add(img);
                            _Job.Print();
                        }

                    }
                }
                g2.Dispose();

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), this.Text);
            }

            //Recover
            Recover:
            _Job.ReadCommandString(gJob);

            // After ReadCommandString reloads the setup, the original objects are put back in
            // order and the static gQLabel is pointed at this job's label again.
            _Job.Label.qlabel.Clear();
            for (int i = 0; i < LabelList.Count; i++)
            {
                _Job.Label.qlabel.Add(LabelList[i]);
            }
            PrintJob.gQLabel = _Job.Label;

            // Removes the temporary tile image if one was written.
            if (File.Exists(ImageFile)) File.Delete(ImageFile);
        }

        /// <summary>
        /// Runs the Wi-Fi tool on a separate thread, passing it the UI culture name. The UI thread
        /// keeps pumping messages in 100 ms steps and returns only once m_WaitWiFiTool is
        /// signalled. The Reset comes first, so an earlier signal cannot end the wait at once.
        /// </summary>
        private void mi_Net_WiFi_Click(object sender, System.EventArgs e)
        {
            m_WaitWiFiTool.Reset();
            Thread MonitorEngineThread = new Thread(this.ExecuteWiFiTool);
            MonitorEngineThread.Start(Thread.CurrentThread.CurrentUICulture.ToString());
            while (m_WaitWiFiTool.WaitOne(100, false) == false)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }

        }
        #endregion

        #region Object
        /// <summary>
        /// Locks the selected shapes in the current workspace, then refreshes the lock and unlock
        /// buttons.
        /// </summary>
        private void mi_LockObject_Click(object sender, EventArgs e)
        {
            _svgMainFiles.GetCurrentForm().drawArea.GraphicsList.LockSelected();

            LockRefresh();
        }

        /// <summary>
        /// Unlocks the selected shapes in the current workspace, then refreshes the lock and unlock
        /// buttons.
        /// </summary>
        private void mi_UnLockObject_Click(object sender, EventArgs e)
        {
            _svgMainFiles.GetCurrentForm().drawArea.GraphicsList.UnlockSelected();

            LockRefresh();
        }

        /// <summary>
        /// Asks the draw area which of lock and unlock apply to the selection, passes that to the
        /// button handler and refreshes the control panel. It does nothing when no workspace is
        /// open.
        /// </summary>
        private void LockRefresh()
        {
            WorkSpace WorkSpace = _svgMainFiles.GetCurrentForm();
            if (WorkSpace == null) return;
            bool UnLockEnable;
            bool LockEnable;
            WorkSpace.drawArea.GetLockandUnlockStatus(out UnLockEnable, out LockEnable);
            {
                _svgMainFiles_LockandUnLockButton(this, new DrawTools.LockandUnLockEventArgs(UnLockEnable, LockEnable));
                RefreshControlPanel_CallBack();
            }
        }
        #endregion

        #region Action
        /// <summary>
        /// Opens the recall-label dialog for the current job, titled with the menu item's tooltip
        /// text.
        /// </summary>
        private void mi_RecallLabel_Click(object sender, System.EventArgs e)
        {
            QlabelDlg.RecallLabelForm Form = new QlabelDlg.RecallLabelForm(this.GetPrintJob());
            Form.Text = MenuItm_Action_RecallLabel.ToolTipText;
            Form.ShowDialog();
        }
        #endregion

        #region Layout Mode
        /// <summary>
        /// Applies the rows and columns picked in the table selector to the current draw area and
        /// switches it to the table tool. It does nothing when no tab is open.
        /// </summary>
        private void TableSelectEnd()
        {
            if (qTabControl.TabPages.Count < 1)
                return;

            _svgMainFiles.GetCurrentWorkForm().svgDrawForm.drawArea.TableCol = TableSelect.SelectCol;
            _svgMainFiles.GetCurrentWorkForm().svgDrawForm.drawArea.TableRow = TableSelect.SelectRow;
            _svgMainFiles.GetCurrentWorkForm().svgDrawForm.drawArea.ActiveTool = DrawTools.DrawArea.DrawToolType.TableForm;
        }

        #region Layout Mode Switch Function
        /// <summary>
        /// Sets exactly one layout check mark. Any value other than Normal or Advanced checks
        /// PrintOnly.
        /// </summary>
        private void LayoutMode_Refresh(int nLayoutMode)
        {
            switch (nLayoutMode)
            {
                case (int)LibController.ToolStripCtrl.LayoutMode.Normal:
                    m_Layout_Normal.Checked = true;
                    m_Layout_Advanced.Checked = false;
                    m_Layout_PrintOnly.Checked = false;
                    break;
                case (int)LibController.ToolStripCtrl.LayoutMode.Advanced:
                    m_Layout_Advanced.Checked = true;
                    m_Layout_Normal.Checked = false;
                    m_Layout_PrintOnly.Checked = false;
                    break;
                default:
                    m_Layout_Advanced.Checked = false;
                    m_Layout_Normal.Checked = false;
                    m_Layout_PrintOnly.Checked = true;
                    break;

            }
        }

        /// <summary>
        /// Changes the layout mode after checking LDAP edit privilege, then rebuilds menus and tool
        /// strips for the resulting mode.
        /// </summary>
        private void LayoutMode_Switch(int nLayoutMode)
        {
            TelleRo.ToolTipCtrl.HideToolTip();

            //PrintOnly Mode AD Groups Check.
            if (FenroLia.Properties.Settings.Default.PrintOnlyMode)
            {
                if (LDAP_EditPriv == true)
                {
                    GetPrivilege("");
                }
            }

            //AD Priv Check
            if (LDAP_EditPriv == false)
            {
                if (nLayoutMode == (int)LibController.ToolStripCtrl.LayoutMode.Normal || nLayoutMode == (int)LibController.ToolStripCtrl.LayoutMode.Advanced)
                {
                    LibView.FrmLogin loginDlg = new LibView.FrmLogin();
                    loginDlg.Txt_Account.Text = System.Environment.UserName;
                    if (loginDlg.ShowDialog() == DialogResult.OK && LDAP.ValidateUser(loginDlg.Txt_Account.Text, loginDlg.Txt_Password.Text, ""))
                    {
                        GetPrivilege(loginDlg.Txt_Account.Text);

                        if (LDAP_EditPriv == false)
                        {
                            // The warning lists the required groups: "LabelEdit", plus EditModeAD
                            // when that setting differs from it.
                            string Msg = Msg_NoAdPriv.Text;
                            if (!string.IsNullOrEmpty(Msg)) Msg += "\r\n";
                            Msg += "LabelEdit";
                            if (Settings.Default.EditModeAD != "LabelEdit") Msg += ", " + Settings.Default.EditModeAD;
                            MessageBox.Show(Msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    // Failed or cancelled logins fall back to PrintOnly, so an unprivileged user
                    // never reaches an editing mode.
                    if (LDAP_EditPriv == false)
                    {
                        nLayoutMode = (int)LibController.ToolStripCtrl.LayoutMode.PrintOnly;
                    }
                }
            }

            // The order matters. The current strip layout is saved under the old check marks
            // before LayoutMode_Refresh changes them. Then the new mode is stored and the strips
            // are reloaded.
            ToolStrip_SaveConfig();
            LayoutMode_Refresh(nLayoutMode);
            LibController.ToolStripCtrl.SetLayoutMode(IniFile_ToolStrip, nLayoutMode);
            ToolStrip_LoadConfig(false);
            UI_Switch();
        }
        #endregion

        /// <summary>
        /// Saves the strip arrangement to the ini file of the checked mode. In PrintOnly mode
        /// nothing is saved.
        /// </summary>
        private void ToolStrip_SaveConfig()
        {
            string IniFile;
            if (m_Layout_Advanced.Checked == true)
            {
                IniFile = IniFile_ToolStrip_Advanced;
                LibController.ToolStripCtrl.SaveConfig(this.AppToolStripContainer, IniFile);
                return;
            }
            if (m_Layout_Normal.Checked == true)
            {
                IniFile = IniFile_ToolStrip_Normal;
                LibController.ToolStripCtrl.SaveConfig(this.AppToolStripContainer, IniFile);
                return;
            }
        }

        private void ToolStrip_LoadConfig(bool bPassVisible)
        {
            // The mode stored in the ini file is overridden to PrintOnly whenever the user lacks
            // edit privilege.
            int nLayoutMode = LibController.ToolStripCtrl.GetLayoutMode(IniFile_ToolStrip);
            if (this.LDAP_EditPriv == false)
                nLayoutMode = (int)LibController.ToolStripCtrl.LayoutMode.PrintOnly;
            LayoutMode_Refresh(nLayoutMode);

            if (nLayoutMode == (int)LibController.ToolStripCtrl.LayoutMode.PrintOnly)
            {
                ToolStrip_PrintOnly(true);
                ToolStrip_Load_Default(bPassVisible);
            }
            else
            {
                // Advanced mode turns the command area on. Normal mode leaves it as it is.
                if (nLayoutMode == (int)LibController.ToolStripCtrl.LayoutMode.Advanced)
                    CommandAreaShow = true;
                ToolStrip_PrintOnly(false);

                string IniFile;
                if (m_Layout_Advanced.Checked == true)
                    IniFile = IniFile_ToolStrip_Advanced;
                else
                    IniFile = IniFile_ToolStrip_Normal;

                // A saved arrangement for the mode is used when its ini file exists; otherwise the
                // built-in default layout is applied.
                if (LibController.ToolStripCtrl.ConfigExist(IniFile))
                    ToolStrip_Load_File(IniFile);
                else
                    ToolStrip_Load_Default(bPassVisible);
            }

            // Fresh renderers are assigned to the Option and Font strips after every load.
            ToolStrip_Option.Renderer = new ToolStripRenderer();
            ToolStrip_Font.Renderer = new ToolStripRenderer();
        }

        /// <summary>
        /// Builds the default strip arrangement for the checked mode. The container is hidden while
        /// visibility changes and shown again before the strips are arranged.
        /// </summary>
        private void ToolStrip_Load_Default(bool bPassVisible)
        {
            try
            {
                List<clsToolStripPara> DefOnList = new List<clsToolStripPara>();
                if (m_Layout_Advanced.Checked == true)
                {
                    this.AppToolStripContainer.Visible = false;
                    this.ToolStrip_File.Visible = true;
                    this.ToolStrip_Edit_1.Visible = true;
                    this.ToolStrip_Edit_2.Visible = true;
                    this.ToolStrip_Option.Visible = true;
                    this.ToolStrip_Font.Visible = true;
                    // PDF builds hide the control and network strips even in Advanced mode.
                    if (TelleRo.TelleRo.bPrintPDF)
                    {
                        this.ToolStrip_Control_1.Visible = false;
                        this.ToolStrip_Control_2.Visible = false;
                        this.ToolStrip_Net.Visible = false;
                    }
                    else
                    {
                        this.ToolStrip_Control_1.Visible = true;
                        this.ToolStrip_Control_2.Visible = true;
                        this.ToolStrip_Net.Visible = true;
                    }
                    this.ToolStrip_Object.Visible = true;
                    this.ToolStrip_Align.Visible = true;
                    this.AppToolStripContainer.Visible = true;
                    DefOnList.Add(new clsToolStripPara(ToolStrip_File, false));
                    DefOnList.Add(new clsToolStripPara(ToolStrip_Edit_1, false));
                    DefOnList.Add(new clsToolStripPara(ToolStrip_Edit_2, false));
                    DefOnList.Add(new clsToolStripPara(ToolStrip_Option, false));
                    // The Font strip gets a true flag only when the four preceding strips together
                    // are narrower than the form. For example, widths summing to 900 on a
                    // 1024-wide form qualify.
                    if ((ToolStrip_File.Width + ToolStrip_Edit_1.Width + ToolStrip_Edit_2.Width + ToolStrip_Option.Width) < this.Width)
                        DefOnList.Add(new clsToolStripPara(ToolStrip_Font, true));
                    else
                        DefOnList.Add(new clsToolStripPara(ToolStrip_Font, false));

                    DefOnList.Add(new clsToolStripPara(ToolStrip_Control_1, false));
                    DefOnList.Add(new clsToolStripPara(ToolStrip_Control_2, false));
                    DefOnList.Add(new clsToolStripPara(ToolStrip_Net, false));
                    DefOnList.Add(new clsToolStripPara(ToolStrip_Database));
                }
                else if (m_Layout_Normal.Checked == true)
                {
                    this.AppToolStripContainer.Visible = false;
                    this.ToolStrip_File.Visible = true;
                    this.ToolStrip_Edit_1.Visible = false;
                    this.ToolStrip_Edit_2.Visible = false;
                    this.ToolStrip_Option.Visible = false;
                    this.ToolStrip_Font.Visible = true;
                    this.ToolStrip_Control_1.Visible = false;
                    this.ToolStrip_Control_2.Visible = false;
                    this.ToolStrip_Net.Visible = false;
                    this.ToolStrip_Object.Visible = true;
                    this.ToolStrip_Align.Visible = true;
                    this.AppToolStripContainer.Visible = true;

                    DefOnList.Add(new clsToolStripPara(ToolStrip_File, false));
                    DefOnList.Add(new clsToolStripPara(ToolStrip_Edit_1, false));
                    DefOnList.Add(new clsToolStripPara(ToolStrip_Option, false));
                    DefOnList.Add(new clsToolStripPara(ToolStrip_Font, true));
                    DefOnList.Add(new clsToolStripPara(ToolStrip_Edit_2, false));
                    DefOnList.Add(new clsToolStripPara(ToolStrip_Control_1, false));
                    DefOnList.Add(new clsToolStripPara(ToolStrip_Control_2, false));
                    DefOnList.Add(new clsToolStripPara(ToolStrip_Net, false));
                    DefOnList.Add(new clsToolStripPara(ToolStrip_Database));
                }
                else
                {
                    // PrintOnly shows only the File strip. The other strips are still listed so
                    // that they get positioned.
                    this.AppToolStripContainer.Visible = false;
                    this.ToolStrip_File.Visible = true;
                    this.ToolStrip_Edit_1.Visible = false;
                    this.ToolStrip_Edit_2.Visible = false;
                    this.ToolStrip_Option.Visible = false;
                    this.ToolStrip_Font.Visible = false;
                    this.ToolStrip_Control_1.Visible = false;
                    this.ToolStrip_Control_2.Visible = false;
                    this.ToolStrip_Net.Visible = false;
                    this.ToolStrip_Object.Visible = false;
                    this.ToolStrip_Align.Visible = false;
                    this.AppToolStripContainer.Visible = true;
                    DefOnList.Add(new clsToolStripPara(ToolStrip_File, false));
                    DefOnList.Add(new clsToolStripPara(ToolStrip_Edit_1, false));
                    DefOnList.Add(new clsToolStripPara(ToolStrip_Option, false));
                    DefOnList.Add(new clsToolStripPara(ToolStrip_Font, false));
                    DefOnList.Add(new clsToolStripPara(ToolStrip_Edit_2, false));
                    DefOnList.Add(new clsToolStripPara(ToolStrip_Control_1, false));
                    DefOnList.Add(new clsToolStripPara(ToolStrip_Control_2, false));
                    DefOnList.Add(new clsToolStripPara(ToolStrip_Net, false));
                    DefOnList.Add(new clsToolStripPara(ToolStrip_Database));
               }

                // No strips are listed as default-off. Object and Align go into separate lists of
                // their own.
                List<clsToolStripPara> DefOffList = new List<clsToolStripPara>();
                List<clsToolStripPara> ObjList = new List<clsToolStripPara>();
                ObjList.Add(new clsToolStripPara(ToolStrip_Object, false));
                List<clsToolStripPara> AlignList = new List<clsToolStripPara>();
                AlignList.Add(new clsToolStripPara(ToolStrip_Align, false));
                LibController.ToolStripCtrl.LoadConfig_Default(AppToolStripContainer, ref DefOnList, ref DefOffList, ref ObjList, ref AlignList, bPassVisible);

                UI_Switch();

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), this.Text);
            }
        }

        /// <summary>
        /// Restores strip positions from the given ini file. In PDF builds, it then hides the
        /// control and network strips whatever the file says.
        /// </summary>
        private void ToolStrip_Load_File(string IniFile)
        {
            try
            {
                ToolStrip[] ToolStrips = new ToolStrip[] { ToolStrip_File, ToolStrip_Edit_1, ToolStrip_Edit_2, ToolStrip_Option, ToolStrip_Font, ToolStrip_Control_1, ToolStrip_Control_2, ToolStrip_Net, ToolStrip_Object, ToolStrip_Database, ToolStrip_Align };
                LibController.ToolStripCtrl.LoadConfig(IniFile, AppToolStripContainer, ref ToolStrips);
                if (TelleRo.TelleRo.bPrintPDF)
                {
                    this.ToolStrip_Control_1.Visible = false;
                    this.ToolStrip_Control_2.Visible = false;
                    this.ToolStrip_Net.Visible = false;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), this.Text);
            }
        }

        /// <summary>
        /// Sets the global PrintOnly flag and shows or hides the editing menus to match. The poster
        /// menu items are hidden in every mode.
        /// </summary>
        private void ToolStrip_PrintOnly(bool bPrintOnly)
        {
            TelleRo.TelleRo.PrintOnly = bPrintOnly;
            mi_New.Visible = !bPrintOnly;
            MenuItm_New.Visible = !bPrintOnly;
            mi_Save.Visible = !bPrintOnly;
            MenuItm_Save.Visible = !bPrintOnly;
            mi_SaveAs.Visible = !bPrintOnly;
            MenuItm_SaveAs.Visible = !bPrintOnly;
            mi_PrintPoster.Visible = false;
            MenuItm_PrintPoster.Visible = false;

            MenuItm_CopyTo.Visible = !bPrintOnly;

            mi_Edit.Visible = !bPrintOnly;

            mi_Object.Visible = !bPrintOnly;

            // PDF builds always hide the Network and Action menus, regardless of mode.
            if (TelleRo.TelleRo.bPrintPDF)
            {
                mi_Network.Visible = false;
                mi_Action.Visible = false;
            }
            else
            {
                mi_Network.Visible = !bPrintOnly;
                mi_Action.Visible = !bPrintOnly;
            }

            mi_Crosshair.Visible = !bPrintOnly;

            mi_ToolsPane.Visible = !bPrintOnly;
            mi_FillGrid.Visible = !bPrintOnly;
            mi_AlignLine.Visible = !bPrintOnly;
            if (TelleRo.TelleRo.bPrintPDF)
            {
                mi_Option_Spliter_1.Visible = false;
                mi_GlobalSetup.Visible = false;
            }
            else
            {
                mi_Option_Spliter_1.Visible = !bPrintOnly;
                mi_GlobalSetup.Visible = !bPrintOnly;
            }

            mi_Option.Visible = !bPrintOnly;

            mi_Layout_Spliter_1.Visible = !bPrintOnly;
            mi_ToolBar_Default.Visible = !bPrintOnly;
            mi_ToolBar_AutoDock.Visible = !bPrintOnly;
            mi_Custumize.Visible = !bPrintOnly;
            // PrintOnly forces the command area off. Leaving PrintOnly keeps its previous state
            // rather than turning it on.
            CommandAreaShow = ((!bPrintOnly) && (CommandAreaShow));

            ToolsPane_Visible_Refresh();
        }

        /// <summary>
        /// Requests Normal mode; privilege checks in LayoutMode_Switch may downgrade it.
        /// </summary>
        private void m_Layout_Normal_Click(object sender, EventArgs e)
        {
            LayoutMode_Switch((int)LibController.ToolStripCtrl.LayoutMode.Normal);
        }

        /// <summary>
        /// Requests Advanced mode; privilege checks in LayoutMode_Switch may downgrade it.
        /// </summary>
        private void m_Layout_Advanced_Click(object sender, EventArgs e)
        {
            LayoutMode_Switch((int)LibController.ToolStripCtrl.LayoutMode.Advanced);
        }

        /// <summary>
        /// Requests PrintOnly mode, which needs no login.
        /// </summary>
        private void m_Layout_PrintOnly_Click(object sender, EventArgs e)
        {
            LayoutMode_Switch((int)LibController.ToolStripCtrl.LayoutMode.PrintOnly);
        }
        #endregion

        #region Menu Option
        /// <summary>
        /// Opens the reseller info file from the AppData folder if it exists there. Otherwise it
        /// passes the value itself to Process.Start, and if that fails it shows the value in a
        /// message box.
        /// </summary>
        private void MenuItm_ServInfo_Click(object sender, EventArgs e)
        {
            try
            {
                if (File.Exists(TelleRo.TelleRo.AppDataFolder_AppData + "\\" + ResellInfo.Info))
                {
                    Process.Start(TelleRo.TelleRo.AppDataFolder_AppData + "\\" + ResellInfo.Info);
                }
                else
                {
                    Process.Start(ResellInfo.Info);
                }
            }
            catch (System.Exception)
            {
                MessageBox.Show(ResellInfo.Info, this.Text);
            }
        }

        /// <summary>
        /// Resets the strips to the default arrangement for the current mode, honouring their
        /// visibility.
        /// </summary>
        private void mi_ToolBar_Default_Click(object sender, EventArgs e)
        {
            ToolStrip_Load_Default(false);
        }

        /// <summary>
        /// Lets the tool-strip controller re-dock all strips automatically.
        /// </summary>
        private void mi_ToolBar_AutoDock_Click(object sender, EventArgs e)
        {
            LibController.ToolStripCtrl.AutoDock(this.AppToolStripContainer);
        }
        #endregion

        #region Parameters
        /// <summary>
        /// Imports a printer-model file. The file is parsed into a DataSet only to confirm it reads
        /// as XML, with DTD processing prohibited and no resolver. A parse failure aborts before
        /// anything is copied.
        /// </summary>
        private void mi_ImportPrinterModel_Click(object sender, System.EventArgs e)
        {
            var openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "*.txt|*.txt|*.xml|*.xml";

            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;

            string file = openFileDialog1.FileName;
            string target;

            try
            {
                DataSet ds = new DataSet();
                XmlReaderSettings readerSettings = new XmlReaderSettings();
                readerSettings.DtdProcessing = DtdProcessing.Prohibit;
                readerSettings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(file, readerSettings))
                {
                    ds.ReadXml(reader);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message);
                return;
            }

            target = TelleRo.TelleRo.AppDataFolder_PrinterModel;
            try
            {
                // The import overwrites the current printer-model file.
                System.IO.File.Copy(file, target, true);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Parameters are reloaded from the model file and basic info is redrawn, even if the
            // copy above failed.
            TelleRo.PrintModelParameter.Init(TelleRo.TelleRo.AppDataFolder_PrinterModel, true);
            ShowBasicInfo();
        }

        /// <summary>
        /// Exports the current printer-model file. The default name is "PrinterModel" with a
        /// year_monthday_hourminute suffix, and an existing target is overwritten.
        /// </summary>
        private void mi_ExportPrinterModel_Click(object sender, System.EventArgs e)
        {
            var saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "*.txt|*.txt|*.xml|*.xml";
            saveFileDialog1.FileName = "PrinterModel" + DateTime.Now.ToString("_yyyy_MMdd_HHmm");
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;

            string file = TelleRo.TelleRo.AppDataFolder_PrinterModel;
            string target = saveFileDialog1.FileName;

            try
            {
                File.Copy(file, target, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        #endregion

    }
}
