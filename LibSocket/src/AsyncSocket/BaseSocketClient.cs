/*
 * Wraps one pooled socket for a fixed remote IP and port. The constructor takes the first socket
 * from BaseSocketPool. Each Send, SendAndRead and Read then closes the current socket, gets a
 * socket from the pool again with the stored settings, opens it and only then sends, reads or
 * both. IP, Port, the name, the SSL flag and the timeout are the state these calls share, so
 * changing the public IP or Port takes effect on the next call. NeedReopen and RemoteEndPoint pass
 * through to the current socket, falling back to false and an empty string when there is none.
 */
using SyncSocket;
using System;

namespace AsyncSocket
{
    public class BaseSocketClient
    {
        /// <summary>
        /// Passed to Open each time Send, SendAndRead or Read replaces the socket; the constructor
        /// does not call Open itself.
        /// </summary>
        public int OpenTimeout = 3000;

        public BaseSocket BasSocket { get; set; } = null;

        public bool NeedReopen
        {
            get
            {
                return BasSocket != null && BasSocket.NeedReopen;
            }
            set
            {
                if (BasSocket != null)
                {
                    BasSocket.NeedReopen = value;
                }
            }
        }

        public string IP { get; set; }
        public int Port { get; set; }
        private string UseName { get; set; } = null;
        private bool EnableSSL { get; set; }
        private int Timeout_Sec { get; set; }
        public string RemoteEndPoint
        {
            get
            {
                if (BasSocket == null)
                {
                    return "";
                }

                return BasSocket.RemoteEndPoint;
            }
        }

        /// <summary>
        /// bForceCreate chooses GetSocketForce for this first socket only; every later replacement
        /// uses GetSocket.
        /// </summary>
        public BaseSocketClient(string mIP, int mPort, bool bEnableSSL, string mUseName, int nTimeout_Sec, bool bForceCreate)
        {
            IP = mIP;
            Port = mPort;
            UseName = mUseName;
            EnableSSL = bEnableSSL;
            Timeout_Sec = nTimeout_Sec;

            if (bForceCreate)
            {
                BasSocket = BaseSocketPool.GetSocketForce(UseName, Timeout_Sec,
                    IP, Port, EnableSSL);
            }
            else
            {
                BasSocket = BaseSocketPool.GetSocket(UseName, Timeout_Sec,
                    IP, Port, EnableSSL);
            }
        }

        public void Send(byte[] ByteData)
        {
            // Null or empty data returns before Close, so the current socket is left as it is.
            if (ByteData == null || ByteData.Length == 0)
            {
                return;
            }

            // The pool opens a new connection on each call: the one it replaces is closed, not left open.
            Close();
            BasSocket = BaseSocketPool.GetSocket(UseName, Timeout_Sec, IP, Port, EnableSSL);
            BasSocket.Open(IP, Port, OpenTimeout);
            BasSocket.Send_Async(ByteData);
        }

        public SocketData SendAndRead(byte[] ByteData)
        {
            if (ByteData == null || ByteData.Length == 0)
            {
                // Null or empty data gives null instead of a SocketData, so callers must check the
                // result.
                return null;
            }

            Close();
            BasSocket = BaseSocketPool.GetSocket(UseName, Timeout_Sec, IP, Port, EnableSSL);
            BasSocket.Open(IP, Port, OpenTimeout);
            BasSocket.Send_Async(ByteData);
            // Reads with Read after the send, while Read() below uses Read_Async.
            return BasSocket.Read();
        }

        public SocketData Read()
        {
            Close();
            BasSocket = BaseSocketPool.GetSocket(UseName, Timeout_Sec, IP, Port, EnableSSL);
            BasSocket.Open(IP, Port, OpenTimeout);
            return BasSocket.Read_Async();
        }

        /// <summary>
        /// Every exception from Close is swallowed, including the one a null BasSocket raises, so
        /// Close can be called before any socket exists.
        /// </summary>
        public void Close()
        {
            try
            {
                BasSocket.Close();
            }
            catch (Exception)
            {
            }
        }
    }
}
