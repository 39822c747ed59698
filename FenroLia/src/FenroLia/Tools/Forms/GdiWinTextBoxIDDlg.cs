/*
 * Runs a modal editor for one window text box object on a label. The constructor clones the
 * caller's object into _qText, the working copy. Each control handler writes its change into
 * _qText and calls DrawPreViewArea, which repaints the preview panel and resets the scroll bars.
 * The OK handler copies the edited values into _retText, the caller's own instance. The text box
 * setTextData is the main sync point: its TextChanged handler keeps _qText.Data and DispData equal
 * to what is typed. Load fills the controls from the clone; Shown then places the caret.
 */
using System;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.Editors;

using TelleRo;
using QLabelSDK;

using Orientation = QLabelSDK.Orientation;

namespace FenroLia.Tools.Forms
{
    public partial class GdiWinTextBoxIDDlg : BasicToolForm
    {
        /// <summary>
        /// Working copy edited by every handler and drawn in the preview. It stays separate from
        /// the caller's object until OK is pressed.
        /// </summary>
        private GdiWindowTextBoxID _qText;
        /// <summary>
        /// The object passed in by the caller. It is written at OK, and also by
        /// langsetGeneral_Click and SaveWindowTextBitmap, which change it before the dialog closes.
        /// </summary>
        private GdiWindowTextBoxID _retText;
	    private ResourceManager rm;
        /// <summary>
        /// Visible window of the preview. UpdateScrollBarState resets its origin, and the scroll
        /// handlers shift it by ref.
        /// </summary>
        private RectangleF preViewArea;
        /// <summary>
        /// Preview rectangle shrunk by 2 on every side. For example, a 200x100 panel gives (2, 2,
        /// 196, 96).
        /// </summary>
        private RectangleF clipRect;
        /// <summary>
        /// Path chosen in SaveWindowTextBitmap, left public for the caller to read after a Yes
        /// result.
        /// </summary>
        public string ImageName;
        /// <summary>
        /// Full strings behind Cbo_ObjectData. The combo shows shortened copies at the same
        /// indices, so an index picks the full text here.
        /// </summary>
        private string[] m_ObjectDataList;
        /// <summary>
        /// When set by the caller before showing, Shown selects all the text instead of putting the
        /// caret at the end.
        /// </summary>
        public bool isSelectAllText = false;

        public GdiWinTextBoxIDDlg(TabColorScheme colorSchem, GdiWindowTextBoxID qText)
        {
            _retText = qText;
            // Cloning lets Cancel discard edits made to _qText. The offset of 10 places the object
            // inside the preview, and UpdateScrollBarState adds the same 10 as a margin.
            _qText = (GdiWindowTextBoxID)_retText.Clone();
            _qText.X = _qText.Y = 10;
            _qText.Selected = false;
            // InitializeComponent wires the event handlers first. Setting setRotateAngle and
            // setTextData below therefore already runs their handlers and draws the preview.
            InitializeComponent();
            rm = new ResourceManager(typeof(GdiWinTextBoxIDDlg));
            tabControl1.ColorScheme = colorSchem;

            preViewArea = new RectangleF(0, 0, preView.Width, preView.Height);
            clipRect = preViewArea;
            clipRect.Inflate(-2, -2);
            setComponentName.Text = _qText.Name;
            setRotateAngle.SelectedIndex = (int)_qText.Direction;
            langsetLock.Checked = _qText.Locked;

            setTextData.Text = _qText.Data;
        }

        /// <summary>
        /// OK handler. It copies the line spacing controls and the clone's edited fields into
        /// _retText, then sets DialogResult to OK, which closes the modal dialog.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            string temp;
            temp = setTextData.Text.Trim();
            _retText.LineSpacing = (LineSpacing)Cbo_SpacingRule.SelectedIndex;
            _retText.LineHeight = (int)Num_LineSpacing.Value;
            _retText.DotBeforePara = (int)Num_LineSpacingBefore.Value;
            _retText.DotAfterPara = (int)Num_LineSpacingAfter.Value;
            // Stored as tenths in an int. A value of 1.5 becomes 15, matching the /10 read back in
            // Load.
            _retText.Multiple = (int)((float)Num_Times.Value * 10);
            Orientation Angle = _retText.Direction;
            _retText.Data = _qText.Data;
            _retText.DispData = _qText.DispData;
            _retText.Name = setComponentName.Text;
            _retText.Font = _qText.Font;
            _retText.Direction = _qText.Direction;

