/*
 * Edits a text object's character filter and find/replace list and reports each edit through two
 * callbacks. Init fills the rule combo, filter text and grid with _init set, so the handlers wired
 * in the constructor stay silent. Afterwards any change to the rule or filter text sends both to
 * FilterChange. Any cell edit or row removal sends the whole current replace list to
 * ReplaceChange.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QLabelSDK;

namespace FenroLia.ToolsForm.Componet
{
    /// <summary>
    /// The character filter and find/replace settings of a text object: a filter rule with its characters,
    /// and a grid of texts to find and replace. Each change is handed to FilterChange or ReplaceChange.
    /// </summary>
    public class UC_FilterReplace : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Receives the rule parsed from the combo and the filter text whenever either changes.
        /// </summary>
        public Action<eCharFilterRule, string> FilterChange;
        public Action<List<ReplaceInfo>> ReplaceChange;

        private readonly ComboBox CboFilterRule = new ComboBox();
        private readonly TextBox TxtFilterData = new TextBox();
        private readonly DataGridView GridReplace = new DataGridView();
        /// <summary>
        /// Set only inside Init, so the events raised by filling the controls are not passed on.
        /// </summary>
        private bool _init;

        public UC_FilterReplace()
        {
            Size = new Size(440, 220);   // before the grid is added, so its anchors keep it inside
            Label lblRule = new Label { Text = "Filter", Location = new Point(8, 11), AutoSize = true };
            CboFilterRule.DropDownStyle = ComboBoxStyle.DropDownList;
            CboFilterRule.Location = new Point(80, 8);
            CboFilterRule.Width = 180;
            // Items are the enum's names: Init selects by rule.ToString() and OnFilterChanged
            // parses the selection back, so both depend on this list.
            CboFilterRule.Items.AddRange(Enum.GetNames(typeof(eCharFilterRule)));
            TxtFilterData.Location = new Point(270, 8);
            TxtFilterData.Width = 160;
            Label lblReplace = new Label { Text = "Replace", Location = new Point(8, 42), AutoSize = true };
            GridReplace.Location = new Point(8, 62);
            GridReplace.Size = new Size(422, 150);
            GridReplace.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            GridReplace.Columns.Add("FindText", "Find");
            GridReplace.Columns.Add("ReplaceText", "Replace with");
            GridReplace.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Controls.AddRange(new Control[] { lblRule, CboFilterRule, TxtFilterData, lblReplace, GridReplace });
            CboFilterRule.SelectedIndexChanged += (s, e) => OnFilterChanged();
            TxtFilterData.TextChanged += (s, e) => OnFilterChanged();
            GridReplace.CellValueChanged += (s, e) => OnReplaceChanged();
            GridReplace.RowsRemoved += (s, e) => OnReplaceChanged();
        }

        /// <summary>Shows an object's settings without raising the change callbacks.</summary>
        public void Init(eCharFilterRule rule, string filterData, List<ReplaceInfo> items)
        {
            _init = true;
            CboFilterRule.SelectedItem = rule.ToString();
            TxtFilterData.Text = filterData ?? "";
            // Clearing raises RowsRemoved; _init keeps it from reporting an empty list.
            GridReplace.Rows.Clear();
            if (items != null)
                foreach (ReplaceInfo item in items)
                    GridReplace.Rows.Add(item.FindText, item.ReplaceText);
            _init = false;
        }

        private void OnFilterChanged()
        {
            // Before any rule is chosen there is nothing to report, so edits to the filter text
            // alone are dropped.
            if (_init || CboFilterRule.SelectedItem == null)
                return;
            FilterChange?.Invoke((eCharFilterRule)Enum.Parse(typeof(eCharFilterRule), (string)CboFilterRule.SelectedItem), TxtFilterData.Text);
        }

        private void OnReplaceChanged()
        {
            if (_init)
                return;
            // Skips the grid's new-row placeholder and rows with no find text, and an empty
            // replace cell becomes "": rows (a, b), (empty, x), (c, empty) give a to b and c to
            // "".
            ReplaceChange?.Invoke(GridReplace.Rows.Cast<DataGridViewRow>()
                .Where(r => !r.IsNewRow && r.Cells[0].Value != null)
                .Select(r => new ReplaceInfo { FindText = r.Cells[0].Value.ToString(), ReplaceText = r.Cells[1].Value?.ToString() ?? "" })
                .ToList());
        }
    }
}
