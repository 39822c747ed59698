using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceProcess;
using System.Text;
using System.Threading;

namespace BriveNorService
{
    /// <summary>
    /// The job and SNMP service. It serves HostControl's TCP requests on [PrintService] ListenPort,
    /// hands the SNMP traps received on [PrintService] SnmpPort to HostControl.SNMP_CallBack, and runs
    /// each scheduled job of HostControl.JobList when it is due. Both ports come from
    /// &lt;ServiceName&gt;.ini beside the exe.
    /// </summary>
    public class BriveNorService : ServiceBase
    {
        public HostControl Host { get; } = new HostControl();

        private AsyncSocket.clsSocketServer Server;
        private LibSocket.UDP_Server_Sync SnmpServer;
        private Thread JobThread;
        private ManualResetEvent StopFlag = new ManualResetEvent(false);

        public BriveNorService()
        {
            ServiceName = GoInfo.Info.ServiceName;
        }

        /// <summary>
        /// Every file of the service is named by appending to the base directory ("Log", "Job",
        /// "&lt;ServiceName&gt;.ini"), which Windows gives with a closing separator. mono-service gives
        /// it without one; this puts it back for the service's domain. Runs before LibLog starts.
        /// </summary>
        public static void EndBaseDirectoryWithSeparator()
        {
            string Dir = AppDomain.CurrentDomain.BaseDirectory;
            PropertyInfo Setup = typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance);
            if (!Dir.EndsWith(Path.DirectorySeparatorChar.ToString()) && Setup != null)
            {
                ((AppDomainSetup)Setup.GetValue(AppDomain.CurrentDomain)).ApplicationBase = Dir + Path.DirectorySeparatorChar;
            }
        }

        public string GetVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        protected override void OnStart(string[] args)
        {
            StartService(args);
        }

        protected override void OnStop()
        {
            StopService();
        }

        public void StartService(string[] args)
        {
            LibFunc.clsIniFile Ini = new LibFunc.clsIniFile(AppDomain.CurrentDomain.BaseDirectory + GoInfo.Info.ServiceName + ".ini");
            int ListenPort = Ini.ReadInt("PrintService", "ListenPort", GoInfo.Info.ListenPort);
            int SnmpPort = Ini.ReadInt("PrintService", "SnmpPort", 162);
            LibLog.Log.SysInfo(GoInfo.Info.ServiceName + " V" + GetVersion() + " [ListenPort] " + ListenPort + " [SnmpPort] " + SnmpPort);

            // The SNMP messages for the manager go to the local address nearest the trap's sender.
            HostControl.LocalIpList = NetworkInterface.GetAllNetworkInterfaces()
                .SelectMany(n => n.GetIPProperties().UnicastAddresses)
                .Where(a => a.Address.AddressFamily == AddressFamily.InterNetwork)
                .Select(a => a.Address.ToString()).ToList();

            Host.DataParsing(Encoding.UTF8);
            Host.Init_DownloadJob();

            Server = new AsyncSocket.clsSocketServer();
            Server.ServerReadCallBack = Host.ServerReadCallBack;
            Server.StartListen(ListenPort);

            SnmpServer = new LibSocket.UDP_Server_Sync(SnmpPort);
            SnmpServer.ReplyFunc = Host.SNMP_CallBack;
            if (!SnmpServer.Start())
            {
                LibLog.Log.SysInfo("[Error] SNMP " + SnmpServer.StartErrorMsg);
            }

            StopFlag.Reset();
            JobThread = new Thread(RunJobs);
            JobThread.IsBackground = true;
            JobThread.Start();
        }

        public void StopService()
        {
            StopFlag.Set();
            if (JobThread != null)
            {
                JobThread.Join(5000);
            }
            if (Server != null)
            {
                Server.StopListen();
            }
            if (SnmpServer != null)
            {
                SnmpServer.Stop();
            }
            LibLog.Log.SysInfo("Service Stop");
        }

        /// <summary>
        /// Checks the job list every second. A due job is started once; SetPass marks its time
        /// done for today and SetJobEnd lets it be due again at its next time.
        /// </summary>
        private void RunJobs()
        {
            DateTime Today = DateTime.Today;
            while (!StopFlag.WaitOne(1000))
            {
                try
                {
                    // A new day reloads the list, so a Once job that has run (Done in Job.db)
                    // is not run again.
                    if (DateTime.Today != Today)
                    {
                        Today = DateTime.Today;
                        Host.Init_DownloadJob();
                    }

                    foreach (LibFunc.JobTime Job in Host.JobList.ToArray())
                    {
                        if (Job.TimeIsUp())
                        {
                            Job.Run();
                            Job.SetPass();
                            Job.SetJobEnd();
                        }
                    }
                }
                catch (Exception ex)
                {
                    LibLog.Log.Error(ex.ToString());
                }
            }
        }
    }
}
