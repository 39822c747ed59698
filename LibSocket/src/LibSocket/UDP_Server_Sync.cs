/*
 * Listens for UDP datagrams on one local port on a background thread and answers each through an
 * optional callback. Start launches the thread and waits about three seconds for it to bind or
 * fail, signalled through StartOkFlag and StartErrorMsg. Stop sets bStop and StopFlag and closes
 * the socket, which unblocks the pending Receive so the thread ends. Errors on one datagram are
 * logged and the loop goes on; errors while stopping end the thread.
 */
using LibLog;
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace LibSocket
{
    /// <summary>
    /// UDP Server for Listening
    /// </summary>
    public class UDP_Server_Sync
    {
        /// <summary>
        /// Local Port of UDP for Listening
        /// </summary>
        private int ListenPort { get; set; }

        /// <summary>
        /// Local EndPoint of UDP for Listening
        /// </summary>
        private IPEndPoint LocalEP { get; set; }

        /// <summary>
        /// Server of UDP for Listening
        /// </summary>
        private UdpClient Server { get; set; }

        /// <summary>
        /// Server will call this Function when receiving UDP data
        /// </summary>
        public Func<byte[], IPEndPoint, byte[]> ReplyFunc { get; set; }

        /// <summary>
        /// Started Error Message
        /// </summary>
        public string StartErrorMsg { get; set; }

        /// <summary>
        /// StopFlag ends the receive loop when set; StartOkFlag is set by the listen thread once
        /// the socket is bound or binding has failed.
        /// </summary>
        ManualResetEvent StopFlag = new ManualResetEvent(false);
        ManualResetEvent StartOkFlag = new ManualResetEvent(false);

        /// <summary>
        /// Contructor
        /// </summary>
        /// <param name="nListenPort">Local Port</param>
        public UDP_Server_Sync(int nListenPort)
        {
            this.ListenPort = nListenPort;
        }

        /// <summary>
        /// The finalizer calls Stop so the socket is closed even if the owner never stops the
        /// server.
        /// </summary>
        ~UDP_Server_Sync()
        {
            this.Stop();
        }

        /// <summary>
        /// Start Listening
        /// </summary>
        /// <returns></returns>
        public bool Start()
        {
            try
            {
                StartErrorMsg = "";
                StartOkFlag.Reset();
                bStop = false;

                Thread start_t = new Thread(ListenUDP);
                start_t.Start();

                // Wait Start complete
                for (int i = 0; i < 30; i++)
                {
                    // Up to 30 rounds of a 100 ms wait plus a 10 ms sleep, about 3.3 seconds; if
                    // the thread has neither bound nor failed by then, StartErrorMsg is still
                    // empty and Start returns true.
                    if (StartOkFlag.WaitOne(100))
                    {
                        break;
                    }
                    Thread.Sleep(10);
                }

                if (string.IsNullOrEmpty(StartErrorMsg))
                {
                    return true;
                }
                else
                {
                    StartErrorMsg += " ( Listen Port = " + ListenPort.ToString() + " )";
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        private bool bStop = false;

        /// <summary>
        /// Listen Thread
        /// </summary>
        private void ListenUDP()
        {
            try
            {
                StopFlag.Reset();
                LocalEP = new IPEndPoint(IPAddress.Any, ListenPort);
                Server = new UdpClient(LocalEP);
                StartOkFlag.Set();

                while (!StopFlag.WaitOne(10))
                {
                    if (bStop)
                        break;

                    try
                    {
                        // Receive replaces this endpoint with the sender's address, which then
                        // becomes the reply target.
                        IPEndPoint RemoteIPEndPoint = new IPEndPoint(IPAddress.Any, ListenPort);

                        byte[] ByteReceived = Server.Receive(ref RemoteIPEndPoint);

                        // bStop is checked again after each blocking step so that a datagram
                        // arriving during Stop gets no callback or reply.
                        if (bStop)
                            break;

                        byte[] byteReplyMsg = null;

                        if (ReplyFunc != null)
                        {
                            byteReplyMsg = ReplyFunc(ByteReceived, RemoteIPEndPoint);
                        }

                        if (bStop)
                            break;

                        // A null or empty reply from ReplyFunc means nothing is sent back.
                        if (byteReplyMsg != null && byteReplyMsg.Length > 0)
                        {
                            Server.Send(byteReplyMsg, byteReplyMsg.Length, RemoteIPEndPoint);
                        }
                    }
                    catch (System.Exception loopErr)
                    {
                        // Once stopping, or after Stop has closed the socket, the error is
                        // rethrown to the outer catch, which ends the thread.
                        if (bStop || loopErr is ObjectDisposedException)
                            throw;
                        Log.SNMP("[ListenUDP] " + loopErr.ToString());
                    }
                }
            }
            catch (System.Exception err)
            {
                Log.SNMP("[ListenUDP] " + err.ToString());
                // This outer catch also runs at shutdown, so StartErrorMsg can hold the closing
                // error after a normal stop; Start clears it on the next call.
                StartErrorMsg = err.Message;
                StartOkFlag.Set();
            }
        }

        /// <summary>
        /// Stop Listening
        /// </summary>
        public void Stop()
        {
            try
            {
                bStop = true;
                StopFlag.Set();

                if (Server != null)
                {
                    Server.Close();
                }
            }
            catch
            {
            }
        }
    }
}
