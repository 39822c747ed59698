using System.Net;
using System.Net.Sockets;
using System.Text;

namespace LibSocket
{
    /// <summary>
    /// UDP Client for Sending
    /// </summary>
    public class UDP_Client_Sync
    {
        private int LocalPort { get; set; }
        private int RemotePort { get; set; }

        /// <summary>
        /// Initial UDP Client using LocalPort & RemotePort is same
        /// </summary>
        /// <param name="nPort"></param>
        public UDP_Client_Sync(int nPort)
        {
            this.RemotePort = nPort;
            this.LocalPort = nPort;
        }

        /// <summary>
        /// Initial UDP Client using User define LocalPort & RemotePort
        /// </summary>
        /// <param name="nRemotePort"></param>
        /// <param name="nLocalPort"></param>
        public UDP_Client_Sync(int nRemotePort, int nLocalPort)
        {
            this.RemotePort = nRemotePort;
            this.LocalPort = nLocalPort;
        }

        /// <summary>
        /// Send UDP Data
        /// </summary>
        /// <param name="SendData"></param>
        /// <param name="NetworkCard_IP"></param>
        public void Send(string SendData, string NetworkCard_IP = "")
        {
            // Any failure is dropped without notice, including an unparsable NetworkCard_IP or a
            // local port that is already bound.
            try
            {
                IPEndPoint LocalEP;

                // With no interface address the socket binds on all interfaces. A given address
                // chooses which network card the broadcast leaves from.
                if (string.IsNullOrEmpty(NetworkCard_IP))
                {
                    LocalEP = new IPEndPoint(IPAddress.Any, LocalPort);
                }
                else
                {
                    LocalEP = new IPEndPoint(IPAddress.Parse(NetworkCard_IP), LocalPort);
                }

                // A new socket is bound and closed on every send, so two calls must not overlap
                // while they use the same LocalPort.
                UdpClient Server = new UdpClient(LocalEP);
                IPEndPoint RemoteIPEndPoint = new IPEndPoint(IPAddress.Broadcast, RemotePort);

                // The text goes out as UTF-8 to the broadcast address on RemotePort.
                byte[] bSend = Encoding.UTF8.GetBytes(SendData);
                Server.Send(bSend, bSend.Length, RemoteIPEndPoint);
                Server.Close();

            }
            catch
            {
            }
        }
    }
}
