/*
 * Shows a small borderless pop-up that offers three accessory installation guides for the selected
 * printer. The constructor builds the designer layout, replaces the button captions with resource
 * strings and swaps the printer picture based on Common.Common.CurrentPrinterName. Each button
 * switches between two shared images on mouse enter and leave. On click, a button builds a PDF
 * path under the startup folder and passes it to Process.Start, shows ScreenPDFPopUp if that
 * throws, and then closes the form. Errors while setting captions or the picture are shown as a
 * ScreenErrorMessage through objSetPopup, so that helper must exist before those calls.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Gallarex.Common;

namespace Gallarex.InstallationForms
{
    /// <summary>
    /// Accessories pop-up form
    /// </summary>
    public partial class AccessoriesPopUp3 : BaseForm
    {
        #region VARIABLE DECLARATION
        /// <summary>
        /// Helper that shows error pop-ups with this form passed as the parent; every catch block
        /// in the class relies on it.
        /// </summary>
        private setpopupdisplay objSetPopup;
        #endregion
        #region INITIALIZATION

        public AccessoriesPopUp3()
        {
            InitializeComponent();

            // Turns on user painting and double buffering so the transparent flat buttons are
            // drawn off-screen first and then shown over the background image in one step.
            this.SetStyle(
            ControlStyles.UserPaint |
            ControlStyles.AllPaintingInWmPaint |
            ControlStyles.DoubleBuffer |
            ControlStyles.OptimizedDoubleBuffer, true);

            // Must be created before SetLabelName and LoadPrinterImage, because their catch blocks
            // call objSetPopup; if it were created later, a failure there would throw a
            // NullReferenceException instead of showing the error form.
            this.objSetPopup = new setpopupdisplay();
            SetLabelName();
            LoadPrinterImage();
            SetFormText(this);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // Adds the composited extended style on top of the styles the base form supplies,
                // so Windows paints the form and its child controls bottom to top into one buffer.
                CreateParams oCp = base.CreateParams;
                oCp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED
                return oCp;
            }
        }
        #endregion

        #region FUNCTIONS
        /// <summary>
        /// Set Screen Name
        /// </summary>
        private void SetLabelName()
        {
            try
            {
                // If any lookup throws, the assignments after it are skipped and those buttons
                // keep their designer text.
                btnParallel.Text = rsx.GetString("btn_Parallel");
                btnCutter.Text = rsx.GetString("btn_Cutter");
                btnInternal.Text = rsx.GetString("btn_Internal");
            }
            catch (Exception ex)
            {
                Form errmsg = new Form();
                errmsg = new ScreenErrorMessage(ex);
                // After the error form is handed to objSetPopup, the constructor carries on with
                // the picture and form text.
                objSetPopup.Openpopupform(errmsg, this);
            }
        }

        /// <summary>
        /// LoadPrinterImage method to sets the Printer Image based on the CurrentPrinterName
        /// </summary>
        private void LoadPrinterImage()
        {
            try
            {
                // A null, empty or whitespace-only printer name leaves the designer image
                // pop_ez1100 in place.
                if (Common.Common.CurrentPrinterName != null && Common.Common.CurrentPrinterName.Trim() != "")
                {
                    // Contains is case-sensitive and the checks run in order, so a name containing
                    // both EZ2050 and EZ2250i gets the 2050 image, and any other name keeps
                    // pop_ez1100.
                    if (Common.Common.CurrentPrinterName.Contains("EZ2050"))
                    {
                        PctPrinter.Image = Gallarex.Properties.Resources.pop_2050_upper;

                    }
                    else if (Common.Common.CurrentPrinterName.Contains("EZ2250i"))
                    {
                        PctPrinter.Image = Gallarex.Properties.Resources.pop_2250i_upper;

                    }

                }
            }
            catch (Exception ex)
            {
                Form errmsg = new Form();
                errmsg = new ScreenErrorMessage(ex);
                objSetPopup.Openpopupform(errmsg, this);
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// cut mouse enter action
        /// </summary>
        private void btnCutter_MouseEnter(object sender, EventArgs e)
        {
            // All three buttons share this rollover image, and each leave handler restores
            // bt_Accessories.
            btnCutter.Image = Gallarex.Properties.Resources.bt_Accessories_Rollover;
        }
        /// <summary>
        /// cut mouse leave action
        /// </summary>
        private void btnCutter_MouseLeave(object sender, EventArgs e)
        {
            btnCutter.Image = Gallarex.Properties.Resources.bt_Accessories;
        }
        /// <summary>
        /// cutter click event
        /// </summary>
        private void btnCutter_Click(object sender, EventArgs e)
        {
            // This is built outside the try, so an exception from strAccessoriesLanguagePath is
            // not caught here and Close is not reached.
            String pdfpath = Application.StartupPath.ToString() + @"\Download\Accessories\" + Gallarex.Common.Common.strAccessoriesLanguagePath();
            try
            {
                // Tells the button it is not the default button, so it is not drawn with the
                // default-button look.
                btnCutter.NotifyDefault(false);
                if (Common.Common.CurrentPrinterName != null && Common.Common.CurrentPrinterName.Trim() != "")
                {
                    // EZ2050 and EZ2250i both map to the same 2000 series cutter guide; with any
                    // other printer name, or none, nothing is appended and the bare language
                    // folder path is passed to Process.Start.
                    if (Common.Common.CurrentPrinterName.Contains("EZ2050"))
                    {
                        pdfpath = pdfpath + @"2000 series_Cutter Installation.pdf";

                    }
                    else if (Common.Common.CurrentPrinterName.Contains("EZ2250i"))
                    {
                        pdfpath = pdfpath + @"2000 series_Cutter Installation.pdf";

                    }

                }
                // A missing file or any other start failure lands in the catch, which shows
                // ScreenPDFPopUp instead of the guide.
                System.Diagnostics.Process.Start(pdfpath);
            }
            catch
            {
                Form errmsg = new Form();
                errmsg = new ScreenPDFPopUp();
                objSetPopup.Openpopupform(errmsg, this);
            }
            // Runs after both success and failure, so the pop-up closes once the guide is started
            // or once the error form call returns.
            Close();
        }
        /// <summary>
        /// Parallel mouse enter action
        /// </summary>
        private void btnParallel_MouseEnter(object sender, EventArgs e)
        {
            btnParallel.Image = Gallarex.Properties.Resources.bt_Accessories_Rollover;
        }
        /// <summary>
        /// Parallel mouse leave action
        /// </summary>
        private void btnParallel_MouseLeave(object sender, EventArgs e)
        {
            btnParallel.Image = Gallarex.Properties.Resources.bt_Accessories;
        }
        /// <summary>
        /// Parallel click event
        /// </summary>
        private void btnParallel_Click(object sender, EventArgs e)
        {
            // Same flow as btnCutter_Click, except that a matching printer name appends the
            // parallel installation guide.
            String pdfpath = Application.StartupPath.ToString() + @"\Download\Accessories\" + Gallarex.Common.Common.strAccessoriesLanguagePath();
            try
            {
                btnParallel.NotifyDefault(false);
                if (Common.Common.CurrentPrinterName != null && Common.Common.CurrentPrinterName.Trim() != "")
                {
                    if (Common.Common.CurrentPrinterName.Contains("EZ2050"))
                    {
                        pdfpath = pdfpath + @"2000 series_Parallel Installation.pdf";

                    }
                    else if (Common.Common.CurrentPrinterName.Contains("EZ2250i"))
                    {
                        pdfpath = pdfpath + @"2000 series_Parallel Installation.pdf";

                    }

                }
                System.Diagnostics.Process.Start(pdfpath);
            }
            catch
            {
                Form errmsg = new Form();
                errmsg = new ScreenPDFPopUp();
                objSetPopup.Openpopupform(errmsg, this);
            }
            Close();
        }
        /// <summary>
        /// Internal mouse enter action
        /// </summary>
        private void btnInternal_MouseEnter(object sender, EventArgs e)
        {
            btnInternal.Image = Gallarex.Properties.Resources.bt_Accessories_Rollover;
        }
        /// <summary>
        /// Internal mouse leave action
        /// </summary>
        private void btnInternal_MouseLeave(object sender, EventArgs e)
        {
            btnInternal.Image = Gallarex.Properties.Resources.bt_Accessories;
        }
        /// <summary>
        /// Internal click event
        /// </summary>
        private void btnInternal_Click(object sender, EventArgs e)
        {
            // Unlike the other two buttons, the folder is fixed to en-US and is not taken from
            // strAccessoriesLanguagePath, so the rewinder guide is looked up in that folder for
            // every language.
            String pdfpath = Application.StartupPath.ToString() + @"\Download\Accessories\en-US\";
            try
            {
                btnInternal.NotifyDefault(false);
                if (Common.Common.CurrentPrinterName != null && Common.Common.CurrentPrinterName.Trim() != "")
                {
                    if (Common.Common.CurrentPrinterName.Contains("EZ2050"))
                    {
                        pdfpath = pdfpath + @"2000 series_Rewinder Installation.pdf";

                    }
                    else if (Common.Common.CurrentPrinterName.Contains("EZ2250i"))
                    {
                        pdfpath = pdfpath + @"2000 series_Rewinder Installation.pdf";

                    }

                }
                System.Diagnostics.Process.Start(pdfpath);
            }
            catch
            {
                Form errmsg = new Form();
                errmsg = new ScreenPDFPopUp();
                objSetPopup.Openpopupform(errmsg, this);
            }
            Close();
        }
        #endregion
    }
}
