/*
 * SocketInfo holds one endpoint, defaulting to port 9100 with SSL off. SocketListControl collects
 * endpoints and, on Query, creates one SocketControl per entry, copies the keyword and open
 * timeout into it, and sends the same command to each. Every reply comes back through
 * QueryCallBack and is forwarded to QueryListCallBack. The keyword, timeout and callback therefore
 * must be set before Query is called.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using LibFlowCtrl;

namespace BriveNor
{
    public class SocketInfo
    {
        public string IP { get; set; }
        public int Port { get; set; }
        public bool EnableSSL { get; set; }
        public SocketInfo(){
            this.Port = 9100;
            this.EnableSSL = false;
        }
        public SocketInfo(string strIP)
        {
            this.IP = strIP;
            this.Port = 9100;
            this.EnableSSL = false;
        }
        public SocketInfo(string strIP, int nPort, bool bEnableSSL)
        {
            this.IP = strIP;
            this.Port = nPort;
            this.EnableSSL = bEnableSSL;
        }
    }


    public class SocketListControl
    {
        public List<SocketInfo> SocketInfoList { get; set; }
        public string QueryKeyWord { get; set; }
        public Action<int, string> QueryListCallBack;
        public int OpenTimeout { get; set; }

        public SocketListControl() {

            SocketInfoList = new List<SocketInfo>();
        }

        public void AddSocket(string strIP, int nPort, bool bEnableSSL)
        {
            this.SocketInfoList.Add(new SocketInfo(strIP, nPort, bEnableSSL));
        }
        /// <summary>
        /// Each created socket receives the same nTimeout, 60000 when the caller gives none.
        /// </summary>
        public void Query(string Command, int nTimeout = 60000)
        {
            for (int i = 0; i < this.SocketInfoList.Count; i++)
            {
                SocketControl _socketCtrl;
                // The list index i becomes the socket ID, returned later as SocketID so a reply
                // maps back to SocketInfoList[i].
                _socketCtrl = new SocketControl(this.SocketInfoList[i].IP, 
                                                this.SocketInfoList[i].Port, 
                                                this.SocketInfoList[i].EnableSSL, i);
                // A null or empty keyword is passed on as an empty string.
                if (!string.IsNullOrEmpty(this.QueryKeyWord))
                {
                    _socketCtrl.QueryKeyWord = this.QueryKeyWord;
                }
                else
                {
                    _socketCtrl.QueryKeyWord = "";
                }

                // Zero leaves the SocketControl's own open timeout in place.
                if (OpenTimeout != 0)
                {
                    _socketCtrl.OpenTimeout = OpenTimeout;
                }
                _socketCtrl.QueryCallBack = new Action<int, string>(QueryCallBack); ;
                _socketCtrl.Query(Command, nTimeout);

            }

        }

        public void QueryCallBack(int SocketID, string RetData)
        {
            // Replies are dropped when no listener is assigned.
            if (QueryListCallBack != null)
            {
                QueryListCallBack(SocketID, RetData);
            }
        }
    }
}
