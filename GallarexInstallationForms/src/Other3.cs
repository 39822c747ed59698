/*
 * Shows an installation page that lets the user launch bundled label-software installers stored
 * under the application's Download\Softwares folder. Each install click starts a worker thread
 * that runs an external installer process, waits for it to exit and then sets the shared
 * m_ThreadEvent. Meanwhile the click handler polls that event every 100 ms and pumps Windows
 * messages, so the form keeps repainting without blocking. The GoLabel button chains four such
 * worker runs in a fixed order, resetting the event and updating a status label before each one.
 * Captions are replaced from the rsx lookup when the form is built.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Gallarex.Common;

namespace Gallarex.InstallationForms
{
    public class Other3 : BaseForm
    {
        /// <summary>
        /// Shared by every worker and click handler: a click resets it before starting a worker,
        /// and the worker sets it when done. Because one event serves all runs, only one install
        /// run can be tracked at a time.
        /// </summary>
        System.Threading.ManualResetEvent m_ThreadEvent = new System.Threading.ManualResetEvent(false);

        public Other3()
        {
            InitializeComponent();

            // set default style.
            this.SetStyle(ControlStyles.UserPaint, true);
            // UserPaint with AllPaintingInWmPaint and double buffering make the form paint itself
            // in one buffered pass, which cuts flicker behind its transparent-background controls.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            // Must run after InitializeComponent, because the labels it writes to do not exist
            // before it; the localized texts overwrite the designer's default English texts.
            SetLabelName();
            SetFormText(this);	
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // With the composited style Windows paints the window and all its child controls
                // bottom-to-top into an off-screen buffer, which adds to the double-buffer styles
                // set in the constructor.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        #region Private Method

        /// <summary>
        /// Sets each caption from the rsx lookup by key. Any exception, for example from a failing
        /// lookup, skips the remaining assignments and is shown in a ScreenErrorMessage window
        /// instead of reaching the constructor.
        /// </summary>
        private void SetLabelName()
        {
            try
            {
                lblSoftwareSubTitle.Text = rsx.GetString("lbl_SoftwareSubTitle");
                // When the bold lead word is empty, the second subtitle label takes its left
                // position, so the heading does not start with a gap.
                if (string.IsNullOrEmpty(lblSoftwareSubTitle.Text))
                {
                    lblSoftwareSubTitle1.Left = lblSoftwareSubTitle.Left;
                }
                lblSoftwareSubTitle1.Text = rsx.GetString("lbl_SoftwareSubTitle1");
                btnInstallGoLabel.Text = rsx.GetString("btn_InstallGoLabel");
                btnInstallBartender.Text = rsx.GetString("btn_InstallBartender");
                lnkSeagullInfo.Text = rsx.GetString("lbl_SeagullInfo1");
                Lbl_InstallGoLabel_Info1.Text = rsx.GetString("Lbl_InstallGoLabel_Info1");
                Lbl_InstallGoLabel_Info2.Text = rsx.GetString("Lbl_InstallGoLabel_Info2");
                Lbl_InstallGoLabel_Info3.Text = rsx.GetString("Lbl_InstallGoLabel_Info3");
                Lbl_InstallGoLabel_Info4.Text = rsx.GetString("Lbl_InstallGoLabel_Info4");
                Lbl_InstallGoLabel_InfoFree.Text = rsx.GetString("Lbl_InstallGoLabel_InfoFree");
                Lbl_BarTender_Info1.Text = rsx.GetString("Lbl_BarTender_Info1");
                Lbl_BarTender_Info2.Text = rsx.GetString("Lbl_BarTender_Info2");
                Lbl_BarTender_Info3.Text = rsx.GetString("Lbl_BarTender_Info3");
                Lbl_BarTender_Info4.Text = rsx.GetString("Lbl_BarTender_Info4");
                Lbl_BarTender_Info5.Text = rsx.GetString("Lbl_BarTender_Info5");
                Lbl_BarTender_Info6.Text = rsx.GetString("Lbl_BarTender_Info6");
                Lbl_BarTender_Info7.Text = rsx.GetString("Lbl_BarTender_Info7");

            }
            catch (Exception ex)
            {
                Form frmMsg = new Form();
                frmMsg = new ScreenErrorMessage(ex);
                frmMsg.Show();
            }          
        }

        /// <summary>
        /// Toggles both install buttons together. It is called with false before a worker starts,
        /// because the DoEvents wait loops would otherwise let a second click run a handler again
        /// while the first is still waiting.
        /// </summary>
        private void EnableUI(bool bEnable)
        {
			btnInstallBartender.Enabled = bEnable;
			btnInstallGoLabel.Enabled = bEnable;
        }

        private void btnInstallQLabel_Click(object sender, EventArgs e)
        {
            try
            {
                EnableUI(false);

                // Reset must come before Start: if the event were still set from an earlier run,
                // the wait loop below would exit at once.
                m_ThreadEvent.Reset();
                Thread P_Run_QLabel = new Thread(this.Run_QLabel);
                // Copies the form thread's UI culture, so the worker uses the same language
                // settings.
                P_Run_QLabel.CurrentUICulture = Thread.CurrentThread.CurrentUICulture; //main thread
                P_Run_QLabel.Start();
                // Waits in slices instead of blocking. Each pass waits up to 100 ms on the event,
                // then processes queued messages and sleeps another 100 ms, so completion is
                // noticed within about 200 ms.
                while (!m_ThreadEvent.WaitOne(100, true))
                {
                    System.Windows.Forms.Application.DoEvents();
                    Thread.Sleep(100);
                }
            }
            catch (Exception ex)
            {
                Form frmMsg = new Form();
                frmMsg = new ScreenErrorMessage(ex);
                frmMsg.Show();
            }

            // Placed after the try/catch, so the buttons are re-enabled on both the normal path
            // and the error path.
            EnableUI(true);
        }

        /// <summary>
        /// Worker body: starts the installer directly without the shell, waits for it to exit, then
        /// releases the process handle.
        /// </summary>
        private void Run_QLabel()
        {
            try
            {
                System.Diagnostics.Process P_GoLabel = new System.Diagnostics.Process();
                P_GoLabel.StartInfo.UseShellExecute = false;
                P_GoLabel.StartInfo.CreateNoWindow = true;
                P_GoLabel.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                P_GoLabel.StartInfo.FileName = Application.StartupPath.ToString() + "\\Download\\Softwares\\QLabel\\QLabel4_US.exe";
                P_GoLabel.Start();
                P_GoLabel.WaitForExit();
                P_GoLabel.Close();
            }
            catch (Exception)
            {
            }
            // Set sits outside the try, so it runs even when the executable is missing or fails to
            // start; without it the click handler's wait loop would never end.
            m_ThreadEvent.Set();
        }

        private void Run_WindowsInstaller()
        {
            try
            {
                Process _Process = new Process();
                // The folder name contains a space, so the path is wrapped in escaped quotes
                // inside the cmd.exe /C command line.
                string StartDir = Application.StartupPath.ToString() + "\\Download\\Softwares\\EVDANIA GoLabel";
                _Process.StartInfo = new ProcessStartInfo("cmd.exe", "/C \"" + StartDir + "\\WindowsInstaller3_1\\WindowsInstaller-KB893803-v2-x86.exe\" /quiet /norestart");
                _Process.StartInfo.RedirectStandardInput = true;
                _Process.StartInfo.RedirectStandardOutput = true;
                _Process.StartInfo.UseShellExecute = false;
                _Process.StartInfo.CreateNoWindow = true;
                _Process.Start();
                _Process.WaitForExit();
                _Process.Close();
            }
            catch (Exception)
            {
            }
            // Signals completion whether or not the launch succeeded, as in Run_QLabel.
            m_ThreadEvent.Set();
        }

        private void Run_VcRedist()
        {
            try
            {
                Process _Process = new Process();
                string StartDir = Application.StartupPath.ToString() + "\\Download\\Softwares\\EVDANIA GoLabel";
                // Same cmd.exe pattern as Run_WindowsInstaller, passing the runtime installer a
                // quiet-mode switch.
                _Process.StartInfo = new ProcessStartInfo("cmd.exe", "/C \"" + StartDir + "\\vcredist_x86\\vcredist_x86.exe\" /q");
                _Process.StartInfo.RedirectStandardInput = true;
                _Process.StartInfo.RedirectStandardOutput = true;
                _Process.StartInfo.UseShellExecute = false;
                _Process.StartInfo.CreateNoWindow = true;
                _Process.Start();
                _Process.WaitForExit();
                _Process.Close();
            }
            catch (Exception)
            {
            }
            // Always reached after the try/catch, so the waiting handler can move to the next
            // step.
            m_ThreadEvent.Set();
        }

        private void Run_DotNet35()
        {
            try
            {
                Process _Process = new Process();
                string StartDir = Application.StartupPath.ToString() + "\\Download\\Softwares\\EVDANIA GoLabel";
                // Same pattern, with quiet mode and an English language switch for the framework
                // setup.
                _Process.StartInfo = new ProcessStartInfo("cmd.exe", "/C \"" + StartDir + "\\DotNetFX35\\dotNetFx35setup.exe\" /q /lang:ENU "); 
                _Process.StartInfo.RedirectStandardInput = true;
                _Process.StartInfo.RedirectStandardOutput = true;
                _Process.StartInfo.UseShellExecute = false;
                _Process.StartInfo.CreateNoWindow = true;
                _Process.Start();
                _Process.WaitForExit();
                _Process.Close();
            }
            catch (Exception)
            {
            }
            // Signals the end of the framework step, so the handler can start GoLabel setup.
            m_ThreadEvent.Set();
        }

        private void Run_GoLabel()
        {
            try
            {
                Process _Process = new Process();
                string StartDir = Application.StartupPath.ToString() + "\\Download\\Softwares\\EVDANIA GoLabel";
                // Runs the product setup last, with no switches, after all prerequisites have
                // finished.
                _Process.StartInfo = new ProcessStartInfo("cmd.exe", "/C \"" + StartDir + "\\Setup.exe\"");
                _Process.StartInfo.RedirectStandardInput = true;
                _Process.StartInfo.RedirectStandardOutput = true;
                _Process.StartInfo.UseShellExecute = false;
                _Process.StartInfo.CreateNoWindow = true;
                _Process.Start();
                _Process.WaitForExit();
                _Process.Close();
            }
            catch (Exception)
            {
            }
            // Final signal of the GoLabel sequence; the handler then hides its status label.
            m_ThreadEvent.Set();
        }

        /// <summary>
        /// Installs GoLabel prerequisites and then GoLabel itself, strictly in sequence: Windows
        /// Installer, the VC++ runtime, .NET 3.5, then Setup.exe. Each step resets the shared
        /// event, starts its worker and polls until that worker signals, so a step begins only
        /// after the previous installer process has exited.
        /// </summary>
        private void btnInstallGoLabel_Click(object sender, EventArgs e)
        {
            try
            {
                EnableUI(false);
                // Makes the progress label visible; its text is replaced from the rsx lookup
                // before each step.
                Lbl_GoLabelMsg.Visible = true;
       
                Lbl_GoLabelMsg.Text = rsx.GetString("Msg_Install_WindowsInstaller31");
                m_ThreadEvent.Reset();
                Thread P_Run = new Thread(this.Run_WindowsInstaller);
                P_Run.CurrentUICulture = Thread.CurrentThread.CurrentUICulture; //main thread
                P_Run.Start();
                while (!m_ThreadEvent.WaitOne(100, true))
                {
                    System.Windows.Forms.Application.DoEvents();
                    Thread.Sleep(100);
                }

                Lbl_GoLabelMsg.Text = rsx.GetString("Msg_Install_VcRedist_x86");
                m_ThreadEvent.Reset();
                P_Run = new Thread(this.Run_VcRedist);
                P_Run.CurrentUICulture = Thread.CurrentThread.CurrentUICulture; //main thread
                P_Run.Start();
                while (!m_ThreadEvent.WaitOne(100, true))
                {
                    System.Windows.Forms.Application.DoEvents();
                    Thread.Sleep(100);
                }

                Lbl_GoLabelMsg.Text = rsx.GetString("Msg_Install_DotNet35");
                m_ThreadEvent.Reset();
                P_Run = new Thread(this.Run_DotNet35);
                P_Run.CurrentUICulture = Thread.CurrentThread.CurrentUICulture; //main thread
                P_Run.Start();
                while (!m_ThreadEvent.WaitOne(100, true))
                {
                    System.Windows.Forms.Application.DoEvents();
                    Thread.Sleep(100);
                }    

                Lbl_GoLabelMsg.Text = rsx.GetString("Msg_Install_GoLabel");
                m_ThreadEvent.Reset();
                P_Run = new Thread(this.Run_GoLabel);
                P_Run.CurrentUICulture = Thread.CurrentThread.CurrentUICulture; //main thread
                P_Run.Start();
                while (!m_ThreadEvent.WaitOne(100, true))
                {
                    System.Windows.Forms.Application.DoEvents();
                    Thread.Sleep(100);
                }  
            }
            catch
            {
            }
            // Reached after the last step finishes or after any step throws, so the label is
            // hidden and the buttons come back in both cases.
            Lbl_GoLabelMsg.Visible = false;
            EnableUI(true);
        }

        /// <summary>
        /// Same pattern as Run_QLabel for the Bartender web installer: hidden launch, wait for
        /// exit, release, then signal.
        /// </summary>
        private void Run_Bartender()
        {
            try
            {
                Process P_Bartender = new Process();
                P_Bartender.StartInfo.UseShellExecute = false;
                P_Bartender.StartInfo.CreateNoWindow = true;
                P_Bartender.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                P_Bartender.StartInfo.FileName = Application.StartupPath.ToString() + "\\Download\\Softwares\\Bartender\\BT100_2821_WebInstaller.exe";
                P_Bartender.Start();
                P_Bartender.WaitForExit();
                P_Bartender.Close();
            }
            catch (Exception)
            {
            }
            m_ThreadEvent.Set();
        }


        /// <summary>
        /// Starts the Bartender worker and polls the shared event in the same 100 ms DoEvents loop
        /// as the other handlers. The button is created hidden in InitializeComponent, so this runs
        /// only once the button has been made visible.
        /// </summary>
        private void btnInstallBartender_Click(object sender, EventArgs e)
        {
            try
            {
                m_ThreadEvent.Reset();
                Thread P_Run_BarTender = new Thread(this.Run_Bartender);
                P_Run_BarTender.CurrentUICulture = Thread.CurrentThread.CurrentUICulture; //main thread
                P_Run_BarTender.Start();
                while (!m_ThreadEvent.WaitOne(100, true))
                {
                    System.Windows.Forms.Application.DoEvents();
                    Thread.Sleep(100);
                }
            }
            catch (Exception ex)
            {
                Form frmMsg = new Form();
                frmMsg = new ScreenErrorMessage(ex);
                frmMsg.Show();
            }
        }

        private void lnkSeagullInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The link target is itself a resource string; Process.Start with a plain string
                // hands it to the shell, which opens it with its registered handler, such as a
                // browser for a URL.
                System.Diagnostics.Process.Start(rsx.GetString("lnk_SeagullInfo"));
            }
            catch (Exception ex)
            {
                Form frmMsg = new Form();
                frmMsg = new ScreenErrorMessage(ex);
                frmMsg.Show();
            }
        }

        private void btnInstallQLabel_MouseEnter(object sender, EventArgs e)
        {
        }

        private void btnInstallQLabel_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hovering swaps in the rollover image, and MouseLeave restores the plain one; both
        /// install buttons share this image pair.
        /// </summary>
        private void btnInstallGoLabel_MouseEnter(object sender, EventArgs e)
        {
            btnInstallGoLabel.BackgroundImage = Properties.Resources.bt_software_installqlabel_roll;
        }

        /// <summary>
        /// The designer starts the button on bt_MiddlebuttonRollover, so after the first hover the
        /// button shows this image instead of its initial one.
        /// </summary>
        private void btnInstallGoLabel_MouseLeave(object sender, EventArgs e)
        {
            btnInstallGoLabel.BackgroundImage = Properties.Resources.bt_software_installqlabel;
        }

        /// <summary>
        /// Same hover image swap as the GoLabel button.
        /// </summary>
        private void btnInstallBartender_MouseEnter(object sender, EventArgs e)
        {
            btnInstallBartender.BackgroundImage = Properties.Resources.bt_software_installqlabel_roll;
        }

        private void btnInstallBartender_MouseLeave(object sender, EventArgs e)
        {
            btnInstallBartender.BackgroundImage = Properties.Resources.bt_software_installqlabel;
        }

        #endregion

        /// <summary>
        /// Disposes the designer container, which holds the two tooltips, only on explicit disposal
        /// and not from a finalizer, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region VS designer required

        /// <summary>
        /// Designer-created controls; InitializeComponent assigns each of them before the
        /// constructor uses them.
        /// </summary>
        private FontDialog fontDialog1;
        private Label lblSoftwareSubTitle1;
        private Label lblSoftwareSubTitle;
        private LinkLabel lnkSeagullInfo;
        private CustButton btnInstallBartender;
        private CustButton btnInstallGoLabel;
        private ToolTip ToolTip_QLabel;
        private TextBox Txt_QLabelDesc;
        private TextBox Txt_GoLabelDesc;
        private ToolTip ToolTip_GoLabel;
        private PictureBox Pic_BarTender;
        private PictureBox Pic_GoLabel;
        private Label Lbl_InstallGoLabel_Info1;
        private FlowLayoutPanel FowLayoutPnl_GoLabel;
        private FlowLayoutPanel FowLayoutPnl_BarTender;
        private Label Lbl_BarTender_Info1;
        private Label Lbl_BarTender_Info2;
        private Label Lbl_BarTender_Info3;
        private Label Lbl_BarTender_Info4;
        private Label Lbl_BarTender_Info5;
        private Label Lbl_BarTender_Info6;
        private Label Lbl_BarTender_Info7;
        private Label Lbl_InstallGoLabel_InfoFree;
        private Label Lbl_InstallGoLabel_Info4;
        private Label Lbl_InstallGoLabel_Info2;
        private Label Lbl_InstallGoLabel_Info3;
        private Label Lbl_GoLabelMsg;
        private FlowLayoutPanel FowLayoutPnl_SubTitle;
        /// <summary>
        /// Holds components that have no parent control; the two ToolTips are registered here, so
        /// Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the layout. The form has no border and paints Fuchsia, which is also its
        /// TransparencyKey, so those areas become see-through. The Bartender panel, picture and
        /// button start hidden, as do the GoLabel status label and the two description text boxes.
        /// Layout is suspended while controls are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.ToolTip_QLabel = new System.Windows.Forms.ToolTip(this.components);
            this.ToolTip_GoLabel = new System.Windows.Forms.ToolTip(this.components);
            this.Lbl_GoLabelMsg = new System.Windows.Forms.Label();
            this.FowLayoutPnl_BarTender = new System.Windows.Forms.FlowLayoutPanel();
            this.Lbl_BarTender_Info1 = new System.Windows.Forms.Label();
            this.Lbl_BarTender_Info2 = new System.Windows.Forms.Label();
            this.Lbl_BarTender_Info3 = new System.Windows.Forms.Label();
            this.Lbl_BarTender_Info4 = new System.Windows.Forms.Label();
            this.Lbl_BarTender_Info5 = new System.Windows.Forms.Label();
            this.Lbl_BarTender_Info6 = new System.Windows.Forms.Label();
            this.lnkSeagullInfo = new System.Windows.Forms.LinkLabel();
            this.Lbl_BarTender_Info7 = new System.Windows.Forms.Label();
            this.Pic_BarTender = new System.Windows.Forms.PictureBox();
            this.btnInstallBartender = new Gallarex.Common.CustButton();
            this.btnInstallGoLabel = new Gallarex.Common.CustButton();
            this.FowLayoutPnl_GoLabel = new System.Windows.Forms.FlowLayoutPanel();
            this.Lbl_InstallGoLabel_Info1 = new System.Windows.Forms.Label();
            this.Lbl_InstallGoLabel_Info2 = new System.Windows.Forms.Label();
            this.Lbl_InstallGoLabel_InfoFree = new System.Windows.Forms.Label();
            this.Lbl_InstallGoLabel_Info3 = new System.Windows.Forms.Label();
            this.Lbl_InstallGoLabel_Info4 = new System.Windows.Forms.Label();
            this.Txt_GoLabelDesc = new System.Windows.Forms.TextBox();
            this.Txt_QLabelDesc = new System.Windows.Forms.TextBox();
            this.FowLayoutPnl_SubTitle = new System.Windows.Forms.FlowLayoutPanel();
            this.lblSoftwareSubTitle = new System.Windows.Forms.Label();
            this.lblSoftwareSubTitle1 = new System.Windows.Forms.Label();
            this.Pic_GoLabel = new System.Windows.Forms.PictureBox();
            this.FowLayoutPnl_BarTender.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_BarTender)).BeginInit();
            this.FowLayoutPnl_GoLabel.SuspendLayout();
            this.FowLayoutPnl_SubTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_GoLabel)).BeginInit();
            this.SuspendLayout();
            // 
            // ToolTip_QLabel
            // 
            this.ToolTip_QLabel.Tag = "Test2";
            this.ToolTip_QLabel.ToolTipTitle = "Test";
            // 
            // ToolTip_GoLabel
            // 
            this.ToolTip_GoLabel.Tag = "Test2";
            this.ToolTip_GoLabel.ToolTipTitle = "Test";
            // 
            // Lbl_GoLabelMsg
            // 
            this.Lbl_GoLabelMsg.AutoSize = true;
            this.Lbl_GoLabelMsg.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_GoLabelMsg.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_GoLabelMsg.ForeColor = System.Drawing.Color.Maroon;
            this.Lbl_GoLabelMsg.Location = new System.Drawing.Point(339, 9);
            this.Lbl_GoLabelMsg.Name = "Lbl_GoLabelMsg";
            this.Lbl_GoLabelMsg.Size = new System.Drawing.Size(72, 23);
            this.Lbl_GoLabelMsg.TabIndex = 51;
            this.Lbl_GoLabelMsg.Text = "label1";
            this.Lbl_GoLabelMsg.Visible = false;
            // 
            // FowLayoutPnl_BarTender
            // 
            this.FowLayoutPnl_BarTender.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FowLayoutPnl_BarTender.BackColor = System.Drawing.Color.Transparent;
            this.FowLayoutPnl_BarTender.Controls.Add(this.Lbl_BarTender_Info1);
            this.FowLayoutPnl_BarTender.Controls.Add(this.Lbl_BarTender_Info2);
            this.FowLayoutPnl_BarTender.Controls.Add(this.Lbl_BarTender_Info3);
            this.FowLayoutPnl_BarTender.Controls.Add(this.Lbl_BarTender_Info4);
            this.FowLayoutPnl_BarTender.Controls.Add(this.Lbl_BarTender_Info5);
            this.FowLayoutPnl_BarTender.Controls.Add(this.Lbl_BarTender_Info6);
            this.FowLayoutPnl_BarTender.Controls.Add(this.lnkSeagullInfo);
            this.FowLayoutPnl_BarTender.Controls.Add(this.Lbl_BarTender_Info7);
            this.FowLayoutPnl_BarTender.Location = new System.Drawing.Point(28, 186);
            this.FowLayoutPnl_BarTender.Name = "FowLayoutPnl_BarTender";
            this.FowLayoutPnl_BarTender.Size = new System.Drawing.Size(200, 140);
            this.FowLayoutPnl_BarTender.TabIndex = 50;
            this.FowLayoutPnl_BarTender.Visible = false;
            // 
            // Lbl_BarTender_Info1
            // 
            this.Lbl_BarTender_Info1.AutoSize = true;
            this.Lbl_BarTender_Info1.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_BarTender_Info1.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_BarTender_Info1.Location = new System.Drawing.Point(3, 0);
            this.Lbl_BarTender_Info1.Name = "Lbl_BarTender_Info1";
            this.Lbl_BarTender_Info1.Size = new System.Drawing.Size(168, 40);
            this.Lbl_BarTender_Info1.TabIndex = 43;
            this.Lbl_BarTender_Info1.Text = "Click on Bartender to install";
            // 
            // Lbl_BarTender_Info2
            // 
            this.Lbl_BarTender_Info2.AutoSize = true;
            this.Lbl_BarTender_Info2.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_BarTender_Info2.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_BarTender_Info2.Location = new System.Drawing.Point(177, 0);
            this.Lbl_BarTender_Info2.Name = "Lbl_BarTender_Info2";
            this.Lbl_BarTender_Info2.Size = new System.Drawing.Size(19, 20);
            this.Lbl_BarTender_Info2.TabIndex = 44;
            this.Lbl_BarTender_Info2.Text = "a";
            // 
            // Lbl_BarTender_Info3
            // 
            this.Lbl_BarTender_Info3.AutoSize = true;
            this.Lbl_BarTender_Info3.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_BarTender_Info3.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_BarTender_Info3.ForeColor = System.Drawing.Color.Black;
            this.Lbl_BarTender_Info3.Location = new System.Drawing.Point(3, 40);
            this.Lbl_BarTender_Info3.Name = "Lbl_BarTender_Info3";
            this.Lbl_BarTender_Info3.Size = new System.Drawing.Size(124, 18);
            this.Lbl_BarTender_Info3.TabIndex = 45;
            this.Lbl_BarTender_Info3.Text = "FREE 30 day trail";
            // 
            // Lbl_BarTender_Info4
            // 
            this.Lbl_BarTender_Info4.AutoSize = true;
            this.Lbl_BarTender_Info4.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_BarTender_Info4.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_BarTender_Info4.Location = new System.Drawing.Point(3, 58);
            this.Lbl_BarTender_Info4.Name = "Lbl_BarTender_Info4";
            this.Lbl_BarTender_Info4.Size = new System.Drawing.Size(171, 60);
            this.Lbl_BarTender_Info4.TabIndex = 46;
            this.Lbl_BarTender_Info4.Text = "version of Seagulls powerful label design software. ";
            // 
            // Lbl_BarTender_Info5
            // 
            this.Lbl_BarTender_Info5.AutoSize = true;
            this.Lbl_BarTender_Info5.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_BarTender_Info5.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_BarTender_Info5.Location = new System.Drawing.Point(3, 118);
            this.Lbl_BarTender_Info5.Name = "Lbl_BarTender_Info5";
            this.Lbl_BarTender_Info5.Size = new System.Drawing.Size(144, 40);
            this.Lbl_BarTender_Info5.TabIndex = 47;
            this.Lbl_BarTender_Info5.Text = "For information on Seagull";
            // 
            // Lbl_BarTender_Info6
            // 
            this.Lbl_BarTender_Info6.AutoSize = true;
            this.Lbl_BarTender_Info6.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_BarTender_Info6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_BarTender_Info6.Location = new System.Drawing.Point(3, 158);
            this.Lbl_BarTender_Info6.Name = "Lbl_BarTender_Info6";
            this.Lbl_BarTender_Info6.Size = new System.Drawing.Size(104, 17);
            this.Lbl_BarTender_Info6.TabIndex = 48;
            this.Lbl_BarTender_Info6.Text = "Scientific, click";
            // 
            // lnkSeagullInfo
            // 
            this.lnkSeagullInfo.AutoSize = true;
            this.lnkSeagullInfo.BackColor = System.Drawing.Color.Transparent;
            this.lnkSeagullInfo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkSeagullInfo.LinkColor = System.Drawing.Color.Red;
            this.lnkSeagullInfo.Location = new System.Drawing.Point(110, 158);
            this.lnkSeagullInfo.Margin = new System.Windows.Forms.Padding(0);
            this.lnkSeagullInfo.Name = "lnkSeagullInfo";
            this.lnkSeagullInfo.Size = new System.Drawing.Size(37, 17);
            this.lnkSeagullInfo.TabIndex = 24;
            this.lnkSeagullInfo.TabStop = true;
            this.lnkSeagullInfo.Text = "here";
            this.lnkSeagullInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSeagullInfo_LinkClicked);
            // 
            // Lbl_BarTender_Info7
            // 
            this.Lbl_BarTender_Info7.AutoSize = true;
            this.Lbl_BarTender_Info7.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_BarTender_Info7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_BarTender_Info7.Location = new System.Drawing.Point(150, 158);
            this.Lbl_BarTender_Info7.Name = "Lbl_BarTender_Info7";
            this.Lbl_BarTender_Info7.Size = new System.Drawing.Size(30, 17);
            this.Lbl_BarTender_Info7.TabIndex = 49;
            this.Lbl_BarTender_Info7.Text = "For";
            // 
            // Pic_BarTender
            // 
            this.Pic_BarTender.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Pic_BarTender.BackgroundImage = global::Gallarex.Properties.Resources.BarTender;
            this.Pic_BarTender.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Pic_BarTender.Location = new System.Drawing.Point(478, 274);
            this.Pic_BarTender.Name = "Pic_BarTender";
            this.Pic_BarTender.Size = new System.Drawing.Size(168, 70);
            this.Pic_BarTender.TabIndex = 0;
            this.Pic_BarTender.TabStop = false;
            this.Pic_BarTender.Visible = false;
            // 
            // btnInstallBartender
            // 
            this.btnInstallBartender.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInstallBartender.BackColor = System.Drawing.Color.Transparent;
            this.btnInstallBartender.BackgroundImage = global::Gallarex.Properties.Resources.bt_MiddlebuttonRollover;
            this.btnInstallBartender.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnInstallBartender.FlatAppearance.BorderSize = 0;
            this.btnInstallBartender.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnInstallBartender.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnInstallBartender.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInstallBartender.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnInstallBartender.Location = new System.Drawing.Point(350, 137);
            this.btnInstallBartender.Margin = new System.Windows.Forms.Padding(0);
            this.btnInstallBartender.Name = "btnInstallBartender";
            this.btnInstallBartender.Size = new System.Drawing.Size(180, 47);
            this.btnInstallBartender.TabIndex = 1;
            this.btnInstallBartender.Text = "Install Bartender";
            this.btnInstallBartender.UseVisualStyleBackColor = false;
            this.btnInstallBartender.Visible = false;
            this.btnInstallBartender.Click += new System.EventHandler(this.btnInstallBartender_Click);
            this.btnInstallBartender.MouseEnter += new System.EventHandler(this.btnInstallBartender_MouseEnter);
            this.btnInstallBartender.MouseLeave += new System.EventHandler(this.btnInstallBartender_MouseLeave);
            // 
            // btnInstallGoLabel
            // 
            this.btnInstallGoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInstallGoLabel.BackColor = System.Drawing.Color.Transparent;
            this.btnInstallGoLabel.BackgroundImage = global::Gallarex.Properties.Resources.bt_MiddlebuttonRollover;
            this.btnInstallGoLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnInstallGoLabel.FlatAppearance.BorderSize = 0;
            this.btnInstallGoLabel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnInstallGoLabel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnInstallGoLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInstallGoLabel.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnInstallGoLabel.Location = new System.Drawing.Point(143, 204);
            this.btnInstallGoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.btnInstallGoLabel.Name = "btnInstallGoLabel";
            this.btnInstallGoLabel.Size = new System.Drawing.Size(180, 47);
            this.btnInstallGoLabel.TabIndex = 8;
            this.btnInstallGoLabel.Text = "Install GoLabel";
            this.btnInstallGoLabel.UseVisualStyleBackColor = false;
            this.btnInstallGoLabel.Click += new System.EventHandler(this.btnInstallGoLabel_Click);
            this.btnInstallGoLabel.MouseEnter += new System.EventHandler(this.btnInstallGoLabel_MouseEnter);
            this.btnInstallGoLabel.MouseLeave += new System.EventHandler(this.btnInstallGoLabel_MouseLeave);
            // 
            // FowLayoutPnl_GoLabel
            // 
            this.FowLayoutPnl_GoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FowLayoutPnl_GoLabel.BackColor = System.Drawing.Color.Transparent;
            this.FowLayoutPnl_GoLabel.Controls.Add(this.Lbl_InstallGoLabel_Info1);
            this.FowLayoutPnl_GoLabel.Controls.Add(this.Lbl_InstallGoLabel_Info2);
            this.FowLayoutPnl_GoLabel.Controls.Add(this.Lbl_InstallGoLabel_InfoFree);
            this.FowLayoutPnl_GoLabel.Controls.Add(this.Lbl_InstallGoLabel_Info3);
            this.FowLayoutPnl_GoLabel.Controls.Add(this.Lbl_InstallGoLabel_Info4);
            this.FowLayoutPnl_GoLabel.Location = new System.Drawing.Point(326, 62);
            this.FowLayoutPnl_GoLabel.Name = "FowLayoutPnl_GoLabel";
            this.FowLayoutPnl_GoLabel.Size = new System.Drawing.Size(200, 232);
            this.FowLayoutPnl_GoLabel.TabIndex = 48;
            // 
            // Lbl_InstallGoLabel_Info1
            // 
            this.Lbl_InstallGoLabel_Info1.AutoSize = true;
            this.Lbl_InstallGoLabel_Info1.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_InstallGoLabel_Info1.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_InstallGoLabel_Info1.Location = new System.Drawing.Point(3, 0);
            this.Lbl_InstallGoLabel_Info1.Name = "Lbl_InstallGoLabel_Info1";
            this.Lbl_InstallGoLabel_Info1.Size = new System.Drawing.Size(186, 20);
            this.Lbl_InstallGoLabel_Info1.TabIndex = 43;
            this.Lbl_InstallGoLabel_Info1.Text = "GoLabel is GallaRex\'s new";
            // 
            // Lbl_InstallGoLabel_Info2
            // 
            this.Lbl_InstallGoLabel_Info2.AutoSize = true;
            this.Lbl_InstallGoLabel_Info2.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_InstallGoLabel_Info2.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_InstallGoLabel_Info2.Location = new System.Drawing.Point(3, 20);
            this.Lbl_InstallGoLabel_Info2.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.Lbl_InstallGoLabel_Info2.Name = "Lbl_InstallGoLabel_Info2";
            this.Lbl_InstallGoLabel_Info2.Size = new System.Drawing.Size(90, 20);
            this.Lbl_InstallGoLabel_Info2.TabIndex = 46;
            this.Lbl_InstallGoLabel_Info2.Text = "generation";
            // 
            // Lbl_InstallGoLabel_InfoFree
            // 
            this.Lbl_InstallGoLabel_InfoFree.AutoSize = true;
            this.Lbl_InstallGoLabel_InfoFree.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_InstallGoLabel_InfoFree.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_InstallGoLabel_InfoFree.Location = new System.Drawing.Point(96, 20);
            this.Lbl_InstallGoLabel_InfoFree.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.Lbl_InstallGoLabel_InfoFree.Name = "Lbl_InstallGoLabel_InfoFree";
            this.Lbl_InstallGoLabel_InfoFree.Size = new System.Drawing.Size(40, 18);
            this.Lbl_InstallGoLabel_InfoFree.TabIndex = 44;
            this.Lbl_InstallGoLabel_InfoFree.Text = "FREE";
            // 
            // Lbl_InstallGoLabel_Info3
            // 
            this.Lbl_InstallGoLabel_Info3.AutoSize = true;
            this.Lbl_InstallGoLabel_Info3.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_InstallGoLabel_Info3.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_InstallGoLabel_Info3.Location = new System.Drawing.Point(139, 20);
            this.Lbl_InstallGoLabel_Info3.Name = "Lbl_InstallGoLabel_Info3";
            this.Lbl_InstallGoLabel_Info3.Size = new System.Drawing.Size(45, 20);
            this.Lbl_InstallGoLabel_Info3.TabIndex = 47;
            this.Lbl_InstallGoLabel_Info3.Text = "label";
            // 
            // Lbl_InstallGoLabel_Info4
            // 
            this.Lbl_InstallGoLabel_Info4.AutoSize = true;
            this.Lbl_InstallGoLabel_Info4.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_InstallGoLabel_Info4.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_InstallGoLabel_Info4.Location = new System.Drawing.Point(3, 40);
            this.Lbl_InstallGoLabel_Info4.Name = "Lbl_InstallGoLabel_Info4";
            this.Lbl_InstallGoLabel_Info4.Size = new System.Drawing.Size(193, 160);
            this.Lbl_InstallGoLabel_Info4.TabIndex = 45;
            this.Lbl_InstallGoLabel_Info4.Text = "design software. During installation, the software will automatically detect if y" +
                "our system has the required .NET Framework 3.5. If not, " +
                "you will be guided to install it in the installation process.";
            // 
            // Txt_GoLabelDesc
            // 
            this.Txt_GoLabelDesc.Location = new System.Drawing.Point(560, 339);
            this.Txt_GoLabelDesc.Name = "Txt_GoLabelDesc";
            this.Txt_GoLabelDesc.Size = new System.Drawing.Size(76, 25);
            this.Txt_GoLabelDesc.TabIndex = 38;
            this.Txt_GoLabelDesc.Text = "CPU: 1 GHz or higher (32bit & 64bit)\r\nMemory: 1GB RAM or higher\r\nHard Disk: Min." +
                " 30 MB\r\nOS: Win XP, Vista, Win 7\r\n.Net Framework: .NET Framework 3.5 (SP1) " +
                " or later\r\nResolution:1024x768 or above\r\n";
            this.Txt_GoLabelDesc.Visible = false;
            // 
            // Txt_QLabelDesc
            // 
            this.Txt_QLabelDesc.Location = new System.Drawing.Point(478, 339);
            this.Txt_QLabelDesc.Name = "Txt_QLabelDesc";
            this.Txt_QLabelDesc.Size = new System.Drawing.Size(76, 25);
            this.Txt_QLabelDesc.TabIndex = 37;
            this.Txt_QLabelDesc.Text = "QLabel : 適用於各平台的標籤\r\n編輯軟體, 耗費較少的電腦資源. ";
            this.Txt_QLabelDesc.Visible = false;
            // 
            // FowLayoutPnl_SubTitle
            // 
            this.FowLayoutPnl_SubTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FowLayoutPnl_SubTitle.BackColor = System.Drawing.Color.Transparent;
            this.FowLayoutPnl_SubTitle.Controls.Add(this.lblSoftwareSubTitle);
            this.FowLayoutPnl_SubTitle.Controls.Add(this.lblSoftwareSubTitle1);
            this.FowLayoutPnl_SubTitle.Location = new System.Drawing.Point(20, 11);
            this.FowLayoutPnl_SubTitle.Name = "FowLayoutPnl_SubTitle";
            this.FowLayoutPnl_SubTitle.Size = new System.Drawing.Size(554, 38);
            this.FowLayoutPnl_SubTitle.TabIndex = 52;
            // 
            // lblSoftwareSubTitle
            // 
            this.lblSoftwareSubTitle.AutoSize = true;
            this.lblSoftwareSubTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblSoftwareSubTitle.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblSoftwareSubTitle.ForeColor = System.Drawing.Color.Black;
            this.lblSoftwareSubTitle.Location = new System.Drawing.Point(3, 0);
            this.lblSoftwareSubTitle.Name = "lblSoftwareSubTitle";
            this.lblSoftwareSubTitle.Size = new System.Drawing.Size(73, 26);
            this.lblSoftwareSubTitle.TabIndex = 35;
            this.lblSoftwareSubTitle.Text = "Install";
            // 
            // lblSoftwareSubTitle1
            // 
            this.lblSoftwareSubTitle1.AutoSize = true;
            this.lblSoftwareSubTitle1.BackColor = System.Drawing.Color.Transparent;
            this.lblSoftwareSubTitle1.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSoftwareSubTitle1.ForeColor = System.Drawing.Color.Black;
            this.lblSoftwareSubTitle1.Location = new System.Drawing.Point(82, 0);
            this.lblSoftwareSubTitle1.Name = "lblSoftwareSubTitle1";
            this.lblSoftwareSubTitle1.Size = new System.Drawing.Size(250, 25);
            this.lblSoftwareSubTitle1.TabIndex = 36;
            this.lblSoftwareSubTitle1.Text = "label design software.";
            // 
            // Pic_GoLabel
            // 
            this.Pic_GoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Pic_GoLabel.BackColor = System.Drawing.Color.Transparent;
            this.Pic_GoLabel.BackgroundImage = global::Gallarex.Properties.Resources.Logo_EVDANIA;
            this.Pic_GoLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Pic_GoLabel.Location = new System.Drawing.Point(132, 80);
            this.Pic_GoLabel.Name = "Pic_GoLabel";
            this.Pic_GoLabel.Size = new System.Drawing.Size(200, 120);
            this.Pic_GoLabel.TabIndex = 0;
            this.Pic_GoLabel.TabStop = false;
            // 
            // Other3
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.ClientSize = new System.Drawing.Size(648, 370);
            this.Controls.Add(this.Lbl_GoLabelMsg);
            this.Controls.Add(this.FowLayoutPnl_BarTender);
            this.Controls.Add(this.Pic_BarTender);
            this.Controls.Add(this.btnInstallBartender);
            this.Controls.Add(this.btnInstallGoLabel);
            this.Controls.Add(this.FowLayoutPnl_GoLabel);
            this.Controls.Add(this.Txt_GoLabelDesc);
            this.Controls.Add(this.Txt_QLabelDesc);
            this.Controls.Add(this.FowLayoutPnl_SubTitle);
            this.Controls.Add(this.Pic_GoLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Other3";
            this.Text = "Other3";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.FowLayoutPnl_BarTender.ResumeLayout(false);
            this.FowLayoutPnl_BarTender.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_BarTender)).EndInit();
            this.FowLayoutPnl_GoLabel.ResumeLayout(false);
            this.FowLayoutPnl_GoLabel.PerformLayout();
            this.FowLayoutPnl_SubTitle.ResumeLayout(false);
            this.FowLayoutPnl_SubTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_GoLabel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
