/*
 * Runs a TCP server on one port that can wrap each client in TLS and answers received data with
 * bytes produced by ServerReadCallBack. StartListen starts a thread that binds the port and posts
 * one BeginAccept at a time, blocking on AcceptDone until AcceptCallback or StopListen signals it.
 * StopListen sets Stop, closes the listener and keeps signalling AcceptDone until the thread
 * reports Terminated. Each accepted socket gets a clsStateObject whose buffer is filled by a read,
 * passed to the handler in a ReadCallBack_Req, answered from the returned ReadCallBack_Resp, and
 * read again only after the reply is written. ConnectionCount goes up and down around each
 * callback, so it counts callbacks that are running, not open connections.
 */
using LibLog;
using System;
using System.Collections;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

namespace AsyncSocket
{
    public class clsSocketServer
    {
        /// <summary>
        /// Static, so every server instance shares it; DisconnectReset removes entries by the
        /// remote endpoint text while holding WaitSendLock.
        /// </summary>
        private static Hashtable WaitSendHash = new Hashtable();
        private static object WaitSendLock = new object();

        /// <summary>
        /// Optional handler that DisconnectReset calls with the remote endpoint text of a
        /// connection being dropped; any exception it throws is swallowed there.
        /// </summary>
        public Action<string> ResetWaitMergeData = null;
        /// <summary>
        /// Gate for the listen loop: reset before each BeginAccept, set by AcceptCallback as soon
        /// as an accept completes, and set repeatedly by StopListen to release the wait.
        /// </summary>
        public ManualResetEvent AcceptDone = new ManualResetEvent(false);

        /// <summary>
        /// The only protocol allowed by AuthenticateAsServer; it is set to TLS 1.2 here and again
        /// in the constructor.
        /// </summary>
        private SslProtocols SslProtocol { get; set; } = SslProtocols.Tls12;
        private Socket ListenSocket { get; set; } = null;

        /// <summary>
        /// ReadCallback calls this without a null check, so it must be set before clients send
        /// data; if it is null, the exception closes the connection.
        /// </summary>
        public Func<ReadCallBack_Req, ReadCallBack_Resp> ServerReadCallBack = null;

        public bool EnableSSL { get; set; }
        /// <summary>
        /// Stop asks the listen loop and reads in progress to end. Terminated is set by the listen
        /// thread when its loop finishes, and StopListen polls it. The constructor starts both as
        /// true, so StopListen on a server that never listened returns after one round.
        /// </summary>
        public bool Stop { get; set; }
        public bool Terminated { get; set; }

        private int m_Port = 5055;

        /// <summary>
        /// Setting a different value stops the listener and starts listening on the new port, even
        /// if the server was not listening before; setting the current value does nothing.
        /// </summary>
        public int Port
        {
            get
            {
                return m_Port;
            }
            set
            {
                if (m_Port == value)
                {
                    return;
                }

                m_Port = value;
                StopListen();
                StartListen(m_Port);
            }
        }

        /// <summary>
        /// Passed to Listen as the backlog of pending connections; it does not limit how many
        /// clients are accepted.
        /// </summary>
        public int MaxConnect { get; set; }
        /// <summary>
        /// Used by AuthenticateAsServer in SSL mode; if the handshake throws, AcceptCallback logs
        /// the exception and closes the accepted socket.
        /// </summary>
        public X509Certificate2 ServerCertificate { get; set; }
        /// <summary>
        /// Static, so all instances share it, and StartListen_Thread resets it to 0 each time a
        /// listen starts.
        /// </summary>
        public static int ConnectionCount = 0;

