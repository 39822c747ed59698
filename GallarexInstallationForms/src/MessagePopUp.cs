/*
 * Shows a borderless 500×250 notice whose Fuchsia back colour matches its TransparencyKey, so only
 * the popup background image and the controls appear. Subclasses fill the protected lblMessage and
 * lnkDownload. Both buttons only close the window, and the link hands its own text to the shell.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Gallarex.Common;

namespace Gallarex.InstallationForms
{
    /// <summary>
    /// Notice pop-up laid out like internetaccess: a message, an optional download link, and OK and
    /// close buttons that close it. Base of ScreenErrorMessage, ScreenPDFPopUp and ScreenPlayerPopUp.
    /// </summary>
    public class MessagePopUp : BaseForm
    {
        private PictureBox pctIcon;
        private CustButton btnClose;
        private CustButton btnOk;
        protected Label lblMessage;
        protected LinkLabel lnkDownload;

        public MessagePopUp()
        {
            InitializeComponent();
            // The OK caption is set after InitializeComponent, because btnOk exists only once that
            // has run.
            btnOk.Text = rsx.GetString("btn_Ok");
            SetFormText(this);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Clears the default-button look before the window closes.
            btnOk.NotifyDefault(false);
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void lnkDownload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The link's visible text is what gets opened, so it must hold a URL or path the
                // shell can start. Any failure is shown in a plain MessageBox.
                Process.Start(lnkDownload.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void InitializeComponent()
        {
            this.pctIcon = new System.Windows.Forms.PictureBox();
            this.btnClose = new CustButton();
            this.btnOk = new CustButton();
            this.lblMessage = new System.Windows.Forms.Label();
            this.lnkDownload = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pctIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // pctIcon
            // 
            this.pctIcon.BackColor = System.Drawing.Color.Transparent;
            this.pctIcon.Image = Properties.Resources.ico_exc;
            this.pctIcon.Location = new System.Drawing.Point(30, 20);
            this.pctIcon.Name = "pctIcon";
            this.pctIcon.Size = new System.Drawing.Size(65, 64);
            this.pctIcon.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImage = Properties.Resources.bt_close1;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(470, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(30, 30);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "X";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.BackgroundImage = Properties.Resources.bt_yesnoskip1;
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnOk.Location = new System.Drawing.Point(190, 191);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(119, 47);
            this.btnOk.TabIndex = 0;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblMessage.Location = new System.Drawing.Point(100, 40);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(370, 100);
            // 
            // lnkDownload
            // 
            this.lnkDownload.AutoSize = true;
            this.lnkDownload.BackColor = System.Drawing.Color.Transparent;
            this.lnkDownload.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lnkDownload.Location = new System.Drawing.Point(100, 150);
            this.lnkDownload.Name = "lnkDownload";
            this.lnkDownload.TabIndex = 1;
            this.lnkDownload.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDownload_LinkClicked);
            // 
            // MessagePopUp
            // 
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.BackgroundImage = Properties.Resources.background_popups;
            this.ClientSize = new System.Drawing.Size(500, 250);
            this.Controls.Add(this.lnkDownload);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pctIcon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            ((System.ComponentModel.ISupportInitialize)(this.pctIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
