/*
 * A modal dialog that collects text-grid settings: a layout of one, two or three levels with a
 * cell count for each level, whether cell borders print and how wide, and a pitch distance. On
 * Load it enables the controls of the level chosen in the designer, fills the material tree from a
 * spreadsheet, takes the pitch from the print job's description and works out the border width in
 * millimetres. Choosing a leaf in the tree or an entry in the combo box replaces the pitch. Each
 * count spin box repaints its own preview panel, and the border box recolours all six previews.
 * After OK or Cancel sets DialogResult, the caller reads the public spin boxes, the level boxes
 * and borderwidth.
 */
using DevComponents.DotNetBar;
using TelleRo;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;

namespace FenroLia.Tools.Forms
{
    /// <summary>
    /// 设置文本栅格
    /// </summary>
    public class Frm_TextGridDlg : BasicToolForm
    {
        private ButtonX langOK;
        private ButtonX langCancel;
        /// <summary>
        /// Border width in millimetres, kept in step with setWidth by setWidth_ValueChanged. It
        /// becomes 0 when Chk_HasBorder is cleared.
        /// </summary>
        public float borderwidth;
        /// <summary>
        /// The pitch lookup reads each entry's text. No code here adds items to this list.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_ProdItemNo;
        private DevComponents.DotNetBar.Controls.GroupPanel Grp_Pitch;
        private DevComponents.DotNetBar.Controls.GroupPanel Grp_Grid;
        private Panel pnl_1stGrid;
        private Panel pnl_2ndGrid;
        /// <summary>
        /// Cell count of the first level in the two-level layout. The designer limits it to 1–999,
        /// starting at 1.
        /// </summary>
        public NumericUpDown num_1stGridNum;
        public NumericUpDown num_2ndGridNum;
        /// <summary>
        /// Pitch distance with 2 decimal places, limited by the designer to 0.1–999 and starting at
        /// 5.1. Any value assigned from a lookup must fall in that range.
        /// </summary>
        public NumericUpDown Num_Distance;
        /// <summary>
        /// Border width in the current scale unit, with 3 decimal places, a range of 0–9999 and a
        /// designer value of 0.3. SetDotIncrement sets its step.
        /// </summary>
        private NumericUpDown setWidth;
        private LabelX langmmUnit2;
        /// <summary>
        /// Starts checked. While it is cleared, setWidth is disabled and held at 0.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX Chk_HasBorder;
        /// <summary>
        /// Cell count of the one-level layout, 1–999, starting at 1.
        /// </summary>
        public NumericUpDown num_GridNum;
        private Panel pnl_Grid;
        /// <summary>
        /// Radio-style level box that starts checked. Together with RBtn_twoLv and RBtn_threeLv it
        /// selects which preview controls EnableGridPreviewPanel enables.
        /// </summary>
        public DevComponents.DotNetBar.Controls.CheckBoxX RBtn_oneLv;
        private TreeView TView_ItemList;
        private LabelX labelX3;
        private LabelX labelX2;
        private LabelX labelX1;
        private LabelX Lbl_Pitch;
        /// <summary>
        /// Holds designer-created components that are not controls. Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel pnl_Three1stGrid;
        private Panel pnl_Three2ndGrid;
        private Panel pnl_Three3rdGrid;
        /// <summary>
        /// Cell counts of the three levels in the three-level layout, each limited to 1–999.
        /// </summary>
        public NumericUpDown num_Three1stGridNum;
        public NumericUpDown num_Three2ndGridNum;
        public NumericUpDown num_Three3rdGridNum;
        public DevComponents.DotNetBar.Controls.CheckBoxX RBtn_twoLv;
        public DevComponents.DotNetBar.Controls.CheckBoxX RBtn_threeLv;

        public Frm_TextGridDlg()
        {
            // Builds the controls and attaches every handler. The remaining setup runs later, in
            // the Load handler.
            InitializeComponent();
        }

        /// <summary>
        /// Draws the count-1 dividers between equal cells across the panel width. Example: width
        /// 300 and count 3 give gap 100, so 3-pixel bars cover x 97–100 and 197–200, each ending on
        /// its cell boundary. The count's minimum of 1 rules out division by zero, and a count of 1
        /// draws no bar.
        /// </summary>
        private void pnl_1stGrid_Paint(object sender, PaintEventArgs e)
        {
            Pen blackPen = new Pen(Color.Black, 5);
            Graphics g = e.Graphics;
            //開始繪圖
            float gap = (float)(pnl_1stGrid.Width / num_1stGridNum.Value);
            int gridheight = pnl_1stGrid.Height;
            for (int i = 0; i < num_1stGridNum.Value - 1; i++)
            {
                // Black stands for printed borders and orange for plain cell splits, so the
                // preview tracks Chk_HasBorder.
                Color _fillDeepColor = Chk_HasBorder.Checked ? Color.FromArgb(255, Color.Black) : Color.FromArgb(255, Color.Orange);
                g.FillRectangle(new SolidBrush(_fillDeepColor), (i + 1) * gap - 3, 0, 3, gridheight);
            }
        }

