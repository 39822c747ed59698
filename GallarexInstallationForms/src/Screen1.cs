/*
 * Shows a borderless welcome screen inside an MDI main form and sends the user on to the next
 * screen. The constructor builds the controls, fills their texts from rsx by key and sets one
 * title font by culture. The two visible buttons call LoadMainForm on the parent MDIMainForm to
 * replace this screen with Screen2 or Other1. A third button starts out hidden; its handler asks
 * for a save path and then streams a file over FTP on the UI thread, pumping messages so the
 * progress label and bar repaint. The handlers report errors in a ScreenErrorMessage window or a
 * message box instead of passing them on.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Gallarex.Common;
using Gallarex.MasterPage;
using System.Security.Principal;
using Microsoft.Win32;
using System.Resources;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Gallarex.InstallationForms
{   
    /// <summary>
    /// Welcome screen. The Fuchsia BackColor matches the TransparencyKey, so only the labels,
    /// buttons and panels appear on screen.
    /// </summary>
    public  class Screen1 : BaseForm
    {        

        private CustButton btnStandardInstallation;
        private CustButton btnOtherChoices;
        private FontDialog fontDialog1;
        private FlowLayoutPanel flowLayoutPanel2;
        private Label lblOtherInfo;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label lblStandaradInfo;
        private FlowLayoutPanel flowLayoutPanel3;
        private Label lblWelcomeTitle;
        private Label lblWelcomeTitle1;
        private Label lblWelcomeTitle2;
        private Label lblSeagullInstall;
        /// <summary>
        /// Starts out hidden because InitializeComponent sets Visible = false; its Click handler
        /// runs the download.
        /// </summary>
        private CustButton Btn_OnlineCD;
        /// <summary>
        /// FTP_GetFile receives this label and progressBar1 by ref, shows them while a transfer
        /// runs and hides them afterwards.
        /// </summary>
        private Label lbProgress;
        private ProgressBar progressBar1;
        /// <summary>
        /// Dispose disposes this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Screen1()
        {
            // Must run first, because SetLabelName and the font change below write to the controls
            // it creates.
            InitializeComponent();
            // UserPaint combined with AllPaintingInWmPaint and double buffering paints the form in
            // one off-screen pass, so it is not erased and redrawn in separate steps.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            // Runs before the font change below, so lblWelcomeTitle1 already holds its localized
            // text when its font is replaced.
            SetLabelName();

            // Replaces the 15.75 pt designer font of lblWelcomeTitle1 with 12 pt for every culture
            // other than en-US, and only when this check passes.
            if (Common.Common.iswindowvistaversion())
            {
                // The culture name is trimmed before the exact comparison, so "en-GB" or "de-DE"
                // gets the 12 pt font and only "en-US" keeps the designer size.
                if (System.Threading.Thread.CurrentThread.CurrentCulture.Name.Trim() != "en-US")
                {
                    lblWelcomeTitle1.Font = new Font("Century Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                }
            }
            // Called last, after the labels hold their localized texts.
            SetFormText(this); 

        }


        /// <summary>
        /// CreateParams is read when the window handle is created, so the added style is in place
        /// from the first paint.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Composited painting draws all child controls in one buffered pass, which keeps
                // the transparent labels and panels from flickering over the keyed background.
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        /// Looks up every display string by key. If any lookup throws, the remaining assignments
        /// are skipped, those controls keep their designer texts, and ScreenErrorMessage is shown.
        /// </summary>
        private void SetLabelName()
        {
            try
            {
                lblWelcomeTitle.Text = rsx.GetString("lbl_WelcomeTitle");
                lblWelcomeTitle.Visible = true;
                // A hidden label takes no room in flowLayoutPanel3, so the next title label moves
                // into its place.
                if (string.IsNullOrEmpty(lblWelcomeTitle.Text))
                {
                    lblWelcomeTitle.Visible = false;

                }
                // Runs after the title text is set, so the AutoSize width reflects the localized
                // string.
                lblWelcomeTitle1.Left=lblWelcomeTitle.Left+lblWelcomeTitle.Width ;
                lblWelcomeTitle1.Text = rsx.GetString("lbl_WelcomeTitle1");
                lblWelcomeTitle2.Text = rsx.GetString("lbl_WelcomeTitle2");
                lblStandaradInfo.Text = rsx.GetString("lbl_StandaradInfo_GoLabel");
                lblOtherInfo.Text = rsx.GetString("lbl_OtherInfo");
                btnStandardInstallation.Text = rsx.GetString("btn_Standard");
                btnOtherChoices.Text = rsx.GetString("btn_OtherChoices");

                // The "* " prefix is added here, so the resource string holds only the text. The
                // label stays hidden because the designer sets Visible = false.
                lblSeagullInstall.Text = "* "+rsx.GetString("lbl_SeagullInstall");
            }
            catch (Exception ex)
            {
                Form frmError = new Form();
                frmError = new ScreenErrorMessage(ex);
                frmError.Show();

            }
        }
        /// <summary>
        /// Casts ParentForm to MDIMainForm. If the screen is not hosted in one, the cast throws and
        /// the catch shows the error window.
        /// </summary>
        private void btnStandardInstallation_Click(object sender, EventArgs e)
        {
            try
            {
                // Drops the default-button state before this screen is replaced.
                btnStandardInstallation.NotifyDefault(false);
                ((MDIMainForm)ParentForm).LoadMainForm(new Screen2());
            }
            catch (Exception ex)
            {
                Form frmError = new Form();
                frmError = new ScreenErrorMessage(ex);
                frmError.Show();
            }
        }

        /// <summary>
        /// InitializeComponent wires this to MouseHover, not MouseEnter, so the image changes after
        /// the hover delay rather than on entry.
        /// </summary>
        private void btnStandardInstallation_MouseEnter(object sender, EventArgs e)
        {
            btnStandardInstallation.Image = Properties.Resources.bt_Welcome2;
        }

        /// <summary>
        /// Restores bt_Welcome1, the same image the designer sets as the resting state.
        /// </summary>
        private void btnStandardInstallation_MouseLeave(object sender, EventArgs e)
        {
            btnStandardInstallation.Image = Properties.Resources.bt_Welcome1;
        }

        private void btnOtherChoices_MouseLeave(object sender, EventArgs e)
        {
            btnOtherChoices.Image = Properties.Resources.bt_Welcome1;
        }

        private void btnOtherChoices_MouseEnter(object sender, EventArgs e)
        {
            btnOtherChoices.Image = Properties.Resources.bt_Welcome2;
        }
        
        /// <summary>
        /// Works like the standard button, but loads Other1 in its place.
        /// </summary>
        private void btnOtherChoices_Click(object sender, EventArgs e)
        {
            try
            {
                btnOtherChoices.NotifyDefault(false);
                ReadWrite rw = new ReadWrite();
                
                ((MDIMainForm)ParentForm).LoadMainForm(new Other1());
            }
            catch (Exception ex)
            {
                Form frmError = new Form();
                frmError = new ScreenErrorMessage(ex);
                frmError.Show();
            }
        }

        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// If the dialog is cancelled, all three buttons are enabled again and nothing is
        /// downloaded.
        /// </summary>
        private void Btn_OnlineCD_Click(object sender, EventArgs e)
        {
            // All three buttons stay disabled during the download, because the DoEvents calls in
            // FTP_GetFile would otherwise let a click start a second download or leave the screen.
            btnStandardInstallation.Enabled = false;
            btnOtherChoices.Enabled = false;
            Btn_OnlineCD.Enabled = false;
            SaveFileDialog mSaveFileDialog = new SaveFileDialog();
            // Only a suggested name; the path the user picks becomes mSaveFullName.
            mSaveFileDialog.FileName = "OnlineCD.zip";
            if (mSaveFileDialog.ShowDialog() != DialogResult.OK)
            {
                btnStandardInstallation.Enabled = true;
                btnOtherChoices.Enabled = true;
                Btn_OnlineCD.Enabled = true;
                return;
            }
            FTP_GetFile(ref progressBar1, ref lbProgress, "ftp.vendor-downloads.example", "FTP_USER_PLACEHOLDER", "FTP_PASSWORD_PLACEHOLDER", "OnlineCD.zip", mSaveFileDialog.FileName);
            // The buttons are enabled again whether FTP_GetFile returned true or false.
            btnStandardInstallation.Enabled = true;
            btnOtherChoices.Enabled = true;
            Btn_OnlineCD.Enabled = true;
            // Brings the screen forward and repaints it after the save dialog, and any error
            // message box, have closed.
            Activate();
            Refresh();
        }
        /// <summary>
        /// Downloads mGetName from mURL to mSaveFullName on the UI thread. Returns true on success;
        /// on any exception it shows a message, hides the progress display and returns false.
        /// </summary>
        private bool FTP_GetFile(ref ProgressBar mProgressBar,ref Label mLabel,string mURL,string mUser,string mPwd,string mGetName,string mSaveFullName)
        {
            // Declared outside the try block so the catch can close whichever resources were
            // already opened.
            FileStream outStream = null;
            System.IO.Stream ftpStream = null;
            FtpWebResponse response1 = null;
            long Filelen;
            long DownloadSize = 0;
            // A single 32 KB buffer is reused for every read.
            const int bufferSize = 32 * 1024;
            byte[] buffer = new byte[bufferSize];
            int bytesRead;
            int Percentage;
            try
            {
                FtpWebRequest reqFtp = (FtpWebRequest)FtpWebRequest.Create("ftp://" + mURL + "/" + mGetName);
                reqFtp.Credentials = new NetworkCredential(mUser, mPwd);
                reqFtp.Method = WebRequestMethods.Ftp.GetFileSize;
                FtpWebResponse response = (FtpWebResponse)reqFtp.GetResponse();
                // Filelen is the total size used for every percentage and label below.
                Filelen = response.ContentLength;
                // An FtpWebRequest carries only one command, so the download needs a fresh request
                // below.
                reqFtp.Abort();

                // A Maximum of 100 lets Value hold the percentage directly.
                mProgressBar.Value = 0;
                mProgressBar.Maximum = 100;
                mLabel.Text = mGetName + " 0 / " + Filelen.ToString() + " (0%)";
                mLabel.Visible = true;
                mProgressBar.Visible = true;
                mProgressBar.Refresh();
                // Lets the form paint the newly shown label and bar before the blocking download
                // request starts.
                System.Windows.Forms.Application.DoEvents();

                // Removing an earlier copy first means a failure before File.Create leaves no file
                // at that path.
                if (File.Exists(mSaveFullName)) File.Delete(mSaveFullName);

                reqFtp = (FtpWebRequest)FtpWebRequest.Create("ftp://" + mURL + "/" + mGetName);
                reqFtp.Credentials = new NetworkCredential(mUser, mPwd);
                reqFtp.Method = WebRequestMethods.Ftp.DownloadFile;
                // -1 means no time limit, so a long transfer of the whole image is not cut off.
                reqFtp.Timeout = -1;
                reqFtp.ReadWriteTimeout = -1;
                // The connection is closed after this request instead of being kept in the pool.
                reqFtp.KeepAlive = false;
                // Binary mode transfers the bytes unchanged, which the zip archive needs.
                reqFtp.UseBinary = true;
                response1 = (FtpWebResponse)reqFtp.GetResponse();
                ftpStream = response1.GetResponseStream();
                // Creates the file, or truncates it if one exists at that path.
                outStream = File.Create(mSaveFullName);

                while (true)
                {
                    bytesRead = ftpStream.Read(buffer, 0, buffer.Length);
                    // Running total of bytes received, shown in the label and used for the
                    // percentage.
                    DownloadSize += bytesRead;

                    // Truncated share of the size reported earlier; for example, 16,777,216 of
                    // 67,108,864 bytes gives 25. ProgressBar.Value must stay within 0..100.
                    Percentage = (int)(((double)DownloadSize / (double)Filelen) * 100);
                    // Assigning only on change avoids a redraw for each 32 KB chunk that does not
                    // move the bar.
                    if (mProgressBar.Value != Percentage) mProgressBar.Value = Percentage;
                    mLabel.Text = mGetName + " " + DownloadSize.ToString() + " / " + Filelen.ToString() + " (" + Percentage + "%)";
                    mProgressBar.Refresh();
                    // Processes paint and input messages between chunks, so the window stays
                    // responsive during the loop.
                    Application.DoEvents();

                    // A read of 0 bytes marks the end of the stream; the check follows the
                    // progress update, so the final count is shown before the loop ends.
                    if (bytesRead == 0)
                    {
                        break;
                    }              
                    // Writes only bytesRead bytes, because the last chunk can fill less than the
                    // whole buffer.
                    outStream.Write(buffer, 0, bytesRead); 
                }

                reqFtp.Abort();
                response1.Close();
                ftpStream.Close();
                outStream.Close();
                mLabel.Visible = false;
                mProgressBar.Visible = false;
                // The label and bar are hidden on success as well as on failure.
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions thrown while closing are swallowed here, so the message box below is
                // still shown.
                try
                {
                    if (outStream != null) outStream.Close();
                    if (ftpStream != null) ftpStream.Close();
                    if (response1 != null) response1.Close();
                }
                catch (Exception)
                {
                }
                // ex.ToString() puts the exception type, message and stack trace into the text
                // shown to the user.
                MessageBox.Show(this, "Fail to download file (" + mGetName + "). Error Message = " + ex.ToString(), "FTP File Download");
                mLabel.Visible = false;
                mProgressBar.Visible = false;
                return false;
            }           
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form releases its own resources after the container.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. Layout is suspended during setup and resumed at the
        /// end, so each panel arranges its labels once. Click is wired on all three buttons, and
        /// MouseHover and MouseLeave on the two visible ones. Positions and sizes are in pixels on
        /// the 648 by 504 client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnStandardInstallation = new CustButton();
            this.btnOtherChoices = new CustButton();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblOtherInfo = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblStandaradInfo = new System.Windows.Forms.Label();
            this.lblSeagullInstall = new System.Windows.Forms.Label();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblWelcomeTitle = new System.Windows.Forms.Label();
            this.lblWelcomeTitle1 = new System.Windows.Forms.Label();
            this.lblWelcomeTitle2 = new System.Windows.Forms.Label();
            this.Btn_OnlineCD = new CustButton();
            this.lbProgress = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnStandardInstallation
            // 
            this.btnStandardInstallation.BackColor = System.Drawing.Color.Transparent;
            this.btnStandardInstallation.FlatAppearance.BorderSize = 0;
            this.btnStandardInstallation.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnStandardInstallation.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnStandardInstallation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStandardInstallation.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnStandardInstallation.Image = Properties.Resources.bt_Welcome1;
            this.btnStandardInstallation.Location = new System.Drawing.Point(62, 107);
            this.btnStandardInstallation.Name = "btnStandardInstallation";
            this.btnStandardInstallation.Size = new System.Drawing.Size(178, 46);
            this.btnStandardInstallation.TabIndex = 0;
            this.btnStandardInstallation.TabStop = false;
            this.btnStandardInstallation.UseVisualStyleBackColor = false;
            this.btnStandardInstallation.Click += new System.EventHandler(this.btnStandardInstallation_Click);
            this.btnStandardInstallation.MouseLeave += new System.EventHandler(this.btnStandardInstallation_MouseLeave);
            this.btnStandardInstallation.MouseHover += new System.EventHandler(this.btnStandardInstallation_MouseEnter);
            // 
            // btnOtherChoices
            // 
            this.btnOtherChoices.BackColor = System.Drawing.Color.Transparent;
            this.btnOtherChoices.FlatAppearance.BorderSize = 0;
            this.btnOtherChoices.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnOtherChoices.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnOtherChoices.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOtherChoices.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnOtherChoices.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnOtherChoices.Image = Properties.Resources.bt_Welcome1;
            this.btnOtherChoices.Location = new System.Drawing.Point(62, 215);
            this.btnOtherChoices.Name = "btnOtherChoices";
            this.btnOtherChoices.Size = new System.Drawing.Size(178, 46);
            this.btnOtherChoices.TabIndex = 1;
            this.btnOtherChoices.UseVisualStyleBackColor = false;
            this.btnOtherChoices.Click += new System.EventHandler(this.btnOtherChoices_Click);
            this.btnOtherChoices.MouseLeave += new System.EventHandler(this.btnOtherChoices_MouseLeave);
            this.btnOtherChoices.MouseHover += new System.EventHandler(this.btnOtherChoices_MouseEnter);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel2.Controls.Add(this.lblOtherInfo);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(246, 215);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(372, 61);
            this.flowLayoutPanel2.TabIndex = 8;
            // 
            // lblOtherInfo
            // 
            this.lblOtherInfo.AutoSize = true;
            this.lblOtherInfo.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblOtherInfo.ForeColor = System.Drawing.Color.Black;
            this.lblOtherInfo.Location = new System.Drawing.Point(3, 0);
            this.lblOtherInfo.Name = "lblOtherInfo";
            this.lblOtherInfo.Size = new System.Drawing.Size(330, 51);
            this.lblOtherInfo.TabIndex = 0;
            this.lblOtherInfo.Text = "Select \uE631THER CHOICES? for custom installation, documentation,  accessories, technical support, label design software, Ethernet and how to buy.";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.lblStandaradInfo);
            this.flowLayoutPanel1.Controls.Add(this.lblSeagullInstall);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(246, 106);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(372, 92);
            this.flowLayoutPanel1.TabIndex = 30;
            this.flowLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel1_Paint);
            // 
            // lblStandaradInfo
            // 
            this.lblStandaradInfo.AutoSize = true;
            this.lblStandaradInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblStandaradInfo.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblStandaradInfo.ForeColor = System.Drawing.Color.Black;
            this.lblStandaradInfo.Location = new System.Drawing.Point(3, 0);
            this.lblStandaradInfo.Name = "lblStandaradInfo";
            this.lblStandaradInfo.Size = new System.Drawing.Size(356, 51);
            this.lblStandaradInfo.TabIndex = 1;
            this.lblStandaradInfo.Text = "Select \"Standard Installation\" to install the GoLabel design software and the Seagull Windows driver for your Gallarex printer. (For USB cable connection ONLY)";
            // 
            // lblSeagullInstall
            // 
            this.lblSeagullInstall.AutoSize = true;
            this.lblSeagullInstall.BackColor = System.Drawing.Color.Transparent;
            this.lblSeagullInstall.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblSeagullInstall.ForeColor = System.Drawing.Color.Black;
            this.lblSeagullInstall.Location = new System.Drawing.Point(3, 51);
            this.lblSeagullInstall.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblSeagullInstall.Name = "lblSeagullInstall";
            this.lblSeagullInstall.Size = new System.Drawing.Size(261, 17);
            this.lblSeagullInstall.TabIndex = 34;
            this.lblSeagullInstall.Text = "For information on Seagull Scientific, click  ";
            this.lblSeagullInstall.Visible = false;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel3.Controls.Add(this.lblWelcomeTitle);
            this.flowLayoutPanel3.Controls.Add(this.lblWelcomeTitle1);
            this.flowLayoutPanel3.Controls.Add(this.lblWelcomeTitle2);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(27, 5);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(591, 89);
            this.flowLayoutPanel3.TabIndex = 31;
            // 
            // lblWelcomeTitle
            // 
            this.lblWelcomeTitle.AutoSize = true;
            this.lblWelcomeTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblWelcomeTitle.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblWelcomeTitle.ForeColor = System.Drawing.Color.Black;
            this.lblWelcomeTitle.Location = new System.Drawing.Point(0, 0);
            this.lblWelcomeTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblWelcomeTitle.Name = "lblWelcomeTitle";
            this.lblWelcomeTitle.Size = new System.Drawing.Size(120, 26);
            this.lblWelcomeTitle.TabIndex = 28;
            this.lblWelcomeTitle.Text = "Welcome ";
            // 
            // lblWelcomeTitle1
            // 
            this.lblWelcomeTitle1.AutoSize = true;
            this.lblWelcomeTitle1.BackColor = System.Drawing.Color.Transparent;
            this.lblWelcomeTitle1.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWelcomeTitle1.ForeColor = System.Drawing.Color.Black;
            this.lblWelcomeTitle1.Location = new System.Drawing.Point(0, 26);
            this.lblWelcomeTitle1.Margin = new System.Windows.Forms.Padding(0);
            this.lblWelcomeTitle1.Name = "lblWelcomeTitle1";
            this.lblWelcomeTitle1.Size = new System.Drawing.Size(587, 99);
            this.lblWelcomeTitle1.TabIndex = 29;
            this.lblWelcomeTitle1.Text = "to Gallarex and thank you for choosing  this is the testing of the code please check it  this is the testinc code";
            // 
            // lblWelcomeTitle2
            // 
            this.lblWelcomeTitle2.AutoSize = true;
            this.lblWelcomeTitle2.BackColor = System.Drawing.Color.Transparent;
            this.lblWelcomeTitle2.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblWelcomeTitle2.ForeColor = System.Drawing.Color.Black;
            this.lblWelcomeTitle2.Location = new System.Drawing.Point(3, 125);
            this.lblWelcomeTitle2.Name = "lblWelcomeTitle2";
            this.lblWelcomeTitle2.Size = new System.Drawing.Size(20, 25);
            this.lblWelcomeTitle2.TabIndex = 30;
            this.lblWelcomeTitle2.Text = "`";
            // 
            // Btn_OnlineCD
            // 
            this.Btn_OnlineCD.BackColor = System.Drawing.Color.Transparent;
            this.Btn_OnlineCD.FlatAppearance.BorderSize = 0;
            this.Btn_OnlineCD.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Btn_OnlineCD.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Btn_OnlineCD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_OnlineCD.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.Btn_OnlineCD.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_OnlineCD.Image = Properties.Resources.bt_Welcome1;
            this.Btn_OnlineCD.Location = new System.Drawing.Point(62, 294);
            this.Btn_OnlineCD.Name = "Btn_OnlineCD";
            this.Btn_OnlineCD.Size = new System.Drawing.Size(178, 46);
            this.Btn_OnlineCD.TabIndex = 32;
            this.Btn_OnlineCD.Text = "Online CD";
            this.Btn_OnlineCD.UseVisualStyleBackColor = false;
            this.Btn_OnlineCD.Visible = false;
            this.Btn_OnlineCD.Click += new System.EventHandler(this.Btn_OnlineCD_Click);
            // 
            // lbProgress
            // 
            this.lbProgress.AutoSize = true;
            this.lbProgress.BackColor = System.Drawing.Color.Transparent;
            this.lbProgress.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbProgress.ForeColor = System.Drawing.Color.Black;
            this.lbProgress.Location = new System.Drawing.Point(247, 286);
            this.lbProgress.Name = "lbProgress";
            this.lbProgress.Size = new System.Drawing.Size(45, 17);
            this.lbProgress.TabIndex = 33;
            this.lbProgress.Text = "Status";
            this.lbProgress.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(248, 305);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(370, 23);
            this.progressBar1.TabIndex = 34;
            this.progressBar1.Visible = false;
            // 
            // Screen1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.ClientSize = new System.Drawing.Size(648, 504);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lbProgress);
            this.Controls.Add(this.Btn_OnlineCD);
            this.Controls.Add(this.flowLayoutPanel3);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.btnOtherChoices);
            this.Controls.Add(this.btnStandardInstallation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Screen1";
            this.Text = "Screen1";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
