/*
 * Prepares EPL print runs and keeps the printer-setup dialog's controls in step with the printjob1
 * setup. OnPrint_Init_EPL(true) saves the label count, stop position, width and left margin,
 * forces single-label output, limits the width to 54, opens a network handshake and swaps prompt
 * text in the first three variable formats. OnPrint_Init_EPL(false) puts all of these back, so the
 * two calls must come in pairs. PrinterCommandHandshakeThread sends the buffered print data
 * through SocketSDK, records the result in bPrinterEnable and signals commEnd. The model-combo
 * handler reads the chosen model's row from ds and rebuilds the resolution, darkness, speed, port,
 * stripper and limit controls; the other handlers copy the copy, number, record, speed, darkness,
 * cut and mode choices into printjob1.Setup.
 */
using System;
using System.Text;
using System.Net.Sockets;
using System.Globalization;
using System.Data;
using System.Resources;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Collections.Generic;
using QLabelSDK;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;

namespace QlabelDlg
{
    partial class PrinterSetup
    {
        /// <summary>
        /// The true branch stores the original values in m_nNoOfLabel, m_nStopPos, m_EPL_PrintW and
        /// m_EPL_LeftMargin, and the false branch writes those fields back. A false call that is
        /// not preceded by a true call therefore loads whatever the fields held before.
        /// </summary>
        private void OnPrint_Init_EPL(bool bEnable)
        {
            #region Support EPL command EZPI mode

            // Any other printer language returns here, before the repaint at the end, so the job
            // and the UI stay untouched.
            if (QLabelSDK.PrintJob.printerLanguage != PrinterLanguage.EPL)
                return;

            if (bEnable)
            {
                m_bStop = false;
                langPrint.Visible = false; //Disable "Print" button, shown after all thread finish
                // The requested count and stop position are saved first because the next two lines
                // overwrite them with 1 and 0, and the disable branch restores them from these
                // fields.
                m_nNoOfLabel = printjob1.Setup.Number;
                m_nStopPos = printjob1.Setup.Stop;
                printjob1.Setup.Number = 1;
                printjob1.Setup.Stop = 0;

                // The width is stored as an Int32, so a fractional width such as 56.5 is restored
                // as 56.
                m_EPL_PrintW = (Int32)printjob1.Setup.LabelWidth;
                m_EPL_LeftMargin = printjob1.Setup.LeftMargin;

                //if wide than Max width set to maximum 
                if (printjob1.Setup.LabelWidth > 54f)
                {
                    //dot
                    int nTemp = (int)(((float)printjob1.Setup.LabelWidth - 54f) / 2f * m_divisor);
                    // Half of the width beyond 54 is converted to dots by m_divisor and taken off
                    // the left margin, which never goes below 0. For example, width 60 with
                    // m_divisor 8 gives (60 - 54) / 2 * 8 = 24 dots, so a margin of 30 becomes 6
                    // and a margin of 20 becomes 0.
                    printjob1.Setup.LabelWidth = 54f;
                    //dot
                    if (printjob1.Setup.LeftMargin > nTemp)
                        printjob1.Setup.LeftMargin = printjob1.Setup.LeftMargin - nTemp;
                    else
                        printjob1.Setup.LeftMargin = 0;
                }

                // The handshake opens only when the job uses NETWORK and the SDK's bUseNetwork
                // flag is off. The address comes from LongToIP applied to the stored numeric IP.
                if (!QLabelSDK.PrintJob.bUseNetwork && printjob1.CommunicationType == CommunicationType.NETWORK)
                {
                    SocketSDK.SocketSDK.NetworkIP = LongToIP(printjob1.NetworkIPAddress);
                    SocketSDK.SocketSDK.PortNo = printjob1.NetworkPort;

                    Network_Handshake_Open();
                }

                #region for multiple copy control variable, remove "Lot ID=," & "Sample ID,"

                //Support multiple copy control variable, remove "Lot ID=," & "Sample ID,"
                if (QLabelSDK.PrintJob.printerLanguage == PrinterLanguage.EPL)
                {
                    // Slots 0, 1 and 2 hold the Lot ID, Sample ID and Weight prompts. Part 1 of
                    // each comma-separated format is swapped for a fixed name, and the original is
                    // kept in TelleRo so the disable branch can put it back.
                    for (int i = 0; i < 3; i++)
                    {
                        // Null, empty and whitespace-only slots are skipped, so their TelleRo
                        // prompt fields keep their previous values.
                        if (!(QLabelSDK.PrintJob.gQLabel.VariableFormat[i] != null && QLabelSDK.PrintJob.gQLabel.VariableFormat[i].Trim() != ""))
                            continue;

                        //"Sample ID,MT_VO1,New Sample","join,Sample to Lot ID,Lot to Sample"
                        string[] strarray = QLabelSDK.PrintJob.gQLabel.VariableFormat[i].Split(',');
                        // A format with fewer than three comma parts is left as it is, and nothing
                        // is written to its TelleRo prompt field.
                        if (strarray.Length < 3)
                            continue;

                        // Slot 0 maps to MT_VOO_Prompt_LotId and slot 1 to MT_VO1_Prompt_SampleId.
                        // Every other index, which here can only be 2, maps to
                        // MT_VO2_Prompt_Weight.
                        if (i == 0)
                        {
                            TelleRo.TelleRo.MT_VOO_Prompt_LotId = strarray[1];
                            strarray[1] = "Lot ID";
                        }
                        else if (i == 1)
                        {
                            TelleRo.TelleRo.MT_VO1_Prompt_SampleId = strarray[1];
                            strarray[1] = "Sample ID";
                        }
                        else
                        {
                            TelleRo.TelleRo.MT_VO2_Prompt_Weight = strarray[1];
                            strarray[1] = "Weight";
                        }

                        // The rebuild keeps every part. For example, "A,B,C" becomes
                        // "A,Lot ID,C".
                        string strNew = strarray[0];
                        for (int j = 1; j < strarray.Length; j++)
                            strNew += "," + strarray[j];

                        // The rebuilt string goes back into the shared gQLabel.VariableFormat
                        // array, so every reader sees the fixed names until the disable branch
                        // restores the prompts.
                        QLabelSDK.PrintJob.gQLabel.VariableFormat[i] = strNew;
                    }
                }

                #endregion
            }
            else
            {
                // The Print button comes back in the same call that restores the job settings.
                langPrint.Visible = true; //Shown after all thread finish

                // Count and stop position return to the values saved when the EPL mode was
                // entered.
                printjob1.Setup.Number = m_nNoOfLabel;
                printjob1.Setup.Stop = m_nStopPos;

                // The width comes back as the saved whole number, undoing the clamp to 54 and the
                // margin reduction.
                printjob1.Setup.LabelWidth = m_EPL_PrintW;
                printjob1.Setup.LeftMargin = m_EPL_LeftMargin;

                // The close mirrors the open above, with one extra condition: it also needs
                // bPrinterEnable, which the handshake thread sets to false after a failed send.
                if (!QLabelSDK.PrintJob.bUseNetwork)
                {
                    if (printjob1.CommunicationType == CommunicationType.NETWORK)
                    {
                        if (bPrinterEnable)
                            Network_Handshake_Close();
                    }
                }

                SetUnUsePara(false);

                #region for multiple copy control variable, add "Lot ID=," & "Sample ID," restore

                //Support multiple copy control variable, add "Lot ID=," & "Sample ID," restore
                if (QLabelSDK.PrintJob.printerLanguage == PrinterLanguage.EPL)
                {
                    // This mirrors the enable loop and uses the same skip rules. If a slot was
                    // skipped when the mode was entered but now has three or more parts, it
                    // receives whatever the matching TelleRo field currently holds.
                    for (int i = 0; i < 3; i++)
                    {
                        if (!(QLabelSDK.PrintJob.gQLabel.VariableFormat[i] != null && QLabelSDK.PrintJob.gQLabel.VariableFormat[i].Trim() != ""))
                            continue;

                        //"Sample ID,MT_VO1,New Sample","join,Sample to Lot ID,Lot to Sample"
                        string[] strarray = QLabelSDK.PrintJob.gQLabel.VariableFormat[i].Split(',');
                        if (strarray.Length < 3)
                            continue;

                        if (i == 0)
                            strarray[1] = TelleRo.TelleRo.MT_VOO_Prompt_LotId;
                        else if (i == 1)
                            strarray[1] = TelleRo.TelleRo.MT_VO1_Prompt_SampleId;
                        else
                            strarray[1] = TelleRo.TelleRo.MT_VO2_Prompt_Weight;

                        // The rebuild keeps every part, as in the enable branch, and changes only
                        // part 1.
                        string strNew = strarray[0];
                        for (int j = 1; j < strarray.Length; j++)
                            strNew += "," + strarray[j];

                        QLabelSDK.PrintJob.gQLabel.VariableFormat[i] = strNew;
                    }
                }

                #endregion
            }

            #endregion

            // Both branches reach this point. The repaint and DoEvents make the change to the
            // Print button's visibility show at once.
            Btn_Stop.Invalidate();
            Application.DoEvents();
            Refresh();
        }

