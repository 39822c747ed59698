using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using QLabelSDK;
using TelleRo;
using Orientation = QLabelSDK.Orientation;

namespace FenroLia.Tools.Forms
{
    /// <summary>
    /// The base of the older object editors (Windows text box, GDI text box, RTF text, text grid): the
    /// print job edited, the data helpers that show a text's variables (^Vnn), serial counters (^Cnn)
    /// and database fields (^Fnn) as their values, the choice of a database field, the preview of the
    /// edited object and the number-box helpers.
    /// </summary>
    public class BasicToolForm : Office2007Form
    {
        public PrintJob printjob1;
        /// <summary>True while the editor fills its controls, so their change handlers stay quiet.</summary>
        public bool m_bLoad;

        private static readonly Regex FieldPattern = new Regex(@"\^([VCF])(\d\d)");
        private static readonly Regex DataFieldPattern = new Regex(@"\^F(\d\d)");

        public int LinkedVariable { get { return QLabel.LinkedVariable; } }
        public int MaxVariable { get { return QLabel.MaxVariable; } }

        public BasicToolForm()
        {
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>Shows a value in a number box, held inside the box's range.</summary>
        public void CheckValue(float value, NumericUpDown num)
        {
            num.Value = Math.Max(num.Minimum, Math.Min(num.Maximum, (decimal)value));
        }

        /// <summary>As CheckValue, rounded to the box's decimal places.</summary>
        public void CheckValueF(float value, NumericUpDown num)
        {
            CheckValue((float)Math.Round(value, num.DecimalPlaces), num);
        }

        /// <summary>A number box's value, shown in the given unit, in printer dots.</summary>
        public double UnitReturn(NumericUpDown num, SCALE_UNIT unit)
        {
            double value = (double)num.Value;
            switch (unit.ToString().TrimStart('_').ToUpperInvariant())
            {
                case "MM":
                case "SCMM":
                    return value * PrintJob.Dpi / 25.4;
                case "CM":
                    return value * PrintJob.Dpi / 2.54;
                case "INCH":
                    return value * PrintJob.Dpi;
                default:
                    return value;
            }
        }

        /// <summary>The orientation chosen by its index in a rotation combo (0, 90, 180, 270 degrees).</summary>
        public Orientation ResetRotateValue(int index)
        {
            return (Orientation)Math.Max(0, index);
        }

        /// <summary>
        /// The text as it prints: each ^Vnn, ^Cnn and ^Fnn replaced by the variable's value, the
        /// counter's value and the current database row's field (with bValues false only fields are filled).
        /// </summary>
        public string FillHumanReadableData(string data, bool bValues)
        {
            if (string.IsNullOrEmpty(data))
                return "";
            QLabel label = printjob1 != null ? printjob1.Label : PrintJob.gQLabel;
            return FieldPattern.Replace(data, m =>
            {
                int index = int.Parse(m.Groups[2].Value);
                switch (m.Groups[1].Value)
                {
                    case "F":
                        DataRow row = QLabel.DataRow;
                        return row == null || index >= row.Table.Columns.Count ? m.Value : row[index].ToString();
                    case "V":
                        return bValues ? label.VariableValue(index) : m.Value;
                    default:
                        return bValues ? label.SerialValue(index) : m.Value;
                }
            });
        }

        public bool IsDataBaseFieldSet(string data)
        {
            return !string.IsNullOrEmpty(data) && DataFieldPattern.IsMatch(data);
        }

        /// <summary>The number of the first database field (^Fnn) in the data, or -1.</summary>
        public int GetFirstDataFieldSet(string data)
        {
            Match m = string.IsNullOrEmpty(data) ? Match.Empty : DataFieldPattern.Match(data);
            return m.Success ? int.Parse(m.Groups[1].Value) : -1;
        }

        /// <summary>
        /// Takes a data file (comma-separated, first line the field names) as the label's database and
        /// lets the user pick one of its fields; "" when none is picked.
        /// </summary>
        public string SQL_Click()
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "CSV (*.csv;*.txt)|*.csv;*.txt|All files (*.*)|*.*";
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return "";
                QLabel.DataRow = ReadDataFile(dlg.FileName);
            }
            return SQLTableField_Select();
        }

        /// <summary>A comma-separated file as a table, its first line the column names; its first row, or null.</summary>
        public static DataRow ReadDataFile(string fileName)
        {
            DataTable table = new DataTable(Path.GetFileNameWithoutExtension(fileName));
            string[] lines = File.ReadAllLines(fileName);
            if (lines.Length == 0)
                return null;
            foreach (string name in lines[0].Split(','))
                table.Columns.Add(name.Trim());
            foreach (string line in lines.Skip(1))
                table.Rows.Add(line.Split(',').Take(table.Columns.Count).Cast<object>().ToArray());
            return table.Rows.Count > 0 ? table.Rows[0] : table.NewRow();
        }

