/*
 * Runs the install step of a wizard. The constructor starts a background thread. That thread
 * installs a printer driver when a printer name is set, then runs four silent installers in a
 * fixed order, each through cmd.exe and waited on before the next. A second thread counts from 10
 * to 100 every 600 ms and marshals each value to the UI thread, where it picks one of the install
 * bar images. The two threads share flgProcess: once the installer thread sets it to 3 and pushes
 * a final update, the bar is swapped for a finish panel and SetEnableUI is passed true for the
 * main form's btnNext and btnBack. Errors open a ScreenErrorMessage form.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;

using System.Threading;
using Gallarex.Common;
using System.Diagnostics;
using Gallarex.MasterPage;

namespace Gallarex.InstallationForms
{
    public class Screen5 : BaseForm
    {
        #region === Class Members ===

        /// <summary>
        /// Install stage shared by both threads: 0 at start, 1 while the driver installs, 2 during
        /// the software installers and 3 once all are done. Only the value 3 is tested; it stops
        /// startProgress and switches SetControlPropertyValue to its completion branch.
        /// </summary>
        private int flgProcess = 0;
        /// <summary>
        /// Set by SetControlPropertyValue to a coarse value per bar band: 10, 20, 40, then 60 from
        /// the installbar_40 image onward.
        /// </summary>
        private int ProcessStatus = 0;
        /// <summary>
        /// Lets SetControlPropertyValue re-post itself to the UI thread with the same int argument.
        /// </summary>
        private delegate void SetControlPropertyValueDelegate(int propValue);
        /// <summary>
        /// Reused for every software installer: each run assigns a new StartInfo, starts, waits and
        /// closes before the next.
        /// </summary>
        private Process objProcess = null;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.Label lblInstallQLabel2;
        private System.Windows.Forms.Label lblInstallQLabel1;
        private System.Windows.Forms.PictureBox progressBar1;
        private System.Windows.Forms.Panel panel1;
        internal AxShockwaveFlashObjects.AxShockwaveFlash FlashObj;
        private System.Windows.Forms.Label lblInstallationFinish;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblInstallQLabel6;
        #endregion === Class Members ===

        #region === Form Members ===

        /// <summary>
        /// Order matters here. Controls must exist before SetLabelName, the bar image and the Flash
        /// setup, and the install thread is started last, before Load can run. An exception before
        /// that point shows the error form and starts no install, while SetFormText still runs.
        /// </summary>
        public Screen5()
        {
            try
            {
                InitializeComponent();

                // These paint styles, together with WS_EX_COMPOSITED in CreateParams, draw through
                // back buffers to reduce flicker while the bar image changes.
                this.SetStyle(ControlStyles.UserPaint, true);
                this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                this.SetStyle(ControlStyles.DoubleBuffer, true);
                this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                SetLabelName();

                progressBar1.Image = global::Gallarex.Properties.Resources.installbar_0;

                FlashObj.Stop();
                // The movie path depends on the current culture; for example, de-CH gives
                // StartupPath\Download\FlashFile\flash_de-CH.swf.
                FlashObj.Movie = Application.StartupPath.ToString() + "\\Download\\FlashFile\\flash_" + Thread.CurrentThread.CurrentCulture.Name.Trim() + ".swf";
                FlashObj.Play();

                // InstallSoftware runs on its own thread, so the UI thread stays free to repaint
                // and to process the marshalled bar updates.
                InstallThread = new Thread(InstallSoftware);
                InstallThread.Start();
            }
            catch (Exception ex)
            {
                Form frm = new Form();
                frm = new InstallationForms.ScreenErrorMessage(ex);
                frm.Show();

            }
            SetFormText(this);
        }
        /// <summary>
        /// Driver installer process, created anew on each InstallDriver call.
        /// </summary>
        Process Process_InstallDriver = null;
        

        Thread InstallThread;


        private void Screen5_Load(object sender, EventArgs e)
        {
            // Buttons are also disabled at the start of InstallSoftware, so they stay off
            // whichever of the two runs first.
            SetNextBackBtnEnable(false);
        }


        /// <summary>
        /// Set Next Button is enable or not
        /// </summary>
        /// <param name="bEnable"></param>
        private void SetNextBackBtnEnable(bool bEnable)
        {
            try
            {
                // Scans the open forms for the first one named MDIMainForm and passes the flag to
                // SetEnableUI for its btnNext and btnBack. If no such form is open, nothing
                // happens.
                for (int i = 0; i < Application.OpenForms.Count; i++)
                {
                    if (Application.OpenForms[i].Name == "MDIMainForm")
                    {
                        MDIMainForm frm1 = (MDIMainForm)Application.OpenForms[i];

                        frm1.SetEnableUI(bEnable, frm1.btnNext);
                        frm1.SetEnableUI(bEnable, frm1.btnBack);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        #endregion === Form Members ===

        #region === Override Virtual Methods ===

        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                // Starts from the base parameters and ORs in the flag, so the other extended
                // styles are kept.
                System.Windows.Forms.CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED 
                return cp;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion === Override Virtual Methods ===

        #region === My Methods ===

        private void SetLabelName()
        {
            try
            {
                lblInstallQLabel2.Text = rsx.GetString("lbl_InstallQLabel2");

                // When the localized first word is empty, the second label moves into its place so
                // the line does not open with a gap.
                if (String.IsNullOrEmpty(lblInstallQLabel2.Text))
                {
                    lblInstallQLabel1.Location = lblInstallQLabel2.Location;
                }

                lblInstallQLabel1.Text = rsx.GetString("lbl_InstallGoLabel5");
                // For de-CH only, label 1 is switched to a 12-point font, replacing the designer's
                // 21-pixel one.
                if (Thread.CurrentThread.CurrentCulture.Name.Trim() == "de-CH")
                {
                    lblInstallQLabel1.Font = new Font("Century Gothic", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                }
                lblInstallQLabel6.Text = rsx.GetString("lbl_InstallQLabel6");
                lblInstallationFinish.Text = rsx.GetString("lbl_lblInstallationFinish");
            }
            catch (Exception ex)
            {
                Form frm = new Form();
                frm = new InstallationForms.ScreenErrorMessage(ex);
                frm.Show();
            }
        }

        /// <summary>
        /// Start the progress bar
        /// </summary>
        /// <param name="obj"></param>
        private void startProgress(Object obj)
        {
            try
            {
                // Counts from 10 to 100 with a 600 ms pause, about 55 s at most. The flag is
                // checked after each pause, so the loop ends one step after the installers finish.
                // On failure it runs on to 100, and the bar stays at its 90 image.
                for (int i = 10; i <= 100; i++)
                {
                    SetControlPropertyValue(i);
                    Thread.Sleep(600);
                    if (flgProcess == 3)
                    {
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Form frm = new Form();
                frm = new InstallationForms.ScreenErrorMessage(ex);
                frm.Show();
            }
        }

        /// <summary>
        /// Set Control Property Value
        /// </summary>
        /// <param name="propValue"></param>
        private void SetControlPropertyValue(int propValue)
        {
            // From the progress thread the call is posted with BeginInvoke, so that thread does
            // not wait for the UI. The nested call then takes the else branch on the UI thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new SetControlPropertyValueDelegate(SetControlPropertyValue), new object[] { propValue });
            }
            else
            {
                try
                {
                    // flgProcess is read when a posted call runs, not when it was posted, so
                    // queued steps that arrive after completion also take the completion branch.
                    if (flgProcess != 3)
                    {
                        // Values 91 to 100 change nothing, leaving the bar at its 90 image until
                        // completion.
                        if (propValue > 90)
                        {
                            ;
                        }
                        else
                        {
                            // Bands of ten: 45 fails the <19, <29 and <39 tests and matches <49,
                            // giving installbar_40. Values 10–18 give installbar_10, and only 89
                            // and 90 reach the last band.
                            if (propValue < 19)
                            {
                                ProcessStatus = 10;
                                progressBar1.Image = global::Gallarex.Properties.Resources.installbar_10;
                            }
                            else if (propValue < 29)
                            {
                                ProcessStatus = 20;
                                progressBar1.Image = global::Gallarex.Properties.Resources.installbar_20;
                            }
                            else if (propValue < 39)
                            {
                                ProcessStatus = 40;
                                progressBar1.Image = global::Gallarex.Properties.Resources.installbar_30;
                            }
                            else if (propValue < 49)
                            {
                                ProcessStatus = 60;
                                progressBar1.Image = global::Gallarex.Properties.Resources.installbar_40;
                            }
                            else if (propValue < 59)
                            {
                                ProcessStatus = 60;
                                progressBar1.Image = global::Gallarex.Properties.Resources.installbar_50;
                            }
                            else if (propValue < 69)
                            {
                                ProcessStatus = 60;
                                progressBar1.Image = global::Gallarex.Properties.Resources.installbar_60;
                            }
                            else if (propValue < 79)
                            {
                                ProcessStatus = 60;
                                progressBar1.Image = global::Gallarex.Properties.Resources.installbar_70;
                            }
                            else if (propValue < 89)
                            {
                                ProcessStatus = 60;
                                progressBar1.Image = global::Gallarex.Properties.Resources.installbar_80;
                            }
                            else if (propValue<99)
                            {
                                ProcessStatus = 60;
                                progressBar1.Image = global::Gallarex.Properties.Resources.installbar_90;
                            }
                        }
                    }
                    else if (flgProcess == 3)
                    {
                        // panel2 has the progress bar's position and size and sits behind it, so
                        // bringing it to front and hiding the bar shows the finish message in the
                        // bar's place.
                        progressBar1.Image = global::Gallarex.Properties.Resources.installbar_100;
                        try
                        {
                            if (!lblInstallationFinish.Visible) lblInstallationFinish.Visible = true;
                            panel2.BringToFront();
                            if (progressBar1.Visible) progressBar1.Visible = false;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.ToString());
                        }

                        // The buttons are re-enabled here on completion, or by the error handler
                        // in InstallSoftware when a step throws.
                        SetNextBackBtnEnable(true);
                    }
                }
                catch (Exception ex)
                {
                    Form frm = new Form();
                    frm = new InstallationForms.ScreenErrorMessage(ex);
                    frm.Show();
                }
            }
        }

        /// <summary>
        /// Install Driver
        /// </summary>
        private void InstallDriver()
        {
            Process_InstallDriver = new System.Diagnostics.Process();

            Process_InstallDriver.StartInfo.UseShellExecute = false;
            Process_InstallDriver.StartInfo.CreateNoWindow = true;
            Process_InstallDriver.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;

            // Either branch assigns a new StartInfo, which drops the settings made above, so
            // redirection, no shell and no window are set again before Start.
            if (Common.Common.iswindowxporlessversion())
            {
                // On XP or older, DriverWizard runs with autodetect; newer systems add the .inf
                // through pnputil -i -a.
                Process_InstallDriver.StartInfo = new System.Diagnostics.ProcessStartInfo("cmd.exe ", "/C \"" + Application.StartupPath.ToString() + "\\Download\\Drivers\\Driver-Other\\DriverWizard.exe\" install /autodetect");
            }
            else
            {
                // Mono splits this command line by shell rules before cmd.exe starts, and an unpaired quote stops
                // the start: the first quote, which cmd strips with the last one, is left out.
                Process_InstallDriver.StartInfo = new System.Diagnostics.ProcessStartInfo("cmd.exe ", " /C pnputil -i -a \"" + Application.StartupPath.ToString() + "\\Download\\Drivers\\Driver-Other\\EVDANIA.inf\" ");
            }

            // Redirecting the streams requires UseShellExecute to be false, which is set again
            // below.
            Process_InstallDriver.StartInfo.RedirectStandardInput = true;
            Process_InstallDriver.StartInfo.RedirectStandardOutput = true;

            Process_InstallDriver.StartInfo.UseShellExecute = false;
            Process_InstallDriver.StartInfo.CreateNoWindow = true;
            Process_InstallDriver.Start();
            // Output is drained before WaitForExit, so the child cannot stall on a full output
            // pipe while this thread waits.
            Process_InstallDriver.StandardOutput.ReadToEnd();
            Process_InstallDriver.WaitForExit();
            Process_InstallDriver.Close();
        }

        /// <summary>
        /// install all software
        /// </summary>
        private void InstallSoftware()
        {
            try
            {
                // Runs on InstallThread. The progress animation has its own thread, so it keeps
                // advancing while each installer blocks here.
                SetNextBackBtnEnable(false);
                Thread WorkThread = new Thread(new ParameterizedThreadStart(startProgress));
                WorkThread.Start();

                // The driver step is skipped when the printer name is null, empty or blank.
                if (Common.Common.PrinterName != null && Common.Common.PrinterName.Trim() != "")
                {
                    flgProcess = 1;
                    InstallDriver();
                }

                objProcess = new System.Diagnostics.Process();

                objProcess.StartInfo.UseShellExecute = false;
                objProcess.StartInfo.CreateNoWindow = true;
                objProcess.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                flgProcess = 2;

                string rootInstallPath = Application.StartupPath.ToString() + "\\Download\\Softwares\\EVDANIA GoLabel";

                //1====================
                objProcess.StartInfo = new System.Diagnostics.ProcessStartInfo("cmd.exe", "/C \"" + rootInstallPath + "\\WindowsInstaller3_1\\WindowsInstaller-KB893803-v2-x86.exe\" /quiet /norestart");

                // Each step runs cmd /C with the quoted installer path and silent switches. Start
                // followed by WaitForExit keeps the steps strictly in sequence.
                objProcess.StartInfo.RedirectStandardInput = true;
                objProcess.StartInfo.RedirectStandardOutput = true;
                objProcess.StartInfo.UseShellExecute = false;
                objProcess.StartInfo.CreateNoWindow = true;
                objProcess.Start();
                objProcess.WaitForExit();
                objProcess.Close();

                //2 ====================
                objProcess.StartInfo = new System.Diagnostics.ProcessStartInfo("cmd.exe", "/C \"" + rootInstallPath + "\\vcredist_x86\\vcredist_x86.exe\" /q");

                objProcess.StartInfo.RedirectStandardInput = true;
                objProcess.StartInfo.RedirectStandardOutput = true;
                objProcess.StartInfo.UseShellExecute = false;
                objProcess.StartInfo.CreateNoWindow = true;
                objProcess.Start();
                objProcess.WaitForExit();
                objProcess.Close();


                //3 ====================
                try
                {
                    // Only this step is wrapped, so a failure here is swallowed and Setup.exe
                    // still runs. A throw in any other step jumps to the outer handler and skips
                    // the remaining steps.
                    objProcess.StartInfo = new System.Diagnostics.ProcessStartInfo("cmd.exe", "/C \"" + rootInstallPath + "\\DotNetFX35\\dotNetFx35setup.exe\" /q /lang:ENU ");


                    objProcess.StartInfo.RedirectStandardInput = true;
                    objProcess.StartInfo.RedirectStandardOutput = true;
                    objProcess.StartInfo.UseShellExecute = false;
                    objProcess.StartInfo.CreateNoWindow = true;
                    objProcess.Start();
                    objProcess.WaitForExit();
                    objProcess.Close();
                }
                catch (System.Exception)
                {

                }

                objProcess.StartInfo = new System.Diagnostics.ProcessStartInfo("cmd.exe", "/C \"" + rootInstallPath + "\\Setup.exe\" /q");
                objProcess.StartInfo.RedirectStandardInput = true;
                objProcess.StartInfo.RedirectStandardOutput = true;
                objProcess.StartInfo.UseShellExecute = false;
                objProcess.StartInfo.CreateNoWindow = true;
                objProcess.Start();
                objProcess.WaitForExit();
                objProcess.Close();

                // Set before the final update so that SetControlPropertyValue takes its completion
                // branch; startProgress also stops on it.
                flgProcess = 3;


                // Invoke waits until the UI thread has shown the finish panel; the value 100 is
                // not read in that branch.
                progressBar1.Invoke(new SetControlPropertyValueDelegate(SetControlPropertyValue), 100);
            }
            catch (Exception ex)
            {
                // The error form is created on the UI thread through BeginInvoke. flgProcess stays
                // below 3 on this path, so the completion branch never runs.
                this.BeginInvoke((MethodInvoker)delegate
                {
                    Form frm = new Form();
                    frm = new InstallationForms.ScreenErrorMessage(ex);
                    frm.Show();
                    SetNextBackBtnEnable(true);
                });
            }
        }
       
        #endregion === My Methods ===

        #region === Designer ===

        /// <summary>
        /// progressBar1 and panel2 share position and size, and panel2, added last, starts behind
        /// the bar. Fuchsia is both the back colour and the TransparencyKey, so bare form areas are
        /// see-through. FlashObj starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Screen5));
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.lblInstallQLabel6 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.FlashObj = new AxShockwaveFlashObjects.AxShockwaveFlash();
            this.lblInstallQLabel2 = new System.Windows.Forms.Label();
            this.lblInstallQLabel1 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblInstallationFinish = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FlashObj)).BeginInit();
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
            this.lblInstallQLabel6.Location = new System.Drawing.Point(27, 26);
            this.lblInstallQLabel6.Name = "lblInstallQLabel6";
            this.lblInstallQLabel6.Size = new System.Drawing.Size(541, 25);
            this.lblInstallQLabel6.TabIndex = 38;
            this.lblInstallQLabel6.Text = "the Qlabel Software and Seagull Windows driver.";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = global::Gallarex.Properties.Resources.background_flash;
            this.panel1.Controls.Add(this.FlashObj);
            this.panel1.Location = new System.Drawing.Point(20, 116);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(616, 242);
            this.panel1.TabIndex = 33;
            // 
            // FlashObj
            // 
            this.FlashObj.Enabled = true;
            this.FlashObj.Location = new System.Drawing.Point(2, 0);
            this.FlashObj.Name = "FlashObj";
            this.FlashObj.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("FlashObj.OcxState")));
            this.FlashObj.Size = new System.Drawing.Size(770, 303);
            this.FlashObj.TabIndex = 35;
            this.FlashObj.Visible = false;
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
            this.lblInstallQLabel1.Location = new System.Drawing.Point(124, 0);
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
            this.panel2.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel2.Location = new System.Drawing.Point(22, 70);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(602, 42);
            this.panel2.TabIndex = 35;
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
            this.lblInstallationFinish.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Screen5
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
            this.Name = "Screen5";
            this.Text = "Screen5";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.Load += new System.EventHandler(this.Screen5_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FlashObj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion === Designer ===
        
    }
}
