/*
 * Creates one UC_Terminal per slot in the constructor, then on Load docks every one into Pnl_Main
 * so they stack on top of each other. The radio buttons choose which terminal sits in front, using
 * each button's Tag as a list index. On closing, Socket_Close is called on every terminal in the
 * list.
 */
using System;
using System.Windows.Forms;

using TelleRo;
using BriveNor.UserControls;

namespace BriveNor
{
    public partial class FrmTerminal : Form
    {
        public FrmTerminal()
        {
            InitializeComponent();

            // TerminalNo is 9, one terminal for each of the nine radio buttons tagged "0" through
            // "8".
            for (int i = 0; i < TerminalNo; i++)
            {
                UC_Terminal uc = new UC_Terminal();
                TerminalList.Add(uc);
            }
        }

        private void FrmTerminal_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < TerminalList.Count; i++)
            {
                TerminalList[i].Parent = Pnl_Main;
                TerminalList[i].Dock = DockStyle.Fill;
            }

            // All terminals fill the same panel, so only the front one is visible; index 0 matches
            // RBtn_W01, which starts checked.
            TerminalList[0].BringToFront();
        }

        private void FrmTerminal_FormClosing(object sender, FormClosingEventArgs e)
        {
            for (int i = 0; i < TerminalList.Count; i++)
            {
                TerminalList[i].Socket_Close();
            }
        }

        private void RBtn_Click(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            // Tag holds the list index as a string, so RBtn_W03 (Tag "2") shows TerminalList[2].
            int nIndex = int.Parse(rb.Tag.ToString());

            TerminalList[nIndex].BringToFront();
        }
    }
}
