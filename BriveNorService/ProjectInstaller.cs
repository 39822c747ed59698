/*
 * Registers the service with Windows through two installers added to Installers. One sets the
 * account the service process runs under. The other names the service from
 * GoInfo.Info.ServiceName, the same name BriveNorService gives itself, so installing and running
 * agree on one name.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace BriveNorService
{
    /// <summary>
    /// Registers the service when LibFunc.ServiceControl.Install runs AssemblyInstaller on this exe:
    /// LocalSystem, started automatically.
    /// </summary>
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        public ProjectInstaller()
        {
            ServiceProcessInstaller ProcessInstaller = new ServiceProcessInstaller();
            ProcessInstaller.Account = ServiceAccount.LocalSystem;

            ServiceInstaller ServiceInstaller = new ServiceInstaller();
            ServiceInstaller.ServiceName = GoInfo.Info.ServiceName;
            ServiceInstaller.StartType = ServiceStartMode.Automatic;

            Installers.Add(ProcessInstaller);
            Installers.Add(ServiceInstaller);
        }
    }
}
