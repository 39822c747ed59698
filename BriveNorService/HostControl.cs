/*
 * Handles the service's incoming traffic and its job schedule. The byte-stream server callback
 * splits the received buffer into <Req>...</Req> XML requests, runs each through DoAction and
 * returns the joined XML responses. The SNMP callback stores each trap varbind in the database and
 * forwards it as a UDP datagram on port 6666. Init_DownloadJob rebuilds JobList from the database.
 * DataParsing must run before data arrives; otherwise the null StringParser throws inside the
 * outer catch, and the caller gets a response object whose data was never set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;

using DbCtrl = LibFunc.DbCtrl_Base;
using JobData = LibFunc.clsData_Job;
using OpInfo = LibXML.clsData_OperateInfo;
using QR = LibXML.clsData_QueueReprint;
using Resp = LibXML.Resp;
using Req = LibXML.Req;
using LitePrinterInfo = LibXML.clsData_LitePrinterInfo;
using JobTime = LibFunc.JobTime;
using JobRunTime = LibFunc.JobRunTime;

namespace BriveNorService
{
    public partial class HostControl
    {
        /// <summary>
        /// Cleared and refilled in place by Init_DownloadJob, so code holding this reference sees
        /// the new jobs.
        /// </summary>
        public List<JobTime> JobList = new List<JobTime>();

        #region Parser Property

        /// <summary>
        /// Null until DataParsing runs; ServerReadCallBack uses it both to split incoming bytes and
        /// to encode the reply, so both directions share one encoding.
        /// </summary>
        private StringParser.IStringParser StringParser { get; set; }

        #endregion Parser Property

        private LibXML.Convert GoSrvConvert = new LibXML.Convert();
        private LibFunc.clsFunc Func = new LibFunc.clsFunc();

        /// <summary>
        /// 重建資料解析器
        /// </summary>
        public void DataParsing(Encoding mEncoding)
        {
            // Replaces any previous parser, so later requests are decoded and replies encoded with
            // mEncoding.
            StringParser = new StringParser.StringParser_Encoding(mEncoding);
        }

        /// <summary>
        /// Server事件委派 - ByteStream
        /// </summary>
        public AsyncSocket.ReadCallBack_Resp ServerReadCallBack(AsyncSocket.ReadCallBack_Req ReqInfo)
        {
            // Returned unchanged if an unexpected exception escapes the per-request handling,
            // leaving ByteData and Len unset.
            AsyncSocket.ReadCallBack_Resp ResqInfo = new AsyncSocket.ReadCallBack_Resp();

            try
            {
                var sLog = " [ListenPort] " + ReqInfo.ListenPort.ToString() +
                           " [Client] " + ReqInfo.RemoteEndPoint + 
                           " [EnableSSL] " + ReqInfo.EnableSSL.ToString() + 
                           " [Data]\r\n";
                LibLog.Log.Txn("== C =>" + sLog);

                // A null or empty list means no complete request block was found in the received
                // bytes.
                List<string> XmlReq = StringParser.ByteToString(ReqInfo.ByteData, ReqInfo.Len, ReqInfo.RemoteEndPoint, "<Req>", "</Req>");
                if (XmlReq == null || XmlReq.Count == 0)
                {
                    // The refresh command bypasses XML parsing and must match exactly as UTF-8
                    // text, with no surrounding whitespace; it returns null instead of a response
                    // object.
                    if (ReqInfo.Len > 0 && Encoding.UTF8.GetString(ReqInfo.ByteData, 0, ReqInfo.Len) == "<RefreshJobList>1</RefreshJobList>")
                    {
                        Init_DownloadJob();
                        return null;
                    }
                    else
                    {
                        // Any other input without a request block gets a single RespCode "2"
                        // reply.
                        Resp RespData = new Resp();
                        RespData.RespCode = "2";
                        RespData.RespMessage = "Invalid XML Data";
                        LibLog.Log.Txn("<= C ==" + sLog + GoSrvConvert.FormatXML(GoSrvConvert.ToXML(RespData)) + "\r\n");
                        ResqInfo.ByteData = StringParser.StringToByte(GoSrvConvert.FormatXML(GoSrvConvert.ToXML(RespData)));
                        ResqInfo.Len = ResqInfo.ByteData.Length;
                        return ResqInfo;
                    }
                }

                StringBuilder RawData = new StringBuilder();
                // Each extracted request yields exactly one response line, in request order, so a
                // batch of three requests returns three Resp documents.
                for (int i = 0; i < XmlReq.Count; i++)
                {
                    Req ReqData = GoSrvConvert.ToObject<Req>(XmlReq[i]);

                    Resp RespData = new Resp();

                    // A request that fails to deserialize gets RespCode "2", and the loop moves on
                    // without affecting the other requests.
                    if (ReqData == null)
                    {
                        RespData.RespCode = "2";
                        RespData.RespMessage = "Invalid XML Data";
                        RawData.AppendLine(GoSrvConvert.FormatXML(GoSrvConvert.ToXML(RespData)));
                        continue;
                    }

                    // Seeds the response from the request through Func.CloneData before DoAction
                    // runs.
                    Func.CloneData(ReqData, RespData);

                    //Customize
                    if (ReqData.Customize != null)
                    {
                        // A new node is allocated and filled instead of assigning the request's
                        // node to the response.
                        RespData.Customize = new LibXML.Node_Customize();
                        Func.CloneData(ReqData.Customize, RespData.Customize);
                    }

                    //PreviewOption
                    if (ReqData.PreviewOption != null)
                    {
                        // Only allocated empty; nothing is copied from the request's PreviewOption
                        // here.
                        RespData.PreviewOption = new LibXML.Node_PreviewOption();
                    }

                    // Catching per request means one failing action gives RespCode "1" with the
                    // exception message, while the rest of the batch still runs.
                    try
                    {
                        // Passed by ref, so DoAction may replace the response object entirely.
                        DoAction(ReqData, ref RespData);
                    }
                    catch (Exception ex)
                    {
                        RespData.RespCode = "1";
                        RespData.RespMessage = ex.Message;
                    }

                    RawData.AppendLine(GoSrvConvert.FormatXML(GoSrvConvert.ToXML(RespData)));
                }

                LibLog.Log.Txn("<= C ==" + sLog + RawData.ToString() + "\r\n");
                ResqInfo.ByteData = StringParser.StringToByte(RawData.ToString());
                ResqInfo.Len = ResqInfo.ByteData.Length;
            }
            catch (Exception ex)
            {
                // Failures outside the per-request handling, such as in the parser or the
                // encoding, are only logged.
                LibLog.Log.Error(ex.ToString());
            }

            return ResqInfo;
        }

        /// <summary>
        /// Decodes an SNMP v1 or v2c packet, then stores, logs and forwards each varbind as
        /// "ip,community,oid,value". Empty buffers and other versions are ignored, and the method
        /// always returns null.
        /// </summary>
        public byte[] SNMP_CallBack(byte[] ReceiveData_Byte, IPEndPoint RemoteEP)
        {
            try
            {
                LibLog.Log.SNMP("== C =>" + RemoteEP.Address.ToString());

                if (ReceiveData_Byte.Length > 0)
                {
                    // Read from the packet header and compared with the enum values Ver1 = 0 and
                    // Ver2 = 1.
                    int iSnmpVersion = SnmpSharpNet.SnmpPacket.GetProtocolVersion(ReceiveData_Byte, ReceiveData_Byte.Length);
                    if (iSnmpVersion == (int)SnmpSharpNet.SnmpVersion.Ver1)
                    {
                        SnmpSharpNet.SnmpV1TrapPacket SnmpPacket = new SnmpSharpNet.SnmpV1TrapPacket();
                        SnmpPacket.decode(ReceiveData_Byte, ReceiveData_Byte.Length);

                        // For v1 traps the agent address carried inside the PDU is used, unlike
                        // the v2 branch, which uses the sender's endpoint address.
                        string sIP = SnmpPacket.Pdu.AgentAddress.ToString();
                        string sCommunity = SnmpPacket.Community.ToString();
                        string sOid = "";
                        string sDesc = "";

                        foreach (var vb in SnmpPacket.Pdu.VbList)
                        {
                            sOid = vb.Oid.ToString();
                            sDesc = vb.Value.ToString();

                            // A new database controller is opened for every varbind and closed
                            // right after the insert.
                            LibFunc.DbCtrl_SNMP DbCtrl_SNMP = new LibFunc.DbCtrl_SNMP();
                            DbCtrl_SNMP.AddData(sIP, sCommunity, sOid, sDesc);
                            DbCtrl_SNMP.CloseDB();

                            LibLog.Log.SNMP("[IP ] " + sIP + " [SNMP Version] V1 " +
                                            "[Community] " + sCommunity + " [Oid] " + sOid +
                                            " [Desc] " + sDesc);

                            // The catch sits outside the loop, so an exception on one varbind
                            // skips all remaining varbinds.
                            SendUDP_To_Mgr(sIP + "," + sCommunity + "," + sOid + "," + sDesc);
                        }
                    }
                    else if (iSnmpVersion == (int)SnmpSharpNet.SnmpVersion.Ver2)
                    {
                        SnmpSharpNet.SnmpV2Packet SnmpPacket = new SnmpSharpNet.SnmpV2Packet();
                        SnmpPacket.decode(ReceiveData_Byte, ReceiveData_Byte.Length);

                        string sIP = RemoteEP.Address.ToString();
                        string sCommunity = SnmpPacket.Community.ToString();
                        string sOid = "";
                        string sDesc = "";

                        foreach (var vb in SnmpPacket.Pdu.VbList)
                        {
                            sOid = vb.Oid.ToString();
                            sDesc = vb.Value.ToString();

                            LibFunc.DbCtrl_SNMP DbCtrl_SNMP = new LibFunc.DbCtrl_SNMP();
                            DbCtrl_SNMP.AddData(sIP, sCommunity, sOid, sDesc);
                            DbCtrl_SNMP.CloseDB();

                            LibLog.Log.SNMP("[IP ] " + sIP + " [SNMP Version] V2 " +
                                            "[Community] " + sCommunity + " [Oid] " + sOid +
                                            " [Desc] " + sDesc);

                            SendUDP_To_Mgr(sIP + "," + sCommunity + "," + sOid + "," + sDesc);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LibLog.Log.SNMP("<< Error >> " + ex.ToString());
            }

            return null;
        }

        /// <summary>
        /// Sends "S" plus mData as one UDP datagram to port 6666, on loopback unless a local
        /// address shares a prefix with the data. Send errors are silently swallowed.
        /// </summary>
        private void SendUDP_To_Mgr(string mData)
        {
            try
            {
                IPEndPoint EndPoint = new IPEndPoint(IPAddress.Loopback, 6666);

                if (LocalIpList != null && LocalIpList.Count > 0)
                {
                    string[] s = mData.Split('.');
                    if (s.Length > 2)
                    {
                        string IP3 = s[0] + "." + s[1] + "." + s[2];
                        List<string> Ip3_Filter = LocalIpList.Where(m => m.Contains(IP3)).ToList();
                        if (Ip3_Filter.Count > 0)
                        {
                            EndPoint = new IPEndPoint(IPAddress.Parse(Ip3_Filter[0]), 6666);
                        }
                        else
                        {
                            // Falls back to a two-octet prefix such as "192.168"; if that also
                            // finds nothing, the loopback endpoint stays.
                            string IP2 = s[0] + "." + s[1];
                            List<string> Ip2_Filter = LocalIpList.Where(m => m.Contains(IP2)).ToList();
                            if (Ip2_Filter.Count > 0)
                            {
                                EndPoint = new IPEndPoint(IPAddress.Parse(Ip2_Filter[0]), 6666);
                            }
                        }
                    }
                }

                // A new socket is created for each message and closed after the single send.
                Socket UDP = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                // Encoded as UTF-8 regardless of the parser's encoding.
                Byte[] Data = Encoding.UTF8.GetBytes("S" + mData);
                UDP.SendTo(Data, EndPoint);
                UDP.Close();
            }
            catch (Exception)
            {

            }
        }

        // Get the local IP address
        public static List<string> LocalIpList { get; set; } = new List<string>();

        /// <summary>
        /// 啟動時下載工作清單
        /// </summary>
        public void Init_DownloadJob()
        {
            // Queries all jobs, clears JobList, and adds a JobTime with one run time for each job
            // that is not deleted, is enabled and is not done.
            LibLog.Log.Job("");
            LibLog.Log.Job("".PadLeft(20, '='));
            LibLog.Log.Job("Refresh Job List : ");
            LibFunc.DbCtrl_Job DbCtrl = new LibFunc.DbCtrl_Job();
            List<JobData> JobData = DbCtrl.QueryJobList(false, false, false);
            DbCtrl.CloseDB();

            // If the query throws, the exception propagates before this point and the existing
            // list is kept.
            JobList.Clear();
            int JobSeq = 0;
            for (int i = 0; i < JobData.Count; i++)
            {
                // Only an exact "Y" counts: any other value, null included, leaves Deleted or Done
                // unset, while Enable must be exactly "Y".
                if (JobData[i].Deleted != "Y" && JobData[i].Enable == "Y" && JobData[i].Done != "Y")
                {
                    // Counts accepted jobs only, numbering the log lines from 1.
                    JobSeq++;
                    
                    StringBuilder Info = new StringBuilder();
                    Info.AppendLine("(" + JobSeq.ToString() + ") " +
                                    "[JobName] " + JobData[i].JobName + " " +
                                    "[JobType] " + JobData[i].JobType + " " +
                                    "[JobDate] " + JobData[i].JobDate + " " +
                                    "[JobTime] " + JobData[i].JobTime);
                    LibLog.Log.Job(Info.ToString().Trim());

                    JobTime NewJob = new JobTime();
                    List<JobRunTime> RunTime = new List<JobRunTime>();
                    // JobTime needs the hour in characters 0-1 and minutes in 3-4, e.g. "08:30"
                    // gives 8 and 30; a short or non-numeric value throws and leaves JobList
                    // partly filled.
                    RunTime.Add(new JobRunTime(int.Parse(JobData[i].JobTime.Substring(0, 2)), int.Parse(JobData[i].JobTime.Substring(3, 2))));
                    NewJob.SetRunTime(RunTime);
                    NewJob.JobInfo = JobData[i];
                    JobList.Add(NewJob);
                }
            }
            LibLog.Log.Job("\r\n");
        }

        #region IP To Long

        private static long IP2Long(string ip)
        {
            try
            {
                string[] ipnum;
                // Accumulated as a double because of Math.Pow, then truncated to long on return.
                double num = 0;
                if (!string.IsNullOrEmpty(ip))
                {
                    ipnum = ip.Split('.');
                    for (int j = ipnum.Length - 1; j >= 0; j--)
                    {
                        num += (int.Parse(ipnum[j]) % 256) * Math.Pow(256, (3 - j));
                    }
                }

                return (long)num;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        #endregion IP To Long
    }
}
