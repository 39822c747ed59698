using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using LibFlowCtrl;
using LibFunc;
using LibLog;
using LibSocket;
using BriveNor.UserControls;

namespace BriveNor
{
    /// <summary>
    /// The printer manager's main window: printer groups, profiles, downloads, printer search and
    /// SNMP on the left tabs; schedule, terminal and SNMP settings in the menu.
    /// </summary>
    public partial class FrmMain : Form
    {
        /// <summary>
        /// The service's SNMP notes ("S" + IP,Community,Oid,Desc) and the printers' answers to the
        /// search ("P" ...) both arrive on this UDP port.
        /// </summary>
        const int UdpPort_Mgr = 6666;

        /// <summary>
        /// Printers listen for the search question on this UDP port.
        /// </summary>
        const int UdpPort_Search = 8888;

        UC_PrinterGroup UC_Printer = new UC_PrinterGroup();
        UC_ProfileGroup UC_Profile = new UC_ProfileGroup();
        UC_DownloadPrinter UC_DL_Printer = new UC_DownloadPrinter();
        UC_DownloadFile UC_DL_File = new UC_DownloadFile();
        UC_SNMP UC_Snmp = new UC_SNMP();

        FlowControl DL_Flow = new FlowControl();
        UDP_Server_Sync Udp_Server = new UDP_Server_Sync(UdpPort_Mgr);
        List<UDP_Info_GallaRex> SearchList = new List<UDP_Info_GallaRex>();

        public FrmMain()
        {
            InitializeComponent();

            Text = TelleRo.TelleRo.ProgramName;
            Icon = Properties.Resources.BriveNor_Icon;

            UC_Printer.Parent = TabItm_Printer;
            UC_Printer.Dock = DockStyle.Fill;
            UC_Profile.Parent = TabItm_Profile;
            UC_Profile.Dock = DockStyle.Fill;
            UC_DL_Printer.Parent = Split_Download.Panel1;
            UC_DL_Printer.Dock = DockStyle.Fill;
            UC_DL_File.Parent = Split_Download.Panel2;
            UC_DL_File.Dock = DockStyle.Fill;
            UC_Snmp.Parent = TabItm_SNMP;
            UC_Snmp.Dock = DockStyle.Fill;

            UC_Printer.ResourceClick = () => DownloadFromGroup(FileSelectType.Resource);
            UC_Printer.ProfileClick = () => DownloadFromGroup(FileSelectType.Profile);
            UC_DL_Printer.StartAllClick = DL_StartAll;
            UC_DL_Printer.StopAllClick = DL_StopAll;
            DL_Flow.RunListCallBack = DL_RunListCallBack;
            Udp_Server.ReplyFunc = Udp_ReplyFunc;
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            UC_Printer.InitGroup();
            UC_Profile.InitGroup();
            if (!Udp_Server.Start())
            {
                Log.Error("[FrmMain] UDP " + Udp_Server.StartErrorMsg);
            }
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            DL_Flow.Stop();
            Udp_Server.Stop();
        }

        #region Download

        /// <summary>
        /// The printers under the node chosen in the group tree become the download list, then the
        /// files to send are chosen.
        /// </summary>
        private void DownloadFromGroup(FileSelectType SelectType)
        {
            UC_DL_Printer.PrinterList.Clear();
            UC_DL_Printer.PrinterList.AddRange(FrmSelectPrinter.GetNodePrinters(UC_Printer.ActionNode));
            UC_DL_Printer.Refresh_DL_Printer();

            TabCtrl_Main.SelectedTab = TabItm_Download;
            if (SelectType == FileSelectType.Profile)
                UC_DL_File.Btn_DL_Profile.PerformClick();
            else
                UC_DL_File.Btn_DL_Resource.PerformClick();
        }