        /// <summary>
        /// Refresh repaints the panel at once, so the bars follow each spin step instead of waiting
        /// for the next idle paint.
        /// </summary>
        private void num_1stGridNum_ValueChanged(object sender, EventArgs e)
        {
            pnl_1stGrid.Refresh();
        }

        private void langOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal dialog, so the caller reads the public spin
            // boxes and borderwidth afterwards.
            this.DialogResult = DialogResult.OK;
        }

        private void langCancel_Click(object sender, EventArgs e)
        {
            // The public values stay as the user left them. Only DialogResult tells the caller to
            // discard them.
            this.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// Uses the same divider scheme as pnl_1stGrid_Paint, with this panel's width and the
        /// second-level count.
        /// </summary>
        private void pnl_2ndGrid_Paint(object sender, PaintEventArgs e)
        {
            Pen blackPen = new Pen(Color.Black, 5);
            Graphics g = e.Graphics;
            //開始繪圖
            float gap = (float)(pnl_2ndGrid.Width / num_2ndGridNum.Value);
            int gridheight = pnl_1stGrid.Height;
            for (int i = 0; i < num_2ndGridNum.Value - 1; i++)
            {
                Color _fillDeepColor = Chk_HasBorder.Checked ? Color.FromArgb(255, Color.Black) : Color.FromArgb(255, Color.Orange);
                g.FillRectangle(new SolidBrush(_fillDeepColor), (i + 1) * gap - 3, 0, 3, gridheight);
            }
        }
        /// <summary>
        /// Repaints the second-level preview after its count changes.
        /// </summary>
        private void num_2ndGridNum_ValueChanged(object sender, EventArgs e)
        {
            pnl_2ndGrid.Refresh();
        }

        private void Cbo_ProdItemNo_SelectedValueChanged(object sender, EventArgs e)
        {
            // The item text is the key for the pitch lookup. A result outside 0.1–999 makes
            // NumericUpDown throw.
            Num_Distance.Value = (decimal)TelleRo.Func.GetPDistance(Cbo_ProdItemNo.SelectedItem.ToString());
        }
        /// <summary>
        /// borderwidth is always held in millimetres, whatever unit the spin box shows.
        /// </summary>
        private void setWidth_ValueChanged(object sender, EventArgs e)
        {
            borderwidth = (float)UnitReturn(setWidth, TelleRo.SCALE_UNIT.MM);
        }

        /// <summary>
        /// Makes one spin step equal 1 / GetDpiZoom of the job's DPI in the current unit. Example:
        /// a zoom of 8 in Inch gives 1 / 8 / 25.4 ≈ 0.0049, shown rounded to the box's 3 decimal
        /// places. Units not listed step by 1.
        /// </summary>
        private void SetDotIncrement()
        {
            if (TelleRo.TelleRo.ScaleUnit == SCALE_UNIT.Inch)
            {
                // Inch: one step is 1 / zoom millimetres converted at 25.4 mm per inch.
                setWidth.Increment = (decimal)(1f / TelleRo.Func.GetDpiZoom(printjob1.Setup.Dpi) / 25.4);
            }
            else if (TelleRo.TelleRo.ScaleUnit == SCALE_UNIT.CM)
            {
                // CM: a zoom of 8 gives 1 / 8 / 10 = 0.0125 per step.
                setWidth.Increment = (decimal)(1f / TelleRo.Func.GetDpiZoom(printjob1.Setup.Dpi) / 10f);
            }
            else if (TelleRo.TelleRo.ScaleUnit == SCALE_UNIT.Dot)
            {
                // Dot: one step is 1 / zoom. A zoom of 8 gives 0.125.
                setWidth.Increment = (decimal)(1f / TelleRo.Func.GetDpiZoom(printjob1.Setup.Dpi) );
            }
            else
            {
                setWidth.Increment = 1;
            }
        }


        /// <summary>
        /// Order matters here. The panels are enabled first to match the radio state set in the
        /// designer. The increment is set before borderwidth is computed.
        /// </summary>
        private void Frm_TextGridDlg_Load(object sender, EventArgs e)
        {
            EnableGridPreviewPanel();  
            LoadItemList();
            // The pitch is looked up by the job's description text, with the same lookup the combo
            // box uses.
            float Pitch = TelleRo.Func.GetPDistance(printjob1.Setup.Description);
            // A pitch of 0 means the current label description has no mapped pitch, so the
            // designer default of 5.1 is kept.
            if (Pitch == 0)
            {
                Num_Distance.Value = (decimal)5.1;
            }
            else
            {
                Num_Distance.Value = (decimal)Pitch;
            }
            // The increment must match the unit before any user stepping takes place.
            SetDotIncrement();
            // The designer sets setWidth.Value before it attaches ValueChanged. Without this call,
            // borderwidth would stay 0 until the user edits the width.
            setWidth_ValueChanged(null, null);
        }

        /// <summary>
        /// Each sheet of MatTree.xlsx becomes a top node named after the sheet. Each material in
        /// column B becomes a child node. The file must exist under the company folder in
        /// ApplicationData.
        /// </summary>
        private void LoadItemList()
        {
            // Stays null if the path matches neither extension, and the sheet loop would then
            // fail.
            IWorkbook wk = null;
            // The path is built from the roaming ApplicationData folder, the company name and a
            // Mat subfolder.
            string filePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\" + TelleRo.TelleRo.CompanyName + @"\Mat" + @"\"+ @"\MatTree.xlsx";
            // FileMode.Open throws when the file is absent, and the exception leaves the Load
            // handler.
            FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            // ".xlsx" is tested before ".xls" because ".xls" also matches inside ".xlsx". Since
            // this path always ends in .xlsx, the XSSF reader is used.
            if (filePath.IndexOf(".xlsx") > 0) // 2007版本
                wk = new XSSFWorkbook(fs);
            else if (filePath.IndexOf(".xls") > 0) // 2003版本
                wk = new HSSFWorkbook(fs);

            // Sheets are added in workbook order, so the top level of the tree follows the tab
            // order.
            for (int i = 0; i < wk.NumberOfSheets; i++)
            {
                ISheet sheet = wk.GetSheetAt(i);
                TreeNode tn = new TreeNode();
                tn.Text = sheet.SheetName;
                tn.Name = sheet.SheetName;
                TView_ItemList.Nodes.Add(tn);
                string Pitch = "";
                // Row 0 is skipped as a header. LastRowNum is inclusive, hence <=.
                for (int j = 1; j <= sheet.LastRowNum; j++)
                {
                    IRow row = sheet.GetRow(j);
                    // NPOI returns null for rows that hold no cells, and such gaps are passed
                    // over.
                    if (row != null)
                    {
                        // A row without a column-B cell is skipped. A column-B cell with empty
                        // text ends reading of this sheet.
                        if (sheet.GetRow(j).GetCell(1) == null) continue;
                        if (string.IsNullOrEmpty(sheet.GetRow(j).GetCell(1).StringCellValue))
                        {
                            // Later rows on the same sheet are not read, even when they contain
                            // items.
                            break;
                        }
                        // Text and Name both hold the material name, and AfterSelect uses Text as
                        // the pitch key.
                        TreeNode bn = new TreeNode();
                        bn.Text = sheet.GetRow(j).GetCell(1).StringCellValue;
                        bn.Name = sheet.GetRow(j).GetCell(1).StringCellValue;
                        if (sheet.GetRow(j).GetCell(3) == null || string.IsNullOrEmpty(sheet.GetRow(j).GetCell(3).StringCellValue))
                        {

                        }
                        else
                        {
                            Pitch = sheet.GetRow(j).GetCell(3).StringCellValue;
                        }
                        // The parent node is found by sheet name, so two sheets with the same name
                        // put their items under the first node.
                        TView_ItemList.Nodes[sheet.SheetName].Nodes.Add(bn);
                    }
                }
            }
        }

        /// <summary>
        /// Runs on both checking and unchecking, so switching levels recomputes every control's
        /// state.
        /// </summary>
        private void RBtn_oneLv_CheckedChanged(object sender, EventArgs e)
        {
            EnableGridPreviewPanel();
        }

        /// <summary>
        /// Only the controls of the chosen level stay enabled. This relies on the three radio-style
        /// boxes being mutually exclusive.
        /// </summary>
        private void EnableGridPreviewPanel()
        {
            // Each group's Enabled follows exactly one level box, which keeps the spin boxes of
            // other levels from being edited.
            pnl_Grid.Enabled = RBtn_oneLv.Checked;
            num_GridNum.Enabled = RBtn_oneLv.Checked;

            pnl_1stGrid.Enabled = RBtn_twoLv.Checked;
            num_1stGridNum.Enabled = RBtn_twoLv.Checked;
            pnl_2ndGrid.Enabled = RBtn_twoLv.Checked;
            num_2ndGridNum.Enabled = RBtn_twoLv.Checked;

            pnl_Three1stGrid.Enabled = RBtn_threeLv.Checked;
            pnl_Three2ndGrid.Enabled = RBtn_threeLv.Checked;
            pnl_Three3rdGrid.Enabled = RBtn_threeLv.Checked;
            num_Three1stGridNum.Enabled = RBtn_threeLv.Checked;
            num_Three2ndGridNum.Enabled = RBtn_threeLv.Checked;
            num_Three3rdGridNum.Enabled = RBtn_threeLv.Checked;
        }

        /// <summary>
        /// Also runs when another level takes the check from this box.
        /// </summary>
        private void RBtn_twoLv_CheckedChanged(object sender, EventArgs e)
        {
            EnableGridPreviewPanel();
        }

        private void Chk_HasBorder_CheckedChanged(object sender, EventArgs e)
        {
            // Setting the width to 0 fires setWidth_ValueChanged, so borderwidth drops to 0 as
            // well. Every preview is repainted because its bar colour depends on this box.
            setWidth.Enabled = Chk_HasBorder.Checked;
            if (!Chk_HasBorder.Checked)
                setWidth.Value = 0;
            // The previews are repainted immediately so that their bars switch between black and
            // orange in step with the box.
            pnl_Grid.Refresh();
            pnl_1stGrid.Refresh();
            pnl_2ndGrid.Refresh();

            pnl_Three1stGrid.Refresh();
            pnl_Three2ndGrid.Refresh();
            pnl_Three3rdGrid.Refresh();
        }


        /// <summary>
        /// Divider preview for the one-level layout. Example: width 200 and count 4 give gap 50,
        /// with bars at x 47–50, 97–100 and 147–150.
        /// </summary>
        private void pnl_Grid_Paint(object sender, PaintEventArgs e)
        {
            Pen blackPen = new Pen(Color.Black, 5);
            Graphics g = e.Graphics;
            //開始繪圖
            float gap = (float)(pnl_Grid.Width / num_GridNum.Value);
            int gridheight = pnl_Grid.Height;
            for (int i = 0; i < num_GridNum.Value - 1; i++)
            {
                Color _fillDeepColor = Chk_HasBorder.Checked ? Color.FromArgb(255, Color.Black) : Color.FromArgb(255, Color.Orange);
                g.FillRectangle(new SolidBrush(_fillDeepColor), (i + 1) * gap - 3, 0, 3, gridheight);
            }
        }

        /// <summary>
        /// Repaints the one-level preview after its count changes.
        /// </summary>
        private void num_GridNum_ValueChanged(object sender, EventArgs e)
        {
            pnl_Grid.Refresh();
        }

        private void TView_ItemList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Only leaf nodes are materials. Sheet nodes have children and leave the pitch
            // unchanged.
            if (e.Node.Nodes.Count == 0)
            {
                // The node text is the key into PitchMapping, so the item name in the spreadsheet
                // must match a mapped key exactly.
                var s = TelleRo.Func.PitchMapping[e.Node.Text];
                // float.Parse follows the current culture, so the mapped text must use that
                // culture's decimal separator. The result must also fall within 0.1–999.
                Num_Distance.Value = (decimal)float.Parse(s.ToString());
            }
        }

