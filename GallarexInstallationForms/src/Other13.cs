/*
 * Shows the same borderless, fuchsia-transparent brochure page with a localized information line
 * and a link that opens the "lnk_UserManualLink" resource address through the shell. Further
 * handlers open the "lnk_MaintenanceLink" address, load Other14 into the parent MDIMainForm, or
 * set Common.CurrentCountry to "Taiwan" and then load Other16. InitializeComponent attaches only
 * the user-manual link handler. Errors in the resource-driven steps are reported in a non-modal
 * ScreenErrorMessage.
 */
#region USING DIRECTIVES

using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Gallarex.Common;
using Gallarex.Common.Localization;
using System.Resources;
using AxShockwaveFlashObjects;
using AxWMPLib;
using System.Text;
#endregion

namespace Gallarex.InstallationForms
{
    /// <summary>
    /// User manual link
    /// </summary>
    public class Other13 : BaseForm
    {
        #region Component Designer generated code
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.Label lblVisitnfo;
        private System.Windows.Forms.LinkLabel lnklblUserManualLink;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Method definitions

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public Other13()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Buffered user painting combined with the composited style below reduces flicker on
            // the transparent form.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            // Must follow InitializeComponent, which creates lblVisitnfo.
            SetLabelName();

            SetFormText(this);
        }
        #endregion

        #region Paint Method

        /// <summary>
        /// CreateParams
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // OR-ing keeps the base styles intact and adds only the composited bit.
                cp.ExStyle |= 0x02000000;   // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }
        #endregion

        #region SetLabelName

        /// <summary>
        /// SetLabelName
        /// </summary>
        private void SetLabelName()
        {
            try
            {
                // Takes the label text from the localized resource key "lblVisitnfo", overriding
                // the designer string.
                lblVisitnfo.Text = rsx.GetString("lblVisitnfo");
            }
            catch (Exception ex)
            {
                // A lookup failure is reported and construction continues with the designer text.
                Form fr_ErrorMSG = new ScreenErrorMessage(ex);
                fr_ErrorMSG.Show();
            }
        }
        #endregion

        #region LoadForm

        /// <summary>
        /// lnkMaintenanceLink_LinkClicked
        /// </summary>
        private void lnkMaintenanceLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Passes the localized maintenance address to the shell; if the lookup or launch
                // fails, the catch reports the error instead of throwing from the event.
                System.Diagnostics.Process.Start(rsx.GetString("lnk_MaintenanceLink"));
            }
            catch (Exception ex)
            {
                Form fr_ErrorMSG = new ScreenErrorMessage(ex);
                fr_ErrorMSG.Show();
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        /// <summary>
        /// lnkcleanHead_LinkClicked
        /// </summary>
        /// <remarks>
        /// Load Form other14.cs
        /// </remarks>
        private void lnkcleanHead_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ((Gallarex.MasterPage.MDIMainForm)this.ParentForm).LoadMainForm(new Other14());
        }

        /// <summary>
        /// Requires this form to be hosted in a Gallarex.MasterPage.MDIMainForm; there is no try
        /// block here, so a missing or different parent form throws out of the event.
        /// </summary>
        private void lblMaintenanceInfo2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The static country is set before Other16 is constructed, so anything reading it
            // during that construction sees "Taiwan".
            Gallarex.Common.Common.CurrentCountry = "Taiwan";
            ((Gallarex.MasterPage.MDIMainForm)this.ParentForm).LoadMainForm(new Other16());
        }



        /// <summary>
        /// This is the only handler attached in InitializeComponent; it runs when
        /// lnklblUserManualLink is clicked.
        /// </summary>
        private void lnklblUserManualLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the localized user-manual address rather than the link label's designer
                // text; a lookup or shell launch failure is caught below.
                System.Diagnostics.Process.Start(rsx.GetString("lnk_UserManualLink"));
            }
            catch (Exception ex)
            {
                Form fr_ErrorMSG = new ScreenErrorMessage(ex);
                fr_ErrorMSG.Show();
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base disposal always runs, after the components container is disposed when
            // present and disposing is true.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.lblVisitnfo = new System.Windows.Forms.Label();
            this.lnklblUserManualLink = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // lblVisitnfo
            // 
            this.lblVisitnfo.AutoSize = true;
            this.lblVisitnfo.BackColor = System.Drawing.Color.Transparent;
            this.lblVisitnfo.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblVisitnfo.ForeColor = System.Drawing.Color.Black;
            this.lblVisitnfo.Location = new System.Drawing.Point(25, 25);
            this.lblVisitnfo.Name = "lblVisitnfo";
            this.lblVisitnfo.Size = new System.Drawing.Size(294, 16);
            this.lblVisitnfo.TabIndex = 25;
            this.lblVisitnfo.Text = "For most current brochures, please visit our website @ ";
            // 
            // lnklblUserManualLink
            // 
            this.lnklblUserManualLink.AutoSize = true;
            this.lnklblUserManualLink.BackColor = System.Drawing.Color.Transparent;
            this.lnklblUserManualLink.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lnklblUserManualLink.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lnklblUserManualLink.LinkColor = System.Drawing.Color.Red;
            this.lnklblUserManualLink.Location = new System.Drawing.Point(24, 50);
            this.lnklblUserManualLink.Name = "lnklblUserManualLink";
            this.lnklblUserManualLink.Size = new System.Drawing.Size(187, 16);
            this.lnklblUserManualLink.TabIndex = 26;
            this.lnklblUserManualLink.TabStop = true;
            this.lnklblUserManualLink.Text = "http://www.labelsupply.example/";
            this.lnklblUserManualLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblUserManualLink_LinkClicked);
            // 
            // Other13
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.ClientSize = new System.Drawing.Size(648, 370);
            this.Controls.Add(this.lnklblUserManualLink);
            this.Controls.Add(this.lblVisitnfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Other13";
            this.Text = "Other13";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
