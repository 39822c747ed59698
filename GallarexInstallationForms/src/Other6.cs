/*
 * Shows a borderless, partly transparent quick-start-guide page that opens guide PDFs from the
 * install folder or a link from resources. The constructor fixes the shared guide folder and
 * builds the controls, then SetLabelName fills localized texts and lines up the three subtitle
 * labels in a row. Button clicks go through BtnClick, or pick a folder by culture in btnMA_Click,
 * and launch the file through the shell. Every launch or lookup failure shows a popup form instead
 * of throwing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Gallarex.InstallationForms;
using System.Diagnostics;
using System.Resources;
using Gallarex.Common;
using System.Threading;

namespace Gallarex.InstallationForms
{
    public class Other6 : BaseForm
    {
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.LinkLabel lnkQuickGuideLink;
        private System.Windows.Forms.Label lblQuickStartGuideInfo;
        private System.Windows.Forms.Label lblQuickStartGuidesSubTitle2;
        private System.Windows.Forms.Label lblQuickStartGuidesSubTitle1;
        private System.Windows.Forms.Label lblQuickStartGuidesSubTitle;
        private System.Windows.Forms.PictureBox pctMD;
        private Gallarex.Common.CustButton btnBP500L;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Static, so every instance shares it, and each constructor call overwrites it with the
        /// same en-US folder.
        /// </summary>
        private static string strPath = "";

        public Other6()
        {
            strPath = Application.StartupPath.ToString() + "\\Download\\QuickGuides\\en-US\\";

            // Must run before SetLabelName, which reads and moves the controls created here.
            InitializeComponent();

            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            SetLabelName();
            SetFormText(this);
        }

        /// <summary>
        /// Composited painting of child controls adds to the double buffering set in the
        /// constructor against flicker.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED
                return cp;
            }
        }

        private void SetLabelName()
        {
            try
            {
                // Under de-CH, all three subtitle labels move up 24 pixels before their texts are
                // set.
                if (Thread.CurrentThread.CurrentCulture.Name == "de-CH")
                {
                    lblQuickStartGuidesSubTitle.Top -= 24;
                    lblQuickStartGuidesSubTitle1.Top -= 24;
                    lblQuickStartGuidesSubTitle2.Top -= 24;
                }

                lblQuickStartGuidesSubTitle.Text = rsx.GetString("lbl_QuickStartGuidesSubTitle");
                lblQuickStartGuidesSubTitle1.Text = rsx.GetString("lbl_QuickStartGuidesSubTitle1");
                if (String.IsNullOrEmpty(lblQuickStartGuidesSubTitle.Text))
                {
                    lblQuickStartGuidesSubTitle1.Left = lblQuickStartGuidesSubTitle.Left + lblQuickStartGuidesSubTitle.Width;
                }
                // Places the third subtitle right after the second; with the designer's Left 98
                // and width 77 that gives 175, though the width follows the text just assigned.
                lblQuickStartGuidesSubTitle2.Left = lblQuickStartGuidesSubTitle1.Left + lblQuickStartGuidesSubTitle1.Width;
                lblQuickStartGuidesSubTitle2.Text = rsx.GetString("lbl_QuickStartGuidesSubTitle2");
                lblQuickStartGuideInfo.Text = rsx.GetString("lbl_QuickStartGuideInfo");

                lnkQuickGuideLink.Text = rsx.GetString("lnk_QuickGuideLink");

                btnBP500L.Text = rsx.GetString("btnBP500L");
            }
            catch (Exception ex) {
                Form dlg = new Form();
                dlg = new ScreenErrorMessage(ex);
                dlg.Show();
            }
        }

        private void lnkQuickGuideLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Uses the resource string, not the label text, and hands it to the shell to open.
                Process.Start(rsx.GetString("lnk_QuickGuideLink"));
            }
            catch (Exception ex)
            {
                Form dlg = new Form();
                dlg = new ScreenErrorMessage(ex);
                dlg.Show();
            }
        }

        /// <summary>
        /// The hover pair swaps the sender's background image, so the handlers suit any Button they
        /// are attached to.
        /// </summary>
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Gallarex.Properties.Resources.bt_printer_model_rollover;
            String str = ((Button)sender).Text;
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Gallarex.Properties.Resources.bt_printer_model;
            String str = ((Button)sender).Text;
        }

        /// <summary>
        /// Brings the picture to the front before setting its visibility, so when shown it is drawn
        /// over the other controls.
        /// </summary>
        public void SetPrinterImg(PictureBox PictureName, Boolean flag)
        {
            PictureName.BringToFront();
            PictureName.Visible = flag;
        }

        /// <summary>
        /// Hides the picture, logs the full path and opens the file with its associated program. A
        /// missing file or absent viewer lands in the catch, which shows ScreenPDFPopUp.
        /// </summary>
        private void BtnClick(PictureBox mPictureBox, String mFileName)
        {
            try
            {
                SetPrinterImg(mPictureBox, false);
                Trace.WriteLine(strPath + mFileName);
                Process.Start(strPath + mFileName);
            }
            catch
            {
                Form dlg = new Form();
                dlg = new ScreenPDFPopUp();
                dlg.Show();
            }
        }

        private void btnEZ120_Click(object sender, EventArgs e)
        {
            BtnClick(pctMD, "MBP_1000_1100P.pdf");
         }

        /// <summary>
        /// Unlike BtnClick, picks the zh-TW or zh-CN folder to match the current culture and falls
        /// back to en-US for any other.
        /// </summary>
        private void btnMA_Click(object sender, EventArgs e)
        {
            String path = "";
            if (Thread.CurrentThread.CurrentCulture.Name == "zh-TW")
                path = Application.StartupPath.ToString() + "\\Download\\QuickGuides\\zh-TW\\";
            else if (Thread.CurrentThread.CurrentCulture.Name == "zh-CN")
                path = Application.StartupPath.ToString() + "\\Download\\QuickGuides\\zh-CN\\";
            else
                path = Application.StartupPath.ToString() + "\\Download\\QuickGuides\\en-US\\";
           
            Trace.WriteLine(path + "MA Series.pdf");
            try
            {
                Process.Start(path + "MA Series.pdf");
            }
            catch
            {
                Form dlg = new Form();
                dlg = new ScreenPDFPopUp();
                dlg.Show();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Fuchsia back colour equals TransparencyKey, so the form's background shows through.
        /// The link, the info label and pctMD start hidden, and btnBP500L's Click runs
        /// btnEZ120_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.lnkQuickGuideLink = new System.Windows.Forms.LinkLabel();
            this.lblQuickStartGuideInfo = new System.Windows.Forms.Label();
            this.lblQuickStartGuidesSubTitle2 = new System.Windows.Forms.Label();
            this.lblQuickStartGuidesSubTitle1 = new System.Windows.Forms.Label();
            this.lblQuickStartGuidesSubTitle = new System.Windows.Forms.Label();
            this.pctMD = new System.Windows.Forms.PictureBox();
            this.btnBP500L = new Gallarex.Common.CustButton();
            ((System.ComponentModel.ISupportInitialize)(this.pctMD)).BeginInit();
            this.SuspendLayout();
            // 
            // lnkQuickGuideLink
            // 
            this.lnkQuickGuideLink.AutoSize = true;
            this.lnkQuickGuideLink.BackColor = System.Drawing.Color.Transparent;
            this.lnkQuickGuideLink.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lnkQuickGuideLink.LinkColor = System.Drawing.Color.Red;
            this.lnkQuickGuideLink.Location = new System.Drawing.Point(28, 280);
            this.lnkQuickGuideLink.Name = "lnkQuickGuideLink";
            this.lnkQuickGuideLink.Size = new System.Drawing.Size(297, 16);
            this.lnkQuickGuideLink.TabIndex = 21;
            this.lnkQuickGuideLink.TabStop = true;
            this.lnkQuickGuideLink.Text = "http://www.printer-vendor.example/tw/download/download";
            this.lnkQuickGuideLink.Visible = false;
            this.lnkQuickGuideLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkQuickGuideLink_LinkClicked);
            // 
            // lblQuickStartGuideInfo
            // 
            this.lblQuickStartGuideInfo.AutoSize = true;
            this.lblQuickStartGuideInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblQuickStartGuideInfo.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblQuickStartGuideInfo.ForeColor = System.Drawing.Color.Black;
            this.lblQuickStartGuideInfo.Location = new System.Drawing.Point(28, 264);
            this.lblQuickStartGuideInfo.Name = "lblQuickStartGuideInfo";
            this.lblQuickStartGuideInfo.Size = new System.Drawing.Size(294, 16);
            this.lblQuickStartGuideInfo.TabIndex = 20;
            this.lblQuickStartGuideInfo.Text = "For most current brochures, please visit our website @ ";
            this.lblQuickStartGuideInfo.Visible = false;
            // 
            // lblQuickStartGuidesSubTitle2
            // 
            this.lblQuickStartGuidesSubTitle2.AutoSize = true;
            this.lblQuickStartGuidesSubTitle2.BackColor = System.Drawing.Color.Transparent;
            this.lblQuickStartGuidesSubTitle2.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblQuickStartGuidesSubTitle2.ForeColor = System.Drawing.Color.Black;
            this.lblQuickStartGuidesSubTitle2.Location = new System.Drawing.Point(170, 25);
            this.lblQuickStartGuidesSubTitle2.Name = "lblQuickStartGuidesSubTitle2";
            this.lblQuickStartGuidesSubTitle2.Size = new System.Drawing.Size(197, 24);
            this.lblQuickStartGuidesSubTitle2.TabIndex = 42;
            this.lblQuickStartGuidesSubTitle2.Text = "your printer model";
            // 
            // lblQuickStartGuidesSubTitle1
            // 
            this.lblQuickStartGuidesSubTitle1.AutoSize = true;
            this.lblQuickStartGuidesSubTitle1.BackColor = System.Drawing.Color.Transparent;
            this.lblQuickStartGuidesSubTitle1.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblQuickStartGuidesSubTitle1.ForeColor = System.Drawing.Color.Black;
            this.lblQuickStartGuidesSubTitle1.Location = new System.Drawing.Point(98, 25);
            this.lblQuickStartGuidesSubTitle1.Name = "lblQuickStartGuidesSubTitle1";
            this.lblQuickStartGuidesSubTitle1.Size = new System.Drawing.Size(77, 25);
            this.lblQuickStartGuidesSubTitle1.TabIndex = 41;
            this.lblQuickStartGuidesSubTitle1.Text = "select ";
            // 
            // lblQuickStartGuidesSubTitle
            // 
            this.lblQuickStartGuidesSubTitle.AutoSize = true;
            this.lblQuickStartGuidesSubTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblQuickStartGuidesSubTitle.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuickStartGuidesSubTitle.ForeColor = System.Drawing.Color.Black;
            this.lblQuickStartGuidesSubTitle.Location = new System.Drawing.Point(27, 25);
            this.lblQuickStartGuidesSubTitle.Name = "lblQuickStartGuidesSubTitle";
            this.lblQuickStartGuidesSubTitle.Size = new System.Drawing.Size(83, 24);
            this.lblQuickStartGuidesSubTitle.TabIndex = 19;
            this.lblQuickStartGuidesSubTitle.Text = "Please ";
            // 
            // pctMD
            // 
            this.pctMD.BackColor = System.Drawing.Color.Transparent;
            this.pctMD.Image = Gallarex.Properties.Resources.MDME_Upper;
            this.pctMD.Location = new System.Drawing.Point(85, 104);
            this.pctMD.Name = "pctMD";
            this.pctMD.Size = new System.Drawing.Size(136, 123);
            this.pctMD.TabIndex = 79;
            this.pctMD.TabStop = false;
            this.pctMD.Visible = false;
            // 
            // btnBP500L
            // 
            this.btnBP500L.BackColor = System.Drawing.Color.Transparent;
            this.btnBP500L.BackgroundImage = Gallarex.Properties.Resources.bt_MiddlebuttonRollover;
            this.btnBP500L.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBP500L.FlatAppearance.BorderSize = 0;
            this.btnBP500L.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnBP500L.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnBP500L.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBP500L.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnBP500L.Location = new System.Drawing.Point(32, 64);
            this.btnBP500L.Name = "btnBP500L";
            this.btnBP500L.Size = new System.Drawing.Size(179, 47);
            this.btnBP500L.TabIndex = 78;
            this.btnBP500L.Text = "BP500L series";
            this.btnBP500L.UseVisualStyleBackColor = false;
            this.btnBP500L.Click += new System.EventHandler(this.btnEZ120_Click);
            this.btnBP500L.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btnBP500L.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // Other6
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.ClientSize = new System.Drawing.Size(648, 370);
            this.Controls.Add(this.pctMD);
            this.Controls.Add(this.btnBP500L);
            this.Controls.Add(this.lblQuickStartGuidesSubTitle2);
            this.Controls.Add(this.lblQuickStartGuidesSubTitle1);
            this.Controls.Add(this.lnkQuickGuideLink);
            this.Controls.Add(this.lblQuickStartGuideInfo);
            this.Controls.Add(this.lblQuickStartGuidesSubTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Other6";
            this.Text = "Other6";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            ((System.ComponentModel.ISupportInitialize)(this.pctMD)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