        /// <summary>
        /// Builds the log prefix from the listen port, the client endpoint or "Unknown", and the
        /// SSL mode.
        /// </summary>
        private string SocketInfo(ref Socket UseSocket)
        {
            string tmpReturn = "";
            if (UseSocket == null || UseSocket.RemoteEndPoint == null)
            {
                tmpReturn = "[ListenPort] " + m_Port.ToString() + " [Client] Unknown " + "[EnableSSL] " + EnableSSL.ToString();
            }
            else
            {
                tmpReturn = "[ListenPort] " + m_Port.ToString() + " [Client] " + UseSocket.RemoteEndPoint.ToString() + " [EnableSSL] " + EnableSSL.ToString();
            }

            return tmpReturn;
        }

        /// <summary>
        /// Poll with a 1 microsecond timeout reports SelectRead as true when data is waiting or the
        /// connection has been closed or reset. Available being 0 picks out the second case, so
        /// readable with nothing to read means disconnected. Any exception, such as one from a
        /// disposed socket, also counts as disconnected.
        /// </summary>
        public bool IsConnected(Socket UseSocket)
        {
            bool tmpReturn = false;
            try
            {
                tmpReturn = !(UseSocket.Poll(1, SelectMode.SelectRead) && UseSocket.Available == 0);
            }
            catch (Exception)
            {
                tmpReturn = false;
            }

            return tmpReturn;
        }

        public clsSocketServer()
        {
            Stop = true;
            Terminated = true;
            EnableSSL = false;
            MaxConnect = 100;
            SslProtocol = SslProtocols.Tls12;
        }

        ~clsSocketServer()
        {
            StopListen();
        }

        /// <summary>
        /// Returns at once because binding happens on the new thread, so a port that cannot be
        /// bound is only logged there and is not reported to the caller.
        /// </summary>
        public void StartListen(int nPort)
        {
            StopListen();
            m_Port = nPort;
            Thread tLinsen = new Thread(StartListen_Thread);
            tLinsen.Start();
        }

        public void StartListen_Thread()
        {
            try
            {
                Stop = false;
                Terminated = false;
                ConnectionCount = 0;

                // Binds to every IPv4 address on Port; the socket is IPv4 only.
                IPEndPoint localEndPoint = new IPEndPoint(IPAddress.Any, Port);
                ListenSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                ListenSocket.Bind(localEndPoint);
                ListenSocket.Listen(MaxConnect);

                do
                {
                    // The reset comes before BeginAccept, not after it, so a signal from an accept
                    // that completes before WaitOne is reached is not lost.
                    AcceptDone.Reset();
                    ListenSocket.BeginAccept(AcceptCallback, ListenSocket);
                    // Blocks until AcceptCallback or StopListen sets AcceptDone; while Stop is
                    // still false, the next accept is then posted.
                    AcceptDone.WaitOne();
                } while (Stop == false);

                ListenSocket.Close();

                // Not reached when binding or accepting throws, so after such a failure StopListen
                // runs its full wait loop.
                Terminated = true;
            }
            catch (Exception ex)
            {
                Log.SysInfo("[Error] ListenPort = " + Port.ToString() + " Callback Fail !!");
                Log.SysInfo("[Error] Unable to open network port " + Port.ToString() + ", maybe it has been used by other software.");
                Log.SysInfo("[Error] ErrMsg = " + ex.Message);
                Log.SysInfo("");
            }
        }

