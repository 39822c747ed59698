/*
 * Shows the label's serial counters in a grid, one row per counter, and on OK writes them back
 * into PrintJob.gQLabel.SerialFormat. Each stored entry is split on commas into start value, step
 * and prompt when the form opens. When OK is clicked the three cells are joined again with commas.
 * Row i of the grid always stands for counter i.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QLabelSDK;

namespace FenroLia
{
    /// <summary>
    /// Edits the label's serial counters (^C00 .. ^C99) in PrintJob.gQLabel.SerialFormat, each
    /// "Value,Step,Prompt": its start value, the step added per label, and the prompt text. A row
    /// with no value clears its counter. OK writes the rows back.
    /// </summary>
    public class FrmSerial : Form
    {
        private readonly DataGridView Grid_Serial = new DataGridView();
        private readonly Button BtnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
        private readonly Button BtnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public FrmSerial()
        {
            Text = "Serial";
            Grid_Serial.Location = new Point(12, 12);
            Grid_Serial.Size = new Size(520, 300);
            // The user cannot add rows, so the grid keeps exactly QLabel.MaxSerial rows and
            // BtnOK_Click can read row i as counter i.
            Grid_Serial.AllowUserToAddRows = false;
            Grid_Serial.Columns.Add("Col_ID", "ID");
            Grid_Serial.Columns.Add("Col_Value", "Start value");
            Grid_Serial.Columns.Add("Col_Step", "Step");
            Grid_Serial.Columns.Add("Col_Prompt", "Prompt");
            Grid_Serial.Columns[0].ReadOnly = true;
            BtnOK.Location = new Point(372, 324);
            BtnCancel.Location = new Point(456, 324);
            Controls.AddRange(new Control[] { Grid_Serial, BtnOK, BtnCancel });
            AcceptButton = BtnOK;
            CancelButton = BtnCancel;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(544, 360);
            for (int i = 0; i < QLabel.MaxSerial; i++)
            {
                // A null entry becomes "", which splits into one empty field, so its row shows an
                // empty value, step and prompt. "5,1" fills value 5 and step 1 and leaves the
                // prompt empty.
                string[] fields = (PrintJob.gQLabel.SerialFormat[i] ?? "").Split(',');
                Grid_Serial.Rows.Add($"^C{i:00}", fields[0], fields.Length > 1 ? fields[1] : "", fields.Length > 2 ? fields[2] : "");
            }
            BtnOK.Click += BtnOK_Click;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < QLabel.MaxSerial; i++)
            {
                DataGridViewCellCollection cells = Grid_Serial.Rows[i].Cells;
                string value = cells[1].Value?.ToString() ?? "";
                // An empty start value clears the counter to null, whatever the step and prompt
                // hold. Otherwise empty cells are written as empty fields, so value 5 with no step
                // or prompt gives "5,,".
                PrintJob.gQLabel.SerialFormat[i] = value.Length == 0 ? null
                    : value + "," + (cells[2].Value?.ToString() ?? "") + "," + (cells[3].Value?.ToString() ?? "");
            }
        }
    }
}
