/*
 * Edits the variable list in a grid whose row i always shows VarList[i]. The grid is rebuilt from
 * VarList after each add, delete or move, and cell edits go straight into the variable when
 * editing ends. Alongside the list, VariableOrder records, for each current place, the place that
 * variable held when the form opened. This is the form of array that
 * ActionCtrl.VariableOrderChange takes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LibModel.Variable;
using QLabelSDK;
using QLabelSDK.Variable;

namespace FenroLia
{
    /// <summary>
    /// Edits the label's variable list: each variable's prompt, initial value and length, added,
    /// removed and reordered. VarList holds the edited list (the caller writes it back with
    /// List_To_SDK on OK); when the order changed, ChangePos is set and VariableOrder gives, for each
    /// new place, the variable's place before.
    /// </summary>
    public class FrmVariable : Form
    {
        public clsVariableList VarList;
        public PrintJob printjob1;
        /// <summary>
        /// Only delete and move set this. Adding a variable at the end leaves every existing place
        /// unchanged.
        /// </summary>
        public bool ChangePos;
        public int[] VariableOrder;

        private readonly DataGridView Grid_Var = new DataGridView();
        private readonly Button BtnAdd = new Button { Text = "Add" };
        private readonly Button BtnDelete = new Button { Text = "Delete" };
        private readonly Button BtnUp = new Button { Text = "Up" };
        private readonly Button BtnDown = new Button { Text = "Down" };
        private readonly Button BtnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
        private readonly Button BtnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public FrmVariable(clsVariableList varList)
        {
            VarList = varList;
            // Starts as the identity, 0, 1, 2 for three variables, since nothing has moved yet.
            VariableOrder = Enumerable.Range(0, varList.Count).ToArray();
            Text = "Variable";
            Grid_Var.Location = new Point(12, 12);
            Grid_Var.Size = new Size(520, 260);
            Grid_Var.AllowUserToAddRows = false;
            Grid_Var.Columns.Add("Col_Name", "Name");
            Grid_Var.Columns.Add("Col_Prompt", "Prompt");
            Grid_Var.Columns.Add("Col_Init", "Initial value");
            Grid_Var.Columns.Add("Col_MaxChar", "Length");
            Grid_Var.Columns[0].ReadOnly = true;
            BtnAdd.Location = new Point(540, 12);
            BtnDelete.Location = new Point(540, 42);
            BtnUp.Location = new Point(540, 84);
            BtnDown.Location = new Point(540, 114);
            BtnOK.Location = new Point(372, 284);
            BtnCancel.Location = new Point(456, 284);
            // The new variable is appended, and its VariableOrder entry is the array's length, so
            // [0,1,2] becomes [0,1,2,3]. The grid is then rebuilt with the new last row current.
            BtnAdd.Click += (s, e) => { VarList.Add(); VariableOrder = VariableOrder.Concat(new[] { VariableOrder.Length }).ToArray(); FillGrid(VarList.Count - 1); };
            BtnDelete.Click += (s, e) => Delete();
            BtnUp.Click += (s, e) => MoveCurrent(-1);
            BtnDown.Click += (s, e) => MoveCurrent(1);
            // Edits are saved row by row as each cell edit ends, so VarList already holds them
            // when OK closes the form.
            Grid_Var.CellEndEdit += (s, e) => SaveRow(e.RowIndex);
            Controls.AddRange(new Control[] { Grid_Var, BtnAdd, BtnDelete, BtnUp, BtnDown, BtnOK, BtnCancel });
            AcceptButton = BtnOK;
            CancelButton = BtnCancel;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(624, 320);
            FillGrid(0);
        }

        private void FillGrid(int current)
        {
            Grid_Var.Rows.Clear();
            for (int i = 0; i < VarList.Count; i++)
            {
                clsVariable v = VarList[i];
                Grid_Var.Rows.Add(v.VarName, v.PromptData, v.InitValue, v.MaxChar);
            }
            // Leaves no current cell when current is out of range, as with -1 after the last
            // variable is deleted.
            if (current >= 0 && current < Grid_Var.Rows.Count)
                Grid_Var.CurrentCell = Grid_Var.Rows[current].Cells[1];
        }

        private void SaveRow(int row)
        {
            clsVariable v = VarList[row];
            DataGridViewCellCollection cells = Grid_Var.Rows[row].Cells;
            v.PromptData = cells[1].Value?.ToString() ?? "";
            v.InitValue = cells[2].Value?.ToString() ?? "";
            // A length that doesn't parse or is negative is refused, and the cell is reset to the
            // variable's previous MaxChar.
            if (int.TryParse(cells[3].Value?.ToString(), out int max) && max >= 0)
                v.MaxChar = max;
            else
                cells[3].Value = v.MaxChar;
        }

        private void Delete()
        {
            if (Grid_Var.CurrentRow == null)
                return;
            int row = Grid_Var.CurrentRow.Index;
            VarList.RemoveAt(row);
            // Drops the deleted variable's entry, so the rest keep their old places. Deleting row
            // 1 of [0,1,2] gives [0,2], meaning the variable now at place 1 was at place 2.
            VariableOrder = VariableOrder.Where((x, i) => i != row).ToArray();
            ChangePos = true;
            FillGrid(Math.Min(row, VarList.Count - 1));
        }

        private void MoveCurrent(int step)
        {
            if (Grid_Var.CurrentRow == null)
                return;
            int row = Grid_Var.CurrentRow.Index;
            int to = row + step;
            // Up on the first row or down on the last does nothing.
            if (to < 0 || to >= VarList.Count)
                return;
            clsVariable moved = VarList.VariableList[row];
            VarList.VariableList[row] = VarList.VariableList[to];
            VarList.VariableList[to] = moved;
            // The order entries are swapped along with the variables, so moving row 2 up in
            // [0,1,2] gives [0,2,1].
            int order = VariableOrder[row];
            VariableOrder[row] = VariableOrder[to];
            VariableOrder[to] = order;
            ChangePos = true;
            FillGrid(to);
        }
    }
}
