/*
 * Lets the user pick a character filter rule and, for the rules that need it, its characters or
 * pattern. It starts from the rule and data already on the given WindowTextBox. The combo lists
 * every eCharFilterRule value, and the text box is enabled only while Custom or RegularExpression
 * is chosen. OK checks a regular expression before storing anything, so CharFilterRule and
 * CharFilterData change only on a successful OK.
 */
using System;
using System.Windows.Forms;
using QLabelSDK;

namespace QlabelDlg
{
    /// <summary>
    /// Chooses which characters of a text object's data are printed: a rule (none, digits, hex digits,
    /// letters, letters and digits, custom characters or a regular expression) and, for the last two, its
    /// characters or pattern. The caller reads CharFilterRule and CharFilterData after OK.
    /// </summary>
    public class CharFilter : DevComponents.DotNetBar.Office2007Form
    {
        private readonly ComboBox Cbo_Rule = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox Txt_FilterData = new TextBox { Dock = DockStyle.Top };

        public eCharFilterRule CharFilterRule { get; set; }

        public string CharFilterData { get; set; }

        public CharFilter(WindowTextBox qText)
        {
            CharFilterRule = qText.CharFilterRule;
            // A null filter data becomes an empty string, so the text box and later reads never
            // see null.
            CharFilterData = qText.CharFilterData ?? "";
            Text = "Character Filter";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new System.Drawing.Size(300, 110);
            // The items are the boxed enum values themselves, so the combo shows each value's name
            // and SelectedItem casts straight back to eCharFilterRule.
            foreach (eCharFilterRule rule in Enum.GetValues(typeof(eCharFilterRule)))
                Cbo_Rule.Items.Add(rule);
            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.Add(Txt_FilterData);
            Controls.Add(new Label { Text = "Characters or pattern", Dock = DockStyle.Top });
            Controls.Add(Cbo_Rule);
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
            // Selecting by value works because a boxed enum equals another box of the same value.
            // The change handler is attached only afterwards, so the first enabled state is set by
            // hand below.
            Cbo_Rule.SelectedItem = CharFilterRule;
            Txt_FilterData.Text = CharFilterData;
            Cbo_Rule.SelectedIndexChanged += (s, e) => Txt_FilterData.Enabled = NeedsData((eCharFilterRule)Cbo_Rule.SelectedItem);
            Txt_FilterData.Enabled = NeedsData(CharFilterRule);
            ok.Click += Btn_OK_Click;
        }

        private static bool NeedsData(eCharFilterRule rule)
        {
            return rule == eCharFilterRule.Custom || rule == eCharFilterRule.RegularExpression;
        }

        /// <summary>
        /// The OK button has no DialogResult of its own, so an early return keeps the dialog open;
        /// only the last line closes it with OK.
        /// </summary>
        private void Btn_OK_Click(object sender, EventArgs e)
        {
            eCharFilterRule rule = (eCharFilterRule)Cbo_Rule.SelectedItem;
            if (rule == eCharFilterRule.RegularExpression)
            {
                // The pattern is compiled only to test it. An invalid one throws
                // ArgumentException, its message is shown and the stored values stay as they were.
                try { new System.Text.RegularExpressions.Regex(Txt_FilterData.Text); }
                catch (ArgumentException ex)
                {
                    MessageBox.Show(this, ex.Message, Text);
                    return;
                }
            }
            CharFilterRule = rule;
            // Rules without data store an empty string, so any text left in the disabled box is
            // dropped.
            CharFilterData = NeedsData(rule) ? Txt_FilterData.Text : "";
            DialogResult = DialogResult.OK;
        }
    }
}
