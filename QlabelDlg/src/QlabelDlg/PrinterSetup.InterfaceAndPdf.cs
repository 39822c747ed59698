/*
 * Fills the printer-interface part of the setup form and exports the current label as a PDF.
 * SetPrinterInterfaceInitialValue builds the driver list from the SDK's valid printers and the
 * installed Windows printers, filtered by company name and a comma-separated driver filter. It
 * then restores the port radio buttons and combo selections from printjob1 and the saved Settings.
 * GetUsbPrinter, also run by the scan button handler, rediscovers USB printers and refills
 * usbCombo. PrintToPDF renders the label, or the chosen database records, to bitmaps through
 * printjob1 and writes one PDF page per bitmap, sized to the label, with an optional watermark.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Drawing;
using System.Data.SqlClient;
using QLabelSDK;
using LogLib;
using Ionic.Zip;
using DevComponents.DotNetBar;
using QlabelDlg.Properties;
using System.Linq;

namespace QlabelDlg
{	
	public partial class PrinterSetup : SocketBasicForm
	{
        private void SetPrinterInterfaceInitialValue()
        {
            // The USB list is refreshed first so that usbCombo already holds items when its
            // selection is restored further down.
            GetUsbPrinter();
            driverCombo.Items.Clear();
            foreach (string o in printjob1.ValidPrinters)
            {
                // Drivers whose name contains "GALLAREX" (any case) are hidden unless the company
                // is "GallaRex".
                if (TelleRo.TelleRo.CompanyName != "GallaRex")
                    if (o.ToUpper().IndexOf("GALLAREX") > -1)
                    {
                        continue;
                    }
                DevComponents.Editors.ComboItem co = new DevComponents.Editors.ComboItem(o);
                this.driverCombo.Items.Add(co);
            }
            // Installed Windows printers are listed only when the company is not "GallaRex". For
            // "GallaRex", only the SDK's valid printers appear.
            if (TelleRo.TelleRo.CompanyName != "GallaRex")
            {
                foreach (string o in PrinterSettings.InstalledPrinters)
                {
                    if (o.ToUpper().IndexOf("GALLAREX") > -1)
                    {
                        continue;
                    }

                    // An empty DriverFilter lets every installed printer through. Otherwise a
                    // printer is kept only if its upper-cased name contains at least one filter
                    // entry. For example, "zebra,tsc" keeps "TSC TTP-244" and drops "Microsoft
                    // Print to PDF".
                    if (TelleRo.TelleRo.DriverFilter != "")
                    {
                        bool bFlag = false;
                        string[] filters = TelleRo.TelleRo.DriverFilter.ToUpper().Split(',');
                        for (int i = 0; i < filters.Length; i++)
                        {
                            if (o.ToUpper().IndexOf(filters[i]) > -1)
                            {
                                bFlag = true;
                                break;
                            }
                        }
                        if (bFlag == false) continue;
                    }

                    DevComponents.Editors.ComboItem co = new DevComponents.Editors.ComboItem(o);
                    this.driverCombo.Items.Add(co);
                }
            }
            // The driver option is disabled when no printer survived the filtering, so it cannot
            // be chosen with an empty list.
            if (driverCombo.Items.Count > 0)
            {
                this.driverCombo.SelectedIndex = 0;
                this.langsetDriver.Enabled = true;
            }
            else
            {
                this.langsetDriver.Enabled = false;
            }


            // At most one radio button is checked from the SDK's communication type. LPT and
            // USBNAME both map to the LPT button. A type not listed here leaves every button as it
            // was.
            if (printjob1.CommunicationType == QLabelSDK.CommunicationType.COM)
                this.langsetCOMPort.Checked = true;
            if ((printjob1.CommunicationType == QLabelSDK.CommunicationType.LPT) || (printjob1.CommunicationType == QLabelSDK.CommunicationType.USBNAME))
                this.langsetLPTPort.Checked = true;
            if (printjob1.CommunicationType == QLabelSDK.CommunicationType.USB)
                this.langsetUSBPort.Checked = true;
            if (printjob1.CommunicationType == QLabelSDK.CommunicationType.NETWORK)
                this.langsetLANPort.Checked = true;
            if (printjob1.CommunicationType == QLabelSDK.CommunicationType.PRINTTOFILE)
                this.RBtn_PrintToFile.Checked = true;
            if (printjob1.CommunicationType == QLabelSDK.CommunicationType.BLE)
                this.RBtn_BLE.Checked = true;

            langsetDriver.Checked = Settings.Default.langsetDriver;
            string sel;
            int sel_index;
            // The port currently used by the SDK takes priority over the last saved combo text. If
            // neither text is found, the first entry is selected, which assumes lptCombo is never
            // empty.
            if (this.langsetLPTPort.Checked)
                sel = printjob1.CommunicationType.ToString();
            else
                sel = Settings.Default.lptComboText;
            if ((sel_index = lptCombo.FindString(sel)) >= 0)
                this.lptCombo.SelectedIndex = sel_index;
            else
                this.lptCombo.SelectedIndex = 0;

            if (this.langsetCOMPort.Checked)
            {
                // While COM is the active type, the type name "COM" is swapped for the SDK's
                // actual port name so that the combo can match it.
                sel = printjob1.CommunicationType.ToString();
                if (sel== "COM")
                    sel = printjob1.COMName;
            }
            else
                sel = Settings.Default.comComboText;
            if ((sel_index = comCombo.FindString(sel)) >= 0)
                this.comCombo.SelectedIndex = sel_index;
            else
            {
                // Unlike the other combos, comCombo is checked for items before index 0 is set,
                // because the port list can be empty.
                if (comCombo.Items.Count > 0)
                    this.comCombo.SelectedIndex = 0;
            }

            // For TSPL printers the saved baud rate is overwritten with 19200 before it is looked
            // up.
            if (QLabelSDK.PrintJob.printerLanguage == QLabelSDK.PrinterLanguage.TSPL)
                Settings.Default.baudrateComboText = "19200";
            sel = Settings.Default.baudrateComboText;
            if ((sel_index = baudrateCombo.FindString(sel)) >= 0)
                this.baudrateCombo.SelectedIndex = sel_index;
            else
                this.baudrateCombo.SelectedIndex = 0;

            sel = Settings.Default.parityComboText;
            if ((sel_index = parityCombo.FindString(sel)) >= 0)
                this.parityCombo.SelectedIndex = sel_index;
            else
                this.parityCombo.SelectedIndex = 0;

            sel = Settings.Default.databitsComboText;
            if ((sel_index = databitsCombo.FindString(sel)) >= 0)
                this.databitsCombo.SelectedIndex = sel_index;
            else
                this.databitsCombo.SelectedIndex = 0;

            sel = Settings.Default.stopbitsComboText;
            if ((sel_index = stopbitsCombo.FindString(sel)) >= 0)
                this.stopbitsCombo.SelectedIndex = sel_index;
            else
                this.stopbitsCombo.SelectedIndex = 0;

            // usbCombo may be empty when no USB printer was found, so its selection is only
            // restored when items exist.
            if (usbCombo.Items.Count > 0)
            {
                if (this.langsetUSBPort.Checked)
                    sel = printjob1.USBName;
                else
                    sel = Settings.Default.usbComboText;
                if ((sel_index = usbCombo.FindString(sel)) >= 0)
                    this.usbCombo.SelectedIndex = sel_index;
                else
                    this.usbCombo.SelectedIndex = 0;
            }

            this.lanIP.Value = this.LongToIP(printjob1.NetworkIPAddress);
            this.SetNumUpDnValue(this.lanPort, printjob1.NetworkPort);
            if (driverCombo.Items.Count > 0)
            {
                sel = Settings.Default.driverComboText;
                if ((sel_index = driverCombo.FindString(sel)) >= 0)
                    this.driverCombo.SelectedIndex = sel_index;
                else
                    this.driverCombo.SelectedIndex = 0;
            }

            this.startJobCommand.Text = Settings.Default.startJobCommandText;
            // The saved stop-bits text is written into the combo text after its index was chosen
            // above, so the saved value is what is shown.
            this.stopbitsCombo.Text = Settings.Default.stopbitsComboText;
            this.langsetAutoDetectPrinter.Checked = bAutoDetectPrinter;

        }


        private void OnScanUSBPort(object sender, EventArgs e)
        {
            GetUsbPrinter();
        }

        private void GetUsbPrinter()
        {
            // Discovery must run before the list is read, so that ValidUSBPrinters reflects the
            // printers attached now. A null list leaves usbCombo empty.
            printjob1.DiscoverUSBPrinters();
            usbCombo.Items.Clear();
            if (printjob1.ValidUSBPrinters != null)
            {
                foreach (string s in printjob1.ValidUSBPrinters)
                {
                    // For this company only USB printers whose upper-cased name contains "IDENT"
                    // are offered.
                    if (TelleRo.TelleRo.CompanyName == "SASS")
                    {
                        if (!s.ToUpper().Contains("IDENT"))
                        {
                            continue;
                        }
                    }
                    DevComponents.Editors.ComboItem co = new DevComponents.Editors.ComboItem(s);
                    this.usbCombo.Items.Add(co);
                }
            }
            if (usbCombo.Items.Count > 0)
                this.usbCombo.SelectedIndex = 0;

        }      

        public void PrintToPDF()
        {
            try
            {
               // Without a print job nothing can be rendered, so the method returns quietly.
               // CheckVariablePrompt runs before any rendering takes place.
               if (printjob1 == null) return;
                CheckVariablePrompt();
                System.Drawing.Bitmap[] bmp;
               if (this.langUseDatabase.Checked && printjob1.IsUseDatabase())
                {
                    string listIndex;
                    // "ALL", matched in any case, becomes a range over every grid row. For
                    // example, 5 rows give "0-4". Any other selection is converted by
                    // Base_1To0_DbString before rendering.
                    if (this.selectRecordCombo.Text.ToUpper() == "ALL")
                        listIndex = "0-" + (dataGridView1.Rows.Count - 1).ToString();
                    else
                    {
                        listIndex = this.Base_1To0_DbString(this.selectRecordCombo.Text);
                    }
                    bmp = printjob1.PrintToImage(listIndex, false);
                }
                else
                {
                    bmp = printjob1.PrintToImage();
                }
                // A null or empty bitmap array ends the export before any file dialog is shown.
                if (bmp == null) return;
                if (bmp.Length == 0) return;

                // An empty label name makes the suggested file name "Default.pdf".
                if (m_LabelName == "") m_LabelName = "Default";
                SaveFileDialog sfdlg = new SaveFileDialog();
                sfdlg.Filter = "pdf files (*.pdf)|*.pdf";
                sfdlg.FileName = m_LabelName + ".pdf";
                if (sfdlg.ShowDialog() != DialogResult.OK) return;

                // Label sizes in millimetres become PDF points (1/72 inch) with 72/25.4, e.g. 100
                // gives about 283.5. A length in DOT units is divided by m_divisor first, e.g.
                // 800 / 8 = 100.
                float width = (float)(printjob1.Setup.LabelWidth * 72.0 / 25.4);
                float height;
                if (printjob1.Setup.UnitType == QLabelSDK.Unit.DOT)
                    height = (float)(printjob1.Setup.LabelLength / this.m_divisor * 72.0 / 25.4);
                else
                    height = (float)(printjob1.Setup.LabelLength * 72.0 / 25.4);

                iTextSharp.text.Rectangle pageSize = new iTextSharp.text.Rectangle(width, height);
                // All margins are zero, so each image can fill the whole page starting at the
                // origin.
                iTextSharp.text.Document document = new iTextSharp.text.Document(pageSize, 0, 0, 0, 0);
                iTextSharp.text.pdf.PdfWriter writer = iTextSharp.text.pdf.PdfWriter.GetInstance(document, new FileStream(sfdlg.FileName, FileMode.Create));
                document.Open();
                document.AddTitle("PDF GoLabel");
                document.AddAuthor("GallaRex");
                // Each bitmap gets its own page. The first one uses the page opened by Open, and
                // every later one starts a new page.
                for (int i = 0; i < bmp.Length; i++)
                {
                    if (i != 0)
                        document.NewPage();

                    // WHITE is passed as the colour for transparent areas. The image is scaled to
                    // fit inside the label size while keeping its proportions.
                    var imgSrc = iTextSharp.text.Image.GetInstance(bmp[i], iTextSharp.text.BaseColor.WHITE);
                    imgSrc.SetAbsolutePosition(0, 0);
                    imgSrc.ScaleToFit(width, height);
                    document.Add(imgSrc);
                    if (TelleRo.TelleRo.bWaterMark)
                    {
                        var imgMark = iTextSharp.text.Image.GetInstance(global::QlabelDlg.Properties.Resources.Watermark_GoLabelPDF, iTextSharp.text.BaseColor.WHITE);
                        // The watermark is drawn at half its natural size, capped to the page
                        // width minus 32 points with its aspect ratio kept. It is placed 16 points
                        // in from the right and bottom edges. For example, a 600×200 mark on a
                        // 283.5-point-wide page starts at 300×100. Since 300 exceeds 251.5, it
                        // becomes 251.5×83.8 and sits at x = 16, y = 16.
                        float w = imgMark.Width / 2;
                        float h = imgMark.Height / 2;
                        if (w > width - 32)
                        {
                            float ratio = w / h;
                            w = width - 32;
                            h = w / ratio;
                        }
                        imgMark.SetAbsolutePosition(width - w - 16, 16);
                        imgMark.ScaleToFit(w, h);
                        document.Add(imgMark);
                    }
                }
                // Close finishes the PDF. An exception thrown earlier skips this call and goes
                // straight to the handler below.
                document.Close();
            }
            catch (Exception ex)
            {
                // Any failure, from rendering through file writing, is shown to the user as the
                // full exception text and is not rethrown.
                MessageBox.Show(this,ex.ToString());
            }
        }
	}
}
