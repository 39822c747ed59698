/*
 * Runs the printer driver and software installers on a background thread while an animated bar
 * image shows progress on a borderless form with a transparent background. The constructor starts
 * InstallSoftware on its own thread. That method starts startProgress on another thread, then runs
 * InstallDriver and a fixed chain of silent setup programs, waiting for each to exit before
 * starting the next. The integer flgProcess is the shared state: the install thread sets it to 1,
 * 2 and finally 3. The timer loop and SetControlPropertyValue on the UI thread read it to choose
 * between stepping the bar and showing the finished message. The main window's Next and Back
 * buttons are disabled while installing and enabled again on finish or error.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using System.IO;
using Gallarex.Common;
using Gallarex.MasterPage;

using Gallarex.Properties;
using System.Resources;


namespace Gallarex.InstallationForms
{
    public class Screenwithflash : Gallarex.Common.BaseForm
    {
        /// <summary>
        /// Win32 call used by InstallDriver to pick out pnputil.exe copies that are Windows 32- or
        /// 64-bit executables.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern bool GetBinaryType(string lpApplicationName, out BinaryType lpBinaryType);
        /// <summary>
        /// Values GetBinaryType writes back; only the 32-bit and 64-bit members are compared
        /// against.
        /// </summary>
        public enum BinaryType : uint
        {
            SCS_32BIT_BINARY = 0,
            SCS_64BIT_BINARY = 6,
            SCS_DOS_BINARY = 1,
            SCS_OS216_BINARY = 5,
            SCS_PIF_BINARY = 3,
            SCS_POSIX_BINARY = 4,
            SCS_WOW_BINARY = 2
        }

        /// <summary>
        /// Reused for each setup program in InstallSoftware: StartInfo is replaced and the process
        /// closed between steps.
        /// </summary>
        private Process objProcess;
        /// <summary>
        /// Runs the first driver command in InstallDriver, either DriverWizard or pnputil through
        /// cmd.
        /// </summary>
        private Process Process_InstallDriver;
        /// <summary>
        /// Worker thread running InstallSoftware, started from the constructor.
        /// </summary>
        private System.Threading.Thread InstallThread;
        private System.Threading.Thread t1;
        /// <summary>
        /// Install phase shared across threads: 0 before start, 1 while the driver installs, 2
        /// during the software setups, 3 once all have finished. The value 3 ends the startProgress
        /// loop and selects the finish branch of SetControlPropertyValue.
        /// </summary>
        private int flgProcess = 0;
        private FontDialog fontDialog1;
        private Label lblInstallQLabel2;
        private Label lblInstallQLabel1;
        private PictureBox progressBar1;
        private Panel panel1;
        private Panel panel2;
        private Label lblInstallationFinish;
        private Label lblInstallQLabel6;
        /// <summary>
        /// Coarse step value set together with each bar image in SetControlPropertyValue.
        /// </summary>
        private int ProcessStatus = 0;

        public Screenwithflash()
        {
            try
            {
                InitializeComponent();
                // User painting with double buffering keeps the form from flickering while the bar
                // image is swapped every 600 ms.
                this.SetStyle(ControlStyles.UserPaint, true);
                this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                this.SetStyle(ControlStyles.DoubleBuffer, true);
                this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                SetLabelName();
                // Empty bar, shown until the first timer tick replaces it.
                progressBar1.Image = Resources.installbar_0;

                //當outer user 執行安裝動作  安裝driver 與 software. 
                InstallThread = new System.Threading.Thread(new System.Threading.ThreadStart(InstallSoftware));
                // Installation starts during construction, so it may already be running when Load
                // fires and the form is shown.
                InstallThread.Start();


            }
            catch (Exception ex)
            {
                // A failure here shows the error screen instead; the form still gets its title
                // below.
                Form err = new Form();
                err = new ScreenErrorMessage(ex);
                err.Show();
            }
            // Runs whether or not the try block threw.
            base.SetFormText(this);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams p = base.CreateParams;
                // 0x02000000 is WS_EX_COMPOSITED: Windows paints the form and all its child
                // controls together with double buffering, so the transparent labels and the
                // swapped bar image do not flicker.
                p.ExStyle |= 0x02000000;
                return p;
            }
        }

        private void Screenwithflash_Load(object sender, EventArgs e)
        {
            // Re-enabled in the completion branch of SetControlPropertyValue, or by the error
            // handler of InstallSoftware when a step throws.
            this.SetNextBackBtnEnable(false);
        }

        /// <summary>
        /// Finds the first open form named MDIMainForm and sets both its Next and Back buttons to
        /// bEnable through SetEnableUI. If no such form is open, nothing changes.
        /// </summary>
        private void SetNextBackBtnEnable(bool bEnable)
        {
            try
            {
                for (int i = 0; i < Application.OpenForms.Count; i++)
                {
                    if (Application.OpenForms[i].Name == "MDIMainForm")
                    {
                        MDIMainForm frm = (MDIMainForm)Application.OpenForms[i];
                        frm.SetEnableUI(bEnable, frm.btnNext);
                        frm.SetEnableUI(bEnable, frm.btnBack);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here only show a message box and do not reach the caller.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Fills the labels from rsx.GetString by key and adjusts the layout for culture.
        /// </summary>
        private void SetLabelName()
        {
            try
            {
                lblInstallQLabel2.Text = rsx.GetString("lbl_InstallQLabel2");

                // With no text for the first label, the second label takes its position (x 27
                // instead of 127 in the designer layout), so the line starts at the left edge with
                // no gap.
                if (string.IsNullOrEmpty(lblInstallQLabel2.Text))
                {
                    lblInstallQLabel1.Location = lblInstallQLabel2.Location;
                }

                lblInstallQLabel1.Text = rsx.GetString("lbl_InstallGoLabel5");
                // Swiss German (de-CH) gets a 12 pt font in place of the 21 px one set in the
                // designer.
                if (System.Threading.Thread.CurrentThread.CurrentCulture.Name.Trim() == "de-CH")
                {
                    lblInstallQLabel1.Font = new Font("Century Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point,((byte)(0)));
                }
                lblInstallQLabel6.Text = rsx.GetString("lbl_InstallQLabel6");
                lblInstallationFinish.Text = rsx.GetString("lbl_lblInstallationFinish");
            }
            catch (Exception ex)
            {
                Form err = new Form();
                err = new ScreenErrorMessage(ex);
                err.Show();
            }
        }


        /// <summary>
        /// Current tick of startProgress; only that method changes it.
        /// </summary>
        private int i = 0;
        /// <summary>
        /// Timer loop on its own thread. It counts i from 10 to 100, one step every 600 ms, and
        /// posts each value to SetControlPropertyValue. The loop stops early once flgProcess is 3.
        /// All 91 steps take about 55 s, and values above 90 leave the bar unchanged, so a longer
        /// install shows the 90 image until InstallSoftware sends the finish call.
        /// </summary>
        private void startProgress(Object obj)
        {
            try
            {
                // initialize i first time
                i = 10;
                while (i <= 100)
                {
                    SetControlPropertyValue(i);
                    i++;
                    System.Threading.Thread.Sleep(600);
                    if (flgProcess == 3)
                    {
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Form err = new Form();
                err = new ScreenErrorMessage(ex);
                err.Show();
            }
        }

        /// <summary>
        /// Signature used to marshal SetControlPropertyValue onto the UI thread.
        /// </summary>
        delegate void SetControlPropertyValueDelegate(int propValue);
        /// <summary>
        /// Maps a tick value to a bar image, or shows the finish state once flgProcess is 3. Calls
        /// from other threads are re-posted to the UI thread and return at once.
        /// </summary>
        private void SetControlPropertyValue(int propValue)
        {
            if (this.InvokeRequired)
            {
                // BeginInvoke queues the call without waiting, so the timer thread keeps its 600
                // ms pace even when the UI is busy.
                this.BeginInvoke(new SetControlPropertyValueDelegate(SetControlPropertyValue), new object[] { propValue });
            }
            else
            {
                try
                {
                    // Values up to 90 step the bar while installing. Above 90 nothing happens
                    // until flgProcess becomes 3.
                    if (flgProcess != 3 && propValue <= 90)
                        {
                            // Each band of ten picks one image. For example, 25 is not below 19
                            // but is below 29, giving installbar_20 and ProcessStatus 20. Because
                            // of the limit of 90 above, the last band only ever sees 89 and 90.
                            if (propValue < 19)
                            {
                                ProcessStatus = 10;
                                progressBar1.Image = Resources.installbar_10;
                            }
                            else if (propValue < 29)
                            {
                                ProcessStatus = 20;
                                progressBar1.Image = Resources.installbar_20;
                            }
                            else if (propValue < 39)
                            {
                                ProcessStatus = 40;
                                progressBar1.Image = Resources.installbar_30;
                            }
                            else if (propValue < 49)
                            {
                                ProcessStatus = 60;
                                progressBar1.Image = Resources.installbar_40;
                            }
                            else if (propValue < 59)
                            {
                                ProcessStatus = 60;
                                progressBar1.Image = Resources.installbar_50;
                            }
                            else if (propValue < 69)
                            {
                                ProcessStatus = 60;
                                progressBar1.Image = Resources.installbar_60;
                            }
                            else if (propValue < 79)
                            {
                                ProcessStatus = 60;
                                progressBar1.Image = Resources.installbar_70;
                            }
                            else if (propValue < 89)
                            {
                                ProcessStatus = 60;
                                progressBar1.Image = Resources.installbar_80;
                            }
                            else if (propValue < 99)
                            {
                                ProcessStatus = 60;
                                progressBar1.Image = Resources.installbar_90;
                            }
                        }
                        else if (flgProcess == 3)
                        {
                            // Finish state, reached from the Invoke with 100 at the end of
                            // InstallSoftware or from any tick posted after flgProcess became 3.
                            progressBar1.Image = Resources.installbar_100;
                          
                            try
                            {
                                if( !lblInstallationFinish.Visible ) lblInstallationFinish.Visible = true;
                                // panel2 has the same place and size as progressBar1 but sits
                                // behind it, having been added to Controls last. Bringing it
                                // forward and hiding the bar shows the finish message.
                                panel2.BringToFront();
                                if (progressBar1.Visible) progressBar1.Visible = false;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.ToString());
                            }
                          
                            // The one place where a successful install re-enables Next and Back.
                            this.SetNextBackBtnEnable(true);
                        }
                }
                catch (Exception ex)
                {
                    Form err = new Form();
                    err = new ScreenErrorMessage(ex);
                    err.Show();
                }
            }
        }

        //Install Drivers
        private void InstallDriver()
        {
            // Installs the printer driver, blocking until each external command ends. Windows XP
            // and earlier run DriverWizard with /autodetect; later systems add MEVA.inf with
            // pnputil through cmd. The settings on the next lines are lost when StartInfo is
            // replaced below, which is why they are set again before Start.
            Process_InstallDriver = new Process();
            Process_InstallDriver.StartInfo.UseShellExecute = false;
            Process_InstallDriver.StartInfo.CreateNoWindow = true;
            Process_InstallDriver.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

            if (Common.Common.iswindowxporlessversion())
            {
                Process_InstallDriver.StartInfo = new ProcessStartInfo("cmd.exe ", "/C \"" + System.Windows.Forms.Application.StartupPath.ToString() + "\\Download\\Drivers\\Driver-Other\\DriverWizard.exe\" install /autodetect");
            }
            else
            {                
                    // Mono splits this command line by shell rules before cmd.exe starts, and an unpaired quote stops
                    // the start: the first quote, which cmd strips with the last one, is left out.
                    Process_InstallDriver.StartInfo = new ProcessStartInfo("cmd.exe ", "/C pnputil -i -a \"" + System.Windows.Forms.Application.StartupPath.ToString() + "\\Download\\Drivers\\Driver-Other\\MEVA.inf\" ");                
            }
                       
                   
           
            Process_InstallDriver.StartInfo.RedirectStandardInput = true;
            Process_InstallDriver.StartInfo.RedirectStandardOutput = true;
            Process_InstallDriver.StartInfo.UseShellExecute = false;
            Process_InstallDriver.StartInfo.CreateNoWindow = true;
            Process_InstallDriver.Start();
            // Reading all output before WaitForExit stops the child from blocking on a full
            // redirected output pipe.
            Process_InstallDriver.StandardOutput.ReadToEnd();
            Process_InstallDriver.WaitForExit();
            Process_InstallDriver.Close();

            Version osInfo = Environment.OSVersion.Version;
            // Every major version above 5 passes this test, so 6.x and 10.0 all run the WinSxS
            // step.
            if (osInfo.Major > 5)
            {
                // Searches each direct subfolder of %WINDIR%\WinSxS for pnputil.exe and runs the
                // first copy that is a Windows 32- or 64-bit executable, with the same MEVA.inf
                // arguments, then stops. GetDirectories and GetFiles here do not recurse.
                string strWS = Environment.GetEnvironmentVariable("WINDIR") + "\\WinSxS";
                if (Directory.Exists(strWS))
                {
                    bool bInstalled = false;
                    string[] dirs = Directory.GetDirectories(strWS);
                    foreach (string dir in dirs)
                    {
                        //查出所有pnputil.exe
                        string[] files = Directory.GetFiles(dir, "pnputil.exe");
                        foreach (string file in files)
                        {
                            BinaryType byT;
                            GetBinaryType(file, out byT);
                            if (byT == BinaryType.SCS_32BIT_BINARY || byT == BinaryType.SCS_64BIT_BINARY ) 
                            {
                                FileInfo fi = new FileInfo(file);
                                if (fi.Name.ToLower().Trim() == "pnputil.exe")
                                {
                                    Process pEx = new Process();
                                    pEx.StartInfo.UseShellExecute = false;
                                    pEx.StartInfo.CreateNoWindow = true;
                                    pEx.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

                                    pEx.StartInfo = new ProcessStartInfo(file, " -i -a \"" + System.Windows.Forms.Application.StartupPath.ToString() + "\\Download\\Drivers\\Driver-Other\\MEVA.inf\"");

                                    pEx.StartInfo.RedirectStandardInput = true;
                                    pEx.StartInfo.RedirectStandardOutput = true;
                                    pEx.StartInfo.UseShellExecute = false;
                                    pEx.StartInfo.CreateNoWindow = true;
                                    pEx.Start();
                                    pEx.StandardOutput.ReadToEnd();
                                    pEx.WaitForExit();
                                    pEx.Close();
                                    bInstalled = true;
                                    break;
                                }
                            }

                        }
                        if (bInstalled)
                        {
                            break; //當以查找到pnputil.exe後不再查找
                        }
                    }
                }
            }
        }


        //Install QLABEL && Driver
        private void InstallSoftware() 
        {
            // Runs the whole install on the worker thread, and only when Common.PrinterName has
            // non-blank text; otherwise nothing is installed. The steps run strictly in order,
            // each waiting for its process to exit: driver, Windows Installer 3.1, vcredist_x86,
            // .NET Framework 3.5, then the label software Setup.exe.
            try
            {
            if (Common.Common.PrinterName != null && Common.Common.PrinterName.Trim() != "")
            {
                this.SetNextBackBtnEnable(false);
                // The bar loop starts before the first install step, so the bar moves while the
                // driver installs.
                System.Threading.Thread Thread1 = new System.Threading.Thread(startProgress);
                Thread1.Start();

                flgProcess = 1;//p1                

                //Install Drive
                InstallDriver();

                objProcess = new Process();
                objProcess.StartInfo.UseShellExecute = false;
                objProcess.StartInfo.CreateNoWindow = true;
                objProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

                flgProcess = 2;//p2
                // All software installers live under this folder beside the application.
                string directory = System.Windows.Forms.Application.StartupPath.ToString() + "\\Download\\Softwares\\MEVA GoLabel";

                //WindowsInstaller
                objProcess.StartInfo = new ProcessStartInfo("cmd.exe", "/C \"" + directory + "\\WindowsInstaller3_1\\WindowsInstaller-KB893803-v2-x86.exe\" /quiet /norestart");
                objProcess.StartInfo.RedirectStandardInput = true;
                objProcess.StartInfo.RedirectStandardOutput = true;
                objProcess.StartInfo.UseShellExecute = false;
                objProcess.StartInfo.CreateNoWindow = true;
                objProcess.Start();
                objProcess.WaitForExit();
                objProcess.Close();

                //vc2010 runtime x86
               objProcess.StartInfo =
                    new ProcessStartInfo("cmd.exe", "/C \"" + directory + "\\vcredist_x86\\vcredist_x86.exe\" /q");
                objProcess.StartInfo.RedirectStandardInput = true;
                objProcess.StartInfo.RedirectStandardOutput = true;
                objProcess.StartInfo.UseShellExecute = false;
                objProcess.StartInfo.CreateNoWindow = true;

                objProcess.Start();
                objProcess.WaitForExit();
                objProcess.Close();
                
                // DONETFX35
                try
                {
                    objProcess.StartInfo = new ProcessStartInfo("cmd.exe", "/C \"" + directory + "\\DotNetFX35\\dotNetFx35setup.exe\" /q /lang:ENU ");
                    objProcess.StartInfo.RedirectStandardInput = true;
                    objProcess.StartInfo.RedirectStandardOutput = true;
                    objProcess.StartInfo.UseShellExecute = false;
                    objProcess.StartInfo.CreateNoWindow = true;
                    objProcess.Start();
                    objProcess.WaitForExit();
                    objProcess.Close();
                }
                catch (Exception)
                {                    
                }

                //QLABEL
                objProcess.StartInfo = new ProcessStartInfo("cmd.exe", "/C \"" + directory + "\\Setup.exe\" /q");
                objProcess.StartInfo.RedirectStandardInput = true;
                objProcess.StartInfo.RedirectStandardOutput = true;
                objProcess.StartInfo.UseShellExecute = false;
                objProcess.StartInfo.CreateNoWindow = true;
                objProcess.Start();
                objProcess.WaitForExit();
                objProcess.Close();

                // Must be set before the call below. Without it, a value of 100 matches neither
                // branch of SetControlPropertyValue and nothing would change. It also ends the
                // startProgress loop at its next check.
                flgProcess = 3;
                // Invoke waits until the UI thread has shown the finish state.
                this.progressBar1.Invoke(
                    new SetControlPropertyValueDelegate(this.SetControlPropertyValue), new object[] { 100 });

            }

            }
            catch (System.Exception ex)
            {
                // This catch runs on the worker thread, so the error screen and the button change
                // are posted to the UI thread.
                this.BeginInvoke((MethodInvoker)delegate
                {
                    Form err = new Form(); 
                    err = new ScreenErrorMessage(ex);
                    err.Show();
                    this.SetNextBackBtnEnable(true);
                });
            }
}
        


        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Screenwithflash));
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.lblInstallQLabel6 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblInstallQLabel2 = new System.Windows.Forms.Label();
            this.lblInstallQLabel1 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblInstallationFinish = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar1)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblInstallQLabel6
            // 
            this.lblInstallQLabel6.AutoSize = true;
            this.lblInstallQLabel6.BackColor = System.Drawing.Color.Transparent;
            this.lblInstallQLabel6.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblInstallQLabel6.ForeColor = System.Drawing.Color.Black;
            this.lblInstallQLabel6.Location = new System.Drawing.Point(27, 36);
            this.lblInstallQLabel6.Name = "lblInstallQLabel6";
            this.lblInstallQLabel6.Size = new System.Drawing.Size(541, 25);
            this.lblInstallQLabel6.TabIndex = 37;
            this.lblInstallQLabel6.Text = "the Qlabel Software and Seagull Windows driver.";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Location = new System.Drawing.Point(20, 121);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(616, 242);
            this.panel1.TabIndex = 33;
            this.panel1.Visible = false;
            // 
            // lblInstallQLabel2
            // 
            this.lblInstallQLabel2.AutoSize = true;
            this.lblInstallQLabel2.BackColor = System.Drawing.Color.Transparent;
            this.lblInstallQLabel2.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblInstallQLabel2.ForeColor = System.Drawing.Color.Black;
            this.lblInstallQLabel2.Location = new System.Drawing.Point(27, 0);
            this.lblInstallQLabel2.Name = "lblInstallQLabel2";
            this.lblInstallQLabel2.Size = new System.Drawing.Size(106, 26);
            this.lblInstallQLabel2.TabIndex = 31;
            this.lblInstallQLabel2.Text = "Installing";
            // 
            // lblInstallQLabel1
            // 
            this.lblInstallQLabel1.AutoSize = true;
            this.lblInstallQLabel1.BackColor = System.Drawing.Color.Transparent;
            this.lblInstallQLabel1.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblInstallQLabel1.ForeColor = System.Drawing.Color.Black;
            this.lblInstallQLabel1.Location = new System.Drawing.Point(127, 0);
            this.lblInstallQLabel1.Name = "lblInstallQLabel1";
            this.lblInstallQLabel1.Size = new System.Drawing.Size(541, 25);
            this.lblInstallQLabel1.TabIndex = 30;
            this.lblInstallQLabel1.Text = "the Qlabel Software and Seagull Windows driver.";
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = System.Drawing.Color.Transparent;
            this.progressBar1.BackgroundImage = global::Gallarex.Properties.Resources.installbar_60;
            this.progressBar1.Location = new System.Drawing.Point(22, 70);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(602, 42);
            this.progressBar1.TabIndex = 32;
            this.progressBar1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BackgroundImage = global::Gallarex.Properties.Resources.installbar_msg;
            this.panel2.Controls.Add(this.lblInstallationFinish);
            this.panel2.Location = new System.Drawing.Point(22, 70);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(602, 42);
            this.panel2.TabIndex = 36;
            // 
            // lblInstallationFinish
            // 
            this.lblInstallationFinish.AutoSize = true;
            this.lblInstallationFinish.BackColor = System.Drawing.Color.Transparent;
            this.lblInstallationFinish.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInstallationFinish.ForeColor = System.Drawing.Color.Black;
            this.lblInstallationFinish.Location = new System.Drawing.Point(10, 10);
            this.lblInstallationFinish.Name = "lblInstallationFinish";
            this.lblInstallationFinish.Size = new System.Drawing.Size(16, 23);
            this.lblInstallationFinish.TabIndex = 34;
            this.lblInstallationFinish.Text = "r";
            // 
            // Screenwithflash
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.ClientSize = new System.Drawing.Size(648, 370);
            this.Controls.Add(this.lblInstallQLabel6);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblInstallQLabel2);
            this.Controls.Add(this.lblInstallQLabel1);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Screenwithflash";
            this.Text = "Gallarex Message";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.Load += new System.EventHandler(this.Screenwithflash_Load);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
