/*
 * Turns the user's choices in this dialog into a block of CRLF-terminated command lines. The
 * form's load and both radio buttons call CheckEnable_UI, which enables or disables the other
 * inputs according to RBtn_Enable. Btn_OK_Click reads those inputs, builds Snmp_Command and sets
 * DialogResult to OK, so a caller reads Snmp_Command only after an OK result.
 */
using System;
using System.Windows.Forms;

namespace BriveNor
{
    /// <summary>
    /// 負責設定SNMP
    /// </summary>
    public partial class FrmSNMP : Form
    {
        #region "Properties"

        /// <summary>
        /// Holds nothing until Btn_OK_Click assigns it; after Cancel it keeps whatever it held
        /// before.
        /// </summary>
        public string Snmp_Command { get; set; }

        #endregion
    
        #region "Constructors"
        public FrmSNMP()
        {
            InitializeComponent();
        }
        #endregion

        #region "Event Handlers"
        private void FrmSNMP_Load(object sender, EventArgs e)
        {
            // Runs on load so the inputs match the radio state set by the designer, where
            // RBtn_Enable starts checked.
            CheckEnable_UI();
        }
        #endregion

        #region "User Defined Events"

        private void RBtn_CheckEnable_Click(object sender, EventArgs e)
        {
            // Both radio buttons share this handler; it reads RBtn_Enable rather than the sender.
            CheckEnable_UI();
        }

        private void CheckEnable_UI()
        {
            bool IsEnable = RBtn_Enable.Checked;

            Txt_Community.Enabled = IsEnable;
            IpInput_TrapIP.Enabled = IsEnable;

            // Disabling keeps each box's checked state; Btn_OK_Click reads the boxes only on the
            // enable path.
            Chk_Enable_00.Enabled = IsEnable;
            Chk_Enable_01.Enabled = IsEnable;
            Chk_Enable_02.Enabled = IsEnable;
            Chk_Enable_03.Enabled = IsEnable;
            Chk_Enable_04.Enabled = IsEnable;
            Chk_Enable_05.Enabled = IsEnable;
            Chk_Enable_06.Enabled = IsEnable;
            Chk_Enable_07.Enabled = IsEnable;
            Chk_Enable_08.Enabled = IsEnable;
            Chk_Enable_09.Enabled = IsEnable;
        }

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            if (RBtn_Disable.Checked)
            {
                // The disable path emits this single line and skips the address, community and
                // per-index lines.
                Snmp_Command = "^NL,ENABLE,0" + "\r\n";
            }
            else
            {
                #region "Enable  SNMP Option"

                Snmp_Command = "^NL,ENABLE,1" + "\r\n";

                Snmp_Command = Snmp_Command + "^NL," + IpInput_TrapIP.Text + "," + Txt_Community.Text +
                               "," + Txt_Community.Text + "\r\n";

                // Each line carries its index 0–9 and a flag of 1 when checked; an unchecked
                // Chk_Enable_03 gives "^NR,1,3,0".
                Snmp_Command = Snmp_Command + "^NR,1" + "," + "0" + "," + (Chk_Enable_00.Checked ? "1" : "0") + "\r\n";
                Snmp_Command = Snmp_Command + "^NR,1" + "," + "1" + "," + (Chk_Enable_01.Checked ? "1" : "0") + "\r\n";
                Snmp_Command = Snmp_Command + "^NR,1" + "," + "2" + "," + (Chk_Enable_02.Checked ? "1" : "0") + "\r\n";
                Snmp_Command = Snmp_Command + "^NR,1" + "," + "3" + "," + (Chk_Enable_03.Checked ? "1" : "0") + "\r\n";
                Snmp_Command = Snmp_Command + "^NR,1" + "," + "4" + "," + (Chk_Enable_04.Checked ? "1" : "0") + "\r\n";
                Snmp_Command = Snmp_Command + "^NR,1" + "," + "5" + "," + (Chk_Enable_05.Checked ? "1" : "0") + "\r\n";
                Snmp_Command = Snmp_Command + "^NR,1" + "," + "6" + "," + (Chk_Enable_06.Checked ? "1" : "0") + "\r\n";
                Snmp_Command = Snmp_Command + "^NR,1" + "," + "7" + "," + (Chk_Enable_07.Checked ? "1" : "0") + "\r\n";
                Snmp_Command = Snmp_Command + "^NR,1" + "," + "8" + "," + (Chk_Enable_08.Checked ? "1" : "0") + "\r\n";
                Snmp_Command = Snmp_Command + "^NR,1" + "," + "9" + "," + (Chk_Enable_09.Checked ? "1" : "0") + "\r\n";

                #endregion
            }

            // Setting DialogResult closes the form when it is shown modally, and returns OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