            _retText.BoundRectWidth = _qText.BoundRectWidth;
            _retText.BoundRectHeight = _qText.BoundRectHeight;
            _retText.Locked = langsetLock.Checked;
            _retText.bSpaceCropping = _qText.bSpaceCropping;
            // Index 0 maps to Left and 1 to Center. Any other index, including -1 when nothing is
            // chosen, maps to Right.
            if (Cbo_HAlign.SelectedIndex == 0)
                _retText.Alignment = TextAlignment.Left;
            else if (Cbo_HAlign.SelectedIndex == 1)
                _retText.Alignment = TextAlignment.Center;
            else
                _retText.Alignment = TextAlignment.Right;

            // Same scheme as the horizontal alignment: 0 is Top, 1 is Middle, and anything else is
            // Bottom.
            if (Cbo_VAlign.SelectedIndex == 0)
                _retText.BoundingAlignment = PageAlignment.Top;
            else if (Cbo_VAlign.SelectedIndex == 1)
                _retText.BoundingAlignment = PageAlignment.Middle;
            else
                _retText.BoundingAlignment = PageAlignment.Bottom;

            _retText.IsPrint = !Chk_NoPrint.Checked;
            _retText.bRemovePreZeroAndEmpty = Chk_DelPreZeroAndEmpty.Checked;

            _retText.FormatType = _qText.FormatType;
            _retText.P1 = _qText.P1;
            _retText.P2 = _qText.P2;
            _retText.P3 = _qText.P3;
            _retText.P4 = _qText.P4;

            // With no selection the FontScript of _retText keeps its old value. Otherwise it is
            // matched by the item's ToString against "Hebrew".
            if (cbxE_LangScript.SelectedItem != null)
            {
                if (cbxE_LangScript.SelectedItem.ToString() == "Hebrew")
                    _retText.FontScript = FontScript.hebrew;
                else
                    _retText.FontScript = FontScript.normal;
            }

            _retText.bUseWidthRadio = _qText.bUseWidthRadio;
            _retText.WidthRadio = _qText.WidthRadio;

            // The four border widths are read from the spin boxes through UnitReturn with the mm
            // unit. SetValue filled those boxes from dot values converted to mm.
            _retText.TopLineWidth = (float)UnitReturn(num_topwidth, SCALE_UNIT.scMM);
            _retText.BottomLineWidth = (float)UnitReturn(num_bottomwidth, SCALE_UNIT.scMM);
            _retText.LeftLineWidth = (float)UnitReturn(num_leftwidth, SCALE_UNIT.scMM);
            _retText.RightLineWidth = (float)UnitReturn(num_rigjtwidth, SCALE_UNIT.scMM);

            this.DialogResult = DialogResult.OK;
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// With no data source, the SQL setup is run. Otherwise a field is picked from the existing
        /// source. An empty or null result changes nothing.
        /// </summary>
        private void OnDatabaseButtonClick(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            string sField;
            if (printjob1.Label.DataSource == null)
                sField = SQL_Click();
            else
                sField = SQLTableField_Select();

            if ((sField != null) && (sField != ""))
            {
                _qText.DataField = sField;
                // Assigning the text raises setTextData_TextChanged when the text differs, and
                // that handler also recomputes DispData.
                setTextData.Text = _qText.Data;
                _qText.DispData = FillHumanReadableData(_qText.Data, true);
                DrawPreViewArea();
            }
        }

        private void OnDataButtonClick(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            QlabelDlg.modifyMulti DataDlg = new QlabelDlg.modifyMulti();

            DataDlg.vHideDateTime();
            DataDlg.Printjob = printjob1;

            DataDlg.strtemp = setTextData.Text;

            // All three line-break forms are split on, as in langsetGeneral_Click, so the rejoin
            // with "\r\n" gives one CR-LF per line break.
            string[] sArr = setTextData.Text.Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);

            if (sArr.Length != 0)
            {
                // For example, "A\nB\r\nC" splits into A, B and C, which rejoin as "A\r\nB\r\nC".
                DataDlg.strtemp = sArr[0];

                for (int i = 1; i < sArr.Length; ++i)
                    DataDlg.strtemp += "\r\n" + sArr[i];
            }
            else
            {
                DataDlg.strtemp = "";
            }

            if (DataDlg.ShowDialog() == DialogResult.OK)
            {
                // Marking DataField as "None" records that the content is now plain data from the
                // dialog. Setting setTextData.Text runs TextChanged, and the next two lines set
                // the same values explicitly.
                string str1 = DataDlg.strtemp;
                string disp = FillHumanReadableData(str1, true);
                _qText.DataField = "None";
                setTextData.Text = str1;
                _qText.Data = str1;
                _qText.DispData = disp;

            }
            DataDlg.Dispose();
        }

