/*
 * Edits one rich-text label object in a dialog. All editing happens on a clone, and the OK handler
 * writes the text, name, lock, print flag, direction, bounds and a rendered bitmap back to the
 * object that was passed in. The RichTextBox keeps font sizes at twice what the user sees. The
 * toolbar handlers change style, size, alignment and paragraph spacing of the current selection,
 * the last through EM_GETPARAFORMAT and EM_SETPARAFORMAT. To build the image, GetObjectImage trims
 * the size reported by ContentsResized, RtbToBitmap draws the text through EM_FORMATRANGE, and the
 * result is scaled to the width spinner and rotated by the chosen angle. The spinner's maximum
 * follows the label width for landscape directions and the label length for portrait ones, and
 * keyword styles live in a static shared list that is saved to a per-user file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Resources;
using System.IO;
using System.Text;
using FenroLia.Tools;
using QLabelSDK;
using Orientation = QLabelSDK.Orientation;

namespace FenroLia.Tools.Forms
{
    /// <summary>
    /// printjob1 and the helpers used below, such as CheckValue, IsDataBaseFieldSet,
    /// FillHumanReadableData, SQL_Click and SavePrintJobData, are not declared in this class, so
    /// they come from BasicToolForm.
    /// </summary>
    public class RichTextImageIDDlg : BasicToolForm
    {
        /// <summary>
        /// Rich edit messages are offsets from WM_USER: 0x400 plus 57, 61 and 71 give the Win32
        /// values of EM_FORMATRANGE, EM_GETPARAFORMAT and EM_SETPARAFORMAT.
        /// </summary>
        private const Int32 WM_USER = 0x400;
        private const Int32 EM_FORMATRANGE = WM_USER + 57;
        private const Int32 EM_GETPARAFORMAT = WM_USER + 61;
        private const Int32 EM_SETPARAFORMAT = WM_USER + 71;
        /// <summary>
        /// The field order and widths must match the Win32 PARAFORMAT2 layout exactly, because the
        /// struct is passed by reference to the control. A reordered or resized field would shift
        /// every member after it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct PARAFORMAT2
        {
            public Int32 cbSize;
            public UInt32 dwMask;
            public Int16 wNumbering;
            public Int16 wReserved;
            public Int32 dxStartIndent;
            public Int32 dxRightIndent;
            public Int32 dxOffset;
            public Int16 wAlignment;
            public Int16 cTabCount;
            /// <summary>
            /// ByValArray with SizeConst embeds the tab stops inline, so Marshal.SizeOf counts 32
            /// Int32 values for this member when it computes cbSize.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = (int)MAX_TAB_STOPS)]
            public Int32[] rgxTabs;
            public Int32 dySpaceBefore;
            public Int32 dySpaceAfter;
            public Int32 dyLineSpacing;
            public Int16 sStyle;
            public Byte bLineSpacingRule;
            public Byte bOutlineLevel;
            public Int16 wShadingWeight;
            public Int16 wShadingStyle;
            public Int16 wNumberingStart;
            public Int16 wNumberingStyle;
            public Int16 wNumberingTab;
            public Int16 wBorderSpace;
            public Int16 wBorderWidth;
            public Int16 wBorders;
        }
        /// <summary>
        /// Declared as Int64 and cast to int in the MarshalAs attribute above. It fixes the length
        /// of the inline tab array and so the size of the whole structure.
        /// </summary>
        private const Int64 MAX_TAB_STOPS = 32;
        /// <summary>
        /// dwMask bits that tell the control which PARAFORMAT2 members to read. Members whose bit
        /// is not set are ignored by EM_SETPARAFORMAT.
        /// </summary>
        private const UInt32 PFM_LINESPACING = 0x00000100;
        private const UInt32 PFM_SPACEAFTER = 0x00000080;
        private const UInt32 PFM_SPACEBEFORE = 0x00000040;
        /// <summary>
        /// The only writer is setTextData_ContentsResized. GetObjectImage copies this value and
        /// trims it before rendering.
        /// </summary>
        private Rectangle m_ContentRectangle;
        /// <summary>
        /// Written by GetObjectImage and read again by Btn_OK_Click. The stored height there must
        /// come from the same rectangle as the image.
        /// </summary>
        private Rectangle m_PaintRectangle;
        /// <summary>
        /// Set only by SaveWindowTextBitmap when the user confirms the save dialog. The dialog then
        /// closes with DialogResult.Yes rather than OK.
        /// </summary>
        public string ImageName;
        /// <summary>
        /// _retText is the caller's object and _qText is the working clone. Most handlers change
        /// only _qText, and the two are merged in Btn_OK_Click.
        /// </summary>
        private QLabelSDK.RichTextImageID _qText,_retText;
        /// <summary>
        /// Used only by RtbToBitmap, where it turns a pixel size into the twips used by the format
        /// rectangle.
        /// </summary>
        private const double inch = 14.4;
        /// <summary>
        /// Built from WinTextDlg's resources, not from this form's, so the message keys used in
        /// CheckIsNullData are looked up in that resource set.
        /// </summary>
        private System.Resources.ResourceManager rm;
        private bool m_bFormLoad = false;
        
        [StructLayout(LayoutKind.Sequential)]
        private struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }
        [StructLayout(LayoutKind.Sequential)]
        private struct CHARRANGE
        {
            public int cpMin;
            public int cpMax;
        }
        /// <summary>
        /// RECT, CHARRANGE and FORMATRANGE mirror the Win32 layouts in sequential order, so that
        /// FORMATRANGE can be copied byte for byte into unmanaged memory for EM_FORMATRANGE.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct FORMATRANGE
        {
            public IntPtr hdc;
            public IntPtr hdcTarget;
            public RECT rc;
            public RECT rcPage;
            public CHARRANGE chrg;
        }
        /// <summary>
        /// Takes lParam as a raw pointer. RtbToBitmap passes either a block it has marshalled
        /// itself or zero.
        /// </summary>
        [DllImport("USER32.dll")]
        private static extern Int32 SendMessage(IntPtr hWnd, Int32 msg, Int32 wParam, IntPtr lParam); 

        /// <summary>
        /// Marshals PARAFORMAT2 by reference, so whatever the control writes during
        /// EM_GETPARAFORMAT is copied back into the caller's struct.
        /// </summary>
        [DllImport("user32", CharSet = CharSet.Auto)]
        private extern static IntPtr SendMessage(HandleRef hWnd, int msg, int wParam, ref PARAFORMAT2 lParam);
        /// <summary>
        /// Holds the full entries behind Cbo_ObjectData, in the same order as the combo items, so
        /// one index addresses both.
        /// </summary>
        private string[] m_ObjectDataList;

        /// <summary>
        /// Edits are made on a clone. The object that was passed in (_retText) changes only in the
        /// OK, keyword, legacy and serial-data handlers.
        /// </summary>
        public RichTextImageIDDlg(DevComponents.DotNetBar.TabColorScheme colorSchem,QLabelSDK.RichTextImageID qText)
            : base()
        {
            _retText = qText;
            // The cast is needed because Clone returns object. The caller's object is untouched
            // until a handler writes to _retText.
            _qText = (QLabelSDK.RichTextImageID)_retText.Clone();
            // The working copy is moved to 10,10 and deselected, so that drawing it is not
            // affected by its position or selection state on the label.
            _qText.X = _qText.Y = 10;
            _qText.Selected = false;

            InitializeComponent();
            // The resource manager is created after InitializeComponent, and CheckIsNullData reads
            // its message text from it.
            rm = new System.Resources.ResourceManager(typeof(WinTextDlg));
            // The caller's colour scheme is applied to the tab control, so the tabs match the
            // opening window.
            tabControl1.ColorScheme = colorSchem;
        }
        private void WinTextSetupDlg_Load(object sender, EventArgs e)
        {

            // The form settings turn ControlBox off, and this line turns it back on once the form
            // loads.
            this.ControlBox = true;
            // LoadSetup runs before the spinner increment is set and before the object-data list
            // is read, so the controls are already filled from the clone.
            LoadSetup();
            // One press of the spinner arrow moves the width by one dots-per-unit step of the
            // printer DPI.
            Num_TextBoxWidth.Increment = (decimal)TelleRo.Func.GetDpiZoom((int)printjob1.Setup.Dpi);
            m_bFormLoad = true;
            // A null list leaves Cbo_ObjectData empty. Each non-null entry adds exactly one combo
            // item, which keeps the indexes aligned.
            m_ObjectDataList = TelleRo.TelleRo.GetObjectDataList(printjob1);
            if (m_ObjectDataList != null)
            {
                string ss;
                for (int i = 0; i < m_ObjectDataList.Length; i++)
                {
                    // Only the displayed item is shortened, to 40 characters plus an ellipsis. The
                    // full string is still read from m_ObjectDataList by the same index.
                    if (m_ObjectDataList[i].Length > 40) ss = m_ObjectDataList[i].Substring(0, 40) + "...";
                    else ss = m_ObjectDataList[i];
                    Cbo_ObjectData.Items.Add(new DevComponents.Editors.ComboItem(ss));
                }
            }
            // The checkbox shows the inverse of IsPrint. Btn_OK_Click inverts it again when
            // saving.
            Chk_NoPrint.Checked = !_qText.IsPrint;
            // The enum value is used directly as the combo index, so the four items must stay in
            // PageAlignment order. Btn_OK_Click casts the index back the same way.
            cbo_pagealign.SelectedIndex = (int)_qText.BoundingAlignment;
            Chk_DelPreZeroAndEmpty.Checked = _qText.bRemovePreZeroAndEmpty;
        }
        private void WinTextDlg_Shown(object sender, EventArgs e)
        {
            // Setting index 0 raises Cbo_SpacingMask_SelectedIndexChanged. That handler enables
            // the controls for the single rule, resets Num_Times to 1 and focuses the box.
            this.Cbo_SpacingRule.SelectedIndex = 0;            

            setTextData.DeselectAll();
            // With nothing selected and the caret after the last character, typing continues the
            // existing text.
            setTextData.SelectionStart = setTextData.Text.Length;
            setTextData.Focus();
        }
        /// <summary>
        /// Fills the controls from the working copy. The width spinner is given its maximum before
        /// CheckValue, so the stored width can be clamped to it.
        /// </summary>
        void LoadSetup()
        {
            setComponentName.Text = _qText.Name;

            Chk_Legacy.Checked = _qText.BLegacy;

            // These four directions form the landscape group. OnRotateAngleChanged and
            // Btn_OK_Click use the same grouping, and all three places must agree.
            if (_qText.Direction == Orientation.Landscape || _qText.Direction == Orientation.ReverseLandscape ||
                _qText.Direction == Orientation.RotateLandscape || _qText.Direction == Orientation.ReverseRotateLandscape)
            {
                // The label width is in label units. Multiplying by the DPI zoom gives the maximum
                // in dots, the same unit as the spinner value.
                Num_TextBoxWidth.Maximum = (decimal)((float)printjob1.Setup.LabelWidth * TelleRo.Func.GetDpiZoom(PrintJob.Dpi));
                CheckValue(_qText.BoundRectWidth, Num_TextBoxWidth);
            }
            else
            {
                // In portrait the spinner runs along the label length. A Dot unit is used as it
                // is, and any other unit is converted with the zoom.
                if (printjob1.Setup.UnitType == Unit.Dot)
                    Num_TextBoxWidth.Maximum = (decimal)printjob1.Setup.LabelLength;
                else
                    Num_TextBoxWidth.Maximum = (decimal)((float)printjob1.Setup.LabelLength * TelleRo.Func.GetDpiZoom(PrintJob.Dpi));
                // In portrait directions Btn_OK_Click stores the box width in BoundRectHeight, so
                // it is read back from there.
                CheckValue(_qText.BoundRectHeight, Num_TextBoxWidth);
            }

            // overwrite the width for LabelSetup to calculate size accurately.
            setTextData.Width = _retText.BLegacy ? (int)Num_TextBoxWidth.Value : calWidthbyPrinterDPI();

            // Through langsetDatabase_CheckedChanged, the insert-fields button is enabled only
            // while the database option is checked.
            if (IsDataBaseFieldSet(_qText.Data)) langsetDatabase.Checked = true;
            else langsetGeneral.Checked = true;
            // When printing to PDF, database data is hidden and general data is forced.
            if (TelleRo.TelleRo.bPrintPDF)
            {
                langsetDatabase.Visible = false;
                langsetInsertDataFields.Visible = false;

                langsetGeneral.Checked = true;
            }
            
            // When the index changes, this raises OnRotateAngleChanged. Direction already matches
            // the index, so no swap happens there, but the spinner maximum is set again and the
            // bound on the spinner's axis takes the spinner value.
            setRotateAngle.SelectedIndex = (int)_qText.Direction;
            // Through langsetLock_CheckedChanged, a locked object starts with the rotation combo
            // disabled.
            langsetLock.Checked = _qText.Locked;

            try
            {
                // Assigning Rtf throws when Data is not RTF. In that case the plain string is used
                // instead and the method returns early, which skips the logo step below.
                try
                {
                    this.setTextData.Rtf = _qText.Data;
                    setTextData.Refresh();
                }catch
                {
                    // not RTF: assign the plain string
                    setTextData.Text = _qText.Data;
                    return;
                }                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            // The logo can appear only when Data loaded as RTF, because the plain-text path
            // returns before this check.
            if (TelleRo.TelleRo.CompanyName == "GallaRex" && TelleRo.TelleRo.bPrintPDF)
                Pic_Logo.Visible = true;
        }
        private void setTextData_ContentsResized(object sender, ContentsResizedEventArgs e)
        {
            // The control reports the size its content needs whenever that size changes. This
            // handler only records it for GetObjectImage.
            m_ContentRectangle = e.NewRectangle;
        }

        private void setTextData_Resize(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Returns true and shows a message when the text is empty or only whitespace.
        /// </summary>
        private bool CheckIsNullData()
        {
            string strData;
            // Trim makes text made only of spaces or line breaks count as empty.
            strData = setTextData.Text.Trim();

            if (string.IsNullOrEmpty(strData))
            {
                string strMsgMessage = rm.GetString("MsglangDataError.Text");
                // GetString returns null for a missing key, so a fixed English text is shown in
                // that case.
                if (strMsgMessage == null)
                    strMsgMessage = "Not Allowed Null String Data";
                MessageBox.Show(strMsgMessage);
                return true;
            }
            return false;
        }
        private string GetObjectData()
        {
            string ss = "";

            try
            {
                // Rtf is read rather than Text, so fonts and paragraph formats are kept in the
                // object's Data. After an error the method returns an empty string.
                ss = setTextData.Rtf;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            return ss;
        }
        /// <summary>
        /// Builds the label image from the text box. It trims the scrollbar and margins off the
        /// measured content size, renders the result, then scales it to the box width and rotates
        /// it by the selected angle. It returns null after showing any error.
        /// </summary>
        private Bitmap GetObjectImage()
        {
            try
            {
                // m_ContentRectangle is set only by ContentsResized. Until that event has fired,
                // the rectangle is empty and the sizes below come from zero.
                m_PaintRectangle = m_ContentRectangle;

                // Worked example: a content width of 300, a scrollbar of 17 and zero margins give
                // 300 - 17 + 2 = 285. In a box 400 wide the gap is 115, which exceeds 17 / 2 = 8
                // in integer division, so 17 is added back, giving 302.
                m_PaintRectangle.Width -= (SystemInformation.VerticalScrollBarWidth + setTextData.Margin.Left + setTextData.Margin.Right);
                m_PaintRectangle.Width += 2;
                // The scrollbar width is added back only when the box is clearly wider than the
                // content, that is, by more than half a scrollbar.
                if ((setTextData.Width - m_PaintRectangle.Width) > (SystemInformation.VerticalScrollBarWidth / 2))
                    m_PaintRectangle.Width += SystemInformation.VerticalScrollBarWidth;

                // Example: a content height of 60 with zero margins in a box 200 high becomes 62.
                // If the content fills or overflows the box, 8 is added instead.
                m_PaintRectangle.Height -= (setTextData.Margin.Top + setTextData.Margin.Bottom);
                if (m_PaintRectangle.Height < setTextData.Height)
                    m_PaintRectangle.Height += 2;
                else
                    m_PaintRectangle.Height += 8;

                // RtbToBitmap formats the box's whole text. The rectangle only sets the bitmap
                // size and the area the text may use.
                Bitmap bitmap = RtbToBitmap(setTextData, m_PaintRectangle);

                // The resolution is fixed at 72 dpi so the size of the output does not depend on
                // the screen the dialog runs on.
                bitmap.SetResolution(72, 72);

                // swap width and height depending on the orientation
                int x = (int)Num_TextBoxWidth.Value, y = (int)((float)Num_TextBoxWidth.Value / m_PaintRectangle.Width * m_PaintRectangle.Height), x1;
                // Example: a spinner value of 200 with a paint rectangle of 100 by 50 gives x =
                // 200 and y = 200 / 100 * 50 = 100, so the image keeps its aspect ratio at the new
                // width.
                Point[] destinationPoints = new Point[3];

                // DrawImage maps the source's upper-left, upper-right and lower-left corners onto
                // these three points. Index 0 leaves the image upright, 1 turns it 90 degrees
                // clockwise, 2 turns it 180 degrees, and 3 turns it 90 degrees anticlockwise.
                if (setRotateAngle.SelectedIndex == 0)
                {
                    destinationPoints[0] = new Point(0, 0);
                    destinationPoints[1] = new Point(x, 0);
                    destinationPoints[2] = new Point(0, y);
                }
                else if (setRotateAngle.SelectedIndex == 1)
                {
                    // Example for index 1 with x 200 and y 100: the upper-left corner goes to
                    // (100,0), the upper-right to (100,200) and the lower-left to (0,0), on a
                    // canvas 100 wide and 200 high after the swap.
                    destinationPoints[0] = new Point(y, 0);
                    destinationPoints[1] = new Point(y, x);
                    destinationPoints[2] = new Point(0, 0);

                    // After a quarter turn the canvas must be y wide and x high, so the two values
                    // are swapped before the bitmap below is created.
                    x1 = x;
                    x = y;
                    y = x1;
                }
                else if (setRotateAngle.SelectedIndex == 2)
                {
                    // Index 2 sends the upper-left corner to the bottom-right. Width and height
                    // stay as they are, so no swap is needed.
                    destinationPoints[0] = new Point(x, y);
                    destinationPoints[1] = new Point(0, y);
                    destinationPoints[2] = new Point(x, 0);
                }
                else
                {
                    // Index 3 sends the upper-left corner to the bottom-left and the upper-right
                    // to the top-left, which also needs the swapped canvas.
                    destinationPoints[0] = new Point(0, x);
                    destinationPoints[1] = new Point(0, 0);
                    destinationPoints[2] = new Point(y, x);

                    x1 = x;
                    x = y;
                    y = x1;
                }

                // resize the image for scalability purpose
                Bitmap tiSrc = new Bitmap(x, y);
                // Antialiasing, bicubic interpolation and high-quality pixel offsets smooth the
                // scaling from the rendered size to the spinner width.
                Graphics tiGr = Graphics.FromImage(tiSrc);
                tiGr.SmoothingMode = SmoothingMode.AntiAlias;
                tiGr.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                tiGr.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                tiGr.DrawImage(bitmap, destinationPoints);
                tiGr.Dispose();

                // The caller receives a new bitmap: Btn_OK_Click stores it on the object and
                // SaveWindowTextBitmap writes it to a file.
                return tiSrc;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Commits the edits to the object passed into the constructor. The old direction is
        /// captured first because the rotation helper at the end needs both the old and the new
        /// orientation.
        /// </summary>
        private void Btn_OK_Click(object sender, EventArgs e)
        {
            Orientation od = _retText.Direction;

            // Data takes the box's RTF first, so the Draw call below works from the edited text.
            _retText.Data = GetObjectData();

            // Drawing onto a throwaway 10x10 bitmap makes the object rebuild DispData from the new
            // Data. That text is loaded back into the box before the image is rendered from it.
            Bitmap bmp = new Bitmap(10, 10);
            Graphics gr = Graphics.FromImage(bmp);
            _retText.Draw(gr);
            setTextData.Rtf = _retText.DispData;
            // The direction is assigned only after Draw, so Draw still works with the old
            // orientation.
            _retText.Direction = (Orientation)setRotateAngle.SelectedIndex;            

            // GetObjectImage returns null after showing an error, and that null is then stored as
            // CurrentImage.
            bmp = GetObjectImage();
            _retText.CurrentImage = bmp;

            _retText.Locked = langsetLock.Checked;
            _retText.Name = setComponentName.Text;

            // Example: a spinner value of 200 with a paint rectangle of 285 by 60 gives a height
            // of 200 / 285 * 60 = 42.1, truncated to 42.
            int targetWidth = (int)Num_TextBoxWidth.Value;
            // This must use the same formula as GetObjectImage, and it depends on the
            // m_PaintRectangle that GetObjectImage has just computed.
            int targetHeight = (int)((float)Num_TextBoxWidth.Value / m_PaintRectangle.Width * m_PaintRectangle.Height);

            // For landscape directions the box width on screen is the stored width. For portrait
            // directions the two values are stored the other way round.
            if (_retText.Direction == Orientation.Landscape || _retText.Direction == Orientation.ReverseLandscape ||
                _retText.Direction == Orientation.RotateLandscape || _retText.Direction == Orientation.ReverseRotateLandscape)
            {
                _retText.BoundRectWidth = targetWidth;
                _retText.BoundRectHeight = targetHeight;
            }
            else
            {
                _retText.BoundRectWidth = targetHeight;
                _retText.BoundRectHeight = targetWidth;
            }

            // Inverts the No Print checkbox back into IsPrint, the reverse of what the Load
            // handler did.
            _retText.IsPrint = !Chk_NoPrint.Checked;
            _retText.bRemovePreZeroAndEmpty = Chk_DelPreZeroAndEmpty.Checked;
            
            // The helper gets the clone, the updated object and the old direction. It runs after
            // the new bounds are set and before BoundingAlignment is written.
            QLabelModeRotation_WinTextBox(_qText, _retText, od);
            _retText.BoundingAlignment = (PageAlignment)cbo_pagealign.SelectedIndex;
            // Setting DialogResult closes a modal dialog. The caller's object now holds every
            // change made above.
            DialogResult = DialogResult.OK;
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            // Only closes the dialog. Changes already written to the caller's object by the
            // legacy, keyword or serial-data handlers stay in place.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// A label with no data source first goes through data-source setup. Otherwise a table
        /// field is picked. An empty result leaves the data unchanged.
        /// </summary>
        private void OnDatabaseButtonClick(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            string SQL;
            // With no data source on the label, SQL_Click runs the source setup first. Otherwise
            // only a table field is chosen.
            if (printjob1.Label.DataSource == null)
                SQL = SQL_Click();
            else
                SQL = SQLTableField_Select();
            if (SQL != null && SQL != "")
            {
                // DataField is set on the clone, and the box then shows the clone's Data as plain
                // text, which drops any RTF formatting in the box.
                _qText.DataField = SQL;
                this.setTextData.Text = _qText.Data;
                // DispData is rebuilt from the new Data, so the display form follows the chosen
                // field.
                _qText.DispData = FillHumanReadableData(_qText.Data,true);
            }
        }
        /// <summary>
        /// When the angle crosses between the portrait and landscape groups, the stored width and
        /// height are swapped. The width spinner's maximum is then bounded by the matching label
        /// dimension.
        /// </summary>
        private void OnRotateAngleChanged(object sender, EventArgs e)
        {
            // The old direction is kept so the width and height are swapped only when the new
            // angle crosses between the portrait and landscape groups.
            Orientation od = _qText.Direction;
            _qText.Direction = (Orientation)this.setRotateAngle.SelectedIndex;
            // When printjob1 is null, Direction still changes but the bounds and the spinner
            // maximum stay as they were.
            if (printjob1 != null)
            {
                float temp;
                if (_qText.Direction == Orientation.Landscape || _qText.Direction == Orientation.ReverseLandscape ||
                    _qText.Direction == Orientation.RotateLandscape || _qText.Direction == Orientation.ReverseRotateLandscape)
                {
                    if (od == Orientation.Portrait || od == Orientation.RotatePortrait ||
                        od == Orientation.ReversePortrait || od == Orientation.ReverseRotatePortrait)
                    {
                        // Example: moving from Portrait with a width of 50 and a height of 200 to
                        // Landscape swaps them to 200 and 50. The width then takes the spinner
                        // value.
                        temp = _qText.BoundRectWidth;
                        _qText.BoundRectWidth = _qText.BoundRectHeight;
                        _qText.BoundRectHeight = temp;
                    }
                    // In landscape the box width runs along the label width, which is converted
                    // from label units to dots with the DPI zoom factor.
                    Num_TextBoxWidth.Maximum = (decimal)((float)printjob1.Setup.LabelWidth * TelleRo.Func.GetDpiZoom(PrintJob.Dpi));
                    // Only the axis the spinner controls is overwritten. The other bound keeps its
                    // swapped value.
                    _qText.BoundRectWidth = (float)Num_TextBoxWidth.Value;
                }
                else
                {
                    if (od == Orientation.Landscape || od == Orientation.RotateLandscape ||
                        od == Orientation.ReverseLandscape || od == Orientation.ReverseRotateLandscape)
                    {
                        temp = _qText.BoundRectWidth;
                        _qText.BoundRectWidth = _qText.BoundRectHeight;
                        _qText.BoundRectHeight = temp;
                    }
                    
                    // In portrait the limit is the label length. A Dot unit is already in dots and
                    // is not scaled.
                    if (printjob1.Setup.UnitType == Unit.Dot)
                        Num_TextBoxWidth.Maximum = (decimal)printjob1.Setup.LabelLength;
                    else
                        Num_TextBoxWidth.Maximum = (decimal)((float)printjob1.Setup.LabelLength * TelleRo.Func.GetDpiZoom(PrintJob.Dpi));
                    _qText.BoundRectHeight = (float)Num_TextBoxWidth.Value;
                }
                
            }
        }
        private void langsetGeneral_Click(object sender, EventArgs e)
        {
            // The serial editor is set up before it is shown: date and time controls hidden, the
            // print job attached, and its caption taken from the serial button's text.
            QlabelDlg.modifyMulti qdlg = new QlabelDlg.modifyMulti();
            qdlg.vHideDateTime();
            qdlg.Printjob = printjob1;
            // This first value is replaced below by the CRLF-joined text.
            qdlg.strtemp = this.setTextData.Text;
            qdlg.Text = this.langsetSerialVar.Text;

            // The text is split on every line-break style and joined again with CRLF, so the
            // serial editor always receives CRLF line ends.
            string[] delimiter = new string[] { "\r\n", "\r", "\n" };
            // Example: the text A, line feed, B, CRLF, C splits into three parts, which are sent
            // on as A, CRLF, B, CRLF, C.
            string[] strTemp = this.setTextData.Text.Split(delimiter, StringSplitOptions.None);

            if (strTemp.Length != 0)
            {
                qdlg.strtemp = strTemp[0];
                for (int i = 1; i < strTemp.Length; i++)
                    qdlg.strtemp += "\r\n" + strTemp[i];
            }
            else
            {
                qdlg.strtemp = "";
            }
            

            // The editor also gets the formatted RTF. Set_RTF_Mode is called after the RTF has
            // been loaded.
            qdlg.Rich_Data.Rtf = setTextData.Rtf;
            qdlg.Set_RTF_Mode();
            
            // On OK the editor's text and RTF replace the box content. Cancel skips the update,
            // but SavePrintJobData below still runs.
            if (qdlg.ShowDialog() == DialogResult.OK)
            {
                string ss = qdlg.strtemp;

                // The returned text becomes DispData after FillHumanReadableData, and DataField is
                // set to the literal None, not to a field name.
                ss = FillHumanReadableData(ss, true);
                _qText.DataField = "None";

                _qText.DispData = ss;

                // The box takes the editor's RTF, and Data then takes the box's plain text.
                // Btn_OK_Click later replaces Data with the box's RTF.
                setTextData.Rtf = qdlg.Rich_Data.Rtf;

                _qText.Data = setTextData.Text;

                // The caller's object is updated at once, so a later Cancel does not undo this
                // change.
                _retText.Data = _qText.Data;
                _retText.DispData = _qText.DispData;
            }
            // Runs whether or not the serial editor was confirmed.
            SavePrintJobData();
            // The editor is disposed after its values have been read.
            qdlg.Dispose();
        }
        private void langsetDatabase_Click(object sender, EventArgs e)
        {
            // Starts data-source setup only when the label has none. The returned string is not
            // used here.
            if (printjob1.Label.DataSource == null)
                SQL_Click();
        }

        private void langsetDatabase_CheckedChanged(object sender, EventArgs e)
        {
            bool bChecked = langsetDatabase.Checked;
            // The insert-fields button follows the database option, so fields can only be inserted
            // in database mode.
            langsetInsertDataFields.Enabled = bChecked;
        }

        private void langsetInsertDataFields_Click(object sender, EventArgs e)
        {
            // Data takes the box's plain text only when AskDataFieldsSelect reports a change.
            if (AskDataFieldsSelect(setTextData, _qText.Data)) _qText.Data = setTextData.Text;
        }

        private void langsetLock_CheckedChanged(object sender, EventArgs e)
        {
            // Locking disables only the rotation combo. Every other setting can still be edited.
            setRotateAngle.Enabled = !langsetLock.Checked;
        }

        private void Num_TextBoxWidth_ValueChanged(object sender, EventArgs e)
        {
            // overwrite the width for LabelSetup to calculate size accurately.
            this.setTextData.Width = _retText.BLegacy ? (int)Num_TextBoxWidth.Value : calWidthbyPrinterDPI();

            // The width in dots divided by the dots-per-mm zoom gives millimetres. The inch label
            // parses that rounded text back, so it carries the 3-decimal rounding.
            Lbl_UnitData_mm.Text = ((float)Num_TextBoxWidth.Value / TelleRo.Func.GetDpiZoom((int)printjob1.Setup.Dpi)).ToString("F3");
            // Example: 203 dots with a zoom of 8 gives the text 25.375, and 25.375 / 25.4 gives
            // 0.999. Parse and ToString both use the current culture, so the round trip also works
            // where the decimal separator is a comma.
            Lbl_UnitData_inch.Text = (float.Parse(Lbl_UnitData_mm.Text)/25.4f).ToString("F3");
        }

        // converts the width in printer dots to a screen width using the system dpi.
        private int calWidthbyPrinterDPI()
        {
            // A Graphics object is created on each call only to read the screen's horizontal DPI.
            float dpiX;
            Graphics graphics = this.CreateGraphics();
            dpiX = graphics.DpiX;
            // All arithmetic is in integers. For example, a width of 203 at 96 screen dpi and a
            // printer dpi of 203 gives 203 * 192 / 203 = 192 pixels.
            return (int)Num_TextBoxWidth.Value * ((int)dpiX * 2) / (int)printjob1.Setup.Dpi;
        }

        /// <summary>
        /// The button stays disabled while the font dialog is open, to stop re-entry. Every path
        /// re-enables it except an exception thrown inside the catch.
        /// </summary>
        private void Btn_Font_Click(object sender, EventArgs e)
        {
            Btn_Font.Enabled = false;

            try
            {
                // The selection is saved because the font dialog and the single-character probe
                // below both change it.
                int nStart = setTextData.SelectionStart;
                int nLength = setTextData.SelectionLength;

                FontDialog fontDialog = new FontDialog();
                // MaxSize is given in the halved units the dialog shows, so the box itself can
                // reach a size of 800.
                fontDialog.MaxSize = 400;
                fontDialog.ShowColor = true;

                // Selected Font
                if (setTextData.SelectionFont == null)
                {
                    // SelectionFont is null over mixed fonts. The font of the first selected
                    // character is then used to seed the dialog.
                    setTextData.Select(nStart, 1);
                    // Sizes in the box are twice the sizes the user sees. They are halved for the
                    // dialog here and doubled again when applied below.
                    fontDialog.Font = new Font(setTextData.SelectionFont.FontFamily.Name,
                        setTextData.SelectionFont.Size / 2, setTextData.SelectionFont.Style);
                    setTextData.Select(nStart, nLength);
                }
                else
                {
                    fontDialog.Font = new Font(setTextData.SelectionFont.FontFamily.Name,
                        setTextData.SelectionFont.Size / 2, setTextData.SelectionFont.Style);
                }

                // Selected Font color
                if (TelleRo.TelleRo.bPrintPDF)
                {
                    // Colour is offered only in PDF mode. Outside it the dialog returns black, so
                    // confirming always sets the selection to black.
                    fontDialog.ShowColor = true;
                    fontDialog.Color = setTextData.SelectionColor;
                }
                else
                {
                    fontDialog.ShowColor = false;
                    fontDialog.Color = Color.Black;
                }

                // Cancel re-enables the button and returns, leaving the text unchanged.
                if (fontDialog.ShowDialog() != DialogResult.OK)
                {
                    Btn_Font.Enabled = true;
                    return;
                }
                    

                // One font is applied to the whole selection, even when it mixed fonts before.
                setTextData.SelectionFont = new Font(fontDialog.Font.FontFamily.Name, fontDialog.Font.Size * 2, fontDialog.Font.Style);
                setTextData.SelectionColor = fontDialog.Color;

                setTextData.Focus();
                setTextData.Select(nStart, nLength);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            Btn_Font.Enabled = true;
        }

        private void Btn_ChangeToGraphic_Click(object sender, EventArgs e)
        {
            // Only non-empty plain text can be turned into a graphic. DialogResult.Yes tells the
            // caller that ImageName now holds a written file.
            if (setTextData.Text != "" && setTextData.Text != null)
                if (SaveWindowTextBitmap()) DialogResult = DialogResult.Yes;
        }
        /// <summary>
        /// Saves the rendered image as a BMP file and records its path in ImageName. The stored
        /// bounds take the image size, even when the user cancels the save dialog.
        /// </summary>
        bool SaveWindowTextBitmap()
        {
            Bitmap bmp = GetObjectImage();
            if (bmp == null) return false;
            // The bounds take the rotated image size, because width and height are already swapped
            // for angles 1 and 3.
            _retText.BoundRectWidth = bmp.Width;
            _retText.BoundRectHeight = bmp.Height;

            Random ran = new Random(DateTime.Now.Millisecond);
            // D5 pads the random number to at least five digits. Larger values keep all their
            // digits.
            string strWinText = "Text_" + string.Format("{0:D5}", ran.Next());

            // Example: a random value of 42 gives the default name Text_00042, and 1234567 gives
            // Text_1234567. The filter offers .bmp files.
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "*.bmp|*.bmp";
            dlg.FileName = strWinText;
            if (dlg.ShowDialog() != DialogResult.OK) return false;
            ImageName = dlg.FileName;
            // The image is written in BMP format whatever extension the user typed.
            bmp.Save(ImageName, ImageFormat.Bmp);

            return true;
        }
        /// <summary>
        /// Renders the whole rich text box into a white bitmap of the given size through
        /// EM_FORMATRANGE, so the result matches how the control lays out the text rather than a
        /// plain DrawString.
        /// </summary>
        private Bitmap RtbToBitmap(RichTextBox rtb,Rectangle rectangle)
        {
            int width = rectangle.Width;
            int height = rectangle.Height;

            // The new bitmap has the default resolution, which the format rectangle below reads.
            Bitmap bm = new Bitmap(width, height);
            IntPtr hdc;
            using (Graphics g = Graphics.FromImage(bm))
            {
                g.Clear(Color.White);
                // While the HDC is held, no GDI+ drawing may be done through g. ReleaseHdc below
                // ends this.
                hdc = g.GetHdc();

                RECT rect;
                // The rectangle starts at the origin, so the text is drawn from the bitmap's
                // upper-left corner.
                rect.Top = 0;
                rect.Left = 0;
                // The format rectangles are in twips; 14.4 is 1440 twips per inch over 100. For
                // example, a height of 100 at 96 dpi gives 100 + 100 * 0.96 * 14.4 = 1482.
                rect.Bottom = (int)(height + height * (bm.HorizontalResolution / 100) * inch);
                rect.Right = (int)(width + width * (bm.VerticalResolution / 100) * inch);

                FORMATRANGE format = new FORMATRANGE();
                format.chrg.cpMin = 0;
                // A cpMax of -1 together with a cpMin of 0 asks the control to format the whole
                // text.
                format.chrg.cpMax = -1;
                // The same HDC serves as render device and target device, so the layout is
                // measured against the bitmap itself.
                format.hdc = hdc;
                format.hdcTarget = hdc;
                // rc and rcPage are the same rectangle, so the whole area is available for text.
                // Text that does not fit in rc is not drawn.
                format.rc = rect;
                format.rcPage = rect;

                Int32 result;
                // A wParam of 1 tells the control to draw into hdc rather than only measure.
                Int32 wParam = 1;
                // The structure is copied into unmanaged memory because this SendMessage overload
                // takes a raw pointer. The copy is freed straight after the call, so it must not
                // be used once the call returns.
                IntPtr lParam = Marshal.AllocCoTaskMem(Marshal.SizeOf(format));
                Marshal.StructureToPtr(format, lParam, false);

                // wParam 1 renders into the bitmap. The text is laid out as the control would
                // print it, including paragraph spacing.
                result = SendMessage(rtb.Handle, EM_FORMATRANGE, wParam, lParam);
                Marshal.FreeCoTaskMem(lParam);
                
                // A second EM_FORMATRANGE with a null lParam releases the formatting data the
                // control cached during the first call. It has to come before ReleaseHdc.
                result = SendMessage(rtb.Handle, EM_FORMATRANGE, wParam, new IntPtr(0));
                
                g.ReleaseHdc(hdc);
            }
            
            // The caller owns the returned bitmap. GetObjectImage scales it onto a new canvas.
            return bm;
        }

        /// <summary>
        /// Toggles one style bit with XOR. A mixed selection is handled character by character, so
        /// each character flips its own state instead of all taking one shared state.
        /// </summary>
        private void SetSelectFontStyle(FontStyle mFontStyle)
        {
            // Declared before the try, so the restore step in the second block can use them even
            // when styling throws.
            int nStart = 0, nLength = 0;
            try
            {
                nStart = setTextData.SelectionStart;
                nLength = setTextData.SelectionLength;

                if (setTextData.SelectionFont == null)
                {
                    // Example: in the text ab, where only a is bold, pressing Bold over both makes
                    // a regular and b bold.
                    for (int i = nStart; i < nStart + nLength; i++)
                    {
                        setTextData.Select(i, 1);
                        setTextData.SelectionFont = new Font(setTextData.SelectionFont, setTextData.SelectionFont.Style ^ mFontStyle);
                    }
                }
                else
                    setTextData.SelectionFont = new Font(setTextData.SelectionFont, setTextData.SelectionFont.Style ^ mFontStyle);
            }
            catch (Exception)
            {
            }

            // Errors while styling are ignored without a message. The focus and the original
            // selection are still restored here.
            try
            {
                setTextData.Focus();
                setTextData.Select(nStart, nLength);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void Btn_Bold_Click(object sender, EventArgs e)
        {
            SetSelectFontStyle(FontStyle.Bold);
        }

        private void Btn_Italic_Click(object sender, EventArgs e)
        {
            SetSelectFontStyle(FontStyle.Italic);
        }

        private void Btn_Underline_Click(object sender, EventArgs e)
        {
            SetSelectFontStyle(FontStyle.Underline);
        }

        private void Btn_Strikeout_Click(object sender, EventArgs e)
        {
            SetSelectFontStyle(FontStyle.Strikeout);
        }

        /// <summary>
        /// Changes each selected character's size by fOffset, clamped to the range 5 to 72. An
        /// empty selection changes nothing.
        /// </summary>
        private void SetSelectFontSize(float fOffset)
        {
            try
            {
                // These limits are in the box's doubled units, so the user sees sizes from 2.5 to
                // 36.
                int nMinSize = 5;
                int nMaxSize = 72;


                int nStart = setTextData.SelectionStart;
                int nLength = setTextData.SelectionLength;

                // fOffset keeps any clamped value for the rest of the loop. Example: sizes 6 and
                // 20 with -2 give 5 for the first, since 6 - 2 = 4 is below 5 and the offset
                // becomes -1, and then 19 for the second.
                for (int i = nStart; i < nStart + nLength; i++)
                {
                    // Each character is selected on its own because SelectionFont is null over
                    // mixed fonts.
                    setTextData.Select(i, 1);

                    if ((setTextData.SelectionFont.Size + fOffset) < nMinSize)
                        fOffset = nMinSize - setTextData.SelectionFont.Size;

                    if ((setTextData.SelectionFont.Size + fOffset) > nMaxSize)
                        fOffset = nMaxSize - setTextData.SelectionFont.Size;

                    setTextData.SelectionFont = new Font(setTextData.SelectionFont.Name, setTextData.SelectionFont.Size + fOffset, setTextData.SelectionFont.Style);
                }

                setTextData.Focus();
                setTextData.Select(nStart, nLength);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void Btn_SizePlus_Click(object sender, EventArgs e)
        {
            SetSelectFontSize(2.0f);
        }

        private void Btn_SizeMinus_Click(object sender, EventArgs e)
        {
            SetSelectFontSize(-2.0f);
        }

        private void SetSelectAlignment(HorizontalAlignment mAlignment)
        {
            try
            {
                int nStart = setTextData.SelectionStart;
                int nLength = setTextData.SelectionLength;


                // SelectionAlignment applies to every paragraph the selection touches, including a
                // paragraph that is only partly selected.
                setTextData.SelectionAlignment = mAlignment;

                setTextData.Focus();
                setTextData.Select(nStart, nLength);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void Btn_Align_L_Click(object sender, EventArgs e)
        {
            SetSelectAlignment(HorizontalAlignment.Left);
        }

        private void Btn_Align_C_Click(object sender, EventArgs e)
        {
            SetSelectAlignment(HorizontalAlignment.Center);
        }

        private void Btn_Align_R_Click(object sender, EventArgs e)
        {
            SetSelectAlignment(HorizontalAlignment.Right);
        }

        private void Btn_ImportRTF_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dlgOpen = new OpenFileDialog();
                dlgOpen.Filter = "RTF Files (*.RTF)|*.RTF";
                if (dlgOpen.ShowDialog() != DialogResult.OK) return;

                // The file is read as text and assigned as RTF. A file that is not valid RTF
                // throws, and only the exception message is shown.
                StreamReader sr = new StreamReader(dlgOpen.FileName);
                setTextData.Rtf = sr.ReadToEnd();
                setTextData.Refresh();
                sr.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void Btn_ExportRTF_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlgSave = new SaveFileDialog();
            dlgSave.FileName = "RtfTextBox";
            dlgSave.Filter = "RTF Files (*.RTF)|*.RTF";
            if (dlgSave.ShowDialog() != DialogResult.OK) return;


            try
            {
                // SaveFile with only a path writes RTF, so the export can be read back by the
                // import button.
                setTextData.SaveFile(dlgSave.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Replaces the default Ctrl+V. SuppressKeyPress stops the control from pasting a second
        /// time. RTF is preferred, then Unicode text, then ANSI text.
        /// </summary>
        private void setTextData_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Ctrl+V is replaced. Other paste routes, such as Shift+Insert, keep the
            // control's default behaviour.
            if (e.Control && e.KeyCode == Keys.V)
            {
                int i;
                // The position and length are taken before the paste, so the caret can be placed
                // after the pasted text afterwards.
                int iStartPos = setTextData.SelectionStart;
                int iSelLen = setTextData.SelectionLength;
                // This counts the characters after the replaced selection. For example, with a
                // text of 10, a start of 3 and a selection of 2, it is 5. After a paste that
                // leaves a length of 14, the caret goes to 14 - 5 = 9, just after the pasted text.
                int iOldTextLen = setTextData.Text.Length - iSelLen - iStartPos;
                e.SuppressKeyPress = true;
                // When the clipboard holds none of the three formats, nothing is pasted, but the
                // colour reset and the reload below still run.
                if (Clipboard.GetDataObject().GetDataPresent(DataFormats.Rtf))
                {
                    setTextData.Paste(DataFormats.GetFormat(DataFormats.Rtf));
                }
                else if (Clipboard.GetDataObject().GetDataPresent(DataFormats.UnicodeText))
                {
                    setTextData.Paste(DataFormats.GetFormat(DataFormats.UnicodeText));
                }
                else if (Clipboard.GetDataObject().GetDataPresent(DataFormats.Text))
                {
                    setTextData.Paste(DataFormats.GetFormat(DataFormats.Text));
                }

                // Outside PDF mode every character is reset to black, because colour is not
                // offered there.
                if (!TelleRo.TelleRo.bPrintPDF)
                {
                    // The colour reset covers the whole text, not only the pasted part, one
                    // character at a time.
                    for (i = 0; i < setTextData.TextLength; i++)
                    {
                        setTextData.Select(i, 1);
                        if (setTextData.SelectionColor != Color.Black) setTextData.SelectionColor = Color.Black;
                    }
                }

                // reloading the RTF removes embedded null characters from the rich text data
                string ss = setTextData.Rtf;
                // The text is cleared before the RTF is assigned back, so the box is rebuilt from
                // the saved RTF string.
                setTextData.Text = "";
                setTextData.Rtf = ss;

                setTextData.DeselectAll();
                i = setTextData.Text.Length - iOldTextLen;
                // A negative position can occur if reloading the RTF shortened the text, so the
                // caret is clamped to 0.
                if (i < 0)
                    setTextData.SelectionStart = 0;
                else
                    setTextData.SelectionStart = i;
            }
        }

        /// <summary>
        /// Replaces the current selection with the full, untruncated entry. The combo index must
        /// stay aligned with m_ObjectDataList. Setting Text replaces the whole content with plain
        /// text.
        /// </summary>
        private void Cbo_ObjectData_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                // The index is -1 when the list closes without a choice, and nothing changes.
                if (Cbo_ObjectData.SelectedIndex < 0) return;
                string ss = m_ObjectDataList[Cbo_ObjectData.SelectedIndex];
                string sTemp = setTextData.Text;
                int nStart = setTextData.SelectionStart;

                // Example: with the text abcdef, a start of 2 and cd selected, the text becomes
                // ab, then the entry, then ef, and the caret goes after the entry.
                string sBefore = sTemp.Substring(0, nStart);
                string sEnd = sTemp.Substring(setTextData.SelectedText.Length + setTextData.SelectionStart);

                setTextData.Text = sBefore + ss + sEnd;
                setTextData.SelectionStart = nStart + ss.Length;
                setTextData.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Builds a PARAFORMAT2 from the spacing controls. cbSize must be the marshalled size, or
        /// the control ignores the message.
        /// </summary>
        PARAFORMAT2 GetLineSpaceFormat()
        {
            PARAFORMAT2 fmt = new PARAFORMAT2();
            try
            {
                // cbSize is taken from the marshalled size, including the 32 inline tab stops.
                fmt.cbSize = Marshal.SizeOf(fmt);

                // The combo index is used directly as bLineSpacingRule, so the item order must
                // stay at 0 single, 1 one and a half, 2 double, 3 at least, 4 exact, 5 multiple.
                fmt.bLineSpacingRule = (Byte)Cbo_SpacingRule.SelectedIndex;
                if (Cbo_SpacingRule.SelectedIndex == 5)
                {
                    // For rule 5 the spacing is stated in twentieths of a line. For example, 1.5
                    // times gives 30.
                    fmt.dyLineSpacing = (int)((float)Num_Times.Value * 20);
                }
                else
                {
                    // Other values are multiplied by 30 to get the twips sent to the control.
                    // GetLineSpace divides by the same factor.
                    fmt.dyLineSpacing = (int)(Num_LineSpacing.Value) * 30;
                }
                // Example: a value of 18 gives 540 twips, and 1.5 gives 45. The float multiply
                // keeps fractions here.
                fmt.dySpaceAfter = (int)((float)Num_LineSpacingAfter.Value * 30);
                fmt.dySpaceBefore = (int)((float)Num_LineSpacingBefore.Value * 30);

                //we need all three masks here (0x1c0)

                fmt.dwMask = PFM_SPACEAFTER |
                             PFM_SPACEBEFORE |
                             PFM_LINESPACING;

                //we must clear the SpacingAfter member because the RichTextBox 
                //will not accept both a SpacingAfter and SpacingRule at same time
                //also, RichTextBox will not let us change the SpacingRule before
                //we clear the SpcaingAfter
                fmt.dySpaceAfter = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            return fmt;
        }
        /// <summary>
        /// Sends the current spacing settings to the paragraphs in the selection. Errors are
        /// swallowed, so a failed send leaves the text unchanged with no message.
        /// </summary>
        public void SetLineSpace()
        {
            try
            {
                // GetLineSpaceFormat supplies cbSize and dwMask. The rule and spacing are then
                // worked out again here, and dySpaceAfter is set once more after
                // GetLineSpaceFormat cleared it.
                PARAFORMAT2 fmt = GetLineSpaceFormat();
                fmt.dyLineSpacing = (int)this.Num_LineSpacing.Value;
                fmt.bLineSpacingRule = (Byte)this.Cbo_SpacingRule.SelectedIndex;
                if (Cbo_SpacingRule.SelectedIndex == 5)
                {
                    fmt.dyLineSpacing = (int)((float)Num_Times.Value * 20);
                }
                else
                {
                    fmt.dyLineSpacing = (int)(Num_LineSpacing.Value) * 30;
                }

                // Before and after values are truncated to whole numbers before the multiplication
                // by 30, unlike in GetLineSpaceFormat.
                fmt.dySpaceAfter = (int)(Num_LineSpacingAfter.Value) * 30;
                fmt.dySpaceBefore = (int)(Num_LineSpacingBefore.Value) * 30;
                
                // HandleRef keeps setTextData alive until the call returns. The format applies to
                // the paragraphs of the current selection.
                SendMessage(new HandleRef(setTextData, setTextData.Handle),
                            EM_SETPARAFORMAT, 0, ref fmt);
            }
            catch { }
        }
        /// <summary>
        /// The inverse of SetLineSpace. It reads the selection's paragraph format back into the
        /// controls. The font height is halved to undo the doubled font sizes. For rule 5 the
        /// height is multiplied by the factor read from dyLineSpacing / 20.
        /// </summary>
        public void GetLineSpace()
        {
            try
            {
                // Only a correctly sized struct is needed here. The message overwrites its members
                // with the selection's current format.
                PARAFORMAT2 fmt = GetLineSpaceFormat();
                SendMessage(new HandleRef(setTextData, setTextData.Handle),
                            EM_GETPARAFORMAT, 0, ref fmt);

                // Setting SelectedIndex raises SelectedIndexChanged, which resets Num_Times to 1
                // before the rule 5 branch below reads it back.
                Cbo_SpacingRule.SelectedIndex = (int)fmt.bLineSpacingRule;
                if (Cbo_SpacingRule.SelectedIndex == 0 || Cbo_SpacingRule.SelectedIndex == 1 || Cbo_SpacingRule.SelectedIndex == 2 || Cbo_SpacingRule.SelectedIndex == 5)
                {
                    // Each write to a spacing spinner raises its ValueChanged, which calls
                    // SetLineSpace with partly updated values. Example: a font height of 36
                    // becomes 18, then 27 for rule 1 or 36 for rule 2.
                    if (setTextData.SelectionFont == null) Num_LineSpacing.Value = setTextData.Font.Height;
                    else Num_LineSpacing.Value = setTextData.SelectionFont.Height;
                    Num_LineSpacing.Value = Num_LineSpacing.Value / 2;

                    if (Cbo_SpacingRule.SelectedIndex == 1) Num_LineSpacing.Value = (decimal)((float)Num_LineSpacing.Value * 1.5);
                    else if (Cbo_SpacingRule.SelectedIndex == 2) Num_LineSpacing.Value = (decimal)((float)Num_LineSpacing.Value * 2);
                    else if (Cbo_SpacingRule.SelectedIndex == 5)
                    {
                        // Example: a dyLineSpacing of 30 gives a factor of 1.5. A height of 18
                        // then becomes 27.
                        Num_Times.Value = fmt.dyLineSpacing / 20m;
                        Num_LineSpacing.Value = (decimal)((float)Num_LineSpacing.Value * (float)Num_Times.Value);
                    }
                }
                else if (Cbo_SpacingRule.SelectedIndex == 3 || Cbo_SpacingRule.SelectedIndex == 4)
                    Num_LineSpacing.Value = fmt.dyLineSpacing / 30;
                // Integer division truncates: 545 twips give 18. Spacing values are therefore read
                // back in whole steps of 30 twips.
                Num_LineSpacingAfter.Value = fmt.dySpaceAfter / 30;
                Num_LineSpacingBefore.Value = fmt.dySpaceBefore / 30;
            }
            catch { }
        }
        /// <summary>
        /// The plus and minus buttons always switch to the exact rule, so that a step of 1 has a
        /// direct effect. They stop at the spinner's bounds.
        /// </summary>
        private void Btn_LineSpace_Add_Click(object sender, EventArgs e)
        {
            // The current paragraph is loaded into the controls first, so the step works from the
            // spacing the selection already has.
            GetLineSpace();
            // Switching to rule 4 raises Cbo_SpacingMask_SelectedIndexChanged, which enables the
            // spacing spinner and resets Num_Times.
            if (this.Cbo_SpacingRule.SelectedIndex != 4) this.Cbo_SpacingRule.SelectedIndex = 4;
            // The step raises ValueChanged, and that handler applies the new spacing through
            // SetLineSpace.
            if (this.Num_LineSpacing.Value < this.Num_LineSpacing.Maximum) Num_LineSpacing.Value++;
        }

        private void Btn_LineSpace_Del_Click(object sender, EventArgs e)
        {
            GetLineSpace();
            if (this.Cbo_SpacingRule.SelectedIndex != 4) this.Cbo_SpacingRule.SelectedIndex = 4;
            if (this.Num_LineSpacing.Value > this.Num_LineSpacing.Minimum) Num_LineSpacing.Value--;
        }

        private void Cbo_SpacingMask_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool bEnable;
            bEnable = false;
            // Num_Times applies only to rule 5. The spacing value can be edited only for rules 3
            // and 4, while GetLineSpace derives it for the others.
            if (this.Cbo_SpacingRule.SelectedIndex == 5) bEnable = true;
            Lbl_Times.Enabled = bEnable;
            Num_Times.Enabled = bEnable;
            bEnable = false;
            if (this.Cbo_SpacingRule.SelectedIndex == 3 || this.Cbo_SpacingRule.SelectedIndex == 4) bEnable = true;
            Lbl_LineSpacing.Enabled = bEnable;
            Num_LineSpacing.Enabled = bEnable;
            // Each change of rule resets the multiple to 1. Num_Times accepts values from 1 to 10
            // in steps of 0.5.
            Num_Times.Value = 1;
            setTextData.Focus();
        }

        private void Btn_LineSpacing_Click(object sender, EventArgs e)
        {
            // Sends the current settings again without changing any value, which applies them to a
            // new selection.
            SetLineSpace();
            setTextData.Focus();
        }

        private void Num_LineSpacingAfter_ValueChanged(object sender, EventArgs e)
        {
            SetLineSpace();
            setTextData.Focus();
        }

        private void Num_LineSpacingBefore_ValueChanged(object sender, EventArgs e)
        {
            SetLineSpace();
            setTextData.Focus();
        }

        private void Num_LineSpacing_ValueChanged(object sender, EventArgs e)
        {
            SetLineSpace();
            setTextData.Focus();
        }

        /// <summary>
        /// Switching legacy mode resizes the box at once, so that wrapping matches the mode that
        /// will be saved.
        /// </summary>
        private void Chk_Legacy_CheckedChanged(object sender, EventArgs e)
        {
            // The value is written straight to the caller's object, so Cancel does not undo it.
            // The box width is then recomputed from the mode.
            _retText.BLegacy = Chk_Legacy.Checked;
            this.setTextData.Width = _retText.BLegacy ? (int)Num_TextBoxWidth.Value : calWidthbyPrinterDPI();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Edits the shared keyword styles and this object's keyword switches. On OK the list is
        /// saved (SaveKeywords). Cancel leaves both the list and the file untouched.
        /// </summary>
        private void Btn_Keyword_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is filled from the caller's keyword switches and from the shared
                // keyword list.
                Frm_RtfKeyword dlg = new Frm_RtfKeyword();
                dlg.Chk_Enable.Checked = _retText.bEnable;
                dlg.Chk_ChgSize.Checked = _retText.bChangeFontSize;
                dlg.Chk_ChgName.Checked = _retText.bChangeFontName;
                dlg.Chk_CaseSensitive.Checked = _retText.bCaseSensitive;
                // The grid is cleared first, so it holds only the rows FillKeywords adds.
                dlg.Grid_Keyword.Rows.Clear();
                FillKeywords(dlg);
                // Cancel returns before any switch, the shared list or the file is changed.
                if (dlg.ShowDialog() != DialogResult.OK) return;
                _retText.bEnable = dlg.Chk_Enable.Checked;
                _retText.bChangeFontSize = dlg.Chk_ChgSize.Checked;
                _retText.bChangeFontName = dlg.Chk_ChgName.Checked;
                _retText.bCaseSensitive = dlg.Chk_CaseSensitive.Checked;


                // Saving rebuilds the shared list from the grid and rewrites the file, so any
                // other object using the list sees the new styles.
                SaveKeywords(dlg);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>The shared keyword styles into the keyword dialog's grid.</summary>
        internal static void FillKeywords(Frm_RtfKeyword dlg)
        {
            // clsRtfKeyword is static and shared. The grid gets one row per entry, with the style
            // flags shown as Y or N.
            int Count = clsRtfKeyword.Count;
            for (int i = 0; i < Count; i++)
            {
                dlg.Grid_Keyword.Rows.Add();
                // Rows.Add appends, so the new row is always the last one.
                int last=dlg.Grid_Keyword.Rows.Count-1;
                dlg.Grid_Keyword.Rows[last].Cells["Col_Text"].Value = clsRtfKeyword.Keyword[i].Text;
                dlg.Grid_Keyword.Rows[last].Cells["Col_FontName"].Value = clsRtfKeyword.Keyword[i].FontName;
                dlg.Grid_Keyword.Rows[last].Cells["Col_FontSize"].Value = clsRtfKeyword.Keyword[i].FontSize;
                dlg.Grid_Keyword.Rows[last].Cells["Col_Bold"].Value = clsRtfKeyword.Keyword[i].Bold ? "Y" : "N";
                dlg.Grid_Keyword.Rows[last].Cells["Col_Italic"].Value = clsRtfKeyword.Keyword[i].Italic ? "Y" : "N";
                dlg.Grid_Keyword.Rows[last].Cells["Col_Underline"].Value = clsRtfKeyword.Keyword[i].Underline ? "Y" : "N";
                dlg.Grid_Keyword.Rows[last].Cells["Col_Strikeout"].Value = clsRtfKeyword.Keyword[i].Strikeout ? "Y" : "N";
            }
            // Called after all rows exist, so the row numbers cover the whole list.
            dlg.ResetRowNumber();
        }

        /// <summary>
        /// The shared keyword list is rebuilt from the keyword dialog's grid and written as
        /// comma-separated lines to a file under the user's application data folder.
        /// </summary>
        internal static void SaveKeywords(Frm_RtfKeyword dlg)
        {
            // The folder is the user's application data folder, then the company name, then the
            // program name. It is created when missing.
            string FolderName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\" + TelleRo.TelleRo.CompanyName + "\\" + TelleRo.TelleRo.ProgramName;
            string fileName = FolderName + @"\RTF_Keyword.use";

            if (!System.IO.Directory.Exists(FolderName)) System.IO.Directory.CreateDirectory(FolderName);
            StreamWriter sw;
            // The file is overwritten, not appended to, and written as UTF-16. The header line
            // comes first.
            sw = new System.IO.StreamWriter(fileName, false, System.Text.Encoding.Unicode);
            string CurrLine = "RTF Keyword,Font Name,Font Size,Bold,Italic,Underline,Strikeout";
            sw.WriteLine(CurrLine);

            // The shared list is emptied and rebuilt from the grid in row order, so the list and
            // the file end up with the same rows.
            clsRtfKeyword.Clear();
            for (int i = 0; i < dlg.Grid_Keyword.RowCount; i++)
            {
                // Cells are read by position 0 to 6, so the grid's column order must match the
                // named columns used in FillKeywords.
                string KeyWord = dlg.Grid_Keyword.Rows[i].Cells[0].Value.ToString();
                string FontName = dlg.Grid_Keyword.Rows[i].Cells[1].Value.ToString();
                float FontSize;
                // A size that does not parse falls back to 12. Only the exact text "Y", after
                // trimming, counts as true for a style flag.
                if (!float.TryParse(dlg.Grid_Keyword.Rows[i].Cells[2].Value.ToString(), out FontSize))
                    FontSize = 12;
                // Example: a cell holding Y with surrounding spaces counts as true, while y or Yes
                // count as false.
                bool Bold = dlg.Grid_Keyword.Rows[i].Cells[3].Value.ToString().Trim() == "Y" ? true : false;
                bool Italic = dlg.Grid_Keyword.Rows[i].Cells[4].Value.ToString().Trim() == "Y" ? true : false;
                bool Underline = dlg.Grid_Keyword.Rows[i].Cells[5].Value.ToString().Trim() == "Y" ? true : false;
                bool Strikeout = dlg.Grid_Keyword.Rows[i].Cells[6].Value.ToString().Trim() == "Y" ? true : false;
                clsRtfKeyword.Add(KeyWord, FontName, FontSize, Bold, Italic, Underline, Strikeout);

                // Cells are joined with commas and no quoting, so a comma inside a keyword or
                // font name would move the later fields along.
                CurrLine = dlg.Grid_Keyword.Rows[i].Cells[0].Value.ToString();
                // Every grid column is written, so the file has as many fields per row as the grid
                // has columns.
                for (int j = 1; j < dlg.Grid_Keyword.ColumnCount; j++) CurrLine += "," + dlg.Grid_Keyword.Rows[i].Cells[j].Value.ToString();
                sw.WriteLine(CurrLine);
            }
            sw.Close();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.PanelEx Pnl_Main;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem Tab_RichText;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem Tab_DataSource;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.ButtonX langsetInsertDataFields;
        /// <summary>
        /// Its Click runs langsetGeneral_Click. The langsetGeneral option itself has no Click
        /// handler.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX langsetSerialVar;
        private DevComponents.DotNetBar.Controls.CheckBoxX langsetDatabase;
        private DevComponents.DotNetBar.Controls.CheckBoxX langsetGeneral;
        private DevComponents.DotNetBar.ButtonX Btn_ChangeToGraphic;
        private DevComponents.DotNetBar.ButtonX Btn_Font;
        /// <summary>
        /// Four items. The index is cast straight to Orientation, so the item order decides the
        /// direction.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx setRotateAngle;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.DotNetBar.LabelX langRotate;
        private DevComponents.DotNetBar.Controls.CheckBoxX langsetLock;
        private DevComponents.DotNetBar.ButtonX Btn_Cancel;
        private DevComponents.DotNetBar.ButtonX Btn_OK;
        /// <summary>
        /// Read-only, so the Name written back on OK is the one loaded from the clone.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX setComponentName;
        private DevComponents.DotNetBar.LabelX langComponentName;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader MsglangDataError;
        private DevComponents.DotNetBar.LabelX Lbl_TextBoxWidth_Unit;
        /// <summary>
        /// The minimum is 24. The maximum is set in LoadSetup and OnRotateAngleChanged from the
        /// label size in dots.
        /// </summary>
        private System.Windows.Forms.NumericUpDown Num_TextBoxWidth;
        private DevComponents.DotNetBar.LabelX Lbl_TextBoxWidth;
        private System.Windows.Forms.PictureBox Pic_Logo;
        /// <summary>
        /// The editing surface. It has no border, and its ContentsResized, KeyDown and Resize
        /// events are handled above.
        /// </summary>
        private System.Windows.Forms.RichTextBox setTextData;
        private DevComponents.DotNetBar.ButtonX Btn_SizeMinus;
        private DevComponents.DotNetBar.ButtonX Btn_SizePlus;
        private DevComponents.DotNetBar.ButtonX Btn_Strikeout;
        private DevComponents.DotNetBar.ButtonX Btn_Underline;
        private DevComponents.DotNetBar.ButtonX Btn_Italic;
        private DevComponents.DotNetBar.ButtonX Btn_Bold;
        private DevComponents.DotNetBar.LabelX Lbl_UnitData_inch;
        private DevComponents.DotNetBar.LabelX Lbl_UnitData_mm;
        private DevComponents.DotNetBar.LabelX Lbl_Unit_inch;
        private DevComponents.DotNetBar.LabelX Lbl_Unit_mm;
        private DevComponents.DotNetBar.PanelEx Pnl_RichTextBox;
        private DevComponents.DotNetBar.ButtonX Btn_ImportRTF;
        private DevComponents.DotNetBar.ButtonX Btn_ExportRTF;
        private DevComponents.DotNetBar.Controls.GroupPanel Grp_ObjectData;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_ObjectData;
        private DevComponents.DotNetBar.Controls.CheckBoxX Chk_NoPrint;
        private DevComponents.DotNetBar.Controls.GroupPanel Grp_LineSpacing;
        private DevComponents.DotNetBar.LabelX Lbl_SpacingRule;
        /// <summary>
        /// Six items whose indexes are used directly as bLineSpacingRule values.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_SpacingRule;
        private DevComponents.Editors.ComboItem CboItm_Single;
        private DevComponents.Editors.ComboItem CboItm_OneAHalf;
        private DevComponents.Editors.ComboItem CboItm_Double;
        private DevComponents.Editors.ComboItem CboItm_AtLeastSingle;
        private DevComponents.Editors.ComboItem CboItm_Exact;
        private DevComponents.Editors.ComboItem CboItm_Multiple;
        private System.Windows.Forms.NumericUpDown Num_LineSpacingBefore;
        private DevComponents.DotNetBar.LabelX Lbl_LineSpacingBefore;
        private DevComponents.DotNetBar.LabelX Lbl_Times;
        private System.Windows.Forms.NumericUpDown Num_Times;
        private DevComponents.DotNetBar.ButtonX Btn_LineSpacing;
        private DevComponents.DotNetBar.LabelX Lbl_LineSpacingAfter;
        private System.Windows.Forms.NumericUpDown Num_LineSpacingAfter;
        private DevComponents.DotNetBar.LabelX Lbl_LineSpacing;
        /// <summary>
        /// The minimum is 1 and the starting value 18. Its ValueChanged calls SetLineSpace.
        /// </summary>
        private System.Windows.Forms.NumericUpDown Num_LineSpacing;
        private DevComponents.DotNetBar.ButtonX Btn_Align_L;
        private DevComponents.DotNetBar.ButtonX Btn_LineSpace_Del;
        private DevComponents.DotNetBar.ButtonX Btn_LineSpace_Add;
        private DevComponents.DotNetBar.ButtonX Btn_Align_R;
        private DevComponents.DotNetBar.ButtonX Btn_Align_C;
        private DevComponents.DotNetBar.Controls.GroupPanel Grp_Keyword;
        private DevComponents.DotNetBar.ButtonX Btn_Keyword;
        private DevComponents.DotNetBar.Controls.CheckBoxX Chk_DelPreZeroAndEmpty;
        /// <summary>
        /// Four items whose indexes are cast to PageAlignment in Btn_OK_Click.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbo_pagealign;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.DotNetBar.Controls.CheckBoxX Chk_Legacy;

        /// <summary>
        /// components holds the two tab items created with it, so they are released along with the
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, fills in their text and layout from the form's resources, and
        /// wires every event handler used above. ControlBox starts off here, and the Load handler
        /// turns it back on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RichTextImageIDDlg));
            this.Pnl_Main = new DevComponents.DotNetBar.PanelEx();
            this.Chk_Legacy = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbo_pagealign = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.Chk_DelPreZeroAndEmpty = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Btn_LineSpace_Del = new DevComponents.DotNetBar.ButtonX();
            this.Btn_LineSpace_Add = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Align_R = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Align_C = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Align_L = new DevComponents.DotNetBar.ButtonX();
            this.Chk_NoPrint = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Btn_ExportRTF = new DevComponents.DotNetBar.ButtonX();
            this.Btn_ImportRTF = new DevComponents.DotNetBar.ButtonX();
            this.Pnl_RichTextBox = new DevComponents.DotNetBar.PanelEx();
            this.setTextData = new System.Windows.Forms.RichTextBox();
            this.Btn_Strikeout = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Underline = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Italic = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Bold = new DevComponents.DotNetBar.ButtonX();
            this.Btn_SizeMinus = new DevComponents.DotNetBar.ButtonX();
            this.Btn_SizePlus = new DevComponents.DotNetBar.ButtonX();
            this.Pic_Logo = new System.Windows.Forms.PictureBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.MsglangDataError = new System.Windows.Forms.ColumnHeader();
            this.Btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.Btn_OK = new DevComponents.DotNetBar.ButtonX();
            this.langsetLock = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.setRotateAngle = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.langRotate = new DevComponents.DotNetBar.LabelX();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.Grp_LineSpacing = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Lbl_LineSpacing = new DevComponents.DotNetBar.LabelX();
            this.Num_LineSpacing = new System.Windows.Forms.NumericUpDown();
            this.Lbl_LineSpacingAfter = new DevComponents.DotNetBar.LabelX();
            this.Num_LineSpacingAfter = new System.Windows.Forms.NumericUpDown();
            this.Btn_LineSpacing = new DevComponents.DotNetBar.ButtonX();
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
            this.Lbl_Unit_inch = new DevComponents.DotNetBar.LabelX();
            this.Lbl_Unit_mm = new DevComponents.DotNetBar.LabelX();
            this.Lbl_UnitData_inch = new DevComponents.DotNetBar.LabelX();
            this.Lbl_UnitData_mm = new DevComponents.DotNetBar.LabelX();
            this.Lbl_TextBoxWidth_Unit = new DevComponents.DotNetBar.LabelX();
            this.Num_TextBoxWidth = new System.Windows.Forms.NumericUpDown();
            this.Lbl_TextBoxWidth = new DevComponents.DotNetBar.LabelX();
            this.setComponentName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.langComponentName = new DevComponents.DotNetBar.LabelX();
            this.Btn_ChangeToGraphic = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Font = new DevComponents.DotNetBar.ButtonX();
            this.Tab_RichText = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.Grp_Keyword = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Btn_Keyword = new DevComponents.DotNetBar.ButtonX();
            this.Grp_ObjectData = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Cbo_ObjectData = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.langsetInsertDataFields = new DevComponents.DotNetBar.ButtonX();
            this.langsetSerialVar = new DevComponents.DotNetBar.ButtonX();
            this.langsetDatabase = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.langsetGeneral = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Tab_DataSource = new DevComponents.DotNetBar.TabItem(this.components);
            this.Pnl_Main.SuspendLayout();
            this.Pnl_RichTextBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.Grp_LineSpacing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_LineSpacing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_LineSpacingAfter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Times)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_LineSpacingBefore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_TextBoxWidth)).BeginInit();
            this.tabControlPanel2.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.Grp_Keyword.SuspendLayout();
            this.Grp_ObjectData.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pnl_Main
            // 
            this.Pnl_Main.CanvasColor = System.Drawing.SystemColors.Control;
            this.Pnl_Main.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Pnl_Main.Controls.Add(this.Chk_Legacy);
            this.Pnl_Main.Controls.Add(this.cbo_pagealign);
            this.Pnl_Main.Controls.Add(this.Chk_DelPreZeroAndEmpty);
            this.Pnl_Main.Controls.Add(this.Btn_LineSpace_Del);
            this.Pnl_Main.Controls.Add(this.Btn_LineSpace_Add);
            this.Pnl_Main.Controls.Add(this.Btn_Align_R);
            this.Pnl_Main.Controls.Add(this.Btn_Align_C);
            this.Pnl_Main.Controls.Add(this.Btn_Align_L);
            this.Pnl_Main.Controls.Add(this.Chk_NoPrint);
            this.Pnl_Main.Controls.Add(this.Btn_ExportRTF);
            this.Pnl_Main.Controls.Add(this.Btn_ImportRTF);
            this.Pnl_Main.Controls.Add(this.Pnl_RichTextBox);
            this.Pnl_Main.Controls.Add(this.Btn_Strikeout);
            this.Pnl_Main.Controls.Add(this.Btn_Underline);
            this.Pnl_Main.Controls.Add(this.Btn_Italic);
            this.Pnl_Main.Controls.Add(this.Btn_Bold);
            this.Pnl_Main.Controls.Add(this.Btn_SizeMinus);
            this.Pnl_Main.Controls.Add(this.Btn_SizePlus);
            this.Pnl_Main.Controls.Add(this.Pic_Logo);
            this.Pnl_Main.Controls.Add(this.listView1);
            this.Pnl_Main.Controls.Add(this.Btn_Cancel);
            this.Pnl_Main.Controls.Add(this.Btn_OK);
            this.Pnl_Main.Controls.Add(this.langsetLock);
            this.Pnl_Main.Controls.Add(this.setRotateAngle);
            this.Pnl_Main.Controls.Add(this.langRotate);
            this.Pnl_Main.Controls.Add(this.tabControl1);
            resources.ApplyResources(this.Pnl_Main, "Pnl_Main");
            this.Pnl_Main.Name = "Pnl_Main";
            this.Pnl_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Pnl_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Pnl_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Pnl_Main.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Pnl_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Pnl_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Pnl_Main.Style.GradientAngle = 90;
            // 
            // Chk_Legacy
            // 
            resources.ApplyResources(this.Chk_Legacy, "Chk_Legacy");
            this.Chk_Legacy.BackgroundStyle.Class = "";
            this.Chk_Legacy.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Chk_Legacy.Name = "Chk_Legacy";
            this.Chk_Legacy.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Chk_Legacy.CheckedChanged += new System.EventHandler(this.Chk_Legacy_CheckedChanged);
            // 
            // cbo_pagealign
            // 
            this.cbo_pagealign.DisplayMember = "Text";
            this.cbo_pagealign.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbo_pagealign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbo_pagealign, "cbo_pagealign");
            this.cbo_pagealign.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbo_pagealign.FormattingEnabled = true;
            this.cbo_pagealign.Items.AddRange(new object[] {
            this.comboItem5,
            this.comboItem6,
            this.comboItem7,
            this.comboItem8});
            this.cbo_pagealign.Name = "cbo_pagealign";
            this.cbo_pagealign.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // comboItem5
            // 
            resources.ApplyResources(this.comboItem5, "comboItem5");
            // 
            // comboItem6
            // 
            resources.ApplyResources(this.comboItem6, "comboItem6");
            // 
            // comboItem7
            // 
            resources.ApplyResources(this.comboItem7, "comboItem7");
            // 
            // comboItem8
            // 
            resources.ApplyResources(this.comboItem8, "comboItem8");
            // 
            // Chk_DelPreZeroAndEmpty
            // 
            resources.ApplyResources(this.Chk_DelPreZeroAndEmpty, "Chk_DelPreZeroAndEmpty");
            this.Chk_DelPreZeroAndEmpty.BackgroundStyle.Class = "";
            this.Chk_DelPreZeroAndEmpty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Chk_DelPreZeroAndEmpty.Name = "Chk_DelPreZeroAndEmpty";
            this.Chk_DelPreZeroAndEmpty.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // Btn_LineSpace_Del
            // 
            this.Btn_LineSpace_Del.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_LineSpace_Del.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.Btn_LineSpace_Del, "Btn_LineSpace_Del");
            this.Btn_LineSpace_Del.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_LineSpace_Del.Image = FenroLia.Properties.Resources.LineSpace_Del;
            this.Btn_LineSpace_Del.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.Btn_LineSpace_Del.Name = "Btn_LineSpace_Del";
            this.Btn_LineSpace_Del.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_LineSpace_Del.Click += new System.EventHandler(this.Btn_LineSpace_Del_Click);
            // 
            // Btn_LineSpace_Add
            // 
            this.Btn_LineSpace_Add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_LineSpace_Add.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.Btn_LineSpace_Add, "Btn_LineSpace_Add");
            this.Btn_LineSpace_Add.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_LineSpace_Add.Image = FenroLia.Properties.Resources.LineSpace_Add;
            this.Btn_LineSpace_Add.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.Btn_LineSpace_Add.Name = "Btn_LineSpace_Add";
            this.Btn_LineSpace_Add.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_LineSpace_Add.Click += new System.EventHandler(this.Btn_LineSpace_Add_Click);
            // 
            // Btn_Align_R
            // 
            this.Btn_Align_R.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Align_R.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.Btn_Align_R, "Btn_Align_R");
            this.Btn_Align_R.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_Align_R.Image = FenroLia.Properties.Resources.AlignR;
            this.Btn_Align_R.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.Btn_Align_R.Name = "Btn_Align_R";
            this.Btn_Align_R.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Align_R.Click += new System.EventHandler(this.Btn_Align_R_Click);
            // 
            // Btn_Align_C
            // 
            this.Btn_Align_C.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Align_C.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.Btn_Align_C, "Btn_Align_C");
            this.Btn_Align_C.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_Align_C.Image = FenroLia.Properties.Resources.AlignC;
            this.Btn_Align_C.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.Btn_Align_C.Name = "Btn_Align_C";
            this.Btn_Align_C.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Align_C.Click += new System.EventHandler(this.Btn_Align_C_Click);
            // 
            // Btn_Align_L
            // 
            this.Btn_Align_L.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Align_L.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.Btn_Align_L, "Btn_Align_L");
            this.Btn_Align_L.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_Align_L.Image = FenroLia.Properties.Resources.AlignL;
            this.Btn_Align_L.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.Btn_Align_L.Name = "Btn_Align_L";
            this.Btn_Align_L.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Align_L.Click += new System.EventHandler(this.Btn_Align_L_Click);
            // 
            // Chk_NoPrint
            // 
            resources.ApplyResources(this.Chk_NoPrint, "Chk_NoPrint");
            this.Chk_NoPrint.BackgroundStyle.Class = "";
            this.Chk_NoPrint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Chk_NoPrint.Name = "Chk_NoPrint";
            this.Chk_NoPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // Btn_ExportRTF
            // 
            this.Btn_ExportRTF.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_ExportRTF, "Btn_ExportRTF");
            this.Btn_ExportRTF.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_ExportRTF.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_ExportRTF.Name = "Btn_ExportRTF";
            this.Btn_ExportRTF.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_ExportRTF.Click += new System.EventHandler(this.Btn_ExportRTF_Click);
            // 
            // Btn_ImportRTF
            // 
            this.Btn_ImportRTF.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_ImportRTF, "Btn_ImportRTF");
            this.Btn_ImportRTF.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_ImportRTF.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_ImportRTF.Name = "Btn_ImportRTF";
            this.Btn_ImportRTF.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_ImportRTF.Click += new System.EventHandler(this.Btn_ImportRTF_Click);
            // 
            // Pnl_RichTextBox
            // 
            resources.ApplyResources(this.Pnl_RichTextBox, "Pnl_RichTextBox");
            this.Pnl_RichTextBox.CanvasColor = System.Drawing.SystemColors.Control;
            this.Pnl_RichTextBox.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Pnl_RichTextBox.Controls.Add(this.setTextData);
            this.Pnl_RichTextBox.Name = "Pnl_RichTextBox";
            this.Pnl_RichTextBox.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Pnl_RichTextBox.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Pnl_RichTextBox.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Pnl_RichTextBox.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Pnl_RichTextBox.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Pnl_RichTextBox.Style.GradientAngle = 90;
            // 
            // setTextData
            // 
            resources.ApplyResources(this.setTextData, "setTextData");
            this.setTextData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.setTextData.Name = "setTextData";
            this.setTextData.ContentsResized += new System.Windows.Forms.ContentsResizedEventHandler(this.setTextData_ContentsResized);
            this.setTextData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.setTextData_KeyDown);
            this.setTextData.Resize += new System.EventHandler(this.setTextData_Resize);
            // 
            // Btn_Strikeout
            // 
            this.Btn_Strikeout.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Strikeout.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.Btn_Strikeout, "Btn_Strikeout");
            this.Btn_Strikeout.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_Strikeout.Name = "Btn_Strikeout";
            this.Btn_Strikeout.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Strikeout.Click += new System.EventHandler(this.Btn_Strikeout_Click);
            // 
            // Btn_Underline
            // 
            this.Btn_Underline.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Underline.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.Btn_Underline, "Btn_Underline");
            this.Btn_Underline.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_Underline.Name = "Btn_Underline";
            this.Btn_Underline.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Underline.Click += new System.EventHandler(this.Btn_Underline_Click);
            // 
            // Btn_Italic
            // 
            this.Btn_Italic.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Italic.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.Btn_Italic, "Btn_Italic");
            this.Btn_Italic.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_Italic.Name = "Btn_Italic";
            this.Btn_Italic.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Italic.Click += new System.EventHandler(this.Btn_Italic_Click);
            // 
            // Btn_Bold
            // 
            this.Btn_Bold.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Bold.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.Btn_Bold, "Btn_Bold");
            this.Btn_Bold.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_Bold.Name = "Btn_Bold";
            this.Btn_Bold.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Bold.Click += new System.EventHandler(this.Btn_Bold_Click);
            // 
            // Btn_SizeMinus
            // 
            this.Btn_SizeMinus.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_SizeMinus.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.Btn_SizeMinus, "Btn_SizeMinus");
            this.Btn_SizeMinus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_SizeMinus.Name = "Btn_SizeMinus";
            this.Btn_SizeMinus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_SizeMinus.Click += new System.EventHandler(this.Btn_SizeMinus_Click);
            // 
            // Btn_SizePlus
            // 
            this.Btn_SizePlus.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_SizePlus.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.Btn_SizePlus, "Btn_SizePlus");
            this.Btn_SizePlus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_SizePlus.Name = "Btn_SizePlus";
            this.Btn_SizePlus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_SizePlus.Click += new System.EventHandler(this.Btn_SizePlus_Click);
            // 
            // Pic_Logo
            // 
            resources.ApplyResources(this.Pic_Logo, "Pic_Logo");
            this.Pic_Logo.BackgroundImage = FenroLia.Properties.Resources.GallaRex;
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
            // Btn_Cancel
            // 
            this.Btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_Cancel, "Btn_Cancel");
            this.Btn_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Cancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // Btn_OK
            // 
            this.Btn_OK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_OK, "Btn_OK");
            this.Btn_OK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_OK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_OK.Click += new System.EventHandler(this.Btn_OK_Click);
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
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = false;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.Tab_RichText);
            this.tabControl1.Tabs.Add(this.Tab_DataSource);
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
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabItem = this.Tab_RichText;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.Grp_LineSpacing);
            this.panelEx2.Controls.Add(this.Lbl_Unit_inch);
            this.panelEx2.Controls.Add(this.Lbl_Unit_mm);
            this.panelEx2.Controls.Add(this.Lbl_UnitData_inch);
            this.panelEx2.Controls.Add(this.Lbl_UnitData_mm);
            this.panelEx2.Controls.Add(this.Lbl_TextBoxWidth_Unit);
            this.panelEx2.Controls.Add(this.Num_TextBoxWidth);
            this.panelEx2.Controls.Add(this.Lbl_TextBoxWidth);
            this.panelEx2.Controls.Add(this.setComponentName);
            this.panelEx2.Controls.Add(this.langComponentName);
            this.panelEx2.Controls.Add(this.Btn_ChangeToGraphic);
            this.panelEx2.Controls.Add(this.Btn_Font);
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
            // Grp_LineSpacing
            // 
            this.Grp_LineSpacing.CanvasColor = System.Drawing.SystemColors.Control;
            this.Grp_LineSpacing.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Grp_LineSpacing.Controls.Add(this.Lbl_LineSpacing);
            this.Grp_LineSpacing.Controls.Add(this.Num_LineSpacing);
            this.Grp_LineSpacing.Controls.Add(this.Lbl_LineSpacingAfter);
            this.Grp_LineSpacing.Controls.Add(this.Num_LineSpacingAfter);
            this.Grp_LineSpacing.Controls.Add(this.Btn_LineSpacing);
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
            this.Num_LineSpacingAfter.Name = "Num_LineSpacingAfter";
            this.Num_LineSpacingAfter.ValueChanged += new System.EventHandler(this.Num_LineSpacingAfter_ValueChanged);
            // 
            // Btn_LineSpacing
            // 
            this.Btn_LineSpacing.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_LineSpacing.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.Btn_LineSpacing, "Btn_LineSpacing");
            this.Btn_LineSpacing.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_LineSpacing.Name = "Btn_LineSpacing";
            this.Btn_LineSpacing.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_LineSpacing.Click += new System.EventHandler(this.Btn_LineSpacing_Click);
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
            this.CboItm_Multiple});
            this.Cbo_SpacingRule.Name = "Cbo_SpacingRule";
            this.Cbo_SpacingRule.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Cbo_SpacingRule.SelectedIndexChanged += new System.EventHandler(this.Cbo_SpacingMask_SelectedIndexChanged);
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
            // setComponentName
            // 
            this.setComponentName.Border.Class = "TextBoxBorder";
            this.setComponentName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.setComponentName, "setComponentName");
            this.setComponentName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.setComponentName.Name = "setComponentName";
            this.setComponentName.ReadOnly = true;
            // 
            // langComponentName
            // 
            this.langComponentName.BackgroundStyle.Class = "";
            this.langComponentName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.langComponentName, "langComponentName");
            this.langComponentName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.langComponentName.Name = "langComponentName";
            // 
            // Btn_ChangeToGraphic
            // 
            this.Btn_ChangeToGraphic.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_ChangeToGraphic.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.Btn_ChangeToGraphic, "Btn_ChangeToGraphic");
            this.Btn_ChangeToGraphic.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_ChangeToGraphic.Name = "Btn_ChangeToGraphic";
            this.Btn_ChangeToGraphic.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_ChangeToGraphic.Click += new System.EventHandler(this.Btn_ChangeToGraphic_Click);
            // 
            // Btn_Font
            // 
            this.Btn_Font.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Font.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.Btn_Font, "Btn_Font");
            this.Btn_Font.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_Font.Name = "Btn_Font";
            this.Btn_Font.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Font.Click += new System.EventHandler(this.Btn_Font_Click);
            // 
            // Tab_RichText
            // 
            this.Tab_RichText.AttachedControl = this.tabControlPanel1;
            this.Tab_RichText.Name = "Tab_RichText";
            resources.ApplyResources(this.Tab_RichText, "Tab_RichText");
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
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabItem = this.Tab_DataSource;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.Grp_Keyword);
            this.panelEx3.Controls.Add(this.Grp_ObjectData);
            this.panelEx3.Controls.Add(this.langsetInsertDataFields);
            this.panelEx3.Controls.Add(this.langsetSerialVar);
            this.panelEx3.Controls.Add(this.langsetDatabase);
            this.panelEx3.Controls.Add(this.langsetGeneral);
            resources.ApplyResources(this.panelEx3, "panelEx3");
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            // 
            // Grp_Keyword
            // 
            this.Grp_Keyword.CanvasColor = System.Drawing.SystemColors.Control;
            this.Grp_Keyword.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Grp_Keyword.Controls.Add(this.Btn_Keyword);
            resources.ApplyResources(this.Grp_Keyword, "Grp_Keyword");
            this.Grp_Keyword.Name = "Grp_Keyword";
            this.Grp_Keyword.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Grp_Keyword.Style.BackColorGradientAngle = 90;
            this.Grp_Keyword.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Grp_Keyword.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_Keyword.Style.BorderBottomWidth = 1;
            this.Grp_Keyword.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Grp_Keyword.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_Keyword.Style.BorderLeftWidth = 1;
            this.Grp_Keyword.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_Keyword.Style.BorderRightWidth = 1;
            this.Grp_Keyword.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_Keyword.Style.BorderTopWidth = 1;
            this.Grp_Keyword.Style.Class = "";
            this.Grp_Keyword.Style.CornerDiameter = 4;
            this.Grp_Keyword.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.Grp_Keyword.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.Grp_Keyword.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Grp_Keyword.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.Grp_Keyword.StyleMouseDown.Class = "";
            this.Grp_Keyword.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Grp_Keyword.StyleMouseOver.Class = "";
            this.Grp_Keyword.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // Btn_Keyword
            // 
            this.Btn_Keyword.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Keyword.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.Btn_Keyword, "Btn_Keyword");
            this.Btn_Keyword.Name = "Btn_Keyword";
            this.Btn_Keyword.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Keyword.Click += new System.EventHandler(this.Btn_Keyword_Click);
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
            // langsetGeneral
            // 
            this.langsetGeneral.BackgroundStyle.Class = "";
            this.langsetGeneral.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langsetGeneral.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            resources.ApplyResources(this.langsetGeneral, "langsetGeneral");
            this.langsetGeneral.Name = "langsetGeneral";
            this.langsetGeneral.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // Tab_DataSource
            // 
            this.Tab_DataSource.AttachedControl = this.tabControlPanel2;
            this.Tab_DataSource.Name = "Tab_DataSource";
            resources.ApplyResources(this.Tab_DataSource, "Tab_DataSource");
            // 
            // RichTextImageIDDlg
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.Pnl_Main);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "RichTextImageIDDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.WinTextSetupDlg_Load);
            this.Shown += new System.EventHandler(this.WinTextDlg_Shown);
            this.Pnl_Main.ResumeLayout(false);
            this.Pnl_Main.PerformLayout();
            this.Pnl_RichTextBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.Grp_LineSpacing.ResumeLayout(false);
            this.Grp_LineSpacing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_LineSpacing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_LineSpacingAfter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Times)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_LineSpacingBefore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_TextBoxWidth)).EndInit();
            this.tabControlPanel2.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.Grp_Keyword.ResumeLayout(false);
            this.Grp_ObjectData.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
