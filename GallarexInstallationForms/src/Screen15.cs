/*
 * Shows a borderless form whose fuchsia background is keyed out, with two image buttons: one
 * starts an installed label-design program and the other ends the whole application. The
 * constructor builds the designer controls, turns on buffered painting, replaces the button
 * captions with localized strings and then calls the inherited SetFormText. Launching first reads
 * the Program Files folder from the registry, and if that executable is absent or the lookup
 * throws, it probes fixed install folders on the system drive. Errors are shown in a non-modal
 * error form instead of being thrown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;
using Gallarex.MasterPage;
using Gallarex.Common;
using System.IO;
using Gallarex.InstallationForms;

namespace Gallarex.InstallationForms
{
    public partial class Screen15 : BaseForm
    {
        public Screen15()
        {
            // InitializeComponent has to run before SetLabelName, which writes to the buttons it
            // creates; the SetStyle calls apply only to this form, not to its child controls.
            InitializeComponent();
            SetStyle(ControlStyles.UserPaint, true);
            //All painting occurs inside the OnPaint method of the requesting control. GDI+does not erase the backcolor before calling OnPaint. 
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            //Ignores the WM_ERASEBKGND message to potentially avoid flicker caused by repainting the background.
            SetStyle(ControlStyles.DoubleBuffer, true);
            //custom painting has been done against an off-screen buffered rendering surface.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            //call with AllPaintingInWmPaint and DoubleBuffer parameters will enhance performance of your controls (re-painted Form). 
            SetLabelName();
            SetFormText(this);
        }

        //Added to support double buffer-----------
        protected override CreateParams CreateParams
        {
            get
            {
                // The composited extended style makes Windows paint the form and all its children
                // bottom-to-top through one buffer, so the transparent flat buttons repaint with
                // the picture box behind them.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;   // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        //Dynamic Label Name
        private void SetLabelName()
        {
            try
            {
                // If a lookup throws, any caption not yet replaced keeps its designer text, and
                // the exception opens a ScreenErrorMessage that does not block this form.
                this.btnStartQLabel.Text = rsx.GetString("btn_StartGoLabel");
                this.btnExit.Text = rsx.GetString("btn_Exit");
            }
            catch (Exception ex)
            {
                Form error = new Form();
                error = new ScreenErrorMessage(ex);
                error.Show();
            }
        }

        private void btnStandardInstallation_Click(object sender, EventArgs e)
        {
            ((MDIMainForm)this.ParentForm).LoadMainForm(new Screen2());
        }

        private void btnStandardInstallation_MouseEnter(object sender, EventArgs e)
        {
            this.btnStartQLabel.Image = Gallarex.Properties.Resources.BigbuttonRollover;
        }

        private void btnStandardInstallation_MouseLeave(object sender, EventArgs e)
        {
            this.btnStartQLabel.Image = Gallarex.Properties.Resources.BigbuttonDefault;
        }

        private void btnOtherChoices_MouseLeave(object sender, EventArgs e)
        {
            this.btnExit.Image = Gallarex.Properties.Resources.bt_otherchoices1;
        }

        private void btnOtherChoices_MouseEnter(object sender, EventArgs e)
        {
            this.btnExit.Image = Gallarex.Properties.Resources.bt_otherchoices2;
        }

        private void btnOtherChoices_Click(object sender, EventArgs e)
        {
            ((MDIMainForm)this.ParentForm).LoadMainForm(new Gallarex.InstallationForms.Other1());
        }

        private void btnStartQLabel_MouseLeave(object sender, EventArgs e)
        {
            this.btnStartQLabel.Image = Gallarex.Properties.Resources.bt_exitdesktop1;
        }

        private void btnStartQLabel_MouseEnter(object sender, EventArgs e)
        {
            this.btnStartQLabel.Image = Gallarex.Properties.Resources.bt_exitdesktop2;
        }

        private void btnExit_MouseLeave(object sender, EventArgs e)
        {
            this.btnExit.Image = Gallarex.Properties.Resources.bt_exitdesktop1;
        }

        private void btnExit_MouseEnter(object sender, EventArgs e)
        {
            this.btnExit.Image = Gallarex.Properties.Resources.bt_exitdesktop2;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.btnExit.NotifyDefault(false);
            // Application.Exit closes every open form of the application, not just this one.
            Application.Exit();
        }

        private void btnStartQLabel_Click(object sender, EventArgs e)
        {
            this.btnStartQLabel.NotifyDefault(false);
            try
            {
                // The ProgramFilesDir value here names the Program Files folder, e.g. "C:\Program
                // Files". A missing key makes key null and a missing value makes GetValue return
                // null; either way the next line throws a NullReferenceException, which the empty
                // catch below absorbs.
                RegistryKey key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion");
                string value = key.GetValue("ProgramFilesDir").ToString(); //Retrieve the Program Files directory.
                string exePath = value + "\\Norvovel\\EVDANIA GoLabel\\EVDANIA GoLabel.exe";
                // Only a found file returns early; an absent file falls through to the
                // system-drive probes even though nothing threw.
                if (File.Exists(exePath))
                {
                    Process app = new Process();
                    app.StartInfo.FileName = exePath;
                    app.Start();
                    // Close releases this Process object only; the started program keeps running.
                    app.Close();
                    return;
                }
            }
            catch (Exception)
            {
                //Fall back to the default install folders below.
            }
            try
            {
                // The candidate is built from the system drive, for example "C:" + "\Program
                // Files\Norvovel\EVDANIA GoLabel\EVDANIA GoLabel.exe".
                string exePath = Environment.ExpandEnvironmentVariables("%SystemDrive%");//Retrieve system drive
                // When CheckSystem32Bit returns true the first candidate uses "Program Files",
                // otherwise "Program Files (x86)"; this first candidate is also the path named in
                // the message if nothing is found.
                cmdexecuter objcmdexecuter = new cmdexecuter();
                if (objcmdexecuter.CheckSystem32Bit())
                {
                    exePath += "\\Program Files\\Norvovel\\EVDANIA GoLabel\\EVDANIA GoLabel.exe";//x86 -->32bit OS
                }
                else
                {
                    exePath += "\\Program Files (x86)\\Norvovel\\EVDANIA GoLabel\\EVDANIA GoLabel.exe";//x86 -->64bit OS
                }
                // The else-if chain then tries "Program Files", "Program Files (x86)" and
                // "Programme" in that order and starts the first file that exists. Example: with
                // drive "C:" and a false check, the tests are C:\Program Files (x86)\...,
                // C:\Program Files\..., the (x86) path again, then C:\Programme\....
                if (File.Exists(exePath))
                {
                    Process app = new Process();
                    app.StartInfo.FileName = exePath;
                    app.Start();
                    app.Close();
                }
                else if (File.Exists(Environment.ExpandEnvironmentVariables("%SystemDrive%") + "\\Program Files\\Norvovel\\EVDANIA GoLabel\\EVDANIA GoLabel.exe"))
                {
                    exePath = Environment.ExpandEnvironmentVariables("%SystemDrive%") + "\\Program Files\\Norvovel\\EVDANIA GoLabel\\EVDANIA GoLabel.exe";
                    Process app = new Process();
                    app.StartInfo.FileName = exePath;
                    app.Start();
                    app.Close();
                }
                else if (File.Exists(Environment.ExpandEnvironmentVariables("%SystemDrive%") + "\\Program Files (x86)\\Norvovel\\EVDANIA GoLabel\\EVDANIA GoLabel.exe"))
                {
                    exePath = Environment.ExpandEnvironmentVariables("%SystemDrive%") + "\\Program Files (x86)\\Norvovel\\EVDANIA GoLabel\\EVDANIA GoLabel.exe";
                    Process app = new Process();
                    app.StartInfo.FileName = exePath;
                    app.Start();
                    app.Close();
                }
                else if (File.Exists(Environment.ExpandEnvironmentVariables("%SystemDrive%") + "\\Programme\\Norvovel\\EVDANIA GoLabel\\EVDANIA GoLabel.exe"))
                {
                    exePath = Environment.ExpandEnvironmentVariables("%SystemDrive%") + "\\Programme\\Norvovel\\EVDANIA GoLabel\\EVDANIA GoLabel.exe";
                    Process app = new Process();
                    app.StartInfo.FileName = exePath;
                    app.Start();
                    app.Close();
                }
                else
                {
                    // The message names only the first candidate, not each folder that was tried.
                    MessageBox.Show("File Path " + exePath + " does not exist.");
                }
            }
            catch (Exception ex)
            {
                // Failures from the bitness check, the file tests or Process.Start end up here;
                // nothing is retried.
                Form error = new Form();
                error = new ScreenErrorMessage(ex);
                error.Show();
            }
        }
    }
}
