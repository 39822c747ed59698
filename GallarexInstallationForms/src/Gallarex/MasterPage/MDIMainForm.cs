using System;
using System.Drawing;
using System.Windows.Forms;
using Gallarex.Common;
using Gallarex.InstallationForms;

namespace Gallarex.MasterPage
{
    /// <summary>
    /// The wizard's window. It shows one screen at a time in its middle, and its Next and Back
    /// buttons open the screen that follows or comes before the one shown.
    /// </summary>
    public class MDIMainForm : BaseForm
    {
        public CustButton btnNext;
        public CustButton btnBack;
        private PictureBox pctHeader;
        private Panel pnlMain;
        private delegate void SetEnableUIDelegate(bool bEnable, Control ctrl);

        /// <summary>
        /// The screen shown now.
        /// </summary>
        public Form CurrentScreen { get; private set; }

        public MDIMainForm()
        {
            InitializeComponent();
            btnNext.Text = rsx.GetString("btn_Next");
            btnBack.Text = rsx.GetString("btn_Back");
            SetFormText(this);
        }

        /// <summary>
        /// Shows frm in place of the current screen, which is closed, and enables Next and Back where
        /// frm has a screen after or before it.
        /// </summary>
        public void LoadMainForm(Form frm)
        {
            Form previous = CurrentScreen;
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Location = Point.Empty;
            // A screen's keyed background stands for the window behind it.
            if (frm.BackColor == frm.TransparencyKey)
            {
                frm.BackColor = pnlMain.BackColor;
            }
            CurrentScreen = frm;
            btnNext.Enabled = NextScreenName(frm) != null;
            btnBack.Enabled = BackScreenName(frm) != null;
            pnlMain.Controls.Add(frm);
            frm.Show();
            if (previous != null)
            {
                pnlMain.Controls.Remove(previous);
                previous.Dispose();
            }
        }

        /// <summary>
        /// Enables or disables one of this window's controls; callable from any thread.
        /// </summary>
        public void SetEnableUI(bool bEnable, Control ctrl)
        {
            if (ctrl.InvokeRequired)
            {
                ctrl.Invoke(new SetEnableUIDelegate(SetEnableUI), bEnable, ctrl);
            }
            else
            {
                ctrl.Enabled = bEnable;
            }
        }

        /// <summary>
        /// Name of the screen Next opens after screen, or null where the screen has none: the
        /// standard installation runs Screen1, Screen2 (the printer), the install, Screen7, Screen6,
        /// then Screen10 (test print) or Screen12 (registration), and Screen15. A chosen printer is
        /// installed by Screenwithflash with its driver; without one Screen5 installs the software.
        /// </summary>
        public static string NextScreenName(Form screen)
        {
            switch (screen.Name)
            {
                case "Screen1": return "Screen2";
                case "Screen2": return string.IsNullOrEmpty(Common.Common.PrinterName) ? "Screen5" : "Screenwithflash";
                case "Screen5":
                case "Screenwithflash": return "Screen7";
                case "Screen7":
                case "Screen8": return "Screen6";
                case "Screen10": return "Screen12";
                case "Screen12": return "Screen15";
                default: return null;
            }
        }

        /// <summary>
        /// Name of the screen Back opens from screen, or null where there is none. Back from the
        /// install steps goes to the printer choice, and Screen12 goes back to the screen it came from.
        /// </summary>
        public static string BackScreenName(Form screen)
        {
            switch (screen.Name)
            {
                case "Screen2":
                case "Other1": return "Screen1";
                case "Screen5":
                case "Screenwithflash":
                case "Screen7": return "Screen2";
                case "Screen6":
                case "Screen8": return "Screen7";
                case "Screen10": return "Screen6";
                case "Screen12": return ((Screen12)screen).CallerScreenName;
                case "Other2":
                case "Other3":
                case "Other4":
                case "Other5":
                case "Other12":
                case "Other13": return "Other1";
                case "Other6":
                case "Other7":
                case "Other8":
                case "Other9":
                case "Other10":
                case "Other11":
                case "VersionInfo": return "Other5";
                case "Other14":
                case "Other15": return "Other11";
                case "Other16": return "Other13";
                default: return null;
            }
        }

        /// <summary>
        /// A new screen of the given name; Screen12 is told which screen opened it.
        /// </summary>
        private Form CreateScreen(string name)
        {
            switch (name)
            {
                case "Screen1": return new Screen1();
                case "Screen2": return new Screen2();
                case "Screen5": return new Screen5();
                case "Screenwithflash": return new Screenwithflash();
                case "Screen6": return new Screen6();
                case "Screen7": return new Screen7();
                case "Screen10": return new Screen10();
                case "Screen12": return new Screen12(CurrentScreen.Name);
                case "Screen15": return new Screen15();
                case "Other1": return new Other1();
                case "Other5": return new Other5();
                case "Other11": return new Other11();
                case "Other13": return new Other13();
                default: throw new ArgumentException(name);
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                btnNext.NotifyDefault(false);
                LoadMainForm(CreateScreen(NextScreenName(CurrentScreen)));
            }
            catch (Exception ex)
            {
                Form frmError = new ScreenErrorMessage(ex);
                frmError.Show();
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            try
            {
                btnBack.NotifyDefault(false);
                LoadMainForm(CreateScreen(BackScreenName(CurrentScreen)));
            }
            catch (Exception ex)
            {
                Form frmError = new ScreenErrorMessage(ex);
                frmError.Show();
            }
        }

        private void InitializeComponent()
        {
            this.pctHeader = new System.Windows.Forms.PictureBox();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.btnBack = new CustButton();
            this.btnNext = new CustButton();
            ((System.ComponentModel.ISupportInitialize)(this.pctHeader)).BeginInit();
            this.SuspendLayout();
            // 
            // pctHeader
            // 
            this.pctHeader.BackgroundImage = Properties.Resources.top_header;
            this.pctHeader.Location = new System.Drawing.Point(0, 0);
            this.pctHeader.Name = "pctHeader";
            this.pctHeader.Size = new System.Drawing.Size(700, 60);
            this.pctHeader.TabStop = false;
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.White;
            this.pnlMain.Location = new System.Drawing.Point(26, 66);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(648, 504);
            this.pnlMain.TabIndex = 0;
            // 
            // btnBack
            // 
            this.btnBack.BackgroundImage = Properties.Resources.back1;
            this.btnBack.FlatAppearance.BorderSize = 0;
            this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnBack.Location = new System.Drawing.Point(444, 582);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(110, 40);
            this.btnBack.TabIndex = 1;
            this.btnBack.Text = "BACK";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnNext
            // 
            this.btnNext.BackgroundImage = Properties.Resources.next1;
            this.btnNext.FlatAppearance.BorderSize = 0;
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnNext.Location = new System.Drawing.Point(564, 582);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(110, 40);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "NEXT";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // MDIMainForm
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(700, 640);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pctHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = Properties.Resources.icon_gallarex;
            this.MaximizeBox = false;
            this.Name = "MDIMainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.pctHeader)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