        /// <summary>
        /// Returns true without sending anything for non-EPL jobs, and for NETWORK jobs when
        /// bUseNetwork is off. Otherwise it runs MT_SerialPortOn through a SendCommandDlg that
        /// shares this job and printer flag, shows the dialog's ErrorMessage on failure, and
        /// returns ExecuteSuccess.
        /// </summary>
        private bool Send_MT_SerialPortOn()
        {
            if (QLabelSDK.PrintJob.printerLanguage != PrinterLanguage.EPL)
                return true;

            if (!QLabelSDK.PrintJob.bUseNetwork)
            {
                if (printjob1.CommunicationType == CommunicationType.NETWORK)
                    return true;
            }

            // The dialog only sends the command and is never shown. It is disposed after its
            // result and message have been read.
            SendCommandDlg scDlg = new SendCommandDlg();
            scDlg.printjob1 = this.printjob1;
            scDlg.bPrinterEnable = this.bPrinterEnable;
            scDlg.MT_SerialPortOn();

            bool bSuccess = scDlg.ExecuteSuccess();
            if (!bSuccess)
                MessageBox.Show(this, scDlg.ErrorMessage);
            scDlg.Dispose();

            return bSuccess;
        }

        /// <summary>
        /// Applies the same skip rules as Send_MT_SerialPortOn but reports nothing. The outcome of
        /// MT_SerialPortOff is not read.
        /// </summary>
        private void Send_MT_SerialPortOff()
        {
            if (QLabelSDK.PrintJob.printerLanguage != PrinterLanguage.EPL)
                return;

            if (!QLabelSDK.PrintJob.bUseNetwork)
            {
                if (printjob1.CommunicationType == CommunicationType.NETWORK)
                    return;
            }

            SendCommandDlg scDlg = new SendCommandDlg();
            scDlg.printjob1 = this.printjob1;
            scDlg.bPrinterEnable = this.bPrinterEnable;
            scDlg.MT_SerialPortOff();
            scDlg.Dispose();
        }

