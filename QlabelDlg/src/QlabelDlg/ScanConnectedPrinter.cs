/*
 * Finds printers on the local network by broadcasting a UDP request and listing the replies in a
 * grid. On load, CreateDataSet builds a five-column table, then CheckConnectedPrinter resets the
 * counters and StartUDPListen binds a UdpClient to port 6666, starts a background thread running
 * ListenPrinterReply, and broadcasts to port 8888. That thread issues one BeginReceive at a time
 * and waits on receiveGate until ListenReplyThread has parsed the datagram with AnalysisTestData,
 * which appends one row per new MAC address. timer1 ends the scan after 30 ticks by setting both
 * events, and the thread then closes the socket. The table, macList and totalPrinter are changed
 * on the receive callback's thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net; 
using System.Net.Sockets; 
using System.Text; 
using System.Threading; 
using System.Data;
using System.Windows.Forms;

namespace QlabelDlg
{ 
    public partial class ScanConnectedPrinter : SocketBasicForm
    {
        /// <summary>
        /// Incremented once per accepted reply; the timer reads it to decide whether the dialog
        /// ends with Cancel.
        /// </summary>
        public int totalPrinter = 0;
        private System.Resources.ResourceManager rm;
        private ManualResetEvent listenEnd;
        private ManualResetEvent receiveGate;
        private ManualResetEvent exitGate;
        private UdpClient listener;
        /// <summary>
        /// Ticks since the scan started. The designer sets no Interval, so the WinForms default of
        /// 100 ms makes 30 ticks about 3 seconds.
        /// </summary>
        private int timerCount = 0;
        private System.Data.DataSet dataSet = null;
        /// <summary>
        /// Written on the listener thread and read in the receive callback. Once it is true, the
        /// callback skips EndReceive on the closed client.
        /// </summary>
        private volatile bool bClose = false;
        /// <summary>
        /// EndReceive overwrites this with the sender's address.
        /// </summary>
        IPEndPoint groupEP = new IPEndPoint(IPAddress.Any, 6666);
        UdpState state = new UdpState();
        /// <summary>
        /// MACs already listed, so a printer that replies twice gets only one row.
        /// </summary>
        List<string> macList = new List<string>();

        #region Initialize and Terminate

        public ScanConnectedPrinter()
        {
            InitializeComponent();
            rm = new System.Resources.ResourceManager(typeof(ScanConnectedPrinter));
            // The receive callback adds rows to a table that is bound to dataGridView1 from a
            // non-UI thread.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            listenEnd = new ManualResetEvent(false);
            receiveGate = new ManualResetEvent(false);
            exitGate = new ManualResetEvent(false);
            exitGate.Reset();
            listenEnd.Reset();
            QLabelSDK.FontCtrl.SetFont(this);  
        }

        /// <summary>
        /// Column order must match the indexes 0 to 4 that AnalysisTestData writes. Each header
        /// comes from resources and falls back to English text when missing.
        /// </summary>
        private void CreateDataSet()
        {
            if (dataSet == null) dataSet = new DataSet();
            dataSet.Tables.Add("PrinterInterface");
            String strCol = rm.GetString("InterfaceType.Text");
            if (String.IsNullOrEmpty(strCol)) strCol = "Interface Type";
            dataSet.Tables[0].Columns.Add(strCol);
            strCol = rm.GetString("PrinterModel.Text");
            if (String.IsNullOrEmpty(strCol)) strCol = "Printer Model";
            dataSet.Tables[0].Columns.Add(strCol);
            strCol = rm.GetString("Mac Address");
            if (String.IsNullOrEmpty(strCol)) strCol = "Mac Address";
            dataSet.Tables[0].Columns.Add(strCol);
            strCol = rm.GetString("IP");
            if (String.IsNullOrEmpty(strCol)) strCol = "IP Address";
            dataSet.Tables[0].Columns.Add(strCol);
            strCol = rm.GetString("Port");
            if (String.IsNullOrEmpty(strCol)) strCol = "Port";
            dataSet.Tables[0].Columns.Add(strCol); 
        }

        private void ScanConnectedPrinter_Load(object sender, EventArgs e)
        {
            Size = new Size(Size.Width, 238);
            StartPosition = FormStartPosition.CenterScreen;
            CreateDataSet();
            // The scan starts before binding. Rows added later still show up because the grid is
            // bound to the same table.
            CheckConnectedPrinter();
            dataGridView1.DataSource = dataSet.Tables[0];  
        } 

        #endregion

        #region Process Handle 

        private void CheckConnectedPrinter()
        {
            totalPrinter = 0;
            timerCount = 0;
            macList.Clear();
            timer1.Enabled = true;
            StartUDPListen(); 
        } 

        bool BroadcastUDPRequest()
        {
            Socket sendSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            sendSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);  

            try
            {   // This can send the message to the all console you listen to port 8888
                IPEndPoint ie = new IPEndPoint(IPAddress.Broadcast, 8888); 
                byte[] sendbuf = Encoding.ASCII.GetBytes("Where is Gallarex Printer?");
                sendSocket.SendTo(sendbuf, ie);
                sendSocket.Close();
                return true; 
            } 
            catch (Exception)
            {   
                return false;
            }
        }  

        private void timer1_Tick(object sender, EventArgs e) 
        { 
            timerCount ++;
            // For example, tick 29 returns here and tick 30 stops the timer.
            if (timerCount < 30) return;
            timer1.Enabled = false; 
            // Setting receiveGate releases a listener blocked on a receive that got no reply.
            // Setting listenEnd makes its loop exit.
            receiveGate.Set();
            listenEnd.Set();  
            if (totalPrinter == 0) DialogResult = DialogResult.Cancel; 
        }

        private void StartUDPListen()
        {
            // The timer is paused while the socket and thread are set up. It is re-enabled whether
            // or not the broadcast succeeds, so the timeout still runs.
            timer1.Enabled = false;
            try
            {   // Create listen socket, listen to port 6666
                listener = new UdpClient(6666);
                Thread tSearch = new Thread(new ThreadStart(ListenPrinterReply));
                tSearch.IsBackground = true;
                tSearch.Start();
                // Gives the listener thread time to post its first receive before the request goes
                // out.
                Thread.Sleep(100);
                if (!BroadcastUDPRequest()) { timer1.Enabled = true; return; }
                timer1.Enabled = true; 
            } 
            catch (Exception ex)
            {
                // For example, if port 6666 is already bound, the constructor throws and the
                // message is shown. The timer stays off in that case.
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(), this.Text);
            }
        }

        private void ListenPrinterReply()
        {
            state.e = groupEP;
            state.u = listener;

            // WaitOne(0) only polls, so the loop checks for the stop signal between receives.
            while (!listenEnd.WaitOne(0, true))
            {
                receiveGate.Reset();
                listener.BeginReceive(new AsyncCallback(ListenReplyThread), null);
                // Released either by the callback after parsing or by the timer at timeout.
                receiveGate.WaitOne();
                Thread.Sleep(100);   
            }
            // Set before Close, so a callback raised by closing the client does not call
            // EndReceive.
            bClose = true;
            listener.Close();
            exitGate.Set();
        }

        private void ListenReplyThread(IAsyncResult result)
        {
            if (result != null && !bClose)
            {
                Byte[] receiveBytes = listener.EndReceive(result, ref groupEP);
                AnalysisTestData(receiveBytes);
            }
            receiveGate.Set(); 
        }
         
        /// <summary>
        /// Returns the index just past a CR and the byte after it, or -1 if no CR is found. For
        /// example, "P1\r\nX" from 0 gives 4. The result can equal Length, which callers accept.
        /// </summary>
        private int GetNextLinePos(int fromPos, byte[] testData)
        {
            while (fromPos < testData.Length && testData[fromPos] != '\r') fromPos++;
            if (fromPos >= testData.Length) return -1;
            fromPos += 2;
            return fromPos;
        }

        /// <summary>
        /// Accepts only replies whose first byte is 'P'. After the first line come two text lines
        /// read up to a NUL, then 6 raw MAC bytes, CRLF, 4 raw IP bytes, CRLF, and ASCII lines
        /// holding the port and firmware text.
        /// </summary>
        private void AnalysisTestData(byte[] testData)
        {
            string[] sep1 = { "\r\n" };
            string[] sep3 = { " " };
            String strF, strPort;
            string[] a;
            DataRow dr;

            if (testData == null || testData.Length == 0) return;
            int fromPos = GetNextLinePos(0, testData);
            if (testData[0] == Convert.ToByte('P')) //This port is support Ispl protocal
            {
                if (fromPos < 0 || fromPos > testData.Length) return;
                String strM = System.Text.Encoding.UTF8.GetString(testData, fromPos, testData.Length- fromPos);
                a = strM.Split(new char[] { '\0' });
                if (a.Length >= 1) strM = a[0];

                fromPos = GetNextLinePos(fromPos, testData);
                if (fromPos < 0 || fromPos > testData.Length) return;
                String strT = System.Text.Encoding.UTF8.GetString(testData, fromPos, testData.Length - fromPos);
                a = strT.Split(new char[] { '\0' });
                if (a.Length >= 1) strT = a[0]; 

                fromPos = GetNextLinePos(fromPos, testData);
                // The MAC field is raw bytes, so 6 of them must remain. For example,
                // {0,26,43,60,77,94} gives "00-1A-2B-3C-4D-5E".
                if (fromPos < 0 || fromPos + 6 > testData.Length) return;
                String mac = String.Format("{0:X2}", testData[fromPos]) + "-" +
                       String.Format("{0:X2}", testData[fromPos + 1]) + "-" +
                       String.Format("{0:X2}", testData[fromPos + 2]) + "-" +
                       String.Format("{0:X2}", testData[fromPos + 3]) + "-" +
                       String.Format("{0:X2}", testData[fromPos + 4]) + "-" +
                       String.Format("{0:X2}", testData[fromPos + 5]);
                if (macList.Contains(mac)) return;
                // The MAC is recorded before the later fields are checked. A reply that fails a
                // later length check therefore still blocks later replies with that MAC.
                macList.Add(mac);

                fromPos = GetNextLinePos(fromPos + 6, testData);
                if (fromPos < 0 || fromPos + 4 > testData.Length) return;
                string ip = String.Format("{0}", testData[fromPos]) + "." +
                    String.Format("{0}", testData[fromPos + 1]) + "." +
                    String.Format("{0}", testData[fromPos + 2]) + "." +
                    String.Format("{0}", testData[fromPos + 3]);

                fromPos = GetNextLinePos(fromPos + 4, testData);
                if (fromPos < 0 || fromPos > testData.Length) return;
                String strL = System.Text.Encoding.ASCII.GetString(testData, fromPos, testData.Length - fromPos);
                a = strL.Split(sep1, StringSplitOptions.RemoveEmptyEntries);
                // 9100 is used only when no non-empty line follows the IP.
                strPort = "9100";
                if (a.Length >= 1)
                {
                    strPort = a[0];
                }
                strF = "";
                for (int i = 1; i < a.Length; i++)
                {
                    // Takes the first space-separated word of a line containing "F/W:", and the
                    // last such line wins. For example, "AB-12 F/W:1.0" gives "AB-12".
                    if (a[i].Contains("F/W:"))
                    {
                        string[] b = a[i].Split(sep3, StringSplitOptions.RemoveEmptyEntries);
                        if (b.Length >= 1)
                        {
                            strF = b[0];
                        } 
                    }
                }
                // Column indexes follow CreateDataSet: interface, model, MAC, IP, port.
                dr = dataSet.Tables[0].NewRow();
                dr[0] = "Network";
                dr[1] = strF;
                dr[2] = mac;
                dr[3] = ip;
                dr[4] = strPort; 
                dataSet.Tables[0].Rows.Add(dr);
                totalPrinter++; 
            } 
        }

        #endregion

        private void ScanConnectedPrinter_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Holds an endpoint and a client. ListenPrinterReply fills it with groupEP and listener.
        /// </summary>
        public class UdpState
        {
            public IPEndPoint e; public UdpClient u;
        }
    }
}
