/*
 * Edits one word-wrapped text box object of a label in a modal dialog. The constructor keeps the
 * caller's object in _retText and edits a clone, _qText, which most control handlers change before
 * redrawing the preview. The OK handler checks the data range, the component name and the
 * linked-object rules, then copies the edited settings back into _retText and may rewrite linked
 * variable slots in printjob1.Label.VariableFormat. Load fills the controls from the clone, picks
 * the prompt, database or plain data mode, and builds the linked-object data source panel, whose
 * radio buttons are shown only for ZPL jobs. After the dialog closes, the caller reads
 * DialogResult, ImageName, bNeedUpdate and sIDUpdate.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.Text;
using QLabelSDK;
using FenroLia.Tools;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.Rendering;
using TelleRo;
using DrawTools;
using QlabelDlg;
using Drawing = System.Drawing;
using Orientation = QLabelSDK.Orientation;
using System.Drawing.Imaging;
using static QLabelSDK.QLabel;

namespace FenroLia.Tools.Forms
{
    /// <summary>
    /// Members used here but not declared in this class, such as printjob1, m_bLoad, MaxVariable
    /// and LinkedVariable and the preview, scroll and relocation helpers, come from BasicToolForm
    /// or from the statically imported QLabel class.
    /// </summary>
    public class WinTextBoxDlg : BasicToolForm
    {
        #region renew member variables
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabItem langgroupBox2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.Controls.TextBoxX setPrompt;
        private DevComponents.DotNetBar.ButtonX langsetInsertDataFields;
        private DevComponents.DotNetBar.ButtonX langsetSerialVar;
        private DevComponents.DotNetBar.Controls.ComboBoxEx dataField;
        private DevComponents.DotNetBar.Controls.CheckBoxX langsetDatabase;
        private DevComponents.DotNetBar.Controls.CheckBoxX langsetGeneral;
        private DevComponents.DotNetBar.Controls.CheckBoxX langsetPrompt;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx setRotateAngle;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.DotNetBar.LabelX langRotate;
        private DevComponents.DotNetBar.Controls.CheckBoxX langsetLock;
        private System.Windows.Forms.TextBox hideText;
        private DevComponents.DotNetBar.ScrollBar.HScrollBarAdv hScrollBar;
        private DevComponents.DotNetBar.VScrollBarAdv vScrollBar;
        private DevComponents.DotNetBar.PanelEx preView;
        private DevComponents.DotNetBar.ButtonX langCancel;
        private DevComponents.DotNetBar.ButtonX langOK;
        private DevComponents.DotNetBar.Controls.TextBoxX setTextData;
        private ListView listView1;
        private ColumnHeader MsglangDataError;
        private DevComponents.DotNetBar.LabelX Lbl_TextBoxWidth_Unit;
        private NumericUpDown Num_TextBoxWidth;
        private DevComponents.DotNetBar.LabelX Lbl_TextBoxWidth;
        private DevComponents.DotNetBar.LabelX Lbl_Alignment;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_Align;
        private DevComponents.Editors.ComboItem Itm_Left;
        private DevComponents.Editors.ComboItem Itm_Center;
        private DevComponents.Editors.ComboItem Itm_Right;

        private PictureBox Pic_Logo;
        private DevComponents.DotNetBar.LabelX Lbl_Unit_inch;
        private DevComponents.DotNetBar.LabelX Lbl_Unit_mm;
        private DevComponents.DotNetBar.LabelX Lbl_UnitData_inch;
        private DevComponents.DotNetBar.LabelX Lbl_UnitData_mm;
        private DevComponents.DotNetBar.Controls.GroupPanel Grp_ObjectData;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_ObjectData;
        private DevComponents.DotNetBar.Controls.CheckBoxX Chk_NoPrint;
        private DevComponents.DotNetBar.Controls.GroupPanel Grp_LineSpacing;
        private DevComponents.DotNetBar.LabelX Lbl_LineSpacing;
        private NumericUpDown Num_LineSpacing;
        private DevComponents.DotNetBar.LabelX Lbl_LineSpacingAfter;
        private NumericUpDown Num_LineSpacingAfter;
        private DevComponents.DotNetBar.LabelX Lbl_Times;
        private NumericUpDown Num_Times;
        private DevComponents.DotNetBar.LabelX Lbl_LineSpacingBefore;
        private NumericUpDown Num_LineSpacingBefore;
        private DevComponents.DotNetBar.LabelX Lbl_SpacingRule;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_SpacingRule;
        private DevComponents.Editors.ComboItem CboItm_Single;
        private DevComponents.Editors.ComboItem CboItm_OneAHalf;
        private DevComponents.Editors.ComboItem CboItm_Double;
        private DevComponents.Editors.ComboItem CboItm_AtLeastSingle;
        private DevComponents.Editors.ComboItem CboItm_Exact;
        private DevComponents.Editors.ComboItem CboItm_Multiple;
        private DevComponents.Editors.ComboItem CboItm_UpperCase;
        private DevComponents.DotNetBar.Controls.CheckBoxX Chk_DelPreZeroAndEmpty;
        private DevComponents.DotNetBar.Controls.TextBoxX Txt_DataFormat;
        private DevComponents.DotNetBar.ButtonX Btn_DataFormat;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxE_LangScript;
        private DevComponents.Editors.ComboItem cbiDefault;
        private DevComponents.Editors.ComboItem cbiHebrew;
        private System.Windows.Forms.Panel dataSourcePanel1;
        private DevComponents.DotNetBar.Controls.TextBoxX setComponentName;
        private DevComponents.DotNetBar.LabelX langComponentName;
        private System.Windows.Forms.RadioButton setDataSource1;
        private System.Windows.Forms.Panel dataSourcePanel2;
        private System.Windows.Forms.RadioButton setDataSource2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_DataSourceFromObject;
        private LinkDataSelector linkDataSelector1;
        private LabelX labelX5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_WrapMode;
        private DevComponents.Editors.ComboItem Cbi_wordwrap;
        private DevComponents.Editors.ComboItem Cbi_wordbreak;
        #endregion

        private DevComponents.DotNetBar.ButtonX BtnTextReplace;
        /// <summary>
        /// Snapshot of the font taken in the constructor. Cancel rebuilds _retText.Font from it.
        /// </summary>
        private Font setFont;
        /// <summary>
        /// Snapshot of the printer font taken in the constructor. Cancel copies it back into
        /// _retText.GFont.
        /// </summary>
        private GoLabelFONT setGFont;
        private DevComponents.DotNetBar.Controls.TextBoxX Txt_CharFilter;
        private DevComponents.DotNetBar.ButtonX Btn_CharFilter;
        #region member variables
        /// <summary>
        /// Working clone that every preview and most setting handlers read and write. It is never
        /// handed back to the caller.
        /// </summary>
        private WindowTextBox _qText;
        /// <summary>
        /// The caller's object. The OK handler, Cancel, the bitmap save, the serial-variable editor
        /// and the link-mode rebuild write into it.
        /// </summary>
        private WindowTextBox _retText;
        private ResourceManager rm;
        /// <summary>
        /// preViewArea is the visible window of the preview panel, and the scroll helpers move it
        /// by ref. clipRect is the same rectangle inset by 2 on each side.
        /// </summary>
        private RectangleF preViewArea, clipRect;
        /// <summary>
        /// Full path chosen in the bitmap save dialog. It is set only when that dialog returns OK.
        /// </summary>
        public string ImageName;
        /// <summary>
        /// Full object-data strings. Index i matches item i of Cbo_ObjectData, whose entries may be
        /// shortened.
        /// </summary>
        private string[] m_ObjectDataList;
        /// <summary>
        /// Set by the caller before the dialog is shown. It decides whether the linked-object radio
        /// button can be enabled on ZPL jobs.
        /// </summary>
        public bool bDataSourceFromObjectData;
        /// <summary>
        /// Set to true by CheckDataSourceFromObjectItems when it rewrites a linked slot, and
        /// cleared by Cancel. The caller reads it with sIDUpdate.
        /// </summary>
        public bool bNeedUpdate;
        /// <summary>
        /// Index of the VariableFormat slot rewritten by CheckDataSourceFromObjectItems. It is
        /// meaningful only when bNeedUpdate is true.
        /// </summary>
        public int sIDUpdate;
        /// <summary>
        /// Data captured once the dialog has loaded. The range-check and linked-object failures
        /// roll the text box back to it.
        /// </summary>
        private string originalData;
        /// <summary>
        /// Set by the caller. When it is true the Shown handler selects all text, otherwise the
        /// caret goes to the end.
        /// </summary>
        public bool isSelectAllText;
        /// <summary>
        /// Object names filled by GetObjectNameList. Entry i pairs with tagList entry i, and
        /// selector items are built as "name:tag".
        /// </summary>
        private ArrayList mArrayList = new ArrayList();
        /// <summary>
        /// Tags that pair index for index with mArrayList. Cbo_DataSourceFromObject puts the tag at
        /// the selected index into the text box.
        /// </summary>
        private ArrayList tagList = new ArrayList();
        #endregion

        #region constructor
        public WinTextBoxDlg(TabColorScheme colorSchem, WindowTextBox qText)
        {
            // _retText is the caller's object and is written only on OK, Cancel, bitmap save or
            // the serial-variable editor. _qText is a working clone moved to 10,10 so the preview
            // draws near the panel origin.
            _retText = qText;
            _qText = (WindowTextBox)_retText.Clone();
            _qText.X = _qText.Y = 10.0F;
            _qText.Selected = false;

            // The clone exists before the controls are created, so any handler wired in
            // InitializeComponent already has an object to write into.
            InitializeComponent();

            // Messages come from the resources of the WinTextDlg type, not this form's own. OK
            // uses them for the empty-data message.
            rm = new ResourceManager(typeof(WinTextDlg));

            tabControl1.ColorScheme = colorSchem;

            // The preview window is sized from the panel only after InitializeComponent has given
            // the panel its size. SetValue repeats this on load.
            preViewArea = new RectangleF(0, 0, preView.Width, preView.Height);
            clipRect = preViewArea;
            clipRect.Inflate(-2.0F, -2.0F);

            setComponentName.Text = _qText.ItemLabel;
            // Setting the index raises OnRotateAngleChanged with the same direction, so no width
            // and height swap occurs. If printjob1 is still null, that handler skips the size
            // limits and only relocates and redraws.
            setRotateAngle.SelectedIndex = (int)_qText.Direction;
            langsetLock.Checked = _qText.Locked;
            // The font is copied at open time so Cancel can put it back. The font dialog writes
            // into _qText, but the GFont object may be shared with _retText.
            setFont = new Font(_qText.Font.FontFamily, _qText.Font.Size, _qText.Font.Style);
            // A separate GoLabelFONT is filled by CloneGoLabelFont, so later edits to the clone's
            // GFont do not reach this snapshot.
            setGFont = new GoLabelFONT();
            TelleRo.TelleRo.CloneGoLabelFont(setGFont, _qText.GFont);
            // bTrueType is copied explicitly after the clone call.
            setGFont.bTrueType = _qText.GFont.bTrueType;
            QLabelSDK.FontCtrl.SetFont(this);
        }
        #endregion


        #region Event Handle
        private void buttonX1_Click(object sender, EventArgs e)
        {
            //  Save Data and Close
            string strText = setTextData.Text.Trim();
            // The text was trimmed first, so whitespace-only data is rejected the same way as
            // empty data.
            if (string.IsNullOrEmpty(strText))
            {
                string strMsg = rm.GetString("MsglangDataError.Text");
                // If the resource lookup finds no entry, a built-in English message is shown
                // instead.
                strMsg = (strMsg == null) ? "Not Allowed Null String Data" : strMsg;
                MessageBox.Show(strMsg);
                return;
            }

            // The range check uses _qText.DispData, which was already filled by
            // setTextData_TextChanged. If the check fails, the text box is rolled back to the data
            // captured when the dialog loaded.
            if (setDataSource1.Checked)
            {
                //檢查字串輸入範圍，如果是範圍外則不寫入
                if (!TelleRo.TelleRo.IsVariableRangeValid(strText, _qText.DispData))
                {
                    setTextData.Text = originalData;
                    MessageBox.Show("Data Format Not Allowed!");
                    return;
                }
            }

            // && binds tighter than ||, so an empty component name fails here whatever data source
            // is selected.
            if (this.setDataSource2.Checked && this.linkDataSelector1.GetLinkDataSelectorItemCount == 0 || string.IsNullOrEmpty(this.setComponentName.Text))
            {
                MessageBox.Show("Please one object as Data source !");
                return;
            }

            // Only the plain-data path copies Data and DispData here. The linked-object path
            // writes them inside addDataSourceFromObjectVariable, which rebuilds Data from
            // variable references.
            if (setDataSource1.Checked)
            {
                // A false return means a linked object rejected the data. That method has already
                // restored the slot and the text, so OK stops without closing.
                if (!CheckDataSourceFromObjectItems())
                    return;

                _retText.Data = _qText.Data;
                _retText.DispData = _qText.DispData;
            }
            else if (!addDataSourceFromObjectVariable())
                return;

            // The name is written only after the data step succeeds.
            // CheckDataSourceFromObjectItems still saw the old name in _retText.ItemLabel when it
            // looked for slots to rename.
            _retText.ItemLabel = this.setComponentName.Text;

            // The combo index is cast straight to LineSpacing, so the order of the combo items
            // must match the order of the enum values.
            _retText.LineSpacing = (LineSpacing)Cbo_SpacingRule.SelectedIndex;
            _retText.LineHeight = (int)Num_LineSpacing.Value;
            _retText.DotBeforePara = (int)Num_LineSpacingBefore.Value;
            _retText.DotAfterPara = (int)Num_LineSpacingAfter.Value;
            // Multiple is stored as tenths. For example, a spin value of 1.5 is stored as 15, and
            // the load path divides by 10 again.
            _retText.Multiple = (int)((float)Num_Times.Value * 10);
            _retText.WrapMode = (WindowTextBox.WrapModeOption)Cbo_WrapMode.SelectedIndex;

            //Set object angle
            Orientation originOri = _retText.Direction;

            // The clone's Font reference is assigned, not copied. The TrueType branch below
            // replaces it with a new Font built from the same name, size and style.
            _retText.Font = _qText.Font;

            // Direction and both bounds come from the clone first. The width spin box then
            // overrides the one bound that runs along the text line.
            _retText.Direction = _qText.Direction;
            _retText.BoundRectWidth = _qText.BoundRectWidth;
            _retText.BoundRectHeight = _qText.BoundRectHeight;
            _retText.Locked = langsetLock.Checked;

            // The single width spin box maps to BoundRectWidth for 0/180 orientations and to
            // BoundRectHeight for 90/270, matching the swap done when rotating.
            if (_retText.Direction == Orientation.Degree_0 || _retText.Direction == Orientation.Degree_180
                || _retText.Direction == Orientation.Degree_0_Mirror || _retText.Direction == Orientation.Degree_180_Mirror)
                _retText.BoundRectWidth = (float)Num_TextBoxWidth.Value;
            else
                _retText.BoundRectHeight = (float)Num_TextBoxWidth.Value;

            // Any index other than 0 or 1, including -1 for no selection, ends in the Right
            // branch.
            if (Cbo_Align.SelectedIndex == 0)
                _retText.Alignment = QLabelSDK.TextAlignment.Left;
            else if (Cbo_Align.SelectedIndex == 1)
                _retText.Alignment = QLabelSDK.TextAlignment.Center;
            else
                _retText.Alignment = QLabelSDK.TextAlignment.Right;

            // This runs after the new Direction and bounds are set, and takes the orientation from
            // before the change so the object can be repositioned.
            QLabelModeRotation_WinTextBox(_qText, _retText, originOri);

            // The check box means "do not print", so it is stored inverted.
            _retText.IsPrint = !Chk_NoPrint.Checked;

            _retText.bRemovePreZeroAndEmpty = Chk_DelPreZeroAndEmpty.Checked;

            // Format type and its four parameters are edited only through the DataFormat dialog,
            // and are copied here as a group.
            _retText.FormatType = _qText.FormatType;
            _retText.P1 = _qText.P1;
            _retText.P2 = _qText.P2;
            _retText.P3 = _qText.P3;
            _retText.P4 = _qText.P4;

            // The script is chosen by the display text "Hebrew". With no selection, FontScript on
            // the caller's object keeps its previous value.
            if(cbxE_LangScript.SelectedItem != null)
            {
                if (cbxE_LangScript.SelectedItem.ToString() == "Hebrew")
                    _retText.FontScript = FontScript.Hebrew;
                else _retText.FontScript = FontScript.Western;
            }

            // A TrueType font refreshes Font and rebuilds GFont with bTrueType set to true,
            // otherwise GFont is rebuilt with bTrueType set to false.
            if (_qText.GFont.bTrueType)
            {
                _retText.Font = new Font(_qText.Font.Name, _qText.Font.Size, _qText.Font.Style);
                // A new GoLabelFONT is built from the clone's face name, size and derived style,
                // so the caller never shares a GFont instance with the clone.
                _retText.GFont = new GoLabelFONT(_qText.GFont.lfFaceName, _qText.GFont.size, TelleRo.TelleRo.GetGoLabelFontStyle(_qText.GFont), true);
            }
            else
                _retText.GFont = new GoLabelFONT(_qText.GFont.lfFaceName, _qText.GFont.size, TelleRo.TelleRo.GetGoLabelFontStyle(_qText.GFont), false);

            // The link mode is read from the selector's radio buttons as they are at OK time,
            // whichever data source is chosen.
            _retText.LinkMode = (linkDataSelector1.RBtn_DispData.Checked) ? eLinkMode.DISPLAYED_VALUE : eLinkMode.ORIGINAL_VALUE;

            _retText.CharFilterRule = _qText.CharFilterRule;
            _retText.CharFilterData = _qText.CharFilterData;
            // Setting DialogResult on a modal form closes it and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Cancel tells the caller that no linked slot needs refreshing.
            bNeedUpdate = false;
            // Cancel restores the font and GFont that the object had when the dialog opened.
            _retText.Font = new Font(setFont.Name, setFont.Size, setFont.Style);
            // The snapshot is copied into the GFont object that _retText already holds, instead of
            // replacing it.
            TelleRo.TelleRo.CloneGoLabelFont(_retText.GFont, setGFont);
            DialogResult = DialogResult.Cancel;
        }

        private void OnDatabaseButtonClick(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            string retField;
            // Without a data source the SQL setup dialog is shown first; otherwise a field is
            // chosen from the existing source.
            if (printjob1.Label.DataSource == null)
            {
                // SQL_Click returns the chosen field name, or null or empty when nothing was
                // chosen.
                retField = SQL_Click();
            }
            else
            {
                retField = SQLTableField_Select();
            }

            if (retField != null && retField != "")
            {
                // Data is shown in the text box after DataField is set. DispData is then rebuilt
                // from it before the preview is redrawn.
                _qText.DataField = retField;
                setTextData.Text = _qText.Data;
                _qText.DispData = FillHumanReadableData(_qText.Data, true);

                DrawPreViewArea();
            }
        }

        private void OnDataButtonClick(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            // The multi-line editor gets the print job so it can work with the label's variables
            // while editing.
            modifyMulti frmModify = new modifyMulti();

            frmModify.Printjob = printjob1;
            frmModify.strtemp = setTextData.Text;

            // Lines are rejoined with "\r\n" so the editor always gets Windows line breaks. Split
            // never returns an empty array, so the else branch is never reached.
            string []StyleStr = setTextData.Text.Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);
            if (StyleStr.Length != 0)
            {
                frmModify.strtemp = StyleStr[0];
                for (int Seq = 1;Seq < StyleStr.Length;Seq ++)
                {
                    frmModify.strtemp += "\r\n" + StyleStr[Seq];
                }
            }else
            {
                frmModify.strtemp = "";
            }

            if (frmModify.ShowDialog() == DialogResult.OK)
            {
                string textTemp = frmModify.strtemp;
                string strTemp = FillHumanReadableData(textTemp, true);
                // Text from the editor is not a database field, so DataField is set to the "None"
                // value.
                _qText.DataField = "None";
                // Setting the text box raises setTextData_TextChanged, which already stores the
                // same Data and DispData. The two assignments after it repeat those values.
                setTextData.Text = textTemp;
                _qText.Data = textTemp;
                _qText.DispData = strTemp;
            }

            // The editor is disposed whether it returned OK or not.
            frmModify.Dispose();
        }

        private void OnPaintPreView(object sender, PaintEventArgs e)
        {
            // The preview is painted from the clone's current BoundRect each time the panel is
            // invalidated, so it always shows the latest settings.
            PaintPreviewArea(e.Graphics, _qText, preView.Size, _qText.BoundRect);
        }

        private void DrawPreViewArea()
        {
            // Refresh paints at once. The scroll bars are then recomputed from the bounds that
            // painting measured. Most setting handlers end by calling this method.
            preView.Refresh();
            UpdateScrollBarState(_qText.BoundRect);
        }

        private void UpdateScrollBarState(RectangleF rc)
        {
            // The 10-unit margin matches the 10,10 offset given to the clone in the constructor.
            // Scrolling is enabled only when the box plus that offset exceeds the panel.
            if (rc.Width + 10.0F > preViewArea.Width)
                hScrollBar.Enabled = true;
            else
                hScrollBar.Enabled = false;

            if (rc.Height + 10.0F > preViewArea.Height)
                vScrollBar.Enabled = true;
            else
                vScrollBar.Enabled = false;

            // Each scroll range is the whole box size, cut to an int. For example, a 312.6 wide
            // box gives a horizontal maximum of 312.
            hScrollBar.Maximum = (int)_qText.BoundRect.Width;
            vScrollBar.Maximum = (int)_qText.BoundRect.Height;

            // Scroll positions and the preview origin are reset whenever the content changes, so
            // the view always restarts at the top-left.
            if (vScrollBar.Value != 0)
            {
                vScrollBar.Value = 0;
                vScrollBar.Refresh();
            }

            if (hScrollBar.Value != 0)
            {
                hScrollBar.Value = 0;
                hScrollBar.Refresh();
            }

            // The window origin goes back to 0,0 to match the scroll bars that were just reset.
            preViewArea.X = 0.0F;
            preViewArea.Y = 0.0F;
        }

        private void OnVScrollPreview(object sender, ScrollEventArgs e)
        {
            // The base helper gets preViewArea by ref and shifts the visible window to the new
            // scroll position.
            OnVScrollPreview(_qText, ref preViewArea, e.NewValue, preView);
        }

        private void OnHScrollPreview(object sender, ScrollEventArgs e)
        {
            OnHScrollPreview(_qText, ref preViewArea, e.NewValue, preView);
        }

        private void ResetRotateValue(Text textObj)
        {
            // The rotate combo index is mapped to an Orientation by the base class and applied to
            // the given object.
            textObj.Direction = base.ResetRotateValue(setRotateAngle.SelectedIndex);
        }

        private void OnRotateAngleChanged(object sender, EventArgs e)
        {
            // The previous direction is kept so the code below can tell whether the rotation
            // crosses between horizontal and vertical.
            Orientation originONrientation = _qText.Direction;

            // The combo has four items, so only the first four Orientation values can be picked
            // here.
            _qText.Direction = (Orientation)(setRotateAngle.SelectedIndex);
            if (printjob1 != null)
            {
                if (_qText.Direction == Orientation.Degree_0 || _qText.Direction == Orientation.Degree_180
                ||_qText.Direction == Orientation.Degree_0_Mirror || _qText.Direction == Orientation.Degree_180_Mirror)
                {
                    // Width and height are swapped only when the rotation crosses between
                    // horizontal and vertical. The spin box always edits the dimension along the
                    // text line.
                    if (originONrientation == Orientation.Degree_90 || originONrientation == Orientation.Degree_270
                        || originONrientation == Orientation.Degree_90_Mirror || originONrientation == Orientation.Degree_270_Mirror)
                    {
                        float temp = _qText.BoundRectWidth;
                        _qText.BoundRectWidth = _qText.BoundRectHeight;
                        _qText.BoundRectHeight = temp;
                    }

                    // The width limit is (label size + 5) multiplied by the dots-per-unit zoom.
                    // For example, a 100 label width with a zoom of 8 gives 840. Num_LineSpacing
                    // shares the same limit.
                    Num_TextBoxWidth.Maximum = (decimal)((printjob1.Setup.LabelWidth + 5) * TelleRo.Func.GetDpiZoom(PrintJob.Dpi));
                    // Lowering Maximum clamps the spin value if it is now above the limit, so the
                    // bound written here from the spin box always fits the new limit.
                    _qText.BoundRectWidth = (float)Num_TextBoxWidth.Value;
                    Num_LineSpacing.Maximum = Num_TextBoxWidth.Maximum;
                }
                else
                {
                    if (originONrientation == Orientation.Degree_0 || originONrientation == Orientation.Degree_180
                        || originONrientation == Orientation.Degree_0_Mirror || originONrientation == Orientation.Degree_180_Mirror)
                    {
                        float temp = _qText.BoundRectWidth;
                        _qText.BoundRectWidth = _qText.BoundRectHeight;
                        _qText.BoundRectHeight = temp;
                    }

                    // In inch mode only the 5 is scaled, so the limit is LabelLength + 5 * zoom.
                    // For example, a length of 4 with a zoom of 203 gives 1019. In mm mode the sum
                    // is scaled.
                    if (printjob1.Setup.UnitType == QLabelSDK.Unit.Inch)
                        Num_TextBoxWidth.Maximum = (decimal)(printjob1.Setup.LabelLength + 5 * TelleRo.Func.GetDpiZoom(PrintJob.Dpi));
                    else
                        Num_TextBoxWidth.Maximum = (decimal)((printjob1.Setup.LabelLength + 5) * TelleRo.Func.GetDpiZoom(PrintJob.Dpi));

                    Num_LineSpacing.Maximum = Num_TextBoxWidth.Maximum;

                    // In vertical orientations the spin box drives the height, which holds the
                    // length along the text line.
                    _qText.BoundRectHeight = (float)Num_TextBoxWidth.Value;
                }
            }

            // Relocation runs after the bounds change so the rotated box is placed from its new
            // measured size.
            RelocateObject();
            DrawPreViewArea();
        }

        private void RelocateObject()
        {
            // The hidden text box supplies a Graphics so Draw can measure the object and compute
            // BoundRect before relocating.
            Graphics g = hideText.CreateGraphics();
            // Drawing on a throwaway Graphics is done only to update BoundRect. Nothing from this
            // Graphics appears on screen.
            _qText.Draw(g);
            RelocateObject(_qText, _qText.BoundRect);
            // The Graphics was created by CreateGraphics, so it is disposed here by hand.
            g.Dispose();
        }

        private void OnDataCheckedChanged(object sender, EventArgs e)
        {
        }

        private void OnDatabaseCheckedChanged(object sender, EventArgs e)
        {
        }

        private void buttonX2_Click_1(object sender, EventArgs e)
        {
            try
            {
                GFontDlg gFontDlg = new GFontDlg();
                // The font dialog starts from the clone's current Font and GFont, and lists
                // OpenType fonts as well.
                gFontDlg.GFontInit(_qText.Font, _qText.GFont);
                gFontDlg.bIncludeOpenTypeFont = true;
                gFontDlg.ShowDialog();

                // The dialog's font is read back as soon as it closes, and applied to the clone
                // through a new Font copy.
                SaveFontSetting(gFontDlg.setFont);
                // A new GoLabelFONT is assigned instead of copying into the existing one. A GFont
                // object shared with _retText is therefore left unchanged.
                _qText.GFont = new GoLabelFONT(gFontDlg.setGFont.lfFaceName, gFontDlg.setGFont.size, TelleRo.TelleRo.GetGoLabelFontStyle(gFontDlg.setGFont), gFontDlg.setGFont.bTrueType);
                // The preview is redrawn only when there is data, since an empty text box has
                // nothing to measure.
                if (!string.IsNullOrEmpty(_qText.Data))
                {
                    DrawPreViewArea();
                }

                gFontDlg.Dispose();
            }
            catch (Exception ex)
            {
                // Any failure in the font dialog path is shown as the full exception text, and the
                // dialog stays open.
                MessageBox.Show(this, ex.ToString());
            }
        }

        private void buttonX1_Click_1(object sender, EventArgs e)
        {
            // An empty text box does nothing. A successful save closes the dialog with Yes, which
            // is different from OK.
            if (setTextData.Text != "" && setTextData.Text != null)
                if (SaveWindowTextBitmap())
                    DialogResult = DialogResult.Yes;
        }

        private bool SaveWindowTextBitmap()
        {
            // The dialog's bound size takes the bitmap's pixel size, even if the save dialog is
            // later cancelled.
            Bitmap setBitmap = _qText.GetBitmap();
            // Both bounds take the bitmap's pixel size. In every orientation the width goes to
            // BoundRectWidth.
            _retText.BoundRectWidth = setBitmap.Width;
            _retText.BoundRectHeight = setBitmap.Height;

            // Seeding with the current millisecond means that two calls within the same
            // millisecond produce the same name.
            Random rand = new Random(DateTime.Now.Millisecond);
            // D5 pads to at least five digits. Next can return up to ten digits, so names vary in
            // length, for example Text_00042 or Text_1804289383.
            string randomName = "Text_" + string.Format("{0:D5}", rand.Next());
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "*.bmp|*.bmp";
            saveFileDialog1.FileName = randomName;
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return false;
            this.ImageName = saveFileDialog1.FileName;
            // On a confirmed save the caller's Data becomes the absolute path of the bitmap, not
            // the text.
            _retText.Data = System.IO.Path.GetFullPath(saveFileDialog1.FileName);
            // The bitmap is written after Data is set. A failing write throws out of the click
            // handler.
            setBitmap.Save(this.ImageName, ImageFormat.Bmp);
            return true;
        }

        private string GetGraphicName()
        {
            string text;
            // The loop keeps picking until it finds a file name that does not exist yet. The seed
            // repeats within one millisecond, so the loop may pick the same name again until the
            // clock moves on.
            do
            {
                Random rand = new Random(DateTime.Now.Millisecond);
                // The candidate path is under the Image folder of SvgArtiste.workingDir, with the
                // same five-digit padding as the save name.
                text = SvgArtiste.workingDir + @"\Image\Text" + string.Format("{0:D5}", rand.Next()) + ".bmp";
            } while (File.Exists(text));
            
            return text;
        }

        public void SetHorizontalAlignmentCombo()
        {
            int indexVar;
            string text = setTextData.Text;
            // With no '^' in the text the loop body never runs, so the combo's Enabled state and
            // selection stay as they were.
            bool restrictAlign = true;
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '^')
                {
                    // i <= Length - 4 guarantees that the three characters after '^' exist.
                    if (i <= text.Length - 4)
                    {
                        // Only "^V" followed by two digits counts. Other '^' sequences are skipped
                        // before the combo is touched.
                        if (text[i + 1] != 'V' || !char.IsDigit(text[i + 2]) || !char.IsDigit(text[i + 3]))
                            continue;

                        // Two digits after "^V" form the variable index, for example "^V07" gives
                        // 7. Only the main variables below MaxVariable - LinkedVariable are
                        // checked for justification. The second condition is implied by the first
                        // whenever LinkedVariable is not negative.
                        indexVar = (Convert.ToInt16(text[i + 2]) - '0') * 10 + (Convert.ToInt16(text[i + 3]) - '0');
                        if (indexVar >= MaxVariable - LinkedVariable || indexVar >= MaxVariable)
                            continue;

                        // An empty format for the referenced variable sets the flag back to true,
                        // so the combo stays enabled.
                        if (String.IsNullOrEmpty(printjob1.Label.VariableFormat[indexVar]))
                            restrictAlign = true;
                        else
                        {
                            restrictAlign = false;
                            string[] temp = printjob1.Label.VariableFormat[indexVar].Split(',');
                            // A format with fewer than three fields skips the combo update for
                            // this reference but keeps restrictAlign false.
                            if (temp.Length < 3)
                                continue;

                            // Field 2 of the variable format holds justification as 'j' plus 'r',
                            // 'c' or another letter, as in "jx8". Any letter other than r or c
                            // means left.
                            if (temp[2][0] == 'j')
                            {
                                if (temp[2][1] == 'r')
                                    _qText.Alignment = QLabelSDK.TextAlignment.Right;
                                else if (temp[2][1] == 'c')
                                    _qText.Alignment = QLabelSDK.TextAlignment.Center;
                                else
                                    _qText.Alignment = QLabelSDK.TextAlignment.Left;

                            }
                        }
                    }

                    // Changing SelectedIndex raises Cbo_Align_SelectedIndexChanged, which writes
                    // the same alignment back to the clone and redraws.
                    if (_qText.Alignment == QLabelSDK.TextAlignment.Center)
                        Cbo_Align.SelectedIndex = 1;
                    else if (_qText.Alignment == QLabelSDK.TextAlignment.Right)
                        Cbo_Align.SelectedIndex = 2;
                    else
                        Cbo_Align.SelectedIndex = 0;

                    // The alignment combo is disabled once a referenced variable has its own
                    // format, because that format then drives the alignment. This runs for every
                    // '^' found, so the last one seen decides.
                    Cbo_Align.Enabled = restrictAlign;
                }
            } 
        }

        private void langsetGeneral_Click(object sender, EventArgs e)
        {
            modifyMulti frmModify = new modifyMulti();

            frmModify.Printjob = printjob1;
            frmModify.strtemp = setTextData.Text;
            // The editor's title comes from the serial-variable button's text.
            frmModify.Text = langsetSerialVar.Text;

            // Splitting on all three break forms normalises mixed line endings to "\r\n". Because
            // "\r\n" is listed first, a CRLF pair counts as one break, not two.
            string[] strArr = new string[] { "\r\n", "\r", "\n" };
             
            string[] StyleStr = setTextData.Text.Split(strArr, StringSplitOptions.None);
            if (StyleStr.Length != 0)
            {
                frmModify.strtemp = StyleStr[0];
                for (int Seq = 1; Seq < StyleStr.Length; Seq++)
                {
                    frmModify.strtemp += "\r\n" + StyleStr[Seq];
                }
            }
            else
            {
                frmModify.strtemp = "";
            }

            if (frmModify.ShowDialog() == DialogResult.OK)
            {
                string theText = frmModify.strtemp;
                {
                    theText = FillHumanReadableData(theText, true);
                    _qText.DataField = "None";
                    _qText.DispData = theText;
                    setTextData.Text = frmModify.strtemp;
                    _qText.Data = setTextData.Text;

                    // This editor writes straight into the caller's object without waiting for OK.
                    _retText.Data = _qText.Data;
                    _retText.DispData = _qText.DispData;
                }
                // The alignment combo is synced again in case the new text references variables
                // with a justification.
                SetHorizontalAlignmentCombo();
            }

            // The print job data is saved whether or not the editor returned OK.
            SavePrintJobData();
            frmModify.Dispose();
        }

        private void langsetDatabase_Click(object sender, EventArgs e)
        {
            if (printjob1.Label.DataSource == null)
            {
                // When the setup dialog leaves no data source, the method returns and the field
                // combo is neither filled nor enabled.
                SQL_Click();
                if (printjob1.Label.DataSource == null)
                    return;

                // The field combo is filled only the first time a source is created here. With an
                // existing source the list is left as it is.
                SetDataFieldData(dataField);
            }

            if (dataField.Enabled == false)
                dataField.Enabled = true;
        }

        private void langsetDatabase_CheckedChanged(object sender, EventArgs e)
        {
            bool bChecked = langsetDatabase.Checked;
            // Both the field combo and the insert-fields button follow the database option.
            dataField.Enabled = bChecked;
            langsetInsertDataFields.Enabled = bChecked;
        }

        private void dataField_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The field token is "^F" plus a two-digit index, for example index 3 gives "^F03".
            string m_Field = "^F" + string.Format("{0:D2}", dataField.SelectedIndex);
            if (!string.IsNullOrEmpty(setTextData.SelectedText))
                setTextData.SelectedText = m_Field;
            else
                setTextData.Text = _qText.Data.Substring(0, setTextData.SelectionStart) + m_Field + _qText.Data.Substring(setTextData.SelectionStart);

            _qText.Data = setTextData.Text;
        }
        #endregion

        #region private function methods

        private void SetValue()
        {
            // The preview window and clip area are rebuilt from the current panel size, the same
            // way the constructor does.
            preViewArea = new RectangleF(0, 0, preView.Width, preView.Height);
            clipRect = preViewArea;
            clipRect.Inflate(-2.0F, -2.0F);

            setComponentName.Text = _qText.ItemLabel;
            setRotateAngle.SelectedIndex = (int)_qText.Direction;
            langsetLock.Checked = _qText.Locked;

            // Setting the text raises setTextData_TextChanged, which recomputes DispData, syncs
            // alignment and redraws.
            setTextData.Text = _qText.Data;

            if (_qText.Direction == Orientation.Degree_0 || _qText.Direction == Orientation.Degree_180
                || _qText.Direction == Orientation.Degree_0_Mirror || _qText.Direction == Orientation.Degree_180_Mirror)
            {
                // Horizontal limit, for example a label width of 50 with a zoom of 8 gives (50 +
                // 5) * 8 = 440.
                Num_TextBoxWidth.Maximum = (decimal)((printjob1.Setup.LabelWidth + 5) * TelleRo.Func.GetDpiZoom(PrintJob.Dpi));
                // The stored width is applied to the spin box through the base CheckValue helper,
                // after its Maximum has been set.
                CheckValue(_qText.BoundRectWidth, Num_TextBoxWidth);
            }
            else
            {
                if (printjob1.Setup.UnitType == QLabelSDK.Unit.Inch)
                    Num_TextBoxWidth.Maximum = (decimal)(printjob1.Setup.LabelLength + 5 * TelleRo.Func.GetDpiZoom(PrintJob.Dpi));
                else
                    Num_TextBoxWidth.Maximum = (decimal)((printjob1.Setup.LabelLength + 5) * TelleRo.Func.GetDpiZoom(PrintJob.Dpi));

                // Only the vertical branch copies the width limit to the line-height spin box
                // here. OnRotateAngleChanged sets it in both branches.
                Num_LineSpacing.Maximum = Num_TextBoxWidth.Maximum;
                CheckValue(_qText.BoundRectHeight, Num_TextBoxWidth);
            }

            if (_qText.Alignment == QLabelSDK.TextAlignment.Center)
                Cbo_Align.SelectedIndex = 1;
            else if (_qText.Alignment == QLabelSDK.TextAlignment.Right)
                Cbo_Align.SelectedIndex = 2;
            else
                Cbo_Align.SelectedIndex = 0;

            // Index 1 is the Hebrew item and index 0 the default. Setting it raises
            // cbxE_LangScript_SelectedIndexChanged, which writes the script back and redraws.
            if (_qText.FontScript == FontScript.Hebrew)
                cbxE_LangScript.SelectedIndex = 1;
            else
                cbxE_LangScript.SelectedIndex = 0;
        }

        private void WinTextSetupDlg_Load(object sender, EventArgs e)
        {
            // SetValue runs first so the text box and sizes reflect the clone before the mode and
            // data source steps read them.
            SetValue();

            // A prompt takes precedence over a database field, and plain text is the fallback.
            if (_qText.Prompt != "None")
            {
                langsetPrompt.Checked = true;
                setPrompt.Text = _qText.Prompt;
            }
            else if (IsDataBaseFieldSet(_qText.Data))
            {
                // A database field found in the data sets the field selection before the database
                // option is checked.
                GetFirstDataFieldSet(_qText.Data);
                langsetDatabase.Checked = true;
            }
            else
            {
                langsetGeneral.Checked = true;
            }

            if (TelleRo.TelleRo.CompanyName == "GallaRex" && TelleRo.TelleRo.bPrintPDF)
            {
                Pic_Logo.Visible = true;
            }

            // In PDF print mode the database option, field combo and insert button are hidden.
            if (TelleRo.TelleRo.bPrintPDF)
            {
                langsetDatabase.Visible = false;
                langsetInsertDataFields.Visible = false;
                dataField.Visible = false;
            }

            // One spin step equals one unit of the label's dpi zoom.
            Num_TextBoxWidth.Increment = (decimal)TelleRo.Func.GetDpiZoom((int)printjob1.Setup.Dpi);

            // The designer sets ControlBox to false. It is turned on at load so the window gets
            // its close box.
            ControlBox = true;

            m_ObjectDataList = TelleRo.TelleRo.GetObjectDataList(printjob1);
            // A null list leaves Cbo_ObjectData empty. Otherwise each entry is added with the same
            // index as in m_ObjectDataList.
            if (m_ObjectDataList != null)
            {
                string strTemp;
                for (int i = 0; i < m_ObjectDataList.Length; i++)
                {
                    // Combo entries are cut to 40 characters plus "...". The full text stays in
                    // m_ObjectDataList at the same index for insertion.
                    if (m_ObjectDataList[i].Length > 40)
                        strTemp = m_ObjectDataList[i].Substring(0, 40) + "...";
                    else strTemp = m_ObjectDataList[i];
                    Cbo_ObjectData.Items.Add(new DevComponents.Editors.ComboItem(strTemp));
                }
            }

            Chk_NoPrint.Checked = ! _qText.IsPrint;
            Chk_DelPreZeroAndEmpty.Checked = _qText.bRemovePreZeroAndEmpty;
            // Setting the rule index raises Cbo_SpacingRule_SelectedIndexChanged, which enables
            // only the spin boxes that rule uses.
            Cbo_SpacingRule.SelectedIndex = (int)_qText.LineSpacing;
            CheckValue((float)_qText.LineHeight, Num_LineSpacing);
            CheckValue((float)_qText.DotBeforePara, Num_LineSpacingBefore);
            CheckValue((float)_qText.DotAfterPara, Num_LineSpacingAfter);
            // Multiple is stored in tenths, so 15 is shown as 1.5.
            CheckValueF((float)_qText.Multiple / 10, Num_Times);

            Txt_CharFilter.Text = CharFilter_GetDesc(_qText.CharFilterRule);
            // The filter box colour comes from the same rule as its description.
            Txt_CharFilter.BackColor = CharFilter_GetColor(_qText.CharFilterRule);

            //Data Format
            Txt_DataFormat.Text = _qText.FormatType.ToString();

            // A plain info colour means no format is set, and light pink means a format is active.
            // Btn_DataFormat_Click uses the same rule.
            if (_qText.FormatType == eFormatType.NONE)
                Txt_DataFormat.BackColor = System.Drawing.SystemColors.Info;
            else
                Txt_DataFormat.BackColor = System.Drawing.Color.LightPink;

            this.Refresh();

            //Data Source
            if (printjob1.PrinterLanguage == PrinterLanguage.ZPL)
                EnableDataSourceItem(true);
            else
                EnableDataSourceItem(false);

            // This runs after EnableDataSourceItem. It records originalData and fills the
            // linked-object selector from the label's other objects.
            FilleCbo_DataSourceFromObjectData();

            // The wrap combo index is taken straight from the WrapModeOption value, so their
            // orders must match.
            Cbo_WrapMode.SelectedIndex = (int)_qText.WrapMode;
        }

        private void langsetInsertDataFields_Click(object sender, EventArgs e)
        {
            // The base helper edits the text box, and a true result means a field was inserted.
            // Data is then synced from the box.
            if (AskDataFieldsSelect(setTextData, _qText.Data))
                _qText.Data = setTextData.Text;
        }

        /// <summary>
        /// The given token replaces the current selection, or is inserted at the caret, in the same
        /// way as dataField_SelectedIndexChanged.
        /// </summary>
        private void SetTextDataFieldData(string cField)
        {
            if (!string.IsNullOrEmpty(setTextData.SelectedText))
                setTextData.SelectedText = cField;
            else
                setTextData.Text = _qText.Data.Substring(0, setTextData.SelectionStart) + cField + _qText.Data.Substring(setTextData.SelectionStart);

            _qText.Data = setTextData.Text;
        }

        private void setTextData_TextChanged(object sender, EventArgs e)
        {
            string setStr = setTextData.Text;
            // Clearing the text returns here before _qText is updated, so Data and DispData keep
            // their last non-empty value. OK rejects empty text anyway.
            if (string.IsNullOrEmpty(setStr))
            {
                setTextData.Text = "";
                return;
            }

            // Alignment is synced before Data changes, so the combo follows any variable
            // references in the new text.
            SetHorizontalAlignmentCombo();
            // DispData is the text with references expanded by FillHumanReadableData. Data keeps
            // the raw text.
            setStr = FillHumanReadableData(setStr, true);
            _qText.Data = this.setTextData.Text;
            _qText.DispData = setStr;
            // The preview redraws on every keystroke.
            DrawPreViewArea();
        }

        private void WinTextDlg_Shown(object sender, EventArgs e)
        {
            if (isSelectAllText)
            {
                setTextData.SelectAll();
            }
            else
            {
                setTextData.DeselectAll();
                // DeselectAll alone would leave the caret at the start, so it is moved to the end
                // of the text.
                setTextData.SelectionStart = setTextData.Text.Length;
            }
            setTextData.Focus();
            // Link-mode radio clicks are ignored until the form has been shown, so the checks set
            // during load do not rebuild the links.
            m_bLoad = true;
        }


        private void langsetLock_CheckedChanged(object sender, EventArgs e)
        {
            // A locked object cannot be rotated from this dialog. Only the rotate combo is
            // disabled.
            setRotateAngle.Enabled = !langsetLock.Checked;
        }

        private void Num_TextBoxWidth_ValueChanged(object sender, EventArgs e)
        {
            // Same orientation test as the OK handler. The spin box edits the width for 0 and 180
            // degrees and the height for 90 and 270 degrees.
            if (_qText.Direction == Orientation.Degree_0 || _qText.Direction == Orientation.Degree_180 ||
                _qText.Direction == Orientation.Degree_0_Mirror || _qText.Direction == Orientation.Degree_180_Mirror)
                _qText.BoundRectWidth = (float)Num_TextBoxWidth.Value;
            else
                _qText.BoundRectHeight = (float)Num_TextBoxWidth.Value;

            // The width in dots is divided by the zoom to give mm, for example 160 / 8 = 20.000.
            // The inch value is then taken from that rounded text, 20.000 / 25.4 = 0.787.
            Lbl_UnitData_mm.Text = (((float)Num_TextBoxWidth.Value) / TelleRo.Func.GetDpiZoom((int)printjob1.Setup.Dpi)).ToString("F3");
            Lbl_UnitData_inch.Text = (float.Parse(Lbl_UnitData_mm.Text) / 25.4f).ToString("F3");

            DrawPreViewArea();
        }

        private void Cbo_Align_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same index mapping as the OK handler, applied to the clone right away so the preview
            // shows it.
            if (Cbo_Align.SelectedIndex == 0)
                _qText.Alignment = QLabelSDK.TextAlignment.Left;
            else if (Cbo_Align.SelectedIndex == 1)
                _qText.Alignment = QLabelSDK.TextAlignment.Center;
            else
                _qText.Alignment = QLabelSDK.TextAlignment.Right;

            DrawPreViewArea();
        }

        private void Cbo_ObjectData_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                // Closing the drop-down without a choice leaves the index at -1, and nothing is
                // inserted.
                if (Cbo_ObjectData.SelectedIndex < 0)
                    return;
                // The full string is taken from the parallel list, so an entry shortened in the
                // combo is still inserted in full.
                string strDispData = m_ObjectDataList[Cbo_ObjectData.SelectedIndex];
                string strTemp = setTextData.Text;
                int iIndex = setTextData.SelectionStart;
                string strLeft = strTemp.Substring(0, iIndex);
                // The selected text, if any, is replaced, and the caret is placed right after the
                // inserted value.
                string strRight = strTemp.Substring(setTextData.SelectedText.Length + setTextData.SelectionStart);
                // Setting the text raises TextChanged, which stores the new data in the clone and
                // redraws.
                setTextData.Text = strLeft + strDispData + strRight;
                setTextData.SelectionStart = iIndex + strDispData.Length;
                setTextData.Focus();
            }
            catch (Exception ex)
            {
                // Any failure while splicing the text is shown to the user and the text box is
                // left as it was.
                MessageBox.Show(ex.ToString());
            }
        }

        private void Cbo_SpacingRule_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 5 is the multiple rule, the only one that uses Num_Times. Indices 3 and 4 (at
            // least, exact) are the only ones that use an explicit line height.
            if (Cbo_SpacingRule.SelectedIndex == 5)
                Num_Times.Enabled = true;
            else
                Num_Times.Enabled = false;

            if (Cbo_SpacingRule.SelectedIndex == 3 ||
                Cbo_SpacingRule.SelectedIndex == 4)
                Num_LineSpacing.Enabled = true;
            else Num_LineSpacing.Enabled = false;

            // The rule is applied to the clone at once. The enum cast relies on the combo order
            // matching LineSpacing.
            _qText.LineSpacing = (LineSpacing)Cbo_SpacingRule.SelectedIndex;
            DrawPreViewArea();
        }

        private void Num_Times_ValueChanged(object sender, EventArgs e)
        {
            // The spin value is stored in tenths, for example 2.5 becomes 25.
            _qText.Multiple =(int)((float)(Num_Times.Value) * 10);
            DrawPreViewArea();
        }

        private void Num_LineSpacing_ValueChanged(object sender, EventArgs e)
        {
            // The spin value is cut to an int before it is stored.
            _qText.LineHeight = (int)Num_LineSpacing.Value;
            DrawPreViewArea();
        }

        private void Num_LineSpacingBefore_ValueChanged(object sender, EventArgs e)
        {
            _qText.DotBeforePara = (int)Num_LineSpacingBefore.Value;
            DrawPreViewArea();
        }

        private void Num_LineSpacingAfter_ValueChanged(object sender, EventArgs e)
        {
            _qText.DotAfterPara = (int)Num_LineSpacingAfter.Value;
            DrawPreViewArea();
        }               

        private void Chk_DelPreZeroAndEmpty_CheckedChanged(object sender, EventArgs e)
        {
            // Data is re-read from the text box before the option changes, so the preview uses the
            // current text.
            _qText.Data = setTextData.Text;
            _qText.bRemovePreZeroAndEmpty = Chk_DelPreZeroAndEmpty.Checked;
            DrawPreViewArea();
        }

        private void cbxE_LangScript_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cbxE_LangScript.SelectedItem != null)
            {
                // Same display-text test as the OK handler. With no selection the clone's script
                // is left unchanged and the preview still redraws.
                if (cbxE_LangScript.SelectedItem.ToString() == "Hebrew")
                    _qText.FontScript = FontScript.Hebrew;
                else _qText.FontScript = FontScript.Western;
            }
            
            DrawPreViewArea();
        }

        private void Btn_DataFormat_Click(object sender, EventArgs e)
        {
            DataFormat frmDataFmt = new DataFormat();

            // The format dialog starts from the clone's current settings.
            frmDataFmt.FormatType = _qText.FormatType;
            frmDataFmt.P1 = _qText.P1;
            frmDataFmt.P2 = _qText.P2;
            frmDataFmt.P3 = _qText.P3;
            frmDataFmt.P4 = _qText.P4;

            // Cancelling the format dialog leaves the clone and the display unchanged.
            if (frmDataFmt.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            _qText.FormatType = frmDataFmt.FormatType;
            _qText.P1 = frmDataFmt.P1;
            _qText.P2 = frmDataFmt.P2;
            _qText.P3 = frmDataFmt.P3;
            _qText.P4 = frmDataFmt.P4;

            Txt_DataFormat.Text = _qText.FormatType.ToString();

            if (_qText.FormatType == eFormatType.NONE)
                Txt_DataFormat.BackColor = System.Drawing.SystemColors.Info;
            else
                Txt_DataFormat.BackColor = System.Drawing.Color.LightPink;
            // The form is refreshed so the recoloured format box repaints at once.
            this.Refresh();

            DrawPreViewArea();
        }

        /// <summary>
        /// 檢查是否從物件讀取資料來產生條碼資料
        /// </summary>
        /// <returns>true:是, false:否</returns>
        private bool IsDataSourceFromObjectData()
        {
            // When Data equals DispData the text holds no variable references, so it cannot be
            // linked object data.
            if (_qText.Data == _qText.DispData)
                return false;

            // The text holds variable references. The shared helper decides from the label whether
            // they point at linked object data.
            return TelleRo.TelleRo.globalCheckIsDataSourceFromObjectData(_qText.Data, printjob1);
        }

        /// <summary>
        /// 設定UI顯示
        /// </summary>
        /// <param name="setValue">true:打勾第1個項目;
        /// false:打勾第2個項目</param>
        private void SetDataSource1Item(bool setValue)
        {
            // Setting Checked can raise setDataSource1_CheckedChanged, which calls this method
            // again with the same value. The inner call changes no Checked state, so it goes only
            // one level deep.
            setDataSource1.Checked = setValue;
            setDataSource2.Checked = !setValue;

            dataSourcePanel1.Enabled = setValue;
            dataSourcePanel2.Enabled = !setValue;
            linkDataSelector1.Enabled = !setValue;
            // The text box can be edited only with the plain-data source. With the linked source
            // the text comes from the selector.
            setTextData.Enabled = setValue;

            if (setValue)
            {
                // The active source panel is drawn in goldenrod and the inactive one in light
                // grey.
                dataSourcePanel1.BackColor = Color.Goldenrod;
                dataSourcePanel2.BackColor = Color.LightGray;
                linkDataSelector1.SetPanelColor = Color.LightGray;
                setTextData.SelectAll();
            }
            else
            {
                dataSourcePanel1.BackColor = Color.LightGray;
                dataSourcePanel2.BackColor = Color.Goldenrod;
                linkDataSelector1.SetPanelColor = Color.Goldenrod;
                setTextData.DeselectAll();

                // The selector reloads its data each time the linked source is chosen.
                linkDataSelector1.RefreshData();
            }
        }

        /// <summary>
        /// 啟動Data Source功能
        /// </summary>
        private void EnableDataSourceItem(bool bEnable)
        {
            if (bEnable)
            {
                // The linked-object option is enabled only if the caller set
                // bDataSourceFromObjectData before showing the dialog.
                setDataSource2.Enabled =bDataSourceFromObjectData;
                // For ZPL jobs both source options are shown, and the current data picks which one
                // starts checked.
                setDataSource1.Visible = true;
                setDataSource2.Visible = true;
                dataSourcePanel1.Visible = true;
                dataSourcePanel2.Visible = true;

                if (!IsDataSourceFromObjectData())
                    SetDataSource1Item(true);
                else
                    SetDataSource1Item(false);
            }
            else
            {
                // Other printer languages hide the source choice. The plain data panel stays
                // visible on a transparent background, so only that path is used.
                setDataSource1.Visible = false;
                setDataSource2.Visible = false;
                dataSourcePanel1.BackColor = Color.Transparent;
                dataSourcePanel1.Visible = true;
                dataSourcePanel2.Visible = false;
            }

        }

        /// <summary>
        /// 同一個Object不細許出現相同物件命名
        /// </summary>
        private void CheckSameObjectName()
        {
            List<GraphicShape> graphics = printjob1.Label.qlabel;
            // Each object on the label is checked, and the object being edited is skipped through
            // its Id.
            for (int objIndex = 0; objIndex < graphics.Count; objIndex++)
            {
                // A name that collides with another object's name (different Id) reverts to this
                // object's current label.
                if (graphics[objIndex].ItemLabel == this.setComponentName.Text)
                {
                    if (graphics[objIndex].Id != _qText.Id)
                    {
                        MessageBox.Show("Error: There is same name object.");
                        // The name box goes back to the clone's label, which is the name at open
                        // time.
                        this.setComponentName.Text = _qText.ItemLabel;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 設定框框顏色及顯示Object data
        /// </summary>
        private void setDataSource1_CheckedChanged(object sender, EventArgs e)
        {
            // Panel colours and enabled states follow the plain-data radio button each time it
            // changes.
            SetDataSource1Item(setDataSource1.Checked);
            
        }

        private void Rbtn_LinkMode_Click(object sender, EventArgs e)
        {
            if (!m_bLoad)
                return;

            // The sender is assumed to be a CheckBoxX. Any other sender gives null, and the next
            // line throws.
            DevComponents.DotNetBar.Controls.CheckBoxX rbtn = sender as DevComponents.DotNetBar.Controls.CheckBoxX;
            // The clicked mode button is forced to checked before the mode is read from the
            // selector.
            rbtn.Checked = true;
            _qText.LinkMode = (linkDataSelector1.RBtn_DispData.Checked) ? eLinkMode.DISPLAYED_VALUE : eLinkMode.ORIGINAL_VALUE;

            // The name and tag lists are rebuilt with the new link mode before the links are
            // rebuilt.
            GlobalForm.LinkedVar.GetObjectNameList(mArrayList, tagList, _qText.ItemLabel, printjob1.Label.VariableFormat, _qText.LinkMode);
            // The links are rebuilt right away for the new mode, and the resulting data is copied
            // back into the working clone.
            addDataSourceFromObjectVariable();
            _qText.Data = _retText.Data;

            // The selector combo is cleared and refilled from the rebuilt lists, then its
            // selection is restored from the data.
            linkDataSelector1.ClearLinkData_Reset();
            for (int i = 0; i < mArrayList.Count; i++)
                linkDataSelector1.SetLinkDataCombo = new DevComponents.Editors.ComboItem(string.Format("{0}:{1}", mArrayList[i], tagList[i]));

            setDataSourceFromObjectSelectIndex();
        }

        /// <summary>
        /// 取得Object物件列表及取下拉是選單的內容
        /// </summary>
        private void FilleCbo_DataSourceFromObjectData()
        {
            // Handlers are attached on every call. This runs once, from the Load event.
            this.linkDataSelector1.RBtn_DispData.Click += new System.EventHandler(this.Rbtn_LinkMode_Click);
            // Both mode buttons share one click handler, which reads the mode from the selector.
            this.linkDataSelector1.RBtn_OriData.Click += new System.EventHandler(this.Rbtn_LinkMode_Click);

            // The saved link mode picks the radio button. m_bLoad is still false, so the click
            // handler has no effect during load.
            if (_qText.LinkMode == eLinkMode.DISPLAYED_VALUE)
                linkDataSelector1.RBtn_DispData.Checked = true;
            else
                linkDataSelector1.RBtn_OriData.Checked = true;

            // This is the baseline used by the range-check rollback and by the "unchanged"
            // shortcut in CheckDataSourceFromObjectItems.
            originalData = _qText.Data;                //原始資料備份

            //取得Object物件列表
            GlobalForm.LinkedVar.GetObjectNameList(mArrayList, tagList, _qText.ItemLabel, printjob1.Label.VariableFormat, _qText.LinkMode);  

            // With no other named objects to link to, the linked-object option stays disabled.
            if (mArrayList.Count == 0)
            {
                // Both the radio button and its panel are disabled, so the linked source cannot be
                // picked.
                setDataSource2.Enabled = false;
                dataSourcePanel2.Enabled = false;
                return;
            }

            // Each selector entry reads "name:tag". addDataSourceFromObjectVariable later splits
            // the chosen entries on that colon.
            for (int i = 0; i < mArrayList.Count; i++)
                linkDataSelector1.SetLinkDataCombo = new DevComponents.Editors.ComboItem(string.Format("{0}:{1}", mArrayList[i], tagList[i]));
       
            setDataSourceFromObjectSelectIndex();
        }

        private void setDataSourceFromObjectSelectIndex()
        {
            // Plain data clears the Cbo_DataSourceFromObject selection. Linked data selects the
            // matching object in the selector instead.
            if (IsDataSourceFromObjectData())
            {
                // The "^V" string is turned into a char array, so Split breaks on every '^' and
                // every 'V' separately. For example, "^V90^V91" yields "90" and "91" after empty
                // pieces are dropped. Each remaining piece must parse as an integer, or
                // Convert.ToInt32 throws.
                var res = from x in _qText.Data.Split("^V".ToArray())
                          where !String.IsNullOrEmpty(x)
                          select Convert.ToInt32(x);

                // When Data references several variables, each one sets the selector index in turn
                // and the last one stays.
                foreach (int variable in res.ToArray())
                {
                    string[] formatStr = printjob1.Label.VariableFormat[variable].Split(',');
                    // In a linked variable's format, field 1 has the form "prefix:objectName". The
                    // object name after the colon is looked up in mArrayList. The result is -1
                    // when the name is not in the current list.
                    linkDataSelector1.SetComboIndex = mArrayList.IndexOf(formatStr[1].Split(':')[1]);
                }
            }
            else
                Cbo_DataSourceFromObject.SelectedIndex = -1;
        }

        /// <summary>
        /// 從object item選單中選取object name
        /// </summary>
        private void Cbo_DataSourceFromObject_SelectedIndexChanged(object sender, EventArgs e)
        {
            //選取指定的物件名稱
            if (Cbo_DataSourceFromObject.SelectedIndex < 0)
                return;

            // The tag at the same index as the chosen object name goes into the text box, and
            // TextChanged passes it on to the clone.
            setTextData.Text = tagList[Cbo_DataSourceFromObject.SelectedIndex].ToString();
        }

        /// <summary>
        /// 檢查是否同一個物件設定不同資料來源
        /// </summary>
        private bool CheckDataSourceFromObjectItems()
        {
            int i;
            // Linked-object variables occupy the top LinkedVariable indices of VariableFormat,
            // starting at MaxVariable - LinkedVariable.
            int iFindVariableBase = LinkedVariable;
            // Linked slots are those from this base up to MaxVariable - 1.
            int iVariableBase = MaxVariable - iFindVariableBase;

            // The name from the caller's object is the one before editing, because OK writes the
            // new name only after this check.
            string strCurComponentName = _retText.ItemLabel;
            string strComponentName = this.setComponentName.Text;
            
            // If the name is unchanged and the text is unchanged since load, nothing linked to
            // this object needs rewriting.
            if (strCurComponentName == strComponentName && _qText.Data == originalData)
                return true;

            // The loop counts LinkedVariable slots while iVariableBase moves through their
            // absolute indices.
            for (i = 0; i < iFindVariableBase; i++)
            {
                // Only the first linked slot whose field 1 names the current object is rewritten
                // (see the break below). A format string with fewer than two fields would throw at
                // strArr[1] or strNameArr[1].
                if (!String.IsNullOrEmpty(printjob1.Label.VariableFormat[iVariableBase]))
                {
                    string[] strArr = printjob1.Label.VariableFormat[iVariableBase].Split(',');
                    string[] strNameArr = strArr[1].Split(':');
                    if (strNameArr[1] == strCurComponentName)
                    {
                        // The original format string is kept so it can be restored if the linked
                        // objects reject the rewrite.
                        string strTemp = printjob1.Label.VariableFormat[iVariableBase];
                        printjob1.Label.VariableFormat[iVariableBase] = "";
                        // The string is rebuilt field by field. Field 1 gets the new component
                        // name, and field 3 gets the current display data when there are more than
                        // two fields. Commas are placed between fields but not after the last one.
                        for (int j = 0; j < strArr.Length; j++)
                        {
                            // For example "8,DataSourceFromObject:Old,jx8,abc,0" renamed to New
                            // with display data xyz becomes
                            // "8,DataSourceFromObject:New,jx8,xyz,0".
                            if (j == 1)
                                printjob1.Label.VariableFormat[iVariableBase] += strNameArr[0] + ":" + strComponentName;
                            else if (strArr.Length > 2 && j == 3)
                                printjob1.Label.VariableFormat[iVariableBase] += _qText.DispData;
                            else
                                printjob1.Label.VariableFormat[iVariableBase] += strArr[j];
                            
                            if (j == strArr.Length - 1)
                                break;

                            printjob1.Label.VariableFormat[iVariableBase] += ",";
                        }

                        string strObjList = "";
                        // If a linked object rejects the new data, the slot and the text box are
                        // restored to their previous values. OK is then aborted.
                        if (!TelleRo.TelleRo.CheckLinkedObject(iVariableBase, printjob1, ref strObjList))
                        {
                            MessageBox.Show(setTextData.Text + " Is Invalid for '" + strObjList + "' Data Format");
                            // The slot is restored before returning, so a rejected OK leaves
                            // VariableFormat as it was.
                            printjob1.Label.VariableFormat[iVariableBase] = strTemp;
                            setTextData.Text = originalData;
                            return false;
                        }

                        // These public fields tell the caller which variable slot changed, so it
                        // can refresh the objects that depend on it.
                        sIDUpdate = iVariableBase;
                        bNeedUpdate = true;
                        break;
                    }
                }

                // The absolute index moves on whether or not the slot was empty.
                iVariableBase++;
            }

            return true;
        }

        /// <summary>
        /// 確認物件命名不為空值
        /// </summary>
        private void setComponentName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // e.Cancel keeps focus in the name box, and the previous label is put back.
            if (string.IsNullOrEmpty(this.setComponentName.Text))
            {
                // An empty name is rejected while the field is being validated, before OK is ever
                // reached.
                MessageBox.Show("Component Name Is Not Allowed Empty");
                e.Cancel = true;
                this.setComponentName.Text = _retText.ItemLabel;
                this.setComponentName.Select(0, this.setComponentName.Text.Length);
            }
            else CheckSameObjectName();
        }

        /// <summary>
        /// 新增DataSmource
        /// </summary>
        private bool addDataSourceFromObjectVariable()
        {
            // Both offsets give the first absolute linked slot, the same way as in
            // CheckDataSourceFromObjectItems.
            int iFindVariableBase = LinkedVariable;
            int iVariableBase = MaxVariable - iFindVariableBase;

            // Each selector entry is read as "name:value" split on ':'. An entry without a colon
            // throws at index 1, and a value that itself contains ':' is cut at the first colon.
            var varObjDataList = from x in this.linkDataSelector1.IsMoreObject
                             select new { obj = new { name = x.Split(':')[0].Trim(), value = x.Split(':')[1].Trim() } };

            // Only the last LinkedVariable slots of VariableFormat are projected here. The index
            // is relative to that tail, so the absolute slot is index + iVariableBase. For
            // example, with MaxVariable 100 and LinkedVariable 10, relative index 3 is slot 93.
            var varVerFormat = printjob1.Label.VariableFormat.Skip(MaxVariable - LinkedVariable)
                               .Select((x, index) => new { data = x, index = index });

            // Collects one "^V" reference for each linked object, in selector order.
            StringBuilder sb = new StringBuilder();

            // varVerFormat is a deferred query over the live array, so a slot written in an
            // earlier pass already counts as used when the next object looks for a free slot.
            foreach (var obj in varObjDataList)
            {
                // The match is a substring test on the whole format string. A name contained in
                // another object's name, or in any other field, can therefore match more than one
                // slot. When the match count is not exactly one, a new slot is allocated instead
                // of reusing one.
                var varNewData = varVerFormat.Where(x => !string.IsNullOrEmpty(x.data) && x.data.Contains(obj.obj.name));
                if (varNewData.Count() == 1)
                {
                    // The relative index is turned into an absolute slot number before the
                    // reference is built.
                    sb.Append (string.Format("^V{0}", varNewData.First().index + iVariableBase));
                }
                else
                {
                    // Free slots are those with a null or empty format. When every linked slot is
                    // in use, the method stops before touching _retText. Slots already filled for
                    // earlier objects in this same loop stay written.
                    var addData = varVerFormat.FirstOrDefault(x => string.IsNullOrEmpty(x.data));
                    if (addData == null)
                    {
                        // When no linked slot is free, the caller's object keeps its old Data and
                        // DispData, and OK stops.
                        MessageBox.Show("Only Allowed 10 Groups of Object Linked Data");
                        return false;
                    }
                    // The new slot is written as "8,DataSourceFromObject:<name>,jx8,<value>,0".
                    // setDataSourceFromObjectSelectIndex later reads field 1 after the colon, and
                    // SetHorizontalAlignmentCombo reads field 2 as a 'j' justification code.
                    printjob1.Label.VariableFormat[addData.index + iVariableBase] = @"8,DataSourceFromObject:" + obj.obj.name + ",jx8," + obj.obj.value + ",0";

                    // A newly allocated slot is referenced the same way as a reused one.
                    sb.Append(string.Format("^V{0}", addData.index + iVariableBase));
                }
            }

            // Data becomes only the chain of variable references, for example "^V90^V93". Any text
            // typed in the box is replaced.
            _retText.Data = sb.ToString();
            // DispData still comes from the clone, so the displayed text stays what the text box
            // showed.
            _retText.DispData = _qText.DispData;
            return true;
        }

        private void SaveFontSetting(Font frmFont)
        {
            // The clone gets its own Font built from the family, size and style. The dialog's Font
            // object is not kept.
            _qText.Font = new Font(frmFont.FontFamily, frmFont.Size, frmFont.Style);
        }

        private void SaveGFontSetting(GoLabelFONT frmFont)
        {
            // Copies into the clone's existing GFont object in place. The font button handler
            // assigns a new object instead.
            TelleRo.TelleRo.CloneGoLabelFont(_qText.GFont, frmFont);
        }

        private void Cbo_WrapMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The wrap mode is applied to the clone at once. The OK handler copies the combo index
            // to the caller's object separately.
            _qText.WrapMode = (WindowTextBox.WrapModeOption)Cbo_WrapMode.SelectedIndex;
            DrawPreViewArea();
        }

        private void linkDataSelector1_GetLinkData(object sender, GetLinkDataEventArgs e)
        {
            // The selector's data is put into the text box, and TextChanged stores it in the clone
            // and redraws.
            setTextData.Text = e.TextData;
        }

        private void Btn_CharFilter_Click(object sender, EventArgs e)
        {
            // The filter result is applied only on OK. The caller's object gets it in the OK
            // handler.
            QlabelDlg.CharFilter frmCharFilter = new QlabelDlg.CharFilter(_qText);

            if (frmCharFilter.ShowDialog() == DialogResult.OK)
            {
                _qText.CharFilterRule = frmCharFilter.CharFilterRule;
                _qText.CharFilterData = frmCharFilter.CharFilterData;
                Txt_CharFilter.Text = CharFilter_GetDesc(_qText.CharFilterRule);
                // The filter box description and colour are refreshed from the new rule, as at
                // load.
                Txt_CharFilter.BackColor = CharFilter_GetColor(_qText.CharFilterRule);
                this.Refresh();
            }
        }

        private void BtnReplaceSetting_Click(object sender, EventArgs e)
        {
            // ReplaceSetting edits _qText.ReplaceInfoItems directly. The preview is redrawn
            // whether the dialog was confirmed or not.
            using (QlabelDlg.ReplaceSetting frmReplace = new QlabelDlg.ReplaceSetting(_qText.ReplaceInfoItems))
            {
                // The replace dialog is disposed by the using block once it closes.
                frmReplace.ShowDialog();
            }
            DrawPreViewArea();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the tab items created with the container, so disposing it releases
            // them with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the controls, applies their sizes and texts from the form's resources and wires
        /// the handlers. langOK and langCancel go to buttonX1_Click and buttonX2_Click, while
        /// buttonX1 and buttonX2 go to the bitmap-save and font handlers ending in _1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WinTextBoxDlg));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.Cbo_WrapMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.Cbi_wordwrap = new DevComponents.Editors.ComboItem();
            this.Cbi_wordbreak = new DevComponents.Editors.ComboItem();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.cbxE_LangScript = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbiDefault = new DevComponents.Editors.ComboItem();
            this.cbiHebrew = new DevComponents.Editors.ComboItem();
            this.Txt_DataFormat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.Btn_DataFormat = new DevComponents.DotNetBar.ButtonX();
            this.Chk_DelPreZeroAndEmpty = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Chk_NoPrint = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Pic_Logo = new System.Windows.Forms.PictureBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.MsglangDataError = new System.Windows.Forms.ColumnHeader();
            this.setTextData = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.langCancel = new DevComponents.DotNetBar.ButtonX();
            this.langOK = new DevComponents.DotNetBar.ButtonX();
            this.hScrollBar = new DevComponents.DotNetBar.ScrollBar.HScrollBarAdv();
            this.vScrollBar = new DevComponents.DotNetBar.VScrollBarAdv();
            this.preView = new DevComponents.DotNetBar.PanelEx();
            this.langsetLock = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.hideText = new System.Windows.Forms.TextBox();
            this.setRotateAngle = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.langRotate = new DevComponents.DotNetBar.LabelX();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.linkDataSelector1 = new DrawTools.LinkDataSelector();
            this.dataSourcePanel2 = new System.Windows.Forms.Panel();
            this.Cbo_DataSourceFromObject = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.setDataSource2 = new System.Windows.Forms.RadioButton();
            this.setDataSource1 = new System.Windows.Forms.RadioButton();
            this.dataSourcePanel1 = new System.Windows.Forms.Panel();
            this.langsetGeneral = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.langsetSerialVar = new DevComponents.DotNetBar.ButtonX();
            this.setPrompt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.Grp_ObjectData = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Cbo_ObjectData = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.langsetDatabase = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.dataField = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.langsetPrompt = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.langsetInsertDataFields = new DevComponents.DotNetBar.ButtonX();
            this.setComponentName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.langComponentName = new DevComponents.DotNetBar.LabelX();
            this.langgroupBox2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.BtnTextReplace = new DevComponents.DotNetBar.ButtonX();
            this.Grp_LineSpacing = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Lbl_LineSpacing = new DevComponents.DotNetBar.LabelX();
            this.Num_LineSpacing = new System.Windows.Forms.NumericUpDown();
            this.Lbl_LineSpacingAfter = new DevComponents.DotNetBar.LabelX();
            this.Num_LineSpacingAfter = new System.Windows.Forms.NumericUpDown();
            this.Lbl_Times = new DevComponents.DotNetBar.LabelX();
            this.Num_Times = new System.Windows.Forms.NumericUpDown();
            this.Lbl_LineSpacingBefore = new DevComponents.DotNetBar.LabelX();
            this.Num_LineSpacingBefore = new System.Windows.Forms.NumericUpDown();
            this.Lbl_SpacingRule = new DevComponents.DotNetBar.LabelX();
            this.Cbo_SpacingRule = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.CboItm_Single = new DevComponents.Editors.ComboItem();
            this.CboItm_OneAHalf = new DevComponents.Editors.ComboItem();
            this.CboItm_Double = new DevComponents.Editors.ComboItem();
            this.CboItm_AtLeastSingle = new DevComponents.Editors.ComboItem();
            this.CboItm_Exact = new DevComponents.Editors.ComboItem();
            this.CboItm_Multiple = new DevComponents.Editors.ComboItem();
            this.CboItm_UpperCase = new DevComponents.Editors.ComboItem();
            this.Lbl_Unit_inch = new DevComponents.DotNetBar.LabelX();
            this.Lbl_Unit_mm = new DevComponents.DotNetBar.LabelX();
            this.Lbl_UnitData_inch = new DevComponents.DotNetBar.LabelX();
            this.Lbl_UnitData_mm = new DevComponents.DotNetBar.LabelX();
            this.Cbo_Align = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.Itm_Left = new DevComponents.Editors.ComboItem();
            this.Itm_Center = new DevComponents.Editors.ComboItem();
            this.Itm_Right = new DevComponents.Editors.ComboItem();
            this.Lbl_Alignment = new DevComponents.DotNetBar.LabelX();
            this.Lbl_TextBoxWidth_Unit = new DevComponents.DotNetBar.LabelX();
            this.Num_TextBoxWidth = new System.Windows.Forms.NumericUpDown();
            this.Lbl_TextBoxWidth = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.Txt_CharFilter = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.Btn_CharFilter = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.dataSourcePanel2.SuspendLayout();
            this.dataSourcePanel1.SuspendLayout();
            this.Grp_ObjectData.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.Grp_LineSpacing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_LineSpacing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_LineSpacingAfter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Times)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_LineSpacingBefore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_TextBoxWidth)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.Txt_CharFilter);
            this.panelEx1.Controls.Add(this.Btn_CharFilter);
            this.panelEx1.Controls.Add(this.Cbo_WrapMode);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.cbxE_LangScript);
            this.panelEx1.Controls.Add(this.Txt_DataFormat);
            this.panelEx1.Controls.Add(this.Btn_DataFormat);
            this.panelEx1.Controls.Add(this.Chk_DelPreZeroAndEmpty);
            this.panelEx1.Controls.Add(this.Chk_NoPrint);
            this.panelEx1.Controls.Add(this.Pic_Logo);
            this.panelEx1.Controls.Add(this.listView1);
            this.panelEx1.Controls.Add(this.setTextData);
            this.panelEx1.Controls.Add(this.langCancel);
            this.panelEx1.Controls.Add(this.langOK);
            this.panelEx1.Controls.Add(this.hScrollBar);
            this.panelEx1.Controls.Add(this.vScrollBar);
            this.panelEx1.Controls.Add(this.preView);
            this.panelEx1.Controls.Add(this.langsetLock);
            this.panelEx1.Controls.Add(this.hideText);
            this.panelEx1.Controls.Add(this.setRotateAngle);
            this.panelEx1.Controls.Add(this.langRotate);
            this.panelEx1.Controls.Add(this.tabControl1);
            resources.ApplyResources(this.panelEx1, "panelEx1");
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            // 
            // Cbo_WrapMode
            // 
            this.Cbo_WrapMode.DisplayMember = "Text";
            this.Cbo_WrapMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_WrapMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Cbo_WrapMode, "Cbo_WrapMode");
            this.Cbo_WrapMode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Cbo_WrapMode.FormattingEnabled = true;
            this.Cbo_WrapMode.Items.AddRange(new object[] {
            this.Cbi_wordwrap,
            this.Cbi_wordbreak});
            this.Cbo_WrapMode.Name = "Cbo_WrapMode";
            this.Cbo_WrapMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Cbo_WrapMode.SelectedIndexChanged += new System.EventHandler(this.Cbo_WrapMode_SelectedIndexChanged);
            // 
            // Cbi_wordwrap
            // 
            resources.ApplyResources(this.Cbi_wordwrap, "Cbi_wordwrap");
            // 
            // Cbi_wordbreak
            // 
            resources.ApplyResources(this.Cbi_wordbreak, "Cbi_wordbreak");
            // 
            // labelX5
            // 
            resources.ApplyResources(this.labelX5, "labelX5");
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX5.Name = "labelX5";
            // 
            // cbxE_LangScript
            // 
            this.cbxE_LangScript.DisplayMember = "Text";
            this.cbxE_LangScript.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxE_LangScript.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbxE_LangScript, "cbxE_LangScript");
            this.cbxE_LangScript.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbxE_LangScript.FormattingEnabled = true;
            this.cbxE_LangScript.Items.AddRange(new object[] {
            this.cbiDefault,
            this.cbiHebrew});
            this.cbxE_LangScript.Name = "cbxE_LangScript";
            this.cbxE_LangScript.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxE_LangScript.SelectedIndexChanged += new System.EventHandler(this.cbxE_LangScript_SelectedIndexChanged);
            // 
            // cbiDefault
            // 
            resources.ApplyResources(this.cbiDefault, "cbiDefault");
            // 
            // cbiHebrew
            // 
            resources.ApplyResources(this.cbiHebrew, "cbiHebrew");
            // 
            // Txt_DataFormat
            // 
            this.Txt_DataFormat.BackColor = System.Drawing.SystemColors.Info;
            this.Txt_DataFormat.Border.Class = "TextBoxBorder";
            this.Txt_DataFormat.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.Txt_DataFormat, "Txt_DataFormat");
            this.Txt_DataFormat.Name = "Txt_DataFormat";
            this.Txt_DataFormat.ReadOnly = true;
            // 
            // Btn_DataFormat
            // 
            this.Btn_DataFormat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_DataFormat.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.Btn_DataFormat, "Btn_DataFormat");
            this.Btn_DataFormat.Name = "Btn_DataFormat";
            this.Btn_DataFormat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_DataFormat.Click += new System.EventHandler(this.Btn_DataFormat_Click);
            // 
            // Chk_DelPreZeroAndEmpty
            // 
            resources.ApplyResources(this.Chk_DelPreZeroAndEmpty, "Chk_DelPreZeroAndEmpty");
            this.Chk_DelPreZeroAndEmpty.BackgroundStyle.Class = "";
            this.Chk_DelPreZeroAndEmpty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Chk_DelPreZeroAndEmpty.Name = "Chk_DelPreZeroAndEmpty";
            this.Chk_DelPreZeroAndEmpty.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Chk_DelPreZeroAndEmpty.CheckedChanged += new System.EventHandler(this.Chk_DelPreZeroAndEmpty_CheckedChanged);
            // 
            // Chk_NoPrint
            // 
            resources.ApplyResources(this.Chk_NoPrint, "Chk_NoPrint");
            this.Chk_NoPrint.BackgroundStyle.Class = "";
            this.Chk_NoPrint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Chk_NoPrint.Name = "Chk_NoPrint";
            this.Chk_NoPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // Pic_Logo
            // 
            this.Pic_Logo.BackgroundImage = FenroLia.Properties.Resources.GallaRex;
            resources.ApplyResources(this.Pic_Logo, "Pic_Logo");
            this.Pic_Logo.Name = "Pic_Logo";
            this.Pic_Logo.TabStop = false;
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.MsglangDataError});
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.Name = "listView1";
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // MsglangDataError
            // 
            resources.ApplyResources(this.MsglangDataError, "MsglangDataError");
            // 
            // setTextData
            // 
            this.setTextData.Border.Class = "TextBoxBorder";
            this.setTextData.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.setTextData, "setTextData");
            this.setTextData.HideSelection = false;
            this.setTextData.Name = "setTextData";
            this.setTextData.TextChanged += new System.EventHandler(this.setTextData_TextChanged);
            // 
            // langCancel
            // 
            this.langCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.langCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.langCancel, "langCancel");
            this.langCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langCancel.Name = "langCancel";
            this.langCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langCancel.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // langOK
            // 
            this.langOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.langOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.langOK, "langOK");
            this.langOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langOK.Name = "langOK";
            this.langOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langOK.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // hScrollBar
            // 
            resources.ApplyResources(this.hScrollBar, "hScrollBar");
            this.hScrollBar.Name = "hScrollBar";
            // 
            // vScrollBar
            // 
            resources.ApplyResources(this.vScrollBar, "vScrollBar");
            this.vScrollBar.Name = "vScrollBar";
            // 
            // preView
            // 
            this.preView.CanvasColor = System.Drawing.SystemColors.Control;
            this.preView.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            resources.ApplyResources(this.preView, "preView");
            this.preView.Name = "preView";
            this.preView.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.preView.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.preView.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.preView.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.preView.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.preView.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.preView.Style.GradientAngle = 90;
            this.preView.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintPreView);
            // 
            // langsetLock
            // 
            resources.ApplyResources(this.langsetLock, "langsetLock");
            this.langsetLock.BackgroundStyle.Class = "";
            this.langsetLock.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetLock.Name = "langsetLock";
            this.langsetLock.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langsetLock.CheckedChanged += new System.EventHandler(this.langsetLock_CheckedChanged);
            // 
            // hideText
            // 
            resources.ApplyResources(this.hideText, "hideText");
            this.hideText.Name = "hideText";
            // 
            // setRotateAngle
            // 
            this.setRotateAngle.DisplayMember = "Text";
            this.setRotateAngle.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.setRotateAngle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.setRotateAngle, "setRotateAngle");
            this.setRotateAngle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.setRotateAngle.FormattingEnabled = true;
            this.setRotateAngle.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4});
            this.setRotateAngle.Name = "setRotateAngle";
            this.setRotateAngle.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.setRotateAngle.SelectedIndexChanged += new System.EventHandler(this.OnRotateAngleChanged);
            // 
            // comboItem1
            // 
            resources.ApplyResources(this.comboItem1, "comboItem1");
            // 
            // comboItem2
            // 
            resources.ApplyResources(this.comboItem2, "comboItem2");
            // 
            // comboItem3
            // 
            resources.ApplyResources(this.comboItem3, "comboItem3");
            // 
            // comboItem4
            // 
            resources.ApplyResources(this.comboItem4, "comboItem4");
            // 
            // langRotate
            // 
            this.langRotate.BackgroundStyle.Class = "";
            this.langRotate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.langRotate, "langRotate");
            this.langRotate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langRotate.Name = "langRotate";
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = false;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.langgroupBox2);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.panelEx3);
            resources.ApplyResources(this.tabControlPanel2, "tabControlPanel2");
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabItem = this.langgroupBox2;
            // 
            // panelEx3
            // 
            resources.ApplyResources(this.panelEx3, "panelEx3");
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.linkDataSelector1);
            this.panelEx3.Controls.Add(this.dataSourcePanel2);
            this.panelEx3.Controls.Add(this.setDataSource2);
            this.panelEx3.Controls.Add(this.setDataSource1);
            this.panelEx3.Controls.Add(this.dataSourcePanel1);
            this.panelEx3.Controls.Add(this.setComponentName);
            this.panelEx3.Controls.Add(this.langComponentName);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            // 
            // linkDataSelector1
            // 
            resources.ApplyResources(this.linkDataSelector1, "linkDataSelector1");
            this.linkDataSelector1.Name = "linkDataSelector1";
            this.linkDataSelector1.GetLinkData += new DrawTools.LinkDataSelector.GetLinkDataEvent(this.linkDataSelector1_GetLinkData);
            // 
            // dataSourcePanel2
            // 
            this.dataSourcePanel2.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dataSourcePanel2.Controls.Add(this.Cbo_DataSourceFromObject);
            resources.ApplyResources(this.dataSourcePanel2, "dataSourcePanel2");
            this.dataSourcePanel2.Name = "dataSourcePanel2";
            // 
            // Cbo_DataSourceFromObject
            // 
            this.Cbo_DataSourceFromObject.DisplayMember = "Text";
            this.Cbo_DataSourceFromObject.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_DataSourceFromObject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbo_DataSourceFromObject.FormattingEnabled = true;
            resources.ApplyResources(this.Cbo_DataSourceFromObject, "Cbo_DataSourceFromObject");
            this.Cbo_DataSourceFromObject.Name = "Cbo_DataSourceFromObject";
            this.Cbo_DataSourceFromObject.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Cbo_DataSourceFromObject.SelectedIndexChanged += new System.EventHandler(this.Cbo_DataSourceFromObject_SelectedIndexChanged);
            // 
            // setDataSource2
            // 
            resources.ApplyResources(this.setDataSource2, "setDataSource2");
            this.setDataSource2.Name = "setDataSource2";
            this.setDataSource2.TabStop = true;
            this.setDataSource2.UseVisualStyleBackColor = true;
            // 
            // setDataSource1
            // 
            resources.ApplyResources(this.setDataSource1, "setDataSource1");
            this.setDataSource1.Name = "setDataSource1";
            this.setDataSource1.TabStop = true;
            this.setDataSource1.UseVisualStyleBackColor = true;
            this.setDataSource1.CheckedChanged += new System.EventHandler(this.setDataSource1_CheckedChanged);
            // 
            // dataSourcePanel1
            // 
            this.dataSourcePanel1.Controls.Add(this.langsetGeneral);
            this.dataSourcePanel1.Controls.Add(this.langsetSerialVar);
            this.dataSourcePanel1.Controls.Add(this.setPrompt);
            this.dataSourcePanel1.Controls.Add(this.Grp_ObjectData);
            this.dataSourcePanel1.Controls.Add(this.langsetDatabase);
            this.dataSourcePanel1.Controls.Add(this.dataField);
            this.dataSourcePanel1.Controls.Add(this.langsetPrompt);
            this.dataSourcePanel1.Controls.Add(this.langsetInsertDataFields);
            resources.ApplyResources(this.dataSourcePanel1, "dataSourcePanel1");
            this.dataSourcePanel1.Name = "dataSourcePanel1";
            // 
            // langsetGeneral
            // 
            this.langsetGeneral.BackgroundStyle.Class = "";
            this.langsetGeneral.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetGeneral.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.langsetGeneral, "langsetGeneral");
            this.langsetGeneral.Name = "langsetGeneral";
            this.langsetGeneral.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // langsetSerialVar
            // 
            this.langsetSerialVar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.langsetSerialVar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.langsetSerialVar, "langsetSerialVar");
            this.langsetSerialVar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langsetSerialVar.Name = "langsetSerialVar";
            this.langsetSerialVar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langsetSerialVar.Click += new System.EventHandler(this.langsetGeneral_Click);
            // 
            // setPrompt
            // 
            this.setPrompt.Border.Class = "TextBoxBorder";
            this.setPrompt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.setPrompt, "setPrompt");
            this.setPrompt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.setPrompt.Name = "setPrompt";
            // 
            // Grp_ObjectData
            // 
            this.Grp_ObjectData.CanvasColor = System.Drawing.SystemColors.Control;
            this.Grp_ObjectData.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Grp_ObjectData.Controls.Add(this.Cbo_ObjectData);
            resources.ApplyResources(this.Grp_ObjectData, "Grp_ObjectData");
            this.Grp_ObjectData.Name = "Grp_ObjectData";
            this.Grp_ObjectData.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Grp_ObjectData.Style.BackColorGradientAngle = 90;
            this.Grp_ObjectData.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Grp_ObjectData.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_ObjectData.Style.BorderBottomWidth = 1;
            this.Grp_ObjectData.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Grp_ObjectData.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_ObjectData.Style.BorderLeftWidth = 1;
            this.Grp_ObjectData.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_ObjectData.Style.BorderRightWidth = 1;
            this.Grp_ObjectData.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_ObjectData.Style.BorderTopWidth = 1;
            this.Grp_ObjectData.Style.Class = "";
            this.Grp_ObjectData.Style.CornerDiameter = 4;
            this.Grp_ObjectData.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.Grp_ObjectData.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.Grp_ObjectData.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Grp_ObjectData.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.Grp_ObjectData.StyleMouseDown.Class = "";
            this.Grp_ObjectData.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Grp_ObjectData.StyleMouseOver.Class = "";
            this.Grp_ObjectData.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // Cbo_ObjectData
            // 
            this.Cbo_ObjectData.DisplayMember = "Text";
            this.Cbo_ObjectData.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_ObjectData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbo_ObjectData.FormattingEnabled = true;
            resources.ApplyResources(this.Cbo_ObjectData, "Cbo_ObjectData");
            this.Cbo_ObjectData.Name = "Cbo_ObjectData";
            this.Cbo_ObjectData.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Cbo_ObjectData.DropDownClosed += new System.EventHandler(this.Cbo_ObjectData_DropDownClosed);
            // 
            // langsetDatabase
            // 
            this.langsetDatabase.BackgroundStyle.Class = "";
            this.langsetDatabase.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetDatabase.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.langsetDatabase, "langsetDatabase");
            this.langsetDatabase.Name = "langsetDatabase";
            this.langsetDatabase.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langsetDatabase.CheckedChanged += new System.EventHandler(this.langsetDatabase_CheckedChanged);
            this.langsetDatabase.Click += new System.EventHandler(this.langsetDatabase_Click);
            // 
            // dataField
            // 
            this.dataField.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dataField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.dataField, "dataField");
            this.dataField.FormattingEnabled = true;
            this.dataField.Name = "dataField";
            this.dataField.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // langsetPrompt
            // 
            this.langsetPrompt.BackgroundStyle.Class = "";
            this.langsetPrompt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetPrompt.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.langsetPrompt, "langsetPrompt");
            this.langsetPrompt.Name = "langsetPrompt";
            this.langsetPrompt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // langsetInsertDataFields
            // 
            this.langsetInsertDataFields.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.langsetInsertDataFields.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.langsetInsertDataFields, "langsetInsertDataFields");
            this.langsetInsertDataFields.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langsetInsertDataFields.Name = "langsetInsertDataFields";
            this.langsetInsertDataFields.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langsetInsertDataFields.Click += new System.EventHandler(this.langsetInsertDataFields_Click);
            // 
            // setComponentName
            // 
            this.setComponentName.Border.Class = "TextBoxBorder";
            this.setComponentName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.setComponentName, "setComponentName");
            this.setComponentName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.setComponentName.Name = "setComponentName";
            this.setComponentName.Validating += new System.ComponentModel.CancelEventHandler(this.setComponentName_Validating);
            // 
            // langComponentName
            // 
            this.langComponentName.BackgroundStyle.Class = "";
            this.langComponentName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.langComponentName, "langComponentName");
            this.langComponentName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langComponentName.Name = "langComponentName";
            // 
            // langgroupBox2
            // 
            this.langgroupBox2.AttachedControl = this.tabControlPanel2;
            this.langgroupBox2.Name = "langgroupBox2";
            resources.ApplyResources(this.langgroupBox2, "langgroupBox2");
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.panelEx2);
            resources.ApplyResources(this.tabControlPanel1, "tabControlPanel1");
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.BtnTextReplace);
            this.panelEx2.Controls.Add(this.Grp_LineSpacing);
            this.panelEx2.Controls.Add(this.Lbl_Unit_inch);
            this.panelEx2.Controls.Add(this.Lbl_Unit_mm);
            this.panelEx2.Controls.Add(this.Lbl_UnitData_inch);
            this.panelEx2.Controls.Add(this.Lbl_UnitData_mm);
            this.panelEx2.Controls.Add(this.Cbo_Align);
            this.panelEx2.Controls.Add(this.Lbl_Alignment);
            this.panelEx2.Controls.Add(this.Lbl_TextBoxWidth_Unit);
            this.panelEx2.Controls.Add(this.Num_TextBoxWidth);
            this.panelEx2.Controls.Add(this.Lbl_TextBoxWidth);
            this.panelEx2.Controls.Add(this.buttonX1);
            this.panelEx2.Controls.Add(this.buttonX2);
            resources.ApplyResources(this.panelEx2, "panelEx2");
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            // 
            // BtnTextReplace
            // 
            this.BtnTextReplace.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnTextReplace.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.BtnTextReplace, "BtnTextReplace");
            this.BtnTextReplace.Name = "BtnTextReplace";
            this.BtnTextReplace.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnTextReplace.Click += new System.EventHandler(this.BtnReplaceSetting_Click);
            // 
            // Grp_LineSpacing
            // 
            this.Grp_LineSpacing.CanvasColor = System.Drawing.SystemColors.Control;
            this.Grp_LineSpacing.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Grp_LineSpacing.Controls.Add(this.Lbl_LineSpacing);
            this.Grp_LineSpacing.Controls.Add(this.Num_LineSpacing);
            this.Grp_LineSpacing.Controls.Add(this.Lbl_LineSpacingAfter);
            this.Grp_LineSpacing.Controls.Add(this.Num_LineSpacingAfter);
            this.Grp_LineSpacing.Controls.Add(this.Lbl_Times);
            this.Grp_LineSpacing.Controls.Add(this.Num_Times);
            this.Grp_LineSpacing.Controls.Add(this.Lbl_LineSpacingBefore);
            this.Grp_LineSpacing.Controls.Add(this.Num_LineSpacingBefore);
            this.Grp_LineSpacing.Controls.Add(this.Lbl_SpacingRule);
            this.Grp_LineSpacing.Controls.Add(this.Cbo_SpacingRule);
            resources.ApplyResources(this.Grp_LineSpacing, "Grp_LineSpacing");
            this.Grp_LineSpacing.Name = "Grp_LineSpacing";
            this.Grp_LineSpacing.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Grp_LineSpacing.Style.BackColorGradientAngle = 90;
            this.Grp_LineSpacing.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Grp_LineSpacing.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_LineSpacing.Style.BorderBottomWidth = 1;
            this.Grp_LineSpacing.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Grp_LineSpacing.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_LineSpacing.Style.BorderLeftWidth = 1;
            this.Grp_LineSpacing.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_LineSpacing.Style.BorderRightWidth = 1;
            this.Grp_LineSpacing.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_LineSpacing.Style.BorderTopWidth = 1;
            this.Grp_LineSpacing.Style.Class = "";
            this.Grp_LineSpacing.Style.CornerDiameter = 4;
            this.Grp_LineSpacing.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.Grp_LineSpacing.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.Grp_LineSpacing.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Grp_LineSpacing.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.Grp_LineSpacing.StyleMouseDown.Class = "";
            this.Grp_LineSpacing.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Grp_LineSpacing.StyleMouseOver.Class = "";
            this.Grp_LineSpacing.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // Lbl_LineSpacing
            // 
            resources.ApplyResources(this.Lbl_LineSpacing, "Lbl_LineSpacing");
            this.Lbl_LineSpacing.BackgroundStyle.Class = "";
            this.Lbl_LineSpacing.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_LineSpacing.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_LineSpacing.Name = "Lbl_LineSpacing";
            // 
            // Num_LineSpacing
            // 
            resources.ApplyResources(this.Num_LineSpacing, "Num_LineSpacing");
            this.Num_LineSpacing.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.Num_LineSpacing.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Num_LineSpacing.Name = "Num_LineSpacing";
            this.Num_LineSpacing.Value = new decimal(new int[] {
            18,
            0,
            0,
            0});
            this.Num_LineSpacing.ValueChanged += new System.EventHandler(this.Num_LineSpacing_ValueChanged);
            // 
            // Lbl_LineSpacingAfter
            // 
            resources.ApplyResources(this.Lbl_LineSpacingAfter, "Lbl_LineSpacingAfter");
            this.Lbl_LineSpacingAfter.BackgroundStyle.Class = "";
            this.Lbl_LineSpacingAfter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_LineSpacingAfter.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_LineSpacingAfter.Name = "Lbl_LineSpacingAfter";
            // 
            // Num_LineSpacingAfter
            // 
            resources.ApplyResources(this.Num_LineSpacingAfter, "Num_LineSpacingAfter");
            this.Num_LineSpacingAfter.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.Num_LineSpacingAfter.Name = "Num_LineSpacingAfter";
            this.Num_LineSpacingAfter.ValueChanged += new System.EventHandler(this.Num_LineSpacingAfter_ValueChanged);
            // 
            // Lbl_Times
            // 
            resources.ApplyResources(this.Lbl_Times, "Lbl_Times");
            this.Lbl_Times.BackgroundStyle.Class = "";
            this.Lbl_Times.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_Times.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Times.Name = "Lbl_Times";
            // 
            // Num_Times
            // 
            this.Num_Times.DecimalPlaces = 1;
            this.Num_Times.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            resources.ApplyResources(this.Num_Times, "Num_Times");
            this.Num_Times.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Num_Times.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Num_Times.Name = "Num_Times";
            this.Num_Times.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Num_Times.ValueChanged += new System.EventHandler(this.Num_Times_ValueChanged);
            // 
            // Lbl_LineSpacingBefore
            // 
            resources.ApplyResources(this.Lbl_LineSpacingBefore, "Lbl_LineSpacingBefore");
            this.Lbl_LineSpacingBefore.BackgroundStyle.Class = "";
            this.Lbl_LineSpacingBefore.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_LineSpacingBefore.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_LineSpacingBefore.Name = "Lbl_LineSpacingBefore";
            // 
            // Num_LineSpacingBefore
            // 
            resources.ApplyResources(this.Num_LineSpacingBefore, "Num_LineSpacingBefore");
            this.Num_LineSpacingBefore.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.Num_LineSpacingBefore.Name = "Num_LineSpacingBefore";
            this.Num_LineSpacingBefore.ValueChanged += new System.EventHandler(this.Num_LineSpacingBefore_ValueChanged);
            // 
            // Lbl_SpacingRule
            // 
            resources.ApplyResources(this.Lbl_SpacingRule, "Lbl_SpacingRule");
            this.Lbl_SpacingRule.BackgroundStyle.Class = "";
            this.Lbl_SpacingRule.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_SpacingRule.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_SpacingRule.Name = "Lbl_SpacingRule";
            // 
            // Cbo_SpacingRule
            // 
            this.Cbo_SpacingRule.DisplayMember = "Text";
            this.Cbo_SpacingRule.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_SpacingRule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Cbo_SpacingRule, "Cbo_SpacingRule");
            this.Cbo_SpacingRule.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Cbo_SpacingRule.FormattingEnabled = true;
            this.Cbo_SpacingRule.Items.AddRange(new object[] {
            this.CboItm_Single,
            this.CboItm_OneAHalf,
            this.CboItm_Double,
            this.CboItm_AtLeastSingle,
            this.CboItm_Exact,
            this.CboItm_Multiple,
            this.CboItm_UpperCase});
            this.Cbo_SpacingRule.Name = "Cbo_SpacingRule";
            this.Cbo_SpacingRule.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Cbo_SpacingRule.SelectedIndexChanged += new System.EventHandler(this.Cbo_SpacingRule_SelectedIndexChanged);
            // 
            // CboItm_Single
            // 
            resources.ApplyResources(this.CboItm_Single, "CboItm_Single");
            // 
            // CboItm_OneAHalf
            // 
            resources.ApplyResources(this.CboItm_OneAHalf, "CboItm_OneAHalf");
            // 
            // CboItm_Double
            // 
            resources.ApplyResources(this.CboItm_Double, "CboItm_Double");
            // 
            // CboItm_AtLeastSingle
            // 
            resources.ApplyResources(this.CboItm_AtLeastSingle, "CboItm_AtLeastSingle");
            // 
            // CboItm_Exact
            // 
            resources.ApplyResources(this.CboItm_Exact, "CboItm_Exact");
            // 
            // CboItm_Multiple
            // 
            resources.ApplyResources(this.CboItm_Multiple, "CboItm_Multiple");
            // 
            // CboItm_UpperCase
            // 
            resources.ApplyResources(this.CboItm_UpperCase, "CboItm_UpperCase");
            // 
            // Lbl_Unit_inch
            // 
            this.Lbl_Unit_inch.BackgroundStyle.Class = "";
            this.Lbl_Unit_inch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.Lbl_Unit_inch, "Lbl_Unit_inch");
            this.Lbl_Unit_inch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Unit_inch.Name = "Lbl_Unit_inch";
            // 
            // Lbl_Unit_mm
            // 
            this.Lbl_Unit_mm.BackgroundStyle.Class = "";
            this.Lbl_Unit_mm.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.Lbl_Unit_mm, "Lbl_Unit_mm");
            this.Lbl_Unit_mm.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Unit_mm.Name = "Lbl_Unit_mm";
            // 
            // Lbl_UnitData_inch
            // 
            this.Lbl_UnitData_inch.BackColor = System.Drawing.SystemColors.Info;
            this.Lbl_UnitData_inch.BackgroundStyle.Class = "";
            this.Lbl_UnitData_inch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.Lbl_UnitData_inch, "Lbl_UnitData_inch");
            this.Lbl_UnitData_inch.Name = "Lbl_UnitData_inch";
            // 
            // Lbl_UnitData_mm
            // 
            this.Lbl_UnitData_mm.BackColor = System.Drawing.SystemColors.Info;
            this.Lbl_UnitData_mm.BackgroundStyle.Class = "";
            this.Lbl_UnitData_mm.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.Lbl_UnitData_mm, "Lbl_UnitData_mm");
            this.Lbl_UnitData_mm.Name = "Lbl_UnitData_mm";
            // 
            // Cbo_Align
            // 
            this.Cbo_Align.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_Align.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Cbo_Align, "Cbo_Align");
            this.Cbo_Align.FormattingEnabled = true;
            this.Cbo_Align.Items.AddRange(new object[] {
            this.Itm_Left,
            this.Itm_Center,
            this.Itm_Right});
            this.Cbo_Align.Name = "Cbo_Align";
            this.Cbo_Align.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Cbo_Align.SelectedIndexChanged += new System.EventHandler(this.Cbo_Align_SelectedIndexChanged);
            // 
            // Itm_Left
            // 
            resources.ApplyResources(this.Itm_Left, "Itm_Left");
            // 
            // Itm_Center
            // 
            resources.ApplyResources(this.Itm_Center, "Itm_Center");
            // 
            // Itm_Right
            // 
            resources.ApplyResources(this.Itm_Right, "Itm_Right");
            // 
            // Lbl_Alignment
            // 
            this.Lbl_Alignment.BackgroundStyle.Class = "";
            this.Lbl_Alignment.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.Lbl_Alignment, "Lbl_Alignment");
            this.Lbl_Alignment.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Alignment.Name = "Lbl_Alignment";
            // 
            // Lbl_TextBoxWidth_Unit
            // 
            this.Lbl_TextBoxWidth_Unit.BackgroundStyle.Class = "";
            this.Lbl_TextBoxWidth_Unit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.Lbl_TextBoxWidth_Unit, "Lbl_TextBoxWidth_Unit");
            this.Lbl_TextBoxWidth_Unit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_TextBoxWidth_Unit.Name = "Lbl_TextBoxWidth_Unit";
            // 
            // Num_TextBoxWidth
            // 
            resources.ApplyResources(this.Num_TextBoxWidth, "Num_TextBoxWidth");
            this.Num_TextBoxWidth.Minimum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.Num_TextBoxWidth.Name = "Num_TextBoxWidth";
            this.Num_TextBoxWidth.Value = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.Num_TextBoxWidth.ValueChanged += new System.EventHandler(this.Num_TextBoxWidth_ValueChanged);
            // 
            // Lbl_TextBoxWidth
            // 
            this.Lbl_TextBoxWidth.BackgroundStyle.Class = "";
            this.Lbl_TextBoxWidth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.Lbl_TextBoxWidth, "Lbl_TextBoxWidth");
            this.Lbl_TextBoxWidth.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_TextBoxWidth.Name = "Lbl_TextBoxWidth";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.buttonX1, "buttonX1");
            this.buttonX1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click_1);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.buttonX2, "buttonX2");
            this.buttonX2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click_1);
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            resources.ApplyResources(this.tabItem1, "tabItem1");
            // 
            // Txt_CharFilter
            // 
            this.Txt_CharFilter.BackColor = System.Drawing.SystemColors.Info;
            this.Txt_CharFilter.Border.Class = "TextBoxBorder";
            this.Txt_CharFilter.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.Txt_CharFilter, "Txt_CharFilter");
            this.Txt_CharFilter.Name = "Txt_CharFilter";
            this.Txt_CharFilter.ReadOnly = true;
            // 
            // Btn_CharFilter
            // 
            this.Btn_CharFilter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_CharFilter.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.Btn_CharFilter, "Btn_CharFilter");
            this.Btn_CharFilter.Name = "Btn_CharFilter";
            this.Btn_CharFilter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_CharFilter.Click += new System.EventHandler(this.Btn_CharFilter_Click);
            // 
            // WinTextBoxDlg
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WinTextBoxDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.WinTextSetupDlg_Load);
            this.Shown += new System.EventHandler(this.WinTextDlg_Shown);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.dataSourcePanel2.ResumeLayout(false);
            this.dataSourcePanel1.ResumeLayout(false);
            this.Grp_ObjectData.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.Grp_LineSpacing.ResumeLayout(false);
            this.Grp_LineSpacing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_LineSpacing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_LineSpacingAfter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Times)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_LineSpacingBefore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_TextBoxWidth)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