        //Communicate printer by thread
        private void PrinterCommandHandshakeThread()
        {
            // Opens the SocketSDK port and sends QLabelSDK.PrintJob.TempPrintBuf; EPL jobs get a
            // command sent before the data and another after it. Only the open and the data send
            // decide success, and the result goes into bPrinterEnable. Every path ends by setting
            // commEnd and re-enabling Print and Save.
            string sError = null;
            bool bSuccess = false;
            // When the open fails, a printer state that is neither empty nor "Unknown" becomes the
            // message. Otherwise sError stays null and is chosen in the failure block below.
            if (!SocketSDK.SocketSDK.OpenPort())
            {
                if (!string.IsNullOrEmpty(SocketSDK.SocketSDK.printerStateString) &&
                    SocketSDK.SocketSDK.printerStateString != "Unknown")
                    sError = "Printer is in '" + SocketSDK.SocketSDK.printerStateString + "' state";
            }
            else
            {
                #region for support command like EZPI

                // The result of this prefix send is not checked. Only the data send below decides
                // bSuccess.
                if (QLabelSDK.PrintJob.printerLanguage == PrinterLanguage.EPL)
                {
                    byte[] bCmd_1 = { 0x1B, 0x47, 0x0d, 0x0a }; //<ESC>,G <cr><lf>
                    SocketSDK.SocketSDK.SendStringToPrinter(bCmd_1);
                }
                //Download
                if (!SocketSDK.SocketSDK.SendStringToPrinter(QLabelSDK.PrintJob.TempPrintBuf))
                {
                    SocketSDK.SocketSDK.ClosePort(); //User can choose trying to send command again
                }
                else
                {
                    // The suffix command goes out only after the data has been sent successfully,
                    // and before the port closes.
                    if (QLabelSDK.PrintJob.printerLanguage == PrinterLanguage.EPL)
                    {
                        byte[] bCmd_2 = { 0x1B, 0x42, 0x0d, 0x0a }; //<ESC>,B <cr><lf>
                        SocketSDK.SocketSDK.SendStringToPrinter(bCmd_2);
                    }

                    SocketSDK.SocketSDK.ClosePort();
                    bSuccess = true;
                }

                #endregion
            }

            if (bSuccess)
            {
                bPrinterEnable = true;
            }
            else
            {
                // Message priority: first the state text from a failed open; then, with no state
                // string, the "MsglangPrintDataFail.Text" resource or the literal fallback when
                // that resource is empty; otherwise the current state string.
                if (sError == null)
                {
                    if (string.IsNullOrEmpty(SocketSDK.SocketSDK.printerStateString))
                    {
                        sError = rm.GetString("MsglangPrintDataFail.Text"); // "Fail To Print";
                        if (string.IsNullOrEmpty(sError))
                            sError = "Fail To Print";
                    }
                    else
                        sError = "Printer is in " + SocketSDK.SocketSDK.printerStateString + " mode.";
                }
                MessageBox.Show(sError, TelleRo.TelleRo.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                // bPrinterEnable is cleared only after the user dismisses the warning, because
                // MessageBox.Show blocks until then.
                bPrinterEnable = false;
            }

            // commEnd is set on every path and after bPrinterEnable has been written, so code
            // waiting on it reads the final result.
            commEnd.Set();

            // Print and Save are enabled again whatever the outcome, so the user can retry the
            // send.
            langPrint.Enabled = true;
            langSave.Enabled = true; //Save & Printer Setup avoid all option reset
        }

        /// <summary>
        /// Returns until ds holds at least one table. It saves the chosen model name to the
        /// settings and to printjob1.PrinterModel, finds that model's row through the ID column,
        /// and applies each column of the row to the matching controls.
        /// </summary>
        private void printerModelCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ds.Tables.Count < 1)
                return;
            Properties.Settings.Default.printerModelComboText = ((DevComponents.Editors.ComboItem)printerModelCombo.SelectedItem).Text.Trim();
            printjob1.PrinterModel = Properties.Settings.Default.printerModelComboText;

