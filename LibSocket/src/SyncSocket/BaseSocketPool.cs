/*
 * GetSocket and GetSocketForce each open a brand-new BaseSocket on every call, serialised by one
 * shared lock; nothing is kept between calls.
 */
using System.Threading;

namespace SyncSocket
{
    public class BaseSocketPool
    {
        private static object GetSocketLock = new object();

        public static BaseSocket GetSocketForce(string SocketName, int Timeout_Sec, string IP, int Port, bool EnableSSL)
        {
            lock (GetSocketLock)
            {
                return CreateSocket(SocketName, Timeout_Sec, IP, Port, EnableSSL);
            }
        }

        public static BaseSocket GetSocket(string SocketName, int Timeout_Sec, string IP, int Port, bool EnableSSL)
        {
            lock (GetSocketLock)
            {
                return CreateSocket(SocketName, Timeout_Sec, IP, Port, EnableSSL);
            }
        }

        public static BaseSocket CreateSocket(string SocketName, int Timeout_Sec, string IP, int Port, bool EnableSSL)
        {
            // Timeout_Sec is converted to milliseconds, e.g. 5 becomes 5000; Open is given a fixed
            // 3000, and a 100 ms pause follows before the socket is returned.
            BaseSocket m_Socket = new BaseSocket(EnableSSL, Timeout_Sec * 1000);
            m_Socket.Open(IP, Port, 3000);
            Thread.Sleep(100);
            return m_Socket;
        }

        public static void ClearSocket()
        {
        }
    }
}
