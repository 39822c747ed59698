/*
 * Localises its texts, then runs the network setting Setup.exe from the application's
 * Download\Softwares\NetSetting folder through cmd.exe and waits for it to finish. The button
 * swaps between two images on mouse enter and leave. Errors from localising or installing open a
 * ScreenErrorMessage.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Gallarex.Common;

namespace Gallarex.InstallationForms
{
    /// <summary>
    /// Ethernet page of Other1: installs the printer's network setting tool from the disc.
    /// </summary>
    public class Other4 : BaseForm
    {
        private Label lblEthernetSubTitle;
        private Label lblEthernetSubTitle1;
        private CustButton btnInstallEthernet;

        public Other4()
        {
            InitializeComponent();
            SetLabelName();
            SetFormText(this);
        }

        private void SetLabelName()
        {
            try
            {
                // The two strings are joined with no separator, so any spacing must be inside the
                // resources.
                lblEthernetSubTitle.Text = rsx.GetString("lbl_EthernetSubTitle") + rsx.GetString("lbl_EthernetSubTitle1");
                lblEthernetSubTitle1.Text = rsx.GetString("lbInstallNetSetting");
                btnInstallEthernet.Text = rsx.GetString("btn_InstallEthernet");
            }
            catch (Exception ex)
            {
                Form frmError = new ScreenErrorMessage(ex);
                frmError.Show();
            }
        }

        private void btnInstallEthernet_Click(object sender, EventArgs e)
        {
            try
            {
                btnInstallEthernet.NotifyDefault(false);
                Process process = new Process();
                // The path is wrapped in quotes so spaces in it survive, and /C makes cmd run it
                // and end. For example, a startup path of C:\App gives /C
                // "C:\App\Download\Softwares\NetSetting\Setup.exe".
                process.StartInfo = new ProcessStartInfo("cmd.exe", "/C \"" + Application.StartupPath + "\\Download\\Softwares\\NetSetting\\Setup.exe\"");
                // UseShellExecute must be false for CreateNoWindow to hide the cmd window.
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.CreateNoWindow = true;
                process.Start();
                // Blocks the UI thread until cmd ends, so the page does not respond while setup
                // runs.
                process.WaitForExit();
                process.Close();
            }
            catch (Exception ex)
            {
                Form frmError = new ScreenErrorMessage(ex);
                frmError.Show();
            }
        }

        private void btnInstallEthernet_MouseEnter(object sender, EventArgs e)
        {
            btnInstallEthernet.BackgroundImage = Properties.Resources.bt_ethernet_install_Rollover;
        }

        private void btnInstallEthernet_MouseLeave(object sender, EventArgs e)
        {
            // Restores the same image that InitializeComponent sets, undoing the rollover.
            btnInstallEthernet.BackgroundImage = Properties.Resources.bt_ethernet_install;
        }

        private void InitializeComponent()
        {
            this.lblEthernetSubTitle = new System.Windows.Forms.Label();
            this.lblEthernetSubTitle1 = new System.Windows.Forms.Label();
            this.btnInstallEthernet = new CustButton();
            this.SuspendLayout();
            // 
            // lblEthernetSubTitle
            // 
            this.lblEthernetSubTitle.AutoSize = true;
            this.lblEthernetSubTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblEthernetSubTitle.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblEthernetSubTitle.Location = new System.Drawing.Point(27, 5);
            this.lblEthernetSubTitle.Name = "lblEthernetSubTitle";
            // 
            // lblEthernetSubTitle1
            // 
            this.lblEthernetSubTitle1.BackColor = System.Drawing.Color.Transparent;
            this.lblEthernetSubTitle1.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblEthernetSubTitle1.Location = new System.Drawing.Point(27, 50);
            this.lblEthernetSubTitle1.Name = "lblEthernetSubTitle1";
            this.lblEthernetSubTitle1.Size = new System.Drawing.Size(590, 40);
            // 
            // btnInstallEthernet
            // 
            this.btnInstallEthernet.BackColor = System.Drawing.Color.Transparent;
            this.btnInstallEthernet.BackgroundImage = Properties.Resources.bt_ethernet_install;
            this.btnInstallEthernet.FlatAppearance.BorderSize = 0;
            this.btnInstallEthernet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInstallEthernet.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnInstallEthernet.Location = new System.Drawing.Point(30, 100);
            this.btnInstallEthernet.Name = "btnInstallEthernet";
            this.btnInstallEthernet.Size = new System.Drawing.Size(178, 46);
            this.btnInstallEthernet.TabIndex = 0;
            this.btnInstallEthernet.UseVisualStyleBackColor = false;
            this.btnInstallEthernet.Click += new System.EventHandler(this.btnInstallEthernet_Click);
            this.btnInstallEthernet.MouseEnter += new System.EventHandler(this.btnInstallEthernet_MouseEnter);
            this.btnInstallEthernet.MouseLeave += new System.EventHandler(this.btnInstallEthernet_MouseLeave);
            // 
            // Other4
            // 
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.ClientSize = new System.Drawing.Size(648, 370);
            this.Controls.Add(this.btnInstallEthernet);
            this.Controls.Add(this.lblEthernetSubTitle1);
            this.Controls.Add(this.lblEthernetSubTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Other4";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
