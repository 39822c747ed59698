using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;

namespace QlabelDlg
{
    public class UDP_Client
    {
        private int LocalPort { get; set; }
        private int RemotePort { get; set; }

        /// <summary>
        /// The single-port form uses one number for both the bound local port and the broadcast
        /// destination, so 9000 sends from port 9000 to port 9000.
        /// </summary>
        public UDP_Client(int nPort)
        {
            RemotePort = nPort;
            LocalPort = nPort;
        }

        public UDP_Client(int nRemotePort, int nLocalPort)
        {
            RemotePort = nRemotePort;
            LocalPort = nLocalPort;
        }

        /// <summary>
        /// A null or empty NetworkCard_IP binds to every interface; any other value must be
        /// accepted by IPAddress.Parse. Every exception, such as a malformed address or a local
        /// port already in use, is caught and ignored, so the caller cannot tell whether anything
        /// was sent.
        /// </summary>
        public void Send(string SendData, string NetworkCard_IP = "")
        {
            try
            {
                //本地主機端口号(发送端的端口)
                System.Net.IPEndPoint ipLocalPort;
                if (string.IsNullOrEmpty(NetworkCard_IP) == true)
                    ipLocalPort = new System.Net.IPEndPoint(System.Net.IPAddress.Any, LocalPort);
                else
                    ipLocalPort = new System.Net.IPEndPoint(System.Net.IPAddress.Parse(NetworkCard_IP), LocalPort);

                //创建UDP套接口
                System.Net.Sockets.UdpClient udpClient = new System.Net.Sockets.UdpClient(ipLocalPort);
                               
                //把数据传送到远程端口   //广播地址:255.255.255.255
                System.Net.IPEndPoint ipSend2Port = new System.Net.IPEndPoint(System.Net.IPAddress.Broadcast, RemotePort);
                //注意：引用System.Text命名空间
                byte[] strByte = Encoding.UTF8.GetBytes(SendData);

                //发送该数据报(发出的信息)
                udpClient.Send(strByte, strByte.Length, ipSend2Port);

                //关闭本次连接
                udpClient.Close();

            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// 获取本机IP地址列表
        /// </summary>
        /// <returns></returns>
        public List<string> GetNetCardList()
        {
            // If the host lookup throws, an empty list is returned rather than null, and only
            // InterNetwork (IPv4) entries are added.
            List<string> lstIP = new List<string>();
            try
            {
                string name = Dns.GetHostName();
                //获取的是本地的IP地址
                IPHostEntry ipEntryhost = Dns.GetHostEntry(name);

                //获取所有IP地址
                foreach (System.Net.IPAddress ipaddress in ipEntryhost.AddressList)
                {
                    if (ipaddress.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    {
                        lstIP.Add(ipaddress.ToString());
                    }
                }
            }
            catch (System.Exception)
            {

            }
            return lstIP;
        }
    }
}
