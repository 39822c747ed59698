/*
 * Provides a terminal for a networked printer. Commands come from the command box or from
 * fixed-command buttons, go out over a socket as ASCII lines ending in CRLF, and the replies are
 * echoed into a read-only log box. A connection is either opened once with Open and reused, or,
 * when auto-open is checked, created for each send, held for the timeout and closed. ReplyData and
 * bGetReplyData are shared between the button handlers and the read callback, so handlers that
 * parse a reply must set the flag before sending and clear it afterwards. Helper methods marshal
 * text updates onto the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using QLabelSDK.Component;

namespace BriveNor.UserControls
{
    public partial class UC_Terminal : UserControl
    {
        //==========================================
        #region Public Function

        public UC_Terminal()
        {
            // InitializeComponent must run first, because it creates the buttons that are
            // collected here.
            InitializeComponent();
            // These 13 buttons form the group that BtnEnable toggles; Open, Close, Send and Clear
            // are left out and are managed on their own.
            BtnList.Add(Btn_Cmd_PrinterConf);
            BtnList.Add(Btn_TPH_Mileage);
            BtnList.Add(Btn_TPH_DotTest);
            BtnList.Add(Btn_BuzzerTest);
            BtnList.Add(Btn_CutterTest);
            BtnList.Add(Btn_DumpMode_Enable);
            BtnList.Add(Btn_DumpMode_Disable);
            BtnList.Add(Btn_AutoCali);
            BtnList.Add(Btn_Reflective);
            BtnList.Add(Btn_Transmissive);
            BtnList.Add(Btn_PrinterStatus);
            BtnList.Add(Btn_FactoryDefault);
            BtnList.Add(Btn_ResetPrinter);
        }
        ~UC_Terminal()
        {
            // Releases any open connection when the control is finalized.
            Socket_Close();
        }

        #endregion

        #region Private Variable

        /// <summary>
        /// While true, ReadCallBack also appends incoming text to ReplyData, so a handler can
        /// search or parse that reply.
        /// </summary>
        private bool bGetReplyData = false;
        /// <summary>
        /// Holds the reply text collected while bGetReplyData is set; handlers clear it before each
        /// captured command, and Clear does not touch it.
        /// </summary>
        private string ReplyData = "";
        /// <summary>
        /// The current connection; Socket_Open replaces it, and so does every auto-open send.
        /// </summary>
        private SyncSocket.BaseSocket RetSocket = null;
        private List<Button> BtnList = new List<Button>();
        /// <summary>
        /// Write-only: setting it enables or disables every button in BtnList at once, so a long
        /// command cannot be restarted while it is still running.
        /// </summary>
        private Boolean BtnEnable
        {
            set
            {
                foreach (Button mBtn in BtnList)
                {
                    mBtn.Enabled = value;
                }
            }
        }

        #endregion

        #region Form Event

        private void UC_Terminal_Load(object sender, EventArgs e)
        {
            // Setting the index raises SelectedIndexChanged, which fills the command box with the
            // first item.
            Cbo_Cmd.SelectedIndex = 0;
        }

        private void Cbo_Cmd_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the selected item's ToString text into the command box, where it can be
            // edited before sending.
            TextBox_SetText(Txt_Cmd, Cbo_Cmd.SelectedItem.ToString());
        }

        private void Btn_Open_Click(object sender, EventArgs e)
        {
            Socket_Open();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            try
            {
                // Close and Send are disabled first, so the finally block can restore the idle
                // state even if closing throws.
                Btn_Close.Enabled = false;
                Btn_Send.Enabled = false;
                Socket_Close();
            }
            catch (Exception) { }
            finally
            {
                Btn_Open.Enabled = true;
                Lbl_Led.BackColor = Color.Silver;
                // Auto-open can be toggled again only after the persistent connection has ended.
                Chk_AutoOpen.Enabled = true;
            }
        }

        private void Btn_Send_Click(object sender, EventArgs e)
        {
            // A blank line separates the new entry from earlier output, but only if the log
            // already has text.
            if (Txt_Reply.Text.Trim() != "")
            {
                AddReplyData_0D0A("");
            }
            // Logs a timestamped echo of the command, for example "14:05:09 ~S,CHECK", before it
            // is sent.
            AddReplyData_0D0A(DateTime.Now.ToString("HH:mm:ss ") + Txt_Cmd.Text);

            // Auto-open makes its own connection for this one command; otherwise the connection
            // from Open must already exist.
            if (Chk_AutoOpen.Checked == true)
            {
                Socket_Send_AutoOpen(Txt_Cmd.Text);
            }
            else
            {
                Socket_Send(Txt_Cmd.Text);
            }
        }

        private void Socket_Open()
        {
            // Stays false on every failure path, so the finally block knows whether to show the
            // connected or the idle state.
            bool bRet = false;
            try
            {
                Btn_Open.Enabled = false;

                RetSocket = new SyncSocket.BaseSocket(false, 12000);
                // A non-numeric port makes int.Parse throw; the catch below logs the exception and
                // the control returns to the idle state.
                if (!RetSocket.Open(Txt_IP.Text, int.Parse(Txt_Port.Text), 3000))
                {
                    Socket_Close();
                    return;
                }
                // The callback is attached before the async read starts, so no incoming data is
                // missed.
                RetSocket.ReadCallBack += ReadCallBack;
                RetSocket.Read_Async();
                bRet = true;
            }
            catch (Exception mExp)
            {
                AddReplyData_0D0A("[Socket Open Error]\r\n" + mExp.ToString());
                Socket_Close();
            }
            finally
            {
                if (bRet == true)
                {
                    Btn_Close.Enabled = true;
                    Btn_Send.Enabled = true;
                    Lbl_Led.BackColor = Color.Green;
                    // Auto-open is locked while a persistent connection is open, so the two modes
                    // cannot be mixed.
                    Chk_AutoOpen.Enabled = false;
                }
                else
                {
                    Btn_Open.Enabled = true;
                    Lbl_Led.BackColor = Color.Silver;
                }
            }

        }
        public void Socket_Close()
        {
            try
            {
                // Any exception from Close is written to the log instead of being raised, so
                // callers in catch and finally blocks can call this without another guard.
                RetSocket.Close();
            }
            catch (Exception mExp)
            {
                AddReplyData_0D0A("[Socket Close Error]\r\n" + mExp.ToString());
            }
        }
        private void Socket_Send(string mData)
        {
            try
            {
                // The printer expects each command to end with CRLF; the ASCII encoding turns
                // characters outside ASCII into '?'.
                mData += "\r\n";
                byte[] bTxData = System.Text.Encoding.ASCII.GetBytes(mData);
                RetSocket.Send(bTxData, bTxData.Length);
            }
            catch (Exception mExp)
            {
                AddReplyData_0D0A("[Socket Send Error]\r\n" + mExp.ToString());
            }
        }
        private void Socket_Send_AutoOpen(String mData, String KeyWord = "")
        {

            try
            {
                Btn_Send.Enabled = false;

                // A fresh connection is made for each auto-open send, replacing RetSocket.
                RetSocket = new SyncSocket.BaseSocket(false, 60000);
                // If the connection fails to open, the method returns early, and the finally block
                // still re-enables Send.
                if (!RetSocket.Open(Txt_IP.Text, int.Parse(Txt_Port.Text), 3000))
                {
                    Socket_Close();
                    return;
                }
                RetSocket.ReadCallBack += ReadCallBack;
                RetSocket.Read_Async();

                mData += "\r\n";
                byte[] bTxData = System.Text.Encoding.ASCII.GetBytes(mData);
                RetSocket.Send(bTxData, bTxData.Length);

                // Polls in 100 ms steps for the timeout set in seconds: 1.0 gives 10 steps, about
                // 1 s, and 60 gives 600 steps. DoEvents keeps the UI painting and lets replies be
                // logged while the loop waits.
                for (int i = 0; i < (int)((float)Num_Timeout.Value * 1000f) / 100; i++)
                {
                    // An early exit is possible only when a keyword is given and the caller has
                    // turned on capture, because ReplyData grows only while bGetReplyData is true.
                    if (!String.IsNullOrEmpty(KeyWord) && !String.IsNullOrEmpty(ReplyData) && ReplyData.Contains(KeyWord))
                    {
                        break;//找到特徵值就結束等待
                    }
                    Application.DoEvents();
                    Thread.Sleep(100);
                }

                // The socket is closed after the wait or after the keyword is found, so each
                // auto-open send is one short session.
                Socket_Close();

            }
            catch (Exception mExp)
            {
                AddReplyData_0D0A("[Socket_Send_AutoOpen]\r\n" + mExp.ToString());
                Socket_Close();
            }
            finally
            {
                Btn_Send.Enabled = true;
            }

        }
        private void ReadCallBack(SyncSocket.SocketData mSocketData)
        {
            // Only the first Len bytes of the buffer hold this read's data.
            string mStr = System.Text.Encoding.ASCII.GetString(mSocketData.ReadBuffer, 0, mSocketData.Len);

            // Raw text is appended with no added line break, so a reply that arrives in pieces
            // joins up into continuous text in the log.
            AddReplyData(mStr);

            if (bGetReplyData == true)
            {
                ReplyData += mStr;
            }
        }

        #endregion

        private void Btn_Clear_Click(object sender, EventArgs e)
        {
            // Only the log box is cleared; captured ReplyData keeps its content.
            TextBox_SetText(Txt_Reply, "");
        }

        #region Thread_Safe_Function

        // This delegate enables asynchronous calls for setting the text property on a TextBox control.
        private delegate void TextBox_SetText_CallBack(TextBox mTextBox, string mText);

        /// <summary>
        /// Appends text as received, with no line ending.
        /// </summary>
        private void AddReplyData(string mData)
        {
            TextBox_AppendText(Txt_Reply, mData);
        }
        /// <summary>
        /// Appends a whole line; an empty argument adds just a blank line.
        /// </summary>
        private void AddReplyData_0D0A(string mData)
        {
            TextBox_AppendText(Txt_Reply, mData + "\r\n");
        }
        private void TextBox_SetText(TextBox mTextBox, string mText)
        {
            try
            {
                // When called from a thread other than the UI thread, such as the socket read
                // callback, the call is run again on the control's thread through Invoke.
                if (this.InvokeRequired)
                {
                    TextBox_SetText_CallBack d = new TextBox_SetText_CallBack(TextBox_SetText);
                    this.Invoke(d, new object[] { mTextBox, mText });
                }
                else
                {
                    mTextBox.Text = mText;
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Works like TextBox_SetText and reuses the same delegate type, since the signatures
        /// match.
        /// </summary>
        private void TextBox_AppendText(TextBox mTextBox, string mText)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    TextBox_SetText_CallBack d = new TextBox_SetText_CallBack(TextBox_AppendText);
                    this.Invoke(d, new object[] { mTextBox, mText });
                }
                else
                {
                    mTextBox.Text += mText;
                    // Moving the caret to the end and scrolling keeps the newest output visible.
                    mTextBox.SelectionStart = mTextBox.Text.Length;
                    mTextBox.ScrollToCaret();
                }
            }
            catch (Exception) { }
        }

        #endregion

        private void Chk_AutoOpen_Click(object sender, EventArgs e)
        {
            // The check box is disabled while the button states are switched and enabled again at
            // the end.
            Chk_AutoOpen.Enabled = false;
            if (((CheckBox)sender).Checked == true)
            {
                // In auto-open mode each send opens its own connection, so Open and Close are not
                // needed and Send is always enabled.
                Btn_Open.Enabled = false;
                Btn_Close.Enabled = false;
                Btn_Send.Enabled = true;
            }
            else
            {
                // In manual mode Send stays disabled until Open succeeds.
                Btn_Open.Enabled = true;
                Btn_Close.Enabled = false;
                Btn_Send.Enabled = false;
            }
            Chk_AutoOpen.Enabled = true;
        }

        /// <summary>
        /// Works like Btn_Send_Click, but logs the button's caption instead of the raw command.
        /// KeyWord is passed on only in auto-open mode; in manual mode callers do their own
        /// waiting.
        /// </summary>
        private void SendCommand(string mData, string Btn_Name, string KeyWord = "")
        {
            if (Txt_Reply.Text.Trim() != "")
            {
                AddReplyData_0D0A("");
            }
            AddReplyData_0D0A(DateTime.Now.ToString("HH:mm:ss ") + Btn_Name);

            if (Chk_AutoOpen.Checked == true)
            {
                Socket_Send_AutoOpen(mData, KeyWord);
            }
            else
            {
                Socket_Send(mData);
            }
        }

        #region Printer Command

        private void Btn_Cmd_PrinterConf_Click(object sender, EventArgs e)
        {
            BtnEnable = false;
            // A timeout of 1 s keeps the auto-open session short for commands that reply quickly.
            Num_Timeout.Value = 1;
            SendCommand("^XGET,CONFIG", Btn_Cmd_PrinterConf.Text);
            BtnEnable = true;
        }
        private void Btn_TPH_Mileage_Click(object sender, EventArgs e)
        {
            BtnEnable = false;
            Num_Timeout.Value = 1;
            SendCommand("~X6", Btn_TPH_Mileage.Text);
            BtnEnable = true;
        }
        private void Btn_TPH_DotTest_Click(object sender, EventArgs e)
        {
            // The dot test may need a long wait, so any timeout under 60 s is raised to 100 s; the
            // wait ends early once "Bad Dot" appears in the captured reply.
            if(Num_Timeout.Value<60) { Num_Timeout.Value = 100; }

            try
            {
                BtnEnable = false;
                ReplyData = "";
                // Capture is turned on before sending so the keyword check can see the reply; the
                // finally block turns it off whatever happens.
                bGetReplyData = true;
                SendCommand("^XGET,TPHRESISTANCE", Btn_TPH_DotTest.Text, "Bad Dot");
            }
            catch(Exception mExp)
            {
                AddReplyData_0D0A("[UC_Terminal Exception] "+mExp.ToString());
            }
            finally
            {
                bGetReplyData = false;
                BtnEnable = true;
            }

        }
        private void Btn_BuzzerTest_Click(object sender, EventArgs e)
        {
            BtnEnable = false;
            Num_Timeout.Value = 1;
            SendCommand("^XSET,BEEP,1", Btn_BuzzerTest.Text);
            BtnEnable = true;
        }
        private void Btn_CutterTest_Click(object sender, EventArgs e)
        {
            BtnEnable = false;

            //======================================================================
            bool bCloud = RBtn_CloudFW.Checked;

            //Cut Once Test
            Num_Timeout.Value = 4;
            // The radio selection chooses between two cut command forms; the second form is sent
            // as several CRLF-separated lines.
            if (bCloud == true)
                SendCommand("^XSETCUT,DOCUTTING,1", Btn_CutterTest.Text + " (1) Cut Once");
            else
                SendCommand("^Q5,0,0\r\n^L\r\nE\r\n", Btn_CutterTest.Text + " (1) Cut Once");

            // A further fixed wait of about 4 s (40 × 100 ms) while the cutter runs, added to any
            // auto-open wait.
            for (int i = 0; i<40;i++)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }

            //Check Status
            try
            {
                Num_Timeout.Value = 1;
                ReplyData = "";
                bGetReplyData = true;
                // The status reply is captured so that it can decide whether a cutter is present.
                SendCommand("~S,CHECK", Btn_CutterTest.Text + " (2) Check Status");
                for (int i = 0; i < 10; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
            }
            catch (Exception) { }
            finally
            {
                bGetReplyData = false;
            }

            bool CutterExist = false;
            // Only a trimmed reply of exactly "00" counts as a cutter being present; an empty,
            // missing or other reply gives "No Cutter".
            if (ReplyData.Trim() == "00")
            {
                CutterExist = true;
            }
            
            Num_Timeout.Value = 1;
            // Always sent, whatever the result, before the final summary is logged.
            SendCommand("~S,CANCEL", Btn_CutterTest.Text + " (3) Clear Abnormal State");

            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }

            ////==============================================================
            AddReplyData_0D0A("");
            if (CutterExist == true)
            {
                AddReplyData_0D0A("Result ==> Cutter Test OK");
            }
            else
            {
                AddReplyData_0D0A("Result ==> No Cutter");
            }
            BtnEnable = true;
        }
        private void Btn_DumpMode_Enable_Click(object sender, EventArgs e)
        {
            BtnEnable = false;
            Num_Timeout.Value = 1;
            SendCommand("~S,DUMP", Btn_DumpMode_Enable.Text);
            BtnEnable = true;
        }
        private void Btn_DumpMode_Disable_Click(object sender, EventArgs e)
        {
            BtnEnable = false;
            Num_Timeout.Value = 1;
            SendCommand("~S,FEED", Btn_DumpMode_Disable.Text);
            BtnEnable = true;
        }
        private void Btn_AutoCali_Click(object sender, EventArgs e)
        {
            BtnEnable = false;
            // The three sensing buttons differ only in the command they pass; DoAutoSensing does
            // the sending, waiting and reporting.
            DoAutoSensing("^G2", Btn_AutoCali.Text);
            BtnEnable = true;
        }
        private void Btn_Reflective_Click(object sender, EventArgs e)
        {
            BtnEnable = false;
            DoAutoSensing("^G0", Btn_Reflective.Text);
            BtnEnable = true;
        }
        private void Btn_Transmissive_Click(object sender, EventArgs e)
        {
            BtnEnable = false;
            DoAutoSensing("^G1", Btn_Transmissive.Text);
            BtnEnable = true;
        }
        private void DoAutoSensing(string Cmd, string Btn_Name)
        {
            clsPrinterData mPrinterData;

            //Sensor Setting
            try
            {
                // Sensing and printing the configuration may take a while, so the timeout is at
                // least 60 s.
                if (Num_Timeout.Value < 60) { Num_Timeout.Value = 60; }
                ReplyData = "";
                bGetReplyData = true;
                // Surrounds the sensing command with blank lines and follows it with an internal
                // command and a configuration request, so a single reply holds the sensing result.
                // The "Page:" text in that reply marks its end.
                string mPreString = "\r\n" + Cmd + "\r\n\r\n~~INTERNALCOMMANDV\r\n\r\n^XGET,CONFIG\r\n";
                SendCommand(mPreString, Btn_Name, "Page:");
                // In auto-open mode the keyword wait already took place inside
                // Socket_Send_AutoOpen; on a persistent connection this loop does the same polling
                // here.
                if (Chk_AutoOpen.Checked == false)
                {
                    for (int i = 0; i < (int)((float)Num_Timeout.Value * 1000f) / 100; i++)
                    {
                        if (ReplyData.Contains("Page:")) break;
                        Application.DoEvents();
                        Thread.Sleep(100);
                    }
                }
            }
            catch (Exception) { }
            finally
            {
                bGetReplyData = false;
            }

            //Reply Data
            mPrinterData = new clsPrinterData("", ReplyData);

            // Only the types Gap, Continuous and Marks print a summary; any other parsed type
            // leaves this block out, and only the sensing mode line is logged.
            if (mPrinterData.Label_Type == "Gap")
            {
                AddReplyData_0D0A("".PadLeft(25, '='));
                AddReplyData_0D0A(" Label With Gaps");
                AddReplyData_0D0A(" Label Length = " + mPrinterData.Label_H + " mm");
                AddReplyData_0D0A(" Gap Length = " + mPrinterData.GapLen + " mm");
                AddReplyData_0D0A("".PadLeft(25, '='));
            }
            else if (mPrinterData.Label_Type == "Continuous")
            {
                AddReplyData_0D0A("".PadLeft(25, '='));
                AddReplyData_0D0A(" Continuous Paper");
                AddReplyData_0D0A(" Label Length = " + mPrinterData.Label_H + " mm");
                AddReplyData_0D0A(" Feed Paper Length = " + mPrinterData.FeedPaperLen + " mm");
                AddReplyData_0D0A("".PadLeft(25, '='));
            }
            else if (mPrinterData.Label_Type == "Marks")
            {
                AddReplyData_0D0A("".PadLeft(25, '='));
                AddReplyData_0D0A(" Label With Marks");
                AddReplyData_0D0A(" Label Length = " + mPrinterData.Label_H + " mm");
                AddReplyData_0D0A(" Black Mark Width = " + mPrinterData.BlackMark_W + " mm");
                // The last character of the position text is dropped before it is shown; nothing
                // is shown when the position is empty.
                if (mPrinterData.BlackMark_Pos.Length > 0 ) AddReplyData_0D0A(" Black Mark Position = " + mPrinterData.BlackMark_Pos.Substring(0, mPrinterData.BlackMark_Pos.Length - 1) + " mm");

                // A "+" in the position text means the position is outside the black mark.
                if (mPrinterData.BlackMark_Pos.Contains("+"))
                {
                    AddReplyData_0D0A(" The position is outside the black mark");
                }
                else
                {
                    AddReplyData_0D0A(" The position is within the black mark");
                }
                AddReplyData_0D0A("".PadLeft(25, '='));
            }

            if (Cmd == "^G2")
            {
                // With automatic sensing the mode is read from the reply itself: if the text
                // contains "See", see-through mode is reported.
                if (ReplyData.Contains("See"))
                {
                    AddReplyData_0D0A("See-Through Sensing Mode");
                }
                else
                {
                    AddReplyData_0D0A("Reflective Sensing Mode");
                }
            }
            else if (Cmd == "^G0")
            {
                AddReplyData_0D0A("Reflective Sensing Mode");
            }
            else if (Cmd == "^G1")
            {
                AddReplyData_0D0A("See-Through Sensing Mode");
            }
        }

        private void Btn_PrinterStatus_Click(object sender, EventArgs e)
        {
            Num_Timeout.Value = 1;
            try
            {
                BtnEnable = false;
                ReplyData = "";
                bGetReplyData = true;
                SendCommand("~S,CHECK", Btn_PrinterStatus.Text);
                // In auto-open mode the send itself waits about 1 s, since the timeout was set to
                // 1; on a persistent connection this loop waits about the same 1 s for the reply.
                if (Chk_AutoOpen.Checked == false)
                {
                    for (int i = 0; i < 10; i++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(100);
                    }
                }
            }
            catch (Exception) { }
            finally
            {
                bGetReplyData = false;
                BtnEnable = true;
            }

            // The trimmed captured reply, for example "04", is turned into text; an empty reply
            // gives "Unknown Status".
            AddReplyData_0D0A(GetStatusDesc(ReplyData.Trim()));

        }

        private string GetStatusDesc(string StatusCode)
        {
            string mStatusDesc = "";
            // Only exact two-digit codes match; codes not listed, such as "12", fall through to
            // "Unknown Status", while "01" and "02" map to the same text.
            switch (StatusCode.Trim())
            {
                case "00":
                    mStatusDesc = "Ready";
                    break;
                case "01":
                    mStatusDesc = "MediaEmpty or MediaJam";
                    break;
                case "02":
                    mStatusDesc = "MediaEmpty or MediaJam";
                    break;
                case "03":
                    mStatusDesc = "Ribbon Empty";
                    break;
                case "04":
                    mStatusDesc = "Printhead Up ( Open )";
                    break;
                case "05":
                    mStatusDesc = "Rewinder Full";
                    break;
                case "06":
                    mStatusDesc = "File System Full";
                    break;
                case "07":
                    mStatusDesc = "Filename NotFound";
                    break;
                case "08":
                    mStatusDesc = "Duplicate Name";
                    break;
                case "09":
                    mStatusDesc = "Syntax error";
                    break;
                case "10":
                    mStatusDesc = "Cutter JAM";
                    break;
                case "11":
                    mStatusDesc = "Extended Memory Not Found";
                    break;
                case "13":
                    mStatusDesc = "Waiting Peel";
                    break;
                case "20":
                    mStatusDesc = "Pause";
                    break;
                case "21":
                    mStatusDesc = "In Setting Mode";
                    break;
                case "22":
                    mStatusDesc = "In Keyboard Mode";
                    break;
                case "50":
                    mStatusDesc = "Printer is Printing";
                    break;
                case "60":
                    mStatusDesc = "Data in Process";
                    break;
                case "62":
                    mStatusDesc = "TPH Over Heat";
                    break;
                default:
                    mStatusDesc = "Unknown Status";
                    break;

            }
            return mStatusDesc;
        }

        private void Btn_FactoryDefault_Click(object sender, EventArgs e)
        {
            BtnEnable = false;
            Num_Timeout.Value = 1;
            SendCommand("~~INTERNALCOMMAND+INIT", Btn_FactoryDefault.Text);
            BtnEnable = true;
        }

        private void Btn_ResetPrinter_Click(object sender, EventArgs e)
        {
            BtnEnable = false;
            Num_Timeout.Value = 1;
            SendCommand("~Z", Btn_ResetPrinter.Text);
            BtnEnable = true;
        }

        #endregion


    }
}
