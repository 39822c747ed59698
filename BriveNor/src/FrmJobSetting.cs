/*
 * Builds a scheduled-job dialog: a time tab with once, daily, weekly or monthly options, plus
 * printer and file tabs that host download user controls. On load both controls refresh their
 * lists, the bottom buttons are centred, both day combos get a default, and only the pickers for
 * the checked mode are enabled. OK closes the dialog only when both lists are non-empty.
 */
using QLabelSDK;
using System;
using System.Windows.Forms;

namespace BriveNor
{
    public partial class FrmJobSetting : Form
    {
        public UserControls.UC_DownloadFile UC_DL_File = new UserControls.UC_DownloadFile();
        public UserControls.UC_DownloadPrinter UC_DL_Printer = new UserControls.UC_DownloadPrinter();

        public FrmJobSetting()
        {
            InitializeComponent();

            UC_DL_Printer.Parent = TabItem_Printer;
            UC_DL_Printer.Dock = DockStyle.Fill;

            // The printer tab hides the start and stop-all buttons and sets ViewOnly, so here it
            // only shows the printer list.
            UC_DL_Printer.Btn_DL_StartAll.Visible = false;
            UC_DL_Printer.Btn_DL_StopAll.Visible = false;

            UC_DL_Printer.ViewOnly = true;

            UC_DL_File.Parent = TabItem_File;
            UC_DL_File.Dock = DockStyle.Fill;

            
        }
        private void FrmJobSetting_Load(object sender, EventArgs e)
        {
            UC_DL_Printer.Refresh_DL_Printer();
            UC_DL_File.Refresh_DL_File();
            SizeChange_SetUI();
            // With no selection, the first item is picked, so weekly and monthly always have a day
            // once enabled.
            if (Cbo_Weekly.SelectedIndex < 0)
            {
                Cbo_Weekly.SelectedIndex = 0;
            }
            if (Cbo_Monthly.SelectedIndex < 0)
            {
                Cbo_Monthly.SelectedIndex = 0;
            }
            RBtn_EnableUI_Setting();
        }


        private void FrmJobSetting_SizeChanged(object sender, EventArgs e)
        {
            SizeChange_SetUI();
        }
        private void SizeChange_SetUI()
        {
            // Places the buttons 8 px either side of the panel's midpoint, and runs again on every
            // resize; e.g. panel width 400 and OK width 75 give OK at 117 and Cancel at 208.
            Btn_OK.Left = (Pnl_Down.Width / 2) - 8 - Btn_OK.Width;
            Btn_Cancel.Left = (Pnl_Down.Width / 2) + 8;
        }

        private void RBtn_Click(object sender, EventArgs e)
        {
            this.RBtn_EnableUI_Setting();
        }

        private void RBtn_EnableUI_Setting()
        {
            // Disabling everything first means switching mode leaves only that mode's pickers on;
            // the final else also covers the case where none of the first three is checked.
            DateTime_OnceDate.Enabled = false;
            DateTime_OnceTime.Enabled = false;

            DateTime_DailyTime.Enabled = false;

            Cbo_Weekly.Enabled = false;
            DateTime_WeeklyTime.Enabled = false;

            Cbo_Monthly.Enabled = false;
            DateTime_MonthlyTime.Enabled = false;
            
            if (RBtn_Once.Checked == true)
            {
                //Once
                DateTime_OnceDate.Enabled = true;
                DateTime_OnceTime.Enabled = true;
            }
            else if (RBtn_Daily.Checked == true)
            {
                DateTime_DailyTime.Enabled = true;
            }
            else if (RBtn_Weekly.Checked == true)
            {
                Cbo_Weekly.Enabled = true;
                DateTime_WeeklyTime.Enabled = true;
            }
            else
            {
                Cbo_Monthly.Enabled = true;
                DateTime_MonthlyTime.Enabled = true;
            }
        }

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            if (UC_DL_Printer.PrinterList.Count == 0)
            {
                // The warning text comes from the hidden list view's column headers; returning
                // without setting DialogResult keeps the dialog open.
                MessageBox.Show(Msg_NoData_PrinterList.Text, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (UC_DL_File.FileList.Count == 0)
            {
                MessageBox.Show(Msg_NoData_FileList.Text, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