            // With ID as the primary key, Rows.Find can look up the model name. The name must
            // exist in that column: for an unknown name Find returns null, IndexOf gives -1, and
            // Rows[-1] throws.
            ds.Tables[0].PrimaryKey = new DataColumn[1] { ds.Tables[0].Columns["ID"] };
            string[] strArray;
            string strBuf;
            int nIndex;
            int nRow = ds.Tables[0].Rows.IndexOf(ds.Tables[0].Rows.Find(printjob1.PrinterModel));
            bool bUseDisp = false;
            bool bUseApp = false;
            //only add item when use dispenser and appplicator 
            if (!this.stripperCombo.Items.Contains(comboItem46))
                this.stripperCombo.Items.Add(comboItem46);
            // Both stripper options are put back first, so the UseApplicator and UseDispenser
            // columns below can remove them again for the new model.
            if (!this.stripperCombo.Items.Contains(comboItem47))
                this.stripperCombo.Items.Add(comboItem47);
            // Columns are handled by name, and names not listed here are ignored. The Default
            // cases read combos that their list cases fill, so they assume the Resolution,
            // Darkness and Speed columns come before their Default columns.
            for (int i = 0; i < ds.Tables[0].Columns.Count; i++)
            {
                strBuf = ds.Tables[0].Rows[nRow][i].ToString();
                switch (ds.Tables[0].Columns[i].ColumnName)
                {
                    case "Resolution":
                        resolutionCombo.Items.Clear();
                        strArray = strBuf.Split(',');
                        for (nIndex = 0; nIndex < strArray.Length; nIndex++)
	                        resolutionCombo.Items.Add(new DevComponents.Editors.ComboItem(strArray[nIndex]));
                        // With only one resolution, the combo is hidden and that value is shown as
                        // plain text instead.
                        if (resolutionCombo.Items.Count == 1)
                        {
                            resolutionText.Text = resolutionCombo.Items[0].ToString();
                            resolutionCombo.Visible = false;
                            resolutionText.Visible = true;
                        }
                        break;
                    case "ResolutionDefault":
                        resolutionCombo.Text = strBuf;
                        break;
                    case "Darkness":
                        darknessCombo.Items.Clear();
                        strArray = strBuf.Split(',');
                        // For EPL the table's darkness list is ignored. The combo gets "1%"
                        // followed by 10% to 100% in steps of 10, which makes 11 items.
                        if (QLabelSDK.PrintJob.printerLanguage == PrinterLanguage.EPL)
                        {
                            darknessCombo.Items.Add(new DevComponents.Editors.ComboItem("1%"));
                            for (nIndex = 1; nIndex < 11; nIndex++)
                                darknessCombo.Items.Add(new DevComponents.Editors.ComboItem(((int)(10 * nIndex)).ToString() + "%"));
                        }
                        else
                        {
                            for (nIndex = 0; nIndex < strArray.Length; nIndex++)
                                darknessCombo.Items.Add(new DevComponents.Editors.ComboItem(strArray[nIndex]));
                            break; // do not set default value. (for CT110, 30, and I-4208)
                        }
                        break;
                    case "DarknessDefault":
                        // Defaults apply only while bFormLoad is true, and only when nothing is
                        // selected yet, so a choice the user already made is kept.
                        if (!bFormLoad) break;
                        //Last index is the default value of Darkness
                        if (darknessCombo.SelectedItem == null)
                        {
                            string sTemp = strBuf;
                            // For EPL the table holds a numeric darkness level, which
                            // m_DarkToPercent turns into percent text. A value that cannot be
                            // parsed, or a level that is not a key, uses the entry for 7, so the
                            // map must contain the key 7.
                            if (QLabelSDK.PrintJob.printerLanguage == PrinterLanguage.EPL)
                            {
                                int nDenVal = 0;
                                if (Int32.TryParse(strBuf, out nDenVal))
                                {
                                    if(m_DarkToPercent.ContainsKey(nDenVal))
                                        sTemp = m_DarkToPercent[nDenVal].ToString();
                                    else
                                        sTemp = m_DarkToPercent[7].ToString(); //default value
                                }
                                else
	                            {
		                            sTemp = m_DarkToPercent[7].ToString(); //default value
	                            }
                            }
                            int idx = -1;
                            // If the text is found among the items it is selected. Otherwise the
                            // raw table value is written into the combo's text.
                            if ((idx = darknessCombo.FindString(sTemp)) >= 0)
                                darknessCombo.SelectedIndex = idx;
                            else
                                darknessCombo.Text = strBuf;
                        }
                        break;
                    case "Speed":
                        speedCombo.Items.Clear();
                        strArray = strBuf.Split(',');
                        for (nIndex = 0; nIndex < strArray.Length; nIndex++)
                            speedCombo.Items.Add(new DevComponents.Editors.ComboItem(strArray[nIndex]));
                        break;
                    case "SpeedDefault":
                        if (!bFormLoad) break;
                        // The default speed must match an item's text exactly. If nothing matches,
                        // no item is selected.
                        if (speedCombo.SelectedItem == null)
                        {
                            for (nIndex = 0; nIndex < speedCombo.Items.Count; nIndex++)
                            {
                                if (strBuf == speedCombo.Items[nIndex].ToString())
                                {
                                    speedCombo.SelectedIndex = nIndex;
                                    break;
                                }
                            }
                        }
                        break;

                    case "USB":
                        // For the port flags, "1" enables the option and any other value,
                        // including an empty cell, disables it.
                        langsetUSBPort.Enabled = strBuf == "1" ? true : false;
                        break;
                    case "COM":
                        langsetCOMPort.Enabled = strBuf == "1" ? true : false;
                        break;
                    case "Network":
                        // m_bEnableNetWork keeps the table's value. The listed models get the LAN
                        // option enabled even when the table says "0".
                        bool b_Check = strBuf == "1" ? true : false;
                        langsetLANPort.Enabled = b_Check;
                        m_bEnableNetWork = b_Check;
                        if (printjob1.PrinterModel.ToUpper().Contains("EZPI-1200") ||
                            printjob1.PrinterModel.ToUpper().Contains("EZPI-1300") ||
                            printjob1.PrinterModel.ToUpper().Contains("EZ-2200+") ||
                            printjob1.PrinterModel.ToUpper().Contains("EZ-2300+") ||
                            printjob1.PrinterModel.ToUpper().Contains("EZ-6200+") ||
                            printjob1.PrinterModel.ToUpper().Contains("EZ-6300+"))
                        {
                            langsetLANPort.Enabled = true;
                        }
                        break;
                    case "LPT":
                        langsetLPTPort.Enabled = strBuf == "1" ? true : false;
                        break;
                    case "Driver":
                        // The driver option also needs at least one entry in driverCombo.
                        langsetDriver.Enabled = (strBuf == "1") && (driverCombo.Items.Count > 0) ? true : false;
                        break;
                    case "PrinterMode":
                        printingModeCombo.Enabled = strBuf == "1" ? true : false;
                        langPrintMode.Enabled = printingModeCombo.Enabled;
                        // When the model does not allow a print-mode choice, index 1 is forced.
                        if (!langPrintMode.Enabled)
                            printingModeCombo.SelectedIndex = 1; //Cut (PrintMode.Cut) force Spplied circle 20191224
                        break;
                    case "UseApplicator":
                        // A value of "0" removes that option from the stripper combo. Any value
                        // other than "1" counts as not in use.
                        bUseApp = strBuf == "1" ? true : false;
                        if (strBuf == "0")//not use appplicator will remove option in strip combo
                            stripperCombo.Items.Remove(comboItem47);
                        break;
                    case "UseDispenser":
                        bUseDisp = strBuf == "1" ? true : false;
                        if (strBuf == "0")//not use dispenser will remove option in strip combo
                            stripperCombo.Items.Remove(comboItem46);
                        break;
                    case "StopPosition":
                        if (!bFormLoad) break;
                        // A non-numeric stop position sets setStop to 0.
                        if(TelleRo.Func.IsNumeric(strBuf))
                            SetNumUpDnValue(setStop, Int32.Parse(strBuf));
                        else
                            SetNumUpDnValue(setStop, 0f);
                        break;
                        
                    case "Cutter":
                        // A model without a cutter switches to fixed cut and sets labels per cut
                        // to 0, lowering the minimum first so that 0 is accepted.
                        if (strBuf == "0")
                        {
                            langLabelsPerCut.Enabled = false;
                            RBtn_Cut_Fix.Checked = true;
                            labelCutNo.Minimum = 0;
                            labelCutNo.Value = 0;
                        }
                        else
                        {
                            langLabelsPerCut.Enabled = true;
                        }
                        break;
                }
            }
            // The first stripper item is always selected. The stripper controls are enabled only
            // if the model has an applicator or a dispenser.
            stripperCombo.SelectedIndex = 0;
            if (!bUseApp && !bUseDisp)
            {
                langStripper.Enabled = false;
                stripperCombo.Enabled = false;
            }
            else
            {
                langStripper.Enabled = true;
                stripperCombo.Enabled = true;
            }
            //Customer spical deal 20161221 start
            if (m_langStripperText != null)
            {
                // A caption in two '/'-separated parts is narrowed to match the hardware:
                // applicator only shows the second part, dispenser only shows the first, and both
                // or neither keeps the whole caption. Any other shape leaves the caption
                // unchanged.
                string[] sArray = m_langStripperText.Split('/');
                if (sArray.Length == 2)
                {
                    if (bUseApp && !bUseDisp)
                        langStripper.Text = sArray[1];
                    else if (!bUseApp && bUseDisp)
                        langStripper.Text = sArray[0];
                    else
                        langStripper.Text = m_langStripperText;
                }
            }
            //Customer spical deal 20161221 end

