/*
 * Tests the print service in three ways: over its TCP listen port, through HostControl's callbacks
 * called directly, and through SNMP traps sent by a StandInPrinter to its trap port. StartService
 * writes free ports into the service's INI file before starting, so every run gets its own ports.
 * Jobs and trap rows go into the shared job and SNMP databases, so each test uses a GUID-based
 * name or community to find its own rows, and deletes or closes what it opened in finally. Trap
 * and Replace capture a real trap packet and edit chosen bytes, so the decoder can be given value
 * types and faults the printer does not produce.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using LibFunc;
using SnmpSharpNet;
using Xunit;
using static Helpers;

// The trap test listens on UDP 6666, the manager's port; other tests that bind it belong in this collection.
[Collection("UDP 6666")]
public class Part008Tests
{
    #region helpers

    /// <summary>Starts the service the way OnStart does, on free ports written to its INI.</summary>
    static BriveNorService.BriveNorService StartService(out int listenPort, out int snmpPort)
    {
        // Fresh TCP and UDP ports for each start, so one test's service cannot collide with
        // another's or with something already running.
        listenPort = FreePort();
        snmpPort = FreeUdpPort();
        var ini = new clsIniFile(AppDomain.CurrentDomain.BaseDirectory + GoInfo.Info.ServiceName + ".ini");
        // The INI must be written before StartService, because the service reads its ports from it
        // when it starts.
        ini.WriteString("PrintService", "ListenPort", listenPort.ToString());
        ini.WriteString("PrintService", "SnmpPort", snmpPort.ToString());
        var service = new BriveNorService.BriveNorService();
        service.StartService(new string[0]);
        return service;
    }

    /// <summary>
    /// Sends text over a new loopback connection. With until null, it sleeps 200 ms before closing,
    /// so the service reads the data before the connection closes, and returns null. Otherwise it
    /// gathers replies until the marker appears.
    /// </summary>
    static string SendToService(int port, string text, string until)
    {
        using (var c = new TcpClient())
        {
            c.Connect(IPAddress.Loopback, port);
            c.Client.Send(Encoding.UTF8.GetBytes(text));
            if (until == null) { Thread.Sleep(200); return null; }
            // A service that never sends the marker makes Receive throw after 5 seconds, instead
            // of hanging the test.
            c.ReceiveTimeout = 5000;
            var reply = new StringBuilder();
            var buf = new byte[8192];
            // Replies can arrive in several pieces, so the search runs on everything gathered so
            // far. A zero-byte read means the service closed the connection, and whatever has
            // arrived is returned.
            while (!reply.ToString().Contains(until))
            {
                int n = c.Client.Receive(buf);
                if (n == 0) break;
                reply.Append(Encoding.UTF8.GetString(buf, 0, n));
            }
            return reply.ToString();
        }
    }

    /// <summary>The trap the printer stand-in sends on its "trap VERSION HOST PORT COMMUNITY ..." command, as it arrives.</summary>
    static byte[] Trap(StandInPrinter printer, string version, string community, string rest = "")
    {
        // Port 0 lets the system pick a free loopback port. The printer is then told to send its
        // trap to that port.
        using (var u = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
        {
            u.Client.ReceiveTimeout = 10000;
            printer.Command("trap " + version + " 127.0.0.1 " + ((IPEndPoint)u.Client.LocalEndPoint).Port + " " + community + " " + rest);
            IPEndPoint from = null;
            // Receive throws if nothing arrives within 10 seconds.
            return u.Receive(ref from);
        }
    }

    /// <summary>The packet with the one run of bytes that matches find put in its place.</summary>
    static byte[] Replace(byte[] packet, byte[] find, byte[] put)
    {
        // Single requires the pattern to occur exactly once. A missing or repeated pattern throws,
        // so an edit can never land on the wrong bytes.
        int at = Enumerable.Range(0, packet.Length - find.Length + 1).Single(i => packet.Skip(i).Take(find.Length).SequenceEqual(find));
        // Example: packet 1 2 3 4, find 2 3, put 9 gives 1 9 4. The packet may get longer or
        // shorter, so the caller must adjust the length bytes.
        return packet.Take(at).Concat(put).Concat(packet.Skip(at + find.Length)).ToArray();
    }

    #endregion helpers

    [Fact]
    public void Service_ListensOnItsPortAndAnswersAReqWithItsResp()
    {
        var service = StartService(out int listenPort, out int snmpPort);
        try
        {
            // ActionType None does nothing, so the reply must show RespCode 0. The file name and
            // the customer TxnID are copied back into the Resp.
            string resp = SendToService(listenPort, "<Req><ActionType>None</ActionType><FileName>a.lbl</FileName><Customize><TxnID>7</TxnID></Customize></Req>", "</Resp>");
            Assert.Contains("<RespCode>0</RespCode>", resp);
            Assert.Contains("<FileName>a.lbl</FileName>", resp);
            Assert.Contains("<TxnID>7</TxnID>", resp);
            // The action date is today's date in year/month/day form, so the test could fail if
            // run exactly at midnight.
            Assert.Contains("<ActionDate>" + DateTime.Now.ToString("yyyy/MM/dd") + "</ActionDate>", resp);
        }
        finally { service.StopService(); }
    }

    [Fact]
    public void ServerReadCallBack_AnswersBadXmlWith2AndAFailedActionWith1()
    {
        // DataParsing is called before any callback, so the host can read requests as UTF-8.
        var host = new BriveNorService.HostControl();
        host.DataParsing(Encoding.UTF8);
        AsyncSocket.ReadCallBack_Resp Call(string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            AsyncSocket.ReadCallBack_Resp r = host.ServerReadCallBack(new AsyncSocket.ReadCallBack_Req(data, data.Length, 1, "test", false, null));
            return r;
        }

        // Two requests in one packet, separated by CRLF. The first is valid XML but a Print action
        // this host cannot carry out, so it gets 1. The second is malformed, so it gets 2. Both
        // answers come back in the one reply.
        string both = Encoding.UTF8.GetString(Call("<Req><ActionType>Print</ActionType></Req>\r\n<Req><Nope></Req>").ByteData);
        Assert.Contains("<RespCode>1</RespCode>", both);
        Assert.Contains("<ActionType>Print</ActionType>", both);      // copied from the Req by clsFunc.CloneData
        Assert.Contains("not supported", both);
        Assert.Contains("<RespCode>2</RespCode>", both);

        // Text that is not XML at all also gets 2. Only the first Len bytes of the reply buffer
        // are decoded.
        AsyncSocket.ReadCallBack_Resp noXml = Call("hello");
        Assert.Contains("<RespCode>2</RespCode>", Encoding.UTF8.GetString(noXml.ByteData, 0, noXml.Len));
    }

    [Fact]
    public void RefreshJobList_ReloadsTheJobsFromJobDb()
    {
        var service = StartService(out int listenPort, out int snmpPort);
        var db = new DbCtrl_Job();
        string name = "Refresh " + Guid.NewGuid();
        try
        {
            // Daily at 23:59, aimed at port 1 with a file that does not exist, so the job is not
            // expected to send anything while the test runs.
            var job = new clsData_Job { JobName = name, JobType = "Daily", JobDate = "NA", JobTime = "23:59", Enable = "Y" };
            job.IP_List.Add(new clsData_Job_IP { IP = "127.0.0.1", Port = "1" });
            job.File_List.Add(new clsData_Job_File { FileName = "none", FileSize = "0", FullFileName = "/nonexistent" });
            db.AddData(job);
            // The service loaded its job list at start, before this job was added, so the job is
            // not there yet.
            Assert.DoesNotContain(service.Host.JobList, j => j.JobInfo.JobName == name);

            // The refresh command gets no reply, so SendToService only waits long enough for the
            // service to read it.
            SendToService(listenPort, "<RefreshJobList>1</RefreshJobList>", null);
            Assert.True(WaitFor(() => service.Host.JobList.Any(j => j.JobInfo.JobName == name), 5000));
        }
        finally
        {
            service.StopService();
            // Deletes the row by the ID the database gave it, found by the unique name, so other
            // jobs stay untouched.
            db.UpdateJob_Delete(true, db.QueryJobList(true, true, true).Single(j => j.JobName == name).ID.ToString());
            db.CloseDB();
        }
    }

    [Fact]
    public void DueJob_SendsEachFileToEachPrinterOnceAndRecordsAPrinterThatCannotBeReachedAsN()
    {
        using (var printer = new StandInPrinter())
        {
            string file1 = Path.GetTempFileName(), file2 = Path.GetTempFileName();
            File.WriteAllText(file1, "^Q25,3\r\nE\r\n");
            // 3000 bytes counting 0 to 255 and wrapping, binary data that must arrive byte for
            // byte after the text file.
            File.WriteAllBytes(file2, Enumerable.Range(0, 3000).Select(i => (byte)i).ToArray());

            // Saved as 007 CommonAction.AddJob saves a "Once" job; the second printer is not there.
            string name = "Due " + Guid.NewGuid();
            var job = new clsData_Job { JobName = name, JobType = "Once", JobDate = DateTime.Now.ToString("yyyy/MM/dd"), JobTime = DateTime.Now.ToString("HH:mm"), Enable = "Y" };
            job.IP_List.Add(new clsData_Job_IP { IP = "127.0.0.1", Port = printer.DataPort.ToString() });
            job.IP_List.Add(new clsData_Job_IP { IP = "127.0.0.2", Port = FreePort().ToString() });
            foreach (string f in new[] { file1, file2 })
                job.File_List.Add(new clsData_Job_File { FileName = Path.GetFileName(f), FileSize = new FileInfo(f).Length.ToString(), FullFileName = f });
            var db = new DbCtrl_Job();
            db.AddData(job);

            // The service starts only after the job is saved, so the job is in the list it loads.
            var service = StartService(out int listenPort, out int snmpPort);
            try
            {
                // Its time of day has passed since the list was loaded; as on the first check of a new
                // day, that makes it due.
                service.Host.JobList.Single(j => j.JobInfo.JobName == name).Config.LastTime = DateTime.Now.AddDays(-1);

                string id = db.QueryJobList(true, true, true).Single(j => j.JobName == name).ID.ToString();
                // The wait ends when both printers have a final result and the job has left the
                // list returned by the false, false, false query.
                Assert.True(WaitFor(() => db.QueryList_FinalRunResult(id).Count == 2 && !db.QueryJobList(false, false, false).Any(j => j.JobName == name)));
                Assert.Equal(new[] { "127.0.0.1 Y", "127.0.0.2 N" }, db.QueryList_FinalRunResult(id).Select(r => r.IP + " " + r.Result).OrderBy(r => r));
                // The 2.5-second pause gives a second sending time to show up, so the
                // single-connection check below also proves the job ran only once.
                Thread.Sleep(2500);
                // Both files arrive on one connection, in list order, one after the other.
                Assert.Equal(File.ReadAllBytes(file1).Concat(File.ReadAllBytes(file2)), Assert.Single(printer.Received));
            }
            finally
            {
                service.StopService();
                db.CloseDB();
            }
        }
    }

    [Fact]
    public void V1AndV2cTraps_AreStoredAndPassedOnToPort6666()
    {
        // A community unique to this run, so the database queries below count only the rows this
        // test stored.
        string community = "c" + Guid.NewGuid().ToString("N").Substring(0, 12);
        var service = StartService(out int listenPort, out int snmpPort);
        using (var printer = new StandInPrinter())
        using (var manager = new UdpClient(new IPEndPoint(IPAddress.Any, 6666)))
        {
            try
            {
                manager.Client.ReceiveTimeout = 5000;
                // Both traps go to the service's SNMP port. The v1 trap carries one value, and the
                // v2c trap carries one value the test chose.
                printer.Command("trap v1 127.0.0.1 " + snmpPort + " " + community + "v1 enterprise=1.3.6.1.4.1.12345 1.3.6.1.4.1.12345.1.1.0=Paper Out");
                printer.Command("trap v2c 127.0.0.1 " + snmpPort + " " + community + "v2 1.3.6.1.4.1.12345.1.2.0=i:-3");

                // The v2c trap starts with sysUpTime and snmpTrapOID.
                var messages = new List<string>();
                IPEndPoint from = null;
                // Four messages: one from the v1 trap and three from the v2c trap, which also
                // carries sysUpTime and snmpTrapOID. Each message is S, sender address, community,
                // OID and value, separated by commas.
                for (int i = 0; i < 4; i++) messages.Add(Encoding.UTF8.GetString(manager.Receive(ref from)));
                Assert.Contains("S127.0.0.1," + community + "v1,1.3.6.1.4.1.12345.1.1.0,Paper Out", messages);
                // sysUpTime changes from run to run, so only the start of its message is checked.
                Assert.Contains(messages, m => m.StartsWith("S127.0.0.1," + community + "v2,1.3.6.1.2.1.1.3.0,"));
                Assert.Contains("S127.0.0.1," + community + "v2,1.3.6.1.6.3.1.1.4.1.0,1.3.6.1.4.1.0.0.1", messages);
                Assert.Contains("S127.0.0.1," + community + "v2,1.3.6.1.4.1.12345.1.2.0,-3", messages);

                var snmpDb = new DbCtrl_SNMP();
                // Each variable is stored as its own row with the value as Desc, so the v1 trap
                // gives one row and the v2c trap gives three.
                Assert.Equal("Paper Out", Assert.Single(snmpDb.Query(DateTime.Today, DateTime.Today, "", community + "v1", "")).Desc);
                Assert.Equal(3, snmpDb.Query(DateTime.Today, DateTime.Today, "127.0.0.1", community + "v2", "").Count);
                snmpDb.CloseDB();
            }
            finally { service.StopService(); }
        }
    }

    [Fact]
    public void V1Trap_DecodesAgentAddressCommunityAndEachValueType()
    {
        // 300 bytes need a length in long form, above 127, so the decoder's multi-byte length path
        // is tested.
        string longText = new string('x', 300);
        byte[] packet;
        using (var printer = new StandInPrinter())
            packet = Trap(printer, "v1", "public", "agent=10.1.2.3 1.3.6.1.4.1.12345.1=" + longText + " 1.3.6.1.4.1.12345.2=s:\u0001\u0002" +
                " 1.3.6.1.4.1.12345.3=i:-129 1.3.6.1.4.1.12345.4=c:4000000000 1.3.6.1.4.1.12345.5=g:4000000000" +
                " 1.3.6.1.4.1.12345.6=a:192.168.0.9 1.3.6.1.4.1.12345.7=o:2.999.3 1.3.6.1.4.1.12345.8=s: 1.3.6.1.4.1.12345.9=s:");
        // The types the stand-in does not send: .5 a Counter64, .8 a NULL, .9 noSuchInstance.
        packet = Replace(packet, new byte[] { 5, 0x42 }, new byte[] { 5, 0x46 });
        // OID arc 8 followed by an empty OCTET STRING (tag 4, length 0) becomes NULL (tag 5,
        // length 0).
        packet = Replace(packet, new byte[] { 8, 4, 0 }, new byte[] { 8, 5, 0 });
        // OID arc 9 followed by an empty string becomes noSuchInstance (context tag 0x81, length
        // 0). The length of the message does not change with any of these swaps.
        packet = Replace(packet, new byte[] { 9, 4, 0 }, new byte[] { 9, 0x81, 0 });

        // The version is read from the packet before a full decode, the way the service chooses
        // its decoder.
        Assert.Equal((int)SnmpVersion.Ver1, SnmpPacket.GetProtocolVersion(packet, packet.Length));
        var trap = new SnmpV1TrapPacket();
        trap.decode(packet, packet.Length);
        Assert.Equal("public", trap.Community.ToString());
        Assert.Equal("10.1.2.3", trap.Pdu.AgentAddress.ToString());
        Assert.Equal(Enumerable.Range(1, 9).Select(i => "1.3.6.1.4.1.12345." + i), trap.Pdu.VbList.Select(v => v.Oid.ToString()));
        // ToString forms: raw bytes appear in hex, the Counter64 value is 4000000000, and NULL and
        // noSuchInstance appear under their names.
        Assert.Equal(new[] { longText, "01 02", "-129", "4000000000", "4000000000", "192.168.0.9", "2.999.3", "Null", "noSuchInstance" },
                     trap.Pdu.VbList.Select(v => v.Value.ToString()));
    }

    [Fact]
    public void BadPackets_AreRejected_AndTheServiceIgnoresThemAndUnknownVersions()
    {
        string community = "c" + Guid.NewGuid().ToString("N").Substring(0, 12);
        byte[] v2, v1;
        using (var printer = new StandInPrinter())
        {
            v2 = Trap(printer, "v2c", community, "1.3.6.1.2.1.1.5.0=name");
            v1 = Trap(printer, "v1", "public", "agent=10.1.2.3");
        }

        // Cut short, or a length running past the end.
        Assert.Throws<SnmpDecodingException>(() => new SnmpV2Packet().decode(v2, v2.Length - 1));
        byte[] longer = (byte[])v2.Clone();
        // Raising the outer SEQUENCE length byte by 5 makes it claim bytes past the end of the
        // buffer.
        longer[1] += 5;
        Assert.Throws<SnmpDecodingException>(() => SnmpPacket.GetProtocolVersion(longer, longer.Length));
        // Not a message SEQUENCE at all.
        Assert.Throws<SnmpDecodingException>(() => SnmpPacket.GetProtocolVersion(Encoding.ASCII.GetBytes("hello"), 5));
        // A v2c message is no v1 trap, and a v1 Trap-PDU inside a v2c message is no v2 PDU.
        Assert.Throws<SnmpDecodingException>(() => new SnmpV1TrapPacket().decode(v2, v2.Length));
        byte[] v2WithV1Pdu = (byte[])v2.Clone();
        // 0xA7 is the first SNMPv2-Trap-PDU tag. Changing it to 0xA4, the v1 Trap-PDU tag, leaves
        // a PDU that v2 decoding must reject.
        v2WithV1Pdu[Array.IndexOf(v2, (byte)0xA7)] = 0xA4;
        Assert.Throws<SnmpDecodingException>(() => new SnmpV2Packet().decode(v2WithV1Pdu, v2WithV1Pdu.Length));
        // An IpAddress must have four bytes (the message and PDU lengths a byte shorter).
        byte[] badAgent = Replace(v1, new byte[] { 0x40, 4, 10, 1, 2, 3 }, new byte[] { 0x40, 3, 10, 1, 2 });
        // The outer length and the Trap-PDU length after the first 0xA4 byte each drop by one.
        // This keeps them consistent, so the short address is the only fault left.
        badAgent[1]--;
        badAgent[Array.IndexOf(badAgent, (byte)0xA4) + 1]--;
        Assert.Throws<SnmpDecodingException>(() => new SnmpV1TrapPacket().decode(badAgent, badAgent.Length));

        // The service drops what it cannot read, cut short or of a version it does not know, and stores nothing.
        var host = new BriveNorService.HostControl();
        var from = new IPEndPoint(IPAddress.Loopback, 5000);
        byte[] v3 = (byte[])v2.Clone();
        // Byte 4 is the version value. 3, SNMPv3, is one the service does not handle.
        v3[4] = 3;      // 30 len 02 01 version
        byte[] cut = v2.Take(30).ToArray();

        Assert.Null(host.SNMP_CallBack(v3, from));
        Assert.Null(host.SNMP_CallBack(cut, from));
        // A SEQUENCE that claims 3 bytes but holds an INTEGER header with no value byte.
        Assert.Null(host.SNMP_CallBack(new byte[] { 0x30, 0x03, 0x02, 0x01 }, from));

        var snmpDb = new DbCtrl_SNMP();
        // None of the rejected packets left a row under this run's community.
        Assert.Empty(snmpDb.Query(DateTime.Today, DateTime.Today, "", community, ""));
        snmpDb.CloseDB();
    }
}
