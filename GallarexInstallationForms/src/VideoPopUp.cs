/*
 * Pops up a small, centered, borderless window with two guidance-video buttons, one for loading
 * ribbons and labels and one for printer calibration, chosen for the printer named in the shared
 * Common.Common.CurrentPrinterName. The constructor turns on buffered painting, creates the popup
 * helper, localizes the captions and then picks a printer picture. Each click builds a file path
 * from the startup folder plus a fixed file name, chosen by the first model substring found in the
 * printer name. It hands that path to Process.Start and closes the window whether or not the start
 * worked. Failures are shown through the popup helper instead of being thrown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using Gallarex.MasterPage;
using Gallarex.Common;
using Gallarex.InstallationForms;
using Gallarex.Properties;

namespace Gallarex.InstallationForms
{
    public partial class VideoPopUp : BaseForm
    {
        /// <summary>
        /// The constructor creates this before SetLabelName and LoadPrinterImage because the catch
        /// blocks of both use it; if it were still null there, a caught error would turn into a
        /// second exception.
        /// </summary>
        private setpopupdisplay objSetPopup;

        #region " Constructor "
        //Form loading - Constructor
        public VideoPopUp()
        {
            InitializeComponent();
            SetStyle(ControlStyles.UserPaint, true);
            //All painting occurs inside the OnPaint method of the requesting control. GDI+does not erase the backcolor before calling OnPaint. 
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            //Ignores the WM_ERASEBKGND message to potentially avoid flicker caused by repainting the background.
            SetStyle(ControlStyles.DoubleBuffer, true);
            //custom painting has been done against an off-screen buffered rendering surface.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            //call with AllPaintingInWmPaint and DoubleBuffer parameters will enhance performance of your controls (re-painted Form). 
            objSetPopup = new setpopupdisplay();
            SetLabelName();
            LoadPrinterImage();
            SetFormText(this);
        }
        //Added to support double buffer-----------
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;   // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }
        #endregion

        #region " SetLabelName "
        //Dynamic Label Name
        private void SetLabelName()
        {
            try
            {
                // Any culture name other than exactly "en-US", e.g. "de-DE" or the empty invariant
                // name, changes both buttons from the designer's 12-pixel bold to 10-pixel regular
                // text.
                if (System.Threading.Thread.CurrentThread.CurrentCulture.Name.Trim() != "en-US")
                {
                    btnRibbons.Font = new Font("Century Gothic", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
                    btnCalibration.Font = new Font("Century Gothic", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
                }
                // The font change comes before the lookups, so a failing lookup still leaves the
                // smaller font in place while any caption not yet replaced keeps its designer
                // text.
                btnCalibration.Text = rsx.GetString("btn_Calibration");
                btnRibbons.Text = rsx.GetString("btn_Ribbons");
            }
            catch (Exception ex)
            {
                Form error = new Form();
                error = new ScreenErrorMessage(ex);
                objSetPopup.Openpopupform(error, this);
            }
        }
        #endregion

        #region " LoadPrinterImage "
        private void LoadPrinterImage()
        {
            try
            {
                //Printer Image
                if ((Common.Common.CurrentPrinterName != null) && (Common.Common.CurrentPrinterName.Trim() != ""))
                {
                    // A null or blank name skips every check. Otherwise the first Contains match
                    // in this order wins, and a name that matches none of the substrings keeps the
                    // designer picture. Contains is case-sensitive, so a lower-case model name
                    // would not match.
                    if (Common.Common.CurrentPrinterName.Contains("EZ2200-2300"))
                    {
                        this.PctPrinter.Image = Gallarex.Properties.Resources.pop_ezpi2200_upper;
                    }
                    else if (Common.Common.CurrentPrinterName.Contains("EZ6200-6300"))
                    {
                        this.PctPrinter.Image = Gallarex.Properties.Resources.pop_ez6200_upper;
                    }
                    else if (Common.Common.CurrentPrinterName.Contains("EZPi1200-1300"))
                    {
                        this.PctPrinter.Image = Gallarex.Properties.Resources.pop_ezpi1200;
                    }
                    else if (Common.Common.CurrentPrinterName.Contains("EZ1100"))
                    {
                        this.PctPrinter.Image = Gallarex.Properties.Resources.pop_ez1100_upper;
                    }
                    else if (Common.Common.CurrentPrinterName.Contains("EZ1105-1305"))
                    {
                        this.PctPrinter.Image = Gallarex.Properties.Resources.pop_ez1105_upper;
                    }
                    else if (Common.Common.CurrentPrinterName.Contains("EZDT4"))
                    {
                        this.PctPrinter.Image = Gallarex.Properties.Resources.pop_ezdt4_upper;
                    }
                    else if (Common.Common.CurrentPrinterName.Contains("EZDT2"))
                    {
                        this.PctPrinter.Image = Gallarex.Properties.Resources.pop_ezdt2_upper;
                    }
                    else if (Common.Common.CurrentPrinterName.Contains("HD90"))
                    {
                        this.PctPrinter.Image = Gallarex.Properties.Resources.pop_hd90;
                    }
                }
            }
            catch (Exception ex)
            {
                Form error = new Form();
                error = new ScreenErrorMessage(ex);
                objSetPopup.Openpopupform(error, this);
            }
        }
        #endregion

        #region " btnRibbons_Click "
        //Click--> On Video3 form Button (Guidance Video)
        private void btnRibbons_Click(object sender, EventArgs e)
        {
            // The folder is always en-US, whatever the current culture. For example, a printer
            // name containing "EZDT4" gives StartupPath +
            // "\Download\Video\RibbonsLabels\en-US\EZDT4_Eng_Loading.wmv".
            string Videofilepath = System.Windows.Forms.Application.StartupPath.ToString() + "\\Download\\Video\\RibbonsLabels\\en-US\\";
            try
            {
                this.btnRibbons.NotifyDefault(false);
                // This chain has a G500 case that LoadPrinterImage lacks, so such a printer keeps
                // the default picture but still gets its own video. If the name is null, blank or
                // unmatched, the bare folder path is started.
                if ((Common.Common.CurrentPrinterName != null) && (Common.Common.CurrentPrinterName.Trim() != ""))
                {
                    if (Common.Common.CurrentPrinterName.Contains("EZ2200-2300"))
                    {
                        Videofilepath = Videofilepath + "EZ2200_Eng_Loading.wmv";
                    }
                    else if (Common.Common.CurrentPrinterName.Contains("EZ6200-6300"))
                    {
                        Videofilepath = Videofilepath + "EZ6200_Eng_Loading.wmv";
                    }
                    else if (Common.Common.CurrentPrinterName.Contains("EZPi1200-1300"))
                    {
                        Videofilepath = Videofilepath + "EZPi 1200_Eng_Loading.wmv";
                    }
                    else if (Common.Common.CurrentPrinterName.Contains("EZ1100"))
                    {
                        Videofilepath = Videofilepath + "EZ1100_Eng_Loading.wmv";
                    }
                    else if (Common.Common.CurrentPrinterName.Contains("EZ1105-1305"))
                    {
                        Videofilepath = Videofilepath + "ez1105 1305_Eng_Loading.wmv";
                    }
                    else if (Common.Common.CurrentPrinterName.Contains("EZDT4"))
                    {
                        Videofilepath = Videofilepath + "EZDT4_Eng_Loading.wmv";
                    }
                    else if (Common.Common.CurrentPrinterName.Contains("EZDT2"))
                    {
                        Videofilepath = Videofilepath + "EZDT2_Eng_Loading.wmv";
                    }
                    else if (Common.Common.CurrentPrinterName.Contains("HD90"))
                    {
                        Videofilepath = Videofilepath + "EZDT2_Eng_Loading.wmv";
                    }
                    else if (Common.Common.CurrentPrinterName.Contains("G500"))
                    {
                        Videofilepath = Videofilepath + "G500_Eng_Loading.wmv";
                    }
                }
                // Process.Start opens the path through the shell, so the program that the system
                // associates with the file type plays it. A missing file makes Process.Start
                // throw, and the catch opens ScreenPlayerPopUp in its place.
                Process.Start(Videofilepath);
            }
            catch
            {
                Form error = new Form();
                error = new ScreenPlayerPopUp();
                objSetPopup.Openpopupform(error, this);
            }
            // This runs after both the success path and the failure path, so any click closes the
            // popup, after any ScreenPlayerPopUp has been handed to the helper.
            this.Close();
        }
        #endregion

        #region " btnCalibration_Click "
        //Click--> On Calibration Button (Guidance Video)
        private void btnCalibration_Click(object sender, EventArgs e)
        {
            // This uses the same scheme as the ribbons handler, but with the Calibration folder
            // and lower-case file names. For example, "EZ6200-6300" in the printer name gives
            // StartupPath + "\Download\Video\Calibration\en-US\ez6200__Eng_calibration.wmv".
            string Videofilepath = System.Windows.Forms.Application.StartupPath.ToString() + "\\Download\\Video\\Calibration\\en-US\\";
            try
            {
                this.btnCalibration.NotifyDefault(false);
                if ((Common.Common.CurrentPrinterName != null) && (Common.Common.CurrentPrinterName.Trim() != ""))
                {
                    if (Common.Common.CurrentPrinterName.Contains("EZ2200-2300"))
                    {
                        Videofilepath = Videofilepath + "ez2200__Eng_calibration.wmv";
                    }
                    else if (Common.Common.CurrentPrinterName.Contains("EZ6200-6300"))
                    {
                        Videofilepath = Videofilepath + "ez6200__Eng_calibration.wmv";
                    }
                    else if (Common.Common.CurrentPrinterName.Contains("EZPi1200-1300"))
                    {
                        Videofilepath = Videofilepath + "ezpi1200__Eng_calibration.wmv";
                    }
                    else if (Common.Common.CurrentPrinterName.Contains("EZ1100"))
                    {
                        Videofilepath = Videofilepath + "ez1100__Eng_calibration.wmv";
                    }
                    else if (Common.Common.CurrentPrinterName.Contains("EZ1105-1305"))
                    {
                        Videofilepath = Videofilepath + "ez1105_1305 __Eng_calibration.wmv";
                    }
                    else if (Common.Common.CurrentPrinterName.Contains("EZDT4"))
                    {
                        Videofilepath = Videofilepath + "ezdt4__Eng_calibration.wmv";
                    }
                    else if (Common.Common.CurrentPrinterName.Contains("EZDT2"))
                    {
                        Videofilepath = Videofilepath + "ezdt2__Eng_calibration.wmv";
                    }
                    else if (Common.Common.CurrentPrinterName.Contains("HD90"))
                    {
                        Videofilepath = Videofilepath + "ezdt2__Eng_calibration.wmv";
                    }
                    else if (Common.Common.CurrentPrinterName.Contains("G500"))
                    {
                        Videofilepath = Videofilepath + "g500__Eng_calibration.wmv";
                    }
                }
                Process.Start(Videofilepath);
            }
            catch
            {
                Form error = new Form();
                error = new ScreenPlayerPopUp();
                objSetPopup.Openpopupform(error, this);
            }
            this.Close();
        }
        #endregion

        #region " MouseEvent "
        /// <summary>
        /// The designer attaches the Enter handlers to MouseHover, so the rollover image appears
        /// only once the pointer rests on a button; MouseLeave puts the resting image back.
        /// </summary>
        private void btnRibbons_MouseEnter(object sender, EventArgs e)
        {
            this.btnRibbons.Image = Gallarex.Properties.Resources.bt_loadingribbons_Rollover;
        }

        private void btnRibbons_MouseLeave(object sender, EventArgs e)
        {
            this.btnRibbons.Image = Gallarex.Properties.Resources.bt_loadingribbons;
        }

        private void btnCalibration_MouseLeave(object sender, EventArgs e)
        {
            this.btnCalibration.Image = Gallarex.Properties.Resources.bt_loadingribbons;
        }

        private void btnCalibration_MouseEnter(object sender, EventArgs e)
        {
            this.btnCalibration.Image = Gallarex.Properties.Resources.bt_loadingribbons_Rollover;
        }
        #endregion

    }
}