        /// <summary>
        /// Paints the clone through the base class's PaintPreviewArea, using the panel size and the
        /// clone's bounding rectangle.
        /// </summary>
        private void OnPaintPreView(object sender, PaintEventArgs e)
        {
            PaintPreviewArea(e.Graphics, _qText, 
                preView.Size, _qText.BoundRect);
        }

        private void DrawPreViewArea()
        {
            // Refresh repaints immediately. The scroll bars are then reset to match the object's
            // current size.
            preView.Refresh();
            UpdateScrollBarState(_qText.BoundRect);
        }

        private void UpdateScrollBarState(RectangleF rc)
        {
            // A bar is enabled only when the object plus the 10-unit offset overflows the preview.
            // For example, width 195 with a 200-wide panel gives 205 > 200, so the horizontal bar
            // is enabled.
            if ((rc.Width + 10) > preViewArea.Width)
                hScrollBar.Enabled = true;
            else
                hScrollBar.Enabled = false;
            if ((rc.Height + 10) > preViewArea.Height)
                vScrollBar.Enabled = true;
            else
                vScrollBar.Enabled = false;
            // The Maximum values come from the clone's BoundRect, not from rc. Both bars and the
            // viewing origin then go back to 0 after every redraw.
            hScrollBar.Maximum = (int)_qText.BoundRect.Width;
            vScrollBar.Maximum = (int)_qText.BoundRect.Height;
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
            preViewArea.X = 0;
            preViewArea.Y = 0;
        }

        private void OnVScrollPreview(object sender, ScrollEventArgs e)
        {
            // Passes preViewArea by ref so the base overload can move the viewing origin to the
            // new scroll position.
            OnVScrollPreview(_qText, ref preViewArea, e.NewValue, preView);
        }

        private void OnHScrollPreview(object sender, ScrollEventArgs e)
        {
            OnHScrollPreview(_qText, ref preViewArea, e.NewValue, preView);
        }

        private void ResetRotateValue(Text textObj)
        {
            // Direction comes from the base class's mapping of the combo index, unlike
            // OnRotateAngleChanged, which casts the index directly.
            textObj.Direction = base.ResetRotateValue(setRotateAngle.SelectedIndex);
        }

        private void OnRotateAngleChanged(object sender, System.EventArgs e)
        {
            Orientation angle;
            angle = _qText.Direction;
            // The direct cast requires the combo's four items to be in the same order as the first
            // Orientation values.
            _qText.Direction = (Orientation)setRotateAngle.SelectedIndex;
            DrawPreViewArea();
        }

        private void RelocateObject()
        {
            // Draws the clone onto a Graphics from the hidden text box, which is never shown. Only
            // what Draw does to the object itself matters. The Graphics is disposed to free its
            // handle.
            Graphics Graph = hideText.CreateGraphics();
            _qText.Draw(Graph);
            Graph.Dispose();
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
                // The picker is preloaded with the current font so the dialog opens on it. Font
                // does not overload !=, so this compares references. Any exception is reported in
                // a message box.
                fontPicker1.Value = _qText.Font;
                fontPicker1.ShowFontDialog();
                if (fontPicker1.Value != _qText.Font)
                {
                    _qText.Font = fontPicker1.Value;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
            }
        }

        /// <summary>
        /// Saves the rendered text as a bitmap. DialogResult.Yes marks this path as distinct from a
        /// plain OK. Empty text, or a cancelled save dialog, leaves the form open.
        /// </summary>
        private void buttonX1_Click_1(object sender, EventArgs e)
        {
            if (setTextData.Text != "" && setTextData.Text != null)
                if (SaveWindowTextBitmap())
                    this.DialogResult = DialogResult.Yes;
            return;
        }

        private bool SaveWindowTextBitmap()
        {
            // The bitmap size becomes the new bound size of _retText. This is written before the
            // save dialog, so it stays changed even if the save is cancelled.
            Bitmap image = _qText.GetBitmap();

            _retText.BoundRectWidth = image.Width;
            _retText.BoundRectHeight = image.Height;

            // The seed is the current millisecond, 0 to 999. The suggested name pads the random
            // number to at least five digits, for example 42 becomes "Text_00042".
            Random rnd = new Random(DateTime.Now.Millisecond);
            string Filename = "Text_" + String.Format("{0:D5}", rnd.Next());

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "*.bmp|*.bmp";
            dlg.FileName = Filename;
            if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return false;
            ImageName = dlg.FileName;
            image.Save(ImageName, System.Drawing.Imaging.ImageFormat.Bmp);
            return true;
        }

