/*
 * Installs, removes, starts and stops the Windows service named by GoInfo.Info.ServiceName, and
 * checks whether that service or the named process exists. Install and Uninstall run the assembly
 * installer on the given file. ConfigService instead builds the installers in code for the entry
 * assembly, with a /service argument. The methods that return an int return 0 after acting and a
 * small code for each state in which they do nothing, and they let exceptions through. Start and
 * stop waits last up to Timeout_Sec.
 */
using System;
using System.Reflection;
using System.ServiceProcess;
using System.Collections;
using System.Configuration.Install;
using System.Diagnostics;

namespace LibFunc
{
    // For Service
    public class ServiceControl
    {
        /// <summary>
        /// Seconds to wait for a start or stop. WaitForStatus throws a timeout exception once this
        /// is exceeded, and the callers rethrow it.
        /// </summary>
        static int Timeout_Sec = 30;

        public static bool IsServiceExisted()
        {
            bool ret = false;
            // Scans every installed service for an exact, case-sensitive name match.
            ServiceController[] services = ServiceController.GetServices();
            foreach (ServiceController s in services)
            {
                if (s.ServiceName == GoInfo.Info.ServiceName)
                {
                    ret = true;
                    break;
                }
            }
            return ret;
        }

        public static bool IsServiceRunning()
        {
            bool ret = false;
            ServiceController[] services = ServiceController.GetServices();
            foreach (ServiceController s in services)
            {
                if (s.ServiceName == GoInfo.Info.ServiceName)
                {
                    // StartPending also counts, so a service that is still starting reports true.
                    if (s.Status == ServiceControllerStatus.Running || s.Status == ServiceControllerStatus.StartPending)
                    {
                        ret = true;
                        break;
                    }
                }
            }
            return ret;
        }

        public static void ConfigService(bool install)
        {
            // Installs the service under LocalSystem with automatic start. The assemblypath
            // parameter sets the service's command line to the quoted entry assembly path followed
            // by /service, so the program receives that argument when started as a service.
            // Install passes a fresh state table, and Uninstall passes null.
            TransactedInstaller ti = new TransactedInstaller();

            ServiceProcessInstaller spi = new ServiceProcessInstaller();
            spi.Account = ServiceAccount.LocalSystem;
            ti.Installers.Add(spi);

            ServiceInstaller si = new ServiceInstaller();
            si.ServiceName = GoInfo.Info.ServiceName;
            si.StartType = ServiceStartMode.Automatic;
            ti.Installers.Add(si);

            ti.Context = new InstallContext();
            ti.Context.Parameters["assemblypath"] = "\"" + Assembly.GetEntryAssembly().Location + "\" /service"; 

            if (install)
            {
                ti.Install(new Hashtable());
            }
            else
            {
                ti.Uninstall(null);
            }
        }

        public static int Install(string FilePath)
        {
            try
            {
                // Creating the controller does not require the service to exist; Status is read
                // only after IsServiceExisted confirms that it does.
                using (ServiceController service = new ServiceController(GoInfo.Info.ServiceName))
                {
                    if (IsServiceExisted())
                    {
                        // Returns 2 if the service exists and is running or starting, and 1 if it
                        // exists in any other state.
                        if (service.Status == ServiceControllerStatus.Running
                            || service.Status == ServiceControllerStatus.StartPending)
                        {
                            return 2; // running
                        } 
                        else
                        {
                            return 1; // installed
                        }
                    }
                    else
                    {
                        // Install
                        IDictionary savedState = new Hashtable();
                        AssemblyInstaller ai = new AssemblyInstaller();
                        try
                        {
                            ai.UseNewContext = true;
                            ai.Path = FilePath;
                            // Install writes to savedState and Commit reads it, so both calls must
                            // share it. Any error is printed to the console and rethrown.
                            ai.Install(savedState);
                            ai.Commit(savedState);

                            // Start
                            TimeSpan timeout = TimeSpan.FromMilliseconds(1000 * Timeout_Sec);

                            // If the newly installed service already reports running or starting,
                            // the method returns 3 and does not call Start.
                            if (IsServiceRunning())
                            {
                                return 3; // running
                            }

                            service.Start();
                            // Waits up to Timeout_Sec for Running. The method returns 0 only after
                            // that wait succeeds.
                            service.WaitForStatus(ServiceControllerStatus.Running, timeout);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.ToString());
                            throw;
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            return 0;    // success
        }

        public static int Uninstall(string FilePath)
        {
            try
            {
                using (ServiceController service = new ServiceController(GoInfo.Info.ServiceName))
                {
                    // Returns 1 when the service is not installed, and 0 after the assembly
                    // installer has removed it.
                    if (IsServiceExisted())
                    {
                        IDictionary savedState = new Hashtable();
                        AssemblyInstaller ai = new AssemblyInstaller();
                        ai.UseNewContext = true;
                        ai.Path = FilePath;
                        ai.Uninstall(savedState);
                        ai.Dispose();
                    }
                    else
                    {
                        return 1;   // not installed
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            return 0;    // success
        }

        public static int Start()
        {
            try
            {
                using (ServiceController service = new ServiceController(GoInfo.Info.ServiceName))
                {
                    if (IsServiceExisted())
                    {
                        if (service.Status != ServiceControllerStatus.Running && service.Status != ServiceControllerStatus.StartPending)
                        {
                            // service.Status can be stale, so this rechecks against a freshly read
                            // service list and returns 1 if the service started in between.
                            if (IsServiceRunning())
                            {
                                return 1;   // running
                            }

                            TimeSpan timeout = TimeSpan.FromMilliseconds(1000 * Timeout_Sec);

                            service.Start();
                            service.WaitForStatus(ServiceControllerStatus.Running, timeout);
                        }
                        else
                        {
                            return 2;   // running
                        }
                    }
                    else
                    {
                        // Codes: 3 not installed, 2 already running or starting, 0 started and
                        // confirmed Running.
                        return 3;   // not installed
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            return 0;
        }

        public static int Stop()
        {
            try
            {
                using (ServiceController service = new ServiceController(GoInfo.Info.ServiceName))
                {
                    if (IsServiceExisted())
                    {
                        // Codes: 2 not installed, 1 already stopped or stopping, 0 stopped and
                        // confirmed Stopped within the timeout.
                        if (service.Status != ServiceControllerStatus.Stopped && service.Status != ServiceControllerStatus.StopPending)
                        {
                            TimeSpan timeout = TimeSpan.FromMilliseconds(1000 * Timeout_Sec);

                            service.Stop();
                            service.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
                        }
                        else
                        {
                            return 1;   // stopped
                        }
                    }
                    else
                    {
                        return 2;   // not installed
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            return 0; // OK
        }

        // For Process
        public static bool IsRunning()
        {
            bool ret = false;

            // Matches any process whose name, which excludes the file extension, equals the
            // configured name; the current process also counts if its name matches.
            Process[] processes = Process.GetProcesses();
            foreach (Process p in processes)
            {
                if (p.ProcessName == GoInfo.Info.ProcessName)
                {
                    ret = true;
                    break;
                }
            }
            return ret;
        }
    }
}
