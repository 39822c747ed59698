/*
 * Shows the caller's find-and-replace pairs in a two-column grid and, on OK, rebuilds that same
 * list from the grid rows. The list is held by reference, so OK clears and refills the caller's
 * object directly, while Cancel closes without touching it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QLabelSDK;

namespace QlabelDlg
{
    /// <summary>
    /// Edits a text object's find-and-replace pairs in a grid; OK writes the rows with a find text back
    /// into the list the caller gave, in their order.
    /// </summary>
    public class ReplaceSetting : DevComponents.DotNetBar.Office2007Form
    {
        private readonly List<ReplaceInfo> m_Items;
        private readonly DataGridView Grd_Replace = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = true };

        public ReplaceSetting(List<ReplaceInfo> items)
        {
            m_Items = items;
            Text = "Replace";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(360, 240);
            Grd_Replace.Columns.Add("FindText", "Find");
            Grd_Replace.Columns.Add("ReplaceText", "Replace with");
            foreach (ReplaceInfo item in items)
                Grd_Replace.Rows.Add(item.FindText, item.ReplaceText);
            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.Add(Grd_Replace);
            Controls.Add(ok);
            Controls.Add(cancel);
            CancelButton = cancel;
            ok.Click += Btn_OK_Click;
        }

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            // Commits a cell still in edit mode so its typed value is in Cells before the rows are
            // read.
            Grd_Replace.EndEdit();
            m_Items.Clear();
            foreach (DataGridViewRow row in Grd_Replace.Rows)
            {
                string find = row.Cells[0].Value as string;
                // Skips the empty new-row line at the bottom and any row with no Find text, so a
                // row holding only a Replace text is dropped.
                if (row.IsNewRow || string.IsNullOrEmpty(find)) continue;
                // An empty Replace cell is stored as "" rather than null.
                m_Items.Add(new ReplaceInfo { FindText = find, ReplaceText = row.Cells[1].Value as string ?? "" });
            }
            DialogResult = DialogResult.OK;
        }
    }
}
