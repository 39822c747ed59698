/*
 * Global settings dialog. On load it reads the RFID flag from the INI file at ProgInfoFile and
 * uses it to enable that checkbox, hides several controls if UseGoLabelPDF was called beforehand,
 * fills the encoding list from the platform's encodings and links the default-printer combo to its
 * checkbox. The RFID import button checks a chosen file and copies it over ProgInfoFile. The
 * print-log button opens PrintLogPath.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using System.Resources;

namespace GlobalForm
{
    public partial class FrmGlobalSetup : Office2007Form
    {
        /// <summary>
        /// Set only by UseGoLabelPDF and read only in the Load handler, so that call must come
        /// before the form is shown.
        /// </summary>
        bool m_bPrintPDF = false;
        public String PrintLogPath { get; set; }
        public String ProgInfoFile { get; set; }
        public bool RFIDPanelEnable { get; set; }

        public FrmGlobalSetup()
        {
            InitializeComponent();
            QLabelSDK.FontCtrl.SetFont(this);
        }

        private void FrmGlobalSetup_Load(object sender, EventArgs e)
        {
            IniFile myIni = new IniFile(ProgInfoFile);
            Chk_RFID.Enabled = myIni.ReadBool("Function", "RFID", false);
            // A disabled checkbox is also cleared, so a checked state cannot remain when the INI
            // flag is off.
            if (Chk_RFID.Enabled == false)
            {
                Chk_RFID.Checked = false;
            }

            if (m_bPrintPDF)
            {
                Chk_PromptPrintNo.Top = Chk_SinglePrompt.Top;
                Chk_PromptCopyNo.Top = Chk_SyncDateTime.Top;
                Chk_SyncDateTime.Visible = false;
                Chk_SinglePrompt.Visible = false;
                Chk_IsInverse.Visible = false;
                Chk_IsMirror.Visible = false;
                Chk_UnitTypeDot.Visible = false;
                groupPanel2.Visible = false;
                groupPanel3.Visible = false;
                // The form is shrunk so it ends at the bottom edge of the now-hidden groupPanel2.
                this.Height = groupPanel2.Top + groupPanel2.Height;
            }

            // This runs after the PDF branch, but in PDF mode the panel is already hidden.
            groupPanel2.Enabled = RFIDPanelEnable;

            System.Text.EncodingInfo[] aoEncoding;
            aoEncoding = System.Text.Encoding.GetEncodings();
            int iDefaultEncode;
            iDefaultEncode = QLabelSDK.GlobalData.DefaultEncoding.CodePage;
            foreach (System.Text.EncodingInfo oEncodingInfo in aoEncoding)
            {
                ComboItem oCboItem;
                // {0,5} right-aligns the code page in five characters, so 437 becomes "  437" and
                // 65001 stays "65001", which keeps the names lined up.
                oCboItem = new ComboItem(
                    String.Format("{0,5}", oEncodingInfo.CodePage) +
                    "  " + oEncodingInfo.DisplayName);
                oCboItem.FontName = Cbo_Encoding.Font.Name;
                oCboItem.FontSize = 8;
                oCboItem.FontStyle = System.Drawing.FontStyle.Regular;
                this.Cbo_Encoding.Items.Add(oCboItem);
                // If no code page matches the SDK default, no item is selected.
                if (oEncodingInfo.CodePage == iDefaultEncode)
                    this.Cbo_Encoding.SelectedIndex = this.Cbo_Encoding.Items.Count - 1;
            }

            // This sets the starting state; chk_DefaultPrinter_CheckedChanged keeps the two in
            // step afterwards.
            cbo_DefaultPrinter.Enabled = chk_DefaultPrinter.Checked;
            ToolTip toolTip = new System.Windows.Forms.ToolTip();
            string srt = new System.Resources.ResourceManager(typeof(FrmGlobalSetup)).GetString("chk_DefaultPrinter.Tooltip");
            toolTip.SetToolTip(chk_DefaultPrinter, srt);
        }

        public void UseGoLabelPDF()
        {
            this.m_bPrintPDF = true;
        }

        private void Btn_ImportRFID_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog oOpenFileDialog = new OpenFileDialog();
                oOpenFileDialog.Filter = "*.use|*.use";
                if (oOpenFileDialog.ShowDialog() != DialogResult.OK)
                    return;

                //檢查所挑的檔案是否有效
                IniFile myIni = new IniFile(oOpenFileDialog.FileName);
                // The chosen file must itself have the RFID flag set; otherwise nothing is copied.
                if (!myIni.ReadBool("Function", "RFID", false))
                {
                    MessageBox.Show(Msg_InvalidFileFormat.Text);
                    return;
                }

                // The existing ProgInfoFile is overwritten; a failed copy is reported by the catch
                // block below.
                File.Copy(oOpenFileDialog.FileName, ProgInfoFile, true);
                Chk_RFID.Enabled = File.Exists(ProgInfoFile);
            }
            catch (Exception oExp)
            {
                MessageBox.Show(oExp.ToString());
            }
        }

        private void checkBoxX1_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chk_DefaultPrinter_CheckedChanged(object sender, EventArgs e)
        {
            cbo_DefaultPrinter.Enabled = chk_DefaultPrinter.Checked;
        }

        private void Btn_PrintLog_Click(object sender, EventArgs e)
        {
            // Nothing happens when the folder is missing; otherwise the path is handed to
            // Process.Start.
            if (!Directory.Exists(PrintLogPath)) return;

            System.Diagnostics.Process oPS = new System.Diagnostics.Process();
            oPS.StartInfo.FileName = PrintLogPath;
            oPS.Start();
        }
    }
}