            strBuf = ((DevComponents.Editors.ComboItem)this.resolutionCombo.Items[0]).Text;
            // Dpi comes from the first resolution item, not from ResolutionDefault. For EPL, 203
            // is stored as 200.
            printjob1.Setup.Dpi = Convert.ToInt16(strBuf);
            if (QLabelSDK.PrintJob.printerLanguage == PrinterLanguage.EPL)
                if (printjob1.Setup.Dpi == 203f)
                    printjob1.Setup.Dpi = 200f; //For EZPI-1200 work properly gQL_VOO_PixelOffset=650@200dpi

            // Stop position limits: 255 for EPL, 60 for other languages, and 10 for MX-series
            // models. Only non-EPL models get a labels-per-cut minimum of 0.
            if (QLabelSDK.PrintJob.printerLanguage == PrinterLanguage.EPL)
            {
                setStop.Maximum = 255;
            }
            else
            {
                setStop.Maximum = 60;
                labelCutNo.Minimum = decimal.Zero;
                if (TelleRo.Func.IsMXSeries(printjob1.PrinterModel))
                {
                    setStop.Maximum = 10;
                }
            }

            // The Miscellaneous tab is hidden when the model's CloudFW value is "0". The lookup
            // uses the combo's text, not printjob1.PrinterModel.
            TelleRo.clsPrintModelData printerModelFromDB = TelleRo.PrintModelParameter.GetPara(printerModelCombo.Text);
            if (printerModelFromDB.CloudFW == "0")
                Tab_Miscellaneous.Visible = false;
            else
            {
                Tab_Miscellaneous.Visible = true;
            }

