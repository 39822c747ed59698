/*
 * Entry point that runs the service either as a console app or under the Windows service
 * controller. In interactive mode it refuses to start while another console instance holds the
 * named mutex or the service is running. It then starts the service, waits for Enter and stops it.
 * In service mode it initialises logging and hands a new service instance to ServiceBase.Run.
 */
using System;
using System.ServiceProcess;
using System.Threading;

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
    static class Program
    {
        /// <summary>
        /// Held in a static field so the named mutex handle stays open while the console instance
        /// runs.
        /// </summary>
        private static Mutex m_Mutex;

        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main()
        {
            if (Environment.UserInteractive)
            {
                var CreatedNew = false;
                // CreatedNew is false when another process already has a mutex with the service
                // name open.
                m_Mutex = new Mutex(false, GoInfo.Info.ServiceName, out CreatedNew);

                if (!CreatedNew)
                {
                    System.Windows.Forms.MessageBox.Show(GoInfo.Info.ServiceName + " (Console Mode) is running and is not allowed to be executed again.", GoInfo.Info.ServiceName);
                    return;
                }
                else if (LibFunc.ServiceControl.IsServiceRunning())
                {
                    System.Windows.Forms.MessageBox.Show(GoInfo.Info.ServiceName + " (Service Mode) is running and is not allowed to be executed again.", GoInfo.Info.ServiceName);
                    return;
                }

                LibLog.Log.Init();

                string[] args = Environment.GetCommandLineArgs();

                BriveNorService service_Start_Console = new BriveNorService();
                Console.Title = GoInfo.Info.ServiceName + " V" + service_Start_Console.GetVersion();
                service_Start_Console.StartService(args);

                // Blocks until Enter is pressed; only then is the service stopped.
                Console.ReadLine();
                service_Start_Console.StopService();
            }
            else
            {
                // Runs before logging is initialised, and only in service mode.
                BriveNorService.EndBaseDirectoryWithSeparator();
                LibLog.Log.Init();
                LibLog.Log.SysInfo("Service Start");

                ServiceBase.Run(new ServiceBase[] { new BriveNorService() });
            }
        }
    }

}
