/*
 * Lists the label files stored on a printer, shows a selected label's definition text and an
 * optional preview image, and sends recall commands that print the label a chosen number of times.
 * The file list is fetched when the form is built and fills the grid once it is shown. Each grid
 * selection or preview toggle runs GetLabelInfo, which fills a per-name cache of definition text
 * and images before DoPreview draws. The recall button parses serial and variable lines from the
 * shown definition, prompts for their values, and sends one command per copy while carrying serial
 * and variable values forward between copies.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using GlobalForm;
using TelleRo;
using QLabelSDK;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QlabelDlg
{
    public partial class RecallLabelForm : Office2007Form
    {
        /// <summary>
        /// Built once in the constructor from the supplied print job; every printer query and
        /// command goes through it via RunJob.
        /// </summary>
        private PrinterControl PrinterCtrl { get; set; }

        /// <summary>
        /// Filled in the constructor and read only in RecallLabelForm_Shown to build the grid rows.
        /// </summary>
        private List<PrinterFileInfo> FileList { get; set; }

        /// <summary>
        /// Digit alphabet for base-36 serials: a character's index is its digit value, so 'Z' is
        /// 35.
        /// </summary>
        private const String CharList = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";

        /// <summary>
        /// Cache keyed by label name holding LabelData (definition text plus preview image), so
        /// reselecting a label does not query the printer again; nothing shown ever clears it.
        /// </summary>
        private Hashtable LabelList = new Hashtable();

        public RecallLabelForm(PrintJob mPrintJob)
        {
            InitializeComponent();

            // Must exist before the file-list query below, which calls into it.
            PrinterCtrl = new PrinterControl(mPrintJob);

            // Preview starts hidden and unchecked, so the first GetLabelInfo shows a blank image
            // instead of querying one.
            Grp_Preview.Visible = false;
            Chk_Preview.Checked = false;
            Splitter2.Visible = false;

            ShowInfo("Query Label List From Printer...");
            // This printer query blocks the constructor; ShowInfo above repaints first so the
            // message is visible while it runs.
            FileList = (List<PrinterFileInfo>)RunJob(new Func<String, List<PrinterFileInfo>>(PrinterCtrl.GetFileList), "LBL");

            FontCtrl.SetFont(this);
        }

        private void RecallLabelForm_Shown(object sender, EventArgs e)
        {
            // Setting RowCount creates all rows before the loop fills them, so the loop's index
            // matches both the grid row and FileList.
            Grid_LabelList.RowCount = FileList.Count;
            for (int a = 0; a < FileList.Count; a++)
            {
                // Row headers show a 1-based position, so the first file is labelled "1".
                Grid_LabelList.Rows[a].HeaderCell.Value = (a + 1).ToString();
                Grid_LabelList.Rows[a].Cells["Col_Name"].Value = FileList[a].Name;
            }

            SizeChangeAction();
            ShowInfo("Label List");

            GetLabelInfo();
        }

        private void Grid_LabelList_SizeChanged(object sender, EventArgs e)
        {
            SizeChangeAction();
        }

        private void SizeChangeAction()
        {
            // Stretches the single column across the grid; for example a 300-pixel grid with
            // 41-pixel row headers gives a 257-pixel column, the 2 leaving room for the borders.
            Col_Name.Width = Grid_LabelList.Width - Grid_LabelList.RowHeadersWidth - 2;
        }

        private void Grid_LabelList_SelectionChanged(object sender, EventArgs e)
        {
            GetLabelInfo();
        }

        private void Chk_Preview_CheckedChanged(object sender, EventArgs e)
        {
            GetLabelInfo();
        }

        /// <summary>
        /// Shows the selected label's definition text, then reads its ^W and ^Q values as width and
        /// height for DoPreview. The finally block runs even on the early returns, so with no
        /// selection the print count is re-enabled and the preview is reset to the blank image.
        /// </summary>
        private void GetLabelInfo()
        {
            String LabelName = "";
            int Label_W = 0;
            int Label_H = 0;

            try
            {
                Txt_LabelInfo.Text = "";

                // Only the first selected cell's row counts; an empty selection or a row with no
                // name leaves the text box empty.
                if (Grid_LabelList.SelectedCells.Count == 0) return;
                int Row = Grid_LabelList.SelectedCells[0].RowIndex;
                if (Grid_LabelList.Rows[Row].Cells["Col_Name"].Value == null) return;
                LabelName = Grid_LabelList.Rows[Row].Cells["Col_Name"].Value.ToString();

                ShowInfo("Query Label ( " + LabelName + " ) From Printer...");
                LabelData Data = null;
                // A cached entry is used even if its text came from an earlier failed or empty
                // query.
                if (LabelList.ContainsKey(LabelName))
                {
                    Data = (LabelData)LabelList[LabelName];
                }
                else
                {
                    Data = new LabelData();
                    Data.Data = (String)RunJob(new Func<String, String>(PrinterCtrl.GetLabelInfo), LabelName);
                    LabelList[LabelName] = Data;
                }
                Txt_LabelInfo.Text = Data.Data;
                ShowInfo("Label ( " + LabelName + " )");
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
            finally
            {
                // The print count is locked to 1 whenever the shown text has a line starting with
                // ^PA; Btn_Recall_Click reads the same text to decide whether to append ~P1.
                bool PA_Exist_Flag = PA_Exist();
                if (PA_Exist_Flag)
                {
                    Num_PrintCnt.Enabled = false;
                    Num_PrintCnt.Value = 1;
                }
                else
                {
                    Num_PrintCnt.Enabled = true;
                }

                // Re-reads the text box instead of Data, so after an exception this parses
                // whatever text was left (empty after the reset at the top).
                String[] Lines = Txt_LabelInfo.Text.Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);

                for (int a = 0; a < Lines.Length; a++)
                {
                    // A ^Q line gives the height from its first comma field: "^Q80,3" gives 80. A
                    // ^W line gives the width from everything after the two characters: "^W100"
                    // gives 100. Text that does not parse leaves the value at 0.
                    if (Lines[a].StartsWith("^Q"))
                    {
                        String[] Paras = Lines[a].Split(',');
                        if (Paras[0].Length > 2)
                        {
                            int temp = 0;
                            if (int.TryParse(Paras[0].Substring(2), out temp))
                                Label_H = temp;
                        }
                    }
                    else if (Lines[a].StartsWith("^W"))
                    {
                        if (Lines[a].Length > 2)
                        {
                            int temp = 0;
                            if (int.TryParse(Lines[a].Substring(2), out temp))
                                Label_W = temp;
                        }
                    }

                    // Stops at the first line where both values are non-zero, so later ^W or ^Q
                    // lines are ignored.
                    if (Label_W != 0 && Label_H != 0) break;
                }

                DoPreview(LabelName, Label_W, Label_H);
            }
        }

        /// <summary>
        /// Shows the cached or freshly queried preview when a name, a non-zero width and height,
        /// and the preview checkbox are all present; otherwise shows a plain 100x100 white image.
        /// </summary>
        private void DoPreview(String LabelName, int Label_W, int Label_H)
        {
            if (LabelName != "" && Label_W != 0 && Label_H != 0 && Chk_Preview.Checked)
            {
                ShowInfo("Query Preview Image ( " + LabelName + " ) From Printer...");
                LabelData Data = null;
                if (LabelList.ContainsKey(LabelName))
                {
                    Data = (LabelData)LabelList[LabelName];
                    // A null image from an earlier failed query is retried here, because only a
                    // non-null image stops the query.
                    if (Data.Image == null)
                    {
                        Data.Image = (Bitmap)RunJob(new Func<String, int, int, Bitmap>(PrinterCtrl.GetLabelPreview), LabelName, Label_W, Label_H);
                        LabelList[LabelName] = Data;
                    }
                }
                else
                {
                    // Reached when no cache entry exists yet, so both the text and the image are
                    // fetched and stored together.
                    Data = new LabelData();
                    Data.Data = (String)RunJob(new Func<String, String>(PrinterCtrl.GetLabelInfo), LabelName);
                    Data.Image = (Bitmap)RunJob(new Func<String, int, int, Bitmap>(PrinterCtrl.GetLabelPreview), LabelName, Label_W, Label_H);
                    LabelList[LabelName] = Data;
                }
                // The picture box is resized to the image only on success; on failure it keeps its
                // previous size and shows no image.
                if (Data.Image != null)
                {
                    Pic_Preview.Width = Data.Image.Width;
                    Pic_Preview.Height = Data.Image.Height;
                    ShowInfo("Preview Image ( " + LabelName + " )");
                }
                else
                {
                    ShowInfo("Failed to Query Preview Image ( " + LabelName + " ) From Printer", true);
                }
                Pic_Preview.Image = Data.Image;
            }
            else
            {
                Bitmap WhiteImage = new Bitmap(100, 100);
                Graphics g = Graphics.FromImage(WhiteImage);
                g.Clear(Color.White);
                Pic_Preview.Width = WhiteImage.Width;
                Pic_Preview.Height = WhiteImage.Height;
                Pic_Preview.Image = WhiteImage;
            }
        }

        /// <summary>
        /// Red text marks a failure. DoEvents lets the label repaint before the blocking printer
        /// call that usually follows, and the 1 ms sleep gives the repaint a moment.
        /// </summary>
        private void ShowInfo(String Msg, bool bFail = false)
        {
            if (bFail) Lbl_Msg.ForeColor = System.Drawing.Color.Red;
            else Lbl_Msg.ForeColor = System.Drawing.SystemColors.ControlText;
            Lbl_Msg.Text = Msg; Application.DoEvents();
            System.Threading.Thread.Sleep(1);
        }

        /// <summary>
        /// Checks the current text box contents, not the cache, so it reflects whichever label
        /// GetLabelInfo last displayed.
        /// </summary>
        private bool PA_Exist()
        {
            String[] Lines = Txt_LabelInfo.Text.Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            List<String> DataList = Lines.ToList();
            
            for (int a = 0; a < DataList.Count; a++)
            {
                if (DataList[a].StartsWith("^PA"))
                    return true;
            }
            
            return false;
        }

        /// <summary>
        /// Prints the selected label Cnt times, one command per copy. The first pass collects
        /// serial prompts and prompts for every variable. Later passes reuse the advanced serials
        /// and the values of variables marked to be asked once. Cancelling any prompt dialog stops
        /// the remaining copies, while copies already sent stay sent.
        /// </summary>
        private void Btn_Recall_Click(object sender, EventArgs e)
        {
            try
            {
                if (Grid_LabelList.SelectedCells.Count == 0) return;
                int Row = Grid_LabelList.SelectedCells[0].RowIndex;
                if (Grid_LabelList.Rows[Row].Cells["Col_Name"].Value == null) return;
                String LabelName = Grid_LabelList.Rows[Row].Cells["Col_Name"].Value.ToString();
                // The designer limits the spinner to 1..32767, so the cast cannot overflow.
                int Cnt = (int)Num_PrintCnt.Value;
                // True only during the first copy; it decides whether serials and ask-once
                // variables come from the dialog or from LastValue_Hash.
                bool bFirstPrompt = true;

                ArrayList ParaList = new ArrayList();

                String[] Lines = Txt_LabelInfo.Text.Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);
                List<String> DataList = Lines.ToList();

                /*  先取得提示变量的类型，以方便后续判断使用，不要再由迭代中取得变量类型  */
                Hashtable PromptType_Hash = Get_Variable_PromptType_Hash(ref DataList);

                /*  每个提示变量最后一笔值  */
                Hashtable LastValue_Hash = new Hashtable();

                Hashtable SerialInfo_Hash = new Hashtable();

                /*  所有提示序号流水号  */
                List<int> SerialList = new List<int>();

                for (int n = 0; n < Cnt; n++)
                {
                    ParaList.Clear();

                    // Serial prompts are gathered once, so SerialList and SerialInfo_Hash keep
                    // their first-pass contents for all later copies.
                    if (bFirstPrompt)
                        Get_Serial_PromptList(ref DataList, ref ParaList, ref SerialList, ref SerialInfo_Hash);

                    /*  所有提示序号变量  */
                    List<int> VarList = new List<int>();

                    Get_Variable_PromptList(ref DataList, ref PromptType_Hash, bFirstPrompt, ref ParaList, ref VarList, ref LastValue_Hash);

                    FrmPrompt PromptForm = new FrmPrompt(ParaList);
                    // With nothing to ask, no dialog is shown, but GetSerial and GetVariable are
                    // still called on the unshown form below.
                    if (ParaList.Count != 0)
                    {
                        if (PromptForm.ShowDialog() != DialogResult.OK)
                        {
                            PromptForm.Dispose();
                            return;
                        }
                    }

                    // Command layout: the ^K line with the label name, one line per serial in
                    // ascending code order, one line per variable in ascending code order, then E.
                    // The Sort calls in the two list builders fix this order.
                    String CmdStr = "^K" + LabelName + "\r\n";

                    String Key;
                    for (int a = 0; a < SerialList.Count; a++)
                    {
                        // Serial code 3 gives the key "C03"; variables use "V03", so the two kinds
                        // never collide in LastValue_Hash.
                        Key = "C" + SerialList[a].ToString().PadLeft(2, '0');

                        /*  取得流水号变量  */
                        String Serial;
                        if (!bFirstPrompt)
                        {
                            if (LastValue_Hash.ContainsKey(Key)) Serial = LastValue_Hash[Key].ToString();
                            else Serial = "1";
                        }
                        else
                        {
                            Serial = PromptForm.GetSerial(SerialList[a]);
                        }

                        /*  取得流水号扩充方式及步进值  */
                        SerialInfo Info;
                        if (SerialInfo_Hash.ContainsKey(SerialList[a]))
                        {
                            Info = (SerialInfo)SerialInfo_Hash[SerialList[a]];
                        }
                        else
                        {
                            Info = new SerialInfo();
                            Info.AddType = "";
                            Info.Step = "1";
                        }

                        /*  第一次仅当有扩充方式时才拿掉第一码  */
                        if (bFirstPrompt && Info.AddType != "") Serial = Serial.Substring(1);

                        /*  附加至传送命令  */
                        CmdStr += Serial + "\r\n";

                        /*  取得下一笔流水号  */
                        Serial = GetNextSerial(Serial, Info);

                        // Stores the already advanced value, so the next copy prints it directly.
                        // For a serial "0009" with step 1, copy one prints 0009 and copy two
                        // prints 0010.
                        LastValue_Hash[Key] = Serial;
                    }

                    String Value;
                    for (int a = 0; a < VarList.Count; a++)
                    {
                        Key = "V" + VarList[a].ToString().PadLeft(2, '0');

                        // Only ask-once variables skip the dialog after the first copy; a missing
                        // stored value falls back to a single space.
                        if (!bFirstPrompt && PromptType_Hash.ContainsKey(VarList[a]) && (VariablePromptType)PromptType_Hash[VarList[a]] == VariablePromptType.PromptOnce)
                        {
                            if (LastValue_Hash.ContainsKey(Key)) Value = LastValue_Hash[Key].ToString();
                            else Value = " ";
                        }
                        else
                        {
                            Value = PromptForm.GetVariable(VarList[a]);
                        }
                        CmdStr += Value + "\r\n";

                        // Keeps the value so the next copy's dialog is pre-filled with it by
                        // Get_Variable_PromptList.
                        LastValue_Hash[Key] = Value;
                    }

                    /*  Send Print End Command  */
                    CmdStr += "E\r\n";

                    /*  若无提示性方向无纸张定位则补上  */
                    if (!PA_Exist())
                        CmdStr += "~P1\r\n";

                    /*  Send Command  */
                    RunJob(new Func<String, bool, String, String>(PrinterCtrl.SendCommand), CmdStr, false, "");

                    // Cleared only after the first command is sent, so an exception on copy one
                    // leaves no carried-forward state in use.
                    if (bFirstPrompt) bFirstPrompt = false;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a parse error in GetNextSerial, stops the remaining
                // copies and shows the exception text.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Adds Info.Step to a serial in base 16 (AddType "A"), base 36 (AddType "C") or base 10,
        /// keeping the input's width. Hex "0FF" + 1 gives 256, written "100". Overflow wraps by
        /// dropping leading digits: hex "FF" + 1 gives "100", trimmed to "00".
        /// </summary>
        private String GetNextSerial(String InitValue, SerialInfo Info)
        {
            int Base;
            if (Info.AddType == "A") Base = 16;
            else if (Info.AddType == "C") Base = 36;
            else Base = 10;

            Int64 LongData;
            Int64 Step;
            String RetStr;

            // Base 36 is converted by hand because Convert only handles bases 2, 8, 10 and 16.
            // Reversing the string makes cnt the digit's power: "1Z" is 35·1 + 1·36 = 71.
            if (Base == 36)
            {
                var result = InitValue.ToUpper().Reverse();
                LongData = 0;
                int cnt = 0;
                foreach (char s in result)
                {
                    LongData = LongData + (CharList.IndexOf(s) * (long)Math.Pow(36, cnt));
                    cnt++;
                }
            }
            else
            {
                // Base 10 or 16 here; Convert throws on characters outside the base, and the
                // caller's catch reports it.
                LongData = Convert.ToInt64(InitValue.Trim(), Base);
            }
            
            // The step is parsed fresh each call from the text stored by Get_Serial_PromptList, or
            // "1" when none was stored.
            Step = long.Parse(Info.Step);

            LongData = LongData + Step;
            if (Base == 36)
            {
                char[] chars = CharList.ToCharArray();
                Stack<char> outStr = new Stack<char>();
                
                // Emits base-36 digits least significant first; the stack reverses them into
                // reading order, so 72 becomes "20".
                while (LongData != 0)
                {
                    outStr.Push(chars[LongData % 36]);
                    LongData /= 36;
                }
                RetStr = new string(outStr.ToArray());
            }
            else
            {
                RetStr = Convert.ToString(LongData, Base);
            }            
            
            // Left-pads with zeros to the input's width and uppercases the hex digits from
            // Convert.ToString.
            RetStr = RetStr.PadLeft(InitValue.Length, '0').ToUpper();

            if (RetStr.Length > InitValue.Length) RetStr = RetStr.Substring(RetStr.Length - InitValue.Length);

            return RetStr;
        }

        /*  仅保留提示合并显示逻辑  */
        private void Get_Serial_PromptList(ref List<string> DataList, ref ArrayList ParaList, ref List<int> SerialList, ref Hashtable SerialInfo_Hash)
        {
            // Collects every line of the form C<two digits>,<initial value>,<step>,<prompt name>.
            // For example "C01,A0001,1,Serial" yields code 1, AddType "A", step "1", max length 4
            // and prompt "Serial".
            for (int a = 0; a < DataList.Count; a++)
            {
                if (!(DataList[a].StartsWith("C") && DataList[a].Length >= 4)) continue;
                // A comma at index 3 accepts only exactly two code digits, so "C1,..." and
                // "C100,..." are skipped.
                if (DataList[a][3] != ',') continue;
                String[] Paras = DataList[a].Split(',');
                if (Paras.Length < 4) continue;
                int Code;
                if (!int.TryParse(Paras[0].Substring(1), out Code)) continue;
                SerialList.Add(Code);
                PromptObject Object = new PromptObject();
                Object.Type = PromptType.Serial;
                Object.Index = Code;
                Object.PromptName = Paras[3];
                // A leading A or C only marks the base, so it is not counted in the allowed
                // length.
                if (Paras[1].StartsWith("A") || Paras[1].StartsWith("C"))
                    Object.MaxLength = Paras[1].Length - 1;
                else
                    Object.MaxLength = Paras[1].Length;
                Object.Data = Paras[1];
                SerialInfo Info = new SerialInfo();
                if (Paras[1].StartsWith("A") || Paras[1].StartsWith("C"))
                {
                    Info.AddType = Paras[1].Substring(0, 1);
                }
                else
                {
                    Info.AddType = "";
                }
                Info.Step = Paras[2];
                // A repeated code overwrites the earlier info, yet SerialList and ParaList get one
                // entry per line.
                SerialInfo_Hash[Code] = Info;
                ParaList.Add(Object);
            }
            // Sorting makes the serial lines in the command follow code order regardless of their
            // order in the definition.
            SerialList.Sort();
        }

        /*  先取得每个变量的提示类型  */
        private Hashtable Get_Variable_PromptType_Hash(ref List<string> DataList)
        {
            // Maps a variable code to PromptOnce or UnPrompt from "V" lines carrying PROMPTONCE,
            // UNPROMPT or V#LINKDB; codes without a match stay absent and are prompted on every
            // copy.
            Hashtable Hash = new Hashtable();
            for (int a = 0; a < DataList.Count; a++)
            {
                if (!DataList[a].StartsWith("V")) continue;
                if (!(DataList[a].Contains("PROMPTONCE") || DataList[a].Contains("UNPROMPT") || DataList[a].Contains("V#LINKDB"))) continue;
                String[] Paras = DataList[a].Split(',');
                // Only lines with exactly three comma fields count; the code is the third field
                // without its first character, so a third field "V05" gives 5.
                if (Paras.Length != 3 || Paras[2].Length < 3) continue;
                int Code;
                if (!int.TryParse(Paras[2].Substring(1), out Code)) continue;
                // PROMPTONCE and UNPROMPT are checked in the second field and V#LINKDB in the
                // first, which also marks the variable as UnPrompt; a later line for the same code
                // overwrites an earlier one.
                if (Paras[1].Contains("PROMPTONCE")) Hash[Code] = VariablePromptType.PromptOnce;
                else if (Paras[1].Contains("UNPROMPT")) Hash[Code] = VariablePromptType.UnPrompt;
                else if (Paras[0].Contains("V#LINKDB")) Hash[Code] = VariablePromptType.UnPrompt;
            }
            return Hash;
        }

        /*  仅保留提示合并显示逻辑  */
        private void Get_Variable_PromptList(ref List<string> DataList, ref Hashtable PromptType_Hash, bool bFirstPrompt, ref ArrayList ParaList, ref List<int> VarList, ref Hashtable LastValue_Hash)
        {
            for (int a = 0; a < DataList.Count; a++)
            {
                // Accepts V<two digits>,<max length>,<prompt name>,... lines at least 10
                // characters long; the same comma-at-index-3 rule as serials applies.
                if (!(DataList[a].StartsWith("V") && DataList[a].Length >= 10)) continue;
                if (DataList[a][3] != ',') continue;
                String[] Paras = DataList[a].Split(',');
                if (Paras.Length < 4) continue;
                int Code;
                if (!int.TryParse(Paras[0].Substring(1), out Code)) continue;
                // UnPrompt variables are left out of VarList, so no value line is sent for them.
                if (PromptType_Hash.ContainsKey(Code) && (VariablePromptType)PromptType_Hash[Code] == VariablePromptType.UnPrompt) continue;
                VarList.Add(Code);
                // Ask-once variables stay in VarList so their stored value is still sent, but
                // after the first copy they get no dialog entry.
                if (!bFirstPrompt && PromptType_Hash.ContainsKey(Code) && (VariablePromptType)PromptType_Hash[Code] == VariablePromptType.PromptOnce) continue;
                PromptObject Object = new PromptObject();
                Object.Type = PromptType.Variable;
                Object.Index = Code;
                Object.PromptName = Paras[2];
                int Len = 0;
                // This check comes after VarList.Add, so a non-numeric length drops the dialog
                // entry but still sends a value line for the code.
                if (!int.TryParse(Paras[1], out Len)) continue;
                Object.MaxLength = Len;
                String Key = "V" + Code.ToString().PadLeft(2, '0');
                // Pre-fills the prompt with the previous copy's value, or a single space before
                // any value exists.
                if (LastValue_Hash.ContainsKey(Key)) Object.Data = LastValue_Hash[Key].ToString();
                else Object.Data = " ";
                ParaList.Add(Object);
            }

            // Sorting makes variable lines follow code order in the command, matching the loop in
            // Btn_Recall_Click.
            VarList.Sort();
        }

        /// <summary>
        /// Runs the given delegate synchronously on the UI thread through DynamicInvoke; callers
        /// cast the object result. An exception from the target surfaces wrapped in
        /// TargetInvocationException.
        /// </summary>
        private object RunJob(Delegate FuncPtr, params object[] Args)
        {           
            return FuncPtr.DynamicInvoke(Args);
        }
    }
}