            // MX-series models show speed in a text box instead of the speed combo.
            if (TelleRo.Func.IsMXSeries(printjob1.PrinterModel))
            {
                Txt_Speed.Visible = true;
                speedCombo.Visible = false;
            }
            else
            {
                Txt_Speed.Visible = false;
                speedCombo.Visible = true;
            }

        }

        private void langsetFixCopy_CheckedChanged(object sender, EventArgs e)
        {
            labelCopyNo.Enabled = langsetFixCopy.Checked;
            // Both copy and number handlers call SetSubLabelQuantity after changing the source, so
            // the sub-label quantity follows the choice.
            SetSubLabelQuantity();
        }
        private void langsetDatabaseCopy_CheckedChanged(object sender, EventArgs e)
        {
            // Turning this on selects the first field if none is selected, and then requires a
            // numeric column. CheckDbNumeruc_CopyOfLabel may move the selection or fall back to
            // fixed copy, and setting those controls can raise their own change handlers.
            bool bEnable = langsetDatabaseCopy.Checked;
            langsetCopyField.Enabled = bEnable;
            if (!bEnable)
            {
                printjob1.Setup.bCopyDataBase = false;
                printjob1.Setup.CopyField = "None";
            }
            else
            {
                printjob1.Setup.bCopyDataBase = true;
                if (langsetCopyField.SelectedIndex < 0 && langsetCopyField.Items.Count > 0)
                    langsetCopyField.SelectedIndex = 0;
                if (!CheckDbNumeruc_CopyOfLabel())
                    printjob1.Setup.bCopyDataBase = false;
            }

            SetSubLabelQuantity();
            determineQty();
            // CopyField is "^F" plus a two-digit column index, so index 3 gives "^F03". It is
            // written last, after determineQty has read the current field.
            if (printjob1.Setup.bCopyDataBase)
                printjob1.Setup.CopyField = "^F" + string.Format("{0:D2}", langsetCopyField.SelectedIndex);
        }

        private void determineQty()
        {
                // The grid column named by m_virtualQty is shown white and editable only when
                // database copy is on and the copy field is that column. Otherwise it is hidden,
                // gray and read-only. Without such a column, nothing changes.
                if (dataGridView1.Columns[m_virtualQty] == null)
                    return;
                if (langsetDatabaseCopy.Checked && langsetCopyField.Text == m_virtualQty)
                {
                    dataGridView1.Columns[m_virtualQty].DefaultCellStyle.BackColor = Color.White;
                    dataGridView1.Columns[m_virtualQty].ReadOnly = false;
                    dataGridView1.Columns[m_virtualQty].Visible = true;
                }
                else
                {
                    dataGridView1.Columns[m_virtualQty].DefaultCellStyle.BackColor = Color.Gray;
                    dataGridView1.Columns[m_virtualQty].ReadOnly = true;
                    dataGridView1.Columns[m_virtualQty].Visible = false;
                }
        }

        /// <summary>
        /// Keeps the selected copy field if its column is flagged numeric; otherwise selects the
        /// first numeric column. For example, flags {false, true, false} with index 2 selected
        /// moves the selection to 1 and returns true. With no numeric column, or a flag array that
        /// is null or too short, it clears the selection and checks fixed copy.
        /// </summary>
        private bool CheckDbNumeruc_CopyOfLabel()
        {
            if (langsetCopyField.SelectedIndex < 0)
                return false;
            if (m_bDbColIsNumeric != null && m_bDbColIsNumeric.Length > langsetCopyField.SelectedIndex)
            {
                if (m_bDbColIsNumeric[langsetCopyField.SelectedIndex])
                    return true;
                for (int i = 0; i < m_bDbColIsNumeric.Length; i++)
                {
                    if (m_bDbColIsNumeric[i])
                    {
                        langsetCopyField.SelectedIndex = i;
                        return true;
                    }
                }
            }
            langsetCopyField.SelectedIndex = -1;
            langsetFixCopy.Checked = true;
            return false;
        }

