/*
 * Wraps one IPv4 TCP client connection, with optional TLS 1.2 through an SslStream. Open connects
 * with a timeout: it starts BeginConnect and waits on TimeoutLock, which Open_CallBack sets after
 * the connect and, when SSL is on, the TLS handshake. Send and Read work synchronously. Read_Async
 * starts a receive whose completion Read_End hands to ReadCallBack, then starts the next receive
 * while data keeps arriving. With SSL, reads and writes go through SslStream and are started under
 * ReadLock or WriteLock; without it they go straight to the socket.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

namespace SyncSocket
{
    public class BaseSocket
    {
        /// <summary>
        /// Written by Open_CallBack before it sets TimeoutLock, and read by Open only after that
        /// wait succeeds.
        /// </summary>
        private bool bConnectOK { get; set; } = false;

        /// <summary>
        /// Reads and writes on the SslStream use separate locks, so one read and one write can run
        /// at the same time, but never two of the same kind.
        /// </summary>
        private object ReadLock = new object();
        private object WriteLock = new object();
        /// <summary>
        /// Set by Open_CallBack in its finally block whether the connect worked or not, so Open
        /// wakes as soon as the attempt ends instead of waiting out OpenTimeout.
        /// </summary>
        private ManualResetEvent TimeoutLock = new ManualResetEvent(false);
        private AutoResetEvent WaitEvent = new AutoResetEvent(false);

        /// <summary>
        /// Read_End passes each completed receive here, and a Len of 0 marks the end of the stream.
        /// </summary>
        public Action<SocketData> ReadCallBack { get; set; } = null; //非同步收到資料的Callback

        private bool EnableSSL { get; set; }
        private Socket UsedSocket { get; set; } = null;
        private SslStream SslStream { get; set; } = null;
        public bool NeedReopen { get; set; }
        /// <summary>
        /// Socket.Connected reflects the state as of the last socket operation, so a peer that has
        /// gone away may still read as connected.
        /// </summary>
        public bool Connected
        {
            get
            {
                if (UsedSocket == null)
                {
                    return false;
                }

                return UsedSocket.Connected;
            }
        }

        /// <summary>
        /// Number of bytes already received and waiting to be read.
        /// </summary>
        public int Available
        {
            get
            {
                if (UsedSocket == null)
                {
                    return 0;
                }

                return UsedSocket.Available;
            }
        }

        public string RemoteEndPoint
        {
            get
            {
                if (UsedSocket == null)
                {
                    return "";
                }

                if (UsedSocket.RemoteEndPoint == null)
                {
                    return "";
                }

                return UsedSocket.RemoteEndPoint.ToString();
            }
        }

        /// <summary>
        /// The socket is created here. nReceiveTimeout is in milliseconds and applies to the
        /// synchronous Receive in Read; 0 means no timeout.
        /// </summary>
        public BaseSocket(bool bEnableSSL, int nReceiveTimeout)
        {
            NeedReopen = false;
            UsedSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            UsedSocket.ReceiveTimeout = nReceiveTimeout;
            EnableSSL = bEnableSSL;
        }

        /// <summary>
        /// The NetworkStream is given ownership of the socket, so closing SslStream also closes the
        /// socket. ClientCA.crt in the application directory is offered as the client certificate
        /// when it exists, otherwise an empty certificate is offered. Only TLS 1.2 is allowed, and
        /// any failure is rethrown with just the inner message.
        /// </summary>
        public void CreateSslStream()
        {
            try
            {
                SslStream = new SslStream(
                        new NetworkStream(UsedSocket, true),
                        false,
                        new RemoteCertificateValidationCallback(ValidateServerCertificate),
                        null
                    );

                string CAFileName = AppDomain.CurrentDomain.BaseDirectory + "ClientCA.crt";
                X509Certificate X509Cert = null;

                if (File.Exists(CAFileName))
                {
                    X509Cert = X509Certificate.CreateFromCertFile(CAFileName);
                }
                else
                {
                    X509Cert = new X509Certificate();
                }

                X509CertificateCollection certificates = new X509CertificateCollection();
                certificates.Add(X509Cert);
                SslStream.AuthenticateAsClient("", certificates, SslProtocols.Tls12, false);
            }
            catch (Exception ex)
            {
                throw new Exception("Socket failed to establish SSL communication. Err = \r\n" + ex.Message);
            }
        }

        private bool ValidateServerCertificate(
        object sender,
        X509Certificate certificate,
        X509Chain chain,
        SslPolicyErrors sslPolicyErrors)
        {
            return true;
        }

        /// <summary>
        /// On an already connected socket it only makes sure the SSL stream exists and returns
        /// true. IPAddress.Parse throws on text that is not an address, and that error is rethrown
        /// with IP:Port in the message.
        /// </summary>
        public bool Open(string IP, int Port, int OpenTimeout)
        {
            try
            {
                if (UsedSocket.Connected)
                {
                    if (EnableSSL && SslStream == null)
                    {
                        CreateSslStream();
                    }

                    return true;
                }

                IPEndPoint ServerEndPoint = new IPEndPoint(IPAddress.Parse(IP), Port);
                UsedSocket.BeginConnect(ServerEndPoint, new AsyncCallback(Open_CallBack), UsedSocket);
                // bConnectOK is true only if the connect and, with SSL, the handshake both
                // succeeded.
                if (TimeoutLock.WaitOne(OpenTimeout, false))
                {
                    return bConnectOK;
                }
                else
                {
                    // After a timeout the socket is closed and disposed, so later calls on this
                    // instance fail.
                    UsedSocket.Close();
                    return false;
                }

            }
            catch (Exception ex)
            {
                throw new Exception("Socket failed to establish communication (" + IP + ":" + Port.ToString() + "). Err = " + ex.Message);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. Because the handshake happens here, OpenTimeout covers
        /// both the TCP connect and the TLS handshake.
        /// </summary>
        private void Open_CallBack(IAsyncResult ar)
        {
            bConnectOK = false;
            try
            {
                Socket UseSocket = (Socket)ar.AsyncState;
                UseSocket.EndConnect(ar);

                if (EnableSSL)
                {
                    CreateSslStream();
                }

                bConnectOK = true;
            }
            catch (Exception)
            {
                bConnectOK = false;
            }
            finally
            {
                TimeoutLock.Set();
            }
        }

        /// <summary>
        /// Exceptions are swallowed, so Close can be called on a socket that is already closed.
        /// Without SSL, Shutdown is called before Close so the peer sees an orderly end of both
        /// directions.
        /// </summary>
        public void Close()
        {
            if (EnableSSL)
            {
                if (SslStream == null)
                {
                    return;
                }

                try { SslStream.Close(); } catch (Exception) { }

                if (UsedSocket == null)
                {
                    return;
                }

                try { UsedSocket.Close(); } catch (Exception) { }
            }
            else
            {
                if (UsedSocket == null)
                {
                    return;
                }

                try { UsedSocket.Shutdown(SocketShutdown.Both); } catch (Exception) { }
                try { UsedSocket.Close(); } catch (Exception) { }
            }
        }

        /// <summary>
        /// Sends the first Len bytes. A blocking Socket.Send can return fewer bytes, and that case
        /// is thrown as "Transaction lost". SslStream.Write either writes everything or throws, so
        /// with SSL SendLen stays equal to Len. Only SocketException is wrapped; other exceptions,
        /// including the "Transaction lost" one, pass through unchanged.
        /// </summary>
        public int Send(byte[] ByteData, int Len)
        {
            try
            {
                int SendLen = Len;
                if (EnableSSL)
                {
                    lock (WriteLock)
                    {
                        SslStream.Write(ByteData, 0, Len);
                    }
                }
                else
                {
                    SendLen = UsedSocket.Send(ByteData, Len, SocketFlags.None);
                }

                if (SendLen != Len)
                {
                    string EndPoint = "(Send)"; //避免在傳輸的期間把Connection關掉
                    if (UsedSocket != null && UsedSocket.RemoteEndPoint != null)
                    {
                        EndPoint = "(Send to " + UsedSocket.RemoteEndPoint.ToString() + ")";
                    }

                    throw new Exception("Transaction lost " + EndPoint);
                }

                return SendLen;
            }
            catch (SocketException ex)
            {
                string EndPoint = "(Send)"; //避免在傳輸的期間把Connection關掉
                if (UsedSocket != null && UsedSocket.RemoteEndPoint != null)
                {
                    EndPoint = "(Send to " + UsedSocket.RemoteEndPoint.ToString() + ")";
                }

                throw new Exception("Socket failed to send data " + EndPoint + ". Err = \r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Same as the other Send, but starts at Offset. Note that Len comes before Offset here,
        /// the opposite of Socket.Send's own order.
        /// </summary>
        public int Send(byte[] ByteData, int Len, int Offset)
        {
            try
            {
                int SendLen = Len;
                if (EnableSSL)
                {
                    lock (WriteLock)
                    {
                        SslStream.Write(ByteData, Offset, Len);
                    }
                }
                else
                {
                    SendLen = UsedSocket.Send(ByteData, Offset, Len, SocketFlags.None);
                }

                if (SendLen != Len)
                {
                    string EndPoint = "(Send)"; //避免在傳輸的期間把Connection關掉
                    if (UsedSocket != null && UsedSocket.RemoteEndPoint != null)
                    {
                        EndPoint = "(Send to " + UsedSocket.RemoteEndPoint.ToString() + ")";
                    }

                    throw new Exception("Transaction lost " + EndPoint);
                }

                return SendLen;
            }
            catch (SocketException ex)
            {
                string EndPoint = "(Send)"; //避免在傳輸的期間把Connection關掉
                if (UsedSocket != null && UsedSocket.RemoteEndPoint != null)
                {
                    EndPoint = "(Send to " + UsedSocket.RemoteEndPoint.ToString() + ")";
                }

                throw new Exception("Socket failed to send data " + EndPoint + ". Err = \r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Without SSL it queues BeginSend and returns at once, and the result is checked only in
        /// Send_End. With SSL the write is synchronous. In both cases it returns ByteData.Length,
        /// whether or not the bytes have gone out yet. Here every exception is wrapped, not just
        /// SocketException.
        /// </summary>
        public int Send_Async(byte[] ByteData)
        {
            try
            {
                if (EnableSSL)
                {
                    lock (WriteLock)
                    {
                        SslStream.Write(ByteData);
                    }
                }
                else
                {
                    UsedSocket.BeginSend(ByteData, 0, ByteData.Length, SocketFlags.None, new AsyncCallback(Send_End), UsedSocket);
                }
            }
            catch (Exception ex)
            {
                string EndPoint = "(Send)"; //避免在傳輸的期間把Connection關掉
                if (UsedSocket != null && UsedSocket.RemoteEndPoint != null)
                {
                    EndPoint = "(Send to " + UsedSocket.RemoteEndPoint.ToString() + ")";
                }

                throw new Exception("Socket failed to send data " + EndPoint + ". Err = \r\n" + ex.Message);
            }

            return ByteData.Length;
        }

        /// <summary>
        /// AsyncState is the socket passed to BeginSend. Failures are only logged and never reach
        /// the caller of Send_Async.
        /// </summary>
        private void Send_End(IAsyncResult ar)
        {
            try
            {
                if (EnableSSL)
                {
                    SslStream client = (SslStream)ar.AsyncState;
                    client.EndWrite(ar);
                }
                else
                {
                    Socket UseSocket = (Socket)ar.AsyncState;
                    UseSocket.EndSend(ar);
                }
            }
            catch (Exception ex)
            {
                LibLog.Log.Error("[Send_End Error] " + ex.ToString());
            }
        }

        /// <summary>
        /// Blocks until data arrives or ReceiveTimeout passes. It returns a new SocketData whose
        /// first Len bytes of ReadBuffer hold the data, and a Len of 0 means the peer closed the
        /// connection.
        /// </summary>
        public SocketData Read()
        {
            SocketData Data = null;

            try
            {
                Data = new SocketData();

                if (EnableSSL)
                {
                    lock (ReadLock)
                    {
                        Data.Len = SslStream.Read(Data.ReadBuffer, 0, Data.ReadBuffer.Length);
                    }
                }
                else
                {
                    Data.Len = UsedSocket.Receive(Data.ReadBuffer);
                }
            }
            catch (SocketException ex)
            {
                string EndPoint = "(Read)"; //避免在傳輸的期間把Connection關掉
                if (UsedSocket != null && UsedSocket.RemoteEndPoint != null)
                {
                    EndPoint = "(Read from " + UsedSocket.RemoteEndPoint.ToString() + ")";
                }

                // The message reports this error code as a timeout; it is raised when the receive
                // outlasts ReceiveTimeout.
                if (ex.ErrorCode == 10060)
                {
                    throw new Exception("Transaction timeout " + EndPoint);
                }

                throw new Exception("Socket failed to receive data " + EndPoint + ". Err = \r\n" + ex.Message);
            }

            return Data;
        }

        /// <summary>
        /// Returns the SocketData before it is filled, because Len is set later in Read_End. The
        /// data reaches the caller only through ReadCallBack, so that must be set before this is
        /// called.
        /// </summary>
        public SocketData Read_Async()
        {
            SocketData Data = null;

            try
            {
                Data = new SocketData();

                if (EnableSSL)
                {
                    lock (ReadLock)
                    {
                        SslStream.BeginRead(Data.ReadBuffer, 0, SocketData.BufferSize, new AsyncCallback(Read_End), Data);
                    }
                }
                else
                {
                    UsedSocket.BeginReceive(Data.ReadBuffer, 0, SocketData.BufferSize, SocketFlags.None, new AsyncCallback(Read_End), Data);
                }
            }
            catch (SocketException ex)
            {
                string EndPoint = "(Read)"; //避免在傳輸的期間把Connection關掉
                if (UsedSocket != null && UsedSocket.RemoteEndPoint != null)
                {
                    EndPoint = "(Read from " + UsedSocket.RemoteEndPoint.ToString() + ")";
                }

                if (ex.ErrorCode == 10060)
                {
                    throw new Exception("Transaction timeout " + EndPoint);
                }

                throw new Exception("Socket failed to receive data " + EndPoint + ". Err = \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return Data;
        }

        /// <summary>
        /// Data comes back through AsyncState, the same object Read_Async returned. Without a
        /// ReadCallBack the received bytes are dropped and no further receive is started.
        /// </summary>
        private void Read_End(IAsyncResult ar)
        {
            try
            {
                SocketData Data = (SocketData)ar.AsyncState;
                if (EnableSSL)
                {
                    Data.Len = SslStream.EndRead(ar);
                }
                else
                {
                    Data.Len = UsedSocket.EndReceive(ar);
                }

                //Call Back
                if (ReadCallBack != null)
                {
                    ReadCallBack(Data);
                    // A Len of 0 means the stream has ended, so the receive loop stops there. Any
                    // positive Len starts the next receive right away.
                    if (Data.Len > 0)
                    {
                        Read_Async();
                    }
                }
            }
            catch (Exception)
            {
                // A failed receive or callback ends the reading: the callback is told as at the end of the stream, with a Len of 0.
                try { ReadCallBack?.Invoke(new SocketData()); } catch (Exception) { }
            }
        }
    }
}
