/*
 * Runs a modal dialog that reads RFID tag contents from the printer through SendCommand, shows
 * each tag field as a grid row, and lets the user edit values, which are clamped, packed and
 * written back as hex block data. An RFID_Dalneto working copy holds both the media and ribbon
 * tags. InitTagGrid and InitTagGridAndListBox unpack the working copy into the grid, and
 * SaveGridToLocalParameter packs the grid back before any write or save. Load_RFID fills every
 * control from the shared TelleRo.DefaultRFID settings, and Save_RFID writes them back when the
 * dialog is accepted. Grid row 0 is a synthetic total-length row that is halved for display when
 * PartNo ends in "-2" and doubled again on every write and save path. A second tab chooses which
 * fields are printed on the label, and in which font, angle and position.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using System.IO;
using System.Drawing.Imaging;
using System.Text;
using System.Text.RegularExpressions;

using Microsoft.Win32;

using DevComponents.DotNetBar;

using TelleRo;
using RFID;
using QLabelSDK;

namespace QlabelDlg
{
	/// <summary>
	/// Dialog that reads, edits and writes RFID tag data for media or ribbon and sets what tag data
	/// is printed on the label. It works on a local working copy, and TelleRo.DefaultRFID
	/// changes only through Save_RFID.
	/// </summary>
	public class RFID_Setup : Form 
	{
		#region Variables

        /// <summary>
        /// This must be set before the form loads, since Load reads its Setup and PrinterModel.
        /// </summary>
        public PrintJob m_Printjob;
        /// <summary>
        /// The reply wait in milliseconds that every SendCommand uses. Callers overwrite it before
        /// each command.
        /// </summary>
        public int m_GetDataTimeout = 5000;

        /// <summary>
        /// The last clicked or changed grid cell. CheckGridValue validates only this cell.
        /// </summary>
        private int m_nColIdx;
        /// <summary>
        /// Row of the last clicked or changed cell; a header click stores -1. Until the first grid
        /// change both indices are 0, and column 0 is not the data column, so a CheckGridValue call
        /// from a button does nothing at that point.
        /// </summary>
        private int m_nRowIdx;

        private System.Threading.ManualResetEvent m_CmdEndEvent = new System.Threading.ManualResetEvent(false);
        /// <summary>
        /// Working copy of both tags. Reads, grid packing and tag-kind switches change only this
        /// object; Save_RFID copies its hex data into TelleRo.DefaultRFID.RFID, and Load_RFID and
        /// the radio handler overwrite it from there.
        /// </summary>
        private RFID_Dalneto mRFID_Dalneto = new RFID_Dalneto();

        /// <summary>
        /// The characters typed so far of a key sequence.
        /// </summary>
        private string m_PwdString = "";
        /// <summary>
        /// Set while a grid cell is in edit mode, so typing in a cell does not feed the key
        /// sequences.
        /// </summary>
        private bool m_bSkipKeyPress = false;

		private System.Windows.Forms.RadioButton RBtn_RibbonTag;
		private System.Windows.Forms.RadioButton RBtn_MediaTag;
		private DevComponents.DotNetBar.ButtonX Btn_Exit;
		private DevComponents.DotNetBar.ButtonX Btn_ReadTag;
		/// <summary>
		/// Handed by reference to each GlobalPrint that SendCommand creates.
		/// </summary>
		private DevComponents.DotNetBar.Controls.ProgressBarX ProgBarX;
        private DevComponents.DotNetBar.PanelEx Pnl_Main;
        /// <summary>
        /// Row 0 is the TotalLen row and row r holds field r-1 of the selected tag. CheckGridValue
        /// finds the data column by index 3, so the designer's column order is part of the logic.
        /// </summary>
        private System.Windows.Forms.DataGridView Grid_TagData;
		private DevComponents.DotNetBar.ButtonX Btn_WriteTag;
		private DevComponents.DotNetBar.ButtonX Btn_ShowBinary;
        private DevComponents.DotNetBar.ButtonX Btn_ShowHex;
        private DevComponents.DotNetBar.LabelX Lbl_WaitTime;
        private DevComponents.DotNetBar.Controls.GroupPanel Grp_TagType;
        /// <summary>
        /// Shown in seconds with the limits 5..15 set in InitializeComponent; every read of it
        /// multiplies by 1000 before use as a reply wait or saved Timeout.
        /// </summary>
        private NumericUpDown NumUpDn_Timeout;
        private DevComponents.DotNetBar.Controls.GroupPanel Grp_Timeout;
        private DevComponents.DotNetBar.Controls.GroupPanel Grp_TagData;
        private DevComponents.DotNetBar.Controls.GroupPanel Grp_Action;
        private DevComponents.DotNetBar.ButtonX Btn_Import;
        private DevComponents.DotNetBar.ButtonX Btn_Export;
        private DevComponents.DotNetBar.ButtonX Btn_SaveToDefault;
        private DevComponents.DotNetBar.TabControl TabCtrl;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem Tab_RFID_Setup;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem Tab_Print_Setup;
        private DevComponents.DotNetBar.Controls.CheckBoxX Chk_PrintInfo;
        private DevComponents.DotNetBar.Controls.CheckBoxX Chk_EnablePrint;
        private DevComponents.DotNetBar.LabelX Lbl_Font;
        private DevComponents.DotNetBar.LabelX Lbl_PosX;
        private NumericUpDown NumUpDn_PosY;
        private NumericUpDown NumUpDn_PosX;
        private DevComponents.DotNetBar.LabelX Lbl_PosY;
        private ComboBox Cbo_Font;
        private DevComponents.DotNetBar.Controls.GroupPanel Grp_OutputSetup;
        /// <summary>
        /// Holds the display names of fields that are not printed. SortNonOutputList keeps it in
        /// grid row order after moves back from the output list.
        /// </summary>
        private ListBox ListBox_NonOutput;
        /// <summary>
        /// Holds the display names to be printed, in the order they were added; Save_RFID joins
        /// them into InfoString in this order.
        /// </summary>
        private ListBox ListBox_Output;
        private Button Btn_DelAll;
        private Button Btn_Del;
        private Button Btn_AddAll;
        private Button Btn_Add;
        private DevComponents.DotNetBar.LabelX Lbl_NonOutput;
        private DevComponents.DotNetBar.LabelX Lbl_Output;
        private DevComponents.DotNetBar.PanelEx Pnl_Btm;
        private DevComponents.DotNetBar.ButtonX Btn_GoDefault;
        private DevComponents.DotNetBar.Controls.GroupPanel Grp_XType;
        /// <summary>
        /// Engineering read button in Grp_XType, which stays hidden until the G-R-I-D key sequence
        /// is typed.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX Btn_ReadTag_XType;
        private DevComponents.DotNetBar.ButtonX Btn_WriteTag_XType;
        private ComboBox Cbo_Angle;
        private DevComponents.DotNetBar.LabelX Lbl_Angle;
        /// <summary>
        /// Print wait in seconds, limited to 0..10 by the designer; Save_RFID stores it as
        /// PrintTimeout in milliseconds.
        /// </summary>
        private NumericUpDown NumUpDn_WaitPrint;
        private DevComponents.DotNetBar.LabelX Lbl_WaitPrint;
        private DataGridViewTextBoxColumn Col_Name;
        private DataGridViewTextBoxColumn Col_Desc;
        private DataGridViewTextBoxColumn Col_Remark;
        private DataGridViewTextBoxColumn Col_Data;
        private DataGridViewTextBoxColumn Col_Unit;
        private DataGridViewTextBoxColumn Col_Range;
        private DataGridViewTextBoxColumn Col_HexData;
        private DataGridViewTextBoxColumn Col_BlockPos;
        private DataGridViewTextBoxColumn Col_BitPos;
        private DataGridViewTextBoxColumn Col_BitLen;
        private DataGridViewTextBoxColumn Col_Decimal;
        /// <summary>
        /// Its state picks TAGLOCK 1 or 0 in Btn_WriteTag_Click and is copied to
        /// TelleRo.TelleRo.bLockRFID by Save_RFID.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX Chk_LockTag;
        private DevComponents.DotNetBar.ButtonX Btn_WriteTagLen;
        /// <summary>
        /// Command log box. It stays hidden until the S-M-1-0 sequence toggles it, and SendCommand
        /// appends to it only while it is visible.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX Txt_ShowCmd;
		private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor

        /// <summary>
        /// InitializeComponent builds the controls and wires their events, and FontCtrl.SetFont
        /// then runs on the finished form. No tag data or settings are loaded until the Load event.
        /// </summary>
        public RFID_Setup()
		{
			InitializeComponent();
            FontCtrl.SetFont(this);
        }

        #endregion

        #region Initial Function

        /// <summary>
        /// Runs once when the form is shown. It rebuilds the font list for the printer DPI, applies
        /// the global feature flags, sets the position spinner limits and then restores the saved
        /// settings.
        /// </summary>
        private void ReadRFID_Load(object sender, System.EventArgs e)
        {
            // The designer fills Cbo_Font with entries from the form resources; they are cleared
            // so only the DPI-specific list below remains, and Load_RFID's FindString searches
            // this list.
            Cbo_Font.Items.Clear();
            // Printers at 203 or 200 dpi get the larger point sizes for the same letters A-H;
            // every other DPI gets the smaller set.
            if ((m_Printjob.Setup.Dpi == 203) || (m_Printjob.Setup.Dpi == 200))
            {
                Cbo_Font.Items.Add("A (6 Points)");
                Cbo_Font.Items.Add("B (8 Points)");
                Cbo_Font.Items.Add("C (10 Points)");
                Cbo_Font.Items.Add("D (12 Points)");
                Cbo_Font.Items.Add("E (14 Points)");
                Cbo_Font.Items.Add("F (18 Points)");
                Cbo_Font.Items.Add("G (24 Points)");
                Cbo_Font.Items.Add("H (30 Points)");
            }
            else
            {
                Cbo_Font.Items.Add("A (4 Points)");
                Cbo_Font.Items.Add("B (5 Points)");
                Cbo_Font.Items.Add("C (6 Points)");
                Cbo_Font.Items.Add("D (8 Points)");
                Cbo_Font.Items.Add("E (9 Points)");
                Cbo_Font.Items.Add("F (12 Points)");
                Cbo_Font.Items.Add("G (16 Points)");
                Cbo_Font.Items.Add("H (20 Points)");
            }

            // Export is shown only when the global flag allows it; the G-R-I-D sequence can still
            // reveal it later in the session.
            Btn_Export.Visible = TelleRo.TelleRo.bRFID_BtnExport;
            if (!TelleRo.TelleRo.bRFID_GridEdit) 
                Grid_TagData.Columns["Col_Data"].ReadOnly = true;

            // Func.GetDpiZoom gives a factor for this DPI. Label width times that factor becomes
            // the PosX limit, and the PosY limit is label length times the factor unless the unit
            // is Mil.
            float tDpiZoom = Func.GetDpiZoom((int)(m_Printjob.Setup.Dpi));

            // Lowering Maximum also lowers a current Value above it, so the spinners may change
            // here before Load_RFID sets the saved positions.
            NumUpDn_PosX.Maximum = (decimal)(m_Printjob.Setup.LabelWidth * tDpiZoom);
            // With Mil units the Y limit uses the label length as is; otherwise both limits are
            // scaled by the DPI factor.
            if (m_Printjob.Setup.UnitType == Unit.Mil)
                NumUpDn_PosY.Maximum = (decimal)(m_Printjob.Setup.LabelLength);
            else
                NumUpDn_PosY.Maximum = (decimal)(m_Printjob.Setup.LabelLength * tDpiZoom);

            // This must run after the PosX/PosY maxima are set, because Load_RFID clamps the saved
            // positions against them.
            Load_RFID();
            // The debug flag is cleared each time the dialog opens; only the S-M-1-0 sequence sets
            // it.
            TelleRo.TelleRo.bDebugRFID = false;
        }

        /// <summary>
        /// Fills the grid from the selected working tag without touching the output lists. Tag
        /// reads use it after loading new hex data, and row 0's data cell is left for the caller to
        /// fill. Each value set here raises CellValueChanged, so every data cell is clamped as it
        /// is filled.
        /// </summary>
        private void InitTagGrid()
        {
            #region Media Tag

            if (RBtn_MediaTag.Checked)
            {
                // GetFieldNameList fixes the row order. SaveGridToLocalParameter and
                // CheckGridValue map row r back to field r-1 through the same list, so all three
                // must see one tag kind.
                string[] tFieldNameList = mRFID_Dalneto.MediaTag.GetFieldNameList();
                // There is one row per tag field plus row 0 for the total length.
                Grid_TagData.RowCount = tFieldNameList.Length + 1;
                for (int i = 0; i < tFieldNameList.Length; i++)
                {
                    // Decimal decides both the display scaling below and, in
                    // SaveGridToLocalParameter, the reverse scaling from the Col_Decimal cell.
                    int tDecimal = mRFID_Dalneto.MediaTag.GetTagField(tFieldNameList[i]).Decimal;
                    Grid_TagData.Rows[i + 1].Cells["Col_Name"].Value = tFieldNameList[i];
                    // Fields listed in RFID_GridEditHash get their data cell set writable.
                    if (TelleRo.TelleRo.RFID_GridEditHash.ContainsKey(tFieldNameList[i]))
                        Grid_TagData.Rows[i + 1].Cells["Col_Data"].ReadOnly = false;
                    Grid_TagData.Rows[i + 1].Cells["Col_Desc"].Value = mRFID_Dalneto.MediaTag.GetTagField(tFieldNameList[i]).DispName;
                    if (tDecimal > 0)
                    {
                        // The tag stores an integer, which is shown scaled by 10^Decimal. For
                        // example, "1234" with Decimal 2 shows as "12.34". Value must parse as a
                        // double here.
                        double tDoubleData = Double.Parse(mRFID_Dalneto.MediaTag.GetTagField(tFieldNameList[i]).Value);
                        tDoubleData /= Math.Pow(10, tDecimal);
                        Grid_TagData.Rows[i + 1].Cells["Col_Data"].Value = String.Format("{0:F" + tDecimal + "}", tDoubleData);
                    }
                    else
                        Grid_TagData.Rows[i + 1].Cells["Col_Data"].Value = mRFID_Dalneto.MediaTag.GetTagField(tFieldNameList[i]).Value;
                    Grid_TagData.Rows[i + 1].Cells["Col_Unit"].Value = mRFID_Dalneto.MediaTag.GetTagField(tFieldNameList[i]).Unit;
                    // GetRangeString turns a bare number such as 255 into the text "0 ~ 255";
                    // other range text is shown as is.
                    Grid_TagData.Rows[i + 1].Cells["Col_Range"].Value = GetRangeString(mRFID_Dalneto.MediaTag.GetTagField(tFieldNameList[i]).Range);
                    // The hex value and the three layout columns are only shown after the G-R-I-D
                    // sequence makes those columns visible.
                    Grid_TagData.Rows[i + 1].Cells["Col_HexData"].Value = mRFID_Dalneto.MediaTag.GetTagField(tFieldNameList[i]).HexValue;
                    Grid_TagData.Rows[i + 1].Cells["Col_BlockPos"].Value = mRFID_Dalneto.MediaTag.GetTagField(tFieldNameList[i]).BlockPos;
                    Grid_TagData.Rows[i + 1].Cells["Col_BitPos"].Value = mRFID_Dalneto.MediaTag.GetTagField(tFieldNameList[i]).BitPos;
                    Grid_TagData.Rows[i + 1].Cells["Col_BitLen"].Value = mRFID_Dalneto.MediaTag.GetTagField(tFieldNameList[i]).BitLen;
                    Grid_TagData.Rows[i + 1].Cells["Col_Decimal"].Value = mRFID_Dalneto.MediaTag.GetTagField(tFieldNameList[i]).Decimal;
                }
                // Row 0 is the synthetic TotalLen row. It borrows the unit and range of InitQty.
                Grid_TagData.Rows[0].Cells["Col_Unit"].Value = mRFID_Dalneto.MediaTag.GetTagField("InitQty").Unit;
                Grid_TagData.Rows[0].Cells["Col_Range"].Value = GetRangeString(mRFID_Dalneto.MediaTag.GetTagField("InitQty").Range);
                Grid_TagData.Rows[0].Cells["Col_Decimal"].Value = mRFID_Dalneto.MediaTag.GetTagField("InitQty").Decimal;
                Grid_TagData.Rows[0].Cells["Col_Name"].Value = "TotalLen";
                Grid_TagData.Rows[0].Cells["Col_Desc"].Value = mRFID_Dalneto.MediaTag.TotalLenDispName;
            }
            #endregion
        #region Ribbon Tag
            else
            {
                // The ribbon branch repeats the media branch step for step, reading every value
                // from RibbonTag instead.
                string[] tFieldNameList = mRFID_Dalneto.RibbonTag.GetFieldNameList();
                Grid_TagData.RowCount = tFieldNameList.Length + 1;
                for (int i = 0; i < tFieldNameList.Length; i++)
                {
                    int tDecimal = mRFID_Dalneto.RibbonTag.GetTagField(tFieldNameList[i]).Decimal;
                    Grid_TagData.Rows[i + 1].Cells["Col_Name"].Value = tFieldNameList[i];
                    if (TelleRo.TelleRo.RFID_GridEditHash.ContainsKey(tFieldNameList[i]))
                        Grid_TagData.Rows[i + 1].Cells["Col_Data"].ReadOnly = false;
                    Grid_TagData.Rows[i + 1].Cells["Col_Desc"].Value = mRFID_Dalneto.RibbonTag.GetTagField(tFieldNameList[i]).DispName;
                    if (tDecimal > 0)
                    {
                        double tDoubleData = Double.Parse(mRFID_Dalneto.RibbonTag.GetTagField(tFieldNameList[i]).Value);
                        tDoubleData /= Math.Pow(10, tDecimal);
                        Grid_TagData.Rows[i + 1].Cells["Col_Data"].Value = String.Format("{0:F" + tDecimal + "}", tDoubleData);
                    }
                    else
                        Grid_TagData.Rows[i + 1].Cells["Col_Data"].Value = mRFID_Dalneto.RibbonTag.GetTagField(tFieldNameList[i]).Value;
                    Grid_TagData.Rows[i + 1].Cells["Col_Unit"].Value = mRFID_Dalneto.RibbonTag.GetTagField(tFieldNameList[i]).Unit;
                    Grid_TagData.Rows[i + 1].Cells["Col_Range"].Value = GetRangeString(mRFID_Dalneto.RibbonTag.GetTagField(tFieldNameList[i]).Range);
                    Grid_TagData.Rows[i + 1].Cells["Col_HexData"].Value = mRFID_Dalneto.RibbonTag.GetTagField(tFieldNameList[i]).HexValue;
                    Grid_TagData.Rows[i + 1].Cells["Col_BlockPos"].Value = mRFID_Dalneto.RibbonTag.GetTagField(tFieldNameList[i]).BlockPos;
                    Grid_TagData.Rows[i + 1].Cells["Col_BitPos"].Value = mRFID_Dalneto.RibbonTag.GetTagField(tFieldNameList[i]).BitPos;
                    Grid_TagData.Rows[i + 1].Cells["Col_BitLen"].Value = mRFID_Dalneto.RibbonTag.GetTagField(tFieldNameList[i]).BitLen;
                    Grid_TagData.Rows[i + 1].Cells["Col_Decimal"].Value = mRFID_Dalneto.RibbonTag.GetTagField(tFieldNameList[i]).Decimal;
                }
                Grid_TagData.Rows[0].Cells["Col_Unit"].Value = mRFID_Dalneto.RibbonTag.GetTagField("InitQty").Unit;
                Grid_TagData.Rows[0].Cells["Col_Range"].Value = GetRangeString(mRFID_Dalneto.RibbonTag.GetTagField("InitQty").Range);
                Grid_TagData.Rows[0].Cells["Col_Decimal"].Value = mRFID_Dalneto.RibbonTag.GetTagField("InitQty").Decimal;
				Grid_TagData.Rows[0].Cells["Col_Name"].Value = "TotalLen";
                Grid_TagData.Rows[0].Cells["Col_Desc"].Value = mRFID_Dalneto.RibbonTag.TotalLenDispName;
            }
            #endregion
            // Placeholders fill the position columns of the TotalLen row, which has no place in
            // the tag layout.
            Grid_TagData.Rows[0].Cells["Col_BlockPos"].Value = "-";
            Grid_TagData.Rows[0].Cells["Col_BitPos"].Value = "-";
            Grid_TagData.Rows[0].Cells["Col_BitLen"].Value = "-";
            // The InitQty Decimal written to row 0 above is replaced here, so row 0 always shows
            // "-" in the four layout columns.
            Grid_TagData.Rows[0].Cells["Col_Decimal"].Value = "-";
        }

        /// <summary>
        /// This does the same as InitTagGrid and also rebuilds both output lists. Every field
        /// starts as not output, and then the saved InfoString names are moved across.
        /// </summary>
        private void InitTagGridAndListBox()
        {
            // Both lists are cleared first, so a reload drops any moves made since the last save.
            ListBox_NonOutput.Items.Clear();
            ListBox_Output.Items.Clear();

            #region Media Tag

            if (RBtn_MediaTag.Checked)
            {
                // The TotalLen name goes first so the list order matches the grid row order, which
                // SortNonOutputList relies on.
                ListBox_NonOutput.Items.Add(mRFID_Dalneto.MediaTag.TotalLenDispName);
                // The grid fill below is the same as InitTagGrid's; the only addition is that each
                // field's display name joins the non-output list.
                string[] tFieldNameList = mRFID_Dalneto.MediaTag.GetFieldNameList();
                Grid_TagData.RowCount = tFieldNameList.Length + 1;
                for (int i = 0; i < tFieldNameList.Length; i++)
                {
                    int tDecimal = mRFID_Dalneto.MediaTag.GetTagField(tFieldNameList[i]).Decimal;
                    Grid_TagData.Rows[i + 1].Cells["Col_Name"].Value = tFieldNameList[i];
                    if (TelleRo.TelleRo.RFID_GridEditHash.ContainsKey(tFieldNameList[i]))
                        Grid_TagData.Rows[i + 1].Cells["Col_Data"].ReadOnly = false;
                    Grid_TagData.Rows[i + 1].Cells["Col_Desc"].Value = mRFID_Dalneto.MediaTag.GetTagField(tFieldNameList[i]).DispName;
                    if (tDecimal > 0)
                    {
                        double tDoubleData = Double.Parse(mRFID_Dalneto.MediaTag.GetTagField(tFieldNameList[i]).Value);
                        tDoubleData /= Math.Pow(10, tDecimal);
                        Grid_TagData.Rows[i + 1].Cells["Col_Data"].Value = String.Format("{0:F" + tDecimal + "}", tDoubleData);
                    }
                    else
                        Grid_TagData.Rows[i + 1].Cells["Col_Data"].Value = mRFID_Dalneto.MediaTag.GetTagField(tFieldNameList[i]).Value;
                    Grid_TagData.Rows[i + 1].Cells["Col_Unit"].Value = mRFID_Dalneto.MediaTag.GetTagField(tFieldNameList[i]).Unit;
                    Grid_TagData.Rows[i + 1].Cells["Col_Range"].Value = GetRangeString(mRFID_Dalneto.MediaTag.GetTagField(tFieldNameList[i]).Range);
                    Grid_TagData.Rows[i + 1].Cells["Col_HexData"].Value = mRFID_Dalneto.MediaTag.GetTagField(tFieldNameList[i]).HexValue;
                    Grid_TagData.Rows[i + 1].Cells["Col_BlockPos"].Value = mRFID_Dalneto.MediaTag.GetTagField(tFieldNameList[i]).BlockPos;
                    Grid_TagData.Rows[i + 1].Cells["Col_BitPos"].Value = mRFID_Dalneto.MediaTag.GetTagField(tFieldNameList[i]).BitPos;
                    Grid_TagData.Rows[i + 1].Cells["Col_BitLen"].Value = mRFID_Dalneto.MediaTag.GetTagField(tFieldNameList[i]).BitLen;
                    Grid_TagData.Rows[i + 1].Cells["Col_Decimal"].Value = mRFID_Dalneto.MediaTag.GetTagField(tFieldNameList[i]).Decimal;
                    // The lists hold display names, not field names, so InfoString,
                    // SortNonOutputList and the remark matching all work on DispName text.
                    ListBox_NonOutput.Items.Add(mRFID_Dalneto.MediaTag.GetTagField(tFieldNameList[i]).DispName);
                }
                Grid_TagData.Rows[0].Cells["Col_Unit"].Value = mRFID_Dalneto.MediaTag.GetTagField("InitQty").Unit;
                Grid_TagData.Rows[0].Cells["Col_Range"].Value = GetRangeString(mRFID_Dalneto.MediaTag.GetTagField("InitQty").Range);
                Grid_TagData.Rows[0].Cells["Col_Decimal"].Value = mRFID_Dalneto.MediaTag.GetTagField("InitQty").Decimal;
                Grid_TagData.Rows[0].Cells["Col_Name"].Value = "TotalLen";
                Grid_TagData.Rows[0].Cells["Col_Desc"].Value = mRFID_Dalneto.MediaTag.TotalLenDispName;
            }
            #endregion
        #region Ribbon Tag
            else
            {
                // Ribbon branch of the same fill; its first list entry is the ribbon tag's
                // TotalLen display name.
                ListBox_NonOutput.Items.Add(mRFID_Dalneto.RibbonTag.TotalLenDispName);
                string[] tFieldNameList = mRFID_Dalneto.RibbonTag.GetFieldNameList();
                Grid_TagData.RowCount = tFieldNameList.Length + 1;
                for (int i = 0; i < tFieldNameList.Length; i++)
                {
                    int tDecimal = mRFID_Dalneto.RibbonTag.GetTagField(tFieldNameList[i]).Decimal;
                    Grid_TagData.Rows[i + 1].Cells["Col_Name"].Value = tFieldNameList[i];
                    if (TelleRo.TelleRo.RFID_GridEditHash.ContainsKey(tFieldNameList[i]))
                        Grid_TagData.Rows[i + 1].Cells["Col_Data"].ReadOnly = false;
                    Grid_TagData.Rows[i + 1].Cells["Col_Desc"].Value = mRFID_Dalneto.RibbonTag.GetTagField(tFieldNameList[i]).DispName;
                    if (tDecimal > 0)
                    {
                        double tDoubleData = Double.Parse(mRFID_Dalneto.RibbonTag.GetTagField(tFieldNameList[i]).Value);
                        tDoubleData /= Math.Pow(10, tDecimal);
                        Grid_TagData.Rows[i + 1].Cells["Col_Data"].Value = String.Format("{0:F" + tDecimal + "}", tDoubleData);
                    }
                    else
                        Grid_TagData.Rows[i + 1].Cells["Col_Data"].Value = mRFID_Dalneto.RibbonTag.GetTagField(tFieldNameList[i]).Value;
                    Grid_TagData.Rows[i + 1].Cells["Col_Unit"].Value = mRFID_Dalneto.RibbonTag.GetTagField(tFieldNameList[i]).Unit;
                    Grid_TagData.Rows[i + 1].Cells["Col_Range"].Value = GetRangeString(mRFID_Dalneto.RibbonTag.GetTagField(tFieldNameList[i]).Range);
                    Grid_TagData.Rows[i + 1].Cells["Col_HexData"].Value = mRFID_Dalneto.RibbonTag.GetTagField(tFieldNameList[i]).HexValue;
                    Grid_TagData.Rows[i + 1].Cells["Col_BlockPos"].Value = mRFID_Dalneto.RibbonTag.GetTagField(tFieldNameList[i]).BlockPos;
                    Grid_TagData.Rows[i + 1].Cells["Col_BitPos"].Value = mRFID_Dalneto.RibbonTag.GetTagField(tFieldNameList[i]).BitPos;
                    Grid_TagData.Rows[i + 1].Cells["Col_BitLen"].Value = mRFID_Dalneto.RibbonTag.GetTagField(tFieldNameList[i]).BitLen;
                    Grid_TagData.Rows[i + 1].Cells["Col_Decimal"].Value = mRFID_Dalneto.RibbonTag.GetTagField(tFieldNameList[i]).Decimal;
                    ListBox_NonOutput.Items.Add(mRFID_Dalneto.RibbonTag.GetTagField(tFieldNameList[i]).DispName);
                }
                Grid_TagData.Rows[0].Cells["Col_Unit"].Value = mRFID_Dalneto.RibbonTag.GetTagField("InitQty").Unit;
                Grid_TagData.Rows[0].Cells["Col_Range"].Value = GetRangeString(mRFID_Dalneto.RibbonTag.GetTagField("InitQty").Range);
                Grid_TagData.Rows[0].Cells["Col_Decimal"].Value = mRFID_Dalneto.RibbonTag.GetTagField("InitQty").Decimal;
                Grid_TagData.Rows[0].Cells["Col_Name"].Value = "TotalLen";
                Grid_TagData.Rows[0].Cells["Col_Desc"].Value = mRFID_Dalneto.RibbonTag.TotalLenDispName;
            }
            #endregion
            Grid_TagData.Rows[0].Cells["Col_BlockPos"].Value = "-";
            Grid_TagData.Rows[0].Cells["Col_BitPos"].Value = "-";
            Grid_TagData.Rows[0].Cells["Col_BitLen"].Value = "-";
            Grid_TagData.Rows[0].Cells["Col_Decimal"].Value = "-";

            // InfoString is the comma-joined list that Save_RFID wrote. Splitting an empty string
            // gives one empty entry, which the blank check below skips.
            string[] tStrList = TelleRo.TelleRo.DefaultRFID.InfoString.Split(',');
            for (int i = 0; i < tStrList.Length; i++)
            {
                if (tStrList[i].Trim() == "")
                    continue;
                // Names are matched exactly, without trimming. Blank entries and names that are
                // not current fields are skipped.
                if (ListBox_NonOutput.Items.Contains(tStrList[i]))
                {
                    // A name moves at most once: after the Remove, Contains is false for any
                    // repeat later in the saved list. The saved order becomes the output list
                    // order.
                    ListBox_NonOutput.Items.Remove(tStrList[i]);
                    ListBox_Output.Items.Add(tStrList[i]);
                }
            }
        }
 
        #endregion 

        #region Default Function
 
        /// <summary>
        /// Because KeyPreview is on, the form sees every key. Typing G-R-I-D in sequence reveals
        /// the editing, export and hex/bit controls and the Grp_XType group. Once that group is
        /// visible, typing S-M-1-0 sets bDebugRFID and toggles the command log box.
        /// </summary>
        private void ReadRFID_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Before the grid is filled, that is with fewer than two rows, no key sequence is
            // tracked at all.
            if (Grid_TagData.RowCount < 2)
                return;
            if (m_bSkipKeyPress)
                return;

            // Keys are compared in upper case, so typing the letters in lower case also counts.
            string tUnlock = "GRID";
            string tUnlock2 = "SM10";

            // For example, typing G, R, I, D builds "G", "GR", "GRI" and then "GRID", which
            // unlocks. Typing G then D gives "GD", which is no substring, so the text resets to
            // empty and that D does not start a new attempt.
            if (tUnlock.Contains(e.KeyChar.ToString().ToUpper()))
            {
                m_PwdString += e.KeyChar.ToString().ToUpper();
                // Keys are accumulated while the text is still a substring of the sequence, not
                // only a prefix. Any other key resets the accumulated text.
                if (!tUnlock.Contains(m_PwdString))
                    m_PwdString = "";
                if (m_PwdString == tUnlock)
                {
                    // When the global edit flag is already on, the column is already writable and
                    // is left as it is.
                    if (!TelleRo.TelleRo.bRFID_GridEdit)
                        Grid_TagData.Columns["Col_Data"].ReadOnly = false;
                    // The lock box is shown unchecked, so a write after unlocking sends TAGLOCK 0
                    // unless the user ticks it.
                    Chk_LockTag.Visible = true;
                    Chk_LockTag.Checked = false;
                    Btn_Export.Visible = true;
                    Btn_ShowBinary.Visible = true;
                    Btn_ShowHex.Visible = true;
                    Grid_TagData.Columns["Col_HexData"].Visible = true;
                    Grid_TagData.Columns["Col_BlockPos"].Visible = true;
                    Grid_TagData.Columns["Col_BitPos"].Visible = true;
                    Grid_TagData.Columns["Col_BitLen"].Visible = true;
                    Grid_TagData.Columns["Col_Decimal"].Visible = true;
                    // A visible Grp_XType is also what enables the second sequence in the branch
                    // below.
                    Grp_XType.Visible = true;
                    m_PwdString = "";
                }
            }
            else if (Grp_XType.Visible && tUnlock2.Contains(e.KeyChar.ToString().ToUpper()))
            {
                m_PwdString += e.KeyChar.ToString().ToUpper();
                if (!tUnlock2.Contains(m_PwdString))
                    m_PwdString = "";
                if (m_PwdString == tUnlock2)
                {
                    TelleRo.TelleRo.bDebugRFID = true;
                    // Each completed S-M-1-0 flips the log box, while bDebugRFID stays set until
                    // the next Load clears it.
                    Txt_ShowCmd.Visible = !Txt_ShowCmd.Visible;
                    m_PwdString = "";
                }
            }
            else
            {
                // Any key outside both sequences, or an S-M-1-0 key while Grp_XType is hidden,
                // drops the partial text.
                m_PwdString = "";
            }
        }

        /// <summary>
        /// Controls are disabled for the whole printer exchange so a second command cannot start.
        /// Every path, including early returns, turns them back on.
        /// </summary>
        private void EnableUI(bool bEnable)
        {
            // Switching tag kind during an exchange would rebuild the grid through
            // RBtn_MediaTag_CheckedChanged, so the radio buttons are locked as well.
            RBtn_MediaTag.Enabled = bEnable;
            RBtn_RibbonTag.Enabled = bEnable;
            
            NumUpDn_Timeout.Enabled = bEnable;
            Btn_ReadTag.Enabled = bEnable;
            Btn_WriteTag.Enabled = bEnable;
            Btn_Export.Enabled = bEnable;
            Btn_Import.Enabled = bEnable;
            Btn_ShowBinary.Enabled = bEnable;
            Btn_ShowHex.Enabled = bEnable;

            // The engineering buttons are switched even while hidden, so revealing them later
            // shows them in the current state.
            Btn_ReadTag_XType.Enabled = bEnable;
            Btn_WriteTag_XType.Enabled = bEnable;
            Btn_WriteTagLen.Enabled = bEnable;

            Btn_SaveToDefault.Enabled = bEnable;
            Btn_GoDefault.Enabled = bEnable;
            Btn_Exit.Enabled = bEnable;
        }

        /// <summary>
        /// Standard read: sends ~HFRS, splits the reply, loads the first hex line into the selected
        /// working tag, checks its TagType, rebuilds the grid and then fills TotalLen. Any
        /// exception, for example from parsing, is shown in a message box and the UI is turned back
        /// on at the end.
        /// </summary>
        private void Btn_ReadTag_Click(object sender, System.EventArgs e)
        {
            try
            {
                EnableUI(false);

                // The spinner is in seconds (5..15); SendCommand expects milliseconds.
                m_GetDataTimeout = ((int)NumUpDn_Timeout.Value) * 1000;
                string tRetData = SendCommand("~HFRS\r\n");
                // The reply is expected as "<binary part>,<hex part>". Any other count of
                // comma-separated parts is shown as an error and the grid is left as it was.
                string[] tRetList = tRetData.Split(',');
                if (tRetList.Length != 2)
                {
                    MessageBox.Show("RFID Read Error. Data = " + tRetData);
                }
                else
                {
                    // A line can end with CR LF or with a lone CR or LF. Only the first line of
                    // the hex part and the last line of the binary part are used.
                    string[] tTrimString = { "\r\n", "\r", "\n" };
                    string[] tBinArray = tRetList[0].Split(tTrimString, StringSplitOptions.None);
                    string[] tHexArray = tRetList[1].Split(tTrimString, StringSplitOptions.None);
                    string tPartNo;

                    // A tag whose TagType field is not the selected kind (M for media, R for
                    // ribbon) is rejected before the grid is rebuilt. This early return re-enables
                    // the UI itself.
                    if (RBtn_MediaTag.Checked)
                    {
                        // The working tag takes the new data before the TagType check, so after a
                        // rejection the working copy holds the read data while the grid still
                        // shows the previous values.
                        mRFID_Dalneto.MediaTag.SetUseHexData(tHexArray[0]);
                        tPartNo = mRFID_Dalneto.MediaTag.GetTagField("PartNo").Value;
                        if (mRFID_Dalneto.MediaTag.GetTagField("TagType").Value != "M")
                        {
                            MessageBox.Show(this, "Error! The [Tag Type] is equal to " + mRFID_Dalneto.MediaTag.GetTagField("TagType").Value + ", not M.");
                            EnableUI(true);
                            return;
                        }
                    }
                    else
                    {
                        mRFID_Dalneto.RibbonTag.SetUseHexData(tHexArray[0]);
                        tPartNo = mRFID_Dalneto.RibbonTag.GetTagField("PartNo").Value;
                        if (mRFID_Dalneto.RibbonTag.GetTagField("TagType").Value != "R")
                        {
                            MessageBox.Show(this, "Error! The [Tag Type] is equal to " + mRFID_Dalneto.RibbonTag.GetTagField("TagType").Value + ", not R.");
                            EnableUI(true);
                            return;
                        }
                    }

                    // InitTagGrid leaves row 0's data cell alone, so the length is filled in
                    // afterwards.
                    InitTagGrid();               
                    // A PartNo ending in "-2" means the grid shows half of the length the printer
                    // reports. For example, a reported 600 is shown as 300. Every write and save
                    // path doubles it back.
                    if ((tPartNo.Length > 1) && (tPartNo.Substring(tPartNo.Length - 2) == "-2"))
                    {
                        int tTotalLen;
                        // The last line of the binary part carries the total length. A non-numeric
                        // value counts as 0.
                        if (!int.TryParse(tBinArray[tBinArray.Length - 1], out tTotalLen))
                            tTotalLen = 0;
                        // Integer division drops an odd remainder: a reported 601 shows as 300 and
                        // is written back as 600.
                        Grid_TagData.Rows[0].Cells["Col_Data"].Value = tTotalLen / 2;
                    }
                    else
                    {
                        // The raw last line goes in as text. CellValueChanged then clamps it, so
                        // an empty or non-numeric line ends up as 1.
                        Grid_TagData.Rows[0].Cells["Col_Data"].Value = tBinArray[tBinArray.Length - 1];
                    }
                }
                // The grid and form are repainted here because the handler keeps the UI thread
                // busy until it returns.
                Grid_TagData.Refresh();
                this.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
            }
            EnableUI(true);            
        }

        /// <summary>
        /// This opens an input box for each row named in RFID_WritePromptList; blank entries are
        /// skipped. The input length is BitLen/8 characters, so 128 bits allow 16. Cancelling keeps
        /// the current value.
        /// </summary>
        private void ShowPrompt()
        {
            // Outer loop over the configured prompt names; for each one, the inner loop finds the
            // matching row by field name.
            for(int i=0; i<TelleRo.TelleRo.RFID_WritePromptList.Length; i++)
            {
                if (TelleRo.TelleRo.RFID_WritePromptList[i].Trim() == "")
                    continue;
                for (int j = 0; j < Grid_TagData.Rows.Count; j++)
                {
                    if (Grid_TagData.Rows[j].Cells["Col_Name"].Value.ToString() != TelleRo.TelleRo.RFID_WritePromptList[i])
                        continue;

                    TelleRo.InputDataForm tInputForm = new InputDataForm();
                    tInputForm.MaxLength = Int32.Parse(Grid_TagData.Rows[j].Cells["Col_BitLen"].Value.ToString()) / 8;
                    tInputForm.Lbl_FieldName.Text = Grid_TagData.Rows[j].Cells["Col_Desc"].Value.ToString();
                    // The current cell text is the box's starting value, so pressing OK without
                    // typing writes the same text back.
                    tInputForm.strRetData = Grid_TagData.Rows[j].Cells["Col_Data"].Value.ToString();
                    if (tInputForm.ShowDialog() == DialogResult.OK)
                        Grid_TagData.Rows[j].Cells["Col_Data"].Value = tInputForm.strRetData;
                }
            }
        }

        /// <summary>
        /// Standard write: forces TagType, validates and packs the grid, then sends TAGTYPE,
        /// TAGLOCK, the ~HFWS write and the HFRE result query, in that order. The UI is disabled
        /// throughout and turned back on at the end.
        /// </summary>
        private void Btn_WriteTag_Click(object sender, System.EventArgs e)
        {
            try
            {
                EnableUI(false);

                // Rows are matched by field name, so the TagType row is found wherever
                // GetFieldNameList places it. Setting the cell raises CellValueChanged, which
                // trims it to the field's BitLen/8 characters.
                for (int i = 0; i < Grid_TagData.Rows.Count; i++)
                {
                    // The TagType cell is forced to match the radio button, so the written tag
                    // carries the M or R that Btn_ReadTag_Click later demands.
                    if (Grid_TagData.Rows[i].Cells["Col_Name"].Value.ToString() != "TagType")
                        continue;
                    if (RBtn_MediaTag.Checked)
                        Grid_TagData.Rows[i].Cells["Col_Data"].Value = "M";
                    else
                        Grid_TagData.Rows[i].Cells["Col_Data"].Value = "R";
                }

                // The order matters here. The last edited cell is clamped first, then the prompts
                // may change cells, and only then are the grid values packed into the tag blocks
                // that GetUseHexData returns below.
                CheckGridValue();
                ShowPrompt();
                SaveGridToLocalParameter();
                
                string tUseData;
                string tNewType;
                string tPartNo;
                if (RBtn_MediaTag.Checked)
                {
                    tNewType = "M";
                    // GetUseHexData is read only after SaveGridToLocalParameter, so it carries
                    // every edit made before this click.
                    tUseData = mRFID_Dalneto.MediaTag.GetUseHexData();
                    tPartNo = mRFID_Dalneto.MediaTag.GetTagField("PartNo").Value;
                }
                else
                {
                    tNewType = "R";
                    tUseData = mRFID_Dalneto.RibbonTag.GetUseHexData();
                    tPartNo = mRFID_Dalneto.RibbonTag.GetTagField("PartNo").Value;
                }

                //Set Tag Type
                string tSendStr = "^XSET,RFID,TAGTYPE," + tNewType + "\r\n";   
                // Every SendCommand reads m_GetDataTimeout, so it is set right before each call.
                // Setting commands get 100 ms, the tag write gets the user's timeout, and the
                // result query gets 500 ms.
                m_GetDataTimeout = 100;
                // The replies to both setting commands are not inspected; only the HFRE query
                // below decides success.
                SendCommand(tSendStr);

               if (Chk_LockTag.Checked)
                    tSendStr = "^XSET,RFID,TAGLOCK,1\r\n";
                else
                    tSendStr = "^XSET,RFID,TAGLOCK,0\r\n";
                
                m_GetDataTimeout = 100;
                SendCommand(tSendStr);
 
                if ((tPartNo.Length > 1) && (tPartNo.Substring(tPartNo.Length - 2) == "-2"))
                {
                    int tTotalLen;
                    // A non-numeric TotalLen falls back to 0 and is sent doubled, still as 0.
                    if (!int.TryParse(Grid_TagData.Rows[0].Cells["Col_Data"].Value.ToString(), out tTotalLen))
                        tTotalLen = 0;
                    // For example, a grid value of 300 is sent as 600.
                    tSendStr = "~HFWS" + (tTotalLen * 2).ToString() + "," + tUseData + "\r\n";
                }
                else
                {
                    // Without "-2" the cell text goes out unchanged; a grid value of 300 is sent
                    // as ~HFWS300 followed by a comma and the hex data.
                    tSendStr = "~HFWS" + Grid_TagData.Rows[0].Cells["Col_Data"].Value.ToString() + "," + tUseData + "\r\n";
                }

                // A visible Btn_ShowBinary marks engineering mode here, so the raw write command
                // is shown before sending.
                if (Btn_ShowBinary.Visible) 
                    MessageBox.Show(tSendStr);
                m_GetDataTimeout = ((int)NumUpDn_Timeout.Value) * 1000;
                string tRetData = SendCommand(tSendStr);
                
                //Get Write Tag Result               
                m_GetDataTimeout = 500;
                // The write counts as successful only when the follow-up reply contains "NO
                // FAULT". The reply to the write command itself is not inspected.
                tRetData = SendCommand("~~INTERNALCOMMANDA,HFRE\r\n");
                // The check is a plain substring test on the whole reply, with the case as it
                // arrives.
                bool bRet = tRetData.Contains("NO FAULT");
                if (bRet)
                    MessageBox.Show("Access Tag Success.");
                else
                    MessageBox.Show("Access Tag Fail. Return Code = " + tRetData);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
            }
            EnableUI(true);            
        }

        /// <summary>
        /// Writes the description and data columns of every grid row, header line first, in the
        /// layout Btn_Import_Click checks.
        /// </summary>
        private void Btn_Export_Click(object sender, System.EventArgs e)
        {
            try
            {
                SaveFileDialog tSFD = new SaveFileDialog();
                tSFD.Filter = "*.csv|*.csv";
                // The suggested name adds the current month, day, hour and minute in MMdd_HHmm
                // form.
                tSFD.FileName = "RFID_Data_" + DateTime.Now.ToString("MMdd_HHmm");
                if (tSFD.ShowDialog() != DialogResult.OK)
                    return;

                // This overwrites any existing file. Values are written unquoted, so a comma
                // inside a description or value shifts the fields when the file is imported again.
                StreamWriter tSW = new StreamWriter(tSFD.FileName, false);
                tSW.WriteLine(Grid_TagData.Columns["Col_Desc"].HeaderText + "," + Grid_TagData.Columns["Col_Data"].HeaderText);
                for (int i = 0; i < Grid_TagData.RowCount; i++)
                    tSW.WriteLine(Grid_TagData.Rows[i].Cells["Col_Desc"].Value.ToString() + "," + Grid_TagData.Rows[i].Cells["Col_Data"].Value.ToString());
                tSW.Flush();
                // Dispose closes the file after the explicit Flush.
                tSW.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
            }
        }

        /// <summary>
        /// Reads a file written by Btn_Export_Click back into Col_Data row by row, after checking
        /// the header and then each description in turn.
        /// </summary>
        private void Btn_Import_Click(object sender, System.EventArgs e)
        {
            try
            {
                OpenFileDialog tOFD = new OpenFileDialog();
                tOFD.Filter = "*.csv|*.csv";
                if (tOFD.ShowDialog() != DialogResult.OK)
                    return;
                StreamReader tSR = new StreamReader(tOFD.FileName);
                string tHead = Grid_TagData.Columns["Col_Desc"].HeaderText + "," + Grid_TagData.Columns["Col_Data"].HeaderText;
                string tFileLine = tSR.ReadLine();
                // The header must match the current column header texts after trimming. Those
                // texts come from the form resources, so a file written under different header
                // text is rejected.
                if (tHead.Trim() != tFileLine.Trim())
                {
                    MessageBox.Show(this, "The file format is incorrect.");
                    tSR.Dispose();
                    return;
                }

                string[] tStrArray;
                for(int i=0; i<Grid_TagData.RowCount; i++)
                {
                    // Reading stops at the end of the file. Rows beyond the file's last line keep
                    // their current data.
                    if (tSR.Peek() <= 0)
                        break;
                    tFileLine = tSR.ReadLine();
                    tStrArray = tFileLine.Split(',');
                    // The reported line number counts data rows from 1, without the header line.
                    // Fields after the second are ignored.
                    if (tStrArray.Length < 2)
                    {
                        // Rows imported before a rejected line keep their new values; the grid is
                        // not rolled back.
                        MessageBox.Show(this, "Data invalid at line "+ (i+1).ToString());
                        tSR.Dispose();
                        return;                       
                    }
                    // Rows are matched by position and must carry the same description in the same
                    // order as the grid.
                    if (tStrArray[0].Trim() != Grid_TagData.Rows[i].Cells["Col_Desc"].Value.ToString().Trim())
                    {
                        MessageBox.Show(this, "Field name is incorrect. at line " + (i + 1).ToString());
                        tSR.Dispose();
                        return;
                    }
                    // Setting the value raises CellValueChanged, which clamps each imported value
                    // with the same rules as typed input.
                    Grid_TagData.Rows[i].Cells["Col_Data"].Value = tStrArray[1];
                }
                tSR.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
            }
        }

        /// <summary>
        /// Shows the working tag's bits. This reflects the last read, load or pack, not grid edits
        /// made since, which reach the tag only in SaveGridToLocalParameter.
        /// </summary>
        private void Btn_ShowBinary_Click(object sender, System.EventArgs e)
        {
            try
            {
                string tBinData;
                if (RBtn_MediaTag.Checked)
                    tBinData = mRFID_Dalneto.MediaTag.GetAllBitData();
                else
                    tBinData = mRFID_Dalneto.RibbonTag.GetAllBitData();
                MessageBox.Show(tBinData);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
            }
        }

        /// <summary>
        /// Shows the working tag's block data, with the same timing as the binary view: unsaved
        /// grid edits are not included.
        /// </summary>
        private void Btn_ShowHex_Click(object sender, System.EventArgs e)
        {
            try
            {
                string tHexData;
                if (RBtn_MediaTag.Checked)
                    tHexData = mRFID_Dalneto.MediaTag.GetAllBlockData();
                else
                    tHexData = mRFID_Dalneto.RibbonTag.GetAllBlockData();
                MessageBox.Show(tHexData);
            }
            catch(Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
            }
        }

		#endregion 

        #region Save and Load
 
        private void Load_RFID()
        {
            // This restores every control from TelleRo.DefaultRFID. It is used both at load and
            // by Btn_GoDefault.
            TabCtrl.SelectedTab = this.Tab_RFID_Setup;
            // Setting Checked raises RBtn_MediaTag_CheckedChanged only when the media button's
            // state changes; that handler reloads the grid, and the fill below runs in either
            // case.
            if (TelleRo.TelleRo.DefaultRFID.TagType == RFID_TAG_TYPE.MEDIA)
                RBtn_MediaTag.Checked = true;
            else
                RBtn_RibbonTag.Checked = true;
            // Defaults are stored in milliseconds and the spinners show seconds; integer division
            // means 5000 becomes 5. The result must fall within the spinner's limits (5..15 for
            // the timeout, 0..10 for the print wait), or setting Value throws.
            NumUpDn_Timeout.Value = TelleRo.TelleRo.DefaultRFID.Timeout / 1000;
            NumUpDn_WaitPrint.Value = TelleRo.TelleRo.DefaultRFID.PrintTimeout / 1000;
            // Without saved tag data the grid stays unfilled, which also keeps the key sequences
            // inactive.
            if (TelleRo.TelleRo.DefaultRFID.RFID != null)
            {
                // Both working tags are reset from the defaults, not only the selected kind, so
                // data read earlier in the session is dropped.
                mRFID_Dalneto.MediaTag.SetUseHexData(TelleRo.TelleRo.DefaultRFID.RFID.MediaTag.GetUseHexData());
                mRFID_Dalneto.RibbonTag.SetUseHexData(TelleRo.TelleRo.DefaultRFID.RFID.RibbonTag.GetUseHexData());
                InitTagGridAndListBox();

                string tPartNo;
                if (TelleRo.TelleRo.DefaultRFID.TagType == RFID_TAG_TYPE.MEDIA)
                    tPartNo = mRFID_Dalneto.MediaTag.GetTagField("PartNo").Value;
                else
                    tPartNo = mRFID_Dalneto.RibbonTag.GetTagField("PartNo").Value;
                if ((tPartNo.Length > 1) && (tPartNo.Substring(tPartNo.Length-2) == "-2"))
                {
                    Grid_TagData.Rows[0].Cells["Col_Data"].Value = TelleRo.TelleRo.DefaultRFID.TotalLen / 2;
                }
                else
                {
                    Grid_TagData.Rows[0].Cells["Col_Data"].Value = TelleRo.TelleRo.DefaultRFID.TotalLen;
                }
            }
            // Setting this box raises Chk_EnablePrint_CheckedChanged, which may clear PrintInfo;
            // the next line restores it, and CheckPrintInfoEnable below applies the rule once
            // more.
            Chk_EnablePrint.Checked = TelleRo.TelleRo.DefaultRFID.Enable;
            Chk_PrintInfo.Checked = TelleRo.TelleRo.DefaultRFID.PrintInfo;
            // PrintModelParameter supplies the parameters for the printer model of the current
            // job.
            clsPrintModelData tPrtMD = PrintModelParameter.GetPara(m_Printjob.PrinterModel);
            // When the model parameter is "1", printing is forced on and the checkbox is hidden so
            // it cannot be turned off.
            if(tPrtMD.RFID_PrintAlwaysWriteTag == "1")
            {
                Chk_EnablePrint.Checked = true;
                Chk_EnablePrint.Visible = false;
            }
            // FindString matches by prefix on the stored font letter. For example, "C" selects "C
            // (10 Points)" or "C (6 Points)" depending on the DPI list. A letter not in the list
            // gives -1, which means no selection.
            Cbo_Font.SelectedIndex = (Cbo_Font.FindString(TelleRo.TelleRo.DefaultRFID.InfoFont));
            // A saved rotation index beyond the angle list falls back to 0 and is written back to
            // the global default.
            if (TelleRo.TelleRo.DefaultRFID.FontRotation >= Cbo_Angle.Items.Count)
                TelleRo.TelleRo.DefaultRFID.FontRotation = 0;
            // The angle entries come from the form resources, and the stored index selects one of
            // them.
            Cbo_Angle.SelectedIndex = TelleRo.TelleRo.DefaultRFID.FontRotation;
            // Setting NumericUpDown.Value outside Minimum..Maximum throws, so the saved position
            // is clamped first. The clamped value is also written back to the global default.
            if (TelleRo.TelleRo.DefaultRFID.InfoPosX > (int)NumUpDn_PosX.Maximum)
                TelleRo.TelleRo.DefaultRFID.InfoPosX = (int)NumUpDn_PosX.Maximum;
            else if (TelleRo.TelleRo.DefaultRFID.InfoPosX  < (int)NumUpDn_PosX.Minimum)
                TelleRo.TelleRo.DefaultRFID.InfoPosX = (int)NumUpDn_PosX.Minimum;
            if (TelleRo.TelleRo.DefaultRFID.InfoPosY > (int)NumUpDn_PosY.Maximum)
                TelleRo.TelleRo.DefaultRFID.InfoPosY = (int)NumUpDn_PosY.Maximum;
            else if (TelleRo.TelleRo.DefaultRFID.InfoPosY < (int)NumUpDn_PosY.Minimum)
                TelleRo.TelleRo.DefaultRFID.InfoPosY = (int)NumUpDn_PosY.Minimum;
            // After the clamping above these assignments cannot fall outside the spinner limits.
            NumUpDn_PosX.Value = TelleRo.TelleRo.DefaultRFID.InfoPosX;
            NumUpDn_PosY.Value = TelleRo.TelleRo.DefaultRFID.InfoPosY;
            // This runs after PrintInfo is restored, so a saved PrintInfo is cleared whenever
            // printing is disabled.
            CheckPrintInfoEnable();
            // Remarks are stored comma-joined, one entry per grid row starting at row 0. A comma
            // typed inside a remark therefore splits it into two entries on the next load. The
            // list is applied only if it has no more entries than there are rows.
            string[] tRemarkList = TelleRo.TelleRo.DefaultRFID.Remark.Split(',');
            if (tRemarkList.Length <= Grid_TagData.Rows.Count)
            {
                for (int i = 0; i < tRemarkList.Length; i++)
                    Grid_TagData.Rows[i].Cells["Col_Remark"].Value = tRemarkList[i];
            }
            // The lock checkbox mirrors the global flag, and Save_RFID writes it back.
            Chk_LockTag.Checked = TelleRo.TelleRo.bLockRFID;
        }

        /// <summary>
        /// This copies the grid back into the working tag fields (row i+1 to field i), undoing the
        /// decimal scaling. For example, 12.34 with Decimal 2 is stored as 1234. FieldSaveToBlock
        /// runs after all fields are set, so GetUseHexData reflects every edit.
        /// </summary>
        private void SaveGridToLocalParameter()
        {
            // Only the selected kind is packed; the other working tag keeps whatever it held.
            if (RBtn_MediaTag.Checked)
            {
                string[] tFieldNameList = mRFID_Dalneto.MediaTag.GetFieldNameList();
                for (int i = 0; i < tFieldNameList.Length; i++)
                {
                    // Row 0 is never read here, so its "-" placeholders are never parsed.
                    int tDecimal = int.Parse(Grid_TagData.Rows[i + 1].Cells["Col_Decimal"].Value.ToString());
                    if (tDecimal > 0)
                    {
                        double tDoubleData = Double.Parse(Grid_TagData.Rows[i + 1].Cells["Col_Data"].Value.ToString()) * Math.Pow(10, tDecimal);
                        mRFID_Dalneto.MediaTag.GetTagField(tFieldNameList[i]).Value = tDoubleData.ToString();
                    }
                    else
                        mRFID_Dalneto.MediaTag.GetTagField(tFieldNameList[i]).Value = Grid_TagData.Rows[i + 1].Cells["Col_Data"].Value.ToString();
                }
                mRFID_Dalneto.MediaTag.FieldSaveToBlock();
            }
            else
            {
                string[] tFieldNameList = mRFID_Dalneto.RibbonTag.GetFieldNameList();
                for (int i = 0; i < tFieldNameList.Length; i++)
                {
                    int tDecimal = int.Parse(Grid_TagData.Rows[i + 1].Cells["Col_Decimal"].Value.ToString());
                    if (tDecimal > 0)
                    {
                        double tDoubleData = Double.Parse(Grid_TagData.Rows[i + 1].Cells["Col_Data"].Value.ToString()) * Math.Pow(10, tDecimal);
                        mRFID_Dalneto.RibbonTag.GetTagField(tFieldNameList[i]).Value = tDoubleData.ToString();
                    }
                    else
                        mRFID_Dalneto.RibbonTag.GetTagField(tFieldNameList[i]).Value = Grid_TagData.Rows[i + 1].Cells["Col_Data"].Value.ToString();
                }
                mRFID_Dalneto.RibbonTag.FieldSaveToBlock();
            }
        }

        /// <summary>
        /// This writes the dialog state into TelleRo.DefaultRFID. The grid is packed into the
        /// tags first, and then both tags' data are stored, so the kind not shown keeps whatever
        /// the working copy holds.
        /// </summary>
        private void Save_RFID()
        {
            // The grid is packed first, so the hex data copied below includes the current edits.
            SaveGridToLocalParameter();

            if (RBtn_MediaTag.Checked)
                TelleRo.TelleRo.DefaultRFID.TagType = RFID_TAG_TYPE.MEDIA;
            else
                TelleRo.TelleRo.DefaultRFID.TagType = RFID_TAG_TYPE.RIBBON;
            // Spinner seconds become milliseconds; for example, 7 is stored as 7000, which
            // Load_RFID divides back to 7.
            TelleRo.TelleRo.DefaultRFID.Timeout = (int)NumUpDn_Timeout.Value * 1000;
            TelleRo.TelleRo.DefaultRFID.PrintTimeout = (int)NumUpDn_WaitPrint.Value * 1000;
            TelleRo.TelleRo.DefaultRFID.RFID.MediaTag.SetUseHexData(mRFID_Dalneto.MediaTag.GetUseHexData());
            TelleRo.TelleRo.DefaultRFID.RFID.RibbonTag.SetUseHexData(mRFID_Dalneto.RibbonTag.GetUseHexData());

            string tPartNo;
            if (RBtn_MediaTag.Checked)
                tPartNo = mRFID_Dalneto.MediaTag.GetTagField("PartNo").Value;
            else
                tPartNo = mRFID_Dalneto.RibbonTag.GetTagField("PartNo").Value;
            if ((tPartNo.Length > 1) && (tPartNo.Substring(tPartNo.Length - 2) == "-2"))
            {
                // A "-2" PartNo stores the doubled device length; for example, a grid value of 300
                // is stored as 600.
                TelleRo.TelleRo.DefaultRFID.TotalLen = Int32.Parse(Grid_TagData.Rows[0].Cells["Col_Data"].Value.ToString()) * 2;
            }
            else
            {
                // Int32.Parse throws on non-numeric text; Btn_SaveToDefault_Click catches that,
                // shows the message and keeps the dialog open.
                TelleRo.TelleRo.DefaultRFID.TotalLen = Int32.Parse(Grid_TagData.Rows[0].Cells["Col_Data"].Value.ToString());
            }

            TelleRo.TelleRo.DefaultRFID.Enable = Chk_EnablePrint.Checked;
            TelleRo.TelleRo.DefaultRFID.PrintInfo = Chk_PrintInfo.Checked;
            // Only the font letter is kept, which the FindString prefix match uses on load.
            TelleRo.TelleRo.DefaultRFID.InfoFont = Cbo_Font.Text.Substring(0, 1);
            TelleRo.TelleRo.DefaultRFID.FontRotation = Cbo_Angle.SelectedIndex;
            TelleRo.TelleRo.DefaultRFID.InfoPosX = (int)NumUpDn_PosX.Value;
            TelleRo.TelleRo.DefaultRFID.InfoPosY = (int)NumUpDn_PosY.Value;
            // The output fields are stored as display names, comma-joined in list order.
            // InitTagGridAndListBox moves them back by exact name.
            TelleRo.TelleRo.DefaultRFID.InfoString = "";
            // An empty output list saves an empty InfoString, which InitTagGridAndListBox reads
            // back as no printed fields.
            if (ListBox_Output.Items.Count > 0)
                TelleRo.TelleRo.DefaultRFID.InfoString = ListBox_Output.Items[0].ToString();
            for (int i = 1; i < ListBox_Output.Items.Count; i++)
                TelleRo.TelleRo.DefaultRFID.InfoString += "," + ListBox_Output.Items[i].ToString();
            // One remark entry is kept per row including row 0, with empty entries for null cells.
            // This keeps positions aligned with rows on load.
            string tRemark;
            // Row 0 starts the string without a leading comma; every later row adds one, so n rows
            // always give n entries.
            if (Grid_TagData.Rows[0].Cells["Col_Remark"].Value == null)
                tRemark = "";
            else
                tRemark = Grid_TagData.Rows[0].Cells["Col_Remark"].Value.ToString();
            for (int i = 1; i < Grid_TagData.Rows.Count; i++)
            {
                if (Grid_TagData.Rows[i].Cells["Col_Remark"].Value == null)
                    tRemark += ",";
                else
                    tRemark += "," + Grid_TagData.Rows[i].Cells["Col_Remark"].Value.ToString();
            }
            TelleRo.TelleRo.DefaultRFID.Remark = tRemark;
            // The lock flag is global, so it changes for the rest of the program and not only for
            // this dialog.
            TelleRo.TelleRo.bLockRFID = Chk_LockTag.Checked;
        }

        /// <summary>
        /// Drops all edits by reloading from TelleRo.DefaultRFID; nothing is sent to the printer.
        /// </summary>
        private void Btn_GoDefault_Click(object sender, System.EventArgs e)
        {
            Load_RFID();
        }

        /// <summary>
        /// Clamps the last edited cell before saving, so a value still being typed is stored within
        /// its range.
        /// </summary>
        private void Btn_SaveToDefault_Click(object sender, System.EventArgs e)
        {
            try
            {
                CheckGridValue();
                Save_RFID();
                // Setting DialogResult closes the modal dialog. On an exception the dialog stays
                // open.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
            }
        }
        
        #endregion

        #region Event Hander

        /// <summary>
        /// This handler runs on both check and uncheck, so on every switch of tag kind. It reloads
        /// both tags from the saved defaults, which drops unsaved edits and the last tag read. Here
        /// the "-2" halving follows the PartNo of the saved default tag type, not the selected
        /// radio button.
        /// </summary>
        private void RBtn_MediaTag_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Without saved tag data the switch does nothing, and the grid keeps the previous
                // kind's rows.
                if (TelleRo.TelleRo.DefaultRFID.RFID != null)
                {
                    mRFID_Dalneto.MediaTag.SetUseHexData(TelleRo.TelleRo.DefaultRFID.RFID.MediaTag.GetUseHexData());
                    mRFID_Dalneto.RibbonTag.SetUseHexData(TelleRo.TelleRo.DefaultRFID.RFID.RibbonTag.GetUseHexData());
                    // The grid and both lists are rebuilt for the newly selected kind from the
                    // freshly reset working tags.
                    InitTagGridAndListBox();
                    string tPartNo;
                    if (TelleRo.TelleRo.DefaultRFID.TagType == RFID_TAG_TYPE.MEDIA)
                        tPartNo = mRFID_Dalneto.MediaTag.GetTagField("PartNo").Value;
                    else
                        tPartNo = mRFID_Dalneto.RibbonTag.GetTagField("PartNo").Value;
                    if ((tPartNo.Length > 1) && (tPartNo.Substring(tPartNo.Length - 2) == "-2"))
                    {
                        Grid_TagData.Rows[0].Cells["Col_Data"].Value = TelleRo.TelleRo.DefaultRFID.TotalLen / 2;
                    }
                    else
                    {
                        Grid_TagData.Rows[0].Cells["Col_Data"].Value = TelleRo.TelleRo.DefaultRFID.TotalLen;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
            }
        }

        /// <summary>
        /// This records the clicked cell so a later CheckGridValue knows which cell to check.
        /// </summary>
        private void Grid_TagData_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Clicks in any column are recorded, and CheckGridValue then ignores cells outside
                // the data column.
                m_nColIdx = e.ColumnIndex;
                m_nRowIdx = e.RowIndex;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
            }
        }

        /// <summary>
        /// This also fires when code sets a cell value, so values from import, prompts and tag
        /// reads are clamped too.
        /// </summary>
        /// <summary>
        /// Set while a changed cell is checked: Mono raises CellValueChanged for each value that
        /// CheckGridValue writes back (.NET only for an unequal one), which would check it again without end.
        /// </summary>
        private bool m_bCheckingCell;

        private void Grid_TagData_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (m_bCheckingCell) return;
            m_bCheckingCell = true;
            try
            {
                // Changes in any column, including code-set Unit or Range cells, move the
                // remembered cell; CheckGridValue then returns early unless the change was in the
                // data column.
                m_nColIdx = e.ColumnIndex;
                m_nRowIdx = e.RowIndex;
                CheckGridValue();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
            }
            finally
            {
                m_bCheckingCell = false;
            }
        }

        /// <summary>
        /// Clamps the remembered data cell to what its tag field can hold and writes the cleaned
        /// value back. String fields are cut by length, and numeric fields are clamped by BitLen,
        /// sign and Decimal. Errors are shown in a message box rather than thrown.
        /// </summary>
        private void CheckGridValue()
        {
            try
            {
                // Column 3 is Col_Data by the order the designer adds the columns (Name, Desc,
                // Remark, Data, ...). Reordering the columns changes which cell gets validated.
                // Only the one cell last recorded in m_nRowIdx/m_nColIdx is checked, so calls from
                // the write and save buttons re-check just the last clicked or changed cell.
                if (m_nColIdx != 3)
                    return;
                // Header clicks report row -1.
                if (m_nRowIdx < 0)
                    return;
                string tTextData;
                // A null cell is treated as empty text, which both converters turn into 0.
                if (Grid_TagData.Rows[m_nRowIdx].Cells[m_nColIdx].Value == null)
                    tTextData = "";
                else
                    tTextData = Grid_TagData.Rows[m_nRowIdx].Cells[m_nColIdx].Value.ToString();
                // Both readings are taken here; the field's data type decides which one is used.
                long iVal = ChangeToNumeric(tTextData);
                double dVal = ChangeToDouble(tTextData);
              
                if (m_nRowIdx == 0)
                {
                    // The TotalLen limit is 65535, or 32767 when the PartNo row ends in "-2",
                    // because the shown value is doubled when sent. The lower bound is 1.
                    int tMaxTagLength = 65535;
                    // PartNo is looked up by name in the grid text, so an unsaved PartNo edit
                    // already decides the limit.
                    for (int i = 0; i < Grid_TagData.Rows.Count; i++)
                    {
                        if (Grid_TagData.Rows[i].Cells["Col_Name"].Value == null)
                            continue;
                        if (Grid_TagData.Rows[i].Cells["Col_Name"].Value.ToString() == "PartNo")
                        {
                            string tPartNo = Grid_TagData.Rows[i].Cells["Col_Data"].Value.ToString();
                            if ((tPartNo.Length > 1) && (tPartNo.Substring(tPartNo.Length-2) == "-2"))
                                tMaxTagLength = tMaxTagLength / 2;
                        }
                    }
                    // For example, 70000 becomes 65535; with a "-2" PartNo, 40000 becomes 32767; 0
                    // or empty text becomes 1.
                    iVal = CheckNumericRange(iVal, 1, tMaxTagLength);
                    Grid_TagData.Rows[m_nRowIdx].Cells[m_nColIdx].Value = iVal;
                    return;
                }

                // Grid rows are offset by one from the field list because row 0 is the TotalLen
                // row. Row r holds field r-1.
                int tTagIndex = m_nRowIdx - 1;
                string[] tFieldNameList;
                RFID.TagField_Define tTagData;
                if (RBtn_MediaTag.Checked)
                {
                    tFieldNameList = mRFID_Dalneto.MediaTag.GetFieldNameList();
                    // The field definition comes from the working tag of the selected kind, which
                    // gives its type, BitLen and Decimal.
                    tTagData = mRFID_Dalneto.MediaTag.GetTagField(tFieldNameList[tTagIndex]);
                }
                else
                {
                    tFieldNameList = mRFID_Dalneto.RibbonTag.GetFieldNameList();
                    tTagData = mRFID_Dalneto.RibbonTag.GetTagField(tFieldNameList[tTagIndex]);
                }

                if (tTagData.DataType == RFID.TagFieldType.String)
                {
                    // Characters above code 255 are dropped. The loop runs backwards so the
                    // removals do not shift indices it has yet to visit.
                    for (int i = tTextData.Length - 1; i >= 0; i--)
                    {
                        if (tTextData[i] > 255)
                            tTextData = tTextData.Remove(i, 1);
                    }
                    // String fields hold one character per 8 bits. BitLen 64 allows 8 characters,
                    // and anything longer is cut.
                    int tMaxLen = tTagData.BitLen / 8;
                    if (tTextData.Length > tMaxLen)
                        tTextData = tTextData.Substring(0, tMaxLen);
                    // When CheckGridValue is called from a button rather than the handler, this
                    // write re-enters through CellValueChanged for the same cell.
                    Grid_TagData.Rows[m_nRowIdx].Cells[m_nColIdx].Value = tTextData;
                    // Editing PartNo can switch the "-2" rule on or off, so TotalLen in row 0 is
                    // re-clamped and its range text is rewritten here.
                    if ((Grid_TagData.Rows[m_nRowIdx].Cells["Col_Name"].Value != null) && (Grid_TagData.Rows[m_nRowIdx].Cells["Col_Name"].Value.ToString()=="PartNo"))
                    {
                        int tMaxTagLength = 65535;
                        if ((tTextData.Length > 1) && (tTextData.Substring(tTextData.Length - 2) == "-2"))
                            tMaxTagLength = tMaxTagLength / 2;
                        if (Grid_TagData.Rows[0].Cells["Col_Data"].Value == null)
                            Grid_TagData.Rows[0].Cells["Col_Data"].Value = "";
                        // A blank or non-numeric TotalLen is treated as 0 and so is raised to 1.
                        if (!long.TryParse(Grid_TagData.Rows[0].Cells["Col_Data"].Value.ToString(), out iVal))
                            iVal = 0;
                        iVal = CheckNumericRange(iVal, 1, tMaxTagLength);
                        // From a button call this write re-enters through CellValueChanged and
                        // moves the remembered cell to row 0.
                        Grid_TagData.Rows[0].Cells["Col_Data"].Value = iVal;
                        Grid_TagData.Rows[0].Cells["Col_Range"].Value = "0~" + tMaxTagLength;
                    }
                }
                else if (tTagData.DataType == RFID.TagFieldType.Unsigned)
                {
                    if (tTagData.Decimal < 1)
                    {
                        // For BitLen 12 the unsigned limit is 2^12 - 1 = 4095.
                        int tMaxVal = (int)(Math.Pow(2, tTagData.BitLen) - 1);
                        // For example, with BitLen 12, input 5000 becomes 4095, and "-3" keeps its
                        // leading minus, falls below 0 and becomes 0.
                        iVal = CheckNumericRange(iVal, 0, tMaxVal);
                        Grid_TagData.Rows[m_nRowIdx].Cells[m_nColIdx].Value = iVal;
                    }
                    else
                    {
                        // The scaled unsigned limit is (2^BitLen - 1) / 10^Decimal. For BitLen 16
                        // and Decimal 1 that is 6553.5.
                        double tMaxVal = (Math.Pow(2, tTagData.BitLen) - 1) / Math.Pow(10, tTagData.Decimal);
                        // For example, with BitLen 16 and Decimal 1, input 70000 becomes 6553.5,
                        // which is shown as "6553.5".
                        dVal = CheckDoubleRange(dVal, 0, tMaxVal);
                        Grid_TagData.Rows[m_nRowIdx].Cells[m_nColIdx].Value = String.Format("{0:F" + tTagData.Decimal + "}", dVal);
                    }
                }
                else
                {
                    if (tTagData.Decimal < 1)
                    {
                        // The signed limits are 1-2^(n-1) to 2^(n-1). For BitLen 8 that gives -127
                        // to 128.
                        int tMaxVal = (int)(Math.Pow(2, (tTagData.BitLen - 1)));
                        int tMinVal = 1 - tMaxVal;
                        // For example, with BitLen 8, input -200 becomes -127 and 300 becomes 128.
                        iVal = CheckNumericRange(iVal, tMinVal, tMaxVal);
                        Grid_TagData.Rows[m_nRowIdx].Cells[m_nColIdx].Value = iVal;
                    }
                    else
                    {
                        // For BitLen 16 and Decimal 2 the signed limits come to -327.67 to 327.68.
                        double tMaxVal = Math.Pow(2, (tTagData.BitLen - 1)) / Math.Pow(10, tTagData.Decimal);
                        double tMinVal = (1 - Math.Pow(2, (tTagData.BitLen - 1))) / Math.Pow(10, tTagData.Decimal);
                        // For example, with BitLen 16 and Decimal 2, input -500 becomes -327.67,
                        // which is shown with two decimals.
                        dVal = CheckDoubleRange(dVal, tMinVal, tMaxVal);
                        Grid_TagData.Rows[m_nRowIdx].Cells[m_nColIdx].Value = String.Format("{0:F" + tTagData.Decimal + "}", dVal);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
            }
        }

        /// <summary>
        /// Reduces text to an optional leading minus and digits and parses it as a long. For
        /// example, "a-1" becomes 1, because the minus sits at index 1 when it is checked and is
        /// removed.
        /// </summary>
        private long ChangeToNumeric(string mTextData)
        {
            long iRet;
            try
            {
                // Every character other than 0-9 is removed, including '.', except a leading '-'.
                // So "-12" stays -12 and "1.5" becomes 15. The loop runs backwards so each Remove
                // leaves the unvisited indices in place.
                for (int i = mTextData.Length - 1; i >= 0; i--)
                    if (!(System.Text.RegularExpressions.Regex.IsMatch(mTextData.Substring(i, 1), "^[0-9]+$")) && !(i == 0 && mTextData[i] == '-'))
                        mTextData = mTextData.Remove(i, 1);

                // A lone "-" or text with no digits, such as "abc", becomes 0.
                if (mTextData.Trim() == "" || mTextData == "-")
                    mTextData = "0";
                // A digit string too long for a long becomes long.MaxValue, which the caller then
                // clamps to the field's maximum. Empty input has already become 0.
                if (!long.TryParse(mTextData, out iRet))
                    iRet = long.MaxValue;
                return iRet;
            }
            catch(Exception ex)
            {
                // On an exception the message is shown and 0 is returned.
                MessageBox.Show(this, ex.ToString());
            }
            return 0;
        }

        /// <summary>
        /// Works like ChangeToNumeric but keeps '.', so "12.5kg" becomes 12.5. double.TryParse uses
        /// the current culture's number format.
        /// </summary>
        private double ChangeToDouble(string mTextData)
        {
            double dRet;
            try
            {
                // Only digits, '.' and a leading '-' are kept. Input such as "1.2.3" then fails to
                // parse and becomes double.MaxValue, which the caller clamps to the field's maximum.
                for (int i = mTextData.Length - 1; i >= 0; i--)
                    if (!(System.Text.RegularExpressions.Regex.IsMatch(mTextData.Substring(i, 1), "^[0-9]+$")))
                        if (mTextData.Substring(i, 1) != "." && !(i == 0 && mTextData[i] == '-'))
                            mTextData = mTextData.Remove(i, 1);

                if (mTextData.Trim() == "" || mTextData == "-")
                    mTextData = "0";
                if (!double.TryParse(mTextData, out dRet))
                    dRet = double.MaxValue;
                return dRet;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
            }
            return 0;
        }

        /// <summary>
        /// This returns nMin when the value is below it, otherwise nMax when the value is above it.
        /// </summary>
        private long CheckNumericRange(long nVal, long nMin, long nMax)
        {
            if (nVal < nMin)
                return nMin;
            else if (nVal > nMax)
                return nMax;
            else
                return nVal;
        }

        /// <summary>
        /// Same rule for doubles; a double.MaxValue from ChangeToDouble comes back as dMax.
        /// </summary>
        private double CheckDoubleRange(double dVal, double dMin, double dMax)
        {
            if (dVal < dMin)
                return dMin;
            else if (dVal > dMax)
                return dMax;
            else
                return dVal;
        }

        /// <summary>
        /// Moves the selected non-output names to the end of the output list and reselects a
        /// neighbour. With A, B, C and C selected, tIdx is 1 and B is selected afterwards; with A
        /// selected, tIdx stays 0 and B, now first, is selected.
        /// </summary>
        private void Btn_Add_Click(object sender, System.EventArgs e)
        {
            int tIdx = 0;
            string tStr;
            ArrayList tArray = new ArrayList();

            // The selected items are copied first, because removing items while walking
            // SelectedItems would change that collection.
            for (int i = 0; i < ListBox_NonOutput.SelectedItems.Count; i++)
            {
                tStr = ListBox_NonOutput.SelectedItems[i].ToString();
                tArray.Add(tStr);
                tIdx = ListBox_NonOutput.Items.IndexOf(tStr);
                // tIdx ends up as the index of the last selected item, moved back one if that item
                // was last in the list. This way a neighbour can be reselected after the removal.
                if (tIdx != 0)
                {
                    if (tIdx == ListBox_NonOutput.Items.Count - 1)
                        tIdx--;
                }
            }

            for (int i = 0; i < tArray.Count; i++)
            {
                ListBox_NonOutput.Items.Remove(tArray[i]);
                // Output items are appended, so output order is the order in which they were
                // added, and InfoString keeps that order.
                ListBox_Output.Items.Add(tArray[i]);
            }

            // The list may have shrunk below tIdx, in which case nothing is selected.
            if (ListBox_NonOutput.Items.Count > tIdx)
                ListBox_NonOutput.SelectedIndex = tIdx;
        }

        /// <summary>
        /// Mirrors Btn_Add_Click from the output list to the non-output list, with the same choice
        /// of neighbour to reselect.
        /// </summary>
        private void Btn_Del_Click(object sender, System.EventArgs e)
        {
            int tIdx = 0;
            string tStr;
            ArrayList tArray = new ArrayList();

            for (int i = 0; i < ListBox_Output.SelectedItems.Count; i++)
            {
                tStr = ListBox_Output.SelectedItems[i].ToString();
                tArray.Add(tStr);
                tIdx = ListBox_Output.Items.IndexOf(tStr);
                if (tIdx != 0)
                {
                    if (tIdx == ListBox_Output.Items.Count - 1)
                        tIdx--;
                }
            }

            for (int i = 0; i < tArray.Count; i++)
            {
                ListBox_Output.Items.Remove(tArray[i]);
                ListBox_NonOutput.Items.Add(tArray[i]);
            }

            // The reselect runs before the sort below, so the index refers to the output list
            // only.
            if (ListBox_Output.Items.Count > tIdx)
                ListBox_Output.SelectedIndex = tIdx;

            // Items come back in grid row order, not in the order they were removed.
            SortNonOutputList();
        }

        /// <summary>
        /// Moves every non-output name to the end of the output list in its current order; no sort
        /// is applied.
        /// </summary>
        private void Btn_AddAll_Click(object sender, System.EventArgs e)
        {
            string tStr;
            ArrayList tArray = new ArrayList();

            for (int i = 0; i < ListBox_NonOutput.Items.Count; i++)
            {
                tStr = ListBox_NonOutput.Items[i].ToString();
                tArray.Add(tStr);
            }

            for (int i = 0; i < tArray.Count; i++)
            {
                ListBox_NonOutput.Items.Remove(tArray[i]);
                ListBox_Output.Items.Add(tArray[i]);
            }
        }

        /// <summary>
        /// Moves every output name back and restores grid row order through SortNonOutputList.
        /// </summary>
        private void Btn_DelAll_Click(object sender, System.EventArgs e)
        {
            string tStr;
            ArrayList tArray = new ArrayList();

            for (int i = 0; i < ListBox_Output.Items.Count; i++)
            {
                tStr = ListBox_Output.Items[i].ToString();
                tArray.Add(tStr);
            }

            for (int i = 0; i < tArray.Count; i++)
            {
                ListBox_Output.Items.Remove(tArray[i]);
                ListBox_NonOutput.Items.Add(tArray[i]);
            }

            SortNonOutputList();
        }

        /// <summary>
        /// This rebuilds the non-output list in grid row order, matching on Col_Desc. Any list
        /// entry that matches no row's description is dropped.
        /// </summary>
        private void SortNonOutputList()
        {
            ArrayList tArray = new ArrayList();
            // Row 0's Col_Desc is the TotalLen display name, so the total-length entry sorts
            // first, as it was added first.
            for (int i = 0; i < Grid_TagData.RowCount; i++)
                if(ListBox_NonOutput.Items.IndexOf(Grid_TagData.Rows[i].Cells["Col_Desc"].Value.ToString()) > -1)
                    tArray.Add(Grid_TagData.Rows[i].Cells["Col_Desc"].Value.ToString());
            ListBox_NonOutput.Items.Clear();
            for (int i = 0; i < tArray.Count; i++)
                ListBox_NonOutput.Items.Add(tArray[i]);

        }

        /// <summary>
        /// Engineering read through ^XGET: fetches the current length and then the tag data for the
        /// selected kind. Unlike Btn_ReadTag_Click it does not check TagType, so a tag of the other
        /// kind loads into the selected working tag.
        /// </summary>
        private void Btn_ReadTag_XType_Click(object sender, EventArgs e)
        {
            try
            {
                EnableUI(false);

                //Get Current Length
                string tSendData;
                string tReplyData;
                string tTagType;
                if (RBtn_MediaTag.Checked)
                    tTagType = "M";
                else
                    tTagType = "R";

                // The current length is read before the data, so that the "-2" rule can halve it
                // once PartNo is known.
                tSendData = "^XGET,CURRLENGTH," + tTagType + "\r\n";
                // The length query waits 1 second; the data read below uses the user's timeout.
                m_GetDataTimeout = 1000;
                tReplyData = SendCommand(tSendData);

                string[] tRetList = tReplyData.Split(',');
                int tTotalLen;
                // Replies are expected as three comma-separated fields, with the second equal to
                // the requested tag kind. A length error leaves TotalLen at 0 but still goes on to
                // read the tag data.
                if ((tRetList.Length != 3) || (tRetList[1] != tTagType))
                {
                    MessageBox.Show("RFID Read Error. Data = " + tReplyData);
                    tTotalLen = 0;
                }
                else
                {
                    // The raw length is shown first. InitTagGrid below does not touch row 0's data
                    // cell, so only the "-2" case overwrites it with half.
                    Grid_TagData.Rows[0].Cells["Col_Data"].Value = tRetList[2];
                    // tTotalLen is kept only for the "-2" halving after the data read.
                    if (!int.TryParse(tRetList[2], out tTotalLen))
                        tTotalLen = 0;
                }

                //Get Tag Data
                tSendData = "^XGET,TAGDATA," + tTagType + "\r\n";
                m_GetDataTimeout = ((int)NumUpDn_Timeout.Value) * 1000;
                tReplyData = SendCommand(tSendData);
                tRetList = tReplyData.Split(',');
                if ((tRetList.Length != 3) || (tRetList[1] != tTagType))
                {
                    MessageBox.Show("RFID Read Error. Data = " + tReplyData);
                }
                else
                {
                    string[] tTrimString = { "\r\n", "\r", "\n" };
                    // Only the first line of the hex field is used as tag data.
                    string[] tHexArray = tRetList[2].Split(tTrimString, StringSplitOptions.None);
                    string tPartNo;
                    if (RBtn_MediaTag.Checked)
                    {
                        // Only the selected working tag is replaced; the other kind keeps its
                        // data.
                        mRFID_Dalneto.MediaTag.SetUseHexData(tHexArray[0]);
                        tPartNo = mRFID_Dalneto.MediaTag.GetTagField("PartNo").Value;
                    }
                    else
                    {
                        mRFID_Dalneto.RibbonTag.SetUseHexData(tHexArray[0]);
                        tPartNo = mRFID_Dalneto.RibbonTag.GetTagField("PartNo").Value;
                    }

                    // When this branch is skipped on a data error, the grid keeps its old fields
                    // together with the new length.
                    InitTagGrid();
                    if ((tPartNo.Length > 1) && (tPartNo.Substring(tPartNo.Length - 2) == "-2"))
                    {
                        // Without "-2" the raw length set earlier stays. After a length error with
                        // a "-2" PartNo, 0 is written and CellValueChanged raises it to 1.
                        Grid_TagData.Rows[0].Cells["Col_Data"].Value = tTotalLen / 2;
                    }
                }
                Grid_TagData.Refresh();
                this.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
            }
            EnableUI(true);
        }

        /// <summary>
        /// This writes through the ENGINEER, ENCODE and ALLINFO commands. ENCODE must reply "ENCODE
        /// SUCCESS" and ALLINFO "WRITE SUCCESS" (trimmed, case-insensitive). Only failures are
        /// reported; success shows no message.
        /// </summary>
        private void Btn_WriteTag_XType_Click(object sender, EventArgs e)
        {
            // Engineering write through ^XSET after the ENGINEER command, sending the tag kind,
            // length and hex data in one ALLINFO command.
            try
            {
                EnableUI(false);

                // No TagType forcing or prompts happen here, unlike Btn_WriteTag_Click; the grid
                // is clamped and packed as it stands.
                CheckGridValue();
                SaveGridToLocalParameter();

                string tUseData;
                string tNewType;
                string tPartNo;
                if (RBtn_MediaTag.Checked)
                {
                    tNewType = "M";
                    tUseData = mRFID_Dalneto.MediaTag.GetUseHexData();
                    tPartNo = mRFID_Dalneto.MediaTag.GetTagField("PartNo").Value;
                }
                else
                {
                    tNewType = "R";
                    tUseData = mRFID_Dalneto.RibbonTag.GetUseHexData();
                    tPartNo = mRFID_Dalneto.RibbonTag.GetTagField("PartNo").Value;
                }

                //Set Engineer?
                string tSendStr = "~~INTERNALCOMMANDRFID,ENGINEER\r\n";
                m_GetDataTimeout = 100;
                // The ENGINEER reply is not checked; ENCODE's reply is the first one that can stop
                // the write.
                SendCommand(tSendStr);

                //Set Tag Type
                tSendStr = "^XSET,RFID,ENCODE," + tNewType + "\r\n";
                m_GetDataTimeout = 100;
                string tRetData = SendCommand(tSendStr);
                // The match is exact after upper-casing and trimming, so "encode success" with a
                // line break passes, but any extra text fails.
                if(tRetData.ToUpper().Trim() != "ENCODE SUCCESS")
                {
                    MessageBox.Show("Encode Fail! Return Code = " + tRetData);
                    EnableUI(true);
                    return;
                }

                if ((tPartNo.Length > 1) && (tPartNo.Substring(tPartNo.Length - 2) == "-2"))
                {
                    int tTotalLen;
                    if (!int.TryParse(Grid_TagData.Rows[0].Cells["Col_Data"].Value.ToString(), out tTotalLen))
                        tTotalLen = 0;
                    // For example, a grid length of 300 is sent as 600 in the ALLINFO command.
                    tSendStr = "^XSET,RFID,ALLINFO," + tNewType + "," + (tTotalLen * 2).ToString() + "," + tUseData + "\r\n";
                }
                else
                {
                    tSendStr = "^XSET,RFID,ALLINFO," + tNewType + "," + Grid_TagData.Rows[0].Cells["Col_Data"].Value.ToString() + "," + tUseData + "\r\n";
                }

                m_GetDataTimeout = ((int)NumUpDn_Timeout.Value) * 1000;
                tRetData = SendCommand(tSendStr);
                if (tRetData.ToUpper().Trim() != "WRITE SUCCESS")
                {
                    MessageBox.Show("Write Fail! Return Code = " + tRetData);
                    EnableUI(true);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
            }
            EnableUI(true);
        }

        /// <summary>
        /// This writes only the total length for the selected tag kind, doubled for a "-2" PartNo.
        /// </summary>
        private void Btn_WriteTagLen_Click(object sender, System.EventArgs e)
        {
            try
            {
                EnableUI(false);

                // The data is packed even though only the length is sent, so the working tag is
                // updated as a side effect.
                CheckGridValue();
                SaveGridToLocalParameter();

                string tNewType;
                string tPartNo;
                if (RBtn_MediaTag.Checked)
                {
                    tNewType = "M";
                    tPartNo = mRFID_Dalneto.MediaTag.GetTagField("PartNo").Value;
                }
                else
                {
                    tNewType = "R";
                    tPartNo = mRFID_Dalneto.RibbonTag.GetTagField("PartNo").Value;
                }

                //Set Engineer?
                string tSendStr = "~~INTERNALCOMMANDRFID,ENGINEER\r\n";
                m_GetDataTimeout = 100;
                SendCommand(tSendStr);

                int tTotalLen;
                // A non-numeric length becomes 0.
                if (!int.TryParse(Grid_TagData.Rows[0].Cells["Col_Data"].Value.ToString(), out tTotalLen))
                    tTotalLen = 0;

                //Write Tag Length
                if ((tPartNo.Length > 1) && (tPartNo.Substring(tPartNo.Length - 2) == "-2"))
                    tSendStr = "~WB," + tNewType + ",9999999," + (tTotalLen * 2).ToString() + "\r\n";
                else
                    tSendStr = "~WB," + tNewType + ",9999999," + tTotalLen.ToString() + "\r\n";
                m_GetDataTimeout = 100;
                // The reply is not inspected, so no success or failure message follows.
                SendCommand(tSendStr);            
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
            }
            EnableUI(true);
        }
        #endregion

        #region Port Command

        /// <summary>
        /// Each call creates a new GlobalPrint, which takes its timeout from m_GetDataTimeout.
        /// Callers therefore set that field just before calling. While the log box is visible,
        /// every command and reply is appended to it.
        /// </summary>
        private string SendCommand(string CommandStr)
        {
            // The command text already ends in CR LF, so each logged command starts on a new line.
            if (Txt_ShowCmd.Visible)
            {
                Txt_ShowCmd.Text += "[Send Command]\r\n";
                Txt_ShowCmd.Text += CommandStr;
            }

            // The dialog's progress bar is passed by reference to GlobalPrint.
            TelleRo.GlobalPrint tGPrt = new TelleRo.GlobalPrint(m_Printjob, ref ProgBarX);
            tGPrt.Timeout = m_GetDataTimeout;
            tGPrt.OneLineReply = true;
            // The reply is returned unchecked; each caller parses and judges it.
            string tRetData = tGPrt.SendCommand(CommandStr);

            if (Txt_ShowCmd.Visible)
            {
                Txt_ShowCmd.Text += "[Read Data]\r\n";
                Txt_ShowCmd.Text += tRetData + "\r\n";
            }
            return tRetData;
        }

        #endregion

        #region Grid Edit
        /// <summary>
        /// Key sequences are suspended while a cell is being edited.
        /// </summary>
        private void Grid_TagData_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Set for any cell that enters edit mode, not only data cells.
            m_bSkipKeyPress = true;
        }

        private void Grid_TagData_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Key tracking resumes once the edit ends, whether it was committed or cancelled.
            m_bSkipKeyPress = false;
        }

        /// <summary>
        /// This draws 1-based row numbers in the row header, 10 px in and 4 px down from the row's
        /// corner.
        /// </summary>
        private void Grid_TagData_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Row numbers are 1-based, so the TotalLen row shows 1 and field i, in grid row i+1,
            // shows i+2.
            SolidBrush b = new SolidBrush(Grid_TagData.RowHeadersDefaultCellStyle.ForeColor);
            e.Graphics.DrawString((e.RowIndex + 1).ToString(), Grid_TagData.DefaultCellStyle.Font, b, e.RowBounds.Location.X+10, e.RowBounds.Location.Y+4);
        }

        #endregion

        /// <summary>
        /// A bare number N is shown as "0 ~ N"; any other range text is shown unchanged.
        /// </summary>
        private string GetRangeString(string mRange)
        {
            if (Func.IsNumeric(mRange))
                return "0 ~ " + mRange;
            else
                return mRange;
        }

        #region Print Setting

        /// <summary>
        /// Print info is allowed only with printing enabled. Disabling printing also unchecks it.
        /// </summary>
        private void CheckPrintInfoEnable()
        {
            // PrintInfo is usable only while printing is enabled; Load_RFID and the checkbox
            // handler both go through this rule.
            if (Chk_EnablePrint.Checked)
            {
                Chk_PrintInfo.Enabled = true;
            }
            else
            {
                Chk_PrintInfo.Enabled = false; 
                Chk_PrintInfo.Checked = false;
            }
        }

        /// <summary>
        /// Also fires when Load_RFID sets the checkbox, which is why Load_RFID applies the rule
        /// again after restoring PrintInfo.
        /// </summary>
        private void Chk_EnablePrint_CheckedChanged(object sender, EventArgs e)
        {
            CheckPrintInfoEnable();
        }

        #endregion

		/// <summary>
		/// Disposes the designer container on an explicit Dispose; the base Form then disposes its
		/// child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer-built layout. It creates the controls, loads their texts and positions from the
		/// form resources, and wires the events the dialog runs on: Load, KeyPress with KeyPreview
		/// on, the grid's edit, click, value-change and row-paint events, and the media radio
		/// button's CheckedChanged.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RFID_Setup));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.RBtn_RibbonTag = new System.Windows.Forms.RadioButton();
            this.RBtn_MediaTag = new System.Windows.Forms.RadioButton();
            this.Btn_Exit = new DevComponents.DotNetBar.ButtonX();
            this.Btn_ReadTag = new DevComponents.DotNetBar.ButtonX();
            this.ProgBarX = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.Pnl_Main = new DevComponents.DotNetBar.PanelEx();
            this.Pnl_Btm = new DevComponents.DotNetBar.PanelEx();
            this.Chk_LockTag = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Btn_GoDefault = new DevComponents.DotNetBar.ButtonX();
            this.Btn_SaveToDefault = new DevComponents.DotNetBar.ButtonX();
            this.TabCtrl = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.Grp_TagData = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Txt_ShowCmd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.Grid_TagData = new System.Windows.Forms.DataGridView();
            this.Col_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Range = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_HexData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_BlockPos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_BitPos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_BitLen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Decimal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Grp_Action = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Grp_XType = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Btn_WriteTagLen = new DevComponents.DotNetBar.ButtonX();
            this.Btn_WriteTag_XType = new DevComponents.DotNetBar.ButtonX();
            this.Btn_ReadTag_XType = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Import = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Export = new DevComponents.DotNetBar.ButtonX();
            this.Btn_WriteTag = new DevComponents.DotNetBar.ButtonX();
            this.Btn_ShowBinary = new DevComponents.DotNetBar.ButtonX();
            this.Btn_ShowHex = new DevComponents.DotNetBar.ButtonX();
            this.Grp_Timeout = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.NumUpDn_WaitPrint = new System.Windows.Forms.NumericUpDown();
            this.Lbl_WaitPrint = new DevComponents.DotNetBar.LabelX();
            this.Lbl_WaitTime = new DevComponents.DotNetBar.LabelX();
            this.NumUpDn_Timeout = new System.Windows.Forms.NumericUpDown();
            this.Grp_TagType = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Tab_RFID_Setup = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.Grp_OutputSetup = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Cbo_Angle = new System.Windows.Forms.ComboBox();
            this.Lbl_Angle = new DevComponents.DotNetBar.LabelX();
            this.Lbl_NonOutput = new DevComponents.DotNetBar.LabelX();
            this.Lbl_Output = new DevComponents.DotNetBar.LabelX();
            this.Btn_DelAll = new System.Windows.Forms.Button();
            this.Btn_Del = new System.Windows.Forms.Button();
            this.Btn_AddAll = new System.Windows.Forms.Button();
            this.Btn_Add = new System.Windows.Forms.Button();
            this.ListBox_Output = new System.Windows.Forms.ListBox();
            this.Cbo_Font = new System.Windows.Forms.ComboBox();
            this.ListBox_NonOutput = new System.Windows.Forms.ListBox();
            this.Chk_EnablePrint = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.NumUpDn_PosY = new System.Windows.Forms.NumericUpDown();
            this.Lbl_PosX = new DevComponents.DotNetBar.LabelX();
            this.Chk_PrintInfo = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Lbl_PosY = new DevComponents.DotNetBar.LabelX();
            this.NumUpDn_PosX = new System.Windows.Forms.NumericUpDown();
            this.Lbl_Font = new DevComponents.DotNetBar.LabelX();
            this.Tab_Print_Setup = new DevComponents.DotNetBar.TabItem(this.components);
            this.Pnl_Main.SuspendLayout();
            this.Pnl_Btm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabCtrl)).BeginInit();
            this.TabCtrl.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.Grp_TagData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_TagData)).BeginInit();
            this.Grp_Action.SuspendLayout();
            this.Grp_XType.SuspendLayout();
            this.Grp_Timeout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumUpDn_WaitPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumUpDn_Timeout)).BeginInit();
            this.Grp_TagType.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.Grp_OutputSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumUpDn_PosY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumUpDn_PosX)).BeginInit();
            this.SuspendLayout();
            // RBtn_RibbonTag
            resources.ApplyResources(this.RBtn_RibbonTag, "RBtn_RibbonTag");
            this.RBtn_RibbonTag.Name = "RBtn_RibbonTag";
            this.RBtn_RibbonTag.UseVisualStyleBackColor = true;
            // RBtn_MediaTag
            resources.ApplyResources(this.RBtn_MediaTag, "RBtn_MediaTag");
            this.RBtn_MediaTag.Checked = true;
            this.RBtn_MediaTag.Name = "RBtn_MediaTag";
            this.RBtn_MediaTag.TabStop = true;
            this.RBtn_MediaTag.UseVisualStyleBackColor = true;
            this.RBtn_MediaTag.CheckedChanged += new System.EventHandler(this.RBtn_MediaTag_CheckedChanged);
            // Btn_Exit
            resources.ApplyResources(this.Btn_Exit, "Btn_Exit");
            this.Btn_Exit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Exit.Name = "Btn_Exit";
            this.Btn_Exit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // Btn_ReadTag
            resources.ApplyResources(this.Btn_ReadTag, "Btn_ReadTag");
            this.Btn_ReadTag.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_ReadTag.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_ReadTag.Name = "Btn_ReadTag";
            this.Btn_ReadTag.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_ReadTag.Click += new System.EventHandler(this.Btn_ReadTag_Click);
            // ProgBarX
            resources.ApplyResources(this.ProgBarX, "ProgBarX");
            this.ProgBarX.BackgroundStyle.Class = "";
            this.ProgBarX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ProgBarX.Name = "ProgBarX";
            this.ProgBarX.TextVisible = true;
            // Pnl_Main
            resources.ApplyResources(this.Pnl_Main, "Pnl_Main");
            this.Pnl_Main.CanvasColor = System.Drawing.SystemColors.Control;
            this.Pnl_Main.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Pnl_Main.Controls.Add(this.Pnl_Btm);
            this.Pnl_Main.Controls.Add(this.TabCtrl);
            this.Pnl_Main.Name = "Pnl_Main";
            this.Pnl_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Pnl_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Pnl_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Pnl_Main.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Pnl_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Pnl_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Pnl_Main.Style.GradientAngle = 90;
            // Pnl_Btm
            resources.ApplyResources(this.Pnl_Btm, "Pnl_Btm");
            this.Pnl_Btm.CanvasColor = System.Drawing.SystemColors.Control;
            this.Pnl_Btm.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Pnl_Btm.Controls.Add(this.Chk_LockTag);
            this.Pnl_Btm.Controls.Add(this.Btn_GoDefault);
            this.Pnl_Btm.Controls.Add(this.Btn_SaveToDefault);
            this.Pnl_Btm.Controls.Add(this.Btn_Exit);
            this.Pnl_Btm.Name = "Pnl_Btm";
            this.Pnl_Btm.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Pnl_Btm.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Pnl_Btm.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Pnl_Btm.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Pnl_Btm.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Pnl_Btm.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Pnl_Btm.Style.GradientAngle = 90;
            // Chk_LockTag
            resources.ApplyResources(this.Chk_LockTag, "Chk_LockTag");
            this.Chk_LockTag.BackgroundStyle.Class = "";
            this.Chk_LockTag.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Chk_LockTag.Name = "Chk_LockTag";
            this.Chk_LockTag.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // Btn_GoDefault
            resources.ApplyResources(this.Btn_GoDefault, "Btn_GoDefault");
            this.Btn_GoDefault.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_GoDefault.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_GoDefault.Name = "Btn_GoDefault";
            this.Btn_GoDefault.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_GoDefault.Click += new System.EventHandler(this.Btn_GoDefault_Click);
            // Btn_SaveToDefault
            resources.ApplyResources(this.Btn_SaveToDefault, "Btn_SaveToDefault");
            this.Btn_SaveToDefault.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_SaveToDefault.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_SaveToDefault.Name = "Btn_SaveToDefault";
            this.Btn_SaveToDefault.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_SaveToDefault.Click += new System.EventHandler(this.Btn_SaveToDefault_Click);
            // TabCtrl
            resources.ApplyResources(this.TabCtrl, "TabCtrl");
            this.TabCtrl.BackColor = System.Drawing.Color.Transparent;
            this.TabCtrl.CanReorderTabs = true;
            this.TabCtrl.Controls.Add(this.tabControlPanel1);
            this.TabCtrl.Controls.Add(this.tabControlPanel2);
            this.TabCtrl.Name = "TabCtrl";
            this.TabCtrl.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.TabCtrl.SelectedTabIndex = 0;
            this.TabCtrl.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.TabCtrl.Tabs.Add(this.Tab_RFID_Setup);
            this.TabCtrl.Tabs.Add(this.Tab_Print_Setup);
            // tabControlPanel1
            resources.ApplyResources(this.tabControlPanel1, "tabControlPanel1");
            this.tabControlPanel1.Controls.Add(this.Grp_TagData);
            this.tabControlPanel1.Controls.Add(this.Grp_Action);
            this.tabControlPanel1.Controls.Add(this.ProgBarX);
            this.tabControlPanel1.Controls.Add(this.Grp_Timeout);
            this.tabControlPanel1.Controls.Add(this.Grp_TagType);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabItem = this.Tab_RFID_Setup;
            // Grp_TagData
            resources.ApplyResources(this.Grp_TagData, "Grp_TagData");
            this.Grp_TagData.BackColor = System.Drawing.Color.Transparent;
            this.Grp_TagData.CanvasColor = System.Drawing.SystemColors.Control;
            this.Grp_TagData.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Grp_TagData.Controls.Add(this.Txt_ShowCmd);
            this.Grp_TagData.Controls.Add(this.Grid_TagData);
            this.Grp_TagData.Name = "Grp_TagData";
            this.Grp_TagData.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Grp_TagData.Style.BackColorGradientAngle = 90;
            this.Grp_TagData.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Grp_TagData.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_TagData.Style.BorderBottomWidth = 1;
            this.Grp_TagData.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Grp_TagData.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_TagData.Style.BorderLeftWidth = 1;
            this.Grp_TagData.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_TagData.Style.BorderRightWidth = 1;
            this.Grp_TagData.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_TagData.Style.BorderTopWidth = 1;
            this.Grp_TagData.Style.Class = "";
            this.Grp_TagData.Style.CornerDiameter = 4;
            this.Grp_TagData.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.Grp_TagData.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.Grp_TagData.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Grp_TagData.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.Grp_TagData.StyleMouseDown.Class = "";
            this.Grp_TagData.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Grp_TagData.StyleMouseOver.Class = "";
            this.Grp_TagData.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // Txt_ShowCmd
            resources.ApplyResources(this.Txt_ShowCmd, "Txt_ShowCmd");
            this.Txt_ShowCmd.Border.Class = "TextBoxBorder";
            this.Txt_ShowCmd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Txt_ShowCmd.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("Txt_ShowCmd.ButtonCustom.DisplayPosition")));
            this.Txt_ShowCmd.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("Txt_ShowCmd.ButtonCustom.Image")));
            this.Txt_ShowCmd.ButtonCustom.Text = resources.GetString("Txt_ShowCmd.ButtonCustom.Text");
            this.Txt_ShowCmd.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("Txt_ShowCmd.ButtonCustom2.DisplayPosition")));
            this.Txt_ShowCmd.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("Txt_ShowCmd.ButtonCustom2.Image")));
            this.Txt_ShowCmd.ButtonCustom2.Text = resources.GetString("Txt_ShowCmd.ButtonCustom2.Text");
            this.Txt_ShowCmd.Name = "Txt_ShowCmd";
            // Grid_TagData
            resources.ApplyResources(this.Grid_TagData, "Grid_TagData");
            this.Grid_TagData.AllowUserToAddRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid_TagData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid_TagData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid_TagData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_Name,
            this.Col_Desc,
            this.Col_Remark,
            this.Col_Data,
            this.Col_Unit,
            this.Col_Range,
            this.Col_HexData,
            this.Col_BlockPos,
            this.Col_BitPos,
            this.Col_BitLen,
            this.Col_Decimal});
            this.Grid_TagData.Name = "Grid_TagData";
            this.Grid_TagData.RowTemplate.Height = 24;
            this.Grid_TagData.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.Grid_TagData_CellBeginEdit);
            this.Grid_TagData.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_TagData_CellEndEdit);
            this.Grid_TagData.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Grid_TagData_CellMouseClick);
            this.Grid_TagData.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_TagData_CellValueChanged);
            this.Grid_TagData.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.Grid_TagData_RowPostPaint);
            // Col_Name
            resources.ApplyResources(this.Col_Name, "Col_Name");
            this.Col_Name.Name = "Col_Name";
            this.Col_Name.ReadOnly = true;
            this.Col_Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // Col_Desc
            resources.ApplyResources(this.Col_Desc, "Col_Desc");
            this.Col_Desc.Name = "Col_Desc";
            this.Col_Desc.ReadOnly = true;
            this.Col_Desc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // Col_Remark
            resources.ApplyResources(this.Col_Remark, "Col_Remark");
            this.Col_Remark.Name = "Col_Remark";
            // Col_Data
            resources.ApplyResources(this.Col_Data, "Col_Data");
            this.Col_Data.Name = "Col_Data";
            this.Col_Data.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // Col_Unit
            resources.ApplyResources(this.Col_Unit, "Col_Unit");
            this.Col_Unit.Name = "Col_Unit";
            this.Col_Unit.ReadOnly = true;
            this.Col_Unit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // Col_Range
            resources.ApplyResources(this.Col_Range, "Col_Range");
            this.Col_Range.Name = "Col_Range";
            this.Col_Range.ReadOnly = true;
            this.Col_Range.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // Col_HexData
            resources.ApplyResources(this.Col_HexData, "Col_HexData");
            this.Col_HexData.Name = "Col_HexData";
            this.Col_HexData.ReadOnly = true;
            this.Col_HexData.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // Col_BlockPos
            resources.ApplyResources(this.Col_BlockPos, "Col_BlockPos");
            this.Col_BlockPos.Name = "Col_BlockPos";
            this.Col_BlockPos.ReadOnly = true;
            this.Col_BlockPos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // Col_BitPos
            resources.ApplyResources(this.Col_BitPos, "Col_BitPos");
            this.Col_BitPos.Name = "Col_BitPos";
            this.Col_BitPos.ReadOnly = true;
            this.Col_BitPos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // Col_BitLen
            resources.ApplyResources(this.Col_BitLen, "Col_BitLen");
            this.Col_BitLen.Name = "Col_BitLen";
            this.Col_BitLen.ReadOnly = true;
            this.Col_BitLen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // Col_Decimal
            resources.ApplyResources(this.Col_Decimal, "Col_Decimal");
            this.Col_Decimal.Name = "Col_Decimal";
            this.Col_Decimal.ReadOnly = true;
            this.Col_Decimal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // Grp_Action
            resources.ApplyResources(this.Grp_Action, "Grp_Action");
            this.Grp_Action.BackColor = System.Drawing.Color.Transparent;
            this.Grp_Action.CanvasColor = System.Drawing.SystemColors.Control;
            this.Grp_Action.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Grp_Action.Controls.Add(this.Grp_XType);
            this.Grp_Action.Controls.Add(this.Btn_Import);
            this.Grp_Action.Controls.Add(this.Btn_Export);
            this.Grp_Action.Controls.Add(this.Btn_ReadTag);
            this.Grp_Action.Controls.Add(this.Btn_WriteTag);
            this.Grp_Action.Controls.Add(this.Btn_ShowBinary);
            this.Grp_Action.Controls.Add(this.Btn_ShowHex);
            this.Grp_Action.Name = "Grp_Action";
            this.Grp_Action.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Grp_Action.Style.BackColorGradientAngle = 90;
            this.Grp_Action.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Grp_Action.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_Action.Style.BorderBottomWidth = 1;
            this.Grp_Action.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Grp_Action.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_Action.Style.BorderLeftWidth = 1;
            this.Grp_Action.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_Action.Style.BorderRightWidth = 1;
            this.Grp_Action.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_Action.Style.BorderTopWidth = 1;
            this.Grp_Action.Style.Class = "";
            this.Grp_Action.Style.CornerDiameter = 4;
            this.Grp_Action.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.Grp_Action.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.Grp_Action.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Grp_Action.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.Grp_Action.StyleMouseDown.Class = "";
            this.Grp_Action.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Grp_Action.StyleMouseOver.Class = "";
            this.Grp_Action.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // Grp_XType
            resources.ApplyResources(this.Grp_XType, "Grp_XType");
            this.Grp_XType.BackColor = System.Drawing.Color.Transparent;
            this.Grp_XType.CanvasColor = System.Drawing.SystemColors.Control;
            this.Grp_XType.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Grp_XType.Controls.Add(this.Btn_WriteTagLen);
            this.Grp_XType.Controls.Add(this.Btn_WriteTag_XType);
            this.Grp_XType.Controls.Add(this.Btn_ReadTag_XType);
            this.Grp_XType.Name = "Grp_XType";
            this.Grp_XType.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Grp_XType.Style.BackColorGradientAngle = 90;
            this.Grp_XType.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Grp_XType.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_XType.Style.BorderBottomWidth = 1;
            this.Grp_XType.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Grp_XType.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_XType.Style.BorderLeftWidth = 1;
            this.Grp_XType.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_XType.Style.BorderRightWidth = 1;
            this.Grp_XType.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_XType.Style.BorderTopWidth = 1;
            this.Grp_XType.Style.Class = "";
            this.Grp_XType.Style.CornerDiameter = 4;
            this.Grp_XType.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.Grp_XType.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.Grp_XType.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Grp_XType.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.Grp_XType.StyleMouseDown.Class = "";
            this.Grp_XType.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Grp_XType.StyleMouseOver.Class = "";
            this.Grp_XType.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // Btn_WriteTagLen
            resources.ApplyResources(this.Btn_WriteTagLen, "Btn_WriteTagLen");
            this.Btn_WriteTagLen.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_WriteTagLen.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_WriteTagLen.Name = "Btn_WriteTagLen";
            this.Btn_WriteTagLen.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_WriteTagLen.Click += new System.EventHandler(this.Btn_WriteTagLen_Click);
            // Btn_WriteTag_XType
            resources.ApplyResources(this.Btn_WriteTag_XType, "Btn_WriteTag_XType");
            this.Btn_WriteTag_XType.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_WriteTag_XType.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_WriteTag_XType.Name = "Btn_WriteTag_XType";
            this.Btn_WriteTag_XType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_WriteTag_XType.Click += new System.EventHandler(this.Btn_WriteTag_XType_Click);
            // Btn_ReadTag_XType
            resources.ApplyResources(this.Btn_ReadTag_XType, "Btn_ReadTag_XType");
            this.Btn_ReadTag_XType.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_ReadTag_XType.BackColor = System.Drawing.Color.Transparent;
            this.Btn_ReadTag_XType.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_ReadTag_XType.Name = "Btn_ReadTag_XType";
            this.Btn_ReadTag_XType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_ReadTag_XType.Click += new System.EventHandler(this.Btn_ReadTag_XType_Click);
            // Btn_Import
            resources.ApplyResources(this.Btn_Import, "Btn_Import");
            this.Btn_Import.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Import.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Import.Name = "Btn_Import";
            this.Btn_Import.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Import.Click += new System.EventHandler(this.Btn_Import_Click);
            // Btn_Export
            resources.ApplyResources(this.Btn_Export, "Btn_Export");
            this.Btn_Export.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Export.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Export.Name = "Btn_Export";
            this.Btn_Export.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Export.Click += new System.EventHandler(this.Btn_Export_Click);
            // Btn_WriteTag
            resources.ApplyResources(this.Btn_WriteTag, "Btn_WriteTag");
            this.Btn_WriteTag.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_WriteTag.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_WriteTag.Name = "Btn_WriteTag";
            this.Btn_WriteTag.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_WriteTag.Click += new System.EventHandler(this.Btn_WriteTag_Click);
            // Btn_ShowBinary
            resources.ApplyResources(this.Btn_ShowBinary, "Btn_ShowBinary");
            this.Btn_ShowBinary.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_ShowBinary.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_ShowBinary.Name = "Btn_ShowBinary";
            this.Btn_ShowBinary.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_ShowBinary.Click += new System.EventHandler(this.Btn_ShowBinary_Click);
            // Btn_ShowHex
            resources.ApplyResources(this.Btn_ShowHex, "Btn_ShowHex");
            this.Btn_ShowHex.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_ShowHex.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_ShowHex.Name = "Btn_ShowHex";
            this.Btn_ShowHex.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_ShowHex.Click += new System.EventHandler(this.Btn_ShowHex_Click);
            // Grp_Timeout
            resources.ApplyResources(this.Grp_Timeout, "Grp_Timeout");
            this.Grp_Timeout.BackColor = System.Drawing.Color.Transparent;
            this.Grp_Timeout.CanvasColor = System.Drawing.SystemColors.Control;
            this.Grp_Timeout.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Grp_Timeout.Controls.Add(this.NumUpDn_WaitPrint);
            this.Grp_Timeout.Controls.Add(this.Lbl_WaitPrint);
            this.Grp_Timeout.Controls.Add(this.Lbl_WaitTime);
            this.Grp_Timeout.Controls.Add(this.NumUpDn_Timeout);
            this.Grp_Timeout.Name = "Grp_Timeout";
            this.Grp_Timeout.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Grp_Timeout.Style.BackColorGradientAngle = 90;
            this.Grp_Timeout.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Grp_Timeout.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_Timeout.Style.BorderBottomWidth = 1;
            this.Grp_Timeout.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Grp_Timeout.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_Timeout.Style.BorderLeftWidth = 1;
            this.Grp_Timeout.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_Timeout.Style.BorderRightWidth = 1;
            this.Grp_Timeout.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_Timeout.Style.BorderTopWidth = 1;
            this.Grp_Timeout.Style.Class = "";
            this.Grp_Timeout.Style.CornerDiameter = 4;
            this.Grp_Timeout.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.Grp_Timeout.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.Grp_Timeout.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Grp_Timeout.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.Grp_Timeout.StyleMouseDown.Class = "";
            this.Grp_Timeout.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Grp_Timeout.StyleMouseOver.Class = "";
            this.Grp_Timeout.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // NumUpDn_WaitPrint
            resources.ApplyResources(this.NumUpDn_WaitPrint, "NumUpDn_WaitPrint");
            this.NumUpDn_WaitPrint.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NumUpDn_WaitPrint.Name = "NumUpDn_WaitPrint";
            // Lbl_WaitPrint
            resources.ApplyResources(this.Lbl_WaitPrint, "Lbl_WaitPrint");
            this.Lbl_WaitPrint.BackgroundStyle.Class = "";
            this.Lbl_WaitPrint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_WaitPrint.Name = "Lbl_WaitPrint";
            // Lbl_WaitTime
            resources.ApplyResources(this.Lbl_WaitTime, "Lbl_WaitTime");
            this.Lbl_WaitTime.BackgroundStyle.Class = "";
            this.Lbl_WaitTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_WaitTime.Name = "Lbl_WaitTime";
            // NumUpDn_Timeout
            resources.ApplyResources(this.NumUpDn_Timeout, "NumUpDn_Timeout");
            this.NumUpDn_Timeout.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.NumUpDn_Timeout.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NumUpDn_Timeout.Name = "NumUpDn_Timeout";
            this.NumUpDn_Timeout.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // Grp_TagType
            resources.ApplyResources(this.Grp_TagType, "Grp_TagType");
            this.Grp_TagType.BackColor = System.Drawing.Color.Transparent;
            this.Grp_TagType.CanvasColor = System.Drawing.SystemColors.Control;
            this.Grp_TagType.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Grp_TagType.Controls.Add(this.RBtn_MediaTag);
            this.Grp_TagType.Controls.Add(this.RBtn_RibbonTag);
            this.Grp_TagType.Name = "Grp_TagType";
            this.Grp_TagType.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Grp_TagType.Style.BackColorGradientAngle = 90;
            this.Grp_TagType.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Grp_TagType.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_TagType.Style.BorderBottomWidth = 1;
            this.Grp_TagType.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Grp_TagType.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_TagType.Style.BorderLeftWidth = 1;
            this.Grp_TagType.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_TagType.Style.BorderRightWidth = 1;
            this.Grp_TagType.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_TagType.Style.BorderTopWidth = 1;
            this.Grp_TagType.Style.Class = "";
            this.Grp_TagType.Style.CornerDiameter = 4;
            this.Grp_TagType.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.Grp_TagType.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.Grp_TagType.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Grp_TagType.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.Grp_TagType.StyleMouseDown.Class = "";
            this.Grp_TagType.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Grp_TagType.StyleMouseOver.Class = "";
            this.Grp_TagType.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // Tab_RFID_Setup
            this.Tab_RFID_Setup.AttachedControl = this.tabControlPanel1;
            this.Tab_RFID_Setup.Name = "Tab_RFID_Setup";
            resources.ApplyResources(this.Tab_RFID_Setup, "Tab_RFID_Setup");
            // tabControlPanel2
            resources.ApplyResources(this.tabControlPanel2, "tabControlPanel2");
            this.tabControlPanel2.Controls.Add(this.Grp_OutputSetup);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabItem = this.Tab_Print_Setup;
            // Grp_OutputSetup
            resources.ApplyResources(this.Grp_OutputSetup, "Grp_OutputSetup");
            this.Grp_OutputSetup.BackColor = System.Drawing.Color.Transparent;
            this.Grp_OutputSetup.CanvasColor = System.Drawing.SystemColors.Control;
            this.Grp_OutputSetup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Grp_OutputSetup.Controls.Add(this.Cbo_Angle);
            this.Grp_OutputSetup.Controls.Add(this.Lbl_Angle);
            this.Grp_OutputSetup.Controls.Add(this.Lbl_NonOutput);
            this.Grp_OutputSetup.Controls.Add(this.Lbl_Output);
            this.Grp_OutputSetup.Controls.Add(this.Btn_DelAll);
            this.Grp_OutputSetup.Controls.Add(this.Btn_Del);
            this.Grp_OutputSetup.Controls.Add(this.Btn_AddAll);
            this.Grp_OutputSetup.Controls.Add(this.Btn_Add);
            this.Grp_OutputSetup.Controls.Add(this.ListBox_Output);
            this.Grp_OutputSetup.Controls.Add(this.Cbo_Font);
            this.Grp_OutputSetup.Controls.Add(this.ListBox_NonOutput);
            this.Grp_OutputSetup.Controls.Add(this.Chk_EnablePrint);
            this.Grp_OutputSetup.Controls.Add(this.NumUpDn_PosY);
            this.Grp_OutputSetup.Controls.Add(this.Lbl_PosX);
            this.Grp_OutputSetup.Controls.Add(this.Chk_PrintInfo);
            this.Grp_OutputSetup.Controls.Add(this.Lbl_PosY);
            this.Grp_OutputSetup.Controls.Add(this.NumUpDn_PosX);
            this.Grp_OutputSetup.Controls.Add(this.Lbl_Font);
            this.Grp_OutputSetup.Name = "Grp_OutputSetup";
            this.Grp_OutputSetup.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Grp_OutputSetup.Style.BackColorGradientAngle = 90;
            this.Grp_OutputSetup.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Grp_OutputSetup.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_OutputSetup.Style.BorderBottomWidth = 1;
            this.Grp_OutputSetup.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Grp_OutputSetup.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_OutputSetup.Style.BorderLeftWidth = 1;
            this.Grp_OutputSetup.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_OutputSetup.Style.BorderRightWidth = 1;
            this.Grp_OutputSetup.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_OutputSetup.Style.BorderTopWidth = 1;
            this.Grp_OutputSetup.Style.Class = "";
            this.Grp_OutputSetup.Style.CornerDiameter = 4;
            this.Grp_OutputSetup.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.Grp_OutputSetup.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.Grp_OutputSetup.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Grp_OutputSetup.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.Grp_OutputSetup.StyleMouseDown.Class = "";
            this.Grp_OutputSetup.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Grp_OutputSetup.StyleMouseOver.Class = "";
            this.Grp_OutputSetup.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // Cbo_Angle
            resources.ApplyResources(this.Cbo_Angle, "Cbo_Angle");
            this.Cbo_Angle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbo_Angle.FormattingEnabled = true;
            this.Cbo_Angle.Items.AddRange(new object[] {
            resources.GetString("Cbo_Angle.Items"),
            resources.GetString("Cbo_Angle.Items1"),
            resources.GetString("Cbo_Angle.Items2"),
            resources.GetString("Cbo_Angle.Items3")});
            this.Cbo_Angle.Name = "Cbo_Angle";
            // Lbl_Angle
            resources.ApplyResources(this.Lbl_Angle, "Lbl_Angle");
            this.Lbl_Angle.BackgroundStyle.Class = "";
            this.Lbl_Angle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_Angle.Name = "Lbl_Angle";
            // Lbl_NonOutput
            resources.ApplyResources(this.Lbl_NonOutput, "Lbl_NonOutput");
            this.Lbl_NonOutput.BackgroundStyle.Class = "";
            this.Lbl_NonOutput.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_NonOutput.Name = "Lbl_NonOutput";
            // Lbl_Output
            resources.ApplyResources(this.Lbl_Output, "Lbl_Output");
            this.Lbl_Output.BackgroundStyle.Class = "";
            this.Lbl_Output.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_Output.Name = "Lbl_Output";
            // Btn_DelAll
            resources.ApplyResources(this.Btn_DelAll, "Btn_DelAll");
            this.Btn_DelAll.Name = "Btn_DelAll";
            this.Btn_DelAll.UseVisualStyleBackColor = true;
            this.Btn_DelAll.Click += new System.EventHandler(this.Btn_DelAll_Click);
            // Btn_Del
            resources.ApplyResources(this.Btn_Del, "Btn_Del");
            this.Btn_Del.Name = "Btn_Del";
            this.Btn_Del.UseVisualStyleBackColor = true;
            this.Btn_Del.Click += new System.EventHandler(this.Btn_Del_Click);
            // Btn_AddAll
            resources.ApplyResources(this.Btn_AddAll, "Btn_AddAll");
            this.Btn_AddAll.Name = "Btn_AddAll";
            this.Btn_AddAll.UseVisualStyleBackColor = true;
            this.Btn_AddAll.Click += new System.EventHandler(this.Btn_AddAll_Click);
            // Btn_Add
            resources.ApplyResources(this.Btn_Add, "Btn_Add");
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.UseVisualStyleBackColor = true;
            this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
            // ListBox_Output
            resources.ApplyResources(this.ListBox_Output, "ListBox_Output");
            this.ListBox_Output.FormattingEnabled = true;
            this.ListBox_Output.Name = "ListBox_Output";
            // Cbo_Font
            resources.ApplyResources(this.Cbo_Font, "Cbo_Font");
            this.Cbo_Font.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbo_Font.FormattingEnabled = true;
            this.Cbo_Font.Items.AddRange(new object[] {
            resources.GetString("Cbo_Font.Items"),
            resources.GetString("Cbo_Font.Items1"),
            resources.GetString("Cbo_Font.Items2"),
            resources.GetString("Cbo_Font.Items3"),
            resources.GetString("Cbo_Font.Items4"),
            resources.GetString("Cbo_Font.Items5"),
            resources.GetString("Cbo_Font.Items6")});
            this.Cbo_Font.Name = "Cbo_Font";
            // ListBox_NonOutput
            resources.ApplyResources(this.ListBox_NonOutput, "ListBox_NonOutput");
            this.ListBox_NonOutput.FormattingEnabled = true;
            this.ListBox_NonOutput.Name = "ListBox_NonOutput";
            // Chk_EnablePrint
            resources.ApplyResources(this.Chk_EnablePrint, "Chk_EnablePrint");
            this.Chk_EnablePrint.BackgroundStyle.Class = "";
            this.Chk_EnablePrint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Chk_EnablePrint.Name = "Chk_EnablePrint";
            this.Chk_EnablePrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Chk_EnablePrint.CheckedChanged += new System.EventHandler(this.Chk_EnablePrint_CheckedChanged);
            // NumUpDn_PosY
            resources.ApplyResources(this.NumUpDn_PosY, "NumUpDn_PosY");
            this.NumUpDn_PosY.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.NumUpDn_PosY.Name = "NumUpDn_PosY";
            // Lbl_PosX
            resources.ApplyResources(this.Lbl_PosX, "Lbl_PosX");
            this.Lbl_PosX.BackgroundStyle.Class = "";
            this.Lbl_PosX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_PosX.Name = "Lbl_PosX";
            // Chk_PrintInfo
            resources.ApplyResources(this.Chk_PrintInfo, "Chk_PrintInfo");
            this.Chk_PrintInfo.BackgroundStyle.Class = "";
            this.Chk_PrintInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Chk_PrintInfo.Name = "Chk_PrintInfo";
            this.Chk_PrintInfo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // Lbl_PosY
            resources.ApplyResources(this.Lbl_PosY, "Lbl_PosY");
            this.Lbl_PosY.BackgroundStyle.Class = "";
            this.Lbl_PosY.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_PosY.Name = "Lbl_PosY";
            // NumUpDn_PosX
            resources.ApplyResources(this.NumUpDn_PosX, "NumUpDn_PosX");
            this.NumUpDn_PosX.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.NumUpDn_PosX.Name = "NumUpDn_PosX";
            // Lbl_Font
            resources.ApplyResources(this.Lbl_Font, "Lbl_Font");
            this.Lbl_Font.BackgroundStyle.Class = "";
            this.Lbl_Font.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_Font.Name = "Lbl_Font";
            // Tab_Print_Setup
            this.Tab_Print_Setup.AttachedControl = this.tabControlPanel2;
            this.Tab_Print_Setup.Name = "Tab_Print_Setup";
            resources.ApplyResources(this.Tab_Print_Setup, "Tab_Print_Setup");
            // RFID_Setup
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Pnl_Main);
            this.KeyPreview = true;
            this.Name = "RFID_Setup";
            this.Load += new System.EventHandler(this.ReadRFID_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ReadRFID_KeyPress);
            this.Pnl_Main.ResumeLayout(false);
            this.Pnl_Btm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabCtrl)).EndInit();
            this.TabCtrl.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.Grp_TagData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_TagData)).EndInit();
            this.Grp_Action.ResumeLayout(false);
            this.Grp_XType.ResumeLayout(false);
            this.Grp_Timeout.ResumeLayout(false);
            this.Grp_Timeout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumUpDn_WaitPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumUpDn_Timeout)).EndInit();
            this.Grp_TagType.ResumeLayout(false);
            this.Grp_TagType.PerformLayout();
            this.tabControlPanel2.ResumeLayout(false);
            this.Grp_OutputSetup.ResumeLayout(false);
            this.Grp_OutputSetup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumUpDn_PosY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumUpDn_PosX)).EndInit();
            this.ResumeLayout(false);

        }

	}
}
