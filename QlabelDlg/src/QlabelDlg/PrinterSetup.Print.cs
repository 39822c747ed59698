/*
 * Handles the print button: it checks the label's objects against the printable area, then prints
 * either to a PDF through a Windows print dialog or to the printer. Before printing, each object's
 * bounding box (position adjusted for its rotation) is tested against the label size, which is
 * scaled by the DPI divisor and reduced by the margins. Objects of zero size are removed unless
 * they are graphics whose text contains '^'. On the printer path, CPCL jobs go through RunPrintJob
 * and OnPrint_Network_Print, and other languages go through OnPrint_Print_EPL. OnPrint_Print_EPL
 * runs OnPrint_Print_EPL_Thread in the background and pumps UI messages until the shared commEnd
 * event is set. The methods exchange results through shared fields: m_PrintString carries the
 * record selection, m_bThreadStatus the thread's result, and bPrinterEnable and m_bStop can end
 * loops early.
 */
using DevComponents.DotNetBar;
using QLabelSDK;
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Text;
using System.Drawing.Printing;
using System.Drawing.Imaging;

namespace QlabelDlg
{
    public partial class PrinterSetup : SocketBasicForm
    {
        #region 列印
        /// <summary>
        /// Click handler for the print button. It validates the settings, scans every label object
        /// for bounds and zero size, removes the empty objects, and then takes either the PDF
        /// branch or the printer branch.
        /// </summary>
        private void langPrint_Click(System.Object sender, System.EventArgs e)
        {
            // The database copy, number and cut choices are written into the job setup first, so
            // the validation and the EPL thread read the current checkbox states.
            printjob1.Setup.bCopyDataBase = langsetDatabaseCopy.Checked;
            printjob1.Setup.bNumberDataBase = langsetDatabaseNumber.Checked;
            printjob1.Setup.bCutDataBase = RBtn_Cut_Database.Checked;

            // An invalid database cut setting aborts before anything is sent or changed.
            if (!Check_Database_Valid_Cut()) return;

            #region 檢查是否有輸入ip來列印

            // The database record string is checked only when the database panel is shown and
            // database use is ticked.
            if (langsetDatabase.Visible && langUseDatabase.Checked)
                CheckDbRecordString();

            // An invalid IP address aborts the print without a message from this method.
            if (!CheckValidIP()) { return; }
                
            #endregion

            if (printjob1 == null) return;
            // a,b become an object's top-left corner and c,d its bottom-right corner; w,h are its
            // size in the same units as X and Y.
            int a, b, c, d, w, h;
            float W, H;
            bool passed = true;
            // Width and length are scaled by the DPI divisor into dots, the objects' unit.
            float divisor = TelleRo.Func.GetDpiZoom((int)printjob1.Setup.Dpi);
            // With assumed numbers, a label width of 100 and a divisor of 8 give W = 800 before
            // the margins are taken off.
            W = (printjob1.Setup.LabelWidth * divisor);
            H = (printjob1.Setup.LabelLength * divisor);
            // Both the left and the right margin come off the width, but only the bottom margin
            // comes off the height; for example, 800 - (16 + 24) = 760.
            W = W - (printjob1.Setup.LeftMargin + printjob1.Setup.Layout.RightMargin);
            H = H - printjob1.Setup.Layout.BottomMargin;

            // For EPL the usable width is capped at 54 times the divisor; with a divisor of 8, any
            // W above 432 becomes 432.
            if ((PrintJob.printerLanguage == PrinterLanguage.EPL))
            {
                // Check the width (of inches unit)
                if (W > (54 * divisor))
                {
                    W = (54 * divisor);
                }
            }

            // Holds the indexes of objects to delete after the scan; indexes are boxed ints in
            // label order, so they ascend.
            ArrayList RFIDArray = new ArrayList();
            for (int i = 0; i < printjob1.Label.qlabel.Count; i++)
            {
                // RFIDCode objects are neither bounds-checked nor considered for removal.
                if (printjob1.Label.qlabel[i].GetType().Name == "RFIDCode") continue;

                bool isGraphic = false;
                // The runtime type name chooses how the size is read: shape types use
                // Width/Height, and every other type falls to the default branch, which treats it
                // as a Graphic and uses its bounding rectangle size.
                switch (printjob1.Label.qlabel[i].GetType().Name)
                {
                    case "CurvedText":
                        CurvedText ct = printjob1.Label.qlabel[i] as CurvedText;
                        w = (int)(ct.Width);
                        h = (int)(ct.Height);
                        break;
                    case "ObliqueLine":
                        ObliqueLine ol = printjob1.Label.qlabel[i] as ObliqueLine;
                        w = (int)(ol.Width);
                        h = (int)(ol.Height);
                        break;
                    case "Ellipse":
                        Ellipse ep = printjob1.Label.qlabel[i] as Ellipse;
                        w = (int)(ep.Width);
                        h = (int)(ep.Height);
                        break;
                    case "FillRect":
                    // FillRect, Line and VLine are all read through the Line type.
                    case "Line":
                    case "VLine":
                        Line ll = printjob1.Label.qlabel[i] as Line;
                        w = (int)(ll.Width);
                        h = (int)(ll.Height);
                        break;
                    case "RoundRect":
                        RoundRect rrp = printjob1.Label.qlabel[i] as RoundRect;
                        w = (int)(rrp.Width);
                        h = (int)(rrp.Height);
                        break;
                    case "QRectangle":
                    // TableForm is read through the QRectangle type.
                    case "TableForm":
                        QRectangle rp = printjob1.Label.qlabel[i] as QRectangle;
                        w = (int)(rp.Width);
                        h = (int)(rp.Height);
                        break;
                    case "VarShape":
                        VarShape vsp = printjob1.Label.qlabel[i] as VarShape;
                        w = (int)(vsp.Width);
                        h = (int)(vsp.Height);
                        break;
                    // The default branch marks the object as a graphic, so its position is worked
                    // out with the graphic rules below.
                    default: //QPicture
                        isGraphic = true;
                        Graphic g = printjob1.Label.qlabel[i] as Graphic;
                        w = (int)(g.BoundRectWidth);
                        h = (int)(g.BoundRectHeight);
                        break;
                }


                // A zero width or height marks the object for removal. The exception is a graphic
                // whose text contains '^', which is kept. Any exception while reading the text
                // leaves the object in place.
                if ((w == 0) || (h == 0))
                {
                    try
                    {
                        if (printjob1.Label.qlabel[i] is Graphic)
                        {
                            if (printjob1.Label.qlabel[i].GetType().Name == "RichTextImage")
                            {
                                // A temporary RichTextBox turns the stored RTF into plain text so
                                // it can be searched for '^'; it is disposed right after.
                                RichTextBox rtb = new RichTextBox();
                                rtb.Rtf = (printjob1.Label.qlabel[i] as RichTextImage).Data;
                                String str = rtb.Text;
                                if (!str.Contains("^")) RFIDArray.Add(i);
                                rtb.Dispose();
                            }
                            else
                            {
                                String str = (printjob1.Label.qlabel[i] as Graphic).Data;
                                if (!str.Contains("^")) RFIDArray.Add(i);
                            }
                        }
                        else
                        {
                            // Non-graphic objects of zero size are always removed.
                            RFIDArray.Add(i);
                        }
                    }
                    catch (Exception)
                    { }
                }

                // The anchor point X,Y sits at a different corner depending on the rotation, so
                // the top-left corner is derived from it.
                if (isGraphic)
                {
                    // GdiWindowTextBox objects take their corner straight from BoundRect, whatever
                    // their rotation.
                    if (printjob1.Label.qlabel[i] is GdiWindowTextBox)
                    {
                        a = (int)(printjob1.Label.qlabel[i] as Graphic).BoundRect.X;
                        b = (int)(printjob1.Label.qlabel[i] as Graphic).BoundRect.Y;
                    }
                    else if ((printjob1.Label.qlabel[i].Direction == QLabelSDK.Orientation.Normal
                        || printjob1.Label.qlabel[i].Direction == QLabelSDK.Orientation.ReverseAndUpsideDown)
                        || printjob1.Label.qlabel[i].GetType().Name == "Image")
                    {
                        a = (int)printjob1.Label.qlabel[i].X;
                        b = (int)printjob1.Label.qlabel[i].Y;
                    }
                    else if (printjob1.Label.qlabel[i].Direction == QLabelSDK.Orientation.Clockwise90
                        || printjob1.Label.qlabel[i].Direction == QLabelSDK.Orientation.Clockwise270)
                    {
                        // For 90 and 270, the anchor is on the right edge; for example, X = 300
                        // and w = 120 give a = 180, with b unchanged.
                        a = (int)printjob1.Label.qlabel[i].X - w;
                        b = (int)printjob1.Label.qlabel[i].Y;
                    }
                    else if (printjob1.Label.qlabel[i].Direction == QLabelSDK.Orientation.Clockwise180
                        || printjob1.Label.qlabel[i].Direction == QLabelSDK.Orientation.Clockwise360)
                    {
                        // For 180 and 360, both coordinates shift back by the size; for example, X
                        // = 300, Y = 200, w = 120 and h = 40 give a = 180 and b = 160.
                        a = (int)printjob1.Label.qlabel[i].X - w;
                        b = (int)printjob1.Label.qlabel[i].Y - h;
                    }
                    else
                    {
                        // Any other direction keeps X and moves the top up by the height.
                        a = (int)printjob1.Label.qlabel[i].X;
                        b = (int)printjob1.Label.qlabel[i].Y - h;
                    }
                }
                else
                {
                    // Rectangles, filled rectangles, lines, table forms and rounded rectangles
                    // always use X,Y as their corner, whatever their direction.
                    if (((printjob1.Label.qlabel[i].GetType().Name == "QRectangle") ||
                      (printjob1.Label.qlabel[i].GetType().Name == "FillRect") ||
                      (printjob1.Label.qlabel[i].GetType().Name == "Line") ||
                      (printjob1.Label.qlabel[i].GetType().Name == "VLine") ||
                      (printjob1.Label.qlabel[i].GetType().Name == "TableForm")) ||
                        (printjob1.Label.qlabel[i].GetType().Name == "RoundRect"))
                    {
                        a = (int)printjob1.Label.qlabel[i].X;
                        b = (int)printjob1.Label.qlabel[i].Y;
                    }
                    else if (printjob1.Label.qlabel[i].Direction == QLabelSDK.Orientation.Normal
                        || printjob1.Label.qlabel[i].Direction == QLabelSDK.Orientation.ReverseAndUpsideDown)
                    {
                        // An ObliqueLine can have a negative width or height. The size is made
                        // positive and the origin moved back; for example, X = 200 and w = -50
                        // give w = 50 and a = 150.
                        if (printjob1.Label.qlabel[i].GetType().Name == "ObliqueLine")
                        {
                            if (w > 0)
                                a = (int)printjob1.Label.qlabel[i].X;
                            else
                            {
                                w = (int)Math.Abs(w*1.0);
                                a = (int)(printjob1.Label.qlabel[i].X - w);
                            }
                            if (h > 0)
                                b = (int)printjob1.Label.qlabel[i].Y;
                            else
                            {
                                h = (int)Math.Abs(h * 1.0);
                                b = (int)(printjob1.Label.qlabel[i].Y - h);
                            }
                        }
                        else
                        {
                            a = (int)printjob1.Label.qlabel[i].X;
                            b = (int)printjob1.Label.qlabel[i].Y;
                        }
                    }
                    else if (printjob1.Label.qlabel[i].Direction == QLabelSDK.Orientation.Clockwise90 ||
                                printjob1.Label.qlabel[i].Direction == QLabelSDK.Orientation.Clockwise270)
                    {
                        a = (int)printjob1.Label.qlabel[i].X - w;
                        b = (int)printjob1.Label.qlabel[i].Y;
                    }
                    else if (printjob1.Label.qlabel[i].Direction == QLabelSDK.Orientation.Clockwise180 ||
                                printjob1.Label.qlabel[i].Direction == QLabelSDK.Orientation.Clockwise360)
                    {
                        a = (int)printjob1.Label.qlabel[i].X - w;
                        b = (int)printjob1.Label.qlabel[i].Y - h;
                    }
                    else
                    {
                        a = (int)printjob1.Label.qlabel[i].X;
                        b = (int)printjob1.Label.qlabel[i].Y - h;
                    }

                }

                // Bottom-right corner from the top-left corner and the size.
                c = a + w;
                d = b + h;
                // Both corners must lie within 0..W and 0..H. passed is never reset to true, so
                // after one failure it stays false for the rest of the scan.
                if ((a < 0 || b < 0) || (a > W) || (b > H)) passed = false;
                if ((c < 0 || d < 0) || (c > W) || (d > H)) passed = false;
                if (!passed)
                {
                    // With the alert turned off, an out-of-range object is ignored and the scan
                    // goes on.
                    if (bShowOutRangeAlertMsg)
                    {
                        // The localized message is used when the resource has one; otherwise the
                        // built-in English text is shown.
                        string msg = rm.GetString("MsgObjOutOfPaper.Text");
                        if (string.IsNullOrEmpty(msg))
                        {
                            msg = "Error. Objects beyond the scope of the paper. Continue to print it ?";
                        }
                        DialogResult result = MessageBox.Show(this, msg, TelleRo.TelleRo.ProgramName, MessageBoxButtons.YesNo);
                        // Any answer but Yes cancels the whole print. Yes ends the scan at once,
                        // so later objects are neither checked nor collected for removal.
                        if (result != DialogResult.Yes) return;
                        break;
                    }
                }
            }

            // Removal runs from the highest index down, so each RemoveAt leaves the lower indexes
            // still to be removed unchanged. The objects are taken off printjob1's label itself.
            for (int i = RFIDArray.Count - 1; i > -1; i--)
                printjob1.Label.qlabel.RemoveAt((int)RFIDArray[i]);



            // The PDF branch prints through PrintDoc and the Windows print dialog instead of
            // sending printer commands.
            if (TelleRo.TelleRo.bPrintPDF)
            {
                #region 列印成PDF
                try
                {
                    // Settings are saved before the dialog, so PrintDoc prints with the current
                    // setup.
                    SaveAll();

                    PrintDialog dialog = new PrintDialog();
                    dialog.Document = PrintDoc;
                    // Cancelling the print dialog ends the handler, and the advertising dialog
                    // below is skipped.
                    if (dialog.ShowDialog() != DialogResult.OK) return;


                    if (TelleRo.TelleRo.ProjectName == "C690")
                    {
                        // For the C690 project, a printer that IsC690Printer rejects stops the
                        // print with a message.
                        if (!TelleRo.Func.IsC690Printer(dialog.PrinterSettings.PrinterName))
                        {
                            MessageBox.Show("unsupported printer");
                            return;
                        }
                    }

                    if (TelleRo.TelleRo.ProjectName == "C690")
                    {

                        // The filtered table and the record string are handed over through global
                        // fields, not parameters, and are reset after printing.
                        TelleRo.TelleRo.DataTable_PDF = filterTable(dataGridView1);

                        // The record selection from the combo box is converted by
                        // Base_1To0_DbString before use.
                        string printString = Base_1To0_DbString(selectRecordCombo.Text);

                        if (langsetDatabase.Visible && langUseDatabase.Checked)
                        {
                            // The run-length string is expanded to one 0/1 flag per table row; for
                            // example, flags 0,1,1,0 select rows 1 and 2.
                            var binaryArray = runlen_decode(printString, TelleRo.TelleRo.DataTable_PDF.Rows.Count).ToList();

                            // only get the 1 string. 1 mean need to print it.
                            List<int> nonZeroIndexes = new List<int>();
                            // 找要列印的row的index
                            for (int rcnt = 0; rcnt < binaryArray.Count; rcnt++)
                                if (binaryArray[rcnt] == 1)
                                    nonZeroIndexes.Add(rcnt);

                            // Each selected row gets its own PrintDoc.Print call, with
                            // PrintString_PDF set to just that row index; for the example above,
                            // two calls with "1" and then "2".
                            for (int j = 0; j < nonZeroIndexes.Count; j++)
                            {
                                TelleRo.TelleRo.PrintString_PDF = nonZeroIndexes[j].ToString();
                                PrintDoc.Print();
                            }

                        }
                        else
                        {
                            // Without database use, the whole converted string goes to a single
                            // Print call.
                            TelleRo.TelleRo.PrintString_PDF = printString;
                            PrintDoc.Print();
                        }

                        // 打完後還原全域變數的設定
                        TelleRo.TelleRo.DataTable_PDF = null;
                        TelleRo.TelleRo.PrintString_PDF = "";
                    }
                    else
                    {

                        TelleRo.TelleRo.DataTable_PDF = filterTable(dataGridView1);
                        // Outside C690, a single Print call gets the whole record string, whether
                        // or not the database is used.
                        TelleRo.TelleRo.PrintString_PDF = Base_1To0_DbString(selectRecordCombo.Text);
                        PrintDoc.Print();

                        // 打完後還原全域變數的設定
                        TelleRo.TelleRo.DataTable_PDF = null;
                        TelleRo.TelleRo.PrintString_PDF = "";
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while printing the PDF shows the full exception text.
                    MessageBox.Show(this, ex.ToString());
                }

                // After PDF printing, the advertising dialog is shown when enabled, except for the
                // C690 project; it receives the label width as an int.
                if ((TelleRo.TelleRo.bShowAdvInGoLabelPDF))
                {
                    switch (TelleRo.TelleRo.ProjectName)
                    {
                        case "C690":
                            break;
                        default:
                            TelleRo.Adv_Customize dlg = new TelleRo.Adv_Customize((int)printjob1.Setup.LabelWidth);
                            dlg.ShowDialog(this);
                            dlg.Dispose();
                            break;
                    }
                }
                #endregion
            }
            else
            {
                // Print and Save stay disabled while the job is sent; each return below turns them
                // back on.
                langPrint.Enabled = false;
                langSave.Enabled = false;

                // The USB printer list is filled only when the USB port is chosen and the list is
                // still empty.
                if (langsetUSBPort.Checked == true)
                {
                    if (usbCombo.Items.Count == 0)
                    {
                        GetUsbPrinter();
                    }
                }
                    

                // These radio buttons override the communication type; when neither is checked,
                // the job keeps its current type.
                if (RBtn_PrintToFile.Checked) printjob1.CommunicationType = CommunicationType.PrintToFile;
                if (RBtn_BLE.Checked) printjob1.CommunicationType = CommunicationType.BLE;

                // Settings are saved before the port is opened, so the job is built from the
                // current dialog values.
                SaveAll();

                // If the serial port cannot be opened, the buttons are turned back on and nothing
                // is printed.
                if (Send_MT_SerialPortOn() == false)
                {
                    langPrint.Enabled = true;
                    langSave.Enabled = true;
                    return;
                }

                // Database printing needs both the checkbox and a label that uses database fields;
                // otherwise the plain branch prints the fixed label.
                if (langUseDatabase.Checked && printjob1.IsUseDatabase())
                {
                    try
                    {
                        // The filtered grid rows become the label's data source, so record indexes
                        // refer to the filtered table.
                        printjob1.Label.DataSource = filterTable(dataGridView1);
                        string PrinterSettings;
                        // "ALL", in any letter case, becomes a full 0-based range; for example, a
                        // grid with 11 rows gives "0-10".
                        if (selectRecordCombo.Text.ToUpper() == "ALL")
                            PrinterSettings = "0" + "-" + (dataGridView1.Rows.Count - 1).ToString();
                        else
                        {
                            PrinterSettings = Base_1To0_DbString(selectRecordCombo.Text);
                        }

                        //檢查Prompt
                        CheckSerialPrompt();
                        // Serial and variable prompts are asked before the printer layout is
                        // switched.
                        CheckVariablePrompt();

                        // SetDivideLayout(true) is undone by SetDivideLayout(false) before each
                        // normal exit of this branch.
                        SetDivideLayout(true);
                        // An empty record selection prints without a record string.
                        // SendOldFwUtf8Cmd(true/false) brackets the job, then the layout, port and
                        // buttons are restored before returning.
                        if (PrinterSettings == "")
                        {
                            TelleRo.GlobalPrint.SendOldFwUtf8Cmd(printjob1, true);
                            if (PrintJob.printerLanguage == PrinterLanguage.EPL)
                            {
                                // In the threaded EPL path, the thread itself sees the empty
                                // selection and ends without sending a label.
                                OnPrint_Print_EPL();
                            }
                            else
                            {
                                m_PrintString = "";
                                RunPrintJob();
                                // When printing to a file, the command data is written out after
                                // RunPrintJob has built it.
                                if (printjob1.CommunicationType == CommunicationType.PrintToFile) PrinterToFile.RunPrinterToFile(printjob1);
                            }
                            TelleRo.GlobalPrint.SendOldFwUtf8Cmd(printjob1, false);
                            SetDivideLayout(false);
                            Send_MT_SerialPortOff();
                            langPrint.Enabled = true;
                            langSave.Enabled = true;
                            return;
                        }

                        // For CPCL, the record string travels in m_PrintString to RunPrintJob.
                        // Only a successful run marks the printer enabled and goes on to the
                        // network handshake.
                        if (PrintJob.printerLanguage == PrinterLanguage.CPCL)
                        {
                            TelleRo.GlobalPrint.SendOldFwUtf8Cmd(printjob1, true);
                            m_PrintString = PrinterSettings;
                            if (RunPrintJob() == false)
                            {
                                MessageBox.Show(this, "Printing error");
                            }
                            else
                            {
                                bPrinterEnable = true;
                                OnPrint_Network_Print();
                            }
                            TelleRo.GlobalPrint.SendOldFwUtf8Cmd(printjob1, false);
                            // The file output is written after the UTF-8 off command, so it also
                            // holds that command.
                            if (printjob1.CommunicationType == CommunicationType.PrintToFile) PrinterToFile.RunPrinterToFile(printjob1);
                        }
                        else
                        {
                            // Any other printer language goes through the EPL thread, which parses
                            // the record string itself.
                            OnPrint_Print_EPL();
                        }

                        SetDivideLayout(false);
                        Send_MT_SerialPortOff();
                        langPrint.Enabled = true;
                        langSave.Enabled = true;
                    }
                    catch (Exception ex)
                    {
                        // A failure shows only the message, turns the buttons back on and marks
                        // the printer disabled; layout and port restore are skipped.
                        MessageBox.Show(this, ex.Message);
                        langPrint.Enabled = true;
                        langSave.Enabled = true;
                        bPrinterEnable = false;
                    }
                }
                else
                {
                    //檢查Prompt
                    CheckSerialPrompt();
                    CheckVariablePrompt();

                    SetDivideLayout(true);
                    bool isJobOk;
                    // Without the database, CPCL prints the whole quantity in one job unless RFID
                    // encoding is on; other languages go through the EPL thread.
                    if (PrintJob.printerLanguage == PrinterLanguage.CPCL)
                    {
                        // With RFID on, labels are printed one at a time, and a tag is written
                        // before each one.
                        if (TelleRo.TelleRo.DefaultRFID.Enable)
                        {

                            // Number and Copy are saved and forced to 1, so each RunPrintJob
                            // prints a single label. The saved values are put back after the loop.
                            int _LabelNumber = printjob1.Setup.Number;
                            int _Copy = printjob1.Setup.Copy;
                            printjob1.Setup.Number = 1;
                            printjob1.Setup.Copy = 1;
                            TelleRo.TelleRo.RFID_WriteTagPrompt();
                            TelleRo.RFID_ProgressForm Prog_Form;
                            Prog_Form = new TelleRo.RFID_ProgressForm();
                            Prog_Form.Show(this);
                            // The GlobalPrint helper gets the progress form's tag-status control
                            // by reference to report on it, and sends the tag commands.
                            TelleRo.GlobalPrint pThread = new TelleRo.GlobalPrint(printjob1, ref Prog_Form.Prog_TagStatus);
                            isJobOk = true;
                            bool NoError = true;
                            // Total labels = number × copies; for example, 5 × 2 = 10, which
                            // drives the progress text.
                            long x_Total = _LabelNumber * _Copy;
                            long x_Job = 0;
                            long x_percent = 0;
                            Prog_Form.Prog_JobStatus.Text = "0 / " + x_Total.ToString() + " (0 %)";
                            // The print timeout is waited out in 200 ms steps; for example, 3000
                            // gives 15 steps, about 3 s.
                            int x_Timeout = TelleRo.TelleRo.DefaultRFID.PrintTimeout / 200;
                            int x_speed;
                            // x_speed is the length of each of the ten extra wait steps. For
                            // example, with the inch setting, a length of 4 and a speed of 2 give
                            // 100·4/(2·25.4) ≈ 7 ms, so about 70 ms in total; with millimeters the
                            // length is first divided by m_divisor.
                            if (printjob1.Setup.UnitType == QLabelSDK.Unit.Millimeter)
                                x_speed = (int)(100.0 * (double)((double)printjob1.Setup.LabelLength / m_divisor) / (double)(printjob1.Setup.Speed * 25.4));
                            else
                                x_speed = (int)(100.0 * (double)printjob1.Setup.LabelLength / (double)(printjob1.Setup.Speed * 25.4));
                            for (int i = 0; i < _LabelNumber; i++)
                            {
                                // The serial formats are copied once per label number and copied
                                // back before each copy, so every copy of one label starts from
                                // the same serial values.
                                string[] epc = new string[QLabel.MaxSerial];
                                Array.Copy(PrintJob.gQLabel.SerialFormat, 0, epc, 0, QLabel.MaxSerial);
                                for (int j = 0; j < _Copy; j++)
                                {
                                    // Before every label except the very first, the loop waits out
                                    // the timeout and the speed delay. It then asks the printer
                                    // for its status up to three times, 500 ms apart, and goes on
                                    // once the reply contains "00" or the tries run out.
                                    if ((i != 0) || (j != 0))
                                    {
                                        for (int k = 0; k < x_Timeout; k++)
                                        {
                                            Application.DoEvents();
                                            System.Threading.Thread.Sleep(200);
                                        }
                                        for (int k = 0; k < 10; k++)
                                        {
                                            Application.DoEvents();
                                            System.Threading.Thread.Sleep(x_speed);
                                        }
                                        for (int k = 0; k < 3; k++)
                                        {
                                            pThread.DispText = "Check Print Label Status ";
                                            string temp = pThread.SendCommand("~S,CHECK\r\n");
                                            if (temp.Contains("00"))
                                            {
                                                break;
                                            }
                                            Application.DoEvents();
                                            System.Threading.Thread.Sleep(500);
                                        }
                                    }
                                    Array.Copy(epc, 0, PrintJob.gQLabel.SerialFormat, 0, QLabel.MaxSerial);
                                    // A failed tag write shows the return code, closes the
                                    // progress form and stops the copy loop; NoError then ends the
                                    // label loop too.
                                    if (!pThread.Write_RFID_Command())
                                    {
                                        NoError = false;
                                        MessageBox.Show("Access Tag Fail. Return Code = " + pThread.ErrString);
                                        Prog_Form.Finish();
                                        break;
                                    }
                                    // A progress form whose DialogResult is OK or Cancel stops the
                                    // run before this label is printed.
                                    if (Prog_Form.DialogResult == System.Windows.Forms.DialogResult.OK || Prog_Form.DialogResult == System.Windows.Forms.DialogResult.Cancel)
                                    {
                                        NoError = false;
                                        break;
                                    }
                                    m_PrintString = "";
                                    isJobOk = RunPrintJob();
                                    if (isJobOk) OnPrint_Network_Print();
                                    x_Job = x_Job + 1;
                                    // Percent = done × 100 / total, using integer division; for
                                    // example, 3 of 10 gives 30. The value is clamped to the bar's
                                    // maximum.
                                    x_percent = x_Job * 100L / x_Total;
                                    Prog_Form.Prog_JobStatus.Value = (int)Math.Min(Prog_Form.Prog_JobStatus.Maximum, x_percent);
                                    Prog_Form.Prog_JobStatus.Text = x_Job.ToString() + " / " + x_Total.ToString() + " (" + Prog_Form.Prog_JobStatus.Value.ToString() + " %)";
                                    Application.DoEvents();
                                    System.Threading.Thread.Sleep(1);
                                }
                                // The break above leaves only the copy loop; NoError carries the
                                // stop out of the label loop.
                                if (!NoError)
                                {
                                    break;
                                }
                            }
                            // The saved quantities are restored even when the run stopped early.
                            printjob1.Setup.Number = _LabelNumber;
                            printjob1.Setup.Copy = _Copy;
                            Prog_Form.Finish();
                            Prog_Form.Dispose();
                        }
                        else
                        {
                            // Without RFID, a CPCL job prints the full quantity in one
                            // RunPrintJob, bracketed by the UTF-8 on/off commands.
                            TelleRo.GlobalPrint.SendOldFwUtf8Cmd(printjob1, true);
                            m_PrintString = "";
                            isJobOk = RunPrintJob();
                            if (isJobOk) OnPrint_Network_Print();
                            TelleRo.GlobalPrint.SendOldFwUtf8Cmd(printjob1, false);
                            if (printjob1.CommunicationType == CommunicationType.PrintToFile) PrinterToFile.RunPrinterToFile(printjob1);
                        }
                    }
                    else
                    {
                        isJobOk = OnPrint_Print_EPL();
                    }

                    SetDivideLayout(false);
                    Send_MT_SerialPortOff();
                    // In the RFID path, isJobOk reflects only the last RunPrintJob result.
                    if (isJobOk == false)
                    {
                        MessageBox.Show(this, "Printing error");
                        langPrint.Enabled = true;
                        langSave.Enabled = true;
                        bPrinterEnable = false;
                        return;
                    }

                    langPrint.Enabled = true;
                    langSave.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Runs the EPL-style print and returns m_bThreadStatus. Printing to a file is done
        /// directly on this thread. Otherwise the work runs in OnPrint_Print_EPL_Thread while this
        /// method pumps UI messages until commEnd is set.
        /// </summary>
        private bool OnPrint_Print_EPL()
        {

            try
            {
                if (printjob1.CommunicationType == CommunicationType.PrintToFile)
                {
                    string PrinterSettings;

                    // For file output, the record string is used only when the database applies;
                    // otherwise an empty string prints the label without records.
                    PrinterSettings = Base_1To0_DbString(selectRecordCombo.Text);
                    if (langUseDatabase.Checked && printjob1.IsUseDatabase())
                        m_PrintString = PrinterSettings;
                    else m_PrintString = "";
                    RunPrintJob();
                    PrinterToFile.RunPrinterToFile(printjob1);
                    m_bThreadStatus = true;
                    return m_bThreadStatus;
                }

                // commEnd is reset before the thread starts, so a signal left from an earlier job
                // cannot end the wait at once.
                commEnd.Reset();
                Thread t = new Thread(new ThreadStart(OnPrint_Print_EPL_Thread));
                t.IsBackground = true;
                t.Start();
                // The wait checks the event every 100 ms and runs Application.DoEvents between
                // checks, so the window keeps handling messages while the thread prints.
                while(true)
                {
                    if (commEnd.WaitOne(100, true)) break;
                    Application.DoEvents();
                    Thread.Sleep(1);
                }
            }
            catch(Exception ex)
            {
                // An exception here is shown with its full text, and the return value is whatever
                // the thread last stored.
                MessageBox.Show(this, ex.ToString(), "Error");
            }

            return m_bThreadStatus;
            
        }
        
        /// <summary>
        /// Background worker for EPL printing. It parses the record selection, sends the start
        /// command and prints each record or label in a loop. It then sends the end command and
        /// sets commEnd on each return path, including after a caught exception.
        /// </summary>
        private void OnPrint_Print_EPL_Thread()
        {
            // The status starts as success; only the failure paths below clear it.
            m_bThreadStatus = true;

            try
            {
                if (printjob1 == null)
                {
                    m_bThreadStatus = false;
                    commEnd.Set();
                    return;
                }
                string PrinterSettings;

                PrinterSettings = Base_1To0_DbString(selectRecordCombo.Text);

                if (langUseDatabase.Checked && printjob1.IsUseDatabase())
                {
                    // "ALL" is expanded with the row count of QLabel.sDataSource; for example, 8
                    // rows give "0-7".
                    if (PrinterSettings.ToUpper() == "ALL")
                        PrinterSettings = "0" + "-" + (QLabel.sDataSource.Rows.Count - 1).ToString();
                    // An empty selection ends the thread before the start command, and the status
                    // stays successful.
                    if (PrinterSettings.Trim() == "")
                    {
                        commEnd.Set();
                        return;
                    }
                }

                //send start command
                OnPrint_Init_EPL(true);
                // When bPrinterEnable is false after the start command, nothing is printed but the
                // end command is still sent.
                if (bPrinterEnable)
                {
                    if (langUseDatabase.Checked && printjob1.IsUseDatabase())
                    {
                        List<int> printRecord = new List<int>();

                        // The selection is a comma list of single indexes or inclusive ranges; for
                        // example, "0,2-4" gives records 0, 2, 3 and 4. A part that is not a
                        // number makes Int32.Parse throw, and the catch below shows it.
                        string[] printStrings = PrinterSettings.Split(',');
                        for (int j = 0; j < printStrings.Length; j++)
                        {
                            string[] strValues = printStrings[j].Split('-');
                            if (strValues.Length == 1)
                            {
                                printRecord.Add(Int32.Parse(strValues[0]));
                            }
                            else
                            {
                                for (int i = Int32.Parse(strValues[0]); i < Int32.Parse(strValues[1]) + 1; i++)
                                {
                                    printRecord.Add(i);
                                }
                            }
                        }

                        // These flags record that a copy or number count was taken from the
                        // database for this record, so the setup can be put back afterwards.
                        bool bCopyDataBaseStatus = false;
                        bool bNumberDataBaseStatus = false;
                        int iNumber = 0;
                        int iCopy = 0;
                        int iTempNumber = 0;
                        int iTempCopy = 0;
                        for (int j = 0; j < printRecord.Count; j++)
                        {
                            // When copies come from the database, the setup flag is cleared and
                            // Copy forced to 1 for this record, and the count is read from the
                            // row's column chosen in langsetCopyField. Both are restored at the
                            // end of the record, so the next record reads its own value.
                            if (printjob1.Setup.bCopyDataBase)
                            {
                                bCopyDataBaseStatus = true;
                                printjob1.Setup.bCopyDataBase = false;
                                iTempCopy = printjob1.Setup.Copy;
                                printjob1.Setup.Copy = 1;
                                iCopy = Int32.Parse(QLabel.sDataSource.Rows[printRecord[j]][langsetCopyField.SelectedIndex].ToString());
                            }
                            // Label numbers from the database work the same way, using the column
                            // chosen in langsetNumberField.
                            if (printjob1.Setup.bNumberDataBase)
                            {
                                bNumberDataBaseStatus = true;
                                printjob1.Setup.bNumberDataBase = false;
                                iTempNumber = printjob1.Setup.Number;
                                printjob1.Setup.Number = 1;
                                iNumber = Int32.Parse(QLabel.sDataSource.Rows[printRecord[j]][langsetNumberField.SelectedIndex].ToString());
                            }
                            if (bCopyDataBaseStatus || bNumberDataBaseStatus)
                            {
                                // A zero count falls back to the setup value, which is 1 when that
                                // count comes from the database. For example, copies 3 from the
                                // row with a setup Number of 2 give 2 × 3 = 6 RunPrintJob calls.
                                if (iNumber == 0) iNumber = printjob1.Setup.Number;
                                if (iCopy == 0) iCopy = printjob1.Setup.Copy;
                                //先編號
                                for (int i = 0; i < iNumber; i++)
                                {
                                    // open port
                                    if (Send_MT_SerialPortOn() == false)
                                    {
                                        m_bThreadStatus = false;
                                        break;
                                    }
                                    // The stop position is applied on the label whose index is
                                    // m_nNoOfLabel - 1.
                                    if (i == m_nNoOfLabel - 1) printjob1.Setup.Stop = m_nStopPos;

                                    for (int k = 0; k < iCopy; k++)
                                    {
                                        // m_PrintString holds the one record index for this print.
                                        m_PrintString = printRecord[j].ToString();
                                        if (RunPrintJob() == false)
                                        {
                                            m_bThreadStatus = false;
                                            break;
                                        }
                                        // 切Label
                                        if (PrintJob.bUseNetwork == false && printjob1.CommunicationType == CommunicationType.Ethernet)
                                        {
                                            OnPrint_Network_Print_Divide();
                                            if (bPrinterEnable == false)
                                            {
                                                m_bThreadStatus = false;
                                                commEnd.Set();
                                                OnPrint_Init_EPL(false);
                                                return;
                                            }
                                        }
                                        // m_bStop leaves the copy loop here and the number loop
                                        // just below; the record loop checks it again and cancels
                                        // the job.
                                        if (m_bStop)
                                        {
                                            break;
                                        }
                                    }
                                    if (m_bStop)
                                    {
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                // Without database counts, each record is printed m_nNoOfLabel
                                // times.
                                for (int i = 0; i < m_nNoOfLabel; i++)
                                {
                                    // open port
                                    if (Send_MT_SerialPortOn() == false)
                                    {
                                        m_bThreadStatus = false;
                                        break;
                                    }
                                    if (i == m_nNoOfLabel - 1) printjob1.Setup.Stop = m_nStopPos;

                                    m_PrintString = printRecord[j].ToString();
                                    if (RunPrintJob() == false)
                                    {
                                        m_bThreadStatus = false;
                                        break;
                                    }
                                    // 切Label
                                    if (PrintJob.bUseNetwork == false && printjob1.CommunicationType == CommunicationType.Ethernet)
                                    {
                                        OnPrint_Network_Print_Divide();
                                        if (bPrinterEnable == false)
                                        {
                                            m_bThreadStatus = false;
                                            commEnd.Set();
                                            OnPrint_Init_EPL(false);
                                            return;
                                        }
                                    }
                                }
                            }
                            // The setup values changed for this record are restored before the
                            // next record.
                            if (bCopyDataBaseStatus)
                            {
                                bCopyDataBaseStatus = false;
                                printjob1.Setup.bCopyDataBase = true;
                                printjob1.Setup.Copy = iTempCopy;
                            }
                            if (bNumberDataBaseStatus)
                            {
                                bNumberDataBaseStatus = false;
                                printjob1.Setup.bNumberDataBase = true;
                                printjob1.Setup.Number = iTempNumber;
                            }
                            Application.DoEvents();
                            Thread.Sleep(1);
                            // A stop request cancels the job on the printer and leaves the record
                            // loop.
                            if (m_bStop)
                            {
                                CancelJob();
                                break;
                            }
                        }
                    }
                    else
                    {
                        // The plain label without database records is printed m_nNoOfLabel times
                        // with an empty record string, with the same divide and stop handling.
                        for (int i = 0; i < m_nNoOfLabel; i++)
                        {
                            // open port
                            if (Send_MT_SerialPortOn() == false)
                            {
                                m_bThreadStatus = false;
                                break;
                            }
                            if (i == m_nNoOfLabel - 1) printjob1.Setup.Stop = m_nStopPos;

                            m_PrintString = "";
                            if (RunPrintJob() == false)
                            {
                                m_bThreadStatus = false;
                                break;
                            }
                            // 切Label
                            if (PrintJob.bUseNetwork == false && printjob1.CommunicationType == CommunicationType.Ethernet)
                            {
                                OnPrint_Network_Print_Divide();
                                if (bPrinterEnable == false)
                                {
                                    m_bThreadStatus = false;
                                    commEnd.Set();
                                    OnPrint_Init_EPL(false);
                                    return;
                                }
                            }
                            Application.DoEvents();
                            Thread.Sleep(1);
                            if (m_bStop)
                            {
                                CancelJob();
                                break;
                            }
                        }
                    }
                }
                // The end command is sent after the loops, including when they ended through a
                // failure or a stop.
                OnPrint_Init_EPL(false);

            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString(), "Error");
            }
            // commEnd releases the waiting loop in OnPrint_Print_EPL, which then reads
            // m_bThreadStatus.
            commEnd.Set();
        }

        /// <summary>
        /// Does something only for a direct Ethernet connection while the SDK's network mode is
        /// off; otherwise it returns at once.
        /// </summary>
        private void OnPrint_Network_Print()
        {
            if (QLabelSDK.PrintJob.bUseNetwork == false
                && printjob1.CommunicationType == CommunicationType.Ethernet)
            {
                commEnd.Reset();
                // The job's numeric IP is converted by LongToIP and stored with the port in
                // SocketSDK's static settings before the handshake thread starts.
                SocketSDK.SocketSDK.NetworkIP = LongToIP((long)printjob1.NetworkIPAddress);
                SocketSDK.SocketSDK.PortNo = printjob1.NetworkPort;
                Thread t = new Thread(new ThreadStart(PrinterCommandHandshakeThread));
                // The thread gets the UI culture of the calling thread, so text it produces
                // follows the same language.
                t.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
                t.IsBackground = true;
                t.Start();
                // commEnd is reset above, and this loop runs UI messages until the event is set.
                while(true)
                {
                    if (commEnd.WaitOne(100, true)) break;
                    Application.DoEvents();
                    Thread.Sleep(1);
                }
            }
        }
        #endregion
    }
}
