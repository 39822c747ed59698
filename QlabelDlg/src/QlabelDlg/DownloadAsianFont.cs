/*
 * Builds one Asian bitmap font file through a native FontFile.dll routine, for one of four
 * character sets at 16 or 24 dots. The caller sets workDir, actionMode and optionally initFont, ds
 * or bSaveToUDisk, then shows the dialog. Load preselects a language and size from initFont. In
 * actionMode 0, clicking Start first runs AskFontIDProcess to pick a slot (charIndex) and an
 * optional name. It then calls the matching StartDownloadAsianFont* method, which writes the .DAT
 * file and stores its path in downloadName and the filled LOGFONT in chooseLogFont. The outcome is
 * reported through DialogResult.
 */
using System;
using System.IO;
using System.Data;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Resources;


using DevComponents.DotNetBar;
using TelleRo;
using QLabelSDK;

namespace QlabelDlg
{
    public partial class DownloadAsianFont : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Sequential layout lets the native creators fill this struct through a ref parameter.
        /// lfFaceName is an inline fixed buffer of 32 characters rather than a pointer.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct LOGFONT
        {
            public int lfHeight;
            public int lfWidth;
            public int lfEscapement;
            public int lfOrientation;
            public int lfWeight;
            public byte lfItalic;
            public byte lfUnderline;
            public byte lfStrikeOut;
            public byte lfCharSet;
            public byte lfOutPrecision;
            public byte lfClipPrecision;
            public byte lfQuality;
            public byte lfPitchAndFamily;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst=32)]
            public string lfFaceName;

        };

        private const int FW_HEAVY = 700;
        private const int ANSI_CHARSET = 0;
        private const int OUT_DEFAULT_PRECIS = 0;
        private const int CLIP_DEFAULT_PRECIS = 0;
        private const int DEFAULT_QUALITY = 0;
        private const int DEFAULT_PITCH = 0;
        private const int FF_SWISS = 32;
        private const int TRANSPARENT = 1;
        /// <summary>
        /// These numbers are compared with Font.GdiCharSet in Load and passed as the charSet
        /// argument of the native creators.
        /// </summary>
        private const int CHINESEBIG5_CHARSET = 136;
        private const int GB2312_CHARSET = 134;
        private const int THAI_CHARSET = 222;
        private const int SHIFTJIS_CHARSET = 128;
        private const int HANGEUL_CHARSET = 129;
        private const int JOHAB_CHARSET = 130;
        private const int HANGUL_CHARSET = 129;

        /// <summary>
        /// Optional. When set, Load uses its charset and size to preselect a language, and the CT
        /// path takes its face name.
        /// </summary>
        public Font initFont;

        /// <summary>
        /// Gets "\AZ_.." appended without any separator check, so "C:\Work" yields
        /// "C:\Work\AZ_CT16x16.DAT".
        /// </summary>
        public string workDir;
        /// <summary>
        /// Output path of the .DAT file. It is assigned before the native call, so it holds the
        /// path even when creation fails.
        /// </summary>
        public string downloadName;
        /// <summary>
        /// Slot chosen in AskFontID and passed to the native creator. In actionMode 1 the dialog is
        /// skipped, so the caller must set it.
        /// </summary>
        public char charIndex;
        /// <summary>
        /// Used when not saving to the U disk. For each slot row, table 0 gives the ID label in
        /// column 0 and an existing font name in column 2. The table needs at least totalID rows.
        /// </summary>
        public DataSet ds;
        ResourceManager rm;
        /// <summary>
        /// Overwritten only when a native creator returns 0.
        /// </summary>
        public LOGFONT chooseLogFont = new LOGFONT();

        /// <summary>
        /// 0 asks for a slot before creating. 1 skips that prompt and retitles the form with
        /// recreate captions in Load.
        /// </summary>
        public int actionMode = 0;

        public enum CountryFont
        {
            Font_CT,
            Font_CN,
            Font_JP,
            Font_KO,
        }

        /// <summary>
        /// Chooses whether AskFontIDProcess lists occupied slots from the U disk folder or from ds.
        /// </summary>
        public bool bSaveToUDisk
        {
            get
            {
                return m_bSaveToUDisk;
            }
            set
            {
                m_bSaveToUDisk = value;
            }
        }

        private bool m_bSaveToUDisk = false;
        /// <summary>
        /// Font name sent to the device, distinct from the public downloadName path. Start fills in
        /// a per-language default when it is empty. In actionMode 1 it keeps whatever value it last
        /// had.
        /// </summary>
        private string DownloadName = "";

       
        public DownloadAsianFont()
        {
            InitializeComponent();
            // Reads this form's own resource strings; Load uses it for the recreate captions.
            rm = new ResourceManager(typeof(DownloadAsianFont));
            FontCtrl.SetFont(this);
        }

 
        /// <summary>
        /// Each language handler shows its size combo only while its option is checked. It also
        /// resets the size to index 0 (16) on every toggle, including uncheck. Load sets
        /// SelectedIndex after Checked, so its own choice overrides this reset.
        /// </summary>
        private void langsetDownloadCT_CheckedChanged(object sender, EventArgs e)
        {
            this.langsetFontSizeCT.Visible = langsetDownloadCT.Checked;
            this.langsetFontSizeCT.SelectedIndex = 0;
        }

        private void langsetDownloadCN_CheckedChanged(object sender, EventArgs e)
        {
            this.langsetFontSizeCN.Visible = langsetDownloadCN.Checked;
            this.langsetFontSizeCN.SelectedIndex = 0;
        }

        private void langsetDownloadJP_CheckedChanged(object sender, EventArgs e)
        {
            this.langsetFontSizeJP.Visible = langsetDownloadJP.Checked;
            this.langsetFontSizeJP.SelectedIndex = 0;
        }

        private void langsetDownloadKO_CheckedChanged(object sender, EventArgs e)
        {
            this.langsetFontSizeKO.Visible = langsetDownloadKO.Checked;
            this.langsetFontSizeKO.SelectedIndex = 0;
        }

        private void DownloadAsianFont_Load(object sender, EventArgs e)
        {
            switch (actionMode)
            {
                case 0:// write asian font
                    break;
                // A missing ReCreate.Text resource falls back to the literal English title.
                case 1: // recreate asian font
                    this.langsetStartDownload.Text = rm.GetString("langsetStartDownload.Text");
                    string s = rm.GetString("ReCreate.Text");
                    if (string.IsNullOrEmpty(s))
                    {
                        s = "ReCreate Asian Font Download Information";
                    }
                    this.Text = s;
                   break;
            }

            // Without initFont, the language and size stay as the designer left them.
            if (initFont == null)
                return;


            // Only GB2312, Shift-JIS and Hangeul have their own branch; Big5 and any other charset
            // select CT. A size of exactly 16 maps to index 0, and any other size maps to index 1
            // (24). For example, a 24-point GB2312 font checks CN with index 1.
            if (initFont.GdiCharSet == GB2312_CHARSET)
            {
                this.langsetDownloadCN.Checked = true;
                if (initFont.Size == 16)
                    this.langsetFontSizeCN.SelectedIndex = 0;
                else
                    this.langsetFontSizeCN.SelectedIndex = 1;
            }
            else if (initFont.GdiCharSet == SHIFTJIS_CHARSET)
            {
                this.langsetDownloadJP.Checked = true;
                if (initFont.Size == 16)
                    this.langsetFontSizeJP.SelectedIndex = 0;
                else
                    this.langsetFontSizeJP.SelectedIndex = 1;
            }
            else if (initFont.GdiCharSet == HANGEUL_CHARSET)
            {
                this.langsetDownloadKO.Checked = true;
                if (initFont.Size == 16)
                    this.langsetFontSizeKO.SelectedIndex = 0;
                else
                    this.langsetFontSizeKO.SelectedIndex = 1;

            }
            else
            {
                this.langsetDownloadCT.Checked = true;
                if (initFont.Size == 16)
                    this.langsetFontSizeCT.SelectedIndex = 0;
                else
                    this.langsetFontSizeCT.SelectedIndex = 1;

            }


        }


        /// <summary>
        /// Setting DialogResult closes the modal dialog.
        /// </summary>
        private void langsetCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Swaps the two buttons for the progress bar and message while the native call runs, so
        /// Start cannot be clicked twice.
        /// </summary>
        private void SetProgressBarEnable(bool bVisible)
        {

            this.langsetCancel.Visible = !bVisible;
            this.langsetStartDownload.Visible = !bVisible;
            progressBar.Visible = bVisible;
            this.langsetMsg.Visible = bVisible;
        }

        /// <summary>
        /// Fills the AskFontID list with one "AZn" entry per slot, marking occupied slots with
        /// their name and focusing the last occupied one. Returns false on cancel; otherwise it
        /// stores DownloadName and charIndex.
        /// </summary>
        private bool AskFontIDProcess()
        {
            int SetFocusItem = 0;
            AskFontID AFDlg = new AskFontID();

            AFDlg.prefixChar = "AZ";
            AFDlg.startChar = '1';
            AFDlg.bSetFontName = true;
            // NPL printers get two slots; every other printer language gets four.
            if (PrintJob.printerLanguage == PrinterLanguage.NPL)
                AFDlg.totalID = 2;
            else
                AFDlg.totalID = 4;

            AFDlg.tableIndex = 0; //asian
            SetFocusItem = 0;
            if (m_bSaveToUDisk)
            {
                string UDrive = UDisk.UDiskPath_Read();

                // If the U disk path or its LABELDIR\ASIAFONT folder is missing, no entries are
                // added to the list.
                if (Directory.Exists(UDrive))
                {
                    // Guarantees exactly one separator before the subfolder is appended.
                    if (UDrive[UDrive.Length - 1] != '\\')
                        UDrive = UDrive + "\\";
                    string TempPathDir = UDrive + "LABELDIR\\ASIAFONT\\";
                    DirectoryInfo diTemp = new DirectoryInfo(TempPathDir);
                    if(diTemp.Exists)
                    {
                        string[] filePath;
                        filePath = Directory.GetFiles(TempPathDir);

                        for (int i = 0; i < AFDlg.totalID; i++)
                        {
                            string strTemp = "AZ" + (i + 1).ToString();
                            foreach (string f in filePath)
                            {
                                FileInfo fi = new FileInfo(f);
                                // A file only counts for slot i+1 if its name starts with "A"
                                // plus the i-th letter. For example, "AAMyFont.DAT" shows
                                // "AZ1: MyFont".
                                char cTemp = (char)('A' + i);
                                if (fi.Name.StartsWith("A" + cTemp.ToString(), StringComparison.Ordinal))
                                {
                                    // Substring(2) drops the two-letter slot prefix. SetFocusItem
                                    // ends up at the highest occupied slot number, counted from 1.
                                    strTemp = strTemp + ": " + System.IO.Path.GetFileNameWithoutExtension(fi.Name).Substring(2);
                                    SetFocusItem = i + 1;
                                    break;
                                }
                            }
                            AFDlg.AddFontID(strTemp);
                        }
                    }
                }
            }
            else
            {
                // Here the slot is occupied when column 2 is non-empty; the label comes from
                // column 0 rather than being built.
                for (int i = 0; i < AFDlg.totalID; i++)
                {
                    string strTemp = ds.Tables[0].Rows[i][0].ToString();
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i][2].ToString()))
                    {
                        strTemp = strTemp + ": " + ds.Tables[0].Rows[i][2].ToString();
                        SetFocusItem = i + 1;
                    }
                    AFDlg.AddFontID(strTemp);
                }
            }

            // With four slots, a focus of 4 (the last slot occupied) wraps to 0.
            if (SetFocusItem == 4)
                SetFocusItem = 0;

            AFDlg.SetFocusItem = SetFocusItem;

            if (AFDlg.ShowDialog() == DialogResult.Cancel)
                return false;

            // The name is taken only when the checkbox is ticked and the text is non-empty.
            // Whitespace-only text trims to "", and Start then replaces it with the default name.
            DownloadName = "";
            if (AFDlg.Chk_SetFontName.Checked && !string.IsNullOrEmpty(AFDlg.Txt_FileName.Text))
                DownloadName = AFDlg.Txt_FileName.Text.Trim();
            charIndex = AFDlg.charIndex;
            return true;
        }

        /// <summary>
        /// In actionMode 0 a cancelled slot prompt closes the dialog before any file is made. Only
        /// the first checked language runs. If none is checked, bSuccess stays false and the result
        /// is Cancel.
        /// </summary>
        private void langsetStartDownload_Click(object sender, EventArgs e)
        {

            bool bSuccess = false;

            if (actionMode == 0)
            {
                if (AskFontIDProcess() == false)
                {
                    DialogResult = DialogResult.Cancel;
                    return;
                }
            }

            SetProgressBarEnable(true);
            if (langsetDownloadCT.Checked)
            {
                if (string.IsNullOrEmpty(DownloadName))
                    DownloadName = "Chinese_CT";
                bSuccess = StartDownloadAsianFontCT(langsetFontSizeCT.SelectedIndex, DownloadName);


            }
            else if (langsetDownloadCN.Checked)
            {
                if (string.IsNullOrEmpty(DownloadName))
                    DownloadName = "Chinese_CN";
                bSuccess = StartDownloadAsianFontCN(langsetFontSizeCN.SelectedIndex, DownloadName);

            }
            else if (langsetDownloadJP.Checked)
            {
                if (string.IsNullOrEmpty(DownloadName))
                    DownloadName = "Japan";
                bSuccess = StartDownloadAsianFontJP(langsetFontSizeJP.SelectedIndex, DownloadName);

            }
            else if (langsetDownloadKO.Checked)
            {
                if (string.IsNullOrEmpty(DownloadName))
                    DownloadName = "Korean";
                bSuccess = StartDownloadAsianFontKO(langsetFontSizeKO.SelectedIndex, DownloadName);
            }
            SetProgressBarEnable(false);
            // OK signals the caller to read downloadName, chooseLogFont and charIndex.
            if (bSuccess) DialogResult = DialogResult.OK;
            else DialogResult = DialogResult.Cancel;

        }

        /// <summary>
        /// The native creator returns 0 on success, and any other value is treated as failure. On
        /// success, logFont comes back filled.
        /// </summary>
        [DllImport("FontFile.dll")]
        static extern int CreateCTFontFile(IntPtr hWnd, char[] filename, char[] lpFaceName,
                                    char[] DownloadName, int charSet, int fontSize, ref DownloadAsianFont.LOGFONT logFont,
                                    char charIndex);
        /// <summary>
        /// Defaults to the built-in face. With initFont set, it uses that font's name, prefixed
        /// with "@" when it is a vertical GDI font.
        /// </summary>
        private bool StartDownloadAsianFontCT(int FontSizeIndex, string DownloadName)
        {
            string strFaceName = "細明體";
            LOGFONT logFont = new LOGFONT();
            if (initFont != null)
            {
                strFaceName = initFont.Name;
                if (initFont.GdiVerticalFont)
                    strFaceName = "@" + strFaceName;
            }

            // Index 0 gives 16; any other index, including -1 when nothing is selected, gives 24.
            // Size 16 produces "AZ_CT16x16.DAT".
            int iTempFontSize = FontSizeIndex == 0 ? 16 : 24;
            downloadName = workDir + "\\AZ_CT" + iTempFontSize.ToString() + "x" + iTempFontSize.ToString() + ".DAT";

            if (CreateCTFontFile(this.Handle, downloadName.ToCharArray(), strFaceName.ToCharArray(),
                DownloadName.ToCharArray(), CHINESEBIG5_CHARSET, iTempFontSize, ref logFont, charIndex) != 0)
                return false;

            chooseLogFont = logFont;

            return true;
        }

        [DllImport("FontFile.dll")]
        static extern int CreateCNFontFile(IntPtr hWnd, char[] filename, char[] lpFaceName,
                                    char[] DownloadName, int charSet, int fontSize, ref DownloadAsianFont.LOGFONT logFont,
                                    char charIndex);
        private bool StartDownloadAsianFontCN(int FontSizeIndex, string DownloadName)
        {
            // The face is fixed here, and initFont is ignored, unlike the CT path.
            string strFaceName = "NSimSun";
            LOGFONT logFont = new LOGFONT();
            int iTempFontSize = FontSizeIndex == 0 ? 16 : 24;
            downloadName = workDir + "\\AZ_CN" + iTempFontSize.ToString() + "x" + iTempFontSize.ToString() + ".DAT";

            if (CreateCNFontFile(this.Handle, downloadName.ToCharArray(), strFaceName.ToCharArray(),
                DownloadName.ToCharArray(), GB2312_CHARSET, iTempFontSize, ref logFont, charIndex) != 0)
                return false;

            chooseLogFont = logFont;
            return true;

        }
        [DllImport("FontFile.dll")]
        static extern int CreateJPFontFile(IntPtr hWnd, char[] filename, char[] lpFaceName,
                                    char[] DownloadName, int charSet, int fontSize, ref DownloadAsianFont.LOGFONT logFont,
                                    char charIndex);
        private bool StartDownloadAsianFontJP(int FontSizeIndex, string DownloadName)
        {
            // Fixed face, with the size and file name derived as in the CN path, giving
            // "AZ_JP16x16.DAT" or "AZ_JP24x24.DAT".
            string strFaceName = "MS Mincho";
            LOGFONT logFont = new LOGFONT();
            int iTempFontSize = FontSizeIndex == 0 ? 16 : 24;
            downloadName = workDir + "\\AZ_JP" + iTempFontSize.ToString() + "x" + iTempFontSize.ToString() + ".DAT";

            if (CreateJPFontFile(this.Handle, downloadName.ToCharArray(), strFaceName.ToCharArray(),
                DownloadName.ToCharArray(), SHIFTJIS_CHARSET, iTempFontSize, ref logFont, charIndex) != 0)
                return false;

            chooseLogFont = logFont;
            return true;

        }
        [DllImport("FontFile.dll")]
        static extern int CreateKOFontFile(IntPtr hWnd, char[] filename, char[] lpFaceName,
                                    char[] DownloadName, int charSet, int fontSize, ref DownloadAsianFont.LOGFONT logFont,
                                    char charIndex);
        private bool StartDownloadAsianFontKO(int FontSizeIndex, string DownloadName)
        {
            // Fixed face, passed together with HANGEUL_CHARSET; the file is "AZ_KO16x16.DAT" or
            // "AZ_KO24x24.DAT".
            string strFaceName = "GulimChe";
            LOGFONT logFont = new LOGFONT();
            int iTempFontSize = FontSizeIndex == 0 ? 16 : 24;
            downloadName = workDir + "\\AZ_KO" + iTempFontSize.ToString() + "x" + iTempFontSize.ToString() + ".DAT";

            if (CreateKOFontFile(this.Handle, downloadName.ToCharArray(), strFaceName.ToCharArray(),
                DownloadName.ToCharArray(), HANGEUL_CHARSET, iTempFontSize, ref logFont, charIndex) != 0)
                return false;

            chooseLogFont = logFont;
            return true;
        }
    }
}
