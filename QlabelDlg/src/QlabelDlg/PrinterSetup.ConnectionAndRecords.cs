/*
 * Drives the connection and record-selection parts of the printer setup dialog. Each interface
 * control handler enables or disables the inputs that belong to it and sets bPrinterEnable to
 * true. The scan button runs a ConnectedPrinter dialog, reloads the dialog's initial values,
 * queries the printer through a TestInterface and hands the reply to SetConfigFromPrinter, which
 * parses it and fills the setup fields and combos. The record combo text and the first grid column
 * of checkboxes are kept in step both ways: selectRecordCombo_TextChanged turns "all", "first" or
 * a list such as "1-3,5" into checks, and SetRecordComboText turns checks back into such a list.
 * CheckSerialPrompt and CheckVariablePrompt rewrite entries of PrintJob.gQLabel's serial and
 * variable format arrays.
 */
using System;
using System.Xml.Serialization;

using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;

using System.Collections;

using System.Windows.Forms;
using System.Drawing.Printing;
using System.Diagnostics;

using QLabelSDK;
using TelleRo;

using DevComponents.DotNetBar;
using LogLib;
using Ionic.Zip;

namespace QlabelDlg
{
    public partial class PrinterSetup : SocketBasicForm
    {
        /// <summary>
        /// Tries to pick the printer model that matches the selected USB device name, but only
        /// while the USB option is checked and an item is selected.
        /// </summary>
        private void usbCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Set before the early returns, so any selection change sets the flag even when no
            // model is matched.
            bPrinterEnable = true;
            try
            {
                if (!langsetUSBPort.Checked)
                    return;
                if (usbCombo.SelectedItem == null)
                    return;

                // Both sides are trimmed and upper-cased so the containment tests below ignore
                // case and surrounding blanks.
                string strUsbPrinterName = usbCombo.SelectedItem.ToString().Trim().ToUpper();
                // Scans from the last item to the first and stops at the first hit, so when
                // several model names occur in the device name, the one with the highest index
                // wins. With items "A1" (index 0) and "A10" (index 1) and device "A10", index 1 is
                // chosen.
                for (int i = printerModelCombo.Items.Count - 1; i > -1; i--)
                {
                    string strTmp = printerModelCombo.Items[i].ToString().Trim().ToUpper();
                    // Also lets a model written with '+' match a device name that spells the plus
                    // as 'P': item "AB+" matches a device name containing "ABP".
                    string strTmpPlusToP = strTmp.Replace("+", "P");
                    if (strUsbPrinterName.Contains(strTmp)) { printerModelCombo.SelectedIndex = i; break; }
                    if (strUsbPrinterName.Contains(strTmpPlusToP)) { printerModelCombo.SelectedIndex = i; break; }
                }
            }
            catch (Exception ex)
            {
                // Any failure is reported in a message box and the handler returns normally.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// The IP and port fields are only editable while the LAN option is checked.
        /// </summary>
        private void OnLanPortValueChanged(object sender, EventArgs e)
        {
            bool bConnect = langsetLANPort.Checked;
            this.lanIP.Enabled = bConnect;
            this.lanPort.Enabled = bConnect;
            bPrinterEnable = true;
        }

        /// <summary>
        /// Like the other value-changed handlers below, this does nothing but set bPrinterEnable.
        /// </summary>
        private void lanIP_ValueChanged(object sender, EventArgs e)
        {
            bPrinterEnable = true;
        }

        private void lanPort_ValueChanged(object sender, EventArgs e)
        {
            bPrinterEnable = true;
        }

        private void lptCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            bPrinterEnable = true;
        }

        private void OnLPTPortValueChanged(object sender, EventArgs e)
        {
            // The parallel port combo is only editable while the LPT option is checked.
            this.lptCombo.Enabled = langsetLPTPort.Checked;
            bPrinterEnable = true;
        }

        /// <summary>
        /// Enables the COM port combo with the COM option.
        /// </summary>
        private void langsetCOMPort_CheckedChanged(object sender, EventArgs e)
        {
            bool bConnect = langsetCOMPort.Checked;
            comCombo.Enabled = bConnect;

            // In EPL mode only the port combo follows the checkbox; the baud, parity, data bits
            // and stop bits combos keep their current enabled state.
            if (PrintJob.printerLanguage != PrinterLanguage.Epl)
            {
                baudrateCombo.Enabled = bConnect;
                parityCombo.Enabled = bConnect;
                databitsCombo.Enabled = bConnect;
                stopbitsCombo.Enabled = bConnect;
            }
            bPrinterEnable = true;
        }

        private void comCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            bPrinterEnable = true;
        }

