/*
 * Lists installed font faces that match a font file in the font list returned by FontCtrl, lets
 * the user pick one plus a target ID, and writes a download file of printer commands followed by
 * the raw font bytes. The Load handler fills _FontInfoList and the font combo together, one entry
 * per added name. Selecting a face resolves its registry entry into _SelectRFI. The OK handler
 * needs that entry, builds the file, runs DownloadDialog, and on success writes the new ID label
 * back to the caller's list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using QLabelSDK;
using FenroLia.NewToolForms.Base;
using FenroLia.Properties;
using System.Globalization;
using FontInfo = QLabelSDK.GDITextDraw.FontInfo;

namespace FenroLia.NewToolForms.Dialog
{
    public class TTOTFontDialog : BaseDialog
    {
        /// <summary>
        /// Faces shown in cboFont, appended together with their names in the Load handler;
        /// CboFont_SelectedIndexChanged reads this list at the combo's selected index.
        /// </summary>
        readonly List<FontInfo> _FontInfoList = new List<FontInfo>();

        // ReSharper disable once InconsistentNaming
        private const bool WITHOTF = true;
        private const string KEYPATH = @"Software\Microsoft\Windows NT\CurrentVersion\Fonts";
        /// <summary>
        /// GDI charset value for symbol fonts, whose glyphs would make a face name unreadable, so
        /// such names are drawn in the combo's own font.
        /// </summary>
        private const byte SYMBOL_CHARSET = 2;
        private PrintJob printjob;
        private List<RegFontInfo> _RegFontInfoList;
        private FontInfo _SelectFI;
        private RegFontInfo _SelectRFI;
        private string _SelectName;
        public FontType SelectedFontType { get; set; }
        public string DownloadFilePath { get; set; }
        private List<string> _OriIDList;
        private List<string> _IDList;

        /// <summary>
        /// The caller's list must hold at least one entry, because its first entry is dropped from
        /// the ID combo.
        /// </summary>
        public TTOTFontDialog(PrintJob printjob, List<string> list)
        {
            InitializeComponent();
            Icon = Icon.FromHandle(Resources.download.GetHicon());
            Load += DownloadTTOTFont_Load;
            // Variable owner-draw makes CboFont_MeasureItem fix each row at 24 pixels and
            // CboFont_DrawItem render each face in its own font.
            cboFont.DrawMode = DrawMode.OwnerDrawVariable;
            cboFont.DrawItem += new DrawItemEventHandler(CboFont_DrawItem);
            cboFont.SelectedIndexChanged += new EventHandler(CboFont_SelectedIndexChanged);
            cboFont.MeasureItem += new MeasureItemEventHandler(CboFont_MeasureItem);
            cboFont.KeyPress += new KeyPressEventHandler(LibView.BaseGlobal.AutoComplete);
            this.printjob = printjob;
            _OriIDList = list;

            // Works on a copy, so CboID index n maps to _OriIDList[n + 1]. For example, ["x", "T1:
            // A", "T2: B"] shows "T1: A" at index 0, and BtnOK_Click writes it back to slot 1.
            string[] sourceObjectList = new string[list.Count];
            list.CopyTo(sourceObjectList);
            _IDList = sourceObjectList.ToList();

            _IDList.RemoveAt(0);
            CboID.DataSource = _IDList;
        }


        #region InitializeComponent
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(TTOTFontDialog));
            this.panel = new System.Windows.Forms.Panel();
            this.CboID = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboFont = new System.Windows.Forms.ComboBox();
            this.panelSample = new System.Windows.Forms.Panel();
            this.LblFileSize = new System.Windows.Forms.Label();
            this.LblFileName = new System.Windows.Forms.Label();
            this.LblFamilyName = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.ChkCustomFontName = new System.Windows.Forms.CheckBox();
            this.TxtCustomFontName = new System.Windows.Forms.TextBox();
            this.PanelBottom.SuspendLayout();
            this.panel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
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
            resources.ApplyResources(this.CboID, "CboID");
            this.CboID.FormattingEnabled = true;
            this.CboID.Name = "CboID";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cboFont
            // 
            this.cboFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cboFont.FormattingEnabled = true;
            resources.ApplyResources(this.cboFont, "cboFont");
            this.cboFont.Name = "cboFont";
            // 
            // panelSample
            // 
            this.panelSample.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panelSample, "panelSample");
            this.panelSample.Name = "panelSample";
            this.panelSample.Paint += new System.Windows.Forms.PaintEventHandler(this.panelSample_Paint);
            // 
            // LblFileSize
            // 
            resources.ApplyResources(this.LblFileSize, "LblFileSize");
            this.LblFileSize.Name = "LblFileSize";
            // 
            // LblFileName
            // 
            resources.ApplyResources(this.LblFileName, "LblFileName");
            this.LblFileName.Name = "LblFileName";
            // 
            // LblFamilyName
            // 
            resources.ApplyResources(this.LblFamilyName, "LblFamilyName");
            this.LblFamilyName.Name = "LblFamilyName";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.LblFileSize, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.LblFileName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.LblFamilyName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // ChkCustomFontName
            // 
            resources.ApplyResources(this.ChkCustomFontName, "ChkCustomFontName");
            this.ChkCustomFontName.Name = "ChkCustomFontName";
            this.ChkCustomFontName.UseVisualStyleBackColor = true;
            this.ChkCustomFontName.CheckedChanged += new System.EventHandler(this.ChkCustomFontName_CheckedChanged);
            // 
            // TxtCustomFontName
            // 
            resources.ApplyResources(this.TxtCustomFontName, "TxtCustomFontName");
            this.TxtCustomFontName.Name = "TxtCustomFontName";
            // 
            // TTOTFontDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ChkCustomFontName);
            this.Controls.Add(this.TxtCustomFontName);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panelSample);
            this.Controls.Add(this.cboFont);
            this.Controls.Add(this.panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "TTOTFontDialog";
            this.Controls.SetChildIndex(this.PanelBottom, 0);
            this.Controls.SetChildIndex(this.panel, 0);
            this.Controls.SetChildIndex(this.cboFont, 0);
            this.Controls.SetChildIndex(this.panelSample, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.TxtCustomFontName, 0);
            this.Controls.SetChildIndex(this.ChkCustomFontName, 0);
            this.PanelBottom.ResumeLayout(false);
            this.panel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private IContainer components;
        private Panel panel;
        private ComboBox CboID;
        private Label label2;
        private ComboBox cboFont;
        private Label label4;
        private Label label3;
        private Label LblFileSize;
        private Label LblFileName;
        private Label LblFamilyName;
        private Panel panelSample;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private CheckBox ChkCustomFontName;
        private TextBox TxtCustomFontName;
        #endregion InitializeComponent
        #region Event

        private void DownloadTTOTFont_Load(object sender, EventArgs e)
        {
            _RegFontInfoList = FontCtrl.Get_FontFile_Info();
            var regFontFamilyList = FontCtrl.Get_FontFamily_List();
            var List = new List<string>();

            // A face is kept if the font list names its full name. If not, its English family name
            // must be listed, or the face is skipped when no FontFamily matches it.
            foreach (string mFamilyName in regFontFamilyList)
            {
                bool blAdd = false;
                var lffs = QLabelSDK.GDITextDraw.GetFontsInfo(mFamilyName, true);

                foreach (FontInfo FaceNameInfo in lffs)
                {
                    if (!_RegFontInfoList.Exists(x => x.ValueNameList.Contains(FaceNameInfo.FullName)))
                    {
                        FontFamily ff = FontFamily.Families.FirstOrDefault(x => x.Name == FaceNameInfo.lf.lfFaceName);
                        if (ff == null)
                            continue;

                        string ffname = ff.GetName(CultureInfo.GetCultureInfo("en-us").LCID);

                        if (_RegFontInfoList.FirstOrDefault(x => x.ValueNameList.Contains(ffname)) == null)
                            continue;
                    }

                    if (!_FontInfoList.Exists(x => x.FullName == FaceNameInfo.FullName))
                    {
                        _FontInfoList.Add(FaceNameInfo);
                        List.Add(FaceNameInfo.FullName);
                        blAdd = true;
                    }
                }
                // If no face of the family was added but the family name itself is listed, the
                // first face is renamed to the family name and added, so the family still appears
                // once.
                if (!blAdd && _RegFontInfoList.Exists(x => x.ValueNameList.Contains(mFamilyName)))
                {
                    if (lffs.Count > 0)
                    {
                        lffs[0].FullName = mFamilyName;
                        _FontInfoList.Add(lffs[0]);
                        List.Add(mFamilyName);
                    }
                }
            }

            var CboList = List.Distinct().ToList();
            cboFont.DataSource = CboList;
            // Preselects the dialog's own font family when it is in the list.
            int fontIndex = cboFont.FindString(this.Font.FontFamily.Name);
            if (fontIndex >= 0)
                cboFont.SelectedIndex = fontIndex;

            TxtCustomFontName.Enabled = ChkCustomFontName.Checked;
        }

        private void CboFont_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index == -1) return;
            e.DrawBackground();

            // Looks up the face by the text shown in the row.
            FontInfo FI = _FontInfoList.Find(x => x.FullName == cboFont.Items[e.Index].ToString());

            if (FI.lf.lfCharSet == SYMBOL_CHARSET)
            {
                using (StringFormat sf = new StringFormat())
                {
                    sf.LineAlignment = StringAlignment.Center;
                    sf.Alignment = StringAlignment.Near;

                    e.Graphics.DrawString(FI.lf.lfFaceName, cboFont.Font, Brushes.Black, e.Bounds, sf);
                }
            }
            else
            {
                // A negative lfHeight asks GDI for a character height; 12 points at 96 DPI gives
                // -(12*96/72) = -16 pixels.
                FI.lf.lfHeight = -(int)(12 * CreateGraphics().DpiX / 72);

                QLabelSDK.GDITextDraw.DrawText(e.Graphics, FI.FullName, FI.lf, new Rectangle(e.Bounds.X + 2, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height),
                    QLabelSDK.GDITextDraw.GDITextAlignment.Left, false);
            }
        }

        private void CboFont_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            e.ItemHeight = 24;
        }

        void CboFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Relies on combo positions matching _FontInfoList positions.
            _SelectFI = _FontInfoList[cboFont.SelectedIndex];
            LblFamilyName.Text = _SelectFI.lf.lfFaceName;
            _SelectRFI = _RegFontInfoList.Find(x => x.ValueNameList.Contains(_SelectFI.FullName));

            if (_SelectRFI!=null)
            {
                _SelectName = _SelectFI.FullName;
                LblFileName.Text = _SelectRFI.FileInfo.Name;
                LblFileSize.Text = _SelectRFI.FileInfo.Length.ToString("#,#") + " bytes";
            }
            else
            {
                // No file entry under the full name, so the localized face name is swapped for its
                // English family name. For bold or italic faces that name is placed into the full
                // name: face "Abc", English "Xyz", full "Abc Bold" gives "Xyz Bold".
                FontFamily ff = FontFamily.Families.First(x => x.Name == _SelectFI.lf.lfFaceName);
                _SelectName = ff.GetName(CultureInfo.GetCultureInfo("en-us").LCID);

                if (_SelectFI.FullName.ToLower().Contains("bold") || _SelectFI.FullName.ToLower().Contains("italic"))
                {
                    _SelectName = _SelectFI.FullName.Replace(_SelectFI.lf.lfFaceName, _SelectName);
                }

                _SelectRFI = _RegFontInfoList.Find(x => x.ValueNameList.Contains(_SelectName));

                // If this lookup also fails, _SelectRFI stays null, the file labels keep their
                // previous text, and OK does nothing.
                if (_SelectRFI != null)
                {
                    LblFileName.Text = _SelectRFI.FileInfo.Name;
                    LblFileSize.Text = _SelectRFI.FileInfo.Length.ToString("#,#") + " bytes";
                }
            }

            panelSample.Refresh();
        }

        private void panelSample_Paint(object sender, PaintEventArgs e)
        {
            // 24 points in pixels, e.g. -32 at 96 DPI, for the sample text.
            _SelectFI.lf.lfHeight = -(int)(24 * CreateGraphics().DpiX / 72);
            QLabelSDK.GDITextDraw.DrawText(e.Graphics, "AaBbYyZz", _SelectFI.lf, e.ClipRectangle, 
                QLabelSDK.GDITextDraw.GDITextAlignment.Left | QLabelSDK.GDITextDraw.GDITextAlignment.VCenter, false);
        }

        #endregion
        private void BtnOK_Click(object sender, EventArgs e)
        {
            if (_SelectRFI == null)
                return;
            // IDs longer than three characters already carry a font label such as "T1: Name";
            // answering No to the replace prompt cancels.
            if (CboID.SelectedItem.ToString().Trim().Length > 3 &&
                ReplyFontIDMessage(this) == DialogResult.No)
                return;
            // The second character of the ID is the tag, e.g. "1" from "T1: Name". The first two
            // characters name the file, giving "T1_DownloadTTF.dat".
            string Atag = CboID.SelectedItem.ToString().Substring(1, 1);

            DownloadFilePath = SvgArtiste.downloadDir + "\\" + CboID.SelectedItem.ToString().Substring(0, 2) + "_DownloadTTF.dat";

            StreamReader sr = new StreamReader(_SelectRFI.FileInfo.FullName);
            StreamWriter sw = new StreamWriter(DownloadFilePath);

            // Header: delete command for the tag, then an ~H,TTF line with tag plus font name and
            // the file length in bytes, ended by a lone CR. The custom name is used only when its
            // box is enabled and non-empty.
            sw.Write("~MDELC," + Atag + "\r\n");

            if (TxtCustomFontName.Enabled && !string.IsNullOrEmpty(TxtCustomFontName.Text))
                sw.Write(string.Format("~H,TTF,{0}{1},{2}\r", Atag, TxtCustomFontName.Text, _SelectRFI.FileInfo.Length));
            else
                sw.Write(string.Format("~H,TTF,{0}{1},{2}\r", Atag, _SelectName, _SelectRFI.FileInfo.Length));
            // Pushes the buffered header text to the file before raw bytes go straight to
            // BaseStream; without this flush the header would land after the font data.
            sw.Flush();

            // Copies the font file unchanged in 2048-byte chunks until Read returns 0.
            byte[] bin = new byte[2048];
            int i = 0;
            while ((i = sr.BaseStream.Read(bin, 0, bin.Length)) > 0)
            {
                sw.BaseStream.Write(bin, 0, i);
            }
            sw.Flush();
            sw.Close(); sw.Dispose();
            sr.Close(); sr.Dispose();

            using (var d = new DownloadDialog(printjob, DownloadFilePath))
            {
                d.Owner = this;
                if (d.ShowDialog() == DialogResult.OK)
                {
                    // Only after a successful download is the chosen ID relabelled and every entry
                    // copied back into the caller's list, shifted by one.
                    _IDList[CboID.SelectedIndex] = "T" + Atag + ": " + cboFont.SelectedItem.ToString();

                    for (int i2 = 0; i2 < _IDList.Count; i2++)
                    {
                        _OriIDList[i2 + 1] = _IDList[i2];
                    }

                    // Copies every public field of the selected LOGFONT by reflection. Height and
                    // width are then zeroed, which in GDI means a default size instead of the
                    // preview sizes set above.
                    LOGFONT newLogFont = new LOGFONT();
                    foreach (var fi in _SelectFI.lf.GetType().GetFields())
                    {
                        newLogFont.GetType().GetField(fi.Name).SetValue(newLogFont, fi.GetValue(_SelectFI.lf));
                    }
                    newLogFont.lfHeight = 0;
                    newLogFont.lfWidth = 0;

                    SelectedLogFont = newLogFont;
                    // Adds one so the index refers to the caller's full list, whose first entry
                    // was dropped.
                    SelectedIndex = CboID.SelectedIndex + 1;
                    SelectedFontType = _SelectFI.FontType;
                    DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// True if the name exists as given or under the Windows Fonts folder.
        /// </summary>
        private bool CheckFileExisits(string fileName)
        {
            return File.Exists(fileName) ||
                   File.Exists(Environment.GetEnvironmentVariable("WINDIR") + @"\Fonts\" + fileName);
        }

        /// <summary>
        /// Uses the Windows Fonts folder when the name is not found as given; that second path is
        /// not checked for existence.
        /// </summary>
        private FileInfo GetFileInfo(string fileName)
        {
            if (!File.Exists(fileName))
                return new FileInfo(Environment.GetEnvironmentVariable("WINDIR") + @"\Fonts\" + fileName);
            return new FileInfo(fileName);
        }

        /// <summary>
        /// The custom name box is editable only while the check box is ticked, and BtnOK_Click uses
        /// its text only when enabled.
        /// </summary>
        private void ChkCustomFontName_CheckedChanged(object sender, EventArgs e)
        {
            TxtCustomFontName.Enabled=ChkCustomFontName.Checked;
        }
    }
}