        /// <summary>
        /// Divider preview for the first level of the three-level layout. It uses the same
        /// arithmetic as pnl_1stGrid_Paint.
        /// </summary>
        private void pnl_Three1stGrid_Paint(object sender, PaintEventArgs e)
        {
            Pen blackPen = new Pen(Color.Black, 5);
            Graphics g = e.Graphics;
            //開始繪圖
            float gap = (float)(pnl_Three1stGrid.Width / num_Three1stGridNum.Value);
            // The bars use this panel's own height, so they span it top to bottom.
            int gridheight = pnl_Three1stGrid.Height;
            for (int i = 0; i < num_Three1stGridNum.Value - 1; i++)
            {
                Color _fillDeepColor = Chk_HasBorder.Checked ? Color.FromArgb(255, Color.Black) : Color.FromArgb(255, Color.Orange);
                g.FillRectangle(new SolidBrush(_fillDeepColor), (i + 1) * gap - 3, 0, 3, gridheight);
            }
        }

        /// <summary>
        /// Divider preview for the second level of the three-level layout, scaled to this panel's
        /// width.
        /// </summary>
        private void pnl_Three2ndGrid_Paint(object sender, PaintEventArgs e)
        {
            Pen blackPen = new Pen(Color.Black, 5);
            Graphics g = e.Graphics;
            //開始繪圖
            float gap = (float)(pnl_Three2ndGrid.Width / num_Three2ndGridNum.Value);
            int gridheight = pnl_Three2ndGrid.Height;
            for (int i = 0; i < num_Three2ndGridNum.Value - 1; i++)
            {
                Color _fillDeepColor = Chk_HasBorder.Checked ? Color.FromArgb(255, Color.Black) : Color.FromArgb(255, Color.Orange);
                g.FillRectangle(new SolidBrush(_fillDeepColor), (i + 1) * gap - 3, 0, 3, gridheight);
            }
        }

