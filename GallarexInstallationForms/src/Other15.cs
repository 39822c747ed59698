/*
 * Shows a borderless panel of printer-model buttons under a three-part heading, and opens a
 * matching PDF from the application's Download\SpareParts folder when a button is clicked. The
 * constructor builds the controls, turns on double-buffered painting, and then replaces the
 * designer texts with strings looked up by key. Each click handler builds its path from the shared
 * static strPath and hands it to the shell. If the launch throws, a ScreenPDFPopUp form is shown
 * instead. Each button has a MouseEnter and MouseLeave pair that swaps between two shared resource
 * images.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using Gallarex.Common;
using Gallarex.Properties;

namespace Gallarex.InstallationForms
{
    public partial class Other15 : BaseForm
    {
        public Other15()
        {
            // This must run first, because SetLabelName and SetFormText use the label and button
            // fields that it creates.
            InitializeComponent();
            // UserPaint together with AllPaintingInWmPaint and the double-buffer flags makes each
            // repaint draw off-screen in a single pass, which limits flicker behind the
            // transparent buttons.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetLabelName();    //設置Label的指定文字
            this.SetFormText(this);
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // With this extended style, Windows paints the window and all its child controls
                // bottom-to-top through one off-screen buffer. This complements the SetStyle flags
                // in the constructor.
                cp.ExStyle |= 0x02000000;   // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        /// 設置Label的指定文字
        /// </summary>
        private void SetLabelName()
        {
            try
            {
                // The first label's text is set before the next line reads its Width, so the bold
                // middle label is placed against the label's new size.
                lblSPPrintheadReplaceTitle.Text = rsx.GetString("lbl_SPPrintheadReplaceTitle");
                // This butts the bold middle label against the right edge of the first label. With
                // the designer values, 27 + 89 gives a Left of 116. The third label is not moved
                // and keeps its designer Left of 195.
                lblSPPrintheadReplaceTitle1.Left = lblSPPrintheadReplaceTitle.Left + lblSPPrintheadReplaceTitle.Width;
                lblSPPrintheadReplaceTitle1.Text = rsx.GetString("lbl_SPPrintheadReplaceTitle1");
                lblSPPrintheadReplaceTitle2.Text = rsx.GetString("lbl_SPPrintheadReplaceTitle2");
                btnEZ1100.Text = rsx.GetString("btn_EZ1100");
                btnEZ1105.Text = rsx.GetString("btn_EZ1105");
                btnEZ2200.Text = rsx.GetString("btn_EZ2200");
                btnEZ6200.Text = rsx.GetString("btn_EZ6200");
                btnEZDT2.Text = rsx.GetString("btn_EZDT2");
                btnEZDT4.Text = rsx.GetString("btn_EZDT4");
                btnEZPi1200.Text = rsx.GetString("btn_EZPi1200");
                btnHD90.Text = rsx.GetString("btn_HD90");
            }
            catch (Exception err)
            {
                // An exception here stops the remaining assignments, so any later controls keep
                // their designer text. The error is then shown in a non-modal ScreenErrorMessage
                // window.
                Form a = new Form();
                a = new ScreenErrorMessage(err);
                a.Show();
            }
        }

        private void btnEZDT2_MouseEnter(object sender, EventArgs e)
        {
            // All eight buttons share these two images, so changing either resource changes every
            // button's hover look.
            btnEZDT2.Image = Resources.bt_printer_model_rollover;
        }

        private void btnEZDT2_MouseLeave(object sender, EventArgs e)
        {
            btnEZDT2.Image = Resources.bt_printer_model;
        }
        /// <summary>
        /// This is evaluated once, when the type is first used, and it ends with a backslash so
        /// that folder names can be appended directly. For example, the HD90 handler resolves to
        /// StartupPath\Download\SpareParts\HD90\HD90_QG_en.pdf.
        /// </summary>
        static string strPath = Application.StartupPath.ToString() + "\\Download\\SpareParts\\";
        private void btnEZDT2_Click(object sender, EventArgs e)
        {
            try
            {
                // This tells the button it is not the form's default button, so clicking it does
                // not leave it drawn as the default. In the designer, btnEZDT2 alone also carries
                // DialogResult OK.
                btnEZDT2.NotifyDefault(false);
                // A document path is opened with its associated program. A missing file or a
                // missing association throws, and the catch below then shows ScreenPDFPopUp
                // without saying which file failed.
                Process.Start(strPath + "EZDT2\\EZDT series_Clean TPH manual_100916.pdf");
            }
            catch
            {
                Form c = new Form();
                c = new ScreenPDFPopUp();
                c.Show();
            }
        }

        private void btnEZDT4_Click(object sender, EventArgs e)
        {
            try
            {
                btnEZDT4.NotifyDefault(false);
                // This uses the same file name as EZDT2 but under its own EZDT4 folder, so each
                // folder needs its own copy.
                Process.Start(strPath + "EZDT4\\EZDT series_Clean TPH manual_100916.pdf");
            }
            catch
            {
                Form c = new Form();
                c = new ScreenPDFPopUp();
                c.Show();
            }
        }

        private void btnHD90_Click(object sender, EventArgs e)
        {
            try
            {
                btnHD90.NotifyDefault(false);
                // The HD90 is the only model here that uses a differently named guide file.
                Process.Start(strPath + "HD90\\HD90_QG_en.pdf");
            }
            catch
            {
                Form c = new Form();
                c = new ScreenPDFPopUp();
                c.Show();
            }
        }

        private void btnEZ1100_Click(object sender, EventArgs e)
        {
            try
            {
                btnEZ1100.NotifyDefault(false);
                // EZ1100 and EZPi1200 open identically named files from separate folders.
                Process.Start(strPath + "EZ1100\\EZ Desktop series_Clean TPH manual_100916.pdf");
            }
            catch
            {
                Form c = new Form();
                c = new ScreenPDFPopUp();
                c.Show();
            }
        }

        private void btnEZPi1200_Click(object sender, EventArgs e)
        {
            try
            {
                btnEZPi1200.NotifyDefault(false);
                Process.Start(strPath + "EZPi1200-1300\\EZ Desktop series_Clean TPH manual_100916.pdf");
            }
            catch
            {
                Form c = new Form();
                c = new ScreenPDFPopUp();
                c.Show();
            }
        }

        private void btnEZ1105_Click(object sender, EventArgs e)
        {
            try
            {
                btnEZ1105.NotifyDefault(false);
                // The folder name uses a hyphen where the button text uses a slash, because a
                // slash cannot appear in a folder name.
                Process.Start(strPath + "EZ1105-1305\\EZ1105 & 1305_Clean TPH manual_100916.pdf");
            }
            catch
            {
                Form c = new Form();
                c = new ScreenPDFPopUp();
                c.Show();
            }
        }

        private void btnEZ2200_Click(object sender, EventArgs e)
        {
            try
            {
                btnEZ2200.NotifyDefault(false);
                // EZ2200 and EZ6200 share this file name, each under its own model folder.
                Process.Start(strPath + "EZ2200-2300\\EZ Industrial_Clean TPH manual_100916.pdf");
            }
            catch
            {
                Form c = new Form();
                c = new ScreenPDFPopUp();
                c.Show();
            }
        }

        private void btnEZ6200_Click(object sender, EventArgs e)
        {
            try
            {
                btnEZ6200.NotifyDefault(false);
                Process.Start(strPath + "EZ6200-6300\\EZ Industrial_Clean TPH manual_100916.pdf");
            }
            catch
            {
                Form c = new Form();
                c = new ScreenPDFPopUp();
                c.Show();
            }
        }

        private void btnEZDT4_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the button restores the normal image, undoing the rollover image set on
            // entry.
            btnEZDT4.Image = Resources.bt_printer_model;
        }

        private void btnEZDT4_MouseEnter(object sender, EventArgs e)
        {
            btnEZDT4.Image = Resources.bt_printer_model_rollover;
        }

        private void btnHD90_MouseEnter(object sender, EventArgs e)
        {
            btnHD90.Image = Resources.bt_printer_model_rollover;
        }

        private void btnHD90_MouseLeave(object sender, EventArgs e)
        {
            btnHD90.Image = Resources.bt_printer_model;
        }

        private void btnEZ1100_MouseEnter(object sender, EventArgs e)
        {
            btnEZ1100.Image = Resources.bt_printer_model_rollover;
        }

        private void btnEZ1100_MouseLeave(object sender, EventArgs e)
        {
            btnEZ1100.Image = Resources.bt_printer_model;
        }

        private void btnEZPi1200_MouseLeave(object sender, EventArgs e)
        {
            btnEZPi1200.Image = Resources.bt_printer_model;
        }

        private void btnEZPi1200_MouseEnter(object sender, EventArgs e)
        {
            btnEZPi1200.Image = Resources.bt_printer_model_rollover;
        }

        private void btnEZ1105_MouseEnter(object sender, EventArgs e)
        {
            btnEZ1105.Image = Resources.bt_printer_model_rollover;
        }

        private void btnEZ1105_MouseLeave(object sender, EventArgs e)
        {
            btnEZ1105.Image = Resources.bt_printer_model;
        }

        private void btnEZ2200_MouseLeave(object sender, EventArgs e)
        {
            btnEZ2200.Image = Resources.bt_printer_model;
        }

        private void btnEZ2200_MouseEnter(object sender, EventArgs e)
        {
            btnEZ2200.Image = Resources.bt_printer_model_rollover;
        }

        private void btnEZ6200_MouseEnter(object sender, EventArgs e)
        {
            btnEZ6200.Image = Resources.bt_printer_model_rollover;
        }

        private void btnEZ6200_MouseLeave(object sender, EventArgs e)
        {
            // This is the last hover pair, and it follows the same pattern as the other seven
            // buttons.
            btnEZ6200.Image = Resources.bt_printer_model;
        }
    }
}
