/*
 * Edits one rich-text label object in a modal dialog and writes the result back only when OK is
 * pressed. The constructor clones the object it is given and moves the clone's anchor to the
 * origin so the preview panel can draw it. Toolbar, combo box and checkbox handlers change the
 * rich text box or the clone, then write the box's RTF into the clone's Data and repaint the
 * preview. Character styling works by selecting one character at a time, with guard flags keeping
 * the selection and text handlers quiet meanwhile. Serial, variable and data-field codes are
 * pasted at the caret through the clipboard, and paragraph spacing is read and written with
 * PARAFORMAT2 window messages. BtnOK_Click turns the saved unrotated corner back into an anchor
 * and copies the clone into the caller's object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TelleRo;
using LibView;
using Microsoft.Win32;
using FenroLia.NewToolForms.Base;
using FenroLia.NewToolForms.Componet;
using FenroLia.NewToolForms.Dialog;
using FenroLia.Properties;
using QLabelSDK;
using QLabelSDK.Component;
using QLabelSDK.Variable;
using LibModel.Variable;
using static QLabelSDK.GDITextDraw;
using Orientation = QLabelSDK.Orientation;

namespace FenroLia.NewToolForms.TextForms
{
	/// <summary>
	/// Three flags stop handlers from feeding back into each other: _Load while SetItems fills the
	/// lists, _Setting while model values are pushed into controls, and _SetFont while the style
	/// loops walk the selection one character at a time.
	/// </summary>
	public class RTFText : BaseForm
	{
		/// <summary>
		/// Supplies the serial format slots, the data source columns, the printer DPI and the label
		/// width used by this form.
		/// </summary>
		private PrintJob printjob;

		/// <summary>
		/// The working copy that every control edits and the preview draws. While the form is open,
		/// its X and Y hold a preview anchor rather than its place on the label.
		/// </summary>
		private RichTextImage _qText;

		/// <summary>
		/// The caller's object. It is written only by the CloneData call in BtnOK_Click.
		/// </summary>
		private RichTextImage _qOriText;

		/// <summary>
		/// Together with _OriY, this is the unrotated top-left corner in label coordinates, set
		/// once by Record_Position and read back in BtnOK_Click.
		/// </summary>
		private float _OriX;

		private float _OriY;

		/// <summary>
		/// NumWidth's value multiplied by this gives the stored bound size, and a stored size
		/// divided by it gives the value NumWidth shows.
		/// </summary>
		private float Printer_DPI_Factor;

		/// <summary>
		/// True only inside RTFText_Load. It silences the text, combo, width and rotate handlers
		/// while lists and limits are set up.
		/// </summary>
		private bool _Load;

		/// <summary>
		/// True while code copies model values into controls, so value-changed handlers that check
		/// it do not write them back into _qText.
		/// </summary>
		private bool _Setting;

		/// <summary>
		/// True while a style loop selects single characters. SelectionChanged, TextChanged and the
		/// font combo handler all return early while it is set.
		/// </summary>
		private bool _SetFont;

		/// <summary>
		/// SetLinetSapcing sends nothing while this is true.
		/// </summary>
		private bool _GetLineSpacing;

		/// <summary>
		/// The last name that passed validation, restored when the name box is emptied.
		/// </summary>
		private string _TempObjectName;

		/// <summary>
		/// Reads message texts from this form's resources. Each lookup falls back to an English
		/// string when the key returns null.
		/// </summary>
		private ResourceManager rm;

		/// <summary>
		/// Drives the repeat of the line-spacing buttons while one is held down.
		/// </summary>
		private Timer timer;

		/// <summary>
		/// Displayed font sizes bound to CboSize. Item 0, which is 8, is the reset value for
		/// invalid typed sizes.
		/// </summary>
		private List<int> _SizeList;

		private IContainer components;

		protected TabControl tabControl1;

		private TabPage TabPageBasicSettings;

		private FlowLayoutPanel flowLayoutPanel;

		private CheckBox ChkLocked;

		private CheckBox ChkIsPrint;

		private CheckBox ChkRemovePreZeroAndEmpty;

		private TextBox TxtObjName;

		private Label LblRotate;

		private Label LblObjName;

		private ComboBox CboRotate;

		private PanelPro PanelExPreview;

		/// <summary>
		/// The editor whose Rtf property is the source of _qText.Data.
		/// </summary>
		private RichTextBoxPro1 richTextBoxPro;

		private Label label1;

		private TabPage tabPage1;

		/// <summary>
		/// Holds the spacing values that GetLineSapcing fills from the caret paragraph and
		/// SetLinetSapcing writes back.
		/// </summary>
		private ParagraphSpacing paragraphSpacing1;

		private Label label2;

		private LibView.Componet.NumericUpDownWithUnit NumWidth;

		private GroupBox groupPanel1;

		private Button BtnTextUP;

		private Button BtnTextDown;

		private ComboBox CboSize;

		private ComboBox CboFont;

		private FlowLayoutPanel flowLayoutPanel1;

		private Button BtnExport;

		private Button BntImport;

		private Button BtnLineSpacingDel;

		private Button BtnLineSpacingAdd;

		private ToolTip toolTip1;

		private CheckBox ChkEnableKeyword;

		private GroupBox groupPanel2;

		private CheckBox ChkCaseSensitive;

		private CheckBox ChkFontName;

		private CheckBox ChkFontSize;

		private CheckBox ChkStrikeout;

		private CheckBox ChkUnderline;

		private CheckBox ChkItalic;

		private CheckBox ChkBold;

		private Button BtnDataField;

		private SplitButton BtnSer;

		private ToolStripMenuItem BtnSer_Insert;

		private ToolStripMenuItem BtnSer_Edit;

		private SplitButton BtnVar;

		private ToolStripMenuItem BtnVar_Insert;

		private ToolStripMenuItem BtnVar_Edit;

		private Button Btn_Superscript;

		private Button Btn_Subscript;

		private ListView listView1;

		/// <summary>
		/// The resource entries of these three headers, such as "OutRage.Text", are the keys rm
		/// reads for this form's message boxes.
		/// </summary>
		private ColumnHeader OutRage;

		private ColumnHeader ObjectNameEmpty;

		private ColumnHeader MsglangDataError;

		private ContextMenuStrip Menu_Serial;

		private ContextMenuStrip Menu_Var;

		private CheckBox Chk_LegacyMode;

		/// <summary>
		/// These three alignment toggles are checkboxes, so the code sets all three states itself
		/// to keep exactly one checked.
		/// </summary>
		private CheckBox BtnRight;

		private CheckBox BtnCenter;

		private CheckBox BtnLeft;

		/// <summary>
		/// Sets _qText.Angle directly and is independent of the quarter-turn Direction chosen in
		/// CboRotate.
		/// </summary>
		private LibView.Componet.CustomAngleSlider customAngleSlider;

		private Label labelX2;

		/// <summary>
		/// This builds one entry per non-empty serial format slot, with an ID such as "^C03" for
		/// slot 3. Each slot is a comma-separated string: field 0 is the value and field 2 is the
		/// prompt, so a slot with fewer than three fields throws here. The property returns null
		/// rather than an empty array when no slot is set.
		/// </summary>
		private SerialForamt[] _SerialList
		{
			get
			{
				List<SerialForamt> list = new List<SerialForamt>();
				// The loop index is the slot number, so gaps keep their numbers: with only slots 0
				// and 3 set, the IDs are "^C00" and "^C03".
				for (int i = 0; i < printjob.Label.SerialFormat.Count(); i++)
				{
					if (!string.IsNullOrEmpty(printjob.Label.SerialFormat[i]))
					{
						string[] fields = printjob.Label.SerialFormat[i].Split(',');
						list.Add(new SerialForamt
						{
							SerialID = $"^C{i:00}",
							PromptText = fields[2],
							Value = fields[0]
						});
					}
				}
				if (list.Count != 0)
				{
					return list.ToArray();
				}
				return null;
			}
		}

		/// <summary>
		/// Each read builds a new list, so the constructor and the Edit case always see the
		/// variables as they stand at that moment.
		/// </summary>
		private clsVariableList _VariableList => new clsVariableList(true);

		/// <summary>
		/// This builds one entry per data source column, with an ID from the column's ordinal, so
		/// column 7 becomes "^F07". It returns null when there is no data source or the data source
		/// has no columns.
		/// </summary>
		private DBFieldFormat[] _DBFieldList
		{
			get
			{
				List<DBFieldFormat> list = new List<DBFieldFormat>();
				if (printjob.Label.DataSource == null || printjob.Label.DataSource.Columns.Count == 0)
				{
					return null;
				}
				// The "00" format pads to two digits but does not cut longer numbers, so ordinal
				// 123 gives "^F123".
				foreach (DataColumn column in printjob.Label.DataSource.Columns)
				{
					list.Add(new DBFieldFormat
					{
						DBFieldID = $"^F{column.Ordinal:00}",
						ColumnName = column.ColumnName
					});
				}
				return list.ToArray();
			}
		}

		/// <summary>
		/// Edits go to a clone, and the caller's object is only overwritten in BtnOK_Click, so
		/// Cancel leaves the original untouched.
		/// </summary>
		public RTFText(RichTextImage text, PrintJob printjob)
		{
			// The manager reads the same resources as the designer code, which is where the
			// "OutRage.Text" style message keys live.
			rm = new ResourceManager(typeof(RTFText));
			timer = new Timer
			{
				Interval = 200
			};
			// All control fields are created here, so this must come before anything below that
			// touches BtnSer_Insert, BtnDataField or groupPanel1.
			InitializeComponent();
			base.Icon = Icon.FromHandle(Resources.Text_05.GetHicon());
			this.printjob = printjob;
			_qOriText = text;
			// All edits go to this clone; _qOriText stays as it was until OK.
			_qText = (RichTextImage)_qOriText.Clone();
			_TempObjectName = _qText.ItemLabel;
			// This must run before X and Y are zeroed, because it derives the unrotated top-left
			// corner from the stored anchor.
			Record_Position();
			// The preview always draws from an anchor at the origin; PreDraw then moves it to the
			// corner that the direction needs.
			_qText.X = 0f;
			_qText.Y = 0f;
			// This factor converts between the printer's dot units and the millimetre values shown
			// in NumWidth.
			Printer_DPI_Factor = TelleRo.Func.GetDpiZoom(printjob.Setup.Dpi);
			// While a line-spacing button is held down, the timer repeats the step every 200 ms.
			timer.Tick += LineSpacingAddDelContinue;
			// Each insert command is enabled only when its source list has entries; both list
			// properties return null when they are empty.
			BtnSer_Insert.Enabled = _SerialList != null;
			// BtnVar_Insert is enabled from the variable count, while the serial and data-field
			// items rely on their properties returning null when empty.
			BtnVar_Insert.Enabled = _VariableList.Count != 0;
			BtnDataField.Enabled = _DBFieldList != null;
			groupPanel1.Paint += base.Grp_Paint_238;
		}

		private void RTFText_Load(object sender, EventArgs e)
		{
			_Load = true;
			// Binding DataSource inside SetItems raises SelectedIndexChanged on the combo boxes;
			// _Load makes those calls return at once.
			SetItems();
			int boundRect = (int)((float)printjob.Setup.LabelWidth * Printer_DPI_Factor);
			// SetUpDownLimitMM receives 1 and the label width times the factor, truncated to an
			// int, as the bounds of the width box.
			BaseGlobal.SetUpDownLimitMM(NumWidth, 1, boundRect, Printer_DPI_Factor, 3);
			_Load = false;
		}

		private void RTFText_Shown(object sender, EventArgs e)
		{
			_Setting = true;
			// The value stays 0 for any direction other than the four handled below.
			decimal value = default(decimal);
			// For 90 and 270 degrees the text runs along the vertical axis, so the width field
			// shows BoundRectHeight instead of BoundRectWidth.
			switch (_qText.Direction)
			{
			case Orientation.Angle0:
			case Orientation.Angle180:
				value = (decimal)((float)_qText.BoundRectWidth / Printer_DPI_Factor);
				break;
			case Orientation.Angle90:
			case Orientation.Angle270:
				value = (decimal)((float)_qText.BoundRectHeight / Printer_DPI_Factor);
				break;
			}
			// NumWidth_ValueChanged returns early here because _Setting is true, so the bound size
			// is not rewritten from the rounded box value.
			BaseGlobal.CheckUpDownValue(NumWidth, value);
			// If the stored data is not valid RTF, the setter throws, and the data is loaded as
			// plain text instead.
			try
			{
				// Either assignment raises TextChanged, which already copies the box's Rtf into
				// _qText.Data, enables OK for non-empty text and repaints.
				richTextBoxPro.Rtf = _qText.Data;
			}
			catch
			{
				richTextBoxPro.Text = _qText.Data;
			}
			// This raises CboRotate_SelectedIndexChanged, which checks only _Load. The new value
			// equals the current Direction, so the difference is 0 and width and height are not
			// swapped.
			CboRotate.SelectedValue = _qText.Direction;
			TxtObjName.Text = _qText.ItemLabel;
			// CheckBox_CheckedChanged and KeywordCheckBox_CheckedChanged do not check _Setting, so
			// each of these assignments writes the same value back into _qText and repaints.
			ChkLocked.Checked = _qText.Locked;
			// The checkbox means "do not print", so it is the inverse of IsPrint.
			ChkIsPrint.Checked = !_qText.IsPrint;
			ChkRemovePreZeroAndEmpty.Checked = _qText.bRemovePreZeroAndEmpty;
			Chk_LegacyMode.Checked = _qText.BLegacy;
			ChkEnableKeyword.Checked = _qText.bEnable;
			ChkFontSize.Checked = _qText.bChangeFontSize;
			ChkFontName.Checked = _qText.bChangeFontName;
			ChkCaseSensitive.Checked = _qText.bCaseSensitive;
			customAngleSlider.Value = (int)_qText.Angle;
			richTextBoxPro.Focus();
			// The caret is placed after the last character so typing continues at the end.
			richTextBoxPro.SelectionStart = richTextBoxPro.TextLength;
			_Setting = false;
		}

		/// <summary>
		/// _SetFont suppresses this handler while the style loops move the selection one character
		/// at a time. Without it, every step would rewrite the toolbar.
		/// </summary>
		private void richTextBoxPro_SelectionChanged(object sender, EventArgs e)
		{
			if (!_SetFont)
			{
				Font selectionFont = richTextBoxPro.SelectionFont;
				// The outer value is saved and restored rather than cleared, because this handler
				// can run while RTFText_Shown already has _Setting set.
				bool setting = _Setting;
				_Setting = true;
				// SelectionFont is null when the selection mixes fonts, so the font and size boxes
				// are cleared in that case.
				if (selectionFont != null)
				{
					// A face name not in the list gives -1, which leaves the font box blank.
					CboFont.SelectedIndex = CboFont.Items.IndexOf(selectionFont.FontFamily.Name);
					// Font sizes are stored at twice the displayed value, so a stored size of 24
					// shows as 12.
					int sizeIndex = CboSize.Items.IndexOf((int)(selectionFont.Size / 2f));
					if (sizeIndex == -1)
					{
						// A stored size of 13 leaves the size box blank instead of showing 6.5.
						if (selectionFont.Size == 13f)
						{
							CboSize.SelectedIndex = -1;
						}
						else
						{
							CboSize.Text = (selectionFont.Size / 2f).ToString();
						}
					}
					else
					{
						CboSize.SelectedIndex = sizeIndex;
					}
					// The toolbar and the spacing control are refreshed only when the selection
					// has one font.
					GetLineSapcing();
					SetFontCheckState(selectionFont, richTextBoxPro.SelectionAlignment);
				}
				else
				{
					CboFont.SelectedIndex = -1;
					CboSize.SelectedIndex = -1;
				}
				_Setting = setting;
			}
		}

		private void richTextBoxPro_TextChanged(object sender, EventArgs e)
		{
			// _Load and _SetFont keep the model and preview from being rewritten on every
			// intermediate change made by code.
			if (!_Load && !_SetFont)
			{
				// OK is disabled for empty text here; BtnOK_Click also refuses text that is only
				// white space.
				BtnOK.Enabled = !string.IsNullOrEmpty(richTextBoxPro.Text);
				_qText.Data = richTextBoxPro.Rtf;
				PanelExPreview.Refresh();
			}
		}

		private void FontComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!_Load && !_Setting && !_SetFont)
			{
				ComboBox comboBox = (ComboBox)sender;
				// Index -1 comes from code clearing the box, such as SelectionChanged on a mixed
				// selection, and is ignored.
				if (comboBox.SelectedIndex != -1)
				{
					// The control name decides the action, so renaming CboFont or CboSize in the
					// designer stops this dispatch.
					switch (comboBox.Name)
					{
					case "CboFont":
						SetSelectTextFont();
						break;
					case "CboSize":
						SetSelectTextSize();
						break;
					}
					_qText.Data = richTextBoxPro.Rtf;
					PanelExPreview.Refresh();
				}
			}
		}

		/// <summary>
		/// Only integers from 2 to 400 are applied. Anything else resets the box to the first list
		/// size, which is 8.
		/// </summary>
		private void CboSize_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				if (!int.TryParse(CboSize.Text, out var result))
				{
					// Changing the selected item can raise SelectedIndexChanged, which then
					// applies size 8 to the selected text as a stored 16.
					CboSize.SelectedItem = _SizeList[0];
				}
				else if (result < 2 || result > 400)
				{
					string s = rm.GetString("OutRage.Text") ?? "Out of size range. (1 ~ 400)";
					MessageBox.Show(s, TelleRo.TelleRo.ProgramName);
					CboSize.SelectedItem = _SizeList[0];
				}
				else
				{
					// Example: typing 30 and pressing Enter stores 60 for every selected
					// character.
					SetSelectTextSize();
				}
			}
		}

		private void FontButton_Click(object sender, EventArgs e)
		{
			// Dispatch is by control name, so these strings must match the names set in
			// InitializeComponent.
			switch ((sender as Control).Name)
			{
			case "BtnTextUP":
				// The step is in stored units, so ±2 stored changes the displayed size by ±1.
				SetSelectTextSize(2);
				break;
			case "BtnTextDown":
				SetSelectTextSize(-2);
				break;
			case "ChkBold":
				SetSelectTextBold();
				break;
			case "ChkItalic":
				SetSelectTextItalic();
				break;
			case "ChkUnderline":
				SetSelectTextUnderline();
				break;
			case "ChkStrikeout":
				SetSelectTextStrikeout();
				break;
			case "BtnLeft":
				richTextBoxPro.SelectionAlignment = HorizontalAlignment.Left;
				// Clicking a checkbox has already toggled it, so all three states are set
				// explicitly to leave only the clicked one checked. SelectionAlignment applies to
				// every paragraph touched by the selection.
				BtnLeft.Checked = true;
				BtnCenter.Checked = false;
				BtnRight.Checked = false;
				break;
			case "BtnCenter":
				richTextBoxPro.SelectionAlignment = HorizontalAlignment.Center;
				BtnLeft.Checked = false;
				BtnCenter.Checked = true;
				BtnRight.Checked = false;
				break;
			case "BtnRight":
				BtnLeft.Checked = false;
				BtnCenter.Checked = false;
				BtnRight.Checked = true;
				richTextBoxPro.SelectionAlignment = HorizontalAlignment.Right;
				break;
			case "Btn_Superscript":
				// The sign selects superscript (+1) or subscript (-1); SetTestOffset uses it both
				// for the test and for the offset direction.
				SetTestOffset(1);
				break;
			case "Btn_Subscript":
				SetTestOffset(-1);
				break;
			}
			// Every case ends by refocusing the editor, copying its RTF into _qText.Data and
			// repainting, so style changes reach the model at once.
			richTextBoxPro.Focus();
			_qText.Data = richTextBoxPro.Rtf;
			PanelExPreview.Refresh();
		}

		private void NumWidth_ValueChanged(object sender, EventArgs e)
		{
			if (!_Load && !_Setting)
			{
				switch (_qText.Direction)
				{
				case Orientation.Angle0:
				case Orientation.Angle180:
					// Example: with a factor of 8, a box value of 12.5 stores a width of 100.
					_qText.BoundRectWidth = (float)(decimal)NumWidth.Value * Printer_DPI_Factor;
					break;
				case Orientation.Angle90:
				case Orientation.Angle270:
					_qText.BoundRectHeight = (float)(decimal)NumWidth.Value * Printer_DPI_Factor;
					break;
				}
				PanelExPreview.Refresh();
			}
		}

		private void CboRotate_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!_Load)
			{
				// The old direction is kept because the condition below assigns the new one to
				// _qText.Direction as part of the test.
				Orientation direction = _qText.Direction;
				// An odd difference between the old and new enum values is a quarter turn, so
				// width and height are swapped to keep the box matching the text direction. Half
				// turns keep the box as it is.
				if (Math.Abs((int)(_qText.Direction = (Orientation)CboRotate.SelectedValue) - (int)direction) % 2 != 0)
				{
					// After a quarter turn the swap keeps NumWidth meaningful: the old width now
					// sits in BoundRectHeight, which is what the width box stands for at 90 and
					// 270 degrees.
					float boundRectWidth = _qText.BoundRectWidth;
					_qText.BoundRectWidth = _qText.BoundRectHeight;
					_qText.BoundRectHeight = boundRectWidth;
				}
				PanelExPreview.Refresh();
			}
		}

		private void CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox checkBox = (CheckBox)sender;
			// The designer gives ChkLocked, ChkIsPrint, ChkRemovePreZeroAndEmpty and
			// Chk_LegacyMode the Tags "Locked", "IsPrint", "bRemovePreZeroAndEmpty" and "BLegacy".
			string text = (string)checkBox.Tag;
			if (text != "PageAlignment")
			{
				// The checkbox Tag holds the name of the property to set through reflection, so
				// renaming either the property or the Tag breaks this silently.
				_qText.GetType().GetProperty(text).SetValue(_qText, (text == "IsPrint") ? (!checkBox.Checked) : checkBox.Checked, null);
			}
			else
			{
				_qText.GetType().GetProperty(text).SetValue(_qText, checkBox.Checked ? PageAlignment.Center : PageAlignment.None, null);
			}
			PanelExPreview.Refresh();
		}

		private void TxtObjName_TextChanged(object sender, EventArgs e)
		{
			// An empty name is refused and replaced with the last name that passed validation.
			if (TxtObjName.TextLength < 1)
			{
				string text = rm.GetString("ObjectNameEmpty.Text") ?? "It is not be empty.";
				MessageBox.Show("[" + LblObjName.Text + "]\r\n" + text, TelleRo.TelleRo.ProgramName);
				// Assigning Text raises this handler again; with a non-empty fallback, the inner
				// call only stores the restored name.
				TxtObjName.Text = _TempObjectName;
				TxtObjName.SelectAll();
			}
			// The name reaches the clone on every keystroke, but _TempObjectName changes only when
			// the box is validated.
			_qText.ItemLabel = TxtObjName.Text;
		}

		/// <summary>
		/// The last validated name is kept as the fallback for an emptied name box.
		/// </summary>
		private void TxtObjName_Validated(object sender, EventArgs e)
		{
			_TempObjectName = TxtObjName.Text;
		}

		private void PanelExPreview_Paint(object sender, PaintEventArgs e)
		{
			// Each repaint takes the current RTF, so the preview never lags behind the editor even
			// when a handler skipped the write.
			_qText.Data = richTextBoxPro.Rtf;
			// PreDraw updates the bounds and the anchor before the scale below is computed from
			// BoundRectWidth and BoundRectHeight.
			PreDraw();
			// The box is scaled down only when it is larger than the panel, leaving a 10 px
			// margin. Example: an 800×300 box in a 400×300 panel is over on both sides, so the
			// scale is min(390/800, 290/300) = 0.4875.
			float scale = ((!(_qText.BoundRectWidth >= (float)PanelExPreview.Width) || !(_qText.BoundRectHeight >= (float)PanelExPreview.Height)) ? ((_qText.BoundRectWidth >= (float)PanelExPreview.Width) ? (((float)PanelExPreview.Width - 10f) / _qText.BoundRectWidth) : ((_qText.BoundRectHeight >= (float)PanelExPreview.Height) ? (((float)PanelExPreview.Height - 10f) / _qText.BoundRectHeight) : 1f)) : Math.Min(((float)PanelExPreview.Width - 10f) / _qText.BoundRectWidth, ((float)PanelExPreview.Height - 10f) / _qText.BoundRectHeight));
			e.Graphics.ScaleTransform(scale, scale);
			// With Append, the centring offset is applied after scaling, so it is measured in
			// panel pixels.
			e.Graphics.TranslateTransform(((float)PanelExPreview.Width - _qText.BoundRectWidth * scale) / 2f, ((float)PanelExPreview.Height - _qText.BoundRectHeight * scale) / 2f, MatrixOrder.Append);
			// The text is drawn at the anchor PreDraw set, inside the scaled and centred space.
			_qText.Draw(e.Graphics);
			// The frame is drawn through the same transform, so it outlines the scaled box, with
			// its float size truncated to whole units.
			e.Graphics.DrawRectangle(new Pen(Color.FromArgb(45, 167, 224), 1f), new Rectangle(new Point(0, 0), new Size((int)_qText.BoundRectWidth, (int)_qText.BoundRectHeight)));
		}

		private void paragraphSpacing1_ParagraphSpacingChanged(object sender, ParagraphSpacingArgs e)
		{
			// EM_SETPARAFORMAT applies the values to every paragraph that the current selection
			// touches.
			SetLinetSapcing();
		}

		private void BtnLineSpacing_MouseDown(object sender, MouseEventArgs e)
		{
			Button button = (Button)sender;
			// The add and remove buttons work on an exact line height, so any other spacing mode
			// is switched to Fixed first.
			if (paragraphSpacing1.LineSpacing != LineSpacing.Fixed)
			{
				paragraphSpacing1.LineSpacing = LineSpacing.Fixed;
			}
			switch (button.Name)
			{
			case "BtnLineSpacingAdd":
				// One step is taken at once, then the timer repeats it every 200 ms until MouseUp
				// turns it off.
				paragraphSpacing1.LineHeight++;
				timer.Enabled = true;
				// The Tag tells LineSpacingAddDelContinue which direction to step.
				timer.Tag = button;
				break;
			case "BtnLineSpacingDel":
				paragraphSpacing1.LineHeight--;
				timer.Enabled = true;
				timer.Tag = button;
				break;
			}
		}

		private void BtnLineSpacing_MouseUp(object sender, MouseEventArgs e)
		{
			timer.Enabled = false;
		}

		private void LineSpacingAddDelContinue(object sender, EventArgs e)
		{
			// The timer is only enabled in MouseDown, in the same call that sets Tag, and Tick
			// runs on the UI thread, so Tag is set before the first tick.
			if ((timer.Tag as Button).Name == "BtnLineSpacingAdd")
			{
				paragraphSpacing1.LineHeight++;
			}
			if ((timer.Tag as Button).Name == "BtnLineSpacingDel")
			{
				paragraphSpacing1.LineHeight--;
			}
			PanelExPreview.Refresh();
		}

		private void ToolButton_Click(object sender, EventArgs e)
		{
			// A sender of any other type leaves the name empty, which matches no case below.
			string text = "";
			if (sender is Button)
			{
				text = (sender as Button).Name;
			}
			else if (sender is ToolStripMenuItem)
			{
				text = (sender as ToolStripMenuItem).Name;
			}
			// The selection is collapsed so that the pasted code goes in at the caret instead of
			// replacing the selected text.
			int selectionStart = richTextBoxPro.SelectionStart;
			richTextBoxPro.Select(selectionStart, 0);
			switch (text)
			{
			case "BtnVar_Insert":
			{
				using ListDialog variableDialog = new ListDialog(_VariableList, SelectType.VARIABLE);
				if (sender is Button)
				{
					variableDialog.Text = toolTip1.GetToolTip(sender as Button);
					variableDialog.Icon = Icon.FromHandle(((sender as Button).Image as Bitmap).GetHicon());
				}
				else if (sender is ToolStripMenuItem)
				{
					variableDialog.Icon = Icon.FromHandle(Resources.variable.GetHicon());
				}
				// Only Cancel stops here; any other result pastes SelectDataText.
				if (variableDialog.ShowDialog() == DialogResult.Cancel)
				{
					break;
				}
				// The code is inserted through the system clipboard, which overwrites whatever the
				// user had copied.
				Clipboard.SetText(variableDialog.SelectDataText);
				// Paste inserts at the collapsed caret and raises TextChanged, which updates the
				// model and the preview.
				richTextBoxPro.Paste();
				break;
			}
			case "BtnVar_Edit":
			{
				FrmVariable frmVariable = new FrmVariable(new clsVariableList(true))
				{
					Icon = Icon.FromHandle(Resources.variable.GetHicon()),
					printjob1 = printjob
				};
				if (frmVariable.ShowDialog() != DialogResult.OK)
				{
					break;
				}
				// The edited variable list is pushed back before the insert item is enabled again,
				// because _VariableList is rebuilt from it on each read.
				frmVariable.VarList.List_To_SDK();
				if (frmVariable.ChangePos)
				{
					// Only a reorder made in the editor is passed on to the print job.
					ActionCtrl.VariableOrderChange(frmVariable.printjob1, frmVariable.VariableOrder);
				}
				BtnVar_Insert.Enabled = _VariableList.Count != 0;
				break;
			}
			case "BtnSer_Insert":
			{
				using ListDialog serialDialog = new ListDialog(_SerialList, SelectType.SERIAL);
				if (sender is Button)
				{
					serialDialog.Text = toolTip1.GetToolTip(sender as Button);
					serialDialog.Icon = Icon.FromHandle(((sender as Button).Image as Bitmap).GetHicon());
				}
				else if (sender is ToolStripMenuItem)
				{
					serialDialog.Icon = Icon.FromHandle(Resources.serial.GetHicon());
				}
				if (serialDialog.ShowDialog() == DialogResult.Cancel)
				{
					break;
				}
				Clipboard.SetText(serialDialog.SelectDataText);
				richTextBoxPro.Paste();
				break;
			}
			case "BtnSer_Edit":
			{
				Form form = new FrmSerial
				{
					Icon = Icon.FromHandle(Resources.serial.GetHicon())
				};
				// The dialog result is not checked, so the copy-back below runs after any close.
				form.ShowDialog();
				// The serial editor works on the global label, so its settings are copied back
				// into this print job afterwards.
				printjob.Label.SerialFormat = PrintJob.gQLabel.SerialFormat;
				printjob.Label.SerialLeadingCode = PrintJob.gQLabel.SerialLeadingCode;
				printjob.Label.SerialCustomSequence = PrintJob.gQLabel.SerialCustomSequence;
				// A slot added in the editor enables the insert item; removing all slots disables
				// it, since _SerialList then returns null.
				BtnSer_Insert.Enabled = _SerialList != null;
				break;
			}
			case "BtnDataField":
			{
				using ListDialog fieldDialog = new ListDialog(_DBFieldList, SelectType.DATAFIELD);
				if (sender is Button)
				{
					fieldDialog.Text = toolTip1.GetToolTip(sender as Button);
					fieldDialog.Icon = Icon.FromHandle(((sender as Button).Image as Bitmap).GetHicon());
				}
				if (fieldDialog.ShowDialog() == DialogResult.Cancel)
				{
					break;
				}
				Clipboard.SetText(fieldDialog.SelectDataText);
				richTextBoxPro.Paste();
				break;
			}
			case "BntImport":
			{
				using OpenFileDialog openFileDialog = new OpenFileDialog
				{
					Filter = "RTF Files (*.RTF)|*.RTF"
				};
				if (openFileDialog.ShowDialog() == DialogResult.Cancel)
				{
					break;
				}
				using StreamReader streamReader = new StreamReader(openFileDialog.FileName);
				// The whole file is read and assigned as RTF, replacing everything in the editor.
				richTextBoxPro.Rtf = streamReader.ReadToEnd();
				richTextBoxPro.Refresh();
				streamReader.Close();
				break;
			}
			case "BtnExport":
			{
				using SaveFileDialog saveFileDialog = new SaveFileDialog
				{
					FileName = "RtfTextBox",
					Filter = "RTF Files (*.RTF)|*.RTF"
				};
				if (saveFileDialog.ShowDialog() == DialogResult.Cancel)
				{
					break;
				}
				// SaveFile with only a path writes the content in RTF format.
				richTextBoxPro.SaveFile(saveFileDialog.FileName);
				break;
			}
			}
		}

		private void KeywordCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox checkBox = (CheckBox)sender;
			switch (checkBox.Name)
			{
			case "ChkEnableKeyword":
				_qText.bEnable = checkBox.Checked;
				// The keyword options follow this switch, so they are greyed out while keyword
				// handling is off.
				groupPanel2.Enabled = _qText.bEnable;
				break;
			case "ChkFontSize":
				_qText.bChangeFontSize = checkBox.Checked;
				break;
			case "ChkFontName":
				_qText.bChangeFontName = checkBox.Checked;
				break;
			case "ChkCaseSensitive":
				_qText.bCaseSensitive = checkBox.Checked;
				break;
			}
			PanelExPreview.Refresh();
		}

		private void AutoComplete(object cb, KeyPressEventArgs e)
		{
			// This adapter matches the KeyPress handler signature and never limits input to the
			// list.
			AutoComplete(cb as ComboBox, e, false);
		}

		/// <summary>
		/// Works out the text the box would hold after the key, finds the first item starting with
		/// it, and selects that item with the completed tail highlighted. Example: items "Arial"
		/// and "Arial Black", text "Ar" and key 'i' give "Ari", which selects "Arial" with "al"
		/// highlighted.
		/// </summary>
		private void AutoComplete(ComboBox cb, KeyPressEventArgs e, bool blnLimitToList)
		{
			string text = "";
			if (e.KeyChar == '\b')
			{
				// A backspace at or before the second character empties the box outright.
				if (cb.SelectionStart <= 1)
				{
					cb.Text = "";
					return;
				}
				if (cb.SelectionLength == 0)
				{
					text = cb.Text.Substring(0, cb.Text.Length - 1);
				}
				else
				{
					// With a highlighted tail, backspace drops the tail and one more character:
					// "Arial" with "al" highlighted from position 3 becomes "Ar".
					text = cb.Text.Substring(0, cb.SelectionStart - 1);
				}
			}
			else if (cb.SelectionLength == 0)
			{
				text = cb.Text + e.KeyChar;
			}
			else
			{
				text = cb.Text.Substring(0, cb.SelectionStart) + e.KeyChar;
			}
			// FindString matches the start of an item regardless of case and returns -1 when
			// nothing matches.
			int index = cb.FindString(text);
			if (index != -1)
			{
				cb.SelectedText = "";
				// Changing SelectedIndex raises FontComboBox_SelectedIndexChanged, so each
				// completed keystroke already applies the matched font to the selection.
				cb.SelectedIndex = index;
				cb.SelectionStart = text.Length;
				cb.SelectionLength = cb.Text.Length;
				// Handled stops the box from inserting the key itself, since the text has already
				// been set.
				e.Handled = true;
			}
			else
			{
				// When nothing matches, the key is passed on unless the list is limited.
				e.Handled = blnLimitToList;
			}
		}

		private void BtnOK_Click(object sender, EventArgs e)
		{
			// Text that is only white space is refused as well as empty text.
			if (string.IsNullOrEmpty(richTextBoxPro.Text.Trim()))
			{
				MessageBox.Show(rm.GetString("MsglangDataError.Text") ?? "Not allowed null string data.", TelleRo.TelleRo.ProgramName);
				return;
			}
			// This reverses Record_Position and turns the unrotated corner back into the anchor
			// for the chosen direction. Example: at 90 degrees, X = corner X + BoundRectWidth.
			switch (_qText.Direction)
			{
			case Orientation.Angle90:
				_qText.X = _OriX + _qText.BoundRectWidth;
				_qText.Y = _OriY;
				break;
			case Orientation.Angle180:
				_qText.X = _OriX + _qText.BoundRectWidth;
				_qText.Y = _OriY + _qText.BoundRectHeight;
				break;
			case Orientation.Angle270:
				_qText.X = _OriX;
				_qText.Y = _OriY + _qText.BoundRectHeight;
				break;
			default:
				_qText.X = _OriX;
				_qText.Y = _OriY;
				break;
			}
			// The clone's state is copied into the caller's object, which commits the edit.
			TelleRo.Func.CloneData(_qText, _qOriText);
			// Setting DialogResult closes the modal form and reports OK to the caller.
			base.DialogResult = DialogResult.OK;
		}

		private void SetItems()
		{
			// GetFontsInfo receives a flag for whether the Windows product name contains "10".
			RegistryKey registryKey = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows NT\\CurrentVersion");
			// Mono's registry has no such key (no Windows there): the name is then empty.
			string text = Convert.ToString(registryKey?.GetValue("ProductName"));
			registryKey?.Close();
			// The first argument passed is an empty string.
			List<FontInfo> fontsInfo = QLabelSDK.GDITextDraw.GetFontsInfo("", text.Contains("10"));
			// Several font entries can share one face name, so the list is sorted and then
			// deduplicated for the combo box.
			fontsInfo.Sort((FontInfo x, FontInfo y) => x.lf.lfFaceName.CompareTo(y.lf.lfFaceName));
			List<string> list = (from x in fontsInfo
				select x.lf.lfFaceName).Distinct().ToList();
			CboFont.DataSource = list;
			// No font is shown until a selection sets one.
			CboFont.SelectedIndex = -1;
			// These are displayed sizes; the rich text box stores twice each value.
			_SizeList = new List<int>
			{
				8,
				9,
				10,
				11,
				12,
				14,
				16,
				18,
				20,
				22,
				24,
				26,
				28,
				36,
				48,
				72
			};
			CboSize.DataSource = _SizeList;
			CboSize.SelectedIndex = -1;
			// Each item is an anonymous object, so SelectedValue returns the boxed Orientation
			// that CboRotate_SelectedIndexChanged casts back.
			CboRotate.DisplayMember = "Name";
			CboRotate.ValueMember = "Value";
			// Binding a DataSource replaces the string items loaded by InitializeComponent.
			CboRotate.DataSource = new ArrayList
			{
				new { Name = BaseObjectForm.BaseObjectRM.GetString("Angle0.Text") ?? "0°", Value = Orientation.Angle0 },
				new { Name = BaseObjectForm.BaseObjectRM.GetString("Angle90.Text") ?? "90°", Value = Orientation.Angle90 },
				new { Name = BaseObjectForm.BaseObjectRM.GetString("Angle180.Text") ?? "180°", Value = Orientation.Angle180 },
				new { Name = BaseObjectForm.BaseObjectRM.GetString("Angle270.Text") ?? "270°", Value = Orientation.Angle270 }
			};
			// Left blank here; RTFText_Shown selects the object's current direction.
			CboRotate.SelectedIndex = -1;
		}

		/// <summary>
		/// This stores the top-left corner of the unrotated box. For 90, 180 and 270 degrees the
		/// anchor sits on the far edge, so the box width or height is subtracted from it.
		/// </summary>
		private void Record_Position()
		{
			switch (_qText.Direction)
			{
			case Orientation.Angle90:
				// Example: at 90 degrees with X = 500 and a width of 200, the corner X is 300.
				_OriX = _qText.X - _qText.BoundRectWidth;
				_OriY = _qText.Y;
				break;
			case Orientation.Angle180:
				_OriX = _qText.X - _qText.BoundRectWidth;
				_OriY = _qText.Y - _qText.BoundRectHeight;
				break;
			case Orientation.Angle270:
				_OriX = _qText.X;
				_OriY = _qText.Y - _qText.BoundRectHeight;
				break;
			default:
				_OriX = _qText.X;
				_OriY = _qText.Y;
				break;
			}
		}

		/// <summary>
		/// Drawing once into a throwaway 1×1 bitmap lets Draw update the bounds. After that, the
		/// anchor is reset to the origin and moved to the corner that the direction requires.
		/// </summary>
		private void PreDraw()
		{
			Bitmap bitmap = new Bitmap(1, 1);
			Graphics g = Graphics.FromImage(bitmap);
			// Only the side effect on the bound size matters; the 1×1 image itself is thrown away.
			_qText.Draw(g);
			bitmap.Dispose();
			g.Dispose();
			// Both conditionals give 0 whatever the old value was, so X and Y always restart at
			// the origin.
			_qText.X = ((_qText.X != 0f) ? 0f : _qText.X);
			_qText.Y = ((_qText.Y != 0f) ? 0f : _qText.Y);
			if (_qText.Direction == Orientation.Angle90)
			{
				// Example: at 90 degrees with a width of 200, the anchor becomes (200, 0),
				// mirroring what BtnOK_Click adds to the saved corner.
				_qText.X += _qText.BoundRectWidth;
			}
			else if (_qText.Direction == Orientation.Angle180)
			{
				_qText.X += _qText.BoundRectWidth;
				_qText.Y += _qText.BoundRectHeight;
			}
			else if (_qText.Direction == Orientation.Angle270)
			{
				_qText.Y += _qText.BoundRectHeight;
			}
			// A BoundRect already at (0, 0) is kept; otherwise it is replaced by one at the origin
			// with the current width and height.
			_qText.BoundRect = ((_qText.BoundRect.X == 0f && _qText.BoundRect.Y == 0f) ? _qText.BoundRect : new RectangleF(0f, 0f, _qText.BoundRectWidth, _qText.BoundRectHeight));
		}

		/// <summary>
		/// PARAFORMAT2 is passed by reference so the control can fill it for EM_GETPARAFORMAT and
		/// read it for EM_SETPARAFORMAT.
		/// </summary>
		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		private static extern IntPtr SendMessage(HandleRef hWnd, uint msg, uint wParam, ref BaseGlobal.PARAFORMAT2 lParam);

		/// <summary>
		/// This reads the paragraph format at the caret. dyLineSpacing is in twips, so the
		/// fixed-height modes (rules 3 and 4) divide by 30. For example, 540 gives a LineHeight of
		/// 18. Rule 5 is measured in twentieths of a line: 20 is single, 30 is one and a half, and
		/// 40 is double.
		/// </summary>
		private void GetLineSapcing()
		{
			BaseGlobal.PARAFORMAT2 lParam = default(BaseGlobal.PARAFORMAT2);
			// The message reads cbSize to tell which structure version it was given, so it must be
			// set before sending.
			lParam.cbSize = Marshal.SizeOf(lParam);
			lParam.dwMask = BaseGlobal.ParaMessages.PFM_LINESPACING;
			SendMessage(new HandleRef(richTextBoxPro, richTextBoxPro.Handle), BaseGlobal.ParaMessages.EM_GETPARAFORMAT, 0u, ref lParam);
			switch ((int)lParam.bLineSpacingRule)
			{
			case 3:
			case 4:
				// LineSpacing values are used as the raw rule numbers in both directions, so the
				// enum must keep that numbering for SetLinetSapcing to match.
				paragraphSpacing1.LineSpacing = (LineSpacing)lParam.bLineSpacingRule;
				paragraphSpacing1.LineHeight = lParam.dyLineSpacing / 30;
				break;
			case 5:
				paragraphSpacing1.LineSpacing = ((lParam.dyLineSpacing == 20) ? LineSpacing.Single : ((lParam.dyLineSpacing == 30) ? LineSpacing.OnePointFive : ((lParam.dyLineSpacing == 40) ? LineSpacing.Double : LineSpacing.Multiple)));
				if (paragraphSpacing1.LineSpacing == LineSpacing.Multiple)
				{
					// Example: a dyLineSpacing of 25 gives 25/20×10 = 12, since the 12.5 is
					// truncated.
					paragraphSpacing1.Multiple = (int)((float)lParam.dyLineSpacing / 20f * 10f);
				}
				break;
			default:
				paragraphSpacing1.LineSpacing = (LineSpacing)lParam.bLineSpacingRule;
				break;
			}
			// 20 twips make one point.
			paragraphSpacing1.LineSpacingBefore = lParam.dySpaceBefore / 20;
			paragraphSpacing1.LineSpacingAfter = lParam.dySpaceAfter / 20;
		}

		/// <summary>
		/// This is the write-back counterpart of GetLineSapcing. Multiple is kept in tenths: a
		/// Multiple of 15 gives 15/10×20 = 30, which is one and a half lines. A fixed LineHeight of
		/// 18 gives 540 twips.
		/// </summary>
		private void SetLinetSapcing()
		{
			if (!_GetLineSpacing)
			{
				BaseGlobal.PARAFORMAT2 lParam = default(BaseGlobal.PARAFORMAT2);
				lParam.cbSize = Marshal.SizeOf(lParam);
				// Unlike the read, this sets the spacing before and after together with the line
				// spacing.
				lParam.dwMask = BaseGlobal.ParaMessages.PFM_LINESPACING | BaseGlobal.ParaMessages.PFM_SPACEBEFORE | BaseGlobal.ParaMessages.PFM_SPACEAFTER;
				lParam.bLineSpacingRule = (byte)paragraphSpacing1.LineSpacing;
				lParam.dyLineSpacing = paragraphSpacing1.LineSpacing switch
				{
					LineSpacing.Multiple => (int)((float)paragraphSpacing1.Multiple / 10f * 20f), 
					LineSpacing.Double => 40, 
					LineSpacing.OnePointFive => 30, 
					LineSpacing.Single => 20, 
					_ => paragraphSpacing1.LineHeight * 30, 
				};
				lParam.dySpaceBefore = paragraphSpacing1.LineSpacingBefore * 20;
				lParam.dySpaceAfter = paragraphSpacing1.LineSpacingAfter * 20;
				SendMessage(new HandleRef(richTextBoxPro, richTextBoxPro.Handle), BaseGlobal.ParaMessages.EM_SETPARAFORMAT, 0u, ref lParam);
			}
		}

		/// <summary>
		/// The list order matters: the first available style is used as the fallback when a
		/// character's current style does not exist in the new font.
		/// </summary>
		private List<FontStyle> GetFontStyleList(string FontFamilyName)
		{
			List<FontStyle> list = new List<FontStyle>();
			// The name comes from the font combo, which lists face names found by GetFontsInfo.
			FontFamily fontFamily = new FontFamily(FontFamilyName);
			if (fontFamily.IsStyleAvailable(FontStyle.Regular))
			{
				list.Add(FontStyle.Regular);
			}
			if (fontFamily.IsStyleAvailable(FontStyle.Bold))
			{
				list.Add(FontStyle.Bold);
			}
			if (fontFamily.IsStyleAvailable(FontStyle.Italic))
			{
				list.Add(FontStyle.Italic);
			}
			if (fontFamily.IsStyleAvailable(FontStyle.Bold | FontStyle.Italic))
			{
				list.Add(FontStyle.Bold | FontStyle.Italic);
			}
			// Strikeout and Underline are listed after the bold and italic styles, so they are
			// used as the fallback only when none of those exist.
			if (fontFamily.IsStyleAvailable(FontStyle.Strikeout))
			{
				list.Add(FontStyle.Strikeout);
			}
			if (fontFamily.IsStyleAvailable(FontStyle.Underline))
			{
				list.Add(FontStyle.Underline);
			}
			return list;
		}

		/// <summary>
		/// The rich text box cannot change the face alone over mixed text, so every character is
		/// restyled one by one, keeping its own size and style.
		/// </summary>
		private void SetSelectTextFont()
		{
			_SetFont = true;
			int selectionStart = richTextBoxPro.SelectionStart;
			int selectionLength = richTextBoxPro.SelectionLength;
			List<FontStyle> fontStyleList = GetFontStyleList(CboFont.SelectedItem.ToString());
			for (int i = 0; i < selectionLength; i++)
			{
				richTextBoxPro.Select(selectionStart + i, 1);
				Font selectionFont = richTextBoxPro.SelectionFont;
				// Only the bold and italic bits are tested. Example: a Bold|Underline character
				// keeps both if the face has Bold; otherwise it gets fontStyleList[0] and loses
				// its underline.
				if (fontStyleList.Contains(selectionFont.Style & (FontStyle.Bold | FontStyle.Italic)))
				{
					richTextBoxPro.SelectionFont = new Font(CboFont.SelectedItem.ToString(), selectionFont.Size, selectionFont.Style);
				}
				else
				{
					richTextBoxPro.SelectionFont = new Font(CboFont.SelectedItem.ToString(), selectionFont.Size, fontStyleList[0]);
				}
			}
			// The original selection is restored while _SetFont is still set, so the toolbar is
			// not refreshed by it.
			richTextBoxPro.Select(selectionStart, selectionLength);
			richTextBoxPro.Focus();
			_SetFont = false;
		}

		private void SetSelectTextSize()
		{
			_SetFont = true;
			int selectionStart = richTextBoxPro.SelectionStart;
			int selectionLength = richTextBoxPro.SelectionLength;
			// With only a caret and no selection the loop does nothing, so nothing changes.
			for (int i = 0; i < selectionLength; i++)
			{
				richTextBoxPro.Select(selectionStart + i, 1);
				Font selectionFont = richTextBoxPro.SelectionFont;
				// The displayed size is doubled before it is stored. When nothing is selected in
				// the list, the typed text is parsed.
				richTextBoxPro.SelectionFont = new Font(selectionFont.FontFamily, (float)((int)(CboSize.SelectedItem ?? (object)int.Parse(CboSize.Text)) * 2), selectionFont.Style);
			}
			richTextBoxPro.Select(selectionStart, selectionLength);
			richTextBoxPro.Focus();
			_SetFont = false;
		}

		private void SetSelectTextSize(int factor)
		{
			_SetFont = true;
			int selectionStart = richTextBoxPro.SelectionStart;
			int selectionLength = richTextBoxPro.SelectionLength;
			for (int i = 0; i < selectionLength; i++)
			{
				richTextBoxPro.Select(selectionStart + i, 1);
				Font selectionFont = richTextBoxPro.SelectionFont;
				// Example: a stored size of 3 stepped down gives 1, clamped to 2; a stored 2
				// stepped down gives 0, which becomes 10.
				float size = selectionFont.Size + (float)factor;
				// The stored size is clamped to 2–400. A result of 0 or below becomes 10.
				size = ((!(size <= 0f)) ? ((!(size < 2f)) ? ((!(size > 400f)) ? size : 400f) : 2f) : 10f);
				richTextBoxPro.SelectionFont = new Font(selectionFont.FontFamily, size, selectionFont.Style);
			}
			// Here _SetFont is cleared before the final Select, so a changed selection can raise
			// SelectionChanged and refresh the toolbar.
			_SetFont = false;
			richTextBoxPro.Select(selectionStart, selectionLength);
			richTextBoxPro.Focus();
		}

		private void customAngleSlider_ValueChanged(object sender, EventArgs e)
		{
			// The preview is repainted with the new angle on every slider change.
			_qText.Angle = customAngleSlider.Value;
			PanelExPreview.Refresh();
		}

		/// <summary>
		/// Bold is applied to every character unless all of them are already bold, in which case it
		/// is removed from all of them. The italic, underline and strikeout methods follow the same
		/// rule.
		/// </summary>
		private void SetSelectTextBold()
		{
			_SetFont = true;
			int selectionStart = richTextBoxPro.SelectionStart;
			int selectionLength = richTextBoxPro.SelectionLength;
			int boldCount = 0;
			for (int i = 0; i < selectionLength; i++)
			{
				richTextBoxPro.Select(selectionStart + i, 1);
				Font selectionFont = richTextBoxPro.SelectionFont;
				boldCount += ((selectionFont.Style & FontStyle.Bold) == FontStyle.Bold) ? 1 : 0;
			}
			// Example: with three characters of which two are bold, 2 is below 3, so all three
			// become bold. An empty selection gives 0 and runs the adding loop over no characters.
			if (boldCount == 0 || boldCount < selectionLength)
			{
				for (int j = 0; j < selectionLength; j++)
				{
					richTextBoxPro.Select(selectionStart + j, 1);
					Font selectionFont = richTextBoxPro.SelectionFont;
					// OR adds Bold and keeps every other style bit; the removing loop below masks
					// out only Bold.
					richTextBoxPro.SelectionFont = new Font(selectionFont.FontFamily, selectionFont.Size, selectionFont.Style | FontStyle.Bold);
				}
			}
			else
			{
				for (int k = 0; k < selectionLength; k++)
				{
					richTextBoxPro.Select(selectionStart + k, 1);
					Font selectionFont = richTextBoxPro.SelectionFont;
					richTextBoxPro.SelectionFont = new Font(selectionFont.FontFamily, selectionFont.Size, selectionFont.Style & ~FontStyle.Bold);
				}
			}
			// _SetFont is cleared before the selection is restored here, so SelectionChanged can
			// update the toolbar.
			_SetFont = false;
			richTextBoxPro.Select(selectionStart, selectionLength);
			richTextBoxPro.Focus();
		}

		private void SetSelectTextItalic()
		{
			_SetFont = true;
			int selectionStart = richTextBoxPro.SelectionStart;
			int selectionLength = richTextBoxPro.SelectionLength;
			int italicCount = 0;
			for (int i = 0; i < selectionLength; i++)
			{
				richTextBoxPro.Select(selectionStart + i, 1);
				Font selectionFont = richTextBoxPro.SelectionFont;
				italicCount += ((selectionFont.Style & FontStyle.Italic) == FontStyle.Italic) ? 1 : 0;
			}
			if (italicCount == 0 || italicCount < selectionLength)
			{
				for (int j = 0; j < selectionLength; j++)
				{
					richTextBoxPro.Select(selectionStart + j, 1);
					Font selectionFont = richTextBoxPro.SelectionFont;
					richTextBoxPro.SelectionFont = new Font(selectionFont.FontFamily, selectionFont.Size, selectionFont.Style | FontStyle.Italic);
				}
			}
			else
			{
				for (int k = 0; k < selectionLength; k++)
				{
					richTextBoxPro.Select(selectionStart + k, 1);
					Font selectionFont = richTextBoxPro.SelectionFont;
					richTextBoxPro.SelectionFont = new Font(selectionFont.FontFamily, selectionFont.Size, selectionFont.Style & ~FontStyle.Italic);
				}
			}
			_SetFont = false;
			richTextBoxPro.Select(selectionStart, selectionLength);
			richTextBoxPro.Focus();
		}

		private void SetSelectTextUnderline()
		{
			_SetFont = true;
			int selectionStart = richTextBoxPro.SelectionStart;
			int selectionLength = richTextBoxPro.SelectionLength;
			int underlineCount = 0;
			for (int i = 0; i < selectionLength; i++)
			{
				richTextBoxPro.Select(selectionStart + i, 1);
				Font selectionFont = richTextBoxPro.SelectionFont;
				underlineCount += ((selectionFont.Style & FontStyle.Underline) == FontStyle.Underline) ? 1 : 0;
			}
			if (underlineCount == 0 || underlineCount < selectionLength)
			{
				for (int j = 0; j < selectionLength; j++)
				{
					richTextBoxPro.Select(selectionStart + j, 1);
					Font selectionFont = richTextBoxPro.SelectionFont;
					richTextBoxPro.SelectionFont = new Font(selectionFont.FontFamily, selectionFont.Size, selectionFont.Style | FontStyle.Underline);
				}
			}
			else
			{
				for (int k = 0; k < selectionLength; k++)
				{
					richTextBoxPro.Select(selectionStart + k, 1);
					Font selectionFont = richTextBoxPro.SelectionFont;
					richTextBoxPro.SelectionFont = new Font(selectionFont.FontFamily, selectionFont.Size, selectionFont.Style & ~FontStyle.Underline);
				}
			}
			_SetFont = false;
			richTextBoxPro.Select(selectionStart, selectionLength);
			richTextBoxPro.Focus();
		}

		private void SetSelectTextStrikeout()
		{
			_SetFont = true;
			int selectionStart = richTextBoxPro.SelectionStart;
			int selectionLength = richTextBoxPro.SelectionLength;
			int strikeoutCount = 0;
			for (int i = 0; i < selectionLength; i++)
			{
				richTextBoxPro.Select(selectionStart + i, 1);
				Font selectionFont = richTextBoxPro.SelectionFont;
				strikeoutCount += ((selectionFont.Style & FontStyle.Strikeout) == FontStyle.Strikeout) ? 1 : 0;
			}
			if (strikeoutCount == 0 || strikeoutCount < selectionLength)
			{
				for (int j = 0; j < selectionLength; j++)
				{
					richTextBoxPro.Select(selectionStart + j, 1);
					Font selectionFont = richTextBoxPro.SelectionFont;
					richTextBoxPro.SelectionFont = new Font(selectionFont.FontFamily, selectionFont.Size, selectionFont.Style | FontStyle.Strikeout);
				}
			}
			else
			{
				for (int k = 0; k < selectionLength; k++)
				{
					richTextBoxPro.Select(selectionStart + k, 1);
					Font selectionFont = richTextBoxPro.SelectionFont;
					richTextBoxPro.SelectionFont = new Font(selectionFont.FontFamily, selectionFont.Size, selectionFont.Style & ~FontStyle.Strikeout);
				}
			}
			_SetFont = false;
			richTextBoxPro.Select(selectionStart, selectionLength);
			richTextBoxPro.Focus();
		}

		/// <summary>
		/// Sets the toolbar from a single font and alignment. Any alignment other than Center or
		/// Right shows as Left.
		/// </summary>
		private void SetFontCheckState(Font font, HorizontalAlignment alignment)
		{
			FontStyle style = font.Style;
			ChkBold.Checked = (style & FontStyle.Bold) == FontStyle.Bold;
			ChkItalic.Checked = (style & FontStyle.Italic) == FontStyle.Italic;
			ChkUnderline.Checked = (style & FontStyle.Underline) == FontStyle.Underline;
			ChkStrikeout.Checked = (style & FontStyle.Strikeout) == FontStyle.Strikeout;
			if (alignment == HorizontalAlignment.Center)
			{
				BtnLeft.Checked = false;
				BtnCenter.Checked = true;
				BtnRight.Checked = false;
			}
			else if (alignment == HorizontalAlignment.Right)
			{
				BtnLeft.Checked = false;
				BtnCenter.Checked = false;
				BtnRight.Checked = true;
			}
			else
			{
				BtnLeft.Checked = true;
				BtnCenter.Checked = false;
				BtnRight.Checked = false;
			}
		}

		/// <summary>
		/// Superscript or subscript is applied to all characters unless all of them already have
		/// that offset, in which case all offsets are cleared.
		/// </summary>
		private void SetTestOffset(int nOffsetSign)
		{
			_SetFont = true;
			int selectionStart = richTextBoxPro.SelectionStart;
			int selectionLength = richTextBoxPro.SelectionLength;
			int offsetCount = 0;
			for (int i = 0; i < selectionLength; i++)
			{
				richTextBoxPro.Select(selectionStart + i, 1);
				if (nOffsetSign > 0)
				{
					// Superscript counts characters with a positive offset, subscript those with a
					// negative one.
					offsetCount += ((richTextBoxPro.SelectionCharOffset > 0) ? 1 : 0);
				}
				else
				{
					offsetCount += ((richTextBoxPro.SelectionCharOffset < 0) ? 1 : 0);
				}
			}
			if (offsetCount == 0 || offsetCount < selectionLength)
			{
				for (int j = 0; j < selectionLength; j++)
				{
					richTextBoxPro.Select(selectionStart + j, 1);
					Font selectionFont = richTextBoxPro.SelectionFont;
					// Applying halves the size and moves the baseline by the new size times the
					// sign. Example: 24 becomes 12, with an offset of +12 for superscript or −12
					// for subscript. The size is halved only when the character has no offset yet.
					float halfSize = selectionFont.Size / 2f;
					if (richTextBoxPro.SelectionCharOffset == 0)
					{
						richTextBoxPro.SelectionFont = new Font(selectionFont.FontFamily, halfSize, selectionFont.Style);
					}
					// A character that already has an offset keeps its size and only gets a new
					// offset: a superscript at 12 switched to subscript gets -6.
					richTextBoxPro.SelectionCharOffset = (int)(nOffsetSign * halfSize);
				}
			}
			else
			{
				for (int k = 0; k < selectionLength; k++)
				{
					richTextBoxPro.Select(selectionStart + k, 1);
					// Clearing doubles the size of each offset character, undoing the halving.
					float doubleSize = richTextBoxPro.SelectionFont.Size * 2f;
					if (richTextBoxPro.SelectionCharOffset != 0)
					{
						Font selectionFont = richTextBoxPro.SelectionFont;
						richTextBoxPro.SelectionFont = new Font(selectionFont.FontFamily, doubleSize, selectionFont.Style);
					}
					richTextBoxPro.SelectionCharOffset = 0;
				}
			}
			_SetFont = false;
			richTextBoxPro.Select(selectionStart, selectionLength);
			richTextBoxPro.Focus();
		}

		protected override void Dispose(bool disposing)
		{
			// components owns the tooltip and both context menus, which were created with it in
			// InitializeComponent.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and wires their handlers. The Name values set here are the strings
		/// that the switch statements compare, and the four checkbox Tags name the properties set
		/// through reflection.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FenroLia.NewToolForms.TextForms.RTFText));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.ChkEnableKeyword = new System.Windows.Forms.CheckBox();
			this.groupPanel2 = new System.Windows.Forms.GroupBox();
			this.ChkCaseSensitive = new System.Windows.Forms.CheckBox();
			this.ChkFontName = new System.Windows.Forms.CheckBox();
			this.ChkFontSize = new System.Windows.Forms.CheckBox();
			this.BtnLineSpacingDel = new System.Windows.Forms.Button();
			this.BtnLineSpacingAdd = new System.Windows.Forms.Button();
			this.groupPanel1 = new System.Windows.Forms.GroupBox();
			this.BtnRight = new System.Windows.Forms.CheckBox();
			this.BtnCenter = new System.Windows.Forms.CheckBox();
			this.BtnLeft = new System.Windows.Forms.CheckBox();
			this.Btn_Superscript = new System.Windows.Forms.Button();
			this.Btn_Subscript = new System.Windows.Forms.Button();
			this.BtnTextUP = new System.Windows.Forms.Button();
			this.BtnTextDown = new System.Windows.Forms.Button();
			this.CboSize = new System.Windows.Forms.ComboBox();
			this.CboFont = new System.Windows.Forms.ComboBox();
			this.ChkStrikeout = new System.Windows.Forms.CheckBox();
			this.ChkUnderline = new System.Windows.Forms.CheckBox();
			this.ChkItalic = new System.Windows.Forms.CheckBox();
			this.ChkBold = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.NumWidth = new LibView.Componet.NumericUpDownWithUnit();
			this.paragraphSpacing1 = new FenroLia.NewToolForms.Componet.ParagraphSpacing();
			this.TabPageBasicSettings = new System.Windows.Forms.TabPage();
			this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.ChkLocked = new System.Windows.Forms.CheckBox();
			this.ChkIsPrint = new System.Windows.Forms.CheckBox();
			this.ChkRemovePreZeroAndEmpty = new System.Windows.Forms.CheckBox();
			this.Chk_LegacyMode = new System.Windows.Forms.CheckBox();
			this.TxtObjName = new System.Windows.Forms.TextBox();
			this.LblRotate = new System.Windows.Forms.Label();
			this.LblObjName = new System.Windows.Forms.Label();
			this.CboRotate = new System.Windows.Forms.ComboBox();
			this.PanelExPreview = new QLabelSDK.Component.PanelPro();
			this.label1 = new System.Windows.Forms.Label();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.BtnSer = new QLabelSDK.Component.SplitButton();
			this.Menu_Serial = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.BtnSer_Insert = new System.Windows.Forms.ToolStripMenuItem();
			this.BtnSer_Edit = new System.Windows.Forms.ToolStripMenuItem();
			this.BtnVar = new QLabelSDK.Component.SplitButton();
			this.Menu_Var = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.BtnVar_Insert = new System.Windows.Forms.ToolStripMenuItem();
			this.BtnVar_Edit = new System.Windows.Forms.ToolStripMenuItem();
			this.BtnDataField = new System.Windows.Forms.Button();
			this.BtnExport = new System.Windows.Forms.Button();
			this.BntImport = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.richTextBoxPro = new QLabelSDK.RichTextBoxPro1();
			this.listView1 = new System.Windows.Forms.ListView();
			this.OutRage = new System.Windows.Forms.ColumnHeader();
			this.ObjectNameEmpty = new System.Windows.Forms.ColumnHeader();
			this.MsglangDataError = new System.Windows.Forms.ColumnHeader();
			this.customAngleSlider = new LibView.Componet.CustomAngleSlider();
			this.labelX2 = new System.Windows.Forms.Label();
			this.PanelBottom.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupPanel2.SuspendLayout();
			this.groupPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NumWidth)).BeginInit();
			this.TabPageBasicSettings.SuspendLayout();
			this.flowLayoutPanel.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.Menu_Serial.SuspendLayout();
			this.Menu_Var.SuspendLayout();
			this.SuspendLayout();
			// 
			// BtnOK
			// 
			resources.ApplyResources(this.BtnOK, "BtnOK");
			this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
			// 
			// BtnCancel
			// 
			resources.ApplyResources(this.BtnCancel, "BtnCancel");
			// 
			// PanelBar
			// 
			resources.ApplyResources(this.PanelBar, "PanelBar");
			// 
			// PanelBottom
			// 
			this.PanelBottom.Controls.Add(this.listView1);
			resources.ApplyResources(this.PanelBottom, "PanelBottom");
			this.PanelBottom.Controls.SetChildIndex(this.PanelBar, 0);
			this.PanelBottom.Controls.SetChildIndex(this.BtnCancel, 0);
			this.PanelBottom.Controls.SetChildIndex(this.BtnOK, 0);
			this.PanelBottom.Controls.SetChildIndex(this.listView1, 0);
			// 
			// tabControl1
			// 
			resources.ApplyResources(this.tabControl1, "tabControl1");
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.TabPageBasicSettings);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.Transparent;
			this.tabPage1.Controls.Add(this.customAngleSlider);
			this.tabPage1.Controls.Add(this.labelX2);
			this.tabPage1.Controls.Add(this.ChkEnableKeyword);
			this.tabPage1.Controls.Add(this.groupPanel2);
			this.tabPage1.Controls.Add(this.BtnLineSpacingDel);
			this.tabPage1.Controls.Add(this.BtnLineSpacingAdd);
			this.tabPage1.Controls.Add(this.groupPanel1);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.NumWidth);
			this.tabPage1.Controls.Add(this.paragraphSpacing1);
			resources.ApplyResources(this.tabPage1, "tabPage1");
			this.tabPage1.Name = "tabPage1";
			// 
			// ChkEnableKeyword
			// 
			resources.ApplyResources(this.ChkEnableKeyword, "ChkEnableKeyword");
			this.ChkEnableKeyword.Name = "ChkEnableKeyword";
			this.ChkEnableKeyword.UseVisualStyleBackColor = true;
			this.ChkEnableKeyword.CheckedChanged += new System.EventHandler(this.KeywordCheckBox_CheckedChanged);
			// 
			// groupPanel2
			// 
			this.groupPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(239)))));
			this.groupPanel2.Controls.Add(this.ChkCaseSensitive);
			this.groupPanel2.Controls.Add(this.ChkFontName);
			this.groupPanel2.Controls.Add(this.ChkFontSize);
			resources.ApplyResources(this.groupPanel2, "groupPanel2");
			this.groupPanel2.Name = "groupPanel2";
			this.groupPanel2.TabStop = false;
			// 
			// ChkCaseSensitive
			// 
			resources.ApplyResources(this.ChkCaseSensitive, "ChkCaseSensitive");
			this.ChkCaseSensitive.Name = "ChkCaseSensitive";
			this.ChkCaseSensitive.UseVisualStyleBackColor = true;
			this.ChkCaseSensitive.CheckedChanged += new System.EventHandler(this.KeywordCheckBox_CheckedChanged);
			// 
			// ChkFontName
			// 
			resources.ApplyResources(this.ChkFontName, "ChkFontName");
			this.ChkFontName.Name = "ChkFontName";
			this.ChkFontName.UseVisualStyleBackColor = true;
			this.ChkFontName.CheckedChanged += new System.EventHandler(this.KeywordCheckBox_CheckedChanged);
			// 
			// ChkFontSize
			// 
			resources.ApplyResources(this.ChkFontSize, "ChkFontSize");
			this.ChkFontSize.Name = "ChkFontSize";
			this.ChkFontSize.UseVisualStyleBackColor = true;
			this.ChkFontSize.CheckedChanged += new System.EventHandler(this.KeywordCheckBox_CheckedChanged);
			// 
			// BtnLineSpacingDel
			// 
			resources.ApplyResources(this.BtnLineSpacingDel, "BtnLineSpacingDel");
			this.BtnLineSpacingDel.Image = global::FenroLia.Properties.Resources.LineSapceDel;
			this.BtnLineSpacingDel.Name = "BtnLineSpacingDel";
			this.toolTip1.SetToolTip(this.BtnLineSpacingDel, resources.GetString("BtnLineSpacingDel.ToolTip"));
			this.BtnLineSpacingDel.UseVisualStyleBackColor = true;
			this.BtnLineSpacingDel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnLineSpacing_MouseDown);
			this.BtnLineSpacingDel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnLineSpacing_MouseUp);
			// 
			// BtnLineSpacingAdd
			// 
			resources.ApplyResources(this.BtnLineSpacingAdd, "BtnLineSpacingAdd");
			this.BtnLineSpacingAdd.Image = global::FenroLia.Properties.Resources.LineSpaceAdd;
			this.BtnLineSpacingAdd.Name = "BtnLineSpacingAdd";
			this.toolTip1.SetToolTip(this.BtnLineSpacingAdd, resources.GetString("BtnLineSpacingAdd.ToolTip"));
			this.BtnLineSpacingAdd.UseVisualStyleBackColor = true;
			this.BtnLineSpacingAdd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnLineSpacing_MouseDown);
			this.BtnLineSpacingAdd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnLineSpacing_MouseUp);
			// 
			// groupPanel1
			// 
			this.groupPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(239)))));
			this.groupPanel1.Controls.Add(this.BtnRight);
			this.groupPanel1.Controls.Add(this.BtnCenter);
			this.groupPanel1.Controls.Add(this.BtnLeft);
			this.groupPanel1.Controls.Add(this.Btn_Superscript);
			this.groupPanel1.Controls.Add(this.Btn_Subscript);
			this.groupPanel1.Controls.Add(this.BtnTextUP);
			this.groupPanel1.Controls.Add(this.BtnTextDown);
			this.groupPanel1.Controls.Add(this.CboSize);
			this.groupPanel1.Controls.Add(this.CboFont);
			this.groupPanel1.Controls.Add(this.ChkStrikeout);
			this.groupPanel1.Controls.Add(this.ChkUnderline);
			this.groupPanel1.Controls.Add(this.ChkItalic);
			this.groupPanel1.Controls.Add(this.ChkBold);
			resources.ApplyResources(this.groupPanel1, "groupPanel1");
			this.groupPanel1.Name = "groupPanel1";
			this.groupPanel1.TabStop = false;
			// 
			// BtnRight
			// 
			resources.ApplyResources(this.BtnRight, "BtnRight");
			this.BtnRight.Image = global::FenroLia.Properties.Resources.Gen_4_TextRight;
			this.BtnRight.Name = "BtnRight";
			this.toolTip1.SetToolTip(this.BtnRight, resources.GetString("BtnRight.ToolTip"));
			this.BtnRight.UseVisualStyleBackColor = true;
			this.BtnRight.Click += new System.EventHandler(this.FontButton_Click);
			// 
			// BtnCenter
			// 
			resources.ApplyResources(this.BtnCenter, "BtnCenter");
			this.BtnCenter.Image = global::FenroLia.Properties.Resources.Gen_4_TextCenter;
			this.BtnCenter.Name = "BtnCenter";
			this.toolTip1.SetToolTip(this.BtnCenter, resources.GetString("BtnCenter.ToolTip"));
			this.BtnCenter.UseVisualStyleBackColor = true;
			this.BtnCenter.Click += new System.EventHandler(this.FontButton_Click);
			// 
			// BtnLeft
			// 
			resources.ApplyResources(this.BtnLeft, "BtnLeft");
			this.BtnLeft.Image = global::FenroLia.Properties.Resources.Gen_4_TextLeft;
			this.BtnLeft.Name = "BtnLeft";
			this.toolTip1.SetToolTip(this.BtnLeft, resources.GetString("BtnLeft.ToolTip"));
			this.BtnLeft.UseVisualStyleBackColor = true;
			this.BtnLeft.Click += new System.EventHandler(this.FontButton_Click);
			// 
			// Btn_Superscript
			// 
			resources.ApplyResources(this.Btn_Superscript, "Btn_Superscript");
			this.Btn_Superscript.Image = global::FenroLia.Properties.Resources.TestOffset_1;
			this.Btn_Superscript.Name = "Btn_Superscript";
			this.toolTip1.SetToolTip(this.Btn_Superscript, resources.GetString("Btn_Superscript.ToolTip"));
			this.Btn_Superscript.UseVisualStyleBackColor = true;
			this.Btn_Superscript.Click += new System.EventHandler(this.FontButton_Click);
			// 
			// Btn_Subscript
			// 
			resources.ApplyResources(this.Btn_Subscript, "Btn_Subscript");
			this.Btn_Subscript.Image = global::FenroLia.Properties.Resources.TestOffset_2;
			this.Btn_Subscript.Name = "Btn_Subscript";
			this.toolTip1.SetToolTip(this.Btn_Subscript, resources.GetString("Btn_Subscript.ToolTip"));
			this.Btn_Subscript.UseVisualStyleBackColor = true;
			this.Btn_Subscript.Click += new System.EventHandler(this.FontButton_Click);
			// 
			// BtnTextUP
			// 
			resources.ApplyResources(this.BtnTextUP, "BtnTextUP");
			this.BtnTextUP.Image = global::FenroLia.Properties.Resources.TextAdd;
			this.BtnTextUP.Name = "BtnTextUP";
			this.toolTip1.SetToolTip(this.BtnTextUP, resources.GetString("BtnTextUP.ToolTip"));
			this.BtnTextUP.UseVisualStyleBackColor = true;
			this.BtnTextUP.Click += new System.EventHandler(this.FontButton_Click);
			// 
			// BtnTextDown
			// 
			resources.ApplyResources(this.BtnTextDown, "BtnTextDown");
			this.BtnTextDown.Image = global::FenroLia.Properties.Resources.TextDel;
			this.BtnTextDown.Name = "BtnTextDown";
			this.toolTip1.SetToolTip(this.BtnTextDown, resources.GetString("BtnTextDown.ToolTip"));
			this.BtnTextDown.UseVisualStyleBackColor = true;
			this.BtnTextDown.Click += new System.EventHandler(this.FontButton_Click);
			// 
			// CboSize
			// 
			this.CboSize.FormattingEnabled = true;
			resources.ApplyResources(this.CboSize, "CboSize");
			this.CboSize.Name = "CboSize";
			this.CboSize.SelectedIndexChanged += new System.EventHandler(this.FontComboBox_SelectedIndexChanged);
			this.CboSize.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CboSize_KeyDown);
			// 
			// CboFont
			// 
			this.CboFont.DropDownWidth = 250;
			this.CboFont.FormattingEnabled = true;
			resources.ApplyResources(this.CboFont, "CboFont");
			this.CboFont.Name = "CboFont";
			this.CboFont.SelectedIndexChanged += new System.EventHandler(this.FontComboBox_SelectedIndexChanged);
			this.CboFont.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AutoComplete);
			// 
			// ChkStrikeout
			// 
			resources.ApplyResources(this.ChkStrikeout, "ChkStrikeout");
			this.ChkStrikeout.Image = global::FenroLia.Properties.Resources.TextStrikeout;
			this.ChkStrikeout.Name = "ChkStrikeout";
			this.toolTip1.SetToolTip(this.ChkStrikeout, resources.GetString("ChkStrikeout.ToolTip"));
			this.ChkStrikeout.UseVisualStyleBackColor = true;
			this.ChkStrikeout.Click += new System.EventHandler(this.FontButton_Click);
			// 
			// ChkUnderline
			// 
			resources.ApplyResources(this.ChkUnderline, "ChkUnderline");
			this.ChkUnderline.Image = global::FenroLia.Properties.Resources.TextUnderline;
			this.ChkUnderline.Name = "ChkUnderline";
			this.toolTip1.SetToolTip(this.ChkUnderline, resources.GetString("ChkUnderline.ToolTip"));
			this.ChkUnderline.UseVisualStyleBackColor = true;
			this.ChkUnderline.Click += new System.EventHandler(this.FontButton_Click);
			// 
			// ChkItalic
			// 
			resources.ApplyResources(this.ChkItalic, "ChkItalic");
			this.ChkItalic.Image = global::FenroLia.Properties.Resources.TextItalic;
			this.ChkItalic.Name = "ChkItalic";
			this.toolTip1.SetToolTip(this.ChkItalic, resources.GetString("ChkItalic.ToolTip"));
			this.ChkItalic.UseVisualStyleBackColor = true;
			this.ChkItalic.Click += new System.EventHandler(this.FontButton_Click);
			// 
			// ChkBold
			// 
			resources.ApplyResources(this.ChkBold, "ChkBold");
			this.ChkBold.Image = global::FenroLia.Properties.Resources.TextBold;
			this.ChkBold.Name = "ChkBold";
			this.toolTip1.SetToolTip(this.ChkBold, resources.GetString("ChkBold.ToolTip"));
			this.ChkBold.UseVisualStyleBackColor = true;
			this.ChkBold.Click += new System.EventHandler(this.FontButton_Click);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Name = "label2";
			// 
			// NumWidth
			// 
			resources.ApplyResources(this.NumWidth, "NumWidth");
			this.NumWidth.Name = "NumWidth";
			this.NumWidth.Units = LibView.Componet.Units.Pixel;
			this.NumWidth.ValueChanged += new System.EventHandler(this.NumWidth_ValueChanged);
			// 
			// paragraphSpacing1
			// 
			this.paragraphSpacing1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(239)))));
			resources.ApplyResources(this.paragraphSpacing1, "paragraphSpacing1");
			this.paragraphSpacing1.LineHeight = 18;
			this.paragraphSpacing1.LineSpacing = QLabelSDK.LineSpacing.Single;
			this.paragraphSpacing1.LineSpacingAfter = 0;
			this.paragraphSpacing1.LineSpacingBefore = 0;
			this.paragraphSpacing1.Multiple = 10;
			this.paragraphSpacing1.Name = "paragraphSpacing1";
			this.paragraphSpacing1.ParagraphSpacingChanged += new FenroLia.NewToolForms.Componet.ParagraphSpacing.ParagraphSpacingHandler(this.paragraphSpacing1_ParagraphSpacingChanged);
			// 
			// TabPageBasicSettings
			// 
			this.TabPageBasicSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(239)))));
			this.TabPageBasicSettings.Controls.Add(this.flowLayoutPanel);
			this.TabPageBasicSettings.Controls.Add(this.TxtObjName);
			this.TabPageBasicSettings.Controls.Add(this.LblRotate);
			this.TabPageBasicSettings.Controls.Add(this.LblObjName);
			this.TabPageBasicSettings.Controls.Add(this.CboRotate);
			resources.ApplyResources(this.TabPageBasicSettings, "TabPageBasicSettings");
			this.TabPageBasicSettings.Name = "TabPageBasicSettings";
			// 
			// flowLayoutPanel
			// 
			this.flowLayoutPanel.Controls.Add(this.ChkLocked);
			this.flowLayoutPanel.Controls.Add(this.ChkIsPrint);
			this.flowLayoutPanel.Controls.Add(this.ChkRemovePreZeroAndEmpty);
			this.flowLayoutPanel.Controls.Add(this.Chk_LegacyMode);
			resources.ApplyResources(this.flowLayoutPanel, "flowLayoutPanel");
			this.flowLayoutPanel.Name = "flowLayoutPanel";
			// 
			// ChkLocked
			// 
			resources.ApplyResources(this.ChkLocked, "ChkLocked");
			this.ChkLocked.Name = "ChkLocked";
			this.ChkLocked.Tag = "Locked";
			this.ChkLocked.UseVisualStyleBackColor = true;
			this.ChkLocked.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
			// 
			// ChkIsPrint
			// 
			resources.ApplyResources(this.ChkIsPrint, "ChkIsPrint");
			this.ChkIsPrint.Name = "ChkIsPrint";
			this.ChkIsPrint.Tag = "IsPrint";
			this.ChkIsPrint.UseVisualStyleBackColor = true;
			this.ChkIsPrint.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
			// 
			// ChkRemovePreZeroAndEmpty
			// 
			resources.ApplyResources(this.ChkRemovePreZeroAndEmpty, "ChkRemovePreZeroAndEmpty");
			this.ChkRemovePreZeroAndEmpty.Name = "ChkRemovePreZeroAndEmpty";
			this.ChkRemovePreZeroAndEmpty.Tag = "bRemovePreZeroAndEmpty";
			this.ChkRemovePreZeroAndEmpty.UseVisualStyleBackColor = true;
			this.ChkRemovePreZeroAndEmpty.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
			// 
			// Chk_LegacyMode
			// 
			resources.ApplyResources(this.Chk_LegacyMode, "Chk_LegacyMode");
			this.Chk_LegacyMode.Name = "Chk_LegacyMode";
			this.Chk_LegacyMode.Tag = "BLegacy";
			this.Chk_LegacyMode.UseVisualStyleBackColor = true;
			this.Chk_LegacyMode.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
			// 
			// TxtObjName
			// 
			resources.ApplyResources(this.TxtObjName, "TxtObjName");
			this.TxtObjName.Name = "TxtObjName";
			this.TxtObjName.TextChanged += new System.EventHandler(this.TxtObjName_TextChanged);
			this.TxtObjName.Validated += new System.EventHandler(this.TxtObjName_Validated);
			// 
			// LblRotate
			// 
			resources.ApplyResources(this.LblRotate, "LblRotate");
			this.LblRotate.Name = "LblRotate";
			// 
			// LblObjName
			// 
			resources.ApplyResources(this.LblObjName, "LblObjName");
			this.LblObjName.Name = "LblObjName";
			// 
			// CboRotate
			// 
			this.CboRotate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CboRotate.FormattingEnabled = true;
			this.CboRotate.Items.AddRange(new object[] {
            resources.GetString("CboRotate.Items"),
            resources.GetString("CboRotate.Items1"),
            resources.GetString("CboRotate.Items2"),
            resources.GetString("CboRotate.Items3"),
            resources.GetString("CboRotate.Items4"),
            resources.GetString("CboRotate.Items5"),
            resources.GetString("CboRotate.Items6"),
            resources.GetString("CboRotate.Items7")});
			resources.ApplyResources(this.CboRotate, "CboRotate");
			this.CboRotate.Name = "CboRotate";
			this.CboRotate.SelectedIndexChanged += new System.EventHandler(this.CboRotate_SelectedIndexChanged);
			// 
			// PanelExPreview
			// 
			this.PanelExPreview.AlignCenter = true;
			resources.ApplyResources(this.PanelExPreview, "PanelExPreview");
			this.PanelExPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PanelExPreview.Name = "PanelExPreview";
			this.PanelExPreview.Paint += new System.Windows.Forms.PaintEventHandler(this.PanelExPreview_Paint);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// flowLayoutPanel1
			// 
			resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
			this.flowLayoutPanel1.Controls.Add(this.BtnSer);
			this.flowLayoutPanel1.Controls.Add(this.BtnVar);
			this.flowLayoutPanel1.Controls.Add(this.BtnDataField);
			this.flowLayoutPanel1.Controls.Add(this.BtnExport);
			this.flowLayoutPanel1.Controls.Add(this.BntImport);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			// 
			// BtnSer
			// 
			this.BtnSer.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			resources.ApplyResources(this.BtnSer, "BtnSer");
			this.BtnSer.ContextMenuStrip = this.Menu_Serial;
			this.BtnSer.Image = global::FenroLia.Properties.Resources.serial;
			this.BtnSer.Name = "BtnSer";
			// 
			// Menu_Serial
			// 
			this.Menu_Serial.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtnSer_Insert,
            this.BtnSer_Edit});
			this.Menu_Serial.Name = "Menu_Serial";
			resources.ApplyResources(this.Menu_Serial, "Menu_Serial");
			// 
			// BtnSer_Insert
			// 
			this.BtnSer_Insert.Name = "BtnSer_Insert";
			resources.ApplyResources(this.BtnSer_Insert, "BtnSer_Insert");
			this.BtnSer_Insert.Click += new System.EventHandler(this.ToolButton_Click);
			// 
			// BtnSer_Edit
			// 
			this.BtnSer_Edit.Name = "BtnSer_Edit";
			resources.ApplyResources(this.BtnSer_Edit, "BtnSer_Edit");
			this.BtnSer_Edit.Click += new System.EventHandler(this.ToolButton_Click);
			// 
			// BtnVar
			// 
			this.BtnVar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			resources.ApplyResources(this.BtnVar, "BtnVar");
			this.BtnVar.ContextMenuStrip = this.Menu_Var;
			this.BtnVar.Image = global::FenroLia.Properties.Resources.variable;
			this.BtnVar.Name = "BtnVar";
			// 
			// Menu_Var
			// 
			this.Menu_Var.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtnVar_Insert,
            this.BtnVar_Edit});
			this.Menu_Var.Name = "Menu_Var";
			resources.ApplyResources(this.Menu_Var, "Menu_Var");
			// 
			// BtnVar_Insert
			// 
			this.BtnVar_Insert.Name = "BtnVar_Insert";
			resources.ApplyResources(this.BtnVar_Insert, "BtnVar_Insert");
			this.BtnVar_Insert.Click += new System.EventHandler(this.ToolButton_Click);
			// 
			// BtnVar_Edit
			// 
			this.BtnVar_Edit.Name = "BtnVar_Edit";
			resources.ApplyResources(this.BtnVar_Edit, "BtnVar_Edit");
			this.BtnVar_Edit.Click += new System.EventHandler(this.ToolButton_Click);
			// 
			// BtnDataField
			// 
			this.BtnDataField.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.BtnDataField.Cursor = System.Windows.Forms.Cursors.Hand;
			this.BtnDataField.Image = global::FenroLia.Properties.Resources.database;
			resources.ApplyResources(this.BtnDataField, "BtnDataField");
			this.BtnDataField.Name = "BtnDataField";
			this.BtnDataField.Tag = "DataBaseField";
			this.toolTip1.SetToolTip(this.BtnDataField, resources.GetString("BtnDataField.ToolTip"));
			this.BtnDataField.Click += new System.EventHandler(this.ToolButton_Click);
			// 
			// BtnExport
			// 
			this.BtnExport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.BtnExport.Image = global::FenroLia.Properties.Resources.export;
			resources.ApplyResources(this.BtnExport, "BtnExport");
			this.BtnExport.Name = "BtnExport";
			this.BtnExport.Tag = "Variable";
			this.toolTip1.SetToolTip(this.BtnExport, resources.GetString("BtnExport.ToolTip"));
			this.BtnExport.Click += new System.EventHandler(this.ToolButton_Click);
			// 
			// BntImport
			// 
			this.BntImport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.BntImport.Image = global::FenroLia.Properties.Resources.import;
			resources.ApplyResources(this.BntImport, "BntImport");
			this.BntImport.Name = "BntImport";
			this.BntImport.Tag = "Variable";
			this.toolTip1.SetToolTip(this.BntImport, resources.GetString("BntImport.ToolTip"));
			this.BntImport.Click += new System.EventHandler(this.ToolButton_Click);
			// 
			// richTextBoxPro
			// 
			resources.ApplyResources(this.richTextBoxPro, "richTextBoxPro");
			this.richTextBoxPro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.richTextBoxPro.Name = "richTextBoxPro";
			this.richTextBoxPro.SelectionChanged += new System.EventHandler(this.richTextBoxPro_SelectionChanged);
			this.richTextBoxPro.TextChanged += new System.EventHandler(this.richTextBoxPro_TextChanged);
			// 
			// listView1
			// 
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.OutRage,
            this.ObjectNameEmpty,
            this.MsglangDataError});
			this.listView1.HideSelection = false;
			resources.ApplyResources(this.listView1, "listView1");
			this.listView1.Name = "listView1";
			this.listView1.UseCompatibleStateImageBehavior = false;
			// 
			// OutRage
			// 
			resources.ApplyResources(this.OutRage, "OutRage");
			// 
			// ObjectNameEmpty
			// 
			resources.ApplyResources(this.ObjectNameEmpty, "ObjectNameEmpty");
			// 
			// MsglangDataError
			// 
			resources.ApplyResources(this.MsglangDataError, "MsglangDataError");
			// 
			// customAngleSlider
			// 
			resources.ApplyResources(this.customAngleSlider, "customAngleSlider");
			this.customAngleSlider.Name = "customAngleSlider";
			this.customAngleSlider.Value = 0;
			this.customAngleSlider.ValueChanged += new LibView.Componet.CustomAngleSlider.OnValueChanged(this.customAngleSlider_ValueChanged);
			// 
			// labelX2
			// 
			resources.ApplyResources(this.labelX2, "labelX2");
			this.labelX2.ForeColor = System.Drawing.Color.Black;
			this.labelX2.Name = "labelX2";
			// 
			// RTFText
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(239)))));
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.flowLayoutPanel1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.richTextBoxPro);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.PanelExPreview);
			this.MaximizeBox = true;
			this.Name = "RTFText";
			this.Load += new System.EventHandler(this.RTFText_Load);
			this.Shown += new System.EventHandler(this.RTFText_Shown);
			this.Controls.SetChildIndex(this.PanelExPreview, 0);
			this.Controls.SetChildIndex(this.tabControl1, 0);
			this.Controls.SetChildIndex(this.richTextBoxPro, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
			this.Controls.SetChildIndex(this.PanelBottom, 0);
			this.PanelBottom.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.groupPanel2.ResumeLayout(false);
			this.groupPanel2.PerformLayout();
			this.groupPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.NumWidth)).EndInit();
			this.TabPageBasicSettings.ResumeLayout(false);
			this.TabPageBasicSettings.PerformLayout();
			this.flowLayoutPanel.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.Menu_Serial.ResumeLayout(false);
			this.Menu_Var.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
