/*
 * Hooks the setup lifecycle to manage a Windows service for the executable that sits beside this
 * assembly. Before install and before uninstall it stops and removes any existing service. After
 * install it registers the service, adds a firewall exception for the executable and starts it.
 * Commit stops the service again before finishing the normal commit. Each service action wraps its
 * call in its own try block, so one failing step does not prevent the steps after it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;

namespace BriveNor
{
    /// <summary>
    /// RunInstaller(true) lets the .NET installer tooling, such as InstallUtil or a setup project's
    /// custom actions, find and run this class.
    /// </summary>
    [System.ComponentModel.RunInstaller(true)]
    public class AppInstaller : System.Configuration.Install.Installer
    {
        private System.ComponentModel.IContainer components;

        public AppInstaller()
        {
            InitializeComponent();

            // The handlers are attached in the constructor, so they are in place before the
            // installer base raises any install or uninstall event.
            this.BeforeInstall += AppInstaller_BeforeInstall;
            this.AfterInstall += AppInstaller_AfterInstall;
            this.BeforeUninstall += AppInstaller_BeforeUninstall;
        }


        public override void Commit(System.Collections.IDictionary savedState)
        {
            Service_Stop();

            base.Commit(savedState);  //完成Commit的正常動作
        }


         

        //***Service Service***********************************************************************************
        private void AppInstaller_BeforeInstall(object sender, System.Configuration.Install.InstallEventArgs e)
        {
            // The service is stopped first and then removed, so a service registered by an earlier
            // install is gone before AfterInstall registers it again.
            Service_Stop();

            Service_Uninstall();
        }

        private void AppInstaller_AfterInstall(object sender, System.Configuration.Install.InstallEventArgs e)
        {
            Service_Install();
        }

        private void AppInstaller_BeforeUninstall(object sender, System.Configuration.Install.InstallEventArgs e)
        {
            Service_Stop();

            Service_Uninstall();
        }

        private void Service_Stop()
        {
            // Any exception from the stop call is caught and dropped, so setup goes on whatever
            // state the service is in.
            try
            {
                LibFunc.ServiceControl.Stop();
            }
            catch(Exception ex)
            {
            }
        }

        private void Service_Install()
        {
            string Str_FullEXE_FileName = "";

            try
            {
                // The executable path is the folder of this assembly plus the configured
                // executable name, so the service executable must sit in the same folder as this
                // assembly.
                Str_FullEXE_FileName = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + @"\" + GoInfo.Info.ExeName;

                LibFunc.ServiceControl.Install(Str_FullEXE_FileName);
            }
            catch (Exception ex)
            {
            }
   

            try
            {
                System.Diagnostics.ProcessStartInfo objProcessStartInfo;

                objProcessStartInfo = new System.Diagnostics.ProcessStartInfo();
                objProcessStartInfo.FileName = "netsh";
                // The program path is quoted so that folders with spaces stay one argument. netsh
                // runs hidden and is awaited, so the service start below runs only after the
                // firewall command has ended.
                objProcessStartInfo.Arguments = string.Format(@"firewall add allowedprogram program=""{0}"" name=""{1}"" profile=""ALL""", Str_FullEXE_FileName, GoInfo.Info.ServiceName);   //新增Windows防火牆例外的程式.
                objProcessStartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                System.Diagnostics.Process.Start(objProcessStartInfo).WaitForExit();
            }
            catch (Exception ex)
            {
            }



            try
            {
                LibFunc.ServiceControl.Start();
            }
            catch (Exception ex)
            {
            }
        }

        private void Service_Uninstall()
        {
            try
            {
                // This uses the same path rule as Service_Install, so uninstall targets the
                // executable that install registered.
                String SourcePath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + @"\" + GoInfo.Info.ExeName;

                LibFunc.ServiceControl.Uninstall(SourcePath);
            }
            catch(Exception ex)
            {
            }
        }
        //***Service Service***********************************************************************************

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