        public void StopListen()
        {
            try
            {
                // Stop is set before the listener closes so that the loop woken below exits
                // instead of posting another accept.
                Stop = true;

                if (ListenSocket != null)
                {
                    Log.Debug("[Network] Close Port : " + Port.ToString());
                    // Closing the listener completes any pending BeginAccept, so AcceptCallback
                    // runs and its EndAccept fails.
                    ListenSocket.Close();
                }

                // Up to 100 rounds of a 10 ms sleep, about one second in all, each setting
                // AcceptDone until the listen thread sets Terminated. StopListen returns after
                // that whether or not the thread has finished.
                for (int cnt = 0; cnt < 100; cnt++)
                {
                    AcceptDone.Set();
                    Thread.Sleep(10);
                    if (Terminated == true)
                    {
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("[Network] StopListen() Exception : " + ex.ToString());
            }
        }

        public void AcceptCallback(IAsyncResult ar)
        {
            // Signalled first so the listen loop can post the next accept while this client is
            // checked and its handshake runs.
            AcceptDone.Set();

            Interlocked.Add(ref ConnectionCount, 1);

            Socket UseSocket = null;
            try
            {
                UseSocket = DoAcceptEnd(ref ar);
                if (UseSocket == null)
                {
                    return;
                }

                if (IsConnected(UseSocket) == false)
                {
                    return;
                }

                string Key = UseSocket.RemoteEndPoint.ToString();
                clsStateObject State = new clsStateObject(UseSocket);

                if (IsConnected(UseSocket) == false)
                {
                    DisconnectReset(UseSocket);
                    return;
                }


                //這裡要判斷 ssl or unssl
                byte[] tmpConnectType = new byte[3];
                // Peek copies up to 3 bytes without removing them, so the TLS handshake or the
                // first read still receives them. The call blocks this callback until the client
                // sends something, and any byte it does not fill stays 0.
                UseSocket.Receive(tmpConnectType, 0, 3, SocketFlags.Peek);
                if (EnableSSL)
                {
                    // In SSL mode a client goes on to the handshake only when its first byte is 22
                    // or its first two bytes are both letters. For example, 22,3,3 and "GET" pass,
                    // while a first byte of 0x02, or a lone "G" that leaves byte 1 as 0, is
                    // logged, shut down and closed.
                    if (tmpConnectType[0] != 22 && ((char.IsLetter((char)tmpConnectType[0]) == false) || (char.IsLetter((char)tmpConnectType[1]) == false)))
                    {
                        if (tmpConnectType[0].ToString() == "22") //表示是 20 16 或 22 3
                        {
                            string tmpMode = tmpConnectType[2].ToString();
                            string SInfo = SocketInfo(ref UseSocket);
                            if (tmpMode == "1")
                            {
                                Log.Error(SInfo + " [ErrMsg] The client program sends the transaction using the TLS 1.0 protocol");
                            }
                            else if (tmpMode == "2")
                            {
                                Log.Error(" [ErrMsg] The client program sends the transaction using the TLS 1.1 protocol");
                            }
                            else
                            {
                                Log.Error(" [ErrMsg] The client program sends the transaction using the SSL protocol");
                            }

                            Log.Error("This program only supports TLS 1.2 protocols");
                            UseSocket.Shutdown(SocketShutdown.Both);
                            UseSocket.Close();
                            return;
                        }
                        else
                        {
                            Log.Error(SocketInfo(ref UseSocket) + " [ErrMsg] Error !! This program is currently in SSL/TLS mode. Please send the transaction via SSL/TLS.");
                            UseSocket.Shutdown(SocketShutdown.Both);
                            UseSocket.Close();
                            return;
                        }
                    }

                    // The NetworkStream owns the socket, so closing the stream also closes the
                    // socket. The handshake runs synchronously on this callback thread, asks for
                    // no client certificate, allows only SslProtocol and checks certificate
                    // revocation.
                    SslStream tmpStream = new SslStream(new NetworkStream(UseSocket, true));
                    tmpStream.AuthenticateAsServer(ServerCertificate, false, SslProtocol, true);

                    State.WorkSslStream = tmpStream;
                    // The first read is posted on the SslStream, so this connection must keep
                    // using SslStream reads; ReadCallback chooses EndRead or EndReceive from
                    // EnableSSL.
                    tmpStream.BeginRead(State.Buffer, 0, clsStateObject.BufferSize, ReadCallback, State);
                }
                else
                {
                    // In plain mode only a first byte of 22 is refused. A letter or any other
                    // value, such as 0x02, is read normally.
                    if ((char.IsLetter((char)tmpConnectType[0]) == false))
                    {
                        if (tmpConnectType[0].ToString() == "22")
                        {
                            Log.Error(SocketInfo(ref UseSocket) + " [ErrMsg] Error !! This program is currently in normal mode. Please do Not send the transaction via SSL/TLS.");
                            UseSocket.Shutdown(SocketShutdown.Both);
                            UseSocket.Close();
                            return;
                        }
                    }

                    UseSocket.BeginReceive(State.Buffer, 0, clsStateObject.BufferSize, SocketFlags.None, ReadCallback, State);
                }
            }
            catch (Exception ex)
            {
                // Error code 10054 is logged at debug level and every other exception in full at
                // error level; either way the accepted socket is closed.
                if (ex is SocketException && (ex as SocketException).ErrorCode == 10054)
                {
                    Log.Debug(ex.Message);
                }
                else
                {
                    Log.Error(ex.ToString());
                }

                try { UseSocket?.Close(); } catch (Exception) { }
            }
            finally
            {
                Interlocked.Add(ref ConnectionCount, -1);
            }
        }





        /// <summary>
        /// AsyncState is the listening socket given to BeginAccept, and EndAccept returns the
        /// accepted client from it. On failure, including a listener closed by StopListen, the
        /// result is null and AcceptCallback returns.
        /// </summary>
        private Socket DoAcceptEnd(ref IAsyncResult ar)
        {
            Socket UseSocket = null;
            try
            {
                UseSocket = (Socket)ar.AsyncState;
                UseSocket = UseSocket.EndAccept(ar);
            }
            catch (Exception)
            {
                DisconnectReset(UseSocket);
                UseSocket = null;
            }

            return UseSocket;
        }

        /// <summary>
        /// Raises ConnectionCount for its own run like the other callbacks, so the decrement in
        /// finally balances it on every path, including the early returns.
        /// </summary>
        public void ReadCallback(IAsyncResult ar)
        {
            Interlocked.Add(ref ConnectionCount, 1);

            Socket client = null;
            SslStream SslStream = null;

            try
            {
                clsStateObject ReadObject = (clsStateObject)ar.AsyncState;
                client = ReadObject.WorkSocket;

                // After StopListen, each open connection is shut down the next time a read on it
                // completes.
                if (Stop == true)
                {
                    client.Shutdown(SocketShutdown.Both);
                    client.Close();
                    return;
                }

                SslStream = ReadObject.WorkSslStream;

                int UseLen = 0;
                // The End call is chosen by the current EnableSSL, so it has to match the mode in
                // which the connection was accepted.
                if (EnableSSL == true)
                {
                    UseLen = SslStream.EndRead(ar);
                }
                else
                {
                    UseLen = client.EndReceive(ar);
                }

                // Zero bytes read from a socket that no longer polls as connected means the client
                // has gone: its wait data is cleared and the socket is closed.
                if (UseLen == 0 && IsConnected(client) == false)
                {
                    DisconnectReset(client);

                    try { client.Close(); } catch (Exception) { }

                    return;
                }

                // Zero bytes from a socket that still polls as connected ends here without a new
                // read, so nothing more is read from this connection.
                if (UseLen == 0)
                {
                    return;
                }

                //Process
                string Key = ReadObject.WorkSocket.RemoteEndPoint.ToString();
                // The request carries the state's own Buffer, not a copy, and the next read
                // refills it. A handler that keeps the bytes after it returns must copy them.
                ReadCallBack_Resp Resp = ServerReadCallBack(new ReadCallBack_Req(ReadObject.Buffer, UseLen, Port, Key, EnableSSL, ReadObject));
                // The first Resp.Len bytes of the reply are written synchronously before the next
                // read is posted; in SSL mode the write goes through Send_SSL and its lock.
                if (EnableSSL == true)
                {
                    ReadObject.Send_SSL(Resp.ByteData, Resp.Len);
                }
                else
                {
                    ReadObject.WorkSocket.Send(Resp.ByteData, Resp.Len, SocketFlags.None);
                }

                // The next read is posted only while the socket still polls as connected;
                // otherwise no further read is started.
                if (IsConnected(client) == true)
                {
                    if (EnableSSL == true)
                    {
                        SslStream.BeginRead(ReadObject.Buffer, 0, clsStateObject.BufferSize, ReadCallback, ReadObject);
                    }
                    else
                    {
                        client.BeginReceive(ReadObject.Buffer, 0, clsStateObject.BufferSize, SocketFlags.None, ReadCallback, ReadObject);
                    }
                }
            }
            catch (Exception)
            {
                // Any failure while reading, in the handler or while replying shuts down and
                // closes the client socket.
                if (client != null)
                {
                    try { client.Shutdown(SocketShutdown.Both); } catch (Exception) { }
                    client.Close();
                }
            }
            finally
            {
                Interlocked.Add(ref ConnectionCount, -1);
            }
        }

        private void Send(clsStateObject ReadObject, byte[] SendByteData)
        {
            Interlocked.Add(ref ConnectionCount, 1);

            Socket client = null;
            SslStream SslStream = null;

            try
            {
                client = ReadObject.WorkSocket;

                if (IsConnected(client) == true)
                {
                    if (EnableSSL == true)
                    {
                        SslStream = ReadObject.WorkSslStream;

                        ReadObject.Send_SSL(SendByteData, SendByteData.Length);
                        if (IsConnected(client) == true)
                        {
                            try
                            {
                                if (EnableSSL == true)
                                {
                                    SslStream.BeginRead(ReadObject.Buffer, 0, clsStateObject.BufferSize, ReadCallback, ReadObject);
                                }
                                else
                                {
                                    client.BeginReceive(ReadObject.Buffer, 0, clsStateObject.BufferSize, SocketFlags.None, ReadCallback, ReadObject);
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        else
                        {
                            DisconnectReset(client);
                        }
                    }
                    else
                    {
                        client.BeginSend(SendByteData, 0, SendByteData.Length, SocketFlags.None, SendCallback, ReadObject);
                    }
                }
                else
                {
                    DisconnectReset(client);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                Interlocked.Add(ref ConnectionCount, -1);
            }
        }

        private void SendCallback(IAsyncResult ar)
        {
            Interlocked.Add(ref ConnectionCount, 1);

            clsStateObject ReadObject = null;
            Socket client = null;
            SslStream SslStream = null;

            try
            {
                ReadObject = (clsStateObject)ar.AsyncState;
                client = ReadObject.WorkSocket;

                if (EnableSSL == true)
                {
                    SslStream = ReadObject.WorkSslStream;
                    SslStream.EndWrite(ar);
                }
                else
                {
                    client.EndSend(ar);
                }

                if (IsConnected(client) == true)
                {
                    try
                    {
                        if (EnableSSL == true)
                        {
                            SslStream.BeginRead(ReadObject.Buffer, 0, clsStateObject.BufferSize, ReadCallback, ReadObject);
                        }
                        else
                        {
                            client.BeginReceive(ReadObject.Buffer, 0, clsStateObject.BufferSize, SocketFlags.None, ReadCallback, ReadObject);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    DisconnectReset(client);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                Interlocked.Add(ref ConnectionCount, -1);
            }
        }

        /// <summary>
        /// Clears per-client data keyed by the remote endpoint text, first through the
        /// ResetWaitMergeData handler and then from WaitSendHash. A null socket, or one with no
        /// remote endpoint, is ignored.
        /// </summary>
        private void DisconnectReset(Socket UseSocket)
        {
            if (UseSocket == null)
            {
                return;
            }

            if (UseSocket.RemoteEndPoint == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(UseSocket.RemoteEndPoint.ToString()))
            {
                return;
            }

            string Key = UseSocket.RemoteEndPoint.ToString();

            try
            {
                if (ResetWaitMergeData != null)
                {
                    ResetWaitMergeData(Key);
                }
            }
            catch (Exception)
            {
            }

            try
            {
                if (WaitSendHash.ContainsKey(Key))
                {
                    lock (WaitSendLock)
                    {
                        WaitSendHash.Remove(Key);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Per-connection state shared by AcceptCallback and ReadCallback: the socket, the SslStream in
    /// SSL mode (null otherwise), and one 4096-byte receive buffer reused for every read.
    /// </summary>
    public class clsStateObject
    {
        public Socket WorkSocket;
        public SslStream WorkSslStream;
        public const int BufferSize = 4096;

        /// <summary>
        /// Serializes writes in Send_SSL so that replies written from different threads do not
        /// interleave on the same SslStream.
        /// </summary>
        public object LockObject = new object();
        public byte[] Buffer = new byte[BufferSize];

        /// <summary>
        /// Leaves WorkSocket null, so IsConnected returns false through its catch and Send_SSL
        /// writes nothing.
        /// </summary>
        public clsStateObject()
        {

        }

        public clsStateObject(Socket UseSocket)
        {
            WorkSocket = UseSocket;
        }

        /// <summary>
        /// Writes synchronously; if the socket no longer polls as connected, the data is dropped
        /// without an error.
        /// </summary>
        public void Send_SSL(byte[] ByteData, int Len)
        {
            if (IsConnected() == false)
            {
                return;
            }

            lock (LockObject)
            {
                WorkSslStream.Write(ByteData, 0, Len);
            }
        }

        public bool IsConnected()
        {
            try
            {
                return !(WorkSocket.Poll(1, SelectMode.SelectRead) && WorkSocket.Available == 0);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    /// <summary>
    /// Request passed to ServerReadCallBack. The constructor replaces a null array, endpoint or
    /// state object with an empty array, an empty string or a new clsStateObject, so no property is
    /// null right after construction.
    /// </summary>
    public class ReadCallBack_Req
    {
        public byte[] ByteData { set; get; }
        public int Len { set; get; }
        public int ListenPort { set; get; }
        public string RemoteEndPoint { set; get; }
        public bool EnableSSL { set; get; }
        /// <summary>
        /// Gives the handler the connection itself, for example to write more data with Send_SSL on
        /// the same SslStream.
        /// </summary>
        public clsStateObject StateObject { get; set; }

        public ReadCallBack_Req(byte[] mByteData, int nLen, int nListenPort, string mRemoteEndPoint, bool bEnableSSL, clsStateObject mStateObject)
        {
            if (mByteData == null)
            {
                ByteData = new byte[0];
            }
            else
            {
                ByteData = mByteData;
            }

            Len = nLen;
            ListenPort = nListenPort;

            if (string.IsNullOrEmpty(mRemoteEndPoint))
            {
                RemoteEndPoint = "";
            }
            else
            {
                RemoteEndPoint = mRemoteEndPoint;
            }

            EnableSSL = bEnableSSL;

            if (mStateObject == null)
            {
                StateObject = new clsStateObject();
            }
            else
            {
                StateObject = mStateObject;
            }
        }
    }

    /// <summary>
    /// Reply returned by ServerReadCallBack; ReadCallback sends the first Len bytes of ByteData.
    /// </summary>
    public class ReadCallBack_Resp
    {
        /// <summary>
        /// Static and writable, so each new response allocates ByteData of this size, which is 4096
        /// unless it is changed.
        /// </summary>
        public static int BufferLen = clsStateObject.BufferSize;

        public byte[] ByteData { get; set; } = null;
        public int Len { get; set; } = 0;
        public bool NoReply { get; set; } = false;

        public bool MultiSendNoRead { get; set; } = false;
        public bool MultiSend { get; set; } = false;
        public bool MultiReadNoSend { get; set; } = false;

        /// <summary>
        /// Len starts at 0, so a response returned without setting Len sends zero bytes.
        /// </summary>
        public ReadCallBack_Resp()
        {
            Len = 0;
            ByteData = new byte[ReadCallBack_Resp.BufferLen];
            NoReply = false;
            MultiSendNoRead = false;
            MultiSend = false;
            MultiReadNoSend = false;
        }
    }
}
