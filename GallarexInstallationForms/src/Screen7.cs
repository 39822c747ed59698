/*
 * Shows the installer step that asks the user to load labels and ribbons into the printer and
 * offers a video about it. The constructor builds the designer controls and turns on
 * double-buffered painting. SetLabelName then fills the text from rsx and chains the three title
 * labels into one row, so each starts where the previous one ends. Clicking the watch button loads
 * Screen8 into the MDIMainForm parent. Only if that raises a COMException does the code fall back
 * to opening a local video file chosen from Common.Common.PrinterName.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Gallarex.Common;
using Gallarex.MasterPage;

namespace Gallarex.InstallationForms
{
    public partial class Screen7 : BaseForm
    {
        /// <summary>
        /// InitializeComponent must come before SetLabelName, which measures the label widths and
        /// writes their text.
        /// </summary>
        public Screen7()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetLabelName();
            SetFormText(this);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // Copies the base creation parameters and ORs one extra extended-style bit in,
                // keeping the base styles.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        private void SetLabelName()
        {
            try
            {
                lblPrinterLoadedTitle.Text = rsx.GetString("lbl_PrinterLoadedTitle");
                // The first label's text is set before its width is read, so the AutoSize width
                // reflects the translated text. Example: with the designer values X=27 and width
                // 298, the second label moves to 325. If the translation widened the first label
                // to 350, it would move to 377.
                lblPrinterLoadedTitle1.Left = lblPrinterLoadedTitle.Location.X + lblPrinterLoadedTitle.Width;
                lblPrinterLoadedTitle1.Text = rsx.GetString("lbl_PrinterLoadedTitle1");
                // Same chaining for the third label, using the second label's width after its new
                // text was set on the line above.
                lblPrinterLoadedTitle2.Left = lblPrinterLoadedTitle1.Location.X + lblPrinterLoadedTitle1.Width;
                lblPrinterLoadedTitle2.Text = rsx.GetString("lbl_PrinterLoadedTitle2");
                btnWatchVideo.Text = rsx.GetString("btn_WatchVideo");
                lblLoadingLabels.Text = rsx.GetString("lbl_LoadingLabels");
            }
            catch (Exception ex)
            {
                // On any failure the error screen opens non-modally and the remaining text
                // assignments are skipped.
                Form erform = new Form();
                erform = new ScreenErrorMessage(ex);
                erform.Show();
                return;
            }
        }

        /// <summary>
        /// Hover swaps to bt_watch2, and leaving restores the designer's bt_watch1.
        /// </summary>
        private void btnWatchVideo_MouseEnter(object sender, EventArgs e)
        {
            btnWatchVideo.BackgroundImage = Gallarex.Properties.Resources.bt_watch2;
        }

        private void btnWatchVideo_MouseLeave(object sender, EventArgs e)
        {
            btnWatchVideo.BackgroundImage = Gallarex.Properties.Resources.bt_watch1;
        }

        private void btnWatchVideo_Click(object sender, EventArgs e)
        {
            try
            {
                // If the parent is not an MDIMainForm, the cast throws InvalidCastException, which
                // lands in the general catch below rather than the COM fallback.
                btnWatchVideo.NotifyDefault(false);
                ((MDIMainForm)this.ParentForm).LoadMainForm(new Screen8());
            }
            catch (System.Runtime.InteropServices.COMException )
            {
                // Reached only when loading Screen8 throws a COMException. The code then tries to
                // open a local loading video instead.
                try
                {
                    // strFilename stays empty when the printer name is null, blank or matches no
                    // model. In that case nothing is launched and no message is shown.
                    string strFilename = "";
                    if (Common.Common.PrinterName != null && Common.Common.PrinterName.Trim() != "")
                    {
                        // Branches are tested in order and the first match wins. The numeric and
                        // G-series checks are case-sensitive, while the DT checks lowercase the
                        // name and accept hyphen and space variants. Example: "EZ-1100 Plus"
                        // misses 2000/2200/2300, 6000/6200/6300 and 1200/1300, then matches "1100"
                        // and yields EZ1100_Eng_Loading.wmv.
                        if (Common.Common.PrinterName.Contains("2000") || Common.Common.PrinterName.Contains("2200") || Common.Common.PrinterName.Contains("2300"))
                            strFilename = "EZ2200_Eng_Loading.wmv";
                        else if (Common.Common.PrinterName.Contains("6000") || Common.Common.PrinterName.Contains("6200") || Common.Common.PrinterName.Contains("6300"))
                            strFilename = "EZ6200_Eng_Loading.wmv";
                        else if (Common.Common.PrinterName.Contains("1200") || Common.Common.PrinterName.Contains("1300"))
                            strFilename = "EZPi 1200_Eng_Loading.wmv";
                        else if (Common.Common.PrinterName.Contains("1000") || Common.Common.PrinterName.Contains("1100"))
                            strFilename = "EZ1100_Eng_Loading.wmv";
                        else if (Common.Common.PrinterName.Contains("1105") || Common.Common.PrinterName.Contains("1305"))
                            strFilename = "ez1105 1305_Eng_Loading.wmv";
                        else if (Common.Common.PrinterName.ToLower().Contains("dt4") || Common.Common.PrinterName.ToLower().Contains("dt-4") || Common.Common.PrinterName.ToLower().Contains("dt- 4") || Common.Common.PrinterName.ToLower().Contains("dt - 4")
                            || Common.Common.PrinterName.ToLower().Contains("dt -4"))
                            strFilename = "EZDT4_Eng_Loading.wmv";
                        else if (Common.Common.PrinterName.ToLower().Contains("dt2") || Common.Common.PrinterName.ToLower().Contains("dt-2") || Common.Common.PrinterName.ToLower().Contains("dt- 2") || Common.Common.PrinterName.ToLower().Contains("dt - 2")
                            || Common.Common.PrinterName.ToLower().Contains("dt -2"))
                            strFilename = "EZDT2_Eng_Loading.wmv";
                        else if (Common.Common.PrinterName.Contains("G500") || Common.Common.PrinterName.Contains("G530"))
                            strFilename = "G500_Eng_Loading.wmv";
                    }
                    // The file is always looked up in the en-US folder under the startup
                    // directory, whatever the current culture. Process.Start is given that full
                    // path directly.
                    if (strFilename != "")
                        System.Diagnostics.Process.Start(Application.StartupPath.ToString() + "\\Download\\Video\\RibbonsLabels\\en-US\\" + strFilename);
                }
                catch (Exception ex)
                {
                    // Failures inside the fallback, such as Process.Start being unable to open the
                    // file, go to the error screen.
                    Form erform = new Form();
                    erform = new ScreenErrorMessage(ex);
                    erform.Show();
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any exception other than COMException from loading Screen8 goes straight to the
                // error screen with no video fallback.
                Form erform = new Form();
                erform = new ScreenErrorMessage(ex);
                erform.Show();
                return;
            }
        }
    }
}