        private void DL_StartAll()
        {
            // One download runs at a time. FlowControl.Run with no printer or no file would stay
            // running for good, so it is not started then.
            if (DL_Flow.bRunning) return;
            if (UC_DL_Printer.PrinterList.Count == 0 || UC_DL_File.FileList.Count == 0)
            {
                MessageBox.Show("Choose at least one printer and one file.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DL_Flow.PrinterList = UC_DL_Printer.PrinterList;
            DL_Flow.FileList = UC_DL_File.FileList;
            foreach (DL_Info_Printer Info in DL_Flow.PrinterList)
            {
                Info.StopTime = null;
                Info.EndTime = null;
            }
            DL_Flow.Run();
        }

        private void DL_StopAll()
        {
            DL_Flow.Stop();
        }

        /// <summary>
        /// Called on the download threads.
        /// </summary>
        private void DL_RunListCallBack(DL_Info_Printer Info)
        {
            try
            {
                Invoke(new UpdateDLGrid_CallBack(UpdateDLGrid), UC_DL_Printer.Grid_DL_Printer, Info);
            }
            catch (Exception)
            {
                // The window is already closed.
            }
        }

        private void UpdateDLGrid(DataGridView mGrid, DL_Info_Printer Info)
        {
            int r = DL_Flow.PrinterList.IndexOf(Info);
            if (r < 0 || r >= mGrid.RowCount) return;

            DataGridViewRow Row = mGrid.Rows[r];
            // Green while the download goes well, red once it failed or was stopped.
            Row.Cells["Col_DL_LED"].Style.BackColor = Info.DL_OK ? Color.LimeGreen : Color.Red;
            mGrid.InvalidateCell(Row.Cells["Col_DL_LED"]);
            Row.Cells["Col_DL_FileName"].Value = Info.DownloadFileName;
            Row.Cells["Col_DL_Progress"].Value = Info.Progress;
            Row.Cells["Col_DL_Status"].Value = Info.Status;
            Row.Cells["Col_DL_StartTime"].Value = TimeText(Info.StartTime);
            Row.Cells["Col_DL_StopTime"].Value = TimeText(Info.StopTime);
            Row.Cells["Col_DL_EndTime"].Value = TimeText(Info.EndTime);
        }

        private static string TimeText(DateTime? Time)
        {
            return Time.HasValue ? Time.Value.ToString("HH:mm:ss") : "";
        }

        #endregion

        #region Menu

        private void Menu_Schedule_Click(object sender, EventArgs e)
        {
            FrmJobSetting frm = new FrmJobSetting();
            if (frm.ShowDialog() != DialogResult.OK) return;
            CommonAction.AddJob(frm);
        }

        private void Menu_Terminal_Click(object sender, EventArgs e)
        {
            FrmTerminal frm = new FrmTerminal();
            // The first session starts on the printer chosen in the group tree.
            List<DL_Info_Printer> list = FrmSelectPrinter.GetNodePrinters(UC_Printer.ActionNode);
            if (list.Count > 0)
            {
                frm.TerminalList[0].Txt_IP.Text = list[0].IP;
                frm.TerminalList[0].Txt_Port.Text = list[0].Port.ToString();
            }
            frm.Show();
        }

        /// <summary>
        /// Sends the SNMP settings to the printers of the download list (chosen first when it is
        /// empty); each printer's reply shows in its Status cell.
        /// </summary>
        private void Menu_SNMP_Click(object sender, EventArgs e)
        {
            TabCtrl_Main.SelectedTab = TabItm_Download;
            if (UC_DL_Printer.PrinterList.Count == 0) UC_DL_Printer.Btn_DL_Printer_Add.PerformClick();
            if (UC_DL_Printer.PrinterList.Count == 0) return;

            FrmSNMP frm = new FrmSNMP();
            // Traps are sent to this computer, where the service receives them.
            frm.IpInput_TrapIP.Text = LocalIP();
            if (frm.ShowDialog() != DialogResult.OK) return;

            SocketListControl SocketList = new SocketListControl();
            foreach (DL_Info_Printer Info in UC_DL_Printer.PrinterList)
                SocketList.AddSocket(Info.IP, Info.Port, false);
            SocketList.QueryListCallBack = (ID, RetData) => StatusCallBack(UC_DL_Printer.Grid_DL_Printer, ID, RetData);
            SocketList.Query(frm.Snmp_Command, 3000);
        }

        private static string LocalIP()
        {
            foreach (IPAddress Addr in Dns.GetHostAddresses(Dns.GetHostName()))
            {
                if (Addr.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(Addr))
                    return Addr.ToString();
            }
            return IPAddress.Loopback.ToString();
        }

        #endregion

        #region Search

        private void Btn_Search_Click(object sender, EventArgs e)
        {
            SearchList.Clear();
            ClearGrid(Grid_Search);
            // The answers come back on the manager's UDP port (Udp_ReplyFunc).
            new UDP_Client_Sync(UdpPort_Search, 0).Send("Where is Gallarex Printer?");
        }

        /// <summary>
        /// Asks every printer found for its status; the answers show in the Status column.
        /// </summary>
        private void Btn_Status_Click(object sender, EventArgs e)
        {
            SocketListControl SocketList = new SocketListControl();
            foreach (UDP_Info_GallaRex Info in SearchList)
            {
                int nPort;
                SocketList.AddSocket(Info.IP, int.TryParse(Info.Port, out nPort) ? nPort : 9100, false);
            }
            SocketList.QueryListCallBack = (ID, RetData) => StatusCallBack(Grid_Search, ID, RetData);
            SocketList.Query("~S,CHECK\r\n", 3000);
        }

        /// <summary>
        /// Adds the chosen printers to the group chosen on the printer group page.
        /// </summary>
        private void Btn_AddPrinter_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow Row in Grid_Search.SelectedRows)
            {
                UDP_Info_GallaRex Info = SearchList[Row.Index];
                // -2 (bad IP or port) and -3 (already there) leave the printer out.
                if (UC_Printer.AddPrinter(Info.IP, Info.Port, Info.MAC) == -1)
                {
                    MessageBox.Show("Choose a group, not a printer, on the printer group page.", Btn_AddPrinter.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            UC_Printer.RefreshTree();
        }

        /// <summary>
        /// A printer's answer to the search: a first line starting with "P", the model, one more
        /// line, the six MAC bytes, the four IP bytes, then text lines with the port first and a
        /// line holding "F/W:" and the firmware version after it. Lines end with CRLF.
        /// </summary>
        private static UDP_Info_GallaRex ParseSearchReply(byte[] Data)
        {
            int nModel = NextLine(Data, 0);
            int nMac = NextLine(Data, NextLine(Data, nModel));
            if (nModel < 0 || nMac < 0 || nMac + 6 + 2 + 4 + 2 > Data.Length) return null;

            clsFunc Func = new clsFunc();
            UDP_Info_GallaRex Info = new UDP_Info_GallaRex();
            byte[] Model = Func.TrimTopBytes(Data, nModel);
            Info.ModelName = Func.GetStr(ref Model, NextLine(Data, nModel) - 2 - nModel);

            byte[] Rest = Func.TrimTopBytes(Data, nMac);
            Info.MAC = Func.GetMAC(ref Rest);
            Rest = Func.TrimTopBytes(Rest, 2);
            Info.IP = Func.GetInt(ref Rest) + "." + Func.GetInt(ref Rest) + "." + Func.GetInt(ref Rest) + "." + Func.GetInt(ref Rest);
            Rest = Func.TrimTopBytes(Rest, 2);

            string[] Lines = Func.GetStr(ref Rest).Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            Info.Port = Lines.Length > 0 ? Lines[0].Trim() : "9100";
            foreach (string sLine in Lines)
            {
                if (sLine.Contains("F/W:"))
                    Info.FwVersion = sLine.Substring(sLine.IndexOf("F/W:") + 4).Trim();
            }
            return Info;
        }

        /// <summary>
        /// Index just after the next CRLF from Pos, or -1.
        /// </summary>
        private static int NextLine(byte[] Data, int Pos)
        {
            if (Pos < 0) return -1;
            while (Pos < Data.Length && Data[Pos] != '\r') Pos++;
            return Pos < Data.Length ? Pos + 2 : -1;
        }

        #endregion

        #region Grid updates

        /// <summary>
        /// Runs on the UDP listener thread; nothing is sent back.
        /// </summary>
        private byte[] Udp_ReplyFunc(byte[] Data, IPEndPoint RemoteEP)
        {
            try
            {
                if (Data.Length > 0 && Data[0] == 'S')
                {
                    // The description may itself hold commas.
                    string[] s = Encoding.UTF8.GetString(Data, 1, Data.Length - 1).Split(new char[] { ',' }, 4);
                    if (s.Length == 4)
                    {
                        clsData_SNMP Info = new clsData_SNMP() { TxnTime = DateTime.Now, IP = s[0], Community = s[1], Oid = s[2], Desc = s[3] };
                        Invoke(new UpdateSNMP_CallBack(UpdateSNMP), UC_Snmp.Grid_RealTime, Info);
                    }
                }
                else if (Data.Length > 0 && Data[0] == 'P')
                {
                    UDP_Info_GallaRex Info = ParseSearchReply(Data);
                    if (Info != null)
                        Invoke(new UpdateGrid_CallBack(UpdateGrid), Grid_Search, Info);
                }
            }
            catch (Exception ex)
            {
                Log.Error("[FrmMain] Udp_ReplyFunc " + ex.Message);
            }
            return null;
        }

        private void UpdateSNMP(DataGridView mGrid, clsData_SNMP mInfo)
        {
            // The newest note comes first.
            mGrid.Rows.Insert(0, mInfo.TxnTime.ToString("yyyy-MM-dd HH:mm:ss"), mInfo.IP, mInfo.Community, mInfo.Oid, mInfo.Desc);
        }

        private void UpdateGrid(DataGridView mGrid, UDP_Info_GallaRex mInfo)
        {
            // A printer may answer more than once; one row per MAC.
            if (SearchList.Exists(p => p.MAC == mInfo.MAC)) return;
            SearchList.Add(mInfo);
            mGrid.Rows.Add(mInfo.IP, mInfo.Port, mInfo.MAC, mInfo.ModelName, mInfo.FwVersion, "");
        }

        private void ClearGrid(DataGridView mGrid)
        {
            mGrid.Rows.Clear();
        }

        /// <summary>
        /// Called on the query threads, with the printer's index in the list the query was sent to.
        /// </summary>
        private void StatusCallBack(DataGridView mGrid, int SocketID, string RetData)
        {
            try
            {
                Invoke(new UpdateStatusGrid_CallBack(UpdateStatusGrid), mGrid, SocketID, RetData);
            }
            catch (Exception)
            {
                // The window is already closed.
            }
        }

        private void UpdateStatusGrid(DataGridView mGrid, int SocketID, string RetData)
        {
            if (SocketID >= mGrid.RowCount) return;
            // A status answer ("00" ...) shows as its meaning, any other answer as it came.
            clsPrinterData Data = new clsPrinterData("", RetData);
            string sText = Data.StatusCode != "" ? Data.StatusDesc : RetData.Trim();
            mGrid.Rows[SocketID].Cells[mGrid == Grid_Search ? "Col_Status" : "Col_DL_Status"].Value = sText == "" ? "No reply" : sText;
        }

        #endregion
    }
}
