/*
 * Shows a borderless, fuchsia-transparent page with a localized information line and a link.
 * Clicking the link opens the address stored under resource key "lnk_UserManualLink" through the
 * operating system, not the text the designer put on the link label. Each step catches its
 * exceptions and reports them in a non-modal ScreenErrorMessage. LoadForm opens ScreenAddressPopUp
 * as a modal dialog.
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
#endregion

namespace Gallarex.InstallationForms
{
    /// <summary>
    /// User manual link
    /// </summary>
    public class Other12 : BaseForm
    {
        #region Component Designer generated code
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.LinkLabel lnklblUserManualLink;
        private System.Windows.Forms.Label lblVisitnfo;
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
        public Other12()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // These paint flags, together with WS_EX_COMPOSITED below, make the form paint through
            // a buffer so the transparent labels flicker less.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

             // Runs after InitializeComponent because it sets the Text of a label created there.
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
                // Adds the composited extended style and keeps every style the base form already
                // set.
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
                // Replaces the designer's text with the localized string stored under key
                // "lblVisitnfo".
                lblVisitnfo.Text = rsx.GetString("lblVisitnfo");
            }
            catch (Exception ex)
            {
                // A missing key or resource error is reported without stopping construction, and
                // the label keeps its designer text.
                Form fr_ErrorMSG = new ScreenErrorMessage(ex);
                fr_ErrorMSG.Show();
            }
        }
        #endregion
        #region LoadForm
        /// <summary>
        /// LoadForm
        /// </summary>
        private void LoadForm()
        {
            try
            {
                Form objForm = new Form();
                objForm = new ScreenAddressPopUp();
                // ShowDialog blocks until the address popup is closed, so code after this call
                // would run only after the user dismisses it.
                objForm.ShowDialog();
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
        /// Wired to the link label in InitializeComponent.
        /// </summary>
        private void lnklblUserManualLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Process.Start with a URL string asks the shell to open it with the default
                // handler; a missing key or no registered handler throws, and the catch below
                // reports it.
                System.Diagnostics.Process.Start(rsx.GetString("lnk_UserManualLink"));
            }
            catch (Exception ex)
            {
                Form fr_ErrorMSG = new ScreenErrorMessage(ex);
                fr_ErrorMSG.Show();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base class disposal always runs, whether or not there was a components container
            // to dispose first.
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
            this.lnklblUserManualLink = new System.Windows.Forms.LinkLabel();
            this.lblVisitnfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lnklblUserManualLink
            // 
            this.lnklblUserManualLink.AutoSize = true;
            this.lnklblUserManualLink.BackColor = System.Drawing.Color.Transparent;
            this.lnklblUserManualLink.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lnklblUserManualLink.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lnklblUserManualLink.LinkColor = System.Drawing.Color.Red;
            this.lnklblUserManualLink.Location = new System.Drawing.Point(22, 48);
            this.lnklblUserManualLink.Name = "lnklblUserManualLink";
            this.lnklblUserManualLink.Size = new System.Drawing.Size(187, 16);
            this.lnklblUserManualLink.TabIndex = 28;
            this.lnklblUserManualLink.TabStop = true;
            this.lnklblUserManualLink.Text = "http://www.labelsupply.example/";
            this.lnklblUserManualLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblUserManualLink_LinkClicked);
            // 
            // lblVisitnfo
            // 
            this.lblVisitnfo.AutoSize = true;
            this.lblVisitnfo.BackColor = System.Drawing.Color.Transparent;
            this.lblVisitnfo.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblVisitnfo.ForeColor = System.Drawing.Color.Black;
            this.lblVisitnfo.Location = new System.Drawing.Point(23, 23);
            this.lblVisitnfo.Name = "lblVisitnfo";
            this.lblVisitnfo.Size = new System.Drawing.Size(294, 16);
            this.lblVisitnfo.TabIndex = 27;
            this.lblVisitnfo.Text = "For most current brochures, please visit our website @ ";
            // 
            // Other12
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.ClientSize = new System.Drawing.Size(648, 370);
            this.Controls.Add(this.lnklblUserManualLink);
            this.Controls.Add(this.lblVisitnfo);
            this.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Other12";
            this.Text = "Other12";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
