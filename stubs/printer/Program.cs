// Stand-in for a networked label printer: a device, not rebuilt. It lets the suite's code run against this
// machine. It keeps every byte it receives (one file per TCP connection or UDP datagram), answers only the
// queries whose replies the suite reads, in the form that code parses, and sends SNMP v1/v2c traps on request.
//   TCP data port (9100): ~S,CHECK, ^XGET,CONFIG, ^XGET,TPHRESISTANCE (007 UC_Terminal, clsPrinterData,
//                         001 SocketControl.Query) and ~MDIR (013 ObjectSync/ObjectMaintain through SocketSDK,
//                         014 PrinterControl): it lists the labels stored with ^F<name> ... E, and ~MGETF,<name>
//                         gets a stored label's commands back (014 PrinterControl, 013 ObjectSync); FK"<name>" and
//                         ~MDELF,<name> delete a stored label (013 ObjectMaintain). ~EB,<name>,<n> and
//                         ~L,DBASE,<name>,<n> are followed by n bytes, kept as a picture or dBase file (013
//                         ObjectDownload, ObjectSync) and listed by ~MDIR; ~MDELG,<name> or GK"<name>" and
//                         ~MDELD,<name> delete one, ~MDEL* every object (013 ObjectMaintain, ObjectSync).
//   TCP status port (4900): "printer state" gets one line, the state (014 SocketSDK.CheckPrinterStatus).
//   UDP search port (8888): a search datagram gets the search reply at <sender>:6666 (013 ScanConnectedPrinter).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace PrinterStandIn
{
    class Program
    {
        const string Usage =
            "PrinterStandIn.exe [--bind 127.0.0.1] [--ip ADDRESS] [--data-port 9100] [--status-port 4900]\n" +
            "    [--udp-port 8888] [--reply-port 6666] [--dir received] [--mac 02-00-00-00-00-01]\n" +
            "    [--status-code 00] [--state Ready] [--trap \"v1|v2c HOST PORT COMMUNITY [OID=VALUE ...]\"]...\n" +
            "stdin: trap v1|v2c HOST PORT COMMUNITY [enterprise=OID] [agent=IP] [generic=N] [specific=N]\n" +
            "           [trapoid=OID] [OID=[s:|i:|o:|a:|t:|c:|g:]VALUE ...]  |  status NN  |  state TEXT  |  quit";

        static IPAddress BindIP = IPAddress.Loopback;
        static int DataPort = 9100, StatusPort = 4900, UdpPort = 8888, ReplyPort = 6666;
        static string Folder = "received";
        static string ReportIP = null;
        static byte[] Mac = { 0x02, 0x00, 0x00, 0x00, 0x00, 0x01 };
        static string Model = "STANDIN", FwVersion = "V1.00";
        static volatile string StatusCode = "00", State = "Ready";
        static int FileCount = 0, RequestId = 0;
        static readonly DateTime StartTime = DateTime.Now;
        static readonly Encoding Latin1 = Encoding.GetEncoding(28591);
        // Labels stored in memory: name -> the commands after its ^F<name> line, up to and with its E line.
        static readonly Dictionary<string, string> Labels = new Dictionary<string, string>();
        // Pictures (~EB) and dBase files (~L,DBASE) in memory: name -> their bytes, one character a byte.
        static readonly Dictionary<string, string> Pictures = new Dictionary<string, string>();
        static readonly Dictionary<string, string> DBases = new Dictionary<string, string>();
        // The memory by the type ~MDIR names it with.
        static readonly Dictionary<string, Dictionary<string, string>> Memory = new Dictionary<string, Dictionary<string, string>>
        { { "LBL", Labels }, { "IMG", Pictures }, { "DBF", DBases } };

        static int Main(string[] args)
        {
            List<string> traps = new List<string>();
            try
            {
                if (args.Length % 2 != 0) throw new ArgumentException("every option takes one value");
                for (int i = 0; i < args.Length; i += 2)
                {
                    string v = args[i + 1];
                    switch (args[i])
                    {
                        case "--bind": BindIP = IPAddress.Parse(v); break;
                        case "--ip": ReportIP = IPAddress.Parse(v).ToString(); break;
                        case "--data-port": DataPort = int.Parse(v); break;
                        case "--status-port": StatusPort = int.Parse(v); break;
                        case "--udp-port": UdpPort = int.Parse(v); break;
                        case "--reply-port": ReplyPort = int.Parse(v); break;
                        case "--dir": Folder = v; break;
                        case "--mac": Mac = ParseMac(v); break;
                        case "--status-code": StatusCode = v; break;
                        case "--state": State = v; break;
                        case "--trap": traps.Add("trap " + v); break;
                        default: throw new ArgumentException("unknown option " + args[i]);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message + "\n" + Usage);
                return 2;
            }
            // The address the printer reports of itself (config and search replies, v1 agent address).
            if (ReportIP == null)
                ReportIP = BindIP.Equals(IPAddress.Any) ? "127.0.0.1" : BindIP.ToString();
            Directory.CreateDirectory(Folder);

            StartTcp(DataPort, false);
            StartTcp(StatusPort, true);
            UdpClient udp = new UdpClient(new IPEndPoint(BindIP, UdpPort));
            StartThread(() => UdpLoop(udp));
            Console.WriteLine("[printer] " + BindIP + " tcp " + DataPort + "/" + StatusPort + ", udp " + UdpPort +
                              " (replies to " + ReplyPort + "), data kept in " + Path.GetFullPath(Folder));

            foreach (string t in traps) Command(t);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (line.Trim() != "" && !Command(line.Trim())) return 0;
            }
            // Standard input closed (a background run): keep serving until the process is stopped.
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        static bool Command(string line)
        {
            try
            {
                string word = line.Split(' ')[0];
                string rest = line.Substring(word.Length).Trim();
                if (word == "quit") return false;
                else if (word == "trap") SendTrap(rest);
                else if (word == "status") { StatusCode = rest; Console.WriteLine("[printer] status code " + rest); }
                else if (word == "state") { State = rest; Console.WriteLine("[printer] state " + rest); }
                else Console.WriteLine(Usage);
            }
            catch (Exception ex)
            {
                Console.WriteLine("[error] " + ex.Message);
            }
            return true;
        }

        static void StartThread(ThreadStart start)
        {
            Thread t = new Thread(start);
            t.IsBackground = true;
            t.Start();
        }

        static void Log(string where, string text)
        {
            Console.WriteLine("[" + where + "] " + text);
        }

        static string NewFile(string where)
        {
            int n = Interlocked.Increment(ref FileCount);
            return Path.Combine(Folder, DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + "_" + where + "_" + n.ToString("D4") + ".bin");
        }

        static byte[] ParseMac(string text)
        {
            string[] parts = text.Split('-', ':');
            if (parts.Length != 6) throw new FormatException("MAC must have six bytes");
            byte[] mac = new byte[6];
            for (int i = 0; i < 6; i++) mac[i] = Convert.ToByte(parts[i], 16);
            return mac;
        }

        #region TCP

        static void StartTcp(int port, bool statusPort)
        {
            TcpListener listener = new TcpListener(BindIP, port);
            listener.Start();
            StartThread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    StartThread(() => Session(client, port, statusPort));
                }
            });
        }

        static void Session(TcpClient client, int port, bool statusPort)
        {
            string where = "tcp" + port;
            string remote = client.Client.RemoteEndPoint.ToString();
            string path = NewFile(where);
            Log(where, "connection from " + remote + " -> " + path);
            long total = 0;
            StringBuilder line = new StringBuilder();
            // A label being stored: its name and the lines received so far (lines are not cut short).
            string form = null;
            StringBuilder formText = new StringBuilder();
            StringBuilder fullLine = new StringBuilder();
            // A picture or dBase file being stored: where it goes, its name, the bytes still to come and those
            // received; skipLf drops the LF of its header's CR LF.
            Dictionary<string, string> blobMemory = null;
            string blob = null;
            int blobLeft = 0;
            StringBuilder blobText = new StringBuilder();
            bool skipLf = false;
            byte[] buf = new byte[4096];
            NetworkStream ns = client.GetStream();
            using (FileStream fs = new FileStream(path, FileMode.CreateNew))
            {
                try
                {
                    int n;
                    while ((n = ns.Read(buf, 0, buf.Length)) > 0)
                    {
                        fs.Write(buf, 0, n);
                        fs.Flush();
                        total += n;
                        foreach (char c in Latin1.GetString(buf, 0, n))
                        {
                            if (skipLf)
                            {
                                skipLf = false;
                                if (c == '\n') continue;
                            }
                            if (blob != null)
                            {
                                blobText.Append(c);
                                if (--blobLeft == 0) { lock (blobMemory) blobMemory[blob] = blobText.ToString(); blob = null; }
                            }
                            else if (c == '\r' || c == '\n')
                            {
                                string text = fullLine.ToString();
                                if (form != null)
                                {
                                    if (text.Length > 0) formText.Append(text + "\r\n");
                                    if (text.Trim() == "E") { lock (Labels) Labels[form] = formText.ToString(); form = null; }
                                }
                                else if (!statusPort && text.StartsWith("^F") && text.Trim().Length > 2)
                                {
                                    form = text.Trim().Substring(2);
                                    formText.Length = 0;
                                }
                                else if (!statusPort && BlobHeader(text.Trim(), out blobMemory, out blob, out blobLeft))
                                {
                                    Log(where, text.Trim() + " -> storing");
                                    blobText.Length = 0;
                                    if (blobLeft == 0) { lock (blobMemory) blobMemory[blob] = ""; blob = null; }
                                    skipLf = c == '\r';
                                }
                                else Answer(ns, where, statusPort, line.ToString());
                                line.Length = 0;
                                fullLine.Length = 0;
                            }
                            else
                            {
                                if (line.Length < 256) line.Append(c);
                                fullLine.Append(c);
                            }
                        }
                        // A query sent without a line end is answered once no more bytes are waiting.
                        if (form == null && line.Length > 0 && !ns.DataAvailable && Answer(ns, where, statusPort, line.ToString()))
                        {
                            line.Length = 0;
                            fullLine.Length = 0;
                        }
                    }
                }
                catch (IOException) { }
            }
            client.Close();
            Log(where, "closed " + remote + ", " + total + " bytes kept");
        }

        /// <summary>"~EB,name,n" (a picture) or "~L,DBASE,name,n" (a dBase file): n bytes follow.</summary>
        static bool BlobHeader(string cmd, out Dictionary<string, string> memory, out string name, out int size)
        {
            string[] w = cmd.Split(',');
            memory = w.Length == 3 && w[0] == "~EB" ? Pictures : w.Length == 4 && w[0] == "~L" && w[1] == "DBASE" ? DBases : null;
            name = null;
            size = 0;
            if (memory == null || !int.TryParse(w[w.Length - 1], out size) || size < 0) { memory = null; return false; }
            name = w[w.Length - 2];
            return true;
        }

        static bool Answer(NetworkStream ns, string where, bool statusPort, string line)
        {
            string cmd = line.Trim();
            string reply = null;
            if (statusPort)
            {
                if (cmd == "printer state") reply = State + "\r\n";
            }
            else if (cmd == "~S,CHECK") reply = StatusCode + "\r\n";
            else if (cmd == "^XGET,CONFIG") reply = Config();
            else if (cmd == "^XGET,TPHRESISTANCE") reply = "Bad Dot: 0\r\n";
            // The memory: its name as the third word of a line (where 013 ObjectMaintain reads FLASH), a
            // "name LBL|IMG|DBF size unit" line a stored label, picture or dBase file, and the closing
            // "KB free" line the readers wait for.
            else if (cmd == "~MDIR")
            {
                reply = "Memory type: FLASH\r\n";
                foreach (KeyValuePair<string, Dictionary<string, string>> m in Memory)
                    lock (m.Value)
                        foreach (KeyValuePair<string, string> l in m.Value)
                            reply += l.Key + " " + m.Key + " " + ((l.Value.Length + 1023) / 1024) + " KB\r\n";
                reply += "1024 KB free\r\n";
            }
            else if (cmd.StartsWith("~MGETF,"))
                lock (Labels) Labels.TryGetValue(cmd.Substring(7), out reply);
            // Deleting (013 ObjectMaintain, ObjectSync): a stored label by FK"<name>" ("*" every label) or
            // ~MDELF,<name>, a picture by GK"<name>" ("*" every picture) or ~MDELG,<name>, a dBase file by
            // ~MDELD,<name>; ~MDEL* every object. No reply.
            else if (cmd == "~MDEL*")
            {
                foreach (Dictionary<string, string> m in Memory.Values) lock (m) m.Clear();
                Log(where, cmd + " -> deleted");
                return true;
            }
            else if (cmd.StartsWith("~MDELF,") || cmd.StartsWith("~MDELG,") || cmd.StartsWith("~MDELD,") ||
                     ((cmd.StartsWith("FK\"") || cmd.StartsWith("GK\"")) && cmd.EndsWith("\"") && cmd.Length > 3))
            {
                string name = cmd[1] == 'K' ? cmd.Substring(3, cmd.Length - 4) : cmd.Substring(7);
                Dictionary<string, string> m = cmd.StartsWith("~MDELG") || cmd.StartsWith("GK") ? Pictures : cmd.StartsWith("~MDELD") ? DBases : Labels;
                lock (m) { if (name == "*") m.Clear(); else m.Remove(name); }
                Log(where, cmd + " -> deleted");
                return true;
            }
            if (reply == null) return false;
            byte[] bytes = Encoding.ASCII.GetBytes(reply);
            ns.Write(bytes, 0, bytes.Length);
            Log(where, cmd + " -> " + reply.Replace("\r\n", "|"));
            return true;
        }

        /// <summary>
        /// Status code line, then model and firmware, then the lines clsPrinterData picks by their prefix
        /// or ending. "Code Page:" holds the "Page:" that the terminal's auto sensing waits for.
        /// </summary>
        static string Config()
        {
            string[] lines =
            {
                StatusCode,
                Model + " " + FwVersion,
                "IP " + ReportIP,
                "Sub-Mask 255.0.0.0",
                "Gateway 0.0.0.0",
                "MAC " + BitConverter.ToString(Mac).Replace('-', ' '),
                "USB S/N: 00000001",
                "Serial port: 9600,N,8,1",
                "Card Status: Not Installed",
                "Option: ^AT",
                "^W100 ^Q30,3 ^S4 ^H10 ^E18",
                "   0 FORM(S) IN MEMORY",
                "   0 GRAPHIC(S) IN MEMORY",
                "  0 FONT(S) IN MEMORY",
                "  0 ASIAN FONT(S) IN MEMORY",
                "  0 TTF(S) IN MEMORY",
                "  0 DATABASE(S) IN MEMORY",
                "1024 KB FREE MEMORY",
                "Code Page: 850",
            };
            return string.Join("\r\n", lines) + "\r\n";
        }

        #endregion

        #region UDP search

        static void UdpLoop(UdpClient udp)
        {
            string where = "udp" + UdpPort;
            while (true)
            {
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                byte[] data;
                try { data = udp.Receive(ref from); }
                catch (SocketException) { continue; }
                string path = NewFile(where);
                File.WriteAllBytes(path, data);
                Log(where, data.Length + " bytes from " + from + " -> " + path);
                if (data.Length == 0) continue;
                // The search question is the only datagram the suite sends to this port.
                byte[] reply = SearchReply();
                udp.Send(reply, reply.Length, new IPEndPoint(from.Address, ReplyPort));
                Log(where, "search reply to " + from.Address + ":" + ReplyPort);
            }
        }

        /// <summary>
        /// 'P' line; model and type as 16-byte NUL-padded text; 6 raw MAC bytes; 4 raw IP bytes; the data
        /// port as text; "model F/W:version". Each part ends with CR LF.
        /// </summary>
        static byte[] SearchReply()
        {
            MemoryStream ms = new MemoryStream();
            Action<byte[]> put = b => { ms.Write(b, 0, b.Length); ms.Write(new byte[] { 13, 10 }, 0, 2); };
            put(Encoding.ASCII.GetBytes("P"));
            put(Padded(Model, 16));
            put(Padded("Default", 16));
            put(Mac);
            put(IPAddress.Parse(ReportIP).GetAddressBytes());
            put(Encoding.ASCII.GetBytes(DataPort.ToString()));
            put(Encoding.ASCII.GetBytes(Model + " F/W:" + FwVersion));
            return ms.ToArray();
        }

        static byte[] Padded(string text, int len)
        {
            byte[] b = new byte[len];
            Encoding.ASCII.GetBytes(text, 0, Math.Min(text.Length, len - 1), b, 0);
            return b;
        }

        #endregion

        #region SNMP trap

        /// <summary>
        /// v1|v2c HOST PORT COMMUNITY [enterprise=OID] [agent=IP] [generic=N] [specific=N] [trapoid=OID]
        /// [OID=VALUE ...]. A value is text unless it starts with i: (integer), o: (OID), a: (IP address),
        /// t: (TimeTicks), c: (Counter32), g: (Gauge32) or s: (text); words after a value that are not
        /// OID=VALUE join it, so text may hold spaces.
        /// </summary>
        static void SendTrap(string text)
        {
            string[] w = text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (w.Length < 4 || (w[0] != "v1" && w[0] != "v2c")) throw new FormatException("trap v1|v2c HOST PORT COMMUNITY [OID=VALUE ...]");
            bool v1 = w[0] == "v1";
            string enterprise = "1.3.6.1.4.1.0", agent = ReportIP, trapOid = null;
            int generic = 6, specific = 1;
            List<string[]> binds = new List<string[]>();
            for (int i = 4; i < w.Length; i++)
            {
                int eq = w[i].IndexOf('=');
                string key = eq > 0 ? w[i].Substring(0, eq) : "", val = eq > 0 ? w[i].Substring(eq + 1) : "";
                if (key.Length > 0 && char.IsDigit(key[0])) binds.Add(new[] { key, val });
                else if (key == "enterprise") enterprise = val;
                else if (key == "agent") agent = val;
                else if (key == "generic") generic = int.Parse(val);
                else if (key == "specific") specific = int.Parse(val);
                else if (key == "trapoid") trapOid = val;
                else if (binds.Count > 0) binds[binds.Count - 1][1] += " " + w[i];
                else throw new FormatException("unknown word " + w[i]);
            }

            long ticks = (long)(DateTime.Now - StartTime).TotalMilliseconds / 10;
            List<byte[]> vbs = new List<byte[]>();
            if (!v1)
            {
                // RFC 3584: a v1 generic trap N maps to snmpTraps.(N+1), an enterprise trap to enterprise.0.specific.
                if (trapOid == null) trapOid = generic == 6 ? enterprise + ".0." + specific : "1.3.6.1.6.3.1.1.5." + (generic + 1);
                vbs.Add(Tlv(0x30, Oid("1.3.6.1.2.1.1.3.0"), Int(0x43, ticks)));
                vbs.Add(Tlv(0x30, Oid("1.3.6.1.6.3.1.1.4.1.0"), Oid(trapOid)));
            }
            foreach (string[] b in binds) vbs.Add(Tlv(0x30, Oid(b[0]), Value(b[1])));
            byte[] list = Tlv(0x30, vbs.ToArray());
            byte[] pdu = v1
                ? Tlv(0xA4, Oid(enterprise), Tlv(0x40, IPAddress.Parse(agent).GetAddressBytes()),
                      Int(0x02, generic), Int(0x02, specific), Int(0x43, ticks), list)
                : Tlv(0xA7, Int(0x02, Interlocked.Increment(ref RequestId)), Int(0x02, 0), Int(0x02, 0), list);
            byte[] msg = Tlv(0x30, Int(0x02, v1 ? 0 : 1), Tlv(0x04, Encoding.UTF8.GetBytes(w[3])), pdu);

            // Sent from the printer's own address, which a v2c receiver takes as the trap's source.
            using (UdpClient u = new UdpClient(new IPEndPoint(BindIP, 0)))
                u.Send(msg, msg.Length, w[1], int.Parse(w[2]));
            Log("trap", w[0] + " to " + w[1] + ":" + w[2] + ", " + msg.Length + " bytes " + BitConverter.ToString(msg));
        }

        static byte[] Value(string typed)
        {
            string t = typed.Length > 1 && typed[1] == ':' ? typed.Substring(0, 1) : "";
            string v = t == "" ? typed : typed.Substring(2);
            switch (t)
            {
                case "i": return Int(0x02, long.Parse(v));
                case "o": return Oid(v);
                case "a": return Tlv(0x40, IPAddress.Parse(v).GetAddressBytes());
                case "c": return Int(0x41, uint.Parse(v));
                case "g": return Int(0x42, uint.Parse(v));
                case "t": return Int(0x43, uint.Parse(v));
                default: return Tlv(0x04, Encoding.UTF8.GetBytes(t == "s" || t == "" ? v : typed));
            }
        }

        /// <summary>BER tag, definite length (short or long form), contents.</summary>
        static byte[] Tlv(int tag, params byte[][] parts)
        {
            int len = 0;
            foreach (byte[] p in parts) len += p.Length;
            List<byte> b = new List<byte> { (byte)tag };
            if (len < 0x80) b.Add((byte)len);
            else if (len < 0x100) { b.Add(0x81); b.Add((byte)len); }
            else { b.Add(0x82); b.Add((byte)(len >> 8)); b.Add((byte)len); }
            foreach (byte[] p in parts) b.AddRange(p);
            return b.ToArray();
        }

        /// <summary>Two's complement in the fewest bytes; unsigned types pass a non-negative value.</summary>
        static byte[] Int(int tag, long value)
        {
            List<byte> b = new List<byte>();
            do
            {
                b.Insert(0, (byte)value);
                value >>= 8;
            } while (!((value == 0 && b[0] < 0x80) || (value == -1 && b[0] >= 0x80)));
            return Tlv(tag, b.ToArray());
        }

        static byte[] Oid(string text)
        {
            string[] arcs = text.Trim('.').Split('.');
            List<byte> b = new List<byte>();
            b.AddRange(Base128(ulong.Parse(arcs[0]) * 40 + ulong.Parse(arcs[1])));
            for (int i = 2; i < arcs.Length; i++) b.AddRange(Base128(ulong.Parse(arcs[i])));
            return Tlv(0x06, b.ToArray());
        }

        static byte[] Base128(ulong v)
        {
            List<byte> b = new List<byte> { (byte)(v & 0x7F) };
            while ((v >>= 7) > 0) b.Insert(0, (byte)(0x80 | (v & 0x7F)));
            return b.ToArray();
        }

        #endregion
    }
}