        /// <summary>
        /// Divider preview for the third level of the three-level layout, scaled to this panel's
        /// width.
        /// </summary>
        private void pnl_Three3rdGrid_Paint(object sender, PaintEventArgs e)
        {
            Pen blackPen = new Pen(Color.Black, 5);
            Graphics g = e.Graphics;
            //開始繪圖
            float gap = (float)(pnl_Three3rdGrid.Width / num_Three3rdGridNum.Value);
            int gridheight = pnl_Three3rdGrid.Height;
            for (int i = 0; i < num_Three3rdGridNum.Value - 1; i++)
            {
                Color _fillDeepColor = Chk_HasBorder.Checked ? Color.FromArgb(255, Color.Black) : Color.FromArgb(255, Color.Orange);
                g.FillRectangle(new SolidBrush(_fillDeepColor), (i + 1) * gap - 3, 0, 3, gridheight);
            }
        }

        /// <summary>
        /// Each handler below repaints only the three-level preview that its spin box drives.
        /// </summary>
        private void num_Three1stGridNum_ValueChanged(object sender, EventArgs e)
        {
            pnl_Three1stGrid.Refresh();
        }

        private void num_Three2ndGridNum_ValueChanged(object sender, EventArgs e)
        {
            pnl_Three2ndGrid.Refresh();
        }

