using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using LibFlowCtrl;
using LibFunc;
using BriveNor.UserControls;

namespace BriveNor
{
    /// <summary>
    /// Picks printers from the printer groups. PrinterList holds the caller's entries on entry and
    /// the chosen printers after OK.
    /// </summary>
    public partial class FrmSelectPrinter : Form
    {
        public List<DL_Info_Printer> PrinterList = new List<DL_Info_Printer>();

        UC_PrinterGroup UC_Printer = new UC_PrinterGroup();

        public FrmSelectPrinter()
        {
            InitializeComponent();

            UC_Printer.Parent = Pnl_Left;
            UC_Printer.Dock = DockStyle.Fill;
            // The tree is only picked from here: no moves and no downloads.
            UC_Printer.DragDropEnabled = false;
            UC_Printer.Btn_Download_Resource.Visible = false;
            UC_Printer.Btn_Download_Profile.Visible = false;
        }

        /// <summary>
        /// The printers under a node of the group tree: the printer itself for a ".Print" file, every
        /// ".Print" file below it for a group. The file name is "IP" or "IP (MAC)", and the port is
        /// kept in the file as [Info] Port.
        /// </summary>
        public static List<DL_Info_Printer> GetNodePrinters(TreeNode Node)
        {
            List<DL_Info_Printer> list = new List<DL_Info_Printer>();
            if (Node == null || Node.Tag == null) return list;

            string strPath = Node.Tag.ToString();
            string[] strFiles;
            if (strPath.ToUpper().EndsWith(".PRINT"))
                strFiles = new string[] { strPath };
            else
                strFiles = Directory.GetFiles(strPath, "*.Print", SearchOption.AllDirectories);

            foreach (string sFile in strFiles)
            {
                string sIP = Path.GetFileNameWithoutExtension(sFile).Split('(')[0].Trim();
                int nPort = new clsIniFile(sFile).ReadInt("Info", "Port", 9100);
                DL_Info_Printer Info = new DL_Info_Printer(list.Count, sIP, nPort);
                Info.SocketID = list.Count;
                list.Add(Info);
            }
            return list;
        }

        private void FrmSelectPrinter_Load(object sender, EventArgs e)
        {
            UC_Printer.InitGroup();
            Refresh_List();
        }

        private void Refresh_List()
        {
            Grid_Printer.RowCount = PrinterList.Count;
            for (int r = 0; r < PrinterList.Count; r++)
            {
                Grid_Printer.Rows[r].Cells["Col_IP"].Value = PrinterList[r].IP;
                Grid_Printer.Rows[r].Cells["Col_Port"].Value = PrinterList[r].Port;
            }
        }

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            // A printer already in the list (same IP and port) is not added twice.
            foreach (DL_Info_Printer Info in GetNodePrinters(UC_Printer.ActionNode))
            {
                if (!PrinterList.Exists(p => p.IP == Info.IP && p.Port == Info.Port))
                    PrinterList.Add(Info);
            }
            Refresh_List();
        }

        private void Btn_Remove_Click(object sender, EventArgs e)
        {
            List<DL_Info_Printer> Selected = new List<DL_Info_Printer>();
            foreach (DataGridViewRow Row in Grid_Printer.SelectedRows)
                Selected.Add(PrinterList[Row.Index]);
            PrinterList.RemoveAll(p => Selected.Contains(p));
            Refresh_List();
        }
    }
}
