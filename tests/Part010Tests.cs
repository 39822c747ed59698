/*
 * Runs the socket client, TCP server, UDP server, read loop and message parsers against real
 * loopback sockets. Each test opens its own listener or server on a free port, drives one exchange
 * and stops it again, in a finally where the server is the code under test. The two server tests
 * retry their connection up to 50 times, so a listener that is not yet accepting does not fail the
 * test. The read-loop tests count or wait for callback calls to see that reading ends after one
 * empty read.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using AsyncSocket;
using LibSocket;
using StringParser;
using Xunit;
using static Helpers;

public class Part010Tests
{
    [Fact]
    public void Client_SendsToAndReadsFromALoopbackListener()
    {
        // Port 0 lets the system pick a free port, which is read back from LocalEndpoint once the
        // listener has started.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        string received = null;
        // Each call of the client opens its own connection: every connection is served.
        var server = new Thread(() =>
        {
            try
            {
                // When the test stops the listener, the blocked AcceptTcpClient throws a
                // SocketException, which ends this loop through the catch below.
                while (true)
                {
                    TcpClient c = listener.AcceptTcpClient();
                    // Each accepted connection gets its own thread, so the accept loop is back at
                    // AcceptTcpClient while an earlier connection is still being served.
                    new Thread(() =>
                    {
                        var buf = new byte[256];
                        // One read takes whatever has arrived, up to 256 bytes. The four bytes of
                        // "PING" are expected to come in that single read.
                        int n = c.GetStream().Read(buf, 0, buf.Length);
                        // A read of zero bytes means the peer closed without sending, so nothing
                        // is recorded and no reply is written.
                        if (n == 0) return;
                        received = Encoding.UTF8.GetString(buf, 0, n);
                        // The reply is written only after received is set, so by the time the
                        // client holds "PONG", received already holds the request.
                        c.GetStream().Write(Encoding.UTF8.GetBytes("PONG"), 0, 4);
                    }) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
        }) { IsBackground = true };
        server.Start();

        var client = new BaseSocketClient("127.0.0.1", port, false, "test", 5, true);
        SyncSocket.SocketData reply = client.SendAndRead(Encoding.UTF8.GetBytes("PING"));
        // Stopping the listener ends the server thread's accept loop.
        listener.Stop();

        Assert.Equal("PING", received);
        // Only the first Len bytes of ReadBuffer belong to the reply.
        Assert.Equal("PONG", Encoding.UTF8.GetString(reply.ReadBuffer, 0, reply.Len));
    }

    [Fact]
    public void Server_HandsEachReadToItsCallbackAndSendsTheReply()
    {
        int port = FreePort();
        var server = new clsSocketServer();
        // The server hands the callback the bytes it read (ByteData, Len) and sends back whatever
        // bytes the callback returns. For example, "<Req/>" comes back as "echo:<Req/>", which is
        // 11 bytes.
        server.ServerReadCallBack = req =>
        {
            string text = Encoding.UTF8.GetString(req.ByteData, 0, req.Len);
            byte[] back = Encoding.UTF8.GetBytes("echo:" + text);
            return new ReadCallBack_Resp { ByteData = back, Len = back.Length };
        };
        server.StartListen(port);
        try
        {
            string reply = null;
            // Each failed connect waits 100 ms, so the test gives the server about 5 seconds to
            // start. The loop stops as soon as a reply has been read.
            for (int i = 0; i < 50 && reply == null; i++)
            {
                try
                {
                    using (var c = new TcpClient("127.0.0.1", port))
                    {
                        // 6 is the byte length of "<Req/>".
                        c.GetStream().Write(Encoding.UTF8.GetBytes("<Req/>"), 0, 6);
                        var buf = new byte[64];
                        // With the timeout set before the read, a server that never answers makes
                        // the read give up after 3 seconds instead of blocking the test.
                        c.ReceiveTimeout = 3000;
                        int n = c.GetStream().Read(buf, 0, buf.Length);
                        reply = Encoding.UTF8.GetString(buf, 0, n);
                    }
                }
                catch (SocketException) { Thread.Sleep(100); }
            }
            Assert.Equal("echo:<Req/>", reply);
        }
        finally { server.StopListen(); }
    }

    [Fact]
    public void UdpServer_RepliesWithWhatItsReplyFuncGives()
    {
        int port = FreeUdpPort();
        var udp = new UDP_Server_Sync(port);
        // An empty datagram gets a null reply. For the three bytes sent below, the reply is "got
        // 3".
        udp.ReplyFunc = (data, ep) => data.Length == 0 ? null : Encoding.ASCII.GetBytes("got " + data.Length);
        Assert.True(udp.Start());
        try
        {
            using (var c = new UdpClient())
            {
                // The timeout keeps Receive from hanging when no reply comes back.
                c.Client.ReceiveTimeout = 3000;
                c.Send(new byte[] { 1, 2, 3 }, 3, "127.0.0.1", port);
                // Receive overwrites this Any:0 endpoint with the sender's address.
                var from = new IPEndPoint(IPAddress.Any, 0);
                Assert.Equal("got 3", Encoding.ASCII.GetString(c.Receive(ref from)));
            }
        }
        finally { udp.Stop(); }
    }

    [Fact]
    public void Parsers_CutMessagesBetweenStartAndEndWords()
    {
        // The leading "xx" and the "\r\n" between the two messages lie outside any start and end
        // word, so they are dropped. Each message is kept together with its own start and end
        // words.
        byte[] data = Encoding.UTF8.GetBytes("xx<Req>a</Req>\r\n<Req>b</Req>");
        List<string> text = new StringParser_Encoding(Encoding.UTF8).ByteToString(data, data.Length, "", "<Req>", "</Req>");
        Assert.Equal(new[] { "<Req>a</Req>", "<Req>b</Req>" }, text);

        var hex = new StringParser_Hex();
        // The hex string becomes ten bytes: 00 AA 01 02 BB 0A 0B AA 03 BB.
        byte[] raw = hex.StringToByte("00AA0102BB0A0BAA03BB");
        // Output is hex again and is cut from each AA byte to the next BB byte. The 0A 0B between
        // the two pieces belongs to neither, so it is dropped.
        Assert.Equal(new[] { "AA0102BB", "AA03BB" }, hex.ByteToString(raw, raw.Length, "", "AA", "BB"));
        // A match that straddles two bytes ("0A0B" holds "A0") is not a start word.
        Assert.Empty(hex.ByteToString(hex.StringToByte("0A0B"), 2, "", "A0", "B0"));
    }

    [Fact]
    public void Server_AnswersAClientThatHasClosedItsSendingSide()
    {
        int port = FreePort();
        var server = new clsSocketServer();
        server.ServerReadCallBack = req =>
        {
            byte[] back = Encoding.UTF8.GetBytes("done");
            return new ReadCallBack_Resp { ByteData = back, Len = back.Length };
        };
        server.StartListen(port);
        try
        {
            string reply = null;
            for (int i = 0; i < 50 && reply == null; i++)
            {
                try
                {
                    using (var c = new TcpClient("127.0.0.1", port))
                    {
                        c.GetStream().Write(Encoding.UTF8.GetBytes("<Req/>"), 0, 6);
                        // Shutting down the send side tells the server the stream has ended right
                        // after the request. The reply must still come back over the half-open
                        // connection.
                        c.Client.Shutdown(SocketShutdown.Send);
                        var buf = new byte[64];
                        c.ReceiveTimeout = 3000;
                        int n = c.GetStream().Read(buf, 0, buf.Length);
                        reply = Encoding.UTF8.GetString(buf, 0, n);
                    }
                }
                catch (SocketException) { Thread.Sleep(100); }
            }
            Assert.Equal("done", reply);
        }
        finally { server.StopListen(); }
    }

    [Fact]
    public void Socket_StopsReadingOnceThePeerHasClosed()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        var socket = new SyncSocket.BaseSocket(false, 5000);
        // The client connects before the listener accepts. The connection waits in the listener's
        // backlog until AcceptTcpClient picks it up below.
        Assert.True(socket.Open("127.0.0.1", port, 3000));
        int reads = 0;
        // The callback runs on the socket's reading thread, so the count is raised atomically.
        socket.ReadCallBack += d => Interlocked.Increment(ref reads);
        socket.Read_Async();
        // The printer ends the connection: one empty read, then no more.
        listener.AcceptTcpClient().Close();
        listener.Stop();
        // The pause gives the read loop time to deliver the empty read, and any further reads it
        // might make, before the count is checked.
        Thread.Sleep(500);
        socket.Close();
        Assert.Equal(1, reads);
    }

    [Fact]
    public void Socket_TellsItsCallbackWhenReadingStopsOnAFailedCallback()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        var socket = new SyncSocket.BaseSocket(false, 5000);
        Assert.True(socket.Open("127.0.0.1", port, 3000));
        var ended = new ManualResetEvent(false);
        // A zero-length read sets the event. Any data makes the callback throw.
        socket.ReadCallBack += d => { if (d.Len == 0) ended.Set(); else throw new InvalidOperationException(); };
        socket.Read_Async();
        // The callback fails on the printer's reply, so no more is read: it hears so as at the end of the stream.
        TcpClient peer = listener.AcceptTcpClient();
        // These five bytes send the callback into its throwing branch.
        peer.GetStream().Write(Encoding.ASCII.GetBytes("Ready"), 0, 5);
        // The result is kept and asserted only after the sockets are closed, so a failed wait
        // still cleans up. WaitOne returns false if no empty read came within 3 seconds.
        bool told = ended.WaitOne(3000);
        peer.Close();
        listener.Stop();
        socket.Close();
        Assert.True(told);
    }

    [Fact]
    public void Parser_KeepsRequestsThatFollowEachOtherDirectly()
    {
        // Here an end word is directly followed by the next start word, with no bytes between the
        // two messages.
        byte[] data = Encoding.UTF8.GetBytes("<Req>a</Req><Req>b</Req>");
        Assert.Equal(new[] { "<Req>a</Req>", "<Req>b</Req>" },
            new StringParser_Encoding(Encoding.UTF8).ByteToString(data, data.Length, "", "<Req>", "</Req>"));
    }
}
