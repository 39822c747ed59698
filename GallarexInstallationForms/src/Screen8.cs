/*
 * Shows the video step: a title built from resources, above an embedded mediaplayer form that is
 * hosted as a child control.
 */
using System;
using System.Windows.Forms;
using Gallarex.Common;

namespace Gallarex.InstallationForms
{
    /// <summary>
    /// Video step opened by Screen7's Watch Video: the mediaplayer window, shown in this screen,
    /// plays how labels and ribbons go into the chosen printer.
    /// </summary>
    public class Screen8 : BaseForm
    {
        private Label lblLoadingTitle;
        /// <summary>
        /// A Form, so InitializeComponent clears TopLevel before Controls.Add, which rejects
        /// top-level controls.
        /// </summary>
        private mediaplayer player;

        public Screen8()
        {
            InitializeComponent();
            SetLabelName();
            SetFormText(this);
        }

        private void SetLabelName()
        {
            try
            {
                // The three parts are joined with no separator.
                lblLoadingTitle.Text = rsx.GetString("lbl_LoadingTitle") + rsx.GetString("lbl_LoadingTitle1") + rsx.GetString("lbl_LoadingTitle2");
            }
            catch (Exception ex)
            {
                Form frmError = new ScreenErrorMessage(ex);
                frmError.Show();
            }
        }

        private void InitializeComponent()
        {
            this.lblLoadingTitle = new System.Windows.Forms.Label();
            this.player = new mediaplayer();
            this.SuspendLayout();
            // 
            // lblLoadingTitle
            // 
            this.lblLoadingTitle.AutoSize = true;
            this.lblLoadingTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblLoadingTitle.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblLoadingTitle.Location = new System.Drawing.Point(27, 5);
            this.lblLoadingTitle.Name = "lblLoadingTitle";
            // 
            // player
            // 
            this.player.TopLevel = false;
            this.player.Visible = true;
            // 
            // Screen8
            // 
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.ClientSize = new System.Drawing.Size(648, 370);
            this.Controls.Add(this.player);
            this.Controls.Add(this.lblLoadingTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Screen8";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
