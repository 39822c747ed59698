/*
 * Edits a time field's settings as two strings: a command that starts with "^T" and a format such
 * as "h:m:s", and reports both through TimeFormatChanged. Nearly every control handler ends in
 * RefreshData, which asks GetDateCmd to build the command from the display, expiry and advanced
 * controls and takes the format from either the selected preset row or the custom text box.
 * SetDisplayItem works the other way, parsing a stored command and format back into control states
 * while the _Setting flag keeps most handlers from calling RefreshData mid-restore. The expiry and
 * advanced options exclude each other, since checking one unchecks the other.
 */
using LibView;
using QLabelSDK;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace FenroLia.NewToolForms.Base.BaseComponet
{
    public partial class TimeComponet : BaseComponet
    {
        /// <summary>
        /// Receives (command, format) each time RefreshData gets that far; with no subscriber the
        /// call is skipped.
        /// </summary>
        public Action<string, string> TimeFormatChanged;

        /// <summary>
        /// Maps each preset's .NET display pattern to the format string this component emits; the
        /// key only drives the sample text shown in the list, while the value goes into the row's
        /// Tag and out through TimeFormatChanged.
        /// </summary>
        private Dictionary<string, string> _timeFormat = new Dictionary<string, string>()
        {
            { "hh:mm:ss", "h:m:s" },
            { "hh-mm-ss", "h-m-s" },
            { "hh/mm/ss", "h/m/s" },
            { "hh_mm_ss", "h_m_s" }
        };
        /// <summary>
        /// Preset rows built in the constructor, one per entry of _timeFormat.
        /// </summary>
        private ListViewItem[] TimeFormat;
        /// <summary>
        /// Prefix of every command GetDateCmd returns, and the prefix SetDisplayItem puts back when
        /// it re-reads a display-unit suffix.
        /// </summary>
        private const string TIMECMD = "^T";
        /// <summary>
        /// True while SetDisplayItem is restoring controls; handlers that test it skip RefreshData
        /// so the restore does not emit partial commands.
        /// </summary>
        private bool _Setting;
        /// <summary>
        /// Separator currently used in the custom format text, kept so a new separator choice can
        /// replace it; empty means none.
        /// </summary>
        private string TimeOldSymbol { get; set; }
        private IEnumerable<DBFieldFormat> m_dbList { get; set; }
        public TimeComponet(LibModel.Variable.clsVariableList varList
            , IEnumerable<DBFieldFormat> dbList)
        {
            InitializeComponent();
            // Each row shows the current time in that pattern under en-US rules, e.g. 14:05:09
            // shows as "02:05:09" for "hh:mm:ss" because hh is the 12-hour clock; the Tag holds
            // the short form.
            TimeFormat = _timeFormat.Select(x => new ListViewItem(DateTime.Now.ToString(x.Key, new CultureInfo("en-US")))
            {
                Tag = x.Value
            }).ToArray();
            listview_Format.Items.AddRange(TimeFormat);
            CboSeperator.Text = ":";
            m_dbList = dbList;
            Init_UI(varList);
            // Expiry and advanced groups start disabled; only their checkboxes enable them.
            GroupExpiryDate.Enabled = false;
            GroupAdvanced.Enabled = false;
            GroupDisplay.Paint += Grp_Paint_238;
            GroupExpiryDate.Paint += Grp_Paint_238;
            GroupAdvanced.Paint += Grp_Paint_238;
            GroupCustomFormat.Paint += Grp_Paint_238;
        }

        private void Init_UI(LibModel.Variable.clsVariableList varList)
        {
            // Variables and database fields are projected to the same Name/Id anonymous shape so
            // they can share a data source; Union compares anonymous objects by value, so an entry
            // identical in both lists appears once in the expiry combos.
            var cbo_Vars = varList.VariableList?.Select(x => new { Name = x.PromptData, Id = x.VarName })
                .ToList();
            var cbo_DB = m_dbList?.Select(x => new { Name = x.ColumnName, Id = x.DBFieldID })
                .ToList();
            var cbo_Exp = (cbo_Vars == null ? cbo_DB : cbo_DB == null ? cbo_Vars : cbo_Vars.Union(cbo_DB)).ToList();

            // With no variables and no database list the advanced option cannot be used. When both
            // exist the variable source is preselected; otherwise only the available source is
            // enabled and checked.
            if (cbo_Vars.Count == 0 && cbo_DB == null)
            {
                ChkAdvanced.Enabled = false;
            }
            else
            {
                if (cbo_Vars.Count > 0 && cbo_DB != null)
                {
                    RbtnVariable.Checked = true;
                }
                else
                {
                    RbtnVariable.Checked = cbo_Vars.Count > 0;
                    RbtnVariable.Enabled = cbo_Vars.Count > 0;
                    CboVariable.Enabled = cbo_Vars.Count > 0;
                    RbtnDatabase.Checked = cbo_DB != null;
                    RbtnDatabase.Enabled = cbo_DB != null;
                    CboDatabase.Enabled = cbo_DB != null;
                }

                // The three expiry combos bind to the same combined list, so any variable or
                // database field can serve as an offset.
                CboExpiryYear_Var.DisplayMember = "Name";
                CboExpiryYear_Var.ValueMember = "Id";
                CboExpiryYear_Var.DataSource = cbo_Exp;

                CboExpiryMonth_Var.DisplayMember = "Name";
                CboExpiryMonth_Var.ValueMember = "Id";
                CboExpiryMonth_Var.DataSource = cbo_Exp;

                CboExpiryHour_Var.DisplayMember = "Name";
                CboExpiryHour_Var.ValueMember = "Id";
                CboExpiryHour_Var.DataSource = cbo_Exp;

                CboVariable.DisplayMember = "Name";
                CboVariable.ValueMember = "Id";
                CboVariable.DataSource = cbo_Vars;

                CboDatabase.DisplayMember = "Name";
                CboDatabase.ValueMember = "Id";
                CboDatabase.DataSource = cbo_DB;
            }

            // The variable-based expiry radios are usable only if the combined list has entries.
            RbtnExpiryYear_Var.Enabled = cbo_Exp.Count > 0;
            RbtnExpiryMonth_Var.Enabled = cbo_Exp.Count > 0;
            RbtnExpiryHour_Var.Enabled = cbo_Exp.Count > 0;
        }

        private void RadioButtonDisplays_CheckedChanged(object sender, EventArgs e)
        {
            if (_Setting)
                return;
            RefreshData();
        }

        /// <summary>
        /// The assignment inside the condition syncs the group's enabled state to the checkbox and,
        /// when checked, unchecks Advanced, whose handler then disables its own group. Unchecking
        /// leaves Advanced alone.
        /// </summary>
        private void ChkExpiryDate_CheckedChanged(object sender, EventArgs e)
        {
            if (GroupExpiryDate.Enabled = ChkExpiryTime.Checked)
                ChkAdvanced.Checked = false;
            if (_Setting)
                return;
            RefreshData();
        }

        /// <summary>
        /// Each expiry radio's Tag matches the Tag on the inputs that belong to it, so checking the
        /// Year radio enables NumExpiryYear and the labels tagged "Year" and disables every other
        /// non-radio control in the group, including those without a Tag. Unlike most handlers this
        /// one runs RefreshData even while _Setting is true.
        /// </summary>
        private void RadioButtonExpiryDate_CheckedChanged(object sender, EventArgs e)
        {
            string Tag = (string)((RadioButton)sender).Tag;

            foreach (Control c in GroupExpiryDate.Controls)
            {
                if (c.GetType() != typeof(RadioButton))
                    c.Enabled = (string)c.Tag == Tag;
            }
            RefreshData();
        }

        private void NumericUpDown_Expiry_ValueChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// Flips the button text between "+" and "-"; for the three expiry variable buttons
        /// GetDateCmd copies that text as the offset sign.
        /// </summary>
        private void BtnExpiry_Var_Click(object sender, EventArgs e)
        {
            ((Button)sender).Text = ((Button)sender).Text == "+" ? "-" : "+";
            RefreshData();
        }

        private void CboExpiry_Var_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Setting)
                return;
            RefreshData();
        }

        /// <summary>
        /// Mirrors the expiry handler: syncs the group to the checkbox and, when checked, unchecks
        /// the expiry option. It is also wired to the variable and database radios and combos, so
        /// changing a source re-syncs the group and rebuilds the command.
        /// </summary>
        private void ChkAdvanced_CheckedChanged(object sender, EventArgs e)
        {
            if (GroupAdvanced.Enabled = ChkAdvanced.Checked)
                ChkExpiryTime.Checked = false;
            if (_Setting)
                return;
            RefreshData();
        }

        /// <summary>
        /// Rows are owner-drawn with a box that follows selection rather than the ListView's
        /// Checked state: a selected row gets a sky-blue background (grey when the list is
        /// disabled), a ticked flat box sized to the row height and white text; others get an empty
        /// box and black text. Text starts one row height to the right to clear the box.
        /// </summary>
        private void listview_Format_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            if (e.Item.Selected)
            {
                e.Graphics.FillRectangle(listview_Format.Enabled ? Brushes.SkyBlue : Brushes.LightGray, e.Bounds);
                ControlPaint.DrawCheckBox(e.Graphics, e.Bounds.Left, e.Bounds.Top, e.Bounds.Height, e.Bounds.Height,
                    ButtonState.Checked | ButtonState.Flat);
                e.Graphics.DrawString(e.Item.Text, listview_Format.Font, new SolidBrush(Color.White), e.Bounds.Location.X + e.Bounds.Height, e.Bounds.Location.Y);
            }
            else
            {
                ControlPaint.DrawCheckBox(e.Graphics, e.Bounds.Left, e.Bounds.Top, e.Bounds.Height, e.Bounds.Height,
                    ButtonState.Flat);
                e.Graphics.DrawString(e.Item.Text, listview_Format.Font, new SolidBrush(Color.Black), e.Bounds.Location.X + e.Bounds.Height, e.Bounds.Location.Y);
            }
        }

        /// <summary>
        /// Selects the row under the pointer; MultiSelect is off, so this drops any previous
        /// selection. A click outside every row keeps the old selection but still emits.
        /// </summary>
        private void listview_Format_MouseDown(object sender, MouseEventArgs e)
        {
            foreach (ListViewItem item in listview_Format.Items)
            {
                if (item.Bounds.Contains(e.Location))
                {
                    item.Selected = true;
                }
            }
            RefreshData();
        }

        /// <summary>
        /// Switches the format source between the custom text box and the preset list. When
        /// returning to presets with nothing selected, the "h:m:s" row is selected so RefreshData
        /// has a format to send.
        /// </summary>
        private void ChkCustomFormat_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkCustomFormat.Checked)
            {
                GroupCustomFormat.Enabled = true;
                listview_Format.Enabled = false;
            }
            else
            {
                GroupCustomFormat.Enabled = false;
                listview_Format.Enabled = true;

                if (listview_Format.SelectedItems.Count == 0)
                {
                    listview_Format.Items.Cast<ListViewItem>().FirstOrDefault(x => (string)x.Tag == "h:m:s").Selected = true;
                }
            }

            if (_Setting)
                return;

            RefreshData();
        }

        /// <summary>
        /// Appends one unit letter to the custom format. A trailing "+" (the AM/PM marker) is
        /// removed first and restored by Check_AM_PM afterward, so it stays last; the separator
        /// goes only between letters, never before the first. Example with ":" and AM/PM on: "h+"
        /// and BtnMin give "h", then "h:m", then "h:m+". Reset empties the text, and empty text
        /// gets no marker.
        /// </summary>
        private void ButtonFormat_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            string str = TxtTimeFormat.Text;
            if (str.EndsWith("+"))
                str = str.Substring(0, str.Length - 1);
            string symbol = string.IsNullOrEmpty(str) ? string.Empty : CboSeperator.Text;
            // Both the literal item "none" and the last list item mean no separator.
            if (symbol == "none" || CboSeperator.SelectedIndex == CboSeperator.Items.Count - 1)
                symbol = "";
            switch (button.Name)
            {
                case "BtnHour":
                    str = str + symbol + "h";
                    break;
                case "BtnMin":
                    str = str + symbol + "m";
                    break;
                case "BtnSec":
                    str = str + symbol + "s";
                    break;
                case "BtnReset":
                    str = string.Empty;
                    break;
            }
            // A changed Text also raises TxtTimeFormat_TextChanged, which emits as well unless
            // _Setting is set.
            TxtTimeFormat.Text = str;
            Check_AM_PM();
            RefreshData();
        }

        private void CboSeperator_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (_Setting)
                    return;
                // Swapping separators rewrites every occurrence of the previous symbol in the
                // custom format, e.g. "h:m:s" with '-' becomes "h-m-s".
                // The last item stands for "no separator", so it maps to an empty symbol.
                string symbol = CboSeperator.SelectedIndex == CboSeperator.Items.Count - 1 ? "" : CboSeperator.SelectedItem.ToString();
                // With no previous symbol recorded there is nothing to replace, so the text stays
                // as is and only the remembered symbol changes.
                if (!string.IsNullOrEmpty(TimeOldSymbol))
                    TxtTimeFormat.Text = TxtTimeFormat.Text.Replace(TimeOldSymbol, symbol);
                TimeOldSymbol = symbol;
                RefreshData();
            }
            catch (Exception)
            {
            }
        }

        private void Chk_Fmt_AMPM_CheckedChanged(object sender, EventArgs e)
        {
            Check_AM_PM();
            RefreshData();
        }

        /// <summary>
        /// Keeps a "+" at the end of the custom format exactly when AM/PM is checked; it does
        /// nothing during a restore or on empty text.
        /// </summary>
        private void Check_AM_PM()
        {
            if (_Setting)
                return;
            if (string.IsNullOrEmpty(TxtTimeFormat.Text))
                return;
            if (Chk_Fmt_AMPM.Checked)
            {
                if (TxtTimeFormat.Text.Contains("+") == false)
                    TxtTimeFormat.Text += "+";
            }
            else if (TxtTimeFormat.Text.Contains("+"))
            {
                TxtTimeFormat.Text = TxtTimeFormat.Text.Replace("+", "");
            }
        }

        private void TxtTimeFormat_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_Setting)
                    return;
                RefreshData();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Restores the controls from a stored command and format with _Setting raised. A format
        /// equal to a preset Tag selects that row; any other becomes custom text. The command is
        /// read by fixed index: "^T" alone or followed by a sign means default display, and then
        /// index 3 picks advanced ("^"), a Y/M/H offset, or an hours-and-minutes offset.
        /// </summary>
        public void SetDisplayItem(string timeCmd, string timeFormat)
        {
            _Setting = true;
            // Rebuilds the combo data sources before the SelectedValue assignments below depend on
            // them.
            LibModel.Variable.clsVariableList var = new LibModel.Variable.clsVariableList(true);
            Init_UI(var);

            // The variable-based expiry radios take the captions of their numeric counterparts.
            RbtnExpiryYear_Var.Text = RbtnExpiryYear.Text;
            RbtnExpiryMonth_Var.Text = RbtnExpiryMonth.Text;
            RbtnExpiryHour_Var.Text = RbtnExpiryHour.Text;

            foreach (ListViewItem item in listview_Format.Items)
            {
                if ((string)item.Tag == timeFormat)
                {
                    item.Selected = true;
                    GroupCustomFormat.Enabled = false;
                }
            }

            if (listview_Format.SelectedItems.Count == 0)
            {
                TxtTimeFormat.Text = timeFormat;
                bool CBO_NORMAL = false;
                // Picks the first separator item found in the format, skipping the last item,
                // which is chosen only when none matches.
                for (int i = 0; i < CboSeperator.Items.Count - 1; i++)
                {
                    if (timeFormat.Contains(CboSeperator.Items[i].ToString()))
                    {
                        CBO_NORMAL = true;
                        CboSeperator.SelectedIndex = i;
                        break;
                    }
                }
                if (!CBO_NORMAL)
                    CboSeperator.SelectedIndex = CboSeperator.Items.Count - 1;

                if (TxtTimeFormat.Text.Contains("+"))
                    Chk_Fmt_AMPM.Checked = true;
                ChkCustomFormat.Checked = true;
            }

            if (!string.IsNullOrEmpty(timeCmd))
            {
                // Default-display forms include "^T" alone, "^T+005.30" for an hours-and-minutes
                // expiry, and "^T+^V…" for an advanced variable.
                if (timeCmd.Length == 2 || timeCmd[2] == '+' || timeCmd[2] == '-')
                {
                    RbtnDefault.Checked = true;
                    if (timeCmd.Length > 2)
                    {
                        if (timeCmd[3] == '^')
                        {
                            ChkAdvanced.Checked = true;
                            // The caret is kept so the value matches what GetDateCmd appended
                            // after "+" from CboVariable or CboDatabase.
                            string extCmd = timeCmd.Substring(3);
                            if (timeCmd[4] == 'V')
                            {
                                CboVariable.SelectedValue = extCmd;
                                RbtnVariable.Checked = true;
                            }
                            if (timeCmd[4] == 'F')
                            {
                                CboDatabase.SelectedValue = extCmd;
                                RbtnDatabase.Checked = true;
                            }
                        }
                        else if (timeCmd[3] == 'Y' || timeCmd[3] == 'M' || timeCmd[3] == 'H')
                        {
                            ChkExpiryTime.Checked = true;
                            if (timeCmd[3] == 'Y')
                            {
                                if (timeCmd[4] == 'V')
                                {
                                    RbtnExpiryYear_Var.Checked = true;
                                    // GetDateCmd strips the caret from "^V" values, so it is put
                                    // back here to match the combo's value; "^F" values were
                                    // stored whole and are used as is.
                                    string extCmd = "^" + timeCmd.Substring(4);
                                    CboExpiryYear_Var.SelectedValue = extCmd;
                                    BtnExpiryYear_Var.Text = timeCmd[2].ToString();
                                }
                                else if (timeCmd[4] == '^' && timeCmd[5] == 'F')
                                {
                                    RbtnExpiryYear_Var.Checked = true;
                                    string extCmd = timeCmd.Substring(4);
                                    CboExpiryYear_Var.SelectedValue = extCmd;
                                    BtnExpiryYear_Var.Text = timeCmd[2].ToString();
                                }
                                else
                                {
                                    RbtnExpiryYear.Checked = true;
                                    // The sign at index 2 and four digits from index 4 form the
                                    // offset, e.g. "^T-Y0012" gives -12; SetNumValue clamps it to
                                    // the control's range.
                                    SetNumValue(NumExpiryYear, decimal.Parse(string.Format("{0}{1}", timeCmd[2], timeCmd.Substring(4, 4))));
                                }
                            }
                            if (timeCmd[3] == 'M')
                            {
                                if (timeCmd[4] == 'V')
                                {
                                    RbtnExpiryMonth_Var.Checked = true;
                                    string extCmd = "^" + timeCmd.Substring(4);
                                    CboExpiryMonth_Var.SelectedValue = extCmd;
                                    BtnExpiryMonth_Var.Text = timeCmd[2].ToString();
                                }
                                else if (timeCmd[4] == '^' && timeCmd[5] == 'F')
                                {
                                    RbtnExpiryMonth_Var.Checked = true;
                                    string extCmd = timeCmd.Substring(4);
                                    CboExpiryMonth_Var.SelectedValue = extCmd;
                                    BtnExpiryMonth_Var.Text = timeCmd[2].ToString();
                                }
                                else
                                {
                                    RbtnExpiryMonth.Checked = true;
                                    SetNumValue(NumExpiryMonth, decimal.Parse(string.Format("{0}{1}", timeCmd[2], timeCmd.Substring(4, 4))));
                                }
                            }
                            if (timeCmd[3] == 'H')
                            {
                                if (timeCmd[4] == 'V')
                                {
                                    RbtnExpiryHour_Var.Checked = true;
                                    string extCmd = "^" + timeCmd.Substring(4);
                                    CboExpiryHour_Var.SelectedValue = extCmd;
                                    BtnExpiryHour_Var.Text = timeCmd[2].ToString();
                                }
                                else if (timeCmd[4] == '^' && timeCmd[5] == 'F')
                                {
                                    RbtnExpiryHour_Var.Checked = true;
                                    string extCmd = timeCmd.Substring(4);
                                    CboExpiryHour_Var.SelectedValue = extCmd;
                                    BtnExpiryHour_Var.Text = timeCmd[2].ToString();
                                }
                                else
                                {
                                    RbtnExpiryHour.Checked = true;
                                    SetNumValue(NumExpiryHour_Hnnnn, decimal.Parse(string.Format("{0}{1}", timeCmd[2], timeCmd.Substring(4, 4))));
                                }
                            }
                        }
                        else
                        {
                            ChkExpiryTime.Checked = true;
                            RbtnExpriyDH.Checked = true;
                            // Fixed positions of "+HHH.MM": for "^T+005.30" the hours are "005"
                            // and the minutes "30".
                            SetNumValue(NumExpiryHour, decimal.Parse(timeCmd.Substring(3, 3)));
                            SetNumValue(NumExpiryMinute, decimal.Parse(timeCmd.Substring(7, 2)));
                        }
                    }
                }
                else if (timeCmd[2] == '%')
                {
                    // A display-unit command such as "^T%H+005.30" is re-read as "^T+005.30" for
                    // its suffix; the nested call clears _Setting when it ends, so the flag is
                    // raised again before the remaining updates.
                    if (timeCmd.Length > 4)
                    {
                        // The suffix after the display-unit tag has the same layout as after "^T".
                        SetDisplayItem(TIMECMD + timeCmd.Substring(4), timeFormat);
                        _Setting = true;
                    }
                    // One of the three becomes checked only when index 3 holds H, M or S.
                    RbtnHour.Checked = timeCmd[3] == 'H';
                    RbtnMin.Checked = timeCmd[3] == 'M';
                    RbtnSec.Checked = timeCmd[3] == 'S';
                }
            }
            else
            {
                RbtnDefault.Checked = true;
            }
            // Re-derives the separator from the final custom text and stores it in TimeOldSymbol
            // so a later separator change knows what to replace; if the text holds no listed
            // separator, the last item is chosen.
            bool CBO_SEPERATOR = false;
            for (int i = 0; i < CboSeperator.Items.Count - 1; i++)
            {
                if (TxtTimeFormat.Text.Contains(CboSeperator.Items[i].ToString()))
                {
                    CBO_SEPERATOR = true;
                    TimeOldSymbol = CboSeperator.Items[i].ToString();
                    CboSeperator.SelectedIndex = i;
                    break;
                }
            }
            if (!CBO_SEPERATOR)
                CboSeperator.SelectedIndex = CboSeperator.Items.Count - 1;

            // Calling the handler directly re-syncs enabled states even when Checked was already
            // true and no CheckedChanged fired; with _Setting still set, it does not emit.
            if (ChkCustomFormat.Checked)
                ChkCustomFormat_CheckedChanged(null, null);
            _Setting = false;
        }

        /// <summary>
        /// Clamps instead of letting NumericUpDown.Value throw on an out-of-range value, e.g. 75
        /// minutes becomes 59 on NumExpiryMinute.
        /// </summary>
        private static void SetNumValue(NumericUpDown obj, decimal value)
        {
            if (value > obj.Maximum)
            {
                obj.Value = obj.Maximum; return;
            }
            else if (value < obj.Minimum)
            {
                obj.Value = obj.Minimum; return;
            }
            obj.Value = value;
        }

        /// <summary>
        /// Builds the command first, then the format; in preset mode with no row selected nothing
        /// is sent.
        /// </summary>
        public void RefreshData()
        {
            string timeCmd = GetDateCmd();
            string timeFormat;
            if (ChkCustomFormat.Checked)
            {
                timeFormat = TxtTimeFormat.Text;
            }
            else
            {
                if (listview_Format.SelectedItems == null || listview_Format.SelectedItems.Count == 0)
                    return;
                timeFormat = (string)listview_Format.SelectedItems[0].Tag;
            }
            TimeFormatChanged?.Invoke(timeCmd, timeFormat);
        }

        /// <summary>
        /// Appends to "^T" the checked display radio's Tag (RbtnDefault has none, so appending null
        /// adds nothing), then at most one expiry part, then an advanced part.
        /// </summary>
        private string GetDateCmd()
        {
            string TimeCmd = TIMECMD;

            foreach (Control c in GroupDisplay.Controls)
            {
                if (c.GetType() == typeof(RadioButton) && ((RadioButton)c).Checked)
                {
                    TimeCmd += (string)c.Tag;
                    break;
                }
            }

            if (ChkExpiryTime.Checked)
            {
                if (RbtnExpriyDH.Checked)
                {
                    // Zero hours and zero minutes add nothing; otherwise 5 h 30 min appends
                    // "+005.30".
                    if (NumExpiryHour.Value != 0 || NumExpiryMinute.Value != 0)
                        TimeCmd += string.Format("+{0}.{1}",
                            NumExpiryHour.Value.ToString().PadLeft(3, '0'), NumExpiryMinute.Value.ToString().PadLeft(2, '0'));
                }
                else if (RbtnExpiryYear.Checked)
                {
                    // The unit letter goes before the last four characters, giving the sign-at-2,
                    // letter-at-3, digits-from-4 layout that SetDisplayItem reads back.
                    TimeCmd += NumExpiryYear.Value.ToPlusMinusString4();
                    TimeCmd = TimeCmd.Insert(TimeCmd.Length - 4, "Y");
                }
                else if (RbtnExpiryMonth.Checked)
                {
                    TimeCmd += NumExpiryMonth.Value.ToPlusMinusString4();
                    TimeCmd = TimeCmd.Insert(TimeCmd.Length - 4, "M");
                }
                else if (RbtnExpiryHour.Checked)
                {
                    TimeCmd += NumExpiryHour_Hnnnn.Value.ToPlusMinusString4();
                    TimeCmd = TimeCmd.Insert(TimeCmd.Length - 4, "H");
                }
                else if (RbtnExpiryYear_Var.Checked)
                {
                    // After the sign and "Y", a value starting "^V" is appended without its caret;
                    // any other value is appended whole.
                    if (((string)CboExpiryYear_Var.SelectedValue).StartsWith("^V"))
                    {
                        TimeCmd += BtnExpiryYear_Var.Text + "Y" + ((string)CboExpiryYear_Var.SelectedValue).Substring(1);
                    }
                    else
                    {
                        TimeCmd += BtnExpiryYear_Var.Text + "Y" + ((string)CboExpiryYear_Var.SelectedValue);
                    }
                }
                else if (RbtnExpiryMonth_Var.Checked)
                {
                    if (((string)CboExpiryMonth_Var.SelectedValue).StartsWith("^V"))
                    {
                        TimeCmd += BtnExpiryMonth_Var.Text + "M" + ((string)CboExpiryMonth_Var.SelectedValue).Substring(1);
                    }
                    else
                    {
                        TimeCmd += BtnExpiryMonth_Var.Text + "M" + ((string)CboExpiryMonth_Var.SelectedValue);
                    }
                }
                else if (RbtnExpiryHour_Var.Checked)
                {
                    if (((string)CboExpiryHour_Var.SelectedValue).StartsWith("^V"))
                    {
                        TimeCmd += BtnExpiryHour_Var.Text + "H" + ((string)CboExpiryHour_Var.SelectedValue).Substring(1);
                    }
                    else
                    {
                        TimeCmd += BtnExpiryHour_Var.Text + "H" + ((string)CboExpiryHour_Var.SelectedValue);
                    }
                }
            }

            // Appends "+" and the selected value; SetDisplayItem recognises this form by the caret
            // at index 3.
            if (ChkAdvanced.Checked)
            {
                if (RbtnVariable.Checked)
                    TimeCmd += string.Format("+{0}", CboVariable.SelectedValue);
                else if (RbtnDatabase.Checked)
                    TimeCmd += string.Format("+{0}", CboDatabase.SelectedValue);
            }

            return TimeCmd;
        }

        /// <summary>
        /// Disposes designer-owned components, then lets the base class clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