        private void langsetCopyField_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The numeric check runs first, because it may change the selection or fall back to
            // fixed copy before CopyField is written.
            if (!CheckDbNumeruc_CopyOfLabel())
                return;
            if (langsetCopyField.SelectedIndex < 0)
                return;
            determineQty();
            printjob1.Setup.CopyField = "^F" + string.Format("{0:D2}", langsetCopyField.SelectedIndex);
        }

        private void langsetFixNumber_CheckedChanged(object sender, EventArgs e)
        {
            // Checking fixed number turns infinite printing off only once m_bFormLoad is true, so
            // loading the form does not clear a saved infinite setting.
            if (m_bFormLoad)
            {
                if (langsetFixNumber.Checked)
                    printjob1.Setup.bInfinityPrint = false;
            }
            labelPrintNo.Enabled = langsetFixNumber.Checked;
            SetSubLabelQuantity();
        }

        private void langsetDatabaseNumber_CheckedChanged(object sender, EventArgs e)
        {
            // Works like the database-copy handler and also turns infinite printing off.
            // NumberField is written in the same "^Fnn" form, for example "^F00" for the first
            // column.
            bool bEnable = langsetDatabaseNumber.Checked;
            langsetNumberField.Enabled = bEnable;
            if (!bEnable)
            {
                printjob1.Setup.bNumberDataBase = false;
                printjob1.Setup.NumberField = "None";
            }
            else
            {
                printjob1.Setup.bNumberDataBase = true;
                printjob1.Setup.bInfinityPrint = false;
                if (langsetNumberField.SelectedIndex < 0 && langsetNumberField.Items.Count > 0)
                    langsetNumberField.SelectedIndex = 0;
                if (!CheckDbNumeruc_NumOfLabel())
                    printjob1.Setup.bNumberDataBase = false;
            }

            SetSubLabelQuantity();
            if (printjob1.Setup.bNumberDataBase)
                printjob1.Setup.NumberField = "^F" + string.Format("{0:D2}", langsetNumberField.SelectedIndex);
        }

        /// <summary>
        /// Same rule as CheckDbNumeruc_CopyOfLabel, applied to the number field and falling back to
        /// langsetFixNumber.
        /// </summary>
        private bool CheckDbNumeruc_NumOfLabel()
        {
            if (langsetNumberField.SelectedIndex < 0)
                return false;
            if (m_bDbColIsNumeric != null && m_bDbColIsNumeric.Length > langsetNumberField.SelectedIndex)
            {
                if (m_bDbColIsNumeric[langsetNumberField.SelectedIndex])
                    return true;
                for (int i = 0; i < m_bDbColIsNumeric.Length; i++)
                {
                    if (m_bDbColIsNumeric[i])
                    {
                        langsetNumberField.SelectedIndex = i;
                        return true;
                    }
                }
            }
            langsetNumberField.SelectedIndex = -1;
            langsetFixNumber.Checked = true;
            return false;
        }

        private void langsetNumberField_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!CheckDbNumeruc_NumOfLabel())
                return;
            if (langsetNumberField.SelectedIndex < 0)
                return;
            // The handler turns bNumberDataBase on itself, so choosing a numeric field also
            // switches the job to database numbering.
            printjob1.Setup.bNumberDataBase = true;
            printjob1.Setup.NumberField = "^F" + string.Format("{0:D2}", langsetNumberField.SelectedIndex);

        }

        private void langsetDatabaseCopy_EnabledChanged(object sender, EventArgs e)
        {
            // When the checkbox becomes enabled, the field combo follows its checked state instead
            // of being enabled along with it.
            langsetCopyField.Enabled = langsetDatabaseCopy.Checked;
        }

        private void langsetDatabaseNumber_EnabledChanged(object sender, EventArgs e)
        {
            langsetNumberField.Enabled = langsetDatabaseNumber.Checked;
        }

        /// <summary>
        /// Without a database the combo is disabled and its items are kept. With one, it is
        /// refilled with the data-source column names in order, so item i is column i, which the
        /// "^Fnn" fields refer to. This branch does not change Enabled.
        /// </summary>
        private void SetComboDatabaseField(ComboBoxEx comboControl)
        {
            if (!printjob1.IsUseDatabase())
            {
                comboControl.Enabled = false;
            }
            else
            {
                comboControl.Items.Clear();
                for (int i = 0; i < QLabelSDK.QLabel.sDataSource.Columns.Count; i++)
                {
                    comboControl.Items.Add(QLabelSDK.QLabel.sDataSource.Columns[i].ColumnName);
                }
            }
        }

        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            //Bind index to the first column
            SolidBrush sb = new SolidBrush(dataGridView1.RowHeadersDefaultCellStyle.ForeColor);
            dataGridView1.RowHeadersDefaultCellStyle.ForeColor = Color.Blue;
            dataGridView1.RowHeadersDefaultCellStyle.BackColor = Color.Silver;
            try
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(System.Globalization.CultureInfo.CurrentUICulture),
                dataGridView1.DefaultCellStyle.Font, sb, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 4);
            }
            catch (Exception)
            {
                // On an exception the number is drawn again without a culture argument.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(),
                dataGridView1.DefaultCellStyle.Font, sb, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 4);
            }
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string strBuf = "";
                int nCheckState = 0; //0:None 1:Start 2:Continue
                int nCount = 0;
                int i = 0;

                // Only the clicked row is toggled. A single pass then turns the checked rows into
                // a range text of 1-based numbers. State 0 means no run yet, state 1 means inside
                // a run, and state 2 means a run has ended.
                if (e.ColumnIndex == 0)
                {
                    for (i = 0; i < dataGridView1.RowCount; i++)
                    {
                        string cs = dataGridView1.Rows[i].Cells[0].EditedFormattedValue.ToString();
                        if (i == e.RowIndex)
                        {
                            cs = cs == "False" ? "True" : "False";
                            dataGridView1.Rows[i].Cells[0].Value = cs == "True";   // a bool: Mono draws a "True" string unticked
                        }
                        switch (nCheckState)
                        {
                            case 0:
                                if (cs == "True")
                                {
                                    strBuf += (i + 1).ToString(); //add first one
                                    nCount = 1;
                                    nCheckState = 1;
                                }
                                else
                                {
                                    nCount = 0;
                                    nCheckState = 0;
                                }
                                break;
                            case 1:
                                if (cs == "True")
                                {
                                    nCount++;
                                    nCheckState = 1;
                                }
                                else
                                {
                                    if (nCount != 1)
                                    {
                                            // i is the first unchecked row's 0-based index, which
                                            // equals the 1-based number of the run's last row. For
                                            // example, checked rows 1, 2, 3 and 5 give "1-3,5",
                                            // and a lone checked row adds no "-".
                                            strBuf += "-" + i.ToString();
                                    }
                                    nCheckState = 2;
                                    nCount = 0;
                                }
                                break;
                            case 2:
                                if (cs == "True")
                                {
                                    strBuf += "," + (i + 1).ToString();
                                    nCount = 1;
                                    nCheckState = 1;
                                }
                                break;
                        }
                    }
                    // After the loop, i equals RowCount, so a run that reaches the last row ends
                    // with "-" plus the last row number.
                    if (nCount > 1)
                    {
                            strBuf += "-" + i.ToString();
                    }
                    if (strBuf == "")
                        strBuf = "None";
                    selectRecordCombo.Text = strBuf;
                    SetSelectAllStatus();
                }
                else if (e.ColumnIndex == this.dataGridView1.ColumnCount - 1) //虛擬欄位沒有cell代表也不能編輯
                {
                    // Clicks in the last column start editing that cell at once.
                    this.dataGridView1.BeginEdit(true);
                }


            }
            catch (Exception ex) { MessageBox.Show(this, ex.ToString()); }
        }

        private void langUseDatabase_CheckedChanged(object sender, EventArgs e)
        {
            // Turning off database use disables the grid and the record selector and dims the
            // cells. Turning it on restores white cells and gives the grid focus.
            bool bCheck = langUseDatabase.Checked;
            dataGridView1.Enabled = bCheck;
            selectRecordCombo.Enabled = bCheck;
            if (!bCheck)
            {
                dataGridView1.DefaultCellStyle.BackColor = Color.DimGray;
            }
            else
            {
                dataGridView1.DefaultCellStyle.BackColor = Color.White;
                dataGridView1.Focus();
            }
        }

        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                // Every row's check cell takes the header's CheckAll state, and the record text
                // becomes "All" or "None" instead of a range list.
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    dataGridView1.Rows[i].Cells[0].Value = dgvColumnHeader.CheckAll;
                }
                if (dgvColumnHeader.CheckAll)
                    strRecord = "All";
                else
                    strRecord = "None";
                selectRecordCombo.Text = strRecord;
            }
        }

        private void speedCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (printjob1 == null)
                return;
            // The item text is parsed as a double and truncated, so "4.5" is stored as 4.
            printjob1.Setup.Speed = (int)Convert.ToDouble(((DevComponents.Editors.ComboItem)speedCombo.Items[speedCombo.SelectedIndex]).Text);
        }

        private void darknessCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (printjob1 == null)
                return;
            // For EPL the percent text is mapped back to a level through m_PercentToDark, and text
            // not in the map uses 7. Other languages store the item text as an integer.
            if (QLabelSDK.PrintJob.printerLanguage == PrinterLanguage.EPL)
            {
                string sTemp = ((DevComponents.Editors.ComboItem)darknessCombo.Items[darknessCombo.SelectedIndex]).Text;
                if (m_PercentToDark.ContainsKey(sTemp))
                    printjob1.Setup.Darkness = Convert.ToInt32(m_PercentToDark[sTemp]);
                else
                    printjob1.Setup.Darkness = 7; //default value
            }
            else
                printjob1.Setup.Darkness = Convert.ToInt32(((DevComponents.Editors.ComboItem)darknessCombo.Items[darknessCombo.SelectedIndex]).Text);
        }

        private void labelCutNo_ValueChanged(object sender, EventArgs e)
        {
            // m_bstripperComboChange swallows exactly one value change and clears itself.
            if (m_bstripperComboChange)
            {
                m_bstripperComboChange = false;
                return;
            }
            if (printjob1 == null) return; //avoid that dlg.ShowDialog(printerDlg); appear before printDataDlg.InitializeComponent();
            if (!m_bFormLoad) //initial labelCutNo.value when form loading. Then trigger this event.
                return;
            printjob1.Setup.LabelsPerCut = (int)labelCutNo.Value;
            //if check RBtn_Cut_Fix.Checked, strapper if will be none.
            //if check RBtn_Cut_Fix.Checked clear labelCutNo.value will cause strapper if will be none.
            if (printjob1.Setup.LabelsPerCut > 0) stripperCombo.SelectedIndex = 0; 
        }

        private void printingModeCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (printjob1 == null)
                return;
            // The combo index is stored directly as the print mode, so item order must match the
            // mode numbering; index 1 is the one forced when the model has no mode choice.
            printjob1.Setup.PrintMode = printingModeCombo.SelectedIndex;
        }

        private void OnUSBPortValueChanged(object sender, EventArgs e)
        {
            // Any change to the USB option sets bPrinterEnable to true, clearing a failure left by
            // the handshake thread.
            usbCombo.Enabled = langsetUSBPort.Checked;
            bPrinterEnable = true; //Reset after version 2.47
        }

    }
}