        private void baudrateCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            bPrinterEnable = true;
        }

        private void parityCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            bPrinterEnable = true;
        }

        private void databitsCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            bPrinterEnable = true;
        }

        private void langsetDriver_CheckedChanged(object sender, EventArgs e)
        {
            // The driver combo and the start-job command field are both tied to the driver option.
            bool bConnect = langsetDriver.Checked;
            this.driverCombo.Enabled = bConnect;
            this.startJobCommand.Enabled = bConnect;
            bPrinterEnable = true;
        }

        private void driverCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            bPrinterEnable = true;
        }

        /// <summary>
        /// Scans for a connected printer and, if the user confirms one, reads its configuration
        /// back into the dialog.
        /// </summary>
        private void langScanPrinter1_Click(object sender, EventArgs e)
        {
            // Serial ports are enumerated before the baud rate is read from the combo.
            FindSerialPort();
            // A numeric selection is stored in the settings and used as the job's baud rate;
            // anything else uses 9600 without touching the stored setting.
            if (Func.IsNumeric(baudrateCombo.SelectedItem.ToString()))
            {
                Properties.Settings.Default.baudrateComboText = baudrateCombo.SelectedItem.ToString();
                printjob1.BaudRate = int.Parse(baudrateCombo.SelectedItem.ToString());
            }
            else
                printjob1.BaudRate = 9600;

            // The scan dialog works on the same workDir and printjob1 as this form.
            ConnectedPrinter connectedPrinterDlg = new ConnectedPrinter();
            connectedPrinterDlg.workDir = workDir;
            connectedPrinterDlg.printjob1 = printjob1;

            // The interface group and the whole form stay disabled while the modal dialog and the
            // printer query run.
            langPrintInterface.Enabled = false;
            this.Enabled = false;
            try
            {
                // Only an OK result reloads the dialog and queries the printer; any other result
                // just re-enables the form.
                if (connectedPrinterDlg.ShowDialog() == DialogResult.OK)
                {
                    // The initial values are reloaded first so that the configuration reported by
                    // the printer, applied last by SetConfigFromPrinter, overrides them in the
                    // combos.
                    SetPrinterInterfaceInitialValue();
                    SetPrinterSetupInitialValue();
                    Load_Database_Cut();

                    TestInterface testInterfaceDlg = new TestInterface();
                    testInterfaceDlg.printjob1 = printjob1;
                    // ZPL printers are asked with "^XGET,CONFIG", all others with "UQ";
                    // SetConfigFromPrinter picks its parser by the same language setting.
                    if (PrintJob.printerLanguage == PrinterLanguage.Zpl)
                        testInterfaceDlg.SendCommand("^XGET,CONFIG");
                    else
                        testInterfaceDlg.SendCommand("UQ");
                    string Data = testInterfaceDlg.GetReturnData();
                    SetConfigFromPrinter(Data);

                    testInterfaceDlg.Dispose();
                }
            }
            catch (Exception)
            {
            }
            // Reached whether the scan succeeded, was cancelled or threw, since the catch above
            // swallows every exception.
            this.Enabled = true;

            //Avoid No Refresh
            for (int i = 0; i < 3; i++)
            {
                // Three message-pump passes with 100 ms pauses, about 300 ms in all, run before
                // the interface group is enabled again.
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(100);
            }
            langPrintInterface.Enabled = true;
        }

        /// <summary>
        /// Parses a printer configuration reply and writes the values into printjob1.Setup and the
        /// setup controls. EPL replies are read line by line and recognised by the first letters of
        /// their space-separated tokens; other replies are upper-cased and read as a stream of
        /// caret commands.
        /// </summary>
        private void SetConfigFromPrinter(string Data)
        {
            int i;
            if (PrintJob.printerLanguage == PrinterLanguage.Epl)
            {
                string[] schar1 = new string[] { "\r\n" };
                string[] schar2 = new string[] { " " };
                string[] schar3 = new string[] { "," };
                // Empty lines are kept here but produce no tokens, so they match none of the
                // branches below.
                string[] dataline = Data.Split(schar1, StringSplitOptions.None);
                string[] cline1, cline2;
                for (i = 0; i < dataline.Length; i++)
                {
                    cline1 = dataline[i].Split(schar2, StringSplitOptions.RemoveEmptyEntries);
                    // The branch is chosen by token count: more than four tokens is tested as the
                    // S/D/R/Z status line, three or four as the I/J/fB line, exactly two as the
                    // q/Q line. A line in one count range is never tested against the other
                    // patterns.
                    if (cline1.Length > 4)
                    {
                        // For the tokens "S4 D8 R0,0 ZT UN" this sets speed 4, darkness 8 and,
                        // because the fourth token is exactly "ZT", Rotate180 0x00 with the rotate
                        // checkbox cleared.
                        if (cline1[0][0] == 'S' && cline1[1][0] == 'D' && cline1[2][0] == 'R' && cline1[3][0] == 'Z')
                        {
                            int j;
                            string str;

                            #region Print Speed
                            // The setup speed changes only when the text after 'S' parses as an
                            // integer; otherwise the current speed is kept and shown.
                            int speed = printjob1.Setup.Speed;
                            if (int.TryParse(cline1[0].Substring(1), out speed))
                                printjob1.Setup.Speed = speed;
                            str = printjob1.Setup.Speed.ToString();
                            // FindString matches the first item that starts with the text; if none
                            // does, the first item is selected.
                            if ((j = speedCombo.FindString(str)) >= 0)
                                speedCombo.SelectedIndex = j;
                            else
                                speedCombo.SelectedIndex = 0;
                            #endregion

                            #region Print Darkness 
                            // Darkness is shown as a percentage through m_DarkToPercent; a
                            // darkness with no entry is shown using the entry for key 6.
                            int density = printjob1.Setup.Darkness;
                            if (int.TryParse(cline1[1].Substring(1), out density))
                                printjob1.Setup.Darkness = density;
                            if (m_DarkToPercent.ContainsKey(printjob1.Setup.Darkness))
                                str = m_DarkToPercent[printjob1.Setup.Darkness].ToString();
                            else
                                str = m_DarkToPercent[6].ToString();

                            if ((j = darknessCombo.FindString(str)) >= 0)
                                darknessCombo.SelectedIndex = j;
                            else
                                darknessCombo.SelectedIndex = 0;
                            #endregion

                            #region Rotate180
                            // Only the exact token "ZT" clears rotation; any other fourth token
                            // sets Rotate180 to 0xff and checks the box.
                            bool isPrintDirectionZT = ((cline1[3] == "ZT") ? true : false);
                            printjob1.Setup.Rotate180 = isPrintDirectionZT ? (byte)0x00 : (byte)0xff;
                            if (printjob1.Setup.Rotate180 == 0x00) langsetrotate180.Checked = false;
                            else langsetrotate180.Checked = true;
                            #endregion

                            #region Page Direction
                            // Page direction is not read from the reply; the combo only reflects
                            // the current setup value: Default 0, Feeding 1, Stripping 2, anything
                            // else 3.
                            if (printjob1.Setup.PageDirection == PageDirection.Default) Cbo_PageDirection.SelectedIndex = 0;
                            else if (printjob1.Setup.PageDirection == PageDirection.Feeding) Cbo_PageDirection.SelectedIndex = 1;
                            else if (printjob1.Setup.PageDirection == PageDirection.Stripping) Cbo_PageDirection.SelectedIndex = 2;
                            else Cbo_PageDirection.SelectedIndex = 3;
                            #endregion
                        }
                    }
                    else if (cline1.Length > 2)
                    {
                        // The third token must start with "fB"; the digits after it are the stop
                        // value, so "fB12" sets Stop to 12.
                        if (cline1[0][0] == 'I' && cline1[1][0] == 'J' && cline1[2][0] == 'f' && cline1[2][1] == 'B')
                        {
                            int stop = printjob1.Setup.Stop;
                            if (int.TryParse(cline1[2].Substring(2), out stop))
                                printjob1.Setup.Stop = stop;
                            // SetNumUpDnValue clamps the value into the control's range.
                            SetNumUpDnValue(setStop, stop);
                        }
                    }
                    else if (cline1.Length > 1)
                    {
                        // The text after 'Q' is split on commas and its second field decides the
                        // label type: "Q100,0" gives Gap, "Q100,24" gives PineMarking.
                        if (cline1[0][0] == 'q' && cline1[1][0] == 'Q')
                        {
                            cline2 = cline1[1].Substring(1).Split(schar3, StringSplitOptions.None);
                            if (cline2.Length > 1)
                            {
                                if (cline2[1] == "0")
                                    printjob1.Setup.LabelType = LabelType.Gap;
                                else
                                    printjob1.Setup.LabelType = LabelType.PineMarking;
                                // The flag is set only when a label type was taken from the reply.
                                TelleRo.TelleRo.bSkipDefaultLabel = true;
                            }
                        }
                    }
                }
            }
            else
            {
                // Workaround for the driver changing its prefix.
                Data = Data.ToUpper();
                // The "SERIAL PORT: " key, 13 characters long, is replaced by "^Y" so its settings
                // are parsed by the 'Y' case below: "SERIAL PORT: 96,N,8,1" becomes "^Y96,N,8,1".
                // A key at position 0 is not replaced.
                int keyStrPosition = Data.IndexOf("SERIAL PORT: ");
                if (keyStrPosition > 0)
                    Data = Data.Substring(0, keyStrPosition) + "^Y" + Data.Substring(keyStrPosition + 13);

                // Splitting on both line breaks and spaces, with empty entries dropped, leaves one
                // command per token.
                string[] schar = new string[] { "\r\n", " " };
                string[] cplit = new string[1];
                int j;
                int x;
                string[] line = Data.Split(schar, StringSplitOptions.RemoveEmptyEntries);
                for (i = 0; i < line.Length; i++)
                {
                    try
                    {
                        if (line[i].Length < 2)
                            continue;
                        // The token's own first two characters are used as the separator, so cline
                        // holds what follows the prefix: "^S4" gives ["4"].
                        cplit[0] = line[i].Substring(0, 2);
                        string[] cline = line[i].Split(cplit, StringSplitOptions.RemoveEmptyEntries);

                        // A bare prefix such as "^S" has no parameter and is skipped.
                        if (cline.Length == 0)
                            continue;

                        // Only tokens starting with '^' are handled; the second character selects
                        // the setting and all other tokens are ignored.
                        if (line[i][0] == '^')
                        {
                            switch (line[i][1])
                            {
                                case 'E':	//Pause Second
                                    if (Func.IsNumeric(cline[0]))
                                    {
                                        // The pause value is applied through SetNumUpDnValue,
                                        // which clamps it to the control's range.
                                        int Stop = Convert.ToInt32(cline[0]);
                                        if (PrintJob.printerLanguage == PrinterLanguage.Epl)
                                        {
                                            int nDpiZoom = Func.GetDpiZoom((int)printjob1.Setup.Dpi);
                                            Stop *= nDpiZoom;
                                        }
                                        SetNumUpDnValue(setStop, Stop);
                                    }
                                    break;

                                case 'H':	//Density
                                    if (PrintJob.printerLanguage == PrinterLanguage.Epl)
                                    {
                                        int nDarkness;
                                        if (!int.TryParse(cline[0], out nDarkness))
                                            continue;
                                        if (m_DarkToPercent.ContainsKey(nDarkness))
                                            cline[0] = m_DarkToPercent[nDarkness].ToString();
                                        else
                                            cline[0] = m_DarkToPercent[7].ToString();
                                    }

                                    // The parameter text is matched against the darkness items by
                                    // prefix; if nothing matches, the current selection stays.
                                    if ((j = darknessCombo.FindString(cline[0])) >= 0)
                                        darknessCombo.SelectedIndex = j;

                                    break;

                                case 'S':	//Speed
                                    // Same prefix lookup for speed; no match leaves the selection
                                    // unchanged.
                                    if ((j = speedCombo.FindString(cline[0])) >= 0)
                                        speedCombo.SelectedIndex = j;
                                    break;

                                case 'G':   //Printing Mode - Media/Cut/Label
                                    // The number is used directly as an index, so a non-numeric or
                                    // out-of-range value throws; the per-token catch below reports
                                    // it and the remaining tokens are still processed.
                                    printingModeCombo.SelectedIndex = Convert.ToInt32(cline[0]);
                                    break;

                                case 'O':	//Print Strapper
                                    // Values at or above the item count fall back to index 0. The
                                    // label cut count is reset to 0, so if "^O" comes after "^D"
                                    // in the reply it clears the count that "^D" set.
                                    x = Convert.ToInt32(cline[0]);
                                    if (x >= stripperCombo.Items.Count)
                                        x = 0;
                                    stripperCombo.SelectedIndex = x;
                                    SetNumUpDnValue(labelCutNo, 0);
                                    break;

                                case 'D':   //Print Quantity of Labels Before Strapper
                                    // A positive count forces stripper index 0 and stores the
                                    // count in labelCutNo; zero or a negative count changes
                                    // nothing.
                                    x = Convert.ToInt32(cline[0]);
                                    if (x > 0)
                                    {
                                        stripperCombo.SelectedIndex = 0;
                                        SetNumUpDnValue(labelCutNo, Convert.ToInt32(cline[0]));
                                    }
                                    break;

                                case 'A':	//Print Direction
                                    // Writes the same combo as the 'G' case, so whichever of the
                                    // two comes later in the reply decides the selection. "T"
                                    // gives index 0, anything else 1.
                                    printingModeCombo.SelectedIndex = (cline[0] == "T") ? 0 : 1;
                                    break;

                                case 'Y':
                                    // Splitting on "^Y" and commas turns "^Y96,N,8,1" into
                                    // ["96","N","8","1"]; fewer than four fields leaves the serial
                                    // combos untouched.
                                    string[] schar2 = new string[] { "^Y", "," };
                                    string[] cline2 = line[i].Split(schar2, StringSplitOptions.RemoveEmptyEntries);
                                    if (cline2.Length >= 4)
                                    {
                                        //BaudRate
                                        if (PrintJob.printerLanguage == PrinterLanguage.Epl)
                                        {
                                            baudrateCombo.SelectedIndex = 2;
                                        }
                                        else
                                        {
                                            // The first field's text chooses the baud combo index;
                                            // unrecognised text takes index 1, the same as "96".
                                            switch (cline2[0])
                                            {
                                                case "48":
                                                    baudrateCombo.SelectedIndex = 0;
                                                    break;
                                                case "96":
                                                default:
                                                    baudrateCombo.SelectedIndex = 1;
                                                    break;
                                                case "19":
                                                    baudrateCombo.SelectedIndex = 2;
                                                    break;
                                                case "38":
                                                    baudrateCombo.SelectedIndex = 3;
                                                    break;
                                                case "57":
                                                    baudrateCombo.SelectedIndex = 4;
                                                    break;
                                                case "11":
                                                    baudrateCombo.SelectedIndex = 5;
                                                    break;
                                                case "23":
                                                    baudrateCombo.SelectedIndex = 6;
                                                    break;
                                                case "46":
                                                    baudrateCombo.SelectedIndex = 7;
                                                    break;
                                                case "92":
                                                    baudrateCombo.SelectedIndex = 8;
                                                    break;
                                            }
                                        }

                                        //Parity
                                        if (PrintJob.printerLanguage == PrinterLanguage.Epl)
                                        {
                                            parityCombo.SelectedIndex = 0;
                                        }
                                        else
                                        {
                                            // Parity is chosen by the lower-cased first letter:
                                            // 'o' gives 1, 'e' gives 2, and 'n' or any other
                                            // letter gives 0.
                                            switch (char.ToLower(cline2[1][0]))
                                            {
                                                case 'n':
                                                default:
                                                    parityCombo.SelectedIndex = 0;
                                                    break;
                                                case 'o':
                                                    parityCombo.SelectedIndex = 1;
                                                    break;
                                                case 'e':
                                                    parityCombo.SelectedIndex = 2;
                                                    break;
                                            }
                                        }

                                        //DataBits
                                        if (PrintJob.printerLanguage == PrinterLanguage.Epl)
                                        {
                                            databitsCombo.SelectedIndex = 0;
                                        }
                                        else
                                        {
                                            // Seven data bits select index 1, while eight or any
                                            // other number select index 0; non-numeric text throws
                                            // and is reported by the catch below.
                                            switch (Convert.ToInt32(cline2[2]))
                                            {
                                                case 7:
                                                    databitsCombo.SelectedIndex = 1;
                                                    break;
                                                case 8:
                                                default:
                                                    databitsCombo.SelectedIndex = 0;
                                                    break;
                                            }
                                        }

                                        //StopBits
                                        if (PrintJob.printerLanguage == PrinterLanguage.Epl)
                                        {
                                            stopbitsCombo.SelectedIndex = 0;
                                        }
                                        else
                                        {
                                            // One stop bit selects index 0 and two select index 1;
                                            // any other number leaves the selection unchanged.
                                            switch (Convert.ToInt32(cline2[3]))
                                            {
                                                case 1:
                                                    stopbitsCombo.SelectedIndex = 0;
                                                    break;
                                                case 2:
                                                    stopbitsCombo.SelectedIndex = 1;
                                                    break;
                                            }
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Each failing token is reported in its own message box and parsing
                        // continues with the next token.
                        MessageBox.Show(this, ex.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// "First" is compared case-sensitively and "ALL" case-insensitively; any other text leaves
        /// the checkboxes unchanged.
        /// </summary>
        private void selectRecordCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.selectRecordCombo.Text == "First")
            {
                if (dataGridView1.Rows.Count > 0)
                    dataGridView1.Rows[0].Cells[0].Value = true;
                for (int i = 1; i < dataGridView1.Rows.Count; i++)
                {
                    dataGridView1.Rows[i].Cells[0].Value = false;
                }
            }
            else if (this.selectRecordCombo.Text.ToUpper() == "ALL")
            {
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    dataGridView1.Rows[i].Cells[0].Value = true;
                }
            }
        }
        /// <summary>
        /// Builds strRecord from the checked rows as a compact list of 1-based row numbers and
        /// runs. nCase 0 means no checked row yet, 1 inside a run of checked rows, 2 after a run
        /// has closed; nCount is the length of the current run. Checks on rows 1, 2, 3 and 5 give
        /// "1", then "-3" when row 4 is unchecked, then ",5", so the result is "1-3,5".
        /// </summary>
        private void SetRecordComboText()
        {
            int i, j;
            int nCase = 0;
            int nCount = 0;
            strRecord = "";

            for (j = 0; j < dataGridView1.RowCount; j++)
            {
                i = j + 1;
                // EditedFormattedValue also reflects a checkbox whose edit is not yet committed;
                // its text is compared with "True".
                string str = dataGridView1.Rows[j].Cells[0].EditedFormattedValue.ToString();

                switch (nCase)
                {
                    case 0:
                        if (str == "True")
                        {
                            strRecord += i.ToString();
                            nCount = 1;
                            nCase = 1;
                        }
                        else
                        {
                            nCount = 0;
                            nCase = 0;
                        }
                        break;

                    case 1:
                        if (str == "True")
                        {
                            nCount++;
                            nCase = 1;
                        }
                        else
                        {
                            // A run of one row adds no "-n" suffix, because its single number was
                            // already written.
                            if (nCount == 1)
                            {
                            }
                            else
                                strRecord += "-" + (i - 1).ToString();
                            nCase = 2;
                            nCount = 0;
                        }
                        break;

                    case 2:
                        if (str == "True")
                        {
                            strRecord += "," + i.ToString();
                            nCount = 1;
                            nCase = 1;
                        }
                        break;
                }
            }

            // Closes a run of more than one row that lasts to the last row: j equals RowCount
            // here, so with four rows all checked the result is "1-4".
            if (nCount > 1)
            {
                i = j + 1;
                strRecord += "-" + (i - 1).ToString();
            }
            this.selectRecordCombo.Text = strRecord;

        }

        /// <summary>
        /// Prepares the dialog when it is first shown: record text, EPL-specific interface limits,
        /// and then the database and sub-label state, in that order.
        /// </summary>
        private void PrinterSetup_Shown(object sender, EventArgs e)
        {
            LogLib.Log.Debug("".PadLeft(30, '-'));
            LogLib.Log.Debug("PrinterSetup_Shown() In");

            LogLib.Log.Debug("(1) Init".PadLeft(4, ' '));
            this.selectRecordCombo.Text = Base_0To1_DbString(m_strPrintString);
            // Removes every "0," from the example text, not just the first one.
            langExample.Text = langExample.Text.Replace("0,", "");
            langUseDatabase.Checked = m_bUseDatabase;
            if (PrintJob.printerLanguage == PrinterLanguage.Epl)
            {
                // In EPL mode the COM option is labelled "COM (USB)", auto-detect is hidden and
                // the LAN port is limited to 1000–9999.
                langsetCOMPort.Text = "COM (USB)";
                langsetAutoDetectPrinter.Visible = false;
                lanPort.Minimum = 1000;
                lanPort.Maximum = 9999;
            }
            // Remembers the printer model as it was when the dialog opened.
            m_PrinterModel_Old = printjob1.PrinterModel;

            LogLib.Log.Debug("(2) Check Database".PadLeft(4, ' '));
            // Calls the checkbox handler directly with null arguments to apply the current
            // database choice.
            langUseDatabase_CheckedChanged(null, null);

            LogLib.Log.Debug("(3) Set SubLabel Quantity".PadLeft(4, ' '));
            SetSubLabelQuantity();

            LogLib.Log.Debug("PrinterSetup_Shown() Out");
        }

        /// <summary>
        /// Parses the record text into grid checkboxes, case-insensitively. "all" checks every row,
        /// "first" checks only row 1, empty text clears every row, and anything else is read as
        /// comma-separated 1-based numbers and ranges.
        /// </summary>
        private void selectRecordCombo_TextChanged(object sender, EventArgs e)
        {
            string[] schar1 = new string[] { "," };
            string[] schar2 = new string[] { "-" };
            string str = this.selectRecordCombo.Text;

            str = str.ToLower();
            string[] cline = str.Split(schar1, StringSplitOptions.RemoveEmptyEntries);
            int j = 0;

            if ("all" == str)
            {
                this.selectRecordCombo.Text = "all";
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    dataGridView1.Rows[i].Cells[0].Value = true;
                SetSelectAllStatus();
            }
            else if ("first" == str)
            {
                this.selectRecordCombo.Text = "first";
                if (dataGridView1.Rows.Count > 0)
                    dataGridView1.Rows[0].Cells[0].Value = true;
                for (int i = 1; i < dataGridView1.Rows.Count; i++)
                    dataGridView1.Rows[i].Cells[0].Value = false;
            }
            else if (str == "")
            {
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    dataGridView1.Rows[i].Cells[0].Value = false;
            }
            else
            {
                // Any character other than a digit, comma or dash rejects the text. A partial word
                // such as "fi" or "al" is left in place so it can still be typed to the end; other
                // text is cleared.
                for (int i = 0; i < str.Length; i++)
                {
                    if (!(Char.IsDigit(str[i]) || str[i] == ',' || str[i] == '-'))
                    {
                        if ("all".Contains(str))
                            return;
                        if ("first".Contains(str))
                            return;

                        this.selectRecordCombo.Text = "";
                        return;
                    }
                }

                // With no rows, or no items after splitting, the existing checks are left as they
                // are; otherwise all rows are cleared before the items are applied.
                if (cline.Length != 0 && dataGridView1.Rows.Count > 0)
                {
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        dataGridView1.Rows[i].Cells[0].Value = false;
                    while (j < cline.Length)
                    {
                        // A dash after the first character marks a range. "-3" has its dash at
                        // index 0, so it is read as the number -3 and skipped as out of range;
                        // "3-" splits into one part and is ignored.
                        if (cline[j].IndexOf('-') > 0)
                        {
                            string[] cline1 = cline[j].Split(schar2, StringSplitOptions.RemoveEmptyEntries);
                            if (cline1.Length == 2)
                            {
                                int k1 = Convert.ToInt32(cline1[0]) - 1;
                                int k2 = Convert.ToInt32(cline1[1]) - 1;
                                // A range is applied only if both ends are real rows, and reversed
                                // ends are swapped: with six rows, "5-3" checks rows 3 to 5, while
                                // "5-9" checks nothing.
                                if (k1 >= 0 && k1 < dataGridView1.Rows.Count && k2 >= 0 && k2 < dataGridView1.Rows.Count)
                                {
                                    if (k1 > k2)
                                    {
                                        int tmp = k1;
                                        k1 = k2;
                                        k2 = tmp;
                                    }
                                    for (int k = k1; k <= k2; k++)
                                        dataGridView1.Rows[k].Cells[0].Value = true;
                                }
                            }
                        }
                        else
                        {
                            // Single numbers outside 1..row count are ignored.
                            int k = Convert.ToInt32(cline[j]) - 1;
                            if (k >= 0 && k < dataGridView1.Rows.Count)
                                dataGridView1.Rows[k].Cells[0].Value = true;
                        }
                        j++;
                    }
                }

                SetSelectAllStatus();
            }
        }

        /// <summary>
        /// Keeps the header's check-all box consistent with the rows: cleared as soon as one row
        /// reads "False", set when none do. With no rows the box becomes checked.
        /// </summary>
        private void SetSelectAllStatus()
        {
            try
            {
                // Does nothing while the database panel is hidden.
                if (!this.langsetDatabase.Visible)
                    return;

                if (dgvColumnHeader.CheckAll)
                {
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        if (dataGridView1.Rows[i].Cells[0].Value.ToString() == "False")
                        {
                            dgvColumnHeader.CheckAll = false;
                            break;
                        }
                    }
                }
                else
                {
                    bool bAllSelect = true;
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        if (dataGridView1.Rows[i].Cells[0].Value.ToString() == "False")
                        {
                            bAllSelect = false;
                            break;
                        }
                    }
                    if (bAllSelect)
                        dgvColumnHeader.CheckAll = true;
                }
                dataGridView1.Refresh();
                this.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
            }
        }

        /// <summary>
        /// Asks the user for new starting values of the label's serial counters. Each SerialFormat
        /// entry must have three comma-separated fields with a non-blank third field, the prompt
        /// text; other entries are skipped.
        /// </summary>
        private void CheckSerialPrompt()
        {
            // SetUnUsePara(true) runs first, even when a single-window prompt takes over.
            SetUnUsePara(true);

            // When the single-window prompt returns true, no per-serial dialogs are shown.
            if (TelleRo.TelleRo.ShowSingleWindowPrompt(true))
                return;

            string[] strArray;
            for (int i = 0; i < QLabel.MaxSerial; i++)
            {
                if (PrintJob.gQLabel.SerialFormat[i] == null)
                    continue;

                strArray = PrintJob.gQLabel.SerialFormat[i].Split(new[] { ',' });
                if (strArray.Length != 3)
                    continue;
                if (strArray[2].Trim() == "")
                    continue;

                if (PrintJob.printerLanguage == PrinterLanguage.Epl)
                {
                    // In EPL mode a prompt text starting with '-' means prompt once: the serial
                    // index is recorded per label name in MT_PromptOnceHash, and an index already
                    // recorded is skipped.
                    if (strArray[2][0] == '-') //Prompt Once == True
                    {
                        if (!TelleRo.TelleRo.MT_PromptOnceHash.ContainsKey(TelleRo.TelleRo.UseLabelName))
                            TelleRo.TelleRo.MT_PromptOnceHash[TelleRo.TelleRo.UseLabelName] = new Hashtable();

                        Hashtable hashLabelPrompt = (Hashtable)TelleRo.TelleRo.MT_PromptOnceHash[TelleRo.TelleRo.UseLabelName];
                        // Only this serial is skipped here, so later serials are still prompted
                        // in this call.
                        if (hashLabelPrompt.ContainsKey(i))
                            continue;

                        // The index is recorded before the dialog opens, so cancelling still
                        // counts as having prompted.
                        hashLabelPrompt[i] = true;
                        TelleRo.TelleRo.MT_PromptOnceHash[TelleRo.TelleRo.UseLabelName] = hashLabelPrompt;
                    }
                }

                GlobalForm.Serialnumber_Prompt GlobalSerialnumberPromptDlg = new GlobalForm.Serialnumber_Prompt();
                GlobalSerialnumberPromptDlg.Grp_Prompt.Text = " Prompt (C" + i.ToString() + ") ";
                GlobalSerialnumberPromptDlg.Lbl_Prompt.Text = strArray[2];
                // Input is limited to the current value's length and starts with the current
                // value.
                GlobalSerialnumberPromptDlg.Txt_Prompt.MaxLength = strArray[0].Length;
                GlobalSerialnumberPromptDlg.Txt_Prompt.Text = strArray[0];
                if (GlobalSerialnumberPromptDlg.ShowDialog() != DialogResult.OK)
                    continue;

                // The entry is left-padded with zeros to the original length and written back with
                // the other two fields unchanged: for a current value "0005", typing "7" stores
                // "0007". Cancelling leaves the entry unchanged.
                string PaddingStr = GlobalSerialnumberPromptDlg.Txt_Prompt.Text.PadLeft(strArray[0].Length, '0');
                PrintJob.gQLabel.SerialFormat[i] = PaddingStr + "," + strArray[1] + "," + strArray[2];
            }

        }

        /// <summary>
        /// Rewrites the prompt flag at the end of each variable format. Variables that are targets
        /// of V#OP, V#STRSUB or V#STRCUT entries are left untouched; for the others the flag
        /// becomes "1" for PROMPTONCE, "2" for UNPROMPT, otherwise "0".
        /// </summary>
        private void CheckVariablePrompt()
        {
            int iIndex;
            string strIndex;
            string[] strArray;
            string[] strFormatOp = PrintJob.gQLabel.VariableOpFormat.ToArray();

            Hashtable hashOp = new Hashtable();
            for (int i = 0; i < strFormatOp.Length; i++)
            {
                strArray = strFormatOp[i].Split(new[] { ',' });
                if (strArray.Length != 4)
                    continue;

                //V#OP
                //V#STRSUB
                //V#STRCUT
                if (!(strArray[0].Contains("V#OP")
                    || strArray[0].Contains("V#STRSUB")
                    || strArray[0].Contains("V#STRCUT")))
                    continue;

                // The second field must be "V" followed by at least two characters, so "V05" gives
                // index 5 while "V5" is skipped.
                if (strArray[1].Length < 3 || strArray[1].Substring(0, 1) != "V")
                    continue;

                strIndex = strArray[1].Substring(1);
                if (!int.TryParse(strIndex, out iIndex))
                    continue;

                if (!hashOp.ContainsKey(iIndex))
                {
                    // Only the key matters; it marks the variable as an operation target to skip
                    // below.
                    hashOp[iIndex] = 1;
                }
            }


            for (int i = 0; i < QLabel.MaxVariable; i++)
            {
                if (PrintJob.gQLabel.VariableFormat[i] == null)
                    continue;

                // Formats with three fields or fewer are left as they are.
                if (hashOp.ContainsKey(i))
                    continue;

                strArray = PrintJob.gQLabel.VariableFormat[i].Split(new[] { ',' });
                if (strArray.Length > 2)
                {
                    string[] strFormat = PrintJob.gQLabel.VariableOpFormat.ToArray();

                    string strPrompt = "0";
                    for (int j = 0; j < strFormat.Length; j++)
                    {
                        // The first matching entry whose third field, after its first character,
                        // parses to this variable's index decides the flag.
                        if (!strFormat[j].StartsWith("V")) continue;

                        if (!(strFormat[j].Contains("PROMPTONCE") || strFormat[j].Contains("UNPROMPT")))
                            continue;

                        string[] formatArray = strFormat[j].Split(new[] { ',' });

                        int iVariable = int.Parse(formatArray[2].Substring(1));
                        if (iVariable != i) continue;

                        if (formatArray[1].Contains("PROMPTONCE"))
                        {
                            strPrompt = "1";
                        }
                        else if (formatArray[1].Contains("UNPROMPT"))
                        {
                            strPrompt = "2";
                        }
                        break;
                    }

                    string strFmt;
                    // With more than three fields the last field is replaced by the flag, so
                    // "a,b,c,,0" with UNPROMPT becomes "a,b,c,,2". With exactly three an empty
                    // fourth field and the flag are appended: "a,b,c" becomes "a,b,c,,0".
                    if (strArray.Length > 3)
                    {
                        strFmt = strArray[0];
                        for (int j = 1; j < strArray.Length - 1; j++)
                            strFmt += "," + strArray[j];
                        strFmt += "," + strPrompt;
                    }
                    else
                    {
                        strFmt = strArray[0] + "," + strArray[1] + "," + strArray[2] + ",," + strPrompt;
                    }
                    PrintJob.gQLabel.VariableFormat[i] = strFmt;
                }
            }
        }

        /// <summary>
        /// Truncates the value toward zero and clamps it into the control's range: 7.9 sets 7, and
        /// anything above Maximum sets Maximum.
        /// </summary>
        public void SetNumUpDnValue(NumericUpDown obj, float value)
        {
            int val = (int)value;
            if (val > obj.Maximum)
                obj.Value = obj.Maximum;
            else if (val < obj.Minimum)
                obj.Value = obj.Minimum;
            else
                obj.Value = val;
        }
        private void RBtn_PrintToFile_CheckedChanged(object sender, EventArgs e)
        {

        }
    }

}