        private string GetGraphicName()
        {
            string filename;

            // Builds names under the working directory's Image folder until one does not exist.
            // Each pass reseeds from the millisecond, so a repeated millisecond repeats the name.
            do
            {
                Random rnd = new Random(DateTime.Now.Millisecond);
                filename = SvgArtiste.workingDir + "\\Image\\Text" + String.Format("{0:D5}", rnd.Next()) + ".bmp";
            }
            while (File.Exists(filename));
            return filename;
        }

        /// <summary>
        /// Wired to the langsetSerialVar button, whose text becomes the dialog title. The text is
        /// normalized to CR-LF line breaks the same way as in OnDataButtonClick.
        /// </summary>
        private void langsetGeneral_Click(object sender, EventArgs e)
        {
            QlabelDlg.modifyMulti DataDlg=new QlabelDlg.modifyMulti();
            DataDlg.vHideDateTime();
            DataDlg.Printjob = printjob1;
            DataDlg.strtemp = setTextData.Text;
            DataDlg.Text = langsetSerialVar.Text;

            string[] seperator = { "\r\n", "\r", "\n" };

            string[] sArr = setTextData.Text.Split(seperator, StringSplitOptions.None);
            if (sArr.Length != 0)
            {
                DataDlg.strtemp = sArr[0];

                for (int i = 1; i < sArr.Length; ++i)
                    DataDlg.strtemp += "\r\n" + sArr[i];
            }
            else
                DataDlg.strtemp = "";
            if (DataDlg.ShowDialog() == DialogResult.OK)
            {
                string temp = DataDlg.strtemp;
                temp = FillHumanReadableData(temp, true);
                _qText.DataField = "None";
                _qText.DispData = temp;
                setTextData.Text = DataDlg.strtemp;
                _qText.Data = setTextData.Text;
                // The result goes straight into _retText as well, so it persists even if the main
                // dialog is later cancelled.
                _retText.Data = _qText.Data;
                _retText.DispData = _qText.DispData;

            }
            // Runs whether or not the data dialog returned OK.
            SavePrintJobData();
            DataDlg.Dispose();

        }

        private void langsetDatabase_Click(object sender, EventArgs e)
        {
            // Without a data source, the SQL setup runs first. If it still leaves no source, the
            // field list stays as it is and disabled. Otherwise the field list is filled from the
            // new source.
            if (printjob1.Label.DataSource == null)
            {
                SQL_Click();
                if (printjob1.Label.DataSource == null)
                    return;
                SetDataFieldData(dataField);
            }

            if (!dataField.Enabled)
                dataField.Enabled = true;
        }

        private void langsetDatabase_CheckedChanged(object sender, EventArgs e)
        {
            bool bDataBaseSet = langsetDatabase.Checked;
            // The field list and the insert button are usable only while the database choice is
            // checked.
            dataField.Enabled = bDataBaseSet;
            langsetInsertDataFields.Enabled = bDataBaseSet;
        }

        private void dataField_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Builds a field code from the index, for example index 3 gives "^F03".
            string sCtrlF = "^F" + String.Format("{0:D2}", dataField.SelectedIndex);

