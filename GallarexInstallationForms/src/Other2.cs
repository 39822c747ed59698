/*
 * Shows a borderless page that offers to install a bundled Seagull printer driver. The constructor
 * builds the designer controls, turns on buffered painting and replaces the designer text with
 * strings looked up by key through rsx. The install button runs the driver executable through
 * cmd.exe and waits for it to finish. The link opens a target read from the same strings, and
 * mouse hover swaps the button image. Exceptions in these steps are shown in a ScreenErrorMessage
 * window instead of being thrown.
 */
using System;

using System.Diagnostics;
using System.Resources;
using System.Text;
using System.Windows.Forms;

namespace Gallarex.InstallationForms
{
    public partial class Other2 : Gallarex.Common.BaseForm
    {
        FontDialog fontDialog1;

        public Other2()
        {
            InitializeComponent();
            // These styles are set after InitializeComponent and before the localized text is
            // applied, so the form paints itself through a back buffer.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetLabelName();
            SetFormText(this);
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED makes Windows paint the form and all its child controls
                // bottom-to-top into one buffer, which keeps the transparent labels and images
                // from flickering.
                cp.ExStyle |= 0x02000000;  //WS_EX_COMPOSITED       
                return cp;
            }

        }
        private void SetLabelName()
        {
            //
            // lblSeagullDriverSubTitle
            //
#region MultiLanguage

            try
            {
                // The bold title gets its text first, because the next two lines place the
                // continuation label just past the title's right edge, using the title's width.
                lblSeagullDriverSubTitle.Text = rsx.GetString("lbl_SeagullDriverSubTitle");

                //
                // lblSeagullDriverSubTitle1
                //
                lblSeagullDriverSubTitle1.Left = lblSeagullDriverSubTitle.Left + lblSeagullDriverSubTitle.Width;
                // With the designer values, the continuation label starts at x = 27 + 70 = 97.
                lblSeagullDriverSubTitle1.Text = rsx.GetString("lbl_SeagullDriverSubTitle1");

                //
                // lnkSeagullInfo
                //
                lnkSeagullInfo.Text = rsx.GetString("lbl_SeagullInfo1");

                //
                // lblSeagullInfo
                //

                lblSeagullInfo.Text = rsx.GetString("lbl_SeagullInfo");

                lblSeagullInfo2.Text = rsx.GetString("lbl_SeagullInfo2");

                lblSeagullInstall.Text = rsx.GetString("lbl_SeagullInstall");

                //
                // btnInstallDriver
                //
                btnInstallDriver.Text = rsx.GetString("btn_InstallDriver");
            }
            catch (Exception ex)
            {
                // If any key lookup throws, the labels after it keep their designer text, and the
                // error window opens non-modally.
                Form dialogError = new Form();
                dialogError = new ScreenErrorMessage(ex);
                dialogError.Show();


            }
#endregion
        }
        private void btnInstallDriver_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;

                // Assigning a new ProcessStartInfo replaces the settings made just above, which is
                // why the lines below set them again.
                process.StartInfo = new System.Diagnostics.ProcessStartInfo("cmd.exe ", "/C " + "\"" + System.Windows.Forms.Application.StartupPath.ToString() + @"\Download\Drivers\Seagull-Driver\driver.exe" + "\" ");


                // Standard output must be redirected here for the ReadToEnd call below to work.
                process.StartInfo.RedirectStandardInput = true;
                process.StartInfo.RedirectStandardOutput = true;
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.CreateNoWindow = true;

                process.Start();
                // Output is drained before WaitForExit so the child cannot block on a full output
                // pipe, and the handler returns only after the installer exits.
                process.StandardOutput.ReadToEnd();
                process.WaitForExit();

                process.Close();


            }
            catch (Exception ex)
            {
                Form dialogError = new Form();
                dialogError = new ScreenErrorMessage(ex);
                dialogError.Show();


            }
        }

        private void btnInstallDriver_MouseEnter(object sender, EventArgs e)
        {
            // The rollover image is shown while the pointer is over the button, and MouseLeave
            // restores the normal image.
            btnInstallDriver.BackgroundImage = Gallarex.Properties.Resources.bt_installsea_rollover;
        }

        private void btnInstallDriver_MouseLeave(object sender, EventArgs e)
        {
            btnInstallDriver.BackgroundImage = Gallarex.Properties.Resources.bt_installsea;
        }

        private void lnkSeagullInfo_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(rsx.GetString("lnk_SeagullInfo"));
            }
            catch (Exception ex)
            {
                Form dialogError = new Form();
                dialogError = new ScreenErrorMessage(ex);
                dialogError.Show();


            }
        }

        private void lblSeagullDriverSubTitle_Click(object sender, EventArgs e)
        {

        }

        private void lnkSeagullInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens whatever target the lnk_SeagullInfo string holds, so changing the link
                // means editing that resource entry.
                System.Diagnostics.Process.Start(rsx.GetString("lnk_SeagullInfo"));
            }
            catch (Exception ex)
            {
                Form dialogError = new Form();
                dialogError = new ScreenErrorMessage(ex);
                dialogError.Show();


            }
        }

    }

}
