/*
 * Edits a grid of keywords and four option check boxes, all public, so the caller fills them
 * before showing the form and reads them after it closes. Each row holds a keyword, a font name, a
 * size and four Y/N style columns. Add appends a row with default values and Delete removes the
 * current row; both then renumber the row headers. Closing with OK turns every empty cell into
 * empty text, and any other close leaves the grid untouched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FenroLia
{
    /// <summary>
    /// The RTF keyword list of a rich text object: each keyword with the font name, size and styles
    /// (Y/N) it is shown in, and whether the keywords apply, change the font name and size, and match
    /// case. The caller fills and reads Grid_Keyword and the check boxes.
    /// </summary>
    public class Frm_RtfKeyword : Form
    {
        /// <summary>
        /// Add fills cells by position, so the order in which the columns are added below must
        /// match the order of its values.
        /// </summary>
        public DataGridView Grid_Keyword = new DataGridView();
        public CheckBox Chk_Enable = new CheckBox { Text = "Enable keywords", AutoSize = true };
        public CheckBox Chk_ChgName = new CheckBox { Text = "Change font name", AutoSize = true };
        public CheckBox Chk_ChgSize = new CheckBox { Text = "Change font size", AutoSize = true };
        public CheckBox Chk_CaseSensitive = new CheckBox { Text = "Case sensitive", AutoSize = true };
        private readonly Button BtnAdd = new Button { Text = "Add" };
        private readonly Button BtnDelete = new Button { Text = "Delete" };
        private readonly Button BtnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
        private readonly Button BtnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public Frm_RtfKeyword()
        {
            Text = "RTF Keyword";
            Chk_Enable.Location = new Point(12, 10);
            Chk_ChgName.Location = new Point(150, 10);
            Chk_ChgSize.Location = new Point(290, 10);
            Chk_CaseSensitive.Location = new Point(430, 10);
            Grid_Keyword.Location = new Point(12, 40);
            Grid_Keyword.Size = new Size(600, 260);
            // With the blank entry row turned off, every row in Rows is a keyword row, and new
            // rows come only from Add.
            Grid_Keyword.AllowUserToAddRows = false;
            Grid_Keyword.Columns.Add("Col_Text", "RTF Keyword");
            Grid_Keyword.Columns.Add("Col_FontName", "Font Name");
            Grid_Keyword.Columns.Add("Col_FontSize", "Font Size");
            Grid_Keyword.Columns.Add("Col_Bold", "Bold");
            Grid_Keyword.Columns.Add("Col_Italic", "Italic");
            Grid_Keyword.Columns.Add("Col_Underline", "Underline");
            Grid_Keyword.Columns.Add("Col_Strikeout", "Strikeout");
            BtnAdd.Location = new Point(12, 310);
            BtnDelete.Location = new Point(96, 310);
            BtnOK.Location = new Point(452, 310);
            BtnCancel.Location = new Point(536, 310);
            // A new row takes the form's font name, size 12 and no styles, in column order:
            // keyword, name, size, bold, italic, underline, strikeout.
            BtnAdd.Click += (s, e) => { Grid_Keyword.Rows.Add("", Font.Name, "12", "N", "N", "N", "N"); ResetRowNumber(); };
            // With no current row nothing is removed, but the headers are still renumbered.
            BtnDelete.Click += (s, e) => { if (Grid_Keyword.CurrentRow != null) Grid_Keyword.Rows.Remove(Grid_Keyword.CurrentRow); ResetRowNumber(); };
            Controls.AddRange(new Control[] { Chk_Enable, Chk_ChgName, Chk_ChgSize, Chk_CaseSensitive, Grid_Keyword, BtnAdd, BtnDelete, BtnOK, BtnCancel });
            AcceptButton = BtnOK;
            CancelButton = BtnCancel;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(624, 346);
            FormClosing += Frm_RtfKeyword_FormClosing;
        }

        /// <summary>Numbers the rows 1, 2, ... in their headers.</summary>
        public void ResetRowNumber()
        {
            for (int i = 0; i < Grid_Keyword.Rows.Count; i++)
                Grid_Keyword.Rows[i].HeaderCell.Value = (i + 1).ToString();
        }

        /// <summary>Empty cells are saved as empty text, since the caller reads every cell's value.</summary>
        private void Frm_RtfKeyword_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only an OK close fills the empty cells; Cancel or closing the window leaves them as
            // they were.
            if (DialogResult != DialogResult.OK)
                return;
            foreach (DataGridViewRow row in Grid_Keyword.Rows)
                foreach (DataGridViewCell cell in row.Cells)
                    if (cell.Value == null)
                        cell.Value = "";
        }
    }
}