            // A selection is replaced. Otherwise the code is inserted at the caret into
            // _qText.Data, which relies on TextChanged keeping Data equal to the text box.
            if (!String.IsNullOrEmpty(setTextData.SelectedText))
                setTextData.SelectedText = sCtrlF;
            else
                setTextData.Text =
                    _qText.Data.Substring(0, setTextData.SelectionStart) + sCtrlF +
                    _qText.Data.Substring(setTextData.SelectionStart);
            _qText.Data = setTextData.Text;
        }

        /// <summary>
        /// Loads the controls from the clone. It repeats the constructor's preview and name setup,
        /// then sets the width limits, alignments, script and border widths.
        /// </summary>
        private void SetValue()
        {
            preViewArea = new RectangleF(0, 0, preView.Width, preView.Height);
            clipRect = preViewArea;
            clipRect.Inflate(-2, -2);
            setComponentName.Text = _qText.Name;
            setRotateAngle.SelectedIndex = (int)_qText.Direction;
            langsetLock.Checked = _qText.Locked;

            setTextData.Text = _qText.Data;

            // For North and South, and their mirrored forms, the width box edits BoundRectWidth,
            // limited to the label width scaled by GetDpiZoom. For the other directions it edits
            // BoundRectHeight, limited by the label length. That length is scaled only when the
            // unit type is not mm_inch.
            if ((_qText.Direction == Orientation.North) || (_qText.Direction == Orientation.NorthMirror)
                || (_qText.Direction == Orientation.South) || (_qText.Direction == Orientation.SouthMirror))
            {
                Num_TextBoxWidth.Maximum = (decimal)(printjob1.Setup.LabelWidth * TelleRo.Func.GetDpiZoom(PrintJob.Dpi));
                CheckValue(_qText.BoundRectWidth, Num_TextBoxWidth);
            }
            else
            {
                if (printjob1.Setup.UnitType == Unit.mm_inch)
                    Num_TextBoxWidth.Maximum = (decimal)printjob1.Setup.LabelLength;
                else
                    Num_TextBoxWidth.Maximum = (decimal)(printjob1.Setup.LabelLength * TelleRo.Func.GetDpiZoom(PrintJob.Dpi));
                Num_LineSpacing.Maximum = Num_TextBoxWidth.Maximum;
                CheckValue(_qText.BoundRectHeight, Num_TextBoxWidth);
            }
            // The inverse of the mapping in the OK handler. Any alignment other than Center or
            // Right selects Left.
            if (_qText.Alignment == TextAlignment.Center)
                Cbo_HAlign.SelectedIndex = 1;
            else if (_qText.Alignment == TextAlignment.Right)
                Cbo_HAlign.SelectedIndex = 2;
            else
                Cbo_HAlign.SelectedIndex = 0;

            // Choosing the vertical index runs Cbo_VAlign_SelectedIndexChanged, which shows the
            // matching crop check box.
            if (_qText.BoundingAlignment == PageAlignment.Top)
                Cbo_VAlign.SelectedIndex = 0;
            else if (_qText.BoundingAlignment == PageAlignment.Middle)
                Cbo_VAlign.SelectedIndex = 1;
            else
                Cbo_VAlign.SelectedIndex = 2;


            this.chkSpaceCropTop.Checked = _qText.bSpaceCropping;

            if (_qText.FontScript == FontScript.hebrew)
            {
                cbxE_LangScript.SelectedIndex = 1;
            }
            else
            {
                cbxE_LangScript.SelectedIndex = 0;
            }

            // Border widths are stored in dots and shown in mm, converted at the setup DPI. Values
            // outside a box's range are clamped.
            SetNumUpDnValueF(num_rigjtwidth, TelleRo.Func.DotToMm(printjob1.Setup.Dpi, _qText.RightLineWidth));
            SetNumUpDnValueF(num_leftwidth, TelleRo.Func.DotToMm(printjob1.Setup.Dpi, _qText.LeftLineWidth));
            SetNumUpDnValueF(num_topwidth, TelleRo.Func.DotToMm(printjob1.Setup.Dpi, _qText.TopLineWidth));
            SetNumUpDnValueF(num_bottomwidth, TelleRo.Func.DotToMm(printjob1.Setup.Dpi, _qText.BottomLineWidth));
        }

        /// <summary>
        /// Clamps into the control's range before assigning, because NumericUpDown.Value throws
        /// outside Minimum..Maximum. For example, with Maximum 9999, a value of 12000 sets 9999.
        /// </summary>
        public void SetNumUpDnValueF(NumericUpDown obj, float value)
        {
            if (value > (float)obj.Maximum)
                obj.Value = obj.Maximum;
            else if (value < (float)obj.Minimum)
                obj.Value = obj.Minimum;
            else
                obj.Value = (Decimal)value;
        }
        private void WinTextSetupDlg_Load(object sender, EventArgs e)
        {
            // Chooses the data source option: prompt when Prompt is not "None", database when the
            // data holds a field code, and general otherwise.
            SetValue();
            if (_qText.Prompt != "None")
            {
                langsetPrompt.Checked = true;
                setPrompt.Text = _qText.Prompt;
            }
            else
            {
                if (IsDataBaseFieldSet(_qText.Data))
                {
                    int iOffSet = GetFirstDataFieldSet(_qText.Data);
                    langsetDatabase.Checked = true;
                }
                else
                {
                    langsetGeneral.Checked = true;
                }
            }
            if ((TelleRo.TelleRo.CompanyName == "GallaRex") && (TelleRo.TelleRo.bPrintPDF))
                this.Pic_Logo.Visible = true;
            
            // In PDF print mode the database option and its controls are hidden.
            if (TelleRo.TelleRo.bPrintPDF)
            {
                langsetDatabase.Visible = false;
                langsetInsertDataFields.Visible = false;
                dataField.Visible = false;
            }

            // One step equals one GetDpiZoom unit, which Num_TextBoxWidth_ValueChanged treats as
            // one mm. For example, a zoom of 8 gives 8 dots per step.
            Num_TextBoxWidth.Increment = (decimal)TelleRo.Func.GetDpiZoom((int)printjob1.Setup.Dpi);
            
            this.ControlBox = true;
            m_ObjectDataList = TelleRo.TelleRo.GetObjectDataList(printjob1);
            if (m_ObjectDataList != null)
            {
                string s;
                for (int i = 0; i < m_ObjectDataList.Length; ++i)
                {
                    // Entries longer than 40 characters are shown as their first 40 plus "...".
                    // The full strings stay in m_ObjectDataList at the same index.
                    if (m_ObjectDataList[i].Length > 40)
                        s = m_ObjectDataList[i].Substring(0, 40) + "...";
                    else
                        s = m_ObjectDataList[i];
                    Cbo_ObjectData.Items.Add(new ComboItem(s));
                }
            }

            Chk_NoPrint.Checked = !_qText.IsPrint;
            Chk_DelPreZeroAndEmpty.Checked = _qText.bRemovePreZeroAndEmpty;
            Cbo_SpacingRule.SelectedIndex = (int)_qText.LineSpacing;
            CheckValue(_qText.LineHeight, Num_LineSpacing);
            CheckValue(_qText.DotBeforePara, Num_LineSpacingBefore);
            CheckValue(_qText.DotAfterPara, Num_LineSpacingAfter);
            // Multiple is stored in tenths, so 15 shows as 1.5.
            CheckValueF(((float)_qText.Multiple / 10f), Num_Times);

            Txt_DataFormat.Text = _qText.FormatType.ToString();
            // Any format other than normal is highlighted pink. The same rule is used in
            // Btn_DataFormat_Click.
            if (_qText.FormatType == eFormatType.normal)
                Txt_DataFormat.BackColor = SystemColors.Info;
            else
                Txt_DataFormat.BackColor = Color.LightPink;
            Refresh();

            Chk_AssignWidthRadio.Checked = _qText.bUseWidthRadio;
            Chk_AutoWidthRidio.Checked = !_qText.bUseWidthRadio;
            CheckValueF(_qText.WidthRadio, Num_FontRatio);
            // Called directly because CheckValueChanged fires only on a change. This makes sure
            // Num_FontRatio's enabled state and the clone's flag match the loaded value.
            Chk_AssignWidthRadio_CheckValueChanged(null, null);
        }

        private void langsetInsertDataFields_Click(object sender, EventArgs e)
        {
            // When the field picker reports a change to the text box, the clone's data is resynced
            // from it.
            if (AskDataFieldsSelect(setTextData, _qText.Data))
            {
                _qText.Data = setTextData.Text;
            }
        }

        /// <summary>
        /// Same insert-or-replace rule as dataField_SelectedIndexChanged, but with a
        /// caller-supplied string.
        /// </summary>
        private void SetTextDataFieldData(string cField)
        {
            if (!String.IsNullOrEmpty(setTextData.SelectedText))
                setTextData.SelectedText = cField;
            else
                setTextData.Text =
                    _qText.Data.Substring(0, setTextData.SelectionStart) + cField +
                    _qText.Data.Substring(setTextData.SelectionStart);
            _qText.Data = setTextData.Text;
        }

        private void setTextData_TextChanged(object sender, EventArgs e)
        {
            // Every edit recomputes the display form from the raw text and redraws. Other handlers
            // that set setTextData.Text rely on this.
            string disp = setTextData.Text;
            disp = FillHumanReadableData(disp, true);

            _qText.Data = setTextData.Text;
            _qText.DispData = disp;
            DrawPreViewArea();
        }

        private void WinTextDlg_Shown(object sender, EventArgs e)
        {
            // Shown runs after Load, so the text is already present. Otherwise the caret goes to
            // the end with no selection.
            if (isSelectAllText)
            {
                this.setTextData.SelectAll();
            }
            else
            {
                this.setTextData.DeselectAll();
                this.setTextData.SelectionStart = this.setTextData.Text.Length;
            }

            this.setTextData.Focus();

        }

        private void langsetLock_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void Num_TextBoxWidth_ValueChanged(object sender, EventArgs e)
        {
            // Same orientation rule as SetValue, deciding whether the box edits the clone's width
            // or its height.
            if ((_qText.Direction == Orientation.North) || (_qText.Direction == Orientation.NorthMirror)
                || (_qText.Direction == Orientation.South) || (_qText.Direction == Orientation.SouthMirror))
            {
                _qText.BoundRectWidth = (float)Num_TextBoxWidth.Value;
            }
            else
            {
                _qText.BoundRectHeight = (float)Num_TextBoxWidth.Value;
            }




            // Dots divided by the zoom give mm. Inches are the mm label's text divided by 25.4.
            // For example, 254 at a zoom of 10 shows "25.400" mm and "1.000" inch.
            Lbl_UnitData_mm.Text = ((float)Num_TextBoxWidth.Value / TelleRo.Func.GetDpiZoom((int)printjob1.Setup.Dpi)).ToString("F3");
            Lbl_UnitData_inch.Text = (float.Parse(Lbl_UnitData_mm.Text) / 25.4F).ToString("F3");
            DrawPreViewArea();
        }

        private void Cbo_Align_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Same index-to-alignment mapping as the OK handler, applied to the clone for the
            // preview.
            if (Cbo_HAlign.SelectedIndex == 0)
                _qText.Alignment = TextAlignment.Left;
            else if (Cbo_HAlign.SelectedIndex == 1)
                _qText.Alignment = TextAlignment.Center;
            else
                _qText.Alignment = TextAlignment.Right;
            DrawPreViewArea();
        }

        private void Cbo_ObjectData_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                // Closing the list with no item chosen inserts nothing.
                if (Cbo_ObjectData.SelectedIndex < 0)
                    return;
                // Inserts the full string for the chosen index, replacing any selection. The caret
                // moves past it: in "ABCD" with the caret at 2, inserting "X" gives "ABXCD" with
                // the caret at 3.
                string sTemp = m_ObjectDataList[Cbo_ObjectData.SelectedIndex];
                string s1 = setTextData.Text;
                int offset = setTextData.SelectionStart;
                string s2 = s1.Substring(0, offset);
                string s3 = s1.Substring(setTextData.SelectedText.Length + setTextData.SelectionStart);
                setTextData.Text = s2 + sTemp + s3;
                setTextData.SelectionStart = offset + sTemp.Length;
                setTextData.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void Cbo_SpacingRule_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo indices must follow the LineSpacing enum. The times box is only for
            // multiple spacing, and the height box only for at-least and fixed spacing.
            if (Cbo_SpacingRule.SelectedIndex == (int)LineSpacing.multiple)
                Num_Times.Enabled = true;
            else
                Num_Times.Enabled = false;
            if ((Cbo_SpacingRule.SelectedIndex == (int)LineSpacing.singleAtLeast)
                || (Cbo_SpacingRule.SelectedIndex == (int)LineSpacing.fixedValue))
                Num_LineSpacing.Enabled = true;
            else
                Num_LineSpacing.Enabled = false;
            _qText.LineSpacing = (LineSpacing)Cbo_SpacingRule.SelectedIndex;
            DrawPreViewArea();
        }

        private void Num_Times_ValueChanged(object sender, EventArgs e)
        {
            // Tenths again: 1.5 is stored as 15.
            _qText.Multiple = (int)((float)Num_Times.Value * 10);
            DrawPreViewArea();
        }

        private void Num_LineSpacing_ValueChanged(object sender, EventArgs e)
        {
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
            // Data is resynced from the text box before the flag is set, so the redraw uses the
            // current text.
            _qText.Data = setTextData.Text;

            _qText.bRemovePreZeroAndEmpty = Chk_DelPreZeroAndEmpty.Checked;
            DrawPreViewArea();
        }

        private void Cbo_VAlign_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both crop check boxes edit the same bSpaceCropping flag. Top shows one box, Bottom
            // shows the other, and Middle hides both while keeping the flag. Each box is loaded
            // from the flag before it is shown.
            if (Cbo_VAlign.SelectedIndex == 0)
            {
                _qText.BoundingAlignment = PageAlignment.Top;
                chkSpaceCropTop.Checked = _qText.bSpaceCropping;
                chkSpaceCropTop.Visible = true;
                chkSpaceCropBottom.Visible = false;
            }
            else if (Cbo_VAlign.SelectedIndex == 1)
            {
                _qText.BoundingAlignment = PageAlignment.Middle;
                chkSpaceCropTop.Visible = false;
                chkSpaceCropBottom.Visible = false;
            }
            else
            {
                _qText.BoundingAlignment = PageAlignment.Bottom;
                chkSpaceCropTop.Visible = false;
                chkSpaceCropBottom.Checked = _qText.bSpaceCropping;
                chkSpaceCropBottom.Visible = true;
            }

            DrawPreViewArea();
        }

        private void chkSpaceCropTop_CheckedChanged(object sender, EventArgs e)
        {
            // Either crop check box writes the one shared flag and redraws.
            _qText.bSpaceCropping = chkSpaceCropTop.Checked;
            DrawPreViewArea();
        }

        private void chkSpaceCropBottom_CheckedChanged(object sender, EventArgs e)
        {
            _qText.bSpaceCropping = chkSpaceCropBottom.Checked;
            DrawPreViewArea();
        }

        private void cbxE_LangScript_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Matched by the item's ToString against "Hebrew". With no selection the script is
            // left unchanged, but the preview is still redrawn.
            if (cbxE_LangScript.SelectedItem != null)
            {
                if (cbxE_LangScript.SelectedItem.ToString() == "Hebrew")
                    _qText.FontScript = FontScript.hebrew;
                else
                    _qText.FontScript = FontScript.normal;
            }
            DrawPreViewArea();
        }

        private void Chk_AssignWidthRadio_CheckValueChanged(object sender, EventArgs e)
        {
            // The ratio box is usable only in assigned-width mode. Both radio buttons feed this
            // one flag.
            Num_FontRatio.Enabled = Chk_AssignWidthRadio.Checked;
            if (Chk_AssignWidthRadio.Checked)
            {
                _qText.bUseWidthRadio = true;
            }
            else
                _qText.bUseWidthRadio = false;
            DrawPreViewArea();
        }

        private void Num_FontRatio_ValueChanged(object sender, EventArgs e)
        {
            // The designer limits the ratio to 0.1 through 10 in steps of 0.01.
            _qText.WidthRadio = (float)Num_FontRatio.Value;
            DrawPreViewArea();
        }

        private void pnl_Grid_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int w = this.pnl_Grid.Width;
            int h = this.pnl_Grid.Height;

            // Draws four opaque black bars along the panel edges. Each thickness is the spin box
            // value used directly as pixels, for example 0.3 gives a bar 0.3 pixels wide.
            g.FillRectangle(new SolidBrush(Color.FromArgb(255, Color.Black)), w - (float)this.num_rigjtwidth.Value, 0, (float)this.num_rigjtwidth.Value, h);
            g.FillRectangle(new SolidBrush(Color.FromArgb(255, Color.Black)), 0, 0, w, (float)this.num_topwidth.Value);
            g.FillRectangle(new SolidBrush(Color.FromArgb(255, Color.Black)), 0, h - (float)this.num_bottomwidth.Value, w, (float)this.num_bottomwidth.Value);
            g.FillRectangle(new SolidBrush(Color.FromArgb(255, Color.Black)), 0, 0, (float)this.num_leftwidth.Value, h);
        }

        private void num_rigjtwidth_ValueChanged(object sender, EventArgs e)
        {
            // The border boxes only repaint the sample. Their values reach _retText at OK.
            pnl_Grid.Refresh();
        }

        private void num_topwidth_ValueChanged(object sender, EventArgs e)
        {
            pnl_Grid.Refresh();
        }

        private void num_leftwidth_ValueChanged(object sender, EventArgs e)
        {
            pnl_Grid.Refresh();
        }

        private void num_bottomwidth_ValueChanged(object sender, EventArgs e)
        {
            pnl_Grid.Refresh();
        }

        private void Btn_DataFormat_Click(object sender, EventArgs e)
        {
            // Edits a copy of the format settings. Cancelling leaves the clone unchanged, and OK
            // copies all five values back.
            QlabelDlg.DataFormat Dlg = new QlabelDlg.DataFormat();
            Dlg.FormatType = _qText.FormatType;
            Dlg.P1 = _qText.P1;
            Dlg.P2 = _qText.P2;
            Dlg.P3 = _qText.P3;
            Dlg.P4 = _qText.P4;

            if (Dlg.ShowDialog() != DialogResult.OK)
                return;

            _qText.FormatType = Dlg.FormatType;
            _qText.P1 = Dlg.P1;
            _qText.P2 = Dlg.P2;
            _qText.P3 = Dlg.P3;
            _qText.P4 = Dlg.P4;
            Txt_DataFormat.Text = _qText.FormatType.ToString();
            if (_qText.FormatType == eFormatType.normal)
                Txt_DataFormat.BackColor = SystemColors.Info;
            else
                Txt_DataFormat.BackColor = Color.LightPink;
            Refresh();
            DrawPreViewArea();
        }
    }
}
