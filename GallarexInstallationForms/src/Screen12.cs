/*
 * Checks the input in a fixed order: name, e-mail present, e-mail format, then network. It shows a
 * message and stops at the first failure. Only when every check passes does it hand a mailto link
 * to the shell, which opens the default mail program with the message filled in, and then it shows
 * the thanks label. A missing network opens internetaccess through setpopupdisplay, with
 * blnFirstTime choosing which message appears.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Gallarex.Common;

namespace Gallarex.InstallationForms
{
    /// <summary>
    /// Registration step, opened from Screen6 (no test print) or Screen10 (after it). Send mails the
    /// user's name and e-mail address to the registration address; Next goes on without it.
    /// </summary>
    public class Screen12 : BaseForm
    {
        /// <summary>
        /// Name of the screen that opened this one, where Back returns.
        /// </summary>
        public readonly string CallerScreenName;

        /// <summary>
        /// False once a Send has found no network connection, so internetaccess shows its second message.
        /// </summary>
        private bool blnFirstTime = true;

        /// <summary>
        /// A single helper is reused for every internetaccess popup this screen opens.
        /// </summary>
        private setpopupdisplay objSetPopup = new setpopupdisplay();
        private Label lblRegistrationTitle;
        private Label lblRegInfo1;
        private Label lblName;
        private Label lblEmail;
        private TextBox txtName;
        private TextBox txtEmail;
        private CustButton btnSend;
        private Label lblRegThanks;

        public Screen12(string callerScreenName)
        {
            CallerScreenName = callerScreenName;
            InitializeComponent();
            SetLabelName();
            SetFormText(this);
        }

        private void SetLabelName()
        {
            try
            {
                lblRegistrationTitle.Text = rsx.GetString("lbl_RegistrationTitle");
                lblRegInfo1.Text = rsx.GetString("lbl_RegInfo1");
                lblName.Text = rsx.GetString("txt_Name");
                lblEmail.Text = rsx.GetString("txt_Email");
                btnSend.Text = rsx.GetString("btn_Send");
                lblRegThanks.Text = rsx.GetString("lbl_RegThanks");
            }
            catch (Exception ex)
            {
                Form frmError = new ScreenErrorMessage(ex);
                frmError.Show();
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                btnSend.NotifyDefault(false);
                // Trim makes a name of only spaces count as empty.
                if (txtName.Text.Trim() == "")
                {
                    MessageBox.Show(rsx.GetString("msg_EnterName"));
                    return;
                }
                if (txtEmail.Text.Trim() == "")
                {
                    MessageBox.Show(rsx.GetString("msg_EnterEmail"));
                    return;
                }
                if (!Regex.IsMatch(txtEmail.Text.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$"))
                {
                    MessageBox.Show(rsx.GetString("msg_ValidEmail"));
                    return;
                }
                // Any adapter that is up and is not loopback passes, whether or not it reaches the
                // internet.
                if (!NetworkInterface.GetAllNetworkInterfaces().Any(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback))
                {
                    // The flag is passed before being cleared, so only the first failed Send gets
                    // true.
                    objSetPopup.Openpopupform(new internetaccess(blnFirstTime), this);
                    blnFirstTime = false;
                    return;
                }
                Process.Start("mailto:" + rsx.GetString("lnk_RegLink")
                    + "?subject=" + Uri.EscapeDataString(rsx.GetString("lbl_EmailSub"))
                    + "&body=" + Uri.EscapeDataString(txtName.Text.Trim() + "\r\n" + txtEmail.Text.Trim()));
                // Shown once the mail program has been started, not once a mail has been sent.
                lblRegThanks.Visible = true;
            }
            catch (Exception ex)
            {
                Form frmError = new ScreenErrorMessage(ex);
                frmError.Show();
            }
        }

        private void InitializeComponent()
        {
            this.lblRegistrationTitle = new System.Windows.Forms.Label();
            this.lblRegInfo1 = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.btnSend = new CustButton();
            this.lblRegThanks = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblRegistrationTitle
            // 
            this.lblRegistrationTitle.AutoSize = true;
            this.lblRegistrationTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblRegistrationTitle.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblRegistrationTitle.Location = new System.Drawing.Point(27, 5);
            this.lblRegistrationTitle.Name = "lblRegistrationTitle";
            // 
            // lblRegInfo1
            // 
            this.lblRegInfo1.BackColor = System.Drawing.Color.Transparent;
            this.lblRegInfo1.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblRegInfo1.Location = new System.Drawing.Point(27, 45);
            this.lblRegInfo1.Name = "lblRegInfo1";
            this.lblRegInfo1.Size = new System.Drawing.Size(590, 40);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblName.Location = new System.Drawing.Point(27, 103);
            this.lblName.Name = "lblName";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(130, 100);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(300, 20);
            this.txtName.TabIndex = 0;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.BackColor = System.Drawing.Color.Transparent;
            this.lblEmail.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblEmail.Location = new System.Drawing.Point(27, 138);
            this.lblEmail.Name = "lblEmail";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(130, 135);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(300, 20);
            this.txtEmail.TabIndex = 1;
            // 
            // btnSend
            // 
            this.btnSend.BackColor = System.Drawing.Color.Transparent;
            this.btnSend.BackgroundImage = Properties.Resources.bt_send1;
            this.btnSend.FlatAppearance.BorderSize = 0;
            this.btnSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSend.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnSend.Location = new System.Drawing.Point(130, 175);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(119, 47);
            this.btnSend.TabIndex = 2;
            this.btnSend.UseVisualStyleBackColor = false;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // lblRegThanks
            // 
            this.lblRegThanks.AutoSize = true;
            this.lblRegThanks.BackColor = System.Drawing.Color.Transparent;
            this.lblRegThanks.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblRegThanks.Location = new System.Drawing.Point(27, 240);
            this.lblRegThanks.Name = "lblRegThanks";
            this.lblRegThanks.Visible = false;
            // 
            // Screen12
            // 
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.ClientSize = new System.Drawing.Size(648, 370);
            this.Controls.Add(this.lblRegThanks);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblRegInfo1);
            this.Controls.Add(this.lblRegistrationTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Screen12";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
