/*
 * Keeps a list of printers in the public PrinterList and shows each one as a grid row, filling
 * only the IP and Port columns. Adding goes through a selection dialog seeded with the current
 * list; on OK the dialog's list replaces PrinterList and each entry gets a SocketID equal to its
 * position. Delete and clear edit PrinterList directly, and every edit ends with
 * Refresh_DL_Printer. The start-all and stop-all buttons do no work themselves but invoke whatever
 * StartAllClick or StopAllClick the host assigned. Each handler reports exceptions in an error box
 * titled with its button's text.
 */
using LibFlowCtrl;
using LibFunc;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BriveNor.UserControls
{
    public partial class UC_DownloadPrinter : UserControl
    {
        /// <summary>
        /// Set by the host; left null, the matching button click does nothing.
        /// </summary>
        public Action StartAllClick;
        public Action StopAllClick;

        /// <summary>
        /// Read only in the Load handler, so it must be set before the control is first loaded;
        /// later changes do not hide or show columns.
        /// </summary>
        public bool ViewOnly { get; set; }

        public List<DL_Info_Printer> PrinterList = new List<DL_Info_Printer>();
        public UC_DownloadPrinter()
        {
            InitializeComponent();
        }

        private void Btn_DL_Printer_Add_Click(object sender, EventArgs e)
        {
            try
            {
                FrmSelectPrinter frm = new FrmSelectPrinter();
                for(int i = 0; i < PrinterList.Count; i++)
                {
                    frm.PrinterList.Add(PrinterList[i]);
                }
                if(frm.ShowDialog() != DialogResult.OK) return;

                PrinterList.Clear();
                for(int i = 0; i < frm.PrinterList.Count; i++)
                {
                    // Example: three printers chosen in the dialog get SocketID 0, 1 and 2 in list
                    // order.
                    frm.PrinterList[i].SocketID = i;
                    PrinterList.Add(frm.PrinterList[i]);
                }
                Refresh_DL_Printer();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString(), Btn_DL_Printer_Add.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Btn_DL_Printer_Del_Click(object sender, EventArgs e)
        {
            try
            {
                if(Grid_DL_Printer.SelectedCells == null || Grid_DL_Printer.SelectedCells.Count == 0)
                    return;

                // Only the first selected cell's row is removed; the guard below skips a row index
                // beyond the end of the list.
                int index = Grid_DL_Printer.SelectedCells[0].RowIndex;
                if(index < PrinterList.Count)
                    PrinterList.RemoveAt(index);
                Refresh_DL_Printer();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString(), Btn_DL_Printer_Del.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Btn_DL_Printer_Clear_Click(object sender, EventArgs e)
        {
            try
            {
                PrinterList.Clear();
                Refresh_DL_Printer();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString(), Btn_DL_Printer_Clear.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Print Start All Btn 동작 제어
        /// </summary>
        private void Btn_DL_StartAll_Click(object sender, EventArgs e)
        {
            try
            {
                if(StartAllClick != null)
                    StartAllClick();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString(), Btn_DL_StartAll.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Print Stop All Btn 동작 제어
        /// </summary>
        private void Btn_DL_StopAll_Click(object sender, EventArgs e)
        {
            try
            {
                if(StopAllClick != null)
                    StopAllClick();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString(), Btn_DL_StopAll.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Printer 목록을 갱신한다.
        /// </summary>
        public void Refresh_DL_Printer()
        {
            // Only IP and Port are written here; the other columns keep whatever values other code
            // puts in them, and when RowCount shrinks the rows at the end are removed with their
            // values.
            Grid_DL_Printer.RowCount = PrinterList.Count;
            for(int r = 0; r < Grid_DL_Printer.RowCount; r++)
            {
                Grid_DL_Printer.Rows[r].Cells["Col_DL_IP"].Value = PrinterList[r].IP;
                Grid_DL_Printer.Rows[r].Cells["Col_DL_Port"].Value = PrinterList[r].Port;
            }
        }

        #region UC Event

        private void UC_DownloadPrinter_Load(object sender, EventArgs e)
        {
            if(ViewOnly)
            {
                // With ViewOnly set, only the IP and Port columns stay visible.
                Col_DL_LED.Visible = false;
                Col_DL_FileName.Visible = false;
                Col_DL_Progress.Visible = false;
                Col_DL_Status.Visible = false;
                Col_DL_StartTime.Visible = false;
                Col_DL_StopTime.Visible = false;
                Col_DL_EndTime.Visible = false;
            }
        }

        #endregion UC Event
    }
}
