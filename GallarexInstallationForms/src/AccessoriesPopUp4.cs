/*
 * Shows a borderless pop-up with one button that opens the RS232 installation guide for the
 * EZ1105-1305 printer. The constructor lays out the form, sets the caption from the resource key
 * btn_RS232 and sets the printer picture, and any error is shown as a ScreenErrorMessage through
 * objSetPopup. A click builds the PDF path, starts it through Process.Start, shows ScreenPDFPopUp
 * on failure and then closes the form.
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
    public partial class AccessoriesPopUp4 : BaseForm
    {
        #region VARIABLE DECLARATION
        private setpopupdisplay objSetPopup;
        #endregion
        #region INITIALIZATION

        public AccessoriesPopUp4()
        {
            InitializeComponent();

            this.SetStyle(
            ControlStyles.UserPaint |
            ControlStyles.AllPaintingInWmPaint |
            ControlStyles.DoubleBuffer |
            ControlStyles.OptimizedDoubleBuffer, true);

            // Created before SetLabelName and LoadPrinterImage because their catch blocks call it.
            this.objSetPopup = new setpopupdisplay();
            SetLabelName();
            LoadPrinterImage();
            SetFormText(this);
        }

        protected override CreateParams CreateParams
        {
            get
            {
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
                btnRS232.Text = rsx.GetString("btn_RS232");
            }
            catch (Exception ex)
            {
                Form errmsg = new Form();
                errmsg = new ScreenErrorMessage(ex);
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
                if (Common.Common.CurrentPrinterName != null && Common.Common.CurrentPrinterName.Trim() != "")
                {
                    // The matching branch assigns pop_ez1105, which is the same image the designer
                    // set, so the picture is pop_ez1105 whatever the printer name is.
                    if (Common.Common.CurrentPrinterName.Contains("EZ1105-1305"))
                    {
                        PctPrinter.Image = Gallarex.Properties.Resources.pop_ez1105;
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
        /// RS232 click event
        /// </summary>
        private void btnRS232_Click(object sender, EventArgs e)
        {
            // Built outside the try; the file name is appended only when the printer name contains
            // EZ1105-1305, and otherwise the language folder path itself is passed to
            // Process.Start.
            String pdfpath = Application.StartupPath.ToString() + @"\Download\Accessories\" + Gallarex.Common.Common.strAccessoriesLanguagePath();
            try
            {
                btnRS232.NotifyDefault(false);
                if (Common.Common.CurrentPrinterName != null && Common.Common.CurrentPrinterName.Trim() != "")
                {
                    if (Common.Common.CurrentPrinterName.Contains("EZ1105-1305"))
                    {
                        pdfpath = pdfpath + @"EZ1105 & 1305_RS232 Installation.pdf";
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
            // Runs both after the guide starts and after the error form call returns.
            Close();
        }
        /// <summary>
        /// RS232 mouse enter action
        /// </summary>
        private void btnRS232_MouseEnter(object sender, EventArgs e)
        {
            // The designer wires this handler to MouseHover, so the rollover image appears only
            // after the pointer rests on the button, not as soon as it enters; MouseLeave restores
            // bt_Accessories.
            btnRS232.Image = Gallarex.Properties.Resources.bt_Accessories_Rollover;
        }
        /// <summary>
        /// RS232 mouse leave action
        /// </summary>
        private void btnRS232_MouseLeave(object sender, EventArgs e)
        {
            btnRS232.Image = Gallarex.Properties.Resources.bt_Accessories;
        }
        #endregion

    }
}
