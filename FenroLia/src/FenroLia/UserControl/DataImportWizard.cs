/*
 * A three-page wizard form that reads an Excel workbook with NPOI, shows one sheet in a grid whose
 * columns are named A, B, C and so on, and lets the user pick a pitch range and a text range that
 * are combined into `list` on Finish. The file picker runs LoadExcelToDataGrid, which uses
 * GetDataTableFromSheet and GetCellValue to fill dataGridView1; picking another sheet reopens the
 * file through ChangeSheet. When the last page is shown, dataGridView2 gets the same DataTable,
 * and its selection events write cell addresses into txt_TMPitch or lbl_TMText. The Finish handler
 * parses those addresses back through gettextlist and getpitchlist. Separately, setWidth is
 * converted to pixels into borderwidth through UnitReturn and UnitChange.
 */
using TelleRo;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace FenroLia.UserControl
{
    public partial class DataImportWizard : Form
    {

        /// <summary>
        /// The sheet now shown in dataGridView1; it is reassigned on every load and sheet change.
        /// </summary>
        private ISheet sheet;
        /// <summary>
        /// Rebuilt from the file on every load and sheet change, so it never holds a sheet from an
        /// earlier file.
        /// </summary>
        private IWorkbook workbook = null;
        /// <summary>
        /// Set to the pressed column on mouse down and reset to -1 on mouse up.
        /// </summary>
        private int i_CurrentColIdx = 0;
        /// <summary>
        /// Result of the wizard: TMR entries pairing one pitch with one text. It is cleared and
        /// refilled only when the Finish handler passes all its checks in Pitch mode.
        /// </summary>
        public List<object> list = new List<object>();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Calling RBtn_twoLv_CheckedChanged directly syncs the Enabled state of the three order
        /// buttons with the initial checkbox state before the user touches anything.
        /// </summary>
        public DataImportWizard()
        {
            InitializeComponent();
            this.RBtn_twoLv_CheckedChanged(null, null);
            // Next on the first page starts in the True state; it switches to Auto once a file has
            // been loaded.
            this.wizardPage1.NextButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.True;
        }
        /// <summary>
        /// Border width in pixel units, computed by UnitReturn from setWidth on load and on every
        /// value change; it becomes zero when the border box is unchecked.
        /// </summary>
        public float borderwidth;
        
        /// <summary>
        /// Shows an open dialog, writes the chosen path into txtBox_filepath, then loads the
        /// workbook if that path exists.
        /// </summary>
        private void Btn_SelectFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openfile = new OpenFileDialog();
            openfile.Title = "MS Excel File";
            openfile.DefaultExt = "xls;xlsx";
            openfile.Filter = "Excel File (*.xls;*.xlsx)|*xls;*xlsx";
            if (openfile.ShowDialog() == DialogResult.OK)
            {
                if (openfile.FileName != "")
                {
                    txtBox_filepath.Text = openfile.FileName;
                    string path = openfile.FileName;
                    int k = path.LastIndexOfAny(new[] { '\\', '/' });    // a Windows or a Unix path
                    path = path.Substring(0, k);
                }
            }
            openfile.Dispose();
            // This test runs even when the dialog was cancelled, so an earlier path still in the
            // text box is reloaded.
            if(File.Exists(txtBox_filepath.Text))
            {
                LoadExcelToDataGrid();
                this.wizardPage1.NextButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.Auto;
                // Removing the handler before adding it keeps exactly one subscription across
                // repeated file picks, so a sheet change reloads once. On the first pick the
                // handler is attached only after the load, so setting the first sheet does not go
                // through ChangeSheet.
                this.Cbo_Sheet.SelectedValueChanged -= new EventHandler(Cbo_Sheet_SelectedValueChanged);
                this.Cbo_Sheet.SelectedValueChanged += new EventHandler(Cbo_Sheet_SelectedValueChanged);
            }
        }
        public string Material;
        /// <summary>
        /// Opens the file read-only, builds the workbook, lists the sheet names, shows the first
        /// sheet as a table with no header row, numbers the row headers and disables sorting. The
        /// stream is closed at the end.
        /// </summary>
        private void LoadExcelToDataGrid()
        {
            FileStream fs = null;
            this.Cbo_Sheet.Items.Clear();
            try
            { fs = new FileStream(this.txtBox_filepath.Text, FileMode.Open, FileAccess.Read); }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); return; }
            
            // .XLSX is tested first because .XLS is also a prefix of it. For example,
            // "C:\d\a.xlsx" matches the first test and gets an XSSFWorkbook.
            if (this.txtBox_filepath.Text.ToUpper().IndexOf(".XLSX") > 0)
            { workbook = new XSSFWorkbook(fs); }
            else if (this.txtBox_filepath.Text.ToUpper().IndexOf(".XLS") > 0)
            { workbook = new HSSFWorkbook(fs); }

            // Sheets with an empty name are left out, so combo indices can differ from sheet
            // indices; the sheet is looked up by name below.
            for (int i = 0; i < workbook.NumberOfSheets; i++)
            {
                string tmp = workbook.GetSheetName(i);
                if (!string.IsNullOrEmpty(tmp))
                {
                    this.Cbo_Sheet.Items.Add(tmp);
                }
            }
            if (this.Cbo_Sheet.Items.Count > 0)
                this.Cbo_Sheet.SelectedIndex = 0;
            sheet = workbook.GetSheet(this.Cbo_Sheet.SelectedItem.ToString());
            dataGridView1.DataSource = GetDataTableFromSheet(sheet, false);

            // Row headers are 1-based to match the row numbers in addresses such as A3, which
            // getpitchlist and gettextlist turn back into Rows[n - 1].
            for (int i = 1; i <= this.dataGridView1.Rows.Count; i++)
            {
                this.dataGridView1.Rows[i - 1].HeaderCell.Value = i.ToString();
            }

            // Turning off sorting keeps grid rows in table order, which the address parsing
            // depends on.
            foreach (DataGridViewColumn dcolumn in dataGridView1.Columns)
            {
                dcolumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            fs.Close();
            fs.Dispose();
        }

        /// <summary>
        /// Converts a 1-based column number to letters in bijective base 26. For example, 28 gives
        /// modulo 27 % 26 = 1 ('B') and number (28 - 1) / 26 = 1, then modulo 0 ('A'), so the
        /// result is "AB". 26 gives "Z", and 0 or less gives "".
        /// </summary>
        static string GetExcelColumnName(int columnNumber)
        {
            string columnName = "";

            while (columnNumber > 0)
            {
                int modulo = (columnNumber - 1) % 26;
                columnName = Convert.ToChar(65 + modulo).ToString() + columnName;
                columnNumber = (int)((columnNumber - modulo) / 26);
            }

            return columnName;
        }

        /// <summary>
        /// Inverse of GetExcelColumnName for uppercase letters: each char minus 64 maps A–Z to
        /// 1–26, and digits are weighted by powers of 26 from the right. For example, "AB" gives 1
        /// * 26 + 2 = 28. An empty string gives 0. Any other character, such as a digit, produces a
        /// value outside 1–26 that is still summed in.
        /// </summary>
        public static int GetColumnNumber(string colAdress)
        {
            int[] digits = new int[colAdress.Length];
            for (int i = 0; i < colAdress.Length; ++i)
            {
                digits[i] = Convert.ToInt32(colAdress[i]) - 64;
            }
            int mul = 1; int res = 0;
            for (int pos = digits.Length - 1; pos >= 0; --pos)
            {
                res += digits[pos] * mul;
                mul *= 26;
            }
            return res;
        }

        /// <summary>
        /// Builds a DataTable with one column per cell of sheet row 0, named A, B, C and so on, and
        /// adds one row for each sheet row that passes the first-cell test. If anything throws, for
        /// example when row 0 is missing, a message box is shown and the partly built table is
        /// returned.
        /// </summary>
        private static DataTable GetDataTableFromSheet(ISheet sheet,bool firstrowisheader)
        {
            DataTable dt = new DataTable();
            short regionLength = -1;
            IRow r = sheet.GetRow(0);
            int startRow = 0;
            if (firstrowisheader)
                startRow++;
            try
            {
                
                
                // LastCellNum is one past the last cell index of row 0, or -1 for a row with no
                // cells, which yields no columns at all.
                regionLength = r.LastCellNum;

                

                for (int i = 0; i < regionLength; i++)
                {
                    string ColumnStr = GetExcelColumnName(i + 1);
                    DataColumn tb = new DataColumn(ColumnStr);
                    dt.Columns.Add(tb);
                }//增加表头

                for (int i = startRow; i <= sheet.LastRowNum; ++i)
                {
                    IRow row = sheet.GetRow(i);
                    // Cells[0] is the first cell present in the row, not necessarily column A. A
                    // row whose column A is empty but whose later cell has text still passes.
                    ICell fc= (row == null || row.Cells.Count == 0) ? null : row.Cells[0];
                    string v = GetCellValue(fc);
                   
                    // Skipped rows are not kept as blanks, so later sheet rows move up. For
                    // example, if sheet row 3 is dropped, sheet row 4 becomes grid row 3.
                    if (row != null && !string.IsNullOrEmpty(v))
                    {
                        DataRow dr = dt.NewRow();
                        for (int j = 0; j < regionLength; j++)
                        {
                            // Missing cells stay DBNull in the DataRow, and cells at or past
                            // regionLength are dropped.
                            if (row.GetCell(j) != null)
                            {
                                ICell rowcell = row.GetCell(j);
                                string value = GetCellValue(rowcell);
                                dr[j] = value.ToString();
                            }
                        }
                        dt.Rows.Add(dr);
                    }
                }


            }
            catch
            {
                MessageBox.Show("文件內容格式不對!\n\n存在空內容或者列名相同\n\n請重新選擇","提示",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
            }

            return dt;
        }

        /// <summary>
        /// Returns a cell's display text by type: null and blank give "", dates use
        /// DateTime.ToString in the current culture, numbers use double.ToString, and types not
        /// listed fall back to cell.ToString.
        /// </summary>
        private static string GetCellValue(ICell cell)
        {
            if (cell == null)
                return string.Empty;
            
            switch (cell.CellType)
            {
                case CellType.Blank:
                    return string.Empty;
                case CellType.Boolean:
                    return cell.BooleanCellValue.ToString();
                case CellType.Error:
                    return cell.ErrorCellValue.ToString();
                case CellType.Numeric:
                    if (DateUtil.IsCellDateFormatted(cell))
                    {
                        return cell.DateCellValue.ToString();
                    }
                    else
                    {
                        return cell.NumericCellValue.ToString();
                    }
                case CellType.String:
                    return cell.StringCellValue;
                case CellType.Formula:
                    try
                    {
                        IFormulaEvaluator eva = cell.Sheet.Workbook.GetCreationHelper().CreateFormulaEvaluator();
                        // EvaluateInCell replaces the formula with its result in the in-memory
                        // workbook only; the stream was opened read-only and the workbook is
                        // rebuilt on every load.
                        eva.EvaluateInCell(cell);
                        return cell.ToString();
                    }
                    catch
                    {
                        // Used when evaluation fails. A cached text result is returned as text;
                        // any other cached result is read as a number.
                        if (cell.CachedFormulaResultType == CellType.String)
                            return cell.StringCellValue;
                        return cell.NumericCellValue.ToString();
                    }
            }
            return cell.ToString();
        }

        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }

        /// <summary>
        /// A header click selects every cell of that column.
        /// </summary>
        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            dataGridView1.ClearSelection();
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                dataGridView1.Rows[i].Cells[e.ColumnIndex].Selected = true;
            }
        }

        /// <summary>
        /// Selecting the column fires SelectionChanged, which writes a range first. The lines after
        /// the loop then overwrite the active field with the bare column letter, the form that
        /// gettextlist and getpitchlist read as a whole column. For example, column index 1 gives
        /// "B".
        /// </summary>
        private void dataGridView2_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            dataGridView2.ClearSelection();
            for (int i = 0; i < dataGridView2.Rows.Count; i++)
            {
                dataGridView2.Rows[i].Cells[e.ColumnIndex].Selected = true;
            }

            if (RBtn_TMPitch.Checked)
            {
                txt_TMPitch.Text = GetExcelColumnName(e.ColumnIndex + 1);
            }
            if (this.RBtn_TMText.Checked)
                this.lbl_TMText.Text = GetExcelColumnName(e.ColumnIndex + 1);
        }

        /// <summary>
        /// Turns the current selection into "A1" or "A1:B5" form for whichever field is active.
        /// Only the first and last entries of SelectedCells are used, in the order the grid reports
        /// them, so the two ends may be swapped. Both ranges are reordered afterwards.
        /// </summary>
        private void dataGridView2_SelectionChanged(object sender, EventArgs e)
        {
            // SelectedCells is read fresh on every change, so the field always reflects the whole
            // current selection.
            int rl = dataGridView2.SelectedCells.Count;
            List<int> _linelist = new List<int>();
            List<int> _rowlist = new List<int>();
            Console.WriteLine("count:" + rl);
            for (int i = 0; i < rl; i++)
            {
                Console.WriteLine("row:" + dataGridView2.SelectedCells[i].RowIndex + "col:" + dataGridView2.SelectedCells[i].ColumnIndex);
                // _linelist receives 1-based row numbers and _rowlist 1-based column numbers.
                _linelist.Add(dataGridView2.SelectedCells[i].RowIndex + 1);
                _rowlist.Add(dataGridView2.SelectedCells[i].ColumnIndex + 1);

            }

            var dataGridViewSelectedCellCollection = dataGridView2.SelectedCells;

            var array = new DataGridViewCell[dataGridViewSelectedCellCollection.Count];

            dataGridViewSelectedCellCollection.CopyTo(array, 0);

            var orderedCells = from DataGridViewCell c in array
                    orderby c.ColumnIndex
                    select c;
            // The active field is cleared first so each change rewrites it from scratch; an empty
            // selection leaves it empty.
            if (RBtn_TMPitch.Checked == true)
            {
                txt_TMPitch.Text = "";
            }
            if (this.RBtn_TMText.Checked == true)
            {
                lbl_TMText.Text = "";
            }
            rl = _linelist.Count;
            if (rl == 0) return;          
               
            if (this.RBtn_TMPitch.Checked == true)
            {
                txt_TMPitch.Text += GetExcelColumnName(_rowlist[0]) + _linelist[0];
            }
            if (this.RBtn_TMText.Checked == true)
            {
                lbl_TMText.Text += GetExcelColumnName(_rowlist[0]) + _linelist[0];
            }
            // With more than one cell selected, the first and last cells form the range. For
            // example, cells reported as A5 then A2 give "A5:A2", which ReOrder turns into
            // "A2:A5".
            if (rl > 1)
            {              
                if (this.RBtn_TMPitch.Checked == true)
                {
                    txt_TMPitch.Text += ":";
                    txt_TMPitch.Text += GetExcelColumnName(_rowlist[rl - 1]) + _linelist[rl - 1];
                    txt_TMPitch.Text = ReOrder(txt_TMPitch.Text);

                }
                if (this.RBtn_TMText.Checked == true)
                {
                    lbl_TMText.Text += ":";
                    lbl_TMText.Text += GetExcelColumnName(_rowlist[rl - 1]) + _linelist[rl - 1];
                 
                    lbl_TMText.Text = ReOrder(lbl_TMText.Text);

                }
            }
        }

        /// <summary>
        /// Splits "X:Y" into letters and digits. In the same column, the ends are ordered by row;
        /// in the same row, they are ordered by column; otherwise the text is returned as is. For
        /// example, "C3:A3" has equal rows and 3 &gt; 1, so it becomes "A3:C3", while "B5:A2" stays
        /// unchanged. The input must contain a colon, because t[1] is read.
        /// </summary>
        private string ReOrder(string para)
        {
            string res = para;
            string n1 = "";
            string c1 = "";

            string n2 = "";
            string c2 = "";
            string[] t = para.Split(':');
            for (int i = 0; i < t[0].Length; i++)
            {
                if (char.IsDigit(t[0][i]))
                    n1 += t[0][i];
                else c1 += t[0][i];
            }

            for (int i = 0; i < t[1].Length; i++)
            {
                if (char.IsDigit(t[1][i]))
                    n2 += t[1][i];
                else c2 += t[1][i];
            }

            if (c1 == c2)
            {
                int l1 = int.Parse(n1);
                int l2 = int.Parse(n2);
                if (l1 > l2)
                    res = t[1] + ":" + t[0];
            }

            else if (n1 == n2)
            {
                int l1 = GetColumnNumber(c1);
                int l2 = GetColumnNumber(c2);
                if (l1 > l2)
                    res = t[1] + ":" + t[0];

            }
            return res;

        }


        private void dataGridView2_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.i_CurrentColIdx = e.ColumnIndex;
        }

        private void dataGridView2_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.i_CurrentColIdx = -1;
        }

        /// <summary>
        /// Reads ExcelMode from the ini section named by Material, with Pitch as the default. Only
        /// in Pitch mode is `list` rebuilt; any other mode goes straight to DialogResult.OK with
        /// `list` untouched. Each early return exits before DialogResult is set.
        /// </summary>
        private void wizard1_FinishButtonClick(object sender, CancelEventArgs e)
        {
            IniFile ini = new IniFile(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + TelleRo.TelleRo.CompanyName + "\\Mat\\\\TMP004_Mat.ini");

            String sExcelMode = ini.ReadString(Material, "ExcelMode", "Pitch");

            if (sExcelMode == "Pitch")
            {
                if (string.IsNullOrEmpty(this.txt_TMPitch.Text) || string.IsNullOrEmpty(this.lbl_TMText.Text))
                    return;
                List<string> textlist = gettextlist(this.lbl_TMText.Text);
                List<float> pitchlist;
                // A numeric pitch field is a constant pitch repeated once per text entry. For
                // example, "2.5" with four texts gives four values of 2.5, parsed with the
                // invariant culture so '.' is the decimal point.
                if (Func.IsNumeric(txt_TMPitch.Text))
                {
                    pitchlist = new List<float>();
                    foreach (string item in textlist)
                        pitchlist.Add(Convert.ToSingle(this.txt_TMPitch.Text, System.Globalization.CultureInfo.InvariantCulture.NumberFormat));
                }
                else
                {
                    pitchlist = getpitchlist(this.txt_TMPitch.Text);
                }

                if (pitchlist == null)
                {
                    return;
                }

                // Pitches and texts pair by index, so their counts must match.
                if (pitchlist.Count != textlist.Count)
                    return;
                else
                {
                    list.Clear();
                    for (int i = 0; i < pitchlist.Count; i++)
                    {
                        TMR tmr = new TMR();
                        tmr.pitch = pitchlist[i];
                        tmr.text = textlist[i];
                        // With two levels and order 1 or 2, only entries whose pitch equals the
                        // last pitch are kept. For example, pitches [1, 2, 2] keep the second and
                        // third entries.
                        if (RBtn_twoLv.Checked && (RBtn_Order1.Checked || RBtn_Order2.Checked))
                        {
                            float maxval = pitchlist[pitchlist.Count - 1];
                            if (tmr.pitch == maxval) list.Add(tmr);
                        }
                        else
                            list.Add(tmr);
                    }
                }

            }

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Reads pitch numbers from dataGridView2 by address. A single part is taken as a column
        /// name and read down all grid rows, "B2:B6" is read down a column, and "B2:D2" is read
        /// across a row. A range that differs in both row and column adds nothing and returns an
        /// empty list.
        /// </summary>
        private List<float> getpitchlist(string parameter)
        {

            List<float> ret = new List<float>();
            string[] para = parameter.Split(':');
            if (para.Length == 1)
            {
                int column = GetColumnNumber(para[0]) - 1;
                int rowcount = dataGridView2.RowCount;
                for (int i = 0; i < rowcount; i++)
                {
                    // When exactly one grid cell is selected, that cell's value is added once per
                    // grid row, whatever column the text names.
                    if (dataGridView2.SelectedCells.Count == 1)
                        ret.Add(Convert.ToSingle(dataGridView2.SelectedCells[0].Value.ToString()));
                    else
                    {
                        // A non-numeric cell in column mode makes the whole result null, which the
                        // finish handler treats as "do nothing". The two range forms do the
                        // same.
                        if (!Func.IsNumeric(dataGridView2.Rows[i].Cells[column].Value.ToString()))
                            return null;
                        ret.Add(Convert.ToSingle(dataGridView2.Rows[i].Cells[column].Value.ToString()));
                    }
                }
            }

            if (para.Length == 2)
            {
                string n1 = "";
                string c1 = "";

                string n2 = "";
                string c2 = "";
                for (int i = 0; i < para[0].Length; i++)
                {
                    if (char.IsDigit(para[0][i]))
                        n1 += para[0][i];
                    else c1 += para[0][i];
                }

                for (int i = 0; i < para[1].Length; i++)
                {
                    if (char.IsDigit(para[1][i]))
                        n2 += para[1][i];
                    else c2 += para[1][i];
                }

                if (c1 == c2)
                {
                    // Address rows are 1-based and grid rows are 0-based, hence i - 1.
                    int startrow = int.Parse(n1);
                    int endrow = int.Parse(n2);
                    int pitchcolumn = GetColumnNumber(c1) - 1;
                    for (int i = startrow; i <= endrow; i++)
                    {
                        if (!Func.IsNumeric(dataGridView2.Rows[i - 1].Cells[pitchcolumn].Value.ToString()))
                            return null;
                        ret.Add(Convert.ToSingle(dataGridView2.Rows[i - 1].Cells[pitchcolumn].Value.ToString()));

                    }
                }

                else if (n1 == n2)
                {
                    int startcolumn = GetColumnNumber(c1);
                    int endcolumn = GetColumnNumber(c2);
                    // In a one-row range the shared digits give the row; the columns run from the
                    // first letters to the second.
                    int startrow = int.Parse(n1) - 1;
                    for (int i = startcolumn; i <= endcolumn; i++)
                    {
                        if (!Func.IsNumeric(dataGridView2.Rows[startrow].Cells[i - 1].Value.ToString()))
                            return null;
                        ret.Add(Convert.ToSingle(dataGridView2.Rows[startrow].Cells[i - 1].Value.ToString()));

                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Same address forms and traversal as getpitchlist, but without a numeric check. Empty
        /// cells hold DBNull, whose ToString gives "".
        /// </summary>
        private List<string> gettextlist(string parameter)
        {
            List<string> ret = new List<string>();
            string[] para = parameter.Split(':');
            if (para.Length == 1)
            {
                int textcolumn = GetColumnNumber(para[0]) - 1;
                int rowcount = dataGridView2.RowCount;
                for (int i = 0; i < rowcount; i++)
                {
                    ret.Add(dataGridView2.Rows[i].Cells[textcolumn].Value.ToString());

                }
            }
            if (para.Length == 2)
            {
                string n1 = "";
                string c1 = "";

                string n2 = "";
                string c2 = "";
                for (int i = 0; i < para[0].Length; i++)
                {
                    if (char.IsDigit(para[0][i]))
                        n1 += para[0][i];
                    else c1 += para[0][i];
                }

                for (int i = 0; i < para[1].Length; i++)
                {
                    if (char.IsDigit(para[1][i]))
                        n2 += para[1][i];
                    else c2 += para[1][i];
                }

                if (c1 == c2)
                {
                    int startrow = int.Parse(n1);
                    int endrow = int.Parse(n2);
                    int textcolumn = GetColumnNumber(c1) - 1;
                    for (int i = startrow; i <= endrow; i++)
                    {
                        ret.Add(dataGridView2.Rows[i - 1].Cells[textcolumn].Value.ToString());

                    }
                }

                else if (n1 == n2)
                {
                    int startcolumn = GetColumnNumber(c1);
                    int endcolumn = GetColumnNumber(c2);
                    int startrow = int.Parse(n1) - 1;
                    for (int i = startcolumn; i <= endcolumn; i++)
                    {
                        ret.Add(dataGridView2.Rows[startrow].Cells[i - 1].Value.ToString());

                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// The order choices apply only to two levels, so they are enabled only while that box is
        /// checked.
        /// </summary>
        private void RBtn_twoLv_CheckedChanged(object sender, EventArgs e)
        {
            this.RBtn_Order1.Enabled = this.RBtn_twoLv.Checked;
            this.RBtn_Order2.Enabled = this.RBtn_twoLv.Checked;
            this.RBtn_Order3.Enabled = this.RBtn_twoLv.Checked;
        }

        /// <summary>
        /// The grid is given the same DataTable object as dataGridView1, and its row headers are
        /// renumbered each time the page is shown, because the table may have changed since.
        /// </summary>
        private void wizardPage2_AfterPageDisplayed(object sender, DevComponents.DotNetBar.WizardPageChangeEventArgs e)
        {
            this.dataGridView2.DataSource = this.dataGridView1.DataSource;
            for (int i = 1; i <= this.dataGridView2.Rows.Count; i++)
            {
                this.dataGridView2.Rows[i - 1].HeaderCell.Value = i.ToString();
            }
            foreach (DataGridViewColumn dcolumn in this.dataGridView2.Columns)
            {
                dcolumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clearing or refilling the combo can leave no item selected, and ChangeSheet needs one.
        /// </summary>
        private void Cbo_Sheet_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.Cbo_Sheet.SelectedItem == null)
                return;
            ChangeSheet();
        }
        /// <summary>
        /// Reopens the file and rebuilds the workbook instead of reusing the one already loaded,
        /// then fills dataGridView1 with the same steps as LoadExcelToDataGrid while keeping the
        /// sheet list.
        /// </summary>
        public void ChangeSheet()
        {
            FileStream fs = null;
            try
            { fs = new FileStream(this.txtBox_filepath.Text, FileMode.Open, FileAccess.Read); }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); return; }
            if (this.txtBox_filepath.Text.ToUpper().IndexOf(".XLSX") > 0)
            { workbook = new XSSFWorkbook(fs); }
            else if (this.txtBox_filepath.Text.ToUpper().IndexOf(".XLS") > 0)
            { workbook = new HSSFWorkbook(fs); }
            sheet = workbook.GetSheet(this.Cbo_Sheet.SelectedItem.ToString());
           
            dataGridView1.DataSource = GetDataTableFromSheet(sheet, false);

            for (int i = 1; i <= this.dataGridView1.Rows.Count; i++)
            {
                this.dataGridView1.Rows[i - 1].HeaderCell.Value = i.ToString();
            }

            foreach (DataGridViewColumn dcolumn in dataGridView1.Columns)
            {
                dcolumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            fs.Close();
            fs.Dispose();

        }

        private void dataGridView2_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// Unchecking sets the width to 0, and that change fires setWidth_ValueChanged, so
        /// borderwidth also becomes 0.
        /// </summary>
        private void Chk_HasBorder_CheckedChanged(object sender, EventArgs e)
        {

            this.setWidth.Enabled = this.Chk_HasBorder.Checked;
            if (!this.Chk_HasBorder.Checked)
                this.setWidth.Value = 0M;

        }

        private void setWidth_ValueChanged(object sender, EventArgs e)
        {
            
            // setWidth is read as TelleRo.ScaleUnit and converted to pixels.
            borderwidth = Convert.ToSingle(UnitReturn(this.setWidth, SCALE_UNIT._PIXEL));
        }
        /// <summary>
        /// For ESC/P printers the spinner value is used as is; otherwise UnitChange converts it
        /// from the app's scale unit to OriUnit.
        /// </summary>
        public decimal UnitReturn(NumericUpDown mNumericUpDown, SCALE_UNIT OriUnit)
        {
            if (QLabelSDK.PrintJob.printerLanguage == QLabelSDK.PrinterLanguage.ESCP)
                return mNumericUpDown.Value;
            else
                return (decimal)this.UnitChange((float)mNumericUpDown.Value, TelleRo.TelleRo.ScaleUnit, OriUnit);
        }

        /// <summary>
        /// Converts between pixel, inch, cm and mm using a zoom from printjob1's DPI. For example,
        /// with zoom z, _INCH to _PIXEL gives fData * z, and _CM to _PIXEL gives fData * 10 * z. A
        /// pair not listed, including the same unit twice, returns the input. Any exception shows a
        /// message and also returns the input.
        /// </summary>
        public float UnitChange(float fData, SCALE_UNIT OldUnit, SCALE_UNIT NewUnit)
        {
            if (QLabelSDK.PrintJob.printerLanguage == QLabelSDK.PrinterLanguage.ESCP)
                return fData;

            try
            {
                float zoom = Func.GetDpiZoom(printjob1.Setup.Dpi);
                float newValue = fData;
                if (OldUnit == SCALE_UNIT._PIXEL)
                {
                    if (NewUnit == SCALE_UNIT._INCH)
                        newValue = fData / zoom;
                    else if (NewUnit == SCALE_UNIT._CM)
                        newValue = fData / (10.0f * zoom);
                    else if (NewUnit == SCALE_UNIT._MM)
                        newValue = fData / (25.4f * zoom);

                }
                else if (OldUnit == SCALE_UNIT._INCH)
                {
                    if (NewUnit == SCALE_UNIT._CM)
                        newValue = fData / (10.0f);
                    else if (NewUnit == SCALE_UNIT._MM)
                        newValue = fData / (25.4f);
                    else if (NewUnit == SCALE_UNIT._PIXEL)
                        newValue = fData * (zoom);
                }
                else if (OldUnit == SCALE_UNIT._CM)
                {
                    if (NewUnit == SCALE_UNIT._INCH)
                        newValue = fData * 10.0f;
                    else if (NewUnit == SCALE_UNIT._MM)
                        newValue = fData / 2.54f;
                    else if (NewUnit == SCALE_UNIT._PIXEL)
                        newValue = fData * 10.0f * zoom;
                }
                else if (OldUnit == SCALE_UNIT._MM)
                {
                    if (NewUnit == SCALE_UNIT._INCH)
                        newValue = fData * 25.4f;
                    else if (NewUnit == SCALE_UNIT._CM)
                        newValue = fData * 2.54f;
                    else if (NewUnit == SCALE_UNIT._PIXEL)
                        newValue = fData * 25.4f * zoom;
                }
                return newValue;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return fData;
            }
        }

        /// <summary>
        /// Initializes borderwidth from setWidth's starting value, so it is set even if the user
        /// never changes the spinner.
        /// </summary>
        private void DataImportWizard_Load(object sender, EventArgs e)
        {
            borderwidth = Convert.ToSingle(UnitReturn(this.setWidth, SCALE_UNIT._PIXEL));
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The pages are added in the order wizardPage1, wizardPage3, wizardPage2, so the
        /// range-selection page comes last. Every event of this form except Cbo_Sheet's is wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataImportWizard));
            this.wizard1 = new DevComponents.DotNetBar.Wizard();
            this.wizardPage1 = new DevComponents.DotNetBar.WizardPage();
            this.label2 = new System.Windows.Forms.Label();
            this.Cbo_Sheet = new System.Windows.Forms.ComboBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Btn_SelectFile = new System.Windows.Forms.Button();
            this.txtBox_filepath = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.wizardPage3 = new DevComponents.DotNetBar.WizardPage();
            this.Chk_HasBorder = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.langmmUnit2 = new DevComponents.DotNetBar.LabelX();
            this.setWidth = new System.Windows.Forms.NumericUpDown();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.RBtn_Order3 = new System.Windows.Forms.RadioButton();
            this.RBtn_Order2 = new System.Windows.Forms.RadioButton();
            this.RBtn_Order1 = new System.Windows.Forms.RadioButton();
            this.RBtn_twoLv = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.RBtn_oneLv = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.wizardPage2 = new DevComponents.DotNetBar.WizardPage();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.Pnl_TM = new System.Windows.Forms.Panel();
            this.txt_TMPitch = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbl_TMText = new System.Windows.Forms.Label();
            this.RBtn_TMText = new System.Windows.Forms.RadioButton();
            this.RBtn_TMPitch = new System.Windows.Forms.RadioButton();
            this.wizard1.SuspendLayout();
            this.wizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.wizardPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.setWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.wizardPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.Pnl_TM.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizard1
            // 
            this.wizard1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.wizard1, "wizard1");
            this.wizard1.FinishButtonTabIndex = 3;
            // 
            // 
            // 
            this.wizard1.FooterStyle.BackColor = System.Drawing.SystemColors.Control;
            this.wizard1.FooterStyle.BackColorGradientAngle = 90;
            this.wizard1.FooterStyle.BorderBottomWidth = 1;
            this.wizard1.FooterStyle.BorderColor = System.Drawing.SystemColors.Control;
            this.wizard1.FooterStyle.BorderLeftWidth = 1;
            this.wizard1.FooterStyle.BorderRightWidth = 1;
            this.wizard1.FooterStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Etched;
            this.wizard1.FooterStyle.BorderTopColor = System.Drawing.SystemColors.Control;
            this.wizard1.FooterStyle.BorderTopWidth = 1;
            this.wizard1.FooterStyle.Class = "";
            this.wizard1.FooterStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizard1.FooterStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.wizard1.FooterStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.wizard1.HeaderCaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizard1.HeaderDescriptionVisible = false;
            this.wizard1.HeaderImageVisible = false;
            // 
            // 
            // 
            this.wizard1.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.wizard1.HeaderStyle.BackColorGradientAngle = 90;
            this.wizard1.HeaderStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Etched;
            this.wizard1.HeaderStyle.BorderBottomWidth = 1;
            this.wizard1.HeaderStyle.BorderColor = System.Drawing.SystemColors.Control;
            this.wizard1.HeaderStyle.BorderLeftWidth = 1;
            this.wizard1.HeaderStyle.BorderRightWidth = 1;
            this.wizard1.HeaderStyle.BorderTopWidth = 1;
            this.wizard1.HeaderStyle.Class = "";
            this.wizard1.HeaderStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizard1.HeaderStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.wizard1.HeaderStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.wizard1.HelpButtonVisible = false;
            this.wizard1.Name = "wizard1";
            this.wizard1.WizardPages.AddRange(new DevComponents.DotNetBar.WizardPage[] {
            this.wizardPage1,
            this.wizardPage3,
            this.wizardPage2});
            this.wizard1.FinishButtonClick += new System.ComponentModel.CancelEventHandler(this.wizard1_FinishButtonClick);
            // 
            // wizardPage1
            // 
            this.wizardPage1.AntiAlias = false;
            this.wizardPage1.Controls.Add(this.label2);
            this.wizardPage1.Controls.Add(this.Cbo_Sheet);
            this.wizardPage1.Controls.Add(this.dataGridView1);
            this.wizardPage1.Controls.Add(this.Btn_SelectFile);
            this.wizardPage1.Controls.Add(this.txtBox_filepath);
            this.wizardPage1.Controls.Add(this.label1);
            resources.ApplyResources(this.wizardPage1, "wizardPage1");
            this.wizardPage1.Name = "wizardPage1";
            // 
            // 
            // 
            this.wizardPage1.Style.Class = "";
            this.wizardPage1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.wizardPage1.StyleMouseDown.Class = "";
            this.wizardPage1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.wizardPage1.StyleMouseOver.Class = "";
            this.wizardPage1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // Cbo_Sheet
            // 
            this.Cbo_Sheet.FormattingEnabled = true;
            resources.ApplyResources(this.Cbo_Sheet, "Cbo_Sheet");
            this.Cbo_Sheet.Name = "Cbo_Sheet";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_ColumnHeaderMouseClick);
            this.dataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            // 
            // Btn_SelectFile
            // 
            resources.ApplyResources(this.Btn_SelectFile, "Btn_SelectFile");
            this.Btn_SelectFile.Name = "Btn_SelectFile";
            this.Btn_SelectFile.UseVisualStyleBackColor = true;
            this.Btn_SelectFile.Click += new System.EventHandler(this.Btn_SelectFile_Click);
            // 
            // txtBox_filepath
            // 
            resources.ApplyResources(this.txtBox_filepath, "txtBox_filepath");
            this.txtBox_filepath.Name = "txtBox_filepath";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // wizardPage3
            // 
            this.wizardPage3.AntiAlias = false;
            this.wizardPage3.Controls.Add(this.Chk_HasBorder);
            this.wizardPage3.Controls.Add(this.langmmUnit2);
            this.wizardPage3.Controls.Add(this.setWidth);
            this.wizardPage3.Controls.Add(this.pictureBox3);
            this.wizardPage3.Controls.Add(this.pictureBox2);
            this.wizardPage3.Controls.Add(this.pictureBox1);
            this.wizardPage3.Controls.Add(this.RBtn_Order3);
            this.wizardPage3.Controls.Add(this.RBtn_Order2);
            this.wizardPage3.Controls.Add(this.RBtn_Order1);
            this.wizardPage3.Controls.Add(this.RBtn_twoLv);
            this.wizardPage3.Controls.Add(this.RBtn_oneLv);
            resources.ApplyResources(this.wizardPage3, "wizardPage3");
            this.wizardPage3.Name = "wizardPage3";
            // 
            // 
            // 
            this.wizardPage3.Style.Class = "";
            this.wizardPage3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.wizardPage3.StyleMouseDown.Class = "";
            this.wizardPage3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.wizardPage3.StyleMouseOver.Class = "";
            this.wizardPage3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // Chk_HasBorder
            // 
            this.Chk_HasBorder.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.Chk_HasBorder.BackgroundStyle.Class = "";
            this.Chk_HasBorder.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Chk_HasBorder.Checked = true;
            this.Chk_HasBorder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chk_HasBorder.CheckValue = "Y";
            resources.ApplyResources(this.Chk_HasBorder, "Chk_HasBorder");
            this.Chk_HasBorder.Name = "Chk_HasBorder";
            this.Chk_HasBorder.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Chk_HasBorder.CheckedChanged += new System.EventHandler(this.Chk_HasBorder_CheckedChanged);
            // 
            // langmmUnit2
            // 
            resources.ApplyResources(this.langmmUnit2, "langmmUnit2");
            this.langmmUnit2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.langmmUnit2.BackgroundStyle.Class = "";
            this.langmmUnit2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langmmUnit2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langmmUnit2.Name = "langmmUnit2";
            this.langmmUnit2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // 
            // setWidth
            // 
            this.setWidth.DecimalPlaces = 3;
            resources.ApplyResources(this.setWidth, "setWidth");
            this.setWidth.ForeColor = System.Drawing.SystemColors.ControlText;
            this.setWidth.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.setWidth.Name = "setWidth";
            this.setWidth.Value = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.setWidth.ValueChanged += new System.EventHandler(this.setWidth_ValueChanged);
            // 
            // pictureBox3
            // 
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // RBtn_Order3
            // 
            resources.ApplyResources(this.RBtn_Order3, "RBtn_Order3");
            this.RBtn_Order3.Name = "RBtn_Order3";
            this.RBtn_Order3.UseVisualStyleBackColor = true;
            // 
            // RBtn_Order2
            // 
            resources.ApplyResources(this.RBtn_Order2, "RBtn_Order2");
            this.RBtn_Order2.Name = "RBtn_Order2";
            this.RBtn_Order2.UseVisualStyleBackColor = true;
            // 
            // RBtn_Order1
            // 
            resources.ApplyResources(this.RBtn_Order1, "RBtn_Order1");
            this.RBtn_Order1.Checked = true;
            this.RBtn_Order1.Name = "RBtn_Order1";
            this.RBtn_Order1.TabStop = true;
            this.RBtn_Order1.UseVisualStyleBackColor = true;
            // 
            // RBtn_twoLv
            // 
            this.RBtn_twoLv.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.RBtn_twoLv.BackgroundStyle.Class = "";
            this.RBtn_twoLv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RBtn_twoLv.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.RBtn_twoLv, "RBtn_twoLv");
            this.RBtn_twoLv.Name = "RBtn_twoLv";
            this.RBtn_twoLv.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.RBtn_twoLv.CheckedChanged += new System.EventHandler(this.RBtn_twoLv_CheckedChanged);
            // 
            // RBtn_oneLv
            // 
            this.RBtn_oneLv.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.RBtn_oneLv.BackgroundStyle.Class = "";
            this.RBtn_oneLv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RBtn_oneLv.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.RBtn_oneLv.Checked = true;
            this.RBtn_oneLv.CheckState = System.Windows.Forms.CheckState.Checked;
            this.RBtn_oneLv.CheckValue = "Y";
            resources.ApplyResources(this.RBtn_oneLv, "RBtn_oneLv");
            this.RBtn_oneLv.Name = "RBtn_oneLv";
            this.RBtn_oneLv.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // wizardPage2
            // 
            this.wizardPage2.AntiAlias = false;
            this.wizardPage2.Controls.Add(this.dataGridView2);
            this.wizardPage2.Controls.Add(this.Pnl_TM);
            resources.ApplyResources(this.wizardPage2, "wizardPage2");
            this.wizardPage2.Name = "wizardPage2";
            // 
            // 
            // 
            this.wizardPage2.Style.Class = "";
            this.wizardPage2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.wizardPage2.StyleMouseDown.Class = "";
            this.wizardPage2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.wizardPage2.StyleMouseOver.Class = "";
            this.wizardPage2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage2.AfterPageDisplayed += new DevComponents.DotNetBar.WizardPageChangeEventHandler(this.wizardPage2_AfterPageDisplayed);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dataGridView2, "dataGridView2");
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowTemplate.Height = 24;
            this.dataGridView2.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView2_CellMouseDown);
            this.dataGridView2.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView2_CellMouseUp);
            this.dataGridView2.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView2_ColumnHeaderMouseClick);
            this.dataGridView2.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView2_RowHeaderMouseClick);
            this.dataGridView2.SelectionChanged += new System.EventHandler(this.dataGridView2_SelectionChanged);
            // 
            // Pnl_TM
            // 
            this.Pnl_TM.Controls.Add(this.txt_TMPitch);
            this.Pnl_TM.Controls.Add(this.panel2);
            this.Pnl_TM.Controls.Add(this.RBtn_TMText);
            this.Pnl_TM.Controls.Add(this.RBtn_TMPitch);
            resources.ApplyResources(this.Pnl_TM, "Pnl_TM");
            this.Pnl_TM.Name = "Pnl_TM";
            // 
            // txt_TMPitch
            // 
            resources.ApplyResources(this.txt_TMPitch, "txt_TMPitch");
            this.txt_TMPitch.Name = "txt_TMPitch";
            this.txt_TMPitch.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lbl_TMText);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // lbl_TMText
            // 
            resources.ApplyResources(this.lbl_TMText, "lbl_TMText");
            this.lbl_TMText.Name = "lbl_TMText";
            // 
            // RBtn_TMText
            // 
            resources.ApplyResources(this.RBtn_TMText, "RBtn_TMText");
            this.RBtn_TMText.Name = "RBtn_TMText";
            this.RBtn_TMText.TabStop = true;
            this.RBtn_TMText.UseVisualStyleBackColor = true;
            // 
            // RBtn_TMPitch
            // 
            resources.ApplyResources(this.RBtn_TMPitch, "RBtn_TMPitch");
            this.RBtn_TMPitch.Name = "RBtn_TMPitch";
            this.RBtn_TMPitch.TabStop = true;
            this.RBtn_TMPitch.UseVisualStyleBackColor = true;
            // 
            // DataImportWizard
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wizard1);
            this.Name = "DataImportWizard";
            this.Load += new System.EventHandler(this.DataImportWizard_Load);
            this.wizard1.ResumeLayout(false);
            this.wizardPage1.ResumeLayout(false);
            this.wizardPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.wizardPage3.ResumeLayout(false);
            this.wizardPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.setWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.wizardPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.Pnl_TM.ResumeLayout(false);
            this.Pnl_TM.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Wizard wizard1;
        private DevComponents.DotNetBar.WizardPage wizardPage1;
        private DevComponents.DotNetBar.WizardPage wizardPage2;
        private System.Windows.Forms.Button Btn_SelectFile;
        private System.Windows.Forms.TextBox txtBox_filepath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ComboBox Cbo_Sheet;
        private System.Windows.Forms.Panel Pnl_TM;
        private System.Windows.Forms.RadioButton RBtn_TMPitch;
        private System.Windows.Forms.RadioButton RBtn_TMText;
        private DevComponents.DotNetBar.WizardPage wizardPage3;
        public DevComponents.DotNetBar.Controls.CheckBoxX RBtn_oneLv;
        private DevComponents.DotNetBar.Controls.CheckBoxX RBtn_twoLv;
        public System.Windows.Forms.RadioButton RBtn_Order3;
        public System.Windows.Forms.RadioButton RBtn_Order2;
        public System.Windows.Forms.RadioButton RBtn_Order1;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lbl_TMText;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_TMPitch;
        private System.Windows.Forms.NumericUpDown setWidth;
        private DevComponents.DotNetBar.LabelX langmmUnit2;
        private DevComponents.DotNetBar.Controls.CheckBoxX Chk_HasBorder;
        /// <summary>
        /// UnitChange reads Setup.Dpi from this for non-ESC/P printers, so it must be assigned
        /// before a conversion; otherwise the exception path returns the value unchanged.
        /// </summary>
        public QLabelSDK.PrintJob printjob1;
    }
}