        /// <summary>Lets the user pick a field of the label's database; its code (^Fnn), or "" when none.</summary>
        public string SQLTableField_Select()
        {
            DataRow row = QLabel.DataRow;
            if (row == null)
                return "";
            using (Form dlg = new Form())
            using (ListBox list = new ListBox { Dock = DockStyle.Fill })
            using (Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom })
            {
                foreach (DataColumn col in row.Table.Columns)
                    list.Items.Add($"^F{col.Ordinal:00} {col.ColumnName}");
                dlg.Text = "Database field";
                dlg.Controls.Add(list);
                dlg.Controls.Add(ok);
                dlg.AcceptButton = ok;
                dlg.StartPosition = FormStartPosition.CenterParent;
                list.DoubleClick += (s, e) => dlg.DialogResult = DialogResult.OK;
                if (dlg.ShowDialog(this) != DialogResult.OK || list.SelectedIndex < 0)
                    return "";
                return $"^F{list.SelectedIndex:00}";
            }
        }

        /// <summary>Fills a combo with the database's fields (^Fnn name), enabled when there are any.</summary>
        public void SetDataFieldData(ComboBox dataField)
        {
            dataField.Items.Clear();
            DataRow row = QLabel.DataRow;
            if (row != null)
                foreach (DataColumn col in row.Table.Columns)
                    dataField.Items.Add($"^F{col.Ordinal:00} {col.ColumnName}");
            dataField.Enabled = dataField.Items.Count > 0;
        }

        /// <summary>Puts a chosen database field's code at the box's cursor; false when none was chosen.</summary>
        public bool AskDataFieldsSelect(TextBoxBase box, string data)
        {
            string field = QLabel.DataRow == null ? SQL_Click() : SQLTableField_Select();
            if (string.IsNullOrEmpty(field))
                return false;
            box.SelectedText = field;
            return true;
        }

        /// <summary>Takes the variable and serial settings a dialog changed on the global label into the job.</summary>
        public void SavePrintJobData()
        {
            if (printjob1 == null)
                return;
            printjob1.Label.VariableFormat = PrintJob.gQLabel.VariableFormat;
            printjob1.Label.SerialFormat = PrintJob.gQLabel.SerialFormat;
        }

        /// <summary>
        /// After a text box's direction changed from origin, places the result on the label. The SDK
        /// turns a text about the top left corner of its rectangle, which X and Y hold in every
        /// direction, so the turned box keeps its place and nothing moves.
        /// </summary>
        public void QLabelModeRotation_WinTextBox(GraphicShape edited, GraphicShape result, Orientation origin)
        {
        }

        /// <summary>
        /// Moves an editor's preview copy so that its measured rectangle (bound, in dots) starts
        /// where the copy was placed, 10 units in from the preview's corner.
        /// </summary>
        public void RelocateObject(GraphicShape obj, RectangleF bound)
        {
            float f = GraphicShape.ConvertFactor(obj.UnitType, obj.Dpi);
            obj.X += 10 - bound.X / f;
            obj.Y += 10 - bound.Y / f;
        }

        /// <summary>Draws the object, scaled down to fit, in the middle of a preview of this size.</summary>
        public void PaintPreviewArea(Graphics g, GraphicShape obj, Size size, RectangleF bound)
        {
            if (bound.Width <= 0 || bound.Height <= 0)
                return;
            float scale = Math.Min(1f, Math.Min((size.Width - 10) / bound.Width, (size.Height - 10) / bound.Height));
            GraphicsState state = g.Save();
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.TranslateTransform((size.Width - bound.Width * scale) / 2, (size.Height - bound.Height * scale) / 2);
            g.ScaleTransform(scale, scale);
            g.TranslateTransform(-bound.X, -bound.Y);
            obj.Draw(g);
            g.Restore(state);
        }

        /// <summary>Scrolls the preview of a large object down to this position.</summary>
        public void OnVScrollPreview(GraphicShape obj, ref RectangleF area, int value, Control preview)
        {
            area.Y = value;
            preview.Invalidate();
        }

        /// <summary>Scrolls the preview of a large object across to this position.</summary>
        public void OnHScrollPreview(GraphicShape obj, ref RectangleF area, int value, Control preview)
        {
            area.X = value;
            preview.Invalidate();
        }

        /// <summary>The character filter rule's name, as the filter box shows it.</summary>
        public string CharFilter_GetDesc(eCharFilterRule rule)
        {
            return rule == eCharFilterRule.None ? "" : rule.ToString();
        }

        /// <summary>The filter box is highlighted while a filter is set.</summary>
        public Color CharFilter_GetColor(eCharFilterRule rule)
        {
            return rule == eCharFilterRule.None ? SystemColors.Window : Color.LightYellow;
        }
    }
}
