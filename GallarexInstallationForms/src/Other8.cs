/*
 * Joins three resource strings into one information label and sets the link's text from
 * lnk_UserManualLink. A click opens that same resource string through the shell, so the shown link
 * and the opened address match only through the resource. Errors open a ScreenErrorMessage.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Gallarex.Common;

namespace Gallarex.InstallationForms
{
    /// <summary>
    /// User manuals page of Other5: the manuals are on the website its link opens.
    /// </summary>
    public class Other8 : BaseForm
    {
        private Label lblUserManualInfo;
        private LinkLabel lnkUserManualLink;

        public Other8()
        {
            InitializeComponent();
            SetLabelName();
            SetFormText(this);
        }

        private void SetLabelName()
        {
            try
            {
                // The pieces are concatenated with no separators, so any spacing or line breaks
                // must be inside the strings.
                lblUserManualInfo.Text = rsx.GetString("lbl_UserManualInfo") + rsx.GetString("lbl_UserManualInfo1") + rsx.GetString("lbl_UserManualInfo2");
                lnkUserManualLink.Text = rsx.GetString("lnk_UserManualLink");
            }
            catch (Exception ex)
            {
                Form frmError = new ScreenErrorMessage(ex);
                frmError.Show();
            }
        }

        private void lnkUserManualLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Reads the resource again instead of lnkUserManualLink.Text. The shell opens a
                // web address with the default browser.
                Process.Start(rsx.GetString("lnk_UserManualLink"));
            }
            catch (Exception ex)
            {
                Form frmError = new ScreenErrorMessage(ex);
                frmError.Show();
            }
        }

        private void InitializeComponent()
        {
            this.lblUserManualInfo = new System.Windows.Forms.Label();
            this.lnkUserManualLink = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // lblUserManualInfo
            // 
            this.lblUserManualInfo.AutoSize = true;
            this.lblUserManualInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblUserManualInfo.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblUserManualInfo.Location = new System.Drawing.Point(23, 23);
            this.lblUserManualInfo.Name = "lblUserManualInfo";
            // 
            // lnkUserManualLink
            // 
            this.lnkUserManualLink.AutoSize = true;
            this.lnkUserManualLink.BackColor = System.Drawing.Color.Transparent;
            this.lnkUserManualLink.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lnkUserManualLink.LinkColor = System.Drawing.Color.Red;
            this.lnkUserManualLink.Location = new System.Drawing.Point(22, 48);
            this.lnkUserManualLink.Name = "lnkUserManualLink";
            this.lnkUserManualLink.TabIndex = 0;
            this.lnkUserManualLink.TabStop = true;
            this.lnkUserManualLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUserManualLink_LinkClicked);
            // 
            // Other8
            // 
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.ClientSize = new System.Drawing.Size(648, 370);
            this.Controls.Add(this.lnkUserManualLink);
            this.Controls.Add(this.lblUserManualInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Other8";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
