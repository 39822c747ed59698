/*
 * Shows a borderless page, with fuchsia made see-through, where the user picks one of four
 * printer-model buttons and gets a video popup for that model. The constructor builds the
 * controls, turns on double buffering, fills in and places the text through SetLabelName, then
 * creates the setpopupdisplay helper. Every model click handler and the form's own click use that
 * helper. Each model click writes a fixed key to Common.Common.CurrentPrinterName before it builds
 * a VideoPopUp and hands it to the helper. Hover handlers swap button images between two
 * resources, and the link label opens the address read from rsx.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Gallarex.Common;
using Controls = Gallarex.InstallationForms;
using System.Diagnostics;
using Gallarex.Properties;
using System.Resources;
using System.Threading;

namespace Gallarex.InstallationForms
{
    public partial class Other9 : BaseForm
    {

        #region Declaration

        /// <summary>
        /// Helper shared by every click handler. It stays at its default until the constructor
        /// assigns it after SetLabelName, so no handler can run before it exists.
        /// </summary>
        setpopupdisplay objSetPopup  = default(setpopupdisplay);

        #endregion

        #region Events

        #region Form Events

        public Other9()
        {
            InitializeComponent();

            //Set the form to use buffering
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            SetLabelName();

            // Created only after InitializeComponent has wired the click events, but before the
            // form is shown, so a click always finds it set.
            objSetPopup = new setpopupdisplay();

            SetFormText(this);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds the WS_EX_COMPOSITED extended window style. Windows then paints the form
                // and all its child controls together with double buffering, which cuts the
                // flicker from the transparent labels and buttons.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        #endregion

        /// <summary>
        /// Fills every caption from rsx by key, then lines up the bottom sentence from left to
        /// right. Any failure shows a ScreenErrorMessage and leaves the captions the designer set.
        /// </summary>
        private void SetLabelName()
        {
            try
            {
                lblVideoLibInfo.Text = rsx.GetString("lbl_VideoLibInfo");

                //if the first label is empty then set the location of next label to the location of first label
                if (string.IsNullOrEmpty(lblVideoLibInfo.Text))
                {
                    lblVideoLibInfo1.Location = lblVideoLibInfo.Location;
                }

                lblvideo2.Text = rsx.GetString("lbl_VideoLibInfo4");

                lblVideoLibInfo1.Text = rsx.GetString("lbl_VideoLibInfo1");

                //if language is not english then set the font size
                if (Thread.CurrentThread.CurrentCulture.Name.Trim() != "en-US")
                {
                    // Cultures other than en-US drop from the designer's 11 pixel font to 10
                    // pixels. The text is set after the font, so the auto-sized width already
                    // reflects the smaller font.
                    this.lblVideoLibInfo2.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);

                }

                lblVideoLibInfo2.Text = rsx.GetString("lbl_VideoLibInfo2");

                //set the location of link label near second label
                lnklblVideoLibLink.Left = lblVideoLibInfo2.Left + lblVideoLibInfo2.Width;
                
                lnklblVideoLibLink.Text = rsx.GetString("lnk_VideoLibLink");

                //set the location of next label after link
                lblVideoLibInfo3.Left = lnklblVideoLibLink.Left + lnklblVideoLibLink.Width;
                
                lblVideoLibInfo3.Text = rsx.GetString("lbl_VideoLibInfo3");
                

            }
            catch (Exception ex)
            {
                // The ScreenErrorMessage is shown without blocking, so the form stays usable after
                // the error.
                Form changeFormColor = new Form();
                changeFormColor = new ScreenErrorMessage(ex);
                changeFormColor.Show();
            }
        }

        private void lnklblVideoLibLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the address looked up again from rsx, not the label's text, with the
                // shell's default handler.
                Process.Start(rsx.GetString("lnk_VideoLibLink"));
            }
            catch (Exception ex)
            {
                Form changeFormColor = new Form();
                changeFormColor = new ScreenErrorMessage(ex);
                changeFormColor.Show();
            }
        }

        private void btnEZDT2_MouseEnter(object sender, EventArgs e)
        {
            // Hover swaps to the rollover image, and the matching MouseLeave handler restores the
            // normal one. The other three buttons follow the same pattern.
            btnEZDT2.Image = Gallarex.Properties.Resources.bt_printer_model_rollover;
        }

        private void btnEZDT2_MouseLeave(object sender, EventArgs e)
        {
            btnEZDT2.Image = Gallarex.Properties.Resources.bt_printer_model;
        }

        #endregion

        private void btnEZDT2_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the default-button outline so the flat, borderless look is kept.
                btnEZDT2.NotifyDefault(false);
                // The shared model key is written before the VideoPopUp is built, so anything
                // reading it during or after construction sees this model.
                Common.Common.CurrentPrinterName = "EZDT2";
                Form changeFormColor = new Form();
                changeFormColor = new VideoPopUp();
                // The popup, the clicked button and this form all go to the helper, which receives
                // the button as the anchor.
                objSetPopup.SetPositionOfForm(changeFormColor, btnEZDT2, this);
            }
            catch (Exception ex)
            {
                Form changeFormColor = new Form();
                changeFormColor = new ScreenErrorMessage(ex);
                changeFormColor.Show();
            }
        }

        private void btnEZ1100_Click(object sender, EventArgs e)
        {
            try
            {
                btnEZ1100.NotifyDefault(false);
                Common.Common.CurrentPrinterName = "EZ1100";
                Form changeFormColor = new Form();
                changeFormColor = new VideoPopUp();
                objSetPopup.SetPositionOfForm(changeFormColor, btnEZ1100, this);
            }
            catch (Exception ex)
            {
                Form changeFormColor = new Form();
                changeFormColor = new ScreenErrorMessage(ex);
                changeFormColor.Show();
            }
        }

        private void btnEZ1105_Click(object sender, EventArgs e)
        {
            try
            {
                btnEZ1105.NotifyDefault(false);
                Common.Common.CurrentPrinterName = "EZ1105-1305";
                Form changeFormColor = new Form();
                changeFormColor = new VideoPopUp();
                objSetPopup.SetPositionOfForm(changeFormColor, btnEZ1105, this);
            }
            catch (Exception ex)
            {
                Form changeFormColor = new Form();
                changeFormColor = new ScreenErrorMessage(ex);
                changeFormColor.Show();
            }
        }

        /// <summary>
        /// The designer wires the btnEZ2000 button to this handler.
        /// </summary>
        private void btnEZ2200_Click(object sender, EventArgs e)
        {
            try
            {
                btnEZ2000.NotifyDefault(false);
                Common.Common.CurrentPrinterName = "EZ2200-2300";
                Form changeFormColor = new Form();
                changeFormColor = new VideoPopUp();
                objSetPopup.SetPositionOfForm(changeFormColor, btnEZ2000, this);
            }
            catch (Exception ex)
            {
                Form changeFormColor = new Form();
                changeFormColor = new ScreenErrorMessage(ex);
                changeFormColor.Show();
            }
        }

        private void btnEZ1100_MouseEnter(object sender, EventArgs e)
        {
            btnEZ1100.Image = Gallarex.Properties.Resources.bt_printer_model_rollover;
        }

        private void btnEZ1100_MouseLeave(object sender, EventArgs e)
        {
            btnEZ1100.Image = Gallarex.Properties.Resources.bt_printer_model;
        }

        private void btnEZ1105_MouseEnter(object sender, EventArgs e)
        {
            btnEZ1105.Image = Gallarex.Properties.Resources.bt_printer_model_rollover;
        }

        private void btnEZ1105_MouseLeave(object sender, EventArgs e)
        {
            btnEZ1105.Image = Gallarex.Properties.Resources.bt_printer_model;
        }

        private void btnEZ2000_MouseLeave(object sender, EventArgs e)
        {
            btnEZ2000.Image = Gallarex.Properties.Resources.bt_printer_model;
        }

        private void btnEZ2000_MouseEnter(object sender, EventArgs e)
        {
            btnEZ2000.Image = Gallarex.Properties.Resources.bt_printer_model_rollover;
        }

        private void Other9_Click(object sender, EventArgs e)
        {
            // A click on the form's background passes this form to the helper's closeotherpopup.
            objSetPopup.closeotherpopup(this);
        }

    }

}
