/*
 * Prints with System.Drawing.Printing. The Print button builds a PrintDocument, aims it at
 * Common.Common.PrinterName when that is set, and printDoc_PrintPage draws the single page.
 * PrinterName is shared static state, read both when printing starts and while the page is drawn.
 * Failures while starting the print open a ScreenErrorMessage.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Gallarex.Common;

namespace Gallarex.InstallationForms
{
    /// <summary>
    /// Test print step, opened by Yes on Screen6: Print sends a test label to the printer chosen on
    /// Screen2 (the default printer when none was chosen).
    /// </summary>
    public class Screen10 : BaseForm
    {
        private Label lblPrintTestPageTitle;
        private Label lblTestPrintText;
        private CustButton btnPrint;

        public Screen10()
        {
            InitializeComponent();
            SetLabelName();
            SetFormText(this);
        }

        private void SetLabelName()
        {
            try
            {
                // Three strings are joined without separators into one title.
                lblPrintTestPageTitle.Text = rsx.GetString("lbl_PrintTestPageTitle") + rsx.GetString("lbl_PrintTestPageTitle1") + rsx.GetString("lbl_PrintTestPageTitle2");
                lblTestPrintText.Text = rsx.GetString("lbl_TestPrintText");
                btnPrint.Text = rsx.GetString("btn_Print");
            }
            catch (Exception ex)
            {
                Form frmError = new ScreenErrorMessage(ex);
                frmError.Show();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                btnPrint.NotifyDefault(false);
                PrintDocument printDoc = new PrintDocument();
                // A null or empty name leaves PrinterSettings on the system default printer.
                if (!string.IsNullOrEmpty(Common.Common.PrinterName))
                {
                    printDoc.PrinterSettings.PrinterName = Common.Common.PrinterName;
                }
                // The handler must be attached before Print, which raises PrintPage. HasMorePages
                // is never set, so exactly one page prints.
                printDoc.PrintPage += printDoc_PrintPage;
                printDoc.Print();
            }
            catch (Exception ex)
            {
                Form frmError = new ScreenErrorMessage(ex);
                frmError.Show();
            }
        }

        /// <summary>
        /// The test label: the test label picture with the printer's name under it.
        /// </summary>
        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The picture's top-left corner sits at the top-left of the margins.
            Image label = Properties.Resources.TestLabel;
            e.Graphics.DrawImage(label, e.MarginBounds.Location);
            // The text goes 10 units below the picture. For example, a margin top of 100 and a
            // picture 200 high put it at Y 310. The ?? "" makes a null name draw nothing instead
            // of throwing, and the label's font is reused for the printed text.
            e.Graphics.DrawString(Common.Common.PrinterName ?? "", lblTestPrintText.Font, Brushes.Black, e.MarginBounds.X, e.MarginBounds.Y + label.Height + 10);
        }

        private void InitializeComponent()
        {
            this.lblPrintTestPageTitle = new System.Windows.Forms.Label();
            this.lblTestPrintText = new System.Windows.Forms.Label();
            this.btnPrint = new CustButton();
            this.SuspendLayout();
            // 
            // lblPrintTestPageTitle
            // 
            this.lblPrintTestPageTitle.AutoSize = true;
            this.lblPrintTestPageTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblPrintTestPageTitle.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblPrintTestPageTitle.Location = new System.Drawing.Point(27, 5);
            this.lblPrintTestPageTitle.Name = "lblPrintTestPageTitle";
            // 
            // lblTestPrintText
            // 
            this.lblTestPrintText.BackColor = System.Drawing.Color.Transparent;
            this.lblTestPrintText.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblTestPrintText.Location = new System.Drawing.Point(27, 50);
            this.lblTestPrintText.Name = "lblTestPrintText";
            this.lblTestPrintText.Size = new System.Drawing.Size(590, 40);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.BackgroundImage = Properties.Resources.bt_print;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnPrint.Location = new System.Drawing.Point(30, 110);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(178, 46);
            this.btnPrint.TabIndex = 0;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // Screen10
            // 
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.ClientSize = new System.Drawing.Size(648, 370);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.lblTestPrintText);
            this.Controls.Add(this.lblPrintTestPageTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Screen10";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