        private void num_Three3rdGridNum_ValueChanged(object sender, EventArgs e)
        {
            pnl_Three3rdGrid.Refresh();
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Child controls are released through base.Dispose. This step releases only the extra
            // designer components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_TextGridDlg));
            this.langOK = new DevComponents.DotNetBar.ButtonX();
            this.langCancel = new DevComponents.DotNetBar.ButtonX();
            this.Num_Distance = new System.Windows.Forms.NumericUpDown();
            this.Cbo_ProdItemNo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.Grp_Pitch = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.TView_ItemList = new System.Windows.Forms.TreeView();
            this.Lbl_Pitch = new DevComponents.DotNetBar.LabelX();
            this.Grp_Grid = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.num_Three3rdGridNum = new System.Windows.Forms.NumericUpDown();
            this.num_Three2ndGridNum = new System.Windows.Forms.NumericUpDown();
            this.num_Three1stGridNum = new System.Windows.Forms.NumericUpDown();
            this.pnl_Three3rdGrid = new System.Windows.Forms.Panel();
            this.pnl_Three2ndGrid = new System.Windows.Forms.Panel();
            this.pnl_Three1stGrid = new System.Windows.Forms.Panel();
            this.RBtn_threeLv = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.RBtn_twoLv = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.RBtn_oneLv = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.num_GridNum = new System.Windows.Forms.NumericUpDown();
            this.pnl_Grid = new System.Windows.Forms.Panel();
            this.Chk_HasBorder = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.langmmUnit2 = new DevComponents.DotNetBar.LabelX();
            this.pnl_2ndGrid = new System.Windows.Forms.Panel();
            this.setWidth = new System.Windows.Forms.NumericUpDown();
            this.num_2ndGridNum = new System.Windows.Forms.NumericUpDown();
            this.num_1stGridNum = new System.Windows.Forms.NumericUpDown();
            this.pnl_1stGrid = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Distance)).BeginInit();
            this.Grp_Pitch.SuspendLayout();
            this.Grp_Grid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_Three3rdGridNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Three2ndGridNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Three1stGridNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_GridNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.setWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_2ndGridNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_1stGridNum)).BeginInit();
            this.SuspendLayout();
            // 
            // langOK
            // 
            this.langOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.langOK.AutoCheckOnClick = true;
            this.langOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.langOK, "langOK");
            this.langOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langOK.Name = "langOK";
            this.langOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langOK.Click += new System.EventHandler(this.langOK_Click);
            // 
            // langCancel
            // 
            this.langCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.langCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.langCancel, "langCancel");
            this.langCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langCancel.Name = "langCancel";
            this.langCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langCancel.Click += new System.EventHandler(this.langCancel_Click);
            // 
            // Num_Distance
            // 
            this.Num_Distance.DecimalPlaces = 2;
            this.Num_Distance.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            resources.ApplyResources(this.Num_Distance, "Num_Distance");
            this.Num_Distance.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.Num_Distance.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Num_Distance.Name = "Num_Distance";
            this.Num_Distance.Value = new decimal(new int[] {
            51,
            0,
            0,
            65536});
            // 
            // Cbo_ProdItemNo
            // 
            this.Cbo_ProdItemNo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_ProdItemNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Cbo_ProdItemNo, "Cbo_ProdItemNo");
            this.Cbo_ProdItemNo.FormattingEnabled = true;
            this.Cbo_ProdItemNo.Name = "Cbo_ProdItemNo";
            this.Cbo_ProdItemNo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Cbo_ProdItemNo.SelectedValueChanged += new System.EventHandler(this.Cbo_ProdItemNo_SelectedValueChanged);
            // 
            // Grp_Pitch
            // 
            this.Grp_Pitch.CanvasColor = System.Drawing.SystemColors.Control;
            this.Grp_Pitch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Grp_Pitch.Controls.Add(this.TView_ItemList);
            this.Grp_Pitch.Controls.Add(this.Cbo_ProdItemNo);
            resources.ApplyResources(this.Grp_Pitch, "Grp_Pitch");
            this.Grp_Pitch.Name = "Grp_Pitch";
            // 
            // 
            // 
            this.Grp_Pitch.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Grp_Pitch.Style.BackColorGradientAngle = 90;
            this.Grp_Pitch.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Grp_Pitch.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_Pitch.Style.BorderBottomWidth = 1;
            this.Grp_Pitch.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Grp_Pitch.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_Pitch.Style.BorderLeftWidth = 1;
            this.Grp_Pitch.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_Pitch.Style.BorderRightWidth = 1;
            this.Grp_Pitch.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_Pitch.Style.BorderTopWidth = 1;
            this.Grp_Pitch.Style.Class = "";
            this.Grp_Pitch.Style.CornerDiameter = 4;
            this.Grp_Pitch.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.Grp_Pitch.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.Grp_Pitch.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Grp_Pitch.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.Grp_Pitch.StyleMouseDown.Class = "";
            this.Grp_Pitch.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.Grp_Pitch.StyleMouseOver.Class = "";
            this.Grp_Pitch.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // TView_ItemList
            // 
            resources.ApplyResources(this.TView_ItemList, "TView_ItemList");
            this.TView_ItemList.Name = "TView_ItemList";
            this.TView_ItemList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TView_ItemList_AfterSelect);
            // 
            // Lbl_Pitch
            // 
            resources.ApplyResources(this.Lbl_Pitch, "Lbl_Pitch");
            // 
            // 
            // 
            this.Lbl_Pitch.BackgroundStyle.Class = "";
            this.Lbl_Pitch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_Pitch.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Pitch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Pitch.Name = "Lbl_Pitch";
            this.Lbl_Pitch.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            // 
            // Grp_Grid
            // 
            this.Grp_Grid.CanvasColor = System.Drawing.SystemColors.Control;
            this.Grp_Grid.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Grp_Grid.Controls.Add(this.num_Three3rdGridNum);
            this.Grp_Grid.Controls.Add(this.num_Three2ndGridNum);
            this.Grp_Grid.Controls.Add(this.num_Three1stGridNum);
            this.Grp_Grid.Controls.Add(this.pnl_Three3rdGrid);
            this.Grp_Grid.Controls.Add(this.pnl_Three2ndGrid);
            this.Grp_Grid.Controls.Add(this.pnl_Three1stGrid);
            this.Grp_Grid.Controls.Add(this.RBtn_threeLv);
            this.Grp_Grid.Controls.Add(this.Lbl_Pitch);
            this.Grp_Grid.Controls.Add(this.labelX3);
            this.Grp_Grid.Controls.Add(this.labelX2);
            this.Grp_Grid.Controls.Add(this.labelX1);
            this.Grp_Grid.Controls.Add(this.Num_Distance);
            this.Grp_Grid.Controls.Add(this.RBtn_twoLv);
            this.Grp_Grid.Controls.Add(this.RBtn_oneLv);
            this.Grp_Grid.Controls.Add(this.num_GridNum);
            this.Grp_Grid.Controls.Add(this.pnl_Grid);
            this.Grp_Grid.Controls.Add(this.Chk_HasBorder);
            this.Grp_Grid.Controls.Add(this.langmmUnit2);
            this.Grp_Grid.Controls.Add(this.pnl_2ndGrid);
            this.Grp_Grid.Controls.Add(this.setWidth);
            this.Grp_Grid.Controls.Add(this.num_2ndGridNum);
            this.Grp_Grid.Controls.Add(this.num_1stGridNum);
            this.Grp_Grid.Controls.Add(this.pnl_1stGrid);
            resources.ApplyResources(this.Grp_Grid, "Grp_Grid");
            this.Grp_Grid.Name = "Grp_Grid";
            // 
            // 
            // 
            this.Grp_Grid.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Grp_Grid.Style.BackColorGradientAngle = 90;
            this.Grp_Grid.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Grp_Grid.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_Grid.Style.BorderBottomWidth = 1;
            this.Grp_Grid.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Grp_Grid.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_Grid.Style.BorderLeftWidth = 1;
            this.Grp_Grid.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_Grid.Style.BorderRightWidth = 1;
            this.Grp_Grid.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_Grid.Style.BorderTopWidth = 1;
            this.Grp_Grid.Style.Class = "";
            this.Grp_Grid.Style.CornerDiameter = 4;
            this.Grp_Grid.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.Grp_Grid.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.Grp_Grid.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Grp_Grid.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.Grp_Grid.StyleMouseDown.Class = "";
            this.Grp_Grid.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.Grp_Grid.StyleMouseOver.Class = "";
            this.Grp_Grid.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // num_Three3rdGridNum
            // 
            resources.ApplyResources(this.num_Three3rdGridNum, "num_Three3rdGridNum");
            this.num_Three3rdGridNum.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.num_Three3rdGridNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_Three3rdGridNum.Name = "num_Three3rdGridNum";
            this.num_Three3rdGridNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_Three3rdGridNum.ValueChanged += new System.EventHandler(this.num_Three3rdGridNum_ValueChanged);
            // 
            // num_Three2ndGridNum
            // 
            resources.ApplyResources(this.num_Three2ndGridNum, "num_Three2ndGridNum");
            this.num_Three2ndGridNum.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.num_Three2ndGridNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_Three2ndGridNum.Name = "num_Three2ndGridNum";
            this.num_Three2ndGridNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_Three2ndGridNum.ValueChanged += new System.EventHandler(this.num_Three2ndGridNum_ValueChanged);
            // 
            // num_Three1stGridNum
            // 
            resources.ApplyResources(this.num_Three1stGridNum, "num_Three1stGridNum");
            this.num_Three1stGridNum.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.num_Three1stGridNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_Three1stGridNum.Name = "num_Three1stGridNum";
            this.num_Three1stGridNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_Three1stGridNum.ValueChanged += new System.EventHandler(this.num_Three1stGridNum_ValueChanged);
            // 
            // pnl_Three3rdGrid
            // 
            resources.ApplyResources(this.pnl_Three3rdGrid, "pnl_Three3rdGrid");
            this.pnl_Three3rdGrid.Name = "pnl_Three3rdGrid";
            this.pnl_Three3rdGrid.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_Three3rdGrid_Paint);
            // 
            // pnl_Three2ndGrid
            // 
            resources.ApplyResources(this.pnl_Three2ndGrid, "pnl_Three2ndGrid");
            this.pnl_Three2ndGrid.Name = "pnl_Three2ndGrid";
            this.pnl_Three2ndGrid.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_Three2ndGrid_Paint);
            // 
            // pnl_Three1stGrid
            // 
            resources.ApplyResources(this.pnl_Three1stGrid, "pnl_Three1stGrid");
            this.pnl_Three1stGrid.Name = "pnl_Three1stGrid";
            this.pnl_Three1stGrid.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_Three1stGrid_Paint);
            // 
            // RBtn_threeLv
            // 
            resources.ApplyResources(this.RBtn_threeLv, "RBtn_threeLv");
            // 
            // 
            // 
            this.RBtn_threeLv.BackgroundStyle.Class = "";
            this.RBtn_threeLv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RBtn_threeLv.BackColor = System.Drawing.Color.Transparent;
            this.RBtn_threeLv.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.RBtn_threeLv.Name = "RBtn_threeLv";
            this.RBtn_threeLv.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // labelX3
            // 
            resources.ApplyResources(this.labelX3, "labelX3");
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX3.Name = "labelX3";
            this.labelX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            // 
            // labelX2
            // 
            resources.ApplyResources(this.labelX2, "labelX2");
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX2.Name = "labelX2";
            this.labelX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            // 
            // labelX1
            // 
            resources.ApplyResources(this.labelX1, "labelX1");
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX1.Name = "labelX1";
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            // 
            // RBtn_twoLv
            // 
            resources.ApplyResources(this.RBtn_twoLv, "RBtn_twoLv");
            // 
            // 
            // 
            this.RBtn_twoLv.BackgroundStyle.Class = "";
            this.RBtn_twoLv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RBtn_twoLv.BackColor = System.Drawing.Color.Transparent;
            this.RBtn_twoLv.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.RBtn_twoLv.Name = "RBtn_twoLv";
            this.RBtn_twoLv.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.RBtn_twoLv.CheckedChanged += new System.EventHandler(this.RBtn_twoLv_CheckedChanged);
            // 
            // RBtn_oneLv
            // 
            resources.ApplyResources(this.RBtn_oneLv, "RBtn_oneLv");
            // 
            // 
            // 
            this.RBtn_oneLv.BackgroundStyle.Class = "";
            this.RBtn_oneLv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RBtn_oneLv.BackColor = System.Drawing.Color.Transparent;
            this.RBtn_oneLv.Checked = true;
            this.RBtn_oneLv.CheckState = System.Windows.Forms.CheckState.Checked;
            this.RBtn_oneLv.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.RBtn_oneLv.CheckValue = "Y";
            this.RBtn_oneLv.Name = "RBtn_oneLv";
            this.RBtn_oneLv.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.RBtn_oneLv.CheckedChanged += new System.EventHandler(this.RBtn_oneLv_CheckedChanged);
            // 
            // num_GridNum
            // 
            resources.ApplyResources(this.num_GridNum, "num_GridNum");
            this.num_GridNum.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.num_GridNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_GridNum.Name = "num_GridNum";
            this.num_GridNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_GridNum.ValueChanged += new System.EventHandler(this.num_GridNum_ValueChanged);
            // 
            // pnl_Grid
            // 
            resources.ApplyResources(this.pnl_Grid, "pnl_Grid");
            this.pnl_Grid.Name = "pnl_Grid";
            this.pnl_Grid.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_Grid_Paint);
            // 
            // Chk_HasBorder
            // 
            resources.ApplyResources(this.Chk_HasBorder, "Chk_HasBorder");
            // 
            // 
            // 
            this.Chk_HasBorder.BackgroundStyle.Class = "";
            this.Chk_HasBorder.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Chk_HasBorder.BackColor = System.Drawing.Color.Transparent;
            this.Chk_HasBorder.Checked = true;
            this.Chk_HasBorder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chk_HasBorder.CheckValue = "Y";
            this.Chk_HasBorder.Name = "Chk_HasBorder";
            this.Chk_HasBorder.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Chk_HasBorder.CheckedChanged += new System.EventHandler(this.Chk_HasBorder_CheckedChanged);
            // 
            // langmmUnit2
            // 
            resources.ApplyResources(this.langmmUnit2, "langmmUnit2");
            // 
            // 
            // 
            this.langmmUnit2.BackgroundStyle.Class = "";
            this.langmmUnit2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langmmUnit2.BackColor = System.Drawing.Color.Transparent;
            this.langmmUnit2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langmmUnit2.Name = "langmmUnit2";
            this.langmmUnit2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            // 
            // pnl_2ndGrid
            // 
            resources.ApplyResources(this.pnl_2ndGrid, "pnl_2ndGrid");
            this.pnl_2ndGrid.Name = "pnl_2ndGrid";
            this.pnl_2ndGrid.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_2ndGrid_Paint);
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
            // num_2ndGridNum
            // 
            resources.ApplyResources(this.num_2ndGridNum, "num_2ndGridNum");
            this.num_2ndGridNum.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.num_2ndGridNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_2ndGridNum.Name = "num_2ndGridNum";
            this.num_2ndGridNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_2ndGridNum.ValueChanged += new System.EventHandler(this.num_2ndGridNum_ValueChanged);
            // 
            // num_1stGridNum
            // 
            resources.ApplyResources(this.num_1stGridNum, "num_1stGridNum");
            this.num_1stGridNum.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.num_1stGridNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_1stGridNum.Name = "num_1stGridNum";
            this.num_1stGridNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_1stGridNum.ValueChanged += new System.EventHandler(this.num_1stGridNum_ValueChanged);
            // 
            // pnl_1stGrid
            // 
            resources.ApplyResources(this.pnl_1stGrid, "pnl_1stGrid");
            this.pnl_1stGrid.Name = "pnl_1stGrid";
            this.pnl_1stGrid.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_1stGrid_Paint);
            // 
            // Frm_TextGridDlg
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.Grp_Grid);
            this.Controls.Add(this.Grp_Pitch);
            this.Controls.Add(this.langCancel);
            this.Controls.Add(this.langOK);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "Frm_TextGridDlg";
            this.Load += new System.EventHandler(this.Frm_TextGridDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Num_Distance)).EndInit();
            this.Grp_Pitch.ResumeLayout(false);
            this.Grp_Grid.ResumeLayout(false);
            this.Grp_Grid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_Three3rdGridNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Three2ndGridNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Three1stGridNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_GridNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.setWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_2ndGridNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_1stGridNum)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
