/*
 * Shows a font picker next to a list of font ID slots and, on OK, turns the chosen font into a
 * soft font and downloads it to the printer of the given print job. The constructor seeds the
 * picker with Arial 12 and preselects a slot. The picker's change event keeps the shared LOGFONT
 * current, and the OK handler creates the font file, runs the download dialog and, if that
 * succeeds, relabels the slot and records the result.
 */
using LibView;
using LibView.Componet;
using FenroLia.NewToolForms.Base;
using QLabelSDK;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FenroLia.NewToolForms.Dialog
{
    public class SoftFontDialog : BaseDialog
    {
        public SoftFontDialog(PrintJob printjob, List<string> list)
        {
            InitializeComponent();
            this.Icon = Icon.FromHandle( Properties.Resources.download.GetHicon());
            this.printjob =printjob;
            _IDList = list;
            this.CboID.DataSource = this._IDList;
            lf = new LOGFONT();
            Font ff = new Font("Arial",12);
            // Fills lf with Arial 12 values before it is handed to the picker below.
            ff.ToLogFont(lf);
            // Preselects the first entry whose trimmed text is exactly three characters; if none
            // matches, the combo keeps its default selection.
            int index = _IDList.Select(x => x.Trim().Length).FindFirstIndex(y => y == 3);
            if (index != -1) CboID.SelectedIndex = index;
            this.goLabelFontDialog.SetLogFont = lf;
        }

        PrintJob printjob;
        private List<string> _IDList;
        LOGFONT lf;

        private void goLabelFontDialog_GoLabelFontChanged(object sender, GoLabelFontDialog.GoLabelFontDialogArgs e)
        {
            // Keeps lf in step with the picker, so OK uses the latest choice.
            lf = goLabelFontDialog.GetLogFont;
        }


        private void BtnOK_Click(object sender, EventArgs e)
        {
            // An entry longer than three characters needs confirmation, and a No answer aborts the
            // whole step.
            if (CboID.SelectedItem.ToString().Trim().Length > 3)
            {
               
                if (ReplyFontIDMessage(this) == DialogResult.No) return;
            }
            // The second character of the entry is the font ID, so every entry must have at least
            // two characters.
            if (FontFileAPI.CreatSoftFont(this.Handle, lf, CboID.SelectedItem.ToString().Substring(1, 1)))
            {
                using (DownloadDialog downloaddialog = new DownloadDialog(printjob,
                                    FontFileAPI.DownloadFileName))
                {
                    if (downloaddialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        string strID = CboID.SelectedItem.ToString().Substring(1, 1);
                        _IDList[CboID.SelectedIndex] = string.Format("V{0}: {1} (Size: {2})",
                            strID, lf.lfFaceName,
                            Math.Round((double)Math.Abs(lf.lfHeight * 72 / this.CreateGraphics().DpiX)));
                        SelectedLogFont = lf;
                        SelectedIndex = this.CboID.SelectedIndex;
                        // BtnOK's own DialogResult is None, so only this line closes the dialog,
                        // and any failure above leaves it open.
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
        }


        #region windows form

        private IContainer components;
        private Panel panel;
        private ComboBox CboID;
        private Label label2;
        private GoLabelFontDialog goLabelFontDialog;
        private Panel panel1;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources =
                new ComponentResourceManager(typeof (SoftFontDialog));
            this.panel = new System.Windows.Forms.Panel();
            this.CboID = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.goLabelFontDialog = new GoLabelFontDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.PanelBottom.SuspendLayout();
            this.panel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnOK
            // 
            this.BtnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.BtnOK, "BtnOK");
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            resources.ApplyResources(this.BtnCancel, "BtnCancel");
            // 
            // PanelBar
            // 
            resources.ApplyResources(this.PanelBar, "PanelBar");
            // 
            // PanelBottom
            // 
            resources.ApplyResources(this.PanelBottom, "PanelBottom");
            // 
            // panel
            // 
            this.panel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel.Controls.Add(this.CboID);
            this.panel.Controls.Add(this.label2);
            resources.ApplyResources(this.panel, "panel");
            this.panel.Name = "panel";
            // 
            // CboID
            // 
            this.CboID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboID.FormattingEnabled = true;
            resources.ApplyResources(this.CboID, "CboID");
            this.CboID.Name = "CboID";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // goLabelFontDialog
            // 
            this.goLabelFontDialog.DisplaySample = true;
            resources.ApplyResources(this.goLabelFontDialog, "goLabelFontDialog");
            this.goLabelFontDialog.HasOpenType = false;
            this.goLabelFontDialog.Name = "goLabelFontDialog";
            this.goLabelFontDialog.GoLabelFontChanged += new GoLabelFontDialog.FontHandler(this.goLabelFontDialog_GoLabelFontChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.goLabelFontDialog);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // SoftFontDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "SoftFontDialog";
            this.Controls.SetChildIndex(this.PanelBottom, 0);
            this.Controls.SetChildIndex(this.panel, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.PanelBottom.ResumeLayout(false);
            this.panel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
