/*
 * Lets the user choose how a value is formatted (none, number, date, time, date-time, percentage,
 * inserted string or free format string) and reports the choice as a type, four string slots, a
 * culture name and a calendar type name. Each radio button's CheckedChanged goes to
 * Rbtn_CheckedChanged. It enables only the child controls whose Tag lists that radio's name, reads
 * the matching controls into _P1 to _P4 and raises DataFormatChanged. A change to a single option
 * goes to one of P1_Changed to P4_Changed, which rewrites one slot and raises the same event. The
 * public properties work the other way and push stored strings back into the controls. Their
 * setters switch on FormatType, so FormatType has to be set before P1 to P4, and each control they
 * change fires its handler in turn.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using QLabelSDK;

namespace FenroLia.NewToolForms.Componet
{
    public partial class DataFormat : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Raised with the current type, four slots whose meaning depends on the type (see
        /// Rbtn_CheckedChanged), the culture's Name and the calendar's type name without its
        /// namespace, e.g. "GregorianCalendar".
        /// </summary>
        public delegate void DataFormatChange(eFormatType type, string P1, string P2, string P3, string P4, string culture, string cld);
        //格式改变事件
        public event DataFormatChange DataFormatChanged;

        /// <summary>
        /// Backing field of FormatType; the handlers write it directly, so no radio gets checked
        /// again.
        /// </summary>
        private eFormatType _Type;
        /// <summary>
        /// 类型
        /// </summary>
        public eFormatType FormatType
        {
            get
            {
                return _Type;
            }
            set
            {
                _Type = value;
                // Checking a radio that was not yet checked runs Rbtn_CheckedChanged, which
                // overwrites _P1 to _P4 from the current controls and raises DataFormatChanged.
                // Setting the type that is already shown changes only the field.
                switch (value)
                {
                    case eFormatType.None:
                        RbtnNone.Checked = true;
                        break;
                    case eFormatType.NumericData:
                        RbtnNumericData.Checked = true;
                        break;
                    case eFormatType.Date:
                        RbtnDate.Checked = true;
                        break;
                    case eFormatType.Time:
                        RbtnTime.Checked = true;
                        break;
                    case eFormatType.DateTime:
                        RbtnDateTime.Checked = true;
                        break;
                    case eFormatType.Percentage:
                        RbtnPercentage.Checked = true;
                        break;
                    case eFormatType.InsertStr:
                        RbtnInsertStr.Checked = true;
                        break;
                    case eFormatType.strfmt:
                        RbtnStrFmt.Checked = true;
                        break;
                }
            }
        }
        private string _P1 = "";
        public string P1
        {
            get
            {
                return _P1;
            }
            set
            {
                _P1 = value;
                // The slot's meaning follows FormatType: "1" turns the thousands separator on for
                // numbers; for date, time and date-time it is a format string; for percentage a
                // decimal count; otherwise the symbol or format text. Each control set here fires
                // P1_Changed, which reads _P1 back from that control.
                switch (FormatType)
                {
                    case eFormatType.NumericData:
                        this.ChkThousandthSymbol.Checked = _P1 == "1";
                        break;
                    case eFormatType.Date:
                        // Matches the value against the list entries; with no match the index is
                        // -1 and the value goes into the editable text instead, so a format not in
                        // the list is kept.
                        Cbo_Date.SelectedIndex = Cbo_Date.FindStringExact(_P1);
                        if(Cbo_Date.SelectedIndex==-1)
                        {
                            _P1 = value;
                            Cbo_Date.Text = value;
                        }
                        break;
                    case eFormatType.Time:
                        // Searches _TimeList, the combo's DataSource, so list positions and combo
                        // indexes are the same.
                        Cbo_Time.SelectedIndex = _TimeList.IndexOf(_P1);
                        if (Cbo_Time.SelectedIndex == -1)
                        {
                            _P1 = value;
                            Cbo_Time.Text = value;
                        }
                        break;
                    case eFormatType.DateTime:
                        Cbo_DateTime.SelectedIndex = Cbo_DateTime.FindStringExact(_P1);
                        if (Cbo_DateTime.SelectedIndex == -1)
                        {
                            _P1 = value;
                            Cbo_DateTime.Text = value;
                        }
                        break;
                    case eFormatType.Percentage:
                        int i = 0;
                        // Text that is not an integer leaves the spinner unchanged; the spinner
                        // accepts 0 to 10, and NumericUpDown throws ArgumentOutOfRangeException
                        // for a number outside that range.
                        if (int.TryParse(this.P1, out i))
                            this.Num_DecPosPercent.Value = i;
                        break;
                    case eFormatType.InsertStr:
                        Txt_Symbol.Text = this.P1;
                        break;
                    case eFormatType.strfmt:
                        Txt_StrFmt.Text = this.P1;
                        break;
                }
            }
        }
        private string _P2 = "";
        public string P2
        {
            get
            {
                return _P2;
            }
            set
            {
                _P2 = value;
                // For NumericData "1" means absolute value. For InsertStr the value is
                // "side,fromEnd": a first part of "1" picks Right (index 1) and anything else
                // Left. A second part of "1" checks ChkFromEndPoint, and a value without a comma
                // leaves the box as it is.
                switch (this.FormatType)
                {
                    case eFormatType.NumericData:
                        this.ChkAbsoluteValue.Checked = _P2 == "1";
                        break;
                    case eFormatType.InsertStr:
                        string[] strs = this.P2.Split(','); ;
                        // Each control change runs P2_Changed, which rebuilds _P2 from both
                        // controls. For "1,1" starting from Left and unchecked, _P2 goes through
                        // "1,0" and ends as "1,1".
                        this.Cbo_StartFrom.SelectedIndex = strs[0] == "1" ? 1 : 0;
                        if (strs.Length > 1)
                            this.ChkFromEndPoint.Checked = strs[1] == "1" ? true : false;
                        break;
                }
            }
        }
        private string _P3 = "";
        public string P3
        {
            get
            {
                return _P3;
            }
            set
            {
                _P3 = value;
                int symNo = 0;
                // NumericData puts decimal places into Num_DecPos (0 to 10); InsertStr puts the
                // word count into Num_WordPerSymbol (1 to 10). Text that is not an integer leaves
                // the spinner unchanged.
                switch (FormatType)
                {
                    case eFormatType.NumericData:
                        {
                            if (int.TryParse(value, out symNo))
                                Num_DecPos.Value = symNo;
                            break;
                        }
                    case eFormatType.InsertStr:
                        if (int.TryParse(value, out symNo))
                        {
                            Num_WordPerSymbol.Value = symNo;
                        }
                        break;
                }
            }
        }
        private string _P4 = "";
        public string P4
        {
            get
            {
                return _P4;
            }
            set
            {
                _P4 = value;
                // NumericData: the text shown before the number. InsertStr: "max,hex", e.g. "3,1"
                // checks RbtnInsertStrHex2Int and sets Num_MaxSymbolNo to 3. The radios and the
                // spinner fire P4_Changed, which rebuilds _P4 from the controls.
                switch (FormatType)
                {
                    case eFormatType.NumericData:
                        Txt_StartSymbol.Text = value;
                        break;
                    case eFormatType.InsertStr:
                        string symNo = "";
                        int num = 0;
                        string[] strs = value.Split(',');
                        symNo = strs[0].Trim();
                        if (strs.Count() > 1)
                        {
                            int c2h = 0;
                            // A second part that does not parse leaves c2h at 0 and so selects
                            // RbtnInsertStrNone; a value without a comma leaves both radios alone.
                            int.TryParse(strs[1], out c2h);
                            if (c2h == 1)
                            {
                                RbtnInsertStrHex2Int.Checked = true;
                            }
                            else
                            {
                                RbtnInsertStrNone.Checked = true;
                            }
                        }
                        if (int.TryParse(symNo, out num))
                        {
                            Num_MaxSymbolNo.Value = num;
                        }
                        break;
                }
            }
        }
        private string _cul = "";
        public string Culture
        {
            get
            {
                return _cul;
            }
            set
            {
                _cul = value;
                // An empty or null name leaves the combo unchanged. Otherwise the name is matched
                // against each CultureInfo's Name through ValueMember, and a new selection runs
                // Cbo_Culture_SelectedValueChanged, which rebuilds the calendar list.
                if(!string.IsNullOrEmpty(_cul))
                {
                    this.Cbo_Culture.SelectedValue = _cul;
                }    
            }
        }
        /// <summary>
        /// Holds an instance only to remember which calendar type was chosen. The calendar getter
        /// reads it, so the setter has to have run before any event is raised.
        /// </summary>
        private Calendar _cld;
        public string calendar
        {
            get
            {
                // Calendar does not override ToString, so this is the full type name, e.g.
                // "System.Globalization.JapaneseCalendar" becomes "JapaneseCalendar".
                return _cld.ToString().Replace("System.Globalization.","");
            }    
            set
            {
                // Turns the short name back into a full one, e.g. "HijriCalendar" into
                // System.Globalization.HijriCalendar, and creates it with its parameterless
                // constructor.
                Type t = Type.GetType("System.Globalization."+value);
                _cld = (Calendar)Activator.CreateInstance(t);
                this.Cbo_Calendar.SelectedItem = value;
            }
        }
        /// <summary>
        /// Reads the same resources as the designer's ComponentResourceManager; used here for the
        /// localized Left and Right labels.
        /// </summary>
        private System.Resources.ResourceManager _Rm = new System.Resources.ResourceManager(typeof(DataFormat));

        /// <summary>
        /// The three lists are the DataSource of the date, time and date-time combos; an entry
        /// chosen from them becomes P1.
        /// </summary>
        List<String> _DateList = new List<string>{"yy/MM/dd", "yyyy/MM/dd", "yyyy/MM/dd ddd", "MM/dd", "MMM-dd", "MMM-dd-yy", "MM/dd/yyyy", "M/d/yyyy","yDDD","DDD/yy","DDD/yyyy","yyww" };
        List<String> _TimeList = new List<string>{"HH:mm", "HH:mm:ss", "hh:mm", "hh:mm:ss", "hh:mm tt", "hh:mm:ss tt"};
        List<String> _DateTimeList = new List<string>{ "yy/MM/dd HH:mm", "yy/MM/dd HH:mm:ss", "yy/MM/dd hh:mm tt", "yy/MM/dd hh:mm:ss tt", "yyyy/MM/dd HH:mm", "yyyy/MM/dd HH:mm:ss", "yyyy/MM/dd hh:mm tt", "yyyy/MM/dd hh:mm:ss tt", "MM/dd HH:mm:ss", "MM/dd hh:mm:ss tt", "MMM-dd HH:mm:ss", "MMM-dd hh:mm:ss tt", "MM/dd/yyyy HH:mm:ss", "M/d/yyyy HH:mm:ss" };
        /// <summary>
        /// P2 stores the index into this list, not the label, so Left has to stay at 0 and Right at
        /// 1.
        /// </summary>
        List<string> _StarFromList;
        List<CultureInfo> _Cultures = new List<CultureInfo>();
        /// <summary>
        /// DataFormat控件初始化
        /// </summary>
        public DataFormat()
        {
            InitializeComponent();
            // GetString returns null when a name is missing from the resources, and the English
            // word is used then.
            _StarFromList = new List<string> {_Rm.GetString("Left") ?? "Left", _Rm.GetString("Right") ?? "Right" };
            Cbo_Date.DataSource = _DateList;
            Cbo_Time.DataSource = _TimeList;
            Cbo_DateTime.DataSource = _DateTimeList;
            Cbo_StartFrom.DataSource = _StarFromList;
            // Lists every culture, neutral and specific. The combo shows DisplayName, while
            // SelectedValue gives Name, which is what Culture stores.
            foreach (var c in CultureInfo.GetCultures(CultureTypes.AllCultures))
            {
                _Cultures.Add(c);
                var calendars = c.OptionalCalendars;               
            }
            Cbo_Culture.DataSource = _Cultures;
            Cbo_Culture.DisplayMember = "DisplayName";
            Cbo_Culture.ValueMember = "Name";
        }

        private void Rbtn_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rtn = (RadioButton)sender;
            // CheckedChanged also fires on the radio being cleared; only the newly checked one is
            // handled.
            if (!rtn.Checked) return;
            foreach (Control c in this.Controls)
            {
                // A tagged control is enabled only if one of its ';'-separated names equals this
                // radio's Name, e.g. Cbo_Culture tagged "RbtnDateTime;RbtnDate" stays enabled for
                // both. Untagged controls such as the radios keep their state, and panel1 is
                // tagged, so its two radios follow RbtnInsertStr.
                if (!string.IsNullOrEmpty((string)c.Tag))
                {
                    bool enable = false;
                    foreach (var tag in c.Tag.ToString().Split(';'))
                    {
                        enable |= tag.Trim() == rtn.Name;
                    }
                    c.Enabled = enable;
                }
            }
            // Rebuilds all four slots from the controls of the new type, so values entered for
            // another type are not carried over; types with fewer options clear the slots they
            // don't use.
            switch (rtn.Name)
            {
                case "RbtnNumericData":
                    _Type = eFormatType.NumericData;
                    // Numeric: P1 "1" for the thousands separator, P2 "1" for absolute value, P3
                    // the decimal count, P4 the start symbol text.
                    _P1 = this.ChkThousandthSymbol.Checked ? "1" : "";
                    _P2 = this.ChkAbsoluteValue.Checked ? "1" : "";
                    _P3 = this.Num_DecPos.Value.ToString();
                    _P4 = this.Txt_StartSymbol.Text;
                    break;
                case "RbtnDate":
                    _Type = eFormatType.Date;
                    if (this.Cbo_Date.SelectedItem != null)
                        _P1 = this.Cbo_Date.SelectedItem.ToString();
                    else
                        _P1 = this.Cbo_Date.Text;
                    _P2 = "";
                    _P3 = "";
                    _P4 = "";
                    break;
                case "RbtnTime":
                    _Type = eFormatType.Time;
                    if (Cbo_Time.SelectedItem != null)
                        _P1 = this.Cbo_Time.SelectedItem.ToString();
                    else
                        _P1 = this.Cbo_Time.Text;
                    _P2 = "";
                    _P3 = "";
                    _P4 = "";
                    break;
                case "RbtnDateTime":
                    _Type = eFormatType.DateTime;
                    if (Cbo_DateTime.SelectedItem != null)
                        _P1 = this.Cbo_DateTime.SelectedItem.ToString();
                    else
                        _P1 = this.Cbo_DateTime.Text;
                    _P2 = "";
                    _P3 = "";
                    _P4 = "";
                    break;
                case "RbtnPercentage":
                    _Type = eFormatType.Percentage;
                    _P1 = this.Num_DecPosPercent.Value.ToString();
                    _P2 = "";
                    _P3 = "";
                    _P4 = "";
                    break;
                case "RbtnInsertStr":
                    _Type = eFormatType.InsertStr;
                    _P1 = this.Txt_Symbol.Text;
                    // InsertStr packs two values each into P2 and P4: Right with from-end checked
                    // gives "1,1"; a maximum of 3 gives "3,1" with the hex radio and "3,0"
                    // without.
                    _P2 = this.Cbo_StartFrom.SelectedIndex.ToString() + ",";
                    _P2 += ChkFromEndPoint.Checked ? "1" : "0";
                    _P3 = ((int)Num_WordPerSymbol.Value).ToString();
                    _P4 = ((int)Num_MaxSymbolNo.Value).ToString() + ",";
                    _P4 += RbtnInsertStrHex2Int.Checked ? "1" : "0";
                    break;
                case "RbtnStrFmt":
                    _Type = eFormatType.strfmt;
                    _P1 = this.Txt_StrFmt.Text;
                    _P2 = "";
                    _P3 = "";
                    _P4 = "";
                    break;
                // RbtnNone lands here; only the type changes, and the previous slot values stay.
                default:
                    _Type = eFormatType.None;
                    break;
            }
            // Reads through the public getters, so calendar must already hold an instance at this
            // point.
            DataFormatChanged?.Invoke(FormatType, P1, P2, P3, P4, Culture, calendar);
        }

        private void P1_Changed(object sender, EventArgs e)
        {
            Control c = (Control)sender;
            // Updates only _P1, picking the branch by the firing control's Name; the date and time
            // combos prefer the selected list item and fall back to the typed text.
            switch (c.Name)
            {
                case "ChkThousandthSymbol":
                    _P1 = (c as CheckBox).Checked ? "1" : "";
                    break;
                case "Cbo_Date":
                    if ((c as ComboBox).SelectedItem != null)
                        _P1 = (c as ComboBox).SelectedItem.ToString();
                    else
                        _P1 = (c as ComboBox).Text;
                    break;
                case "Cbo_Time":
                    if ((c as ComboBox).SelectedItem != null)
                        _P1 = (c as ComboBox).SelectedItem.ToString();
                    else
                        _P1 = (c as ComboBox).Text;
                    break;
                case "Cbo_DateTime":
                    if ((c as ComboBox).SelectedItem != null)
                        _P1 = (c as ComboBox).SelectedItem.ToString();
                    else
                        _P1 = (c as ComboBox).Text;
                    break;
                case "Num_DecPosPercent":
                    _P1 = (c as NumericUpDown).Value.ToString();
                    break;
                case "Txt_Symbol":
                    _P1 = (c as TextBox).Text;
                    break;
                case "Txt_StrFmt":
                    _P1 = (c as TextBox).Text;
                    break;
            }
            DataFormatChanged?.Invoke(FormatType, P1, P2, P3, P4, Culture, calendar);
        }

        private void P2_Changed(object sender, EventArgs e)
        {
            Control c = (Control)sender;
            string strFrom;
            // Either InsertStr control rebuilds the whole "side,fromEnd" pair from both controls,
            // e.g. Left and unchecked gives "0,0".
            switch (c.Name)
            {
                case "ChkAbsoluteValue":
                    _P2 = (c as CheckBox).Checked ? "1" : "";
                    break;
                case "Cbo_StartFrom":
                case "ChkFromEndPoint":
                    strFrom = this.Cbo_StartFrom.SelectedIndex.ToString() + ",";
                    strFrom = string.Concat(strFrom, this.ChkFromEndPoint.Checked ? "1" : "0");
                    _P2 = strFrom;
                    break;
            }
            DataFormatChanged?.Invoke(FormatType, P1, P2, P3, P4, Culture, calendar);
        }
        private void P3_Changed(object sender, EventArgs e)
        {
            Control c = (Control)sender;
            // Num_DecPos is written as its decimal value, e.g. "2"; the word count is cast to int
            // first.
            switch (c.Name)
            {
                case "Num_DecPos":
                    _P3 = (c as NumericUpDown).Value.ToString();
                    break;
                case "Num_WordPerSymbol":
                    _P3 = ((int)Num_WordPerSymbol.Value).ToString();
                    break;
            }
            DataFormatChanged?.Invoke(FormatType, P1, P2, P3, P4, Culture, calendar);
        }
        private void P4_Changed(object sender, EventArgs e)
        {
            Control c = (Control)sender;
            // Num_MaxSymbolNo writes "n,1" when the hex radio is checked and a plain "n"
            // otherwise. Both panel1 radios are wired here, and each branch runs by name whether
            // that radio was set or cleared: RbtnInsertStrNone keeps only the part before the
            // comma ("3,1" becomes "3"), and RbtnInsertStrHex2Int writes "n,1" from the spinner.
            switch (c.Name)
            {
                case "Txt_StartSymbol":
                    _P4 = Txt_StartSymbol.Text;
                    break;
                case "Num_MaxSymbolNo":
                    if (this.RbtnInsertStrHex2Int.Checked)
                    {
                        _P4 = string.Format("{0},1", (int)this.Num_MaxSymbolNo.Value);
                        break;
                    }
                    else
                    {
                        _P4 = string.Format("{0}", (int)this.Num_MaxSymbolNo.Value);
                        break;
                    }
                case "RbtnInsertStrNone":
                    string[] strs = _P4.Split(',');
                    if (strs.Count() > 1)
                        _P4 = strs[0];
                    break;
                case "RbtnInsertStrHex2Int":
                    _P4 = string.Format("{0},1", (int)this.Num_MaxSymbolNo.Value);
                    break;
            }
            DataFormatChanged?.Invoke(FormatType, P1, P2, P3, P4, Culture, calendar);
        }

        /// <summary>
        /// Rebuilds the calendar list for the chosen culture, using short type names.
        /// GregorianCalendar is taken only in its Localized variant, so the culture's other
        /// Gregorian variants do not add duplicate "GregorianCalendar" entries.
        /// </summary>
        private void Cbo_Culture_SelectedValueChanged(object sender, EventArgs e)
        {
            Cbo_Calendar.Items.Clear();
            CultureInfo ci = new CultureInfo(Cbo_Culture.SelectedValue.ToString());
            foreach (var c in ci.OptionalCalendars)
            {
                if (c.GetType() == typeof(GregorianCalendar))
                {
                    var ct = (c as GregorianCalendar).CalendarType;
                    if (ct == GregorianCalendarTypes.Localized)
                    {
                        // Writes each listed calendar to standard output; this does not affect the
                        // combo.
                        Console.WriteLine("   {0} ({1})", c, ct);
                        Cbo_Calendar.Items.Add(c.ToString().Replace("System.Globalization.", ""));
                    }
                }
                else
                {
                    Console.WriteLine("   {0}", c);
                    Cbo_Calendar.Items.Add(c.ToString().Replace("System.Globalization.", ""));
                }
            }
            // A calendar already chosen is kept when the new list has it; otherwise the first
            // entry is picked. Clearing Items leaves SelectedItem null, which the calendar handler
            // ignores.
            if(Cbo_Calendar.Items.Count!=0)
            {
                // When two cultures both offer, say, JapaneseCalendar, switching between them
                // keeps it selected, because the getter returns the same short name that the list
                // holds.
                int idx = _cld == null ? -1 : Cbo_Calendar.Items.IndexOf(calendar);
                Cbo_Calendar.SelectedIndex = idx < 0 ? 0 : idx;
            }
            // With one calendar or none there is nothing to choose, so the combo is hidden while
            // still holding that single entry.
            Cbo_Calendar.Visible = Cbo_Calendar.Items.Count > 1;
        }

        /// <summary>
        /// The SelectedIndex assignment above leads here, so a culture change that lists at least
        /// one calendar ends by storing culture and calendar and raising DataFormatChanged.
        /// </summary>
        private void Cbo_Calendar_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Cbo_Calendar.SelectedItem == null)
                return;
            try
            {
                // SelectedValue can be null; the exception is swallowed and Culture keeps its last
                // value. Assigning the name that is already selected leaves the selection as it
                // is.
                Culture = Cbo_Culture.SelectedValue.ToString();
            }
            catch (Exception)
            {
            }
            // Creates a new instance of the chosen calendar type; the setter then selects the same
            // entry again.
            calendar = Cbo_Calendar.SelectedItem.ToString();
            DataFormatChanged?.Invoke(FormatType, P1, P2, P3, P4, Culture, calendar);
        }
    }
}
