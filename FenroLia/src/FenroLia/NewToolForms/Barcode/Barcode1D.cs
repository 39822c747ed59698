/*
 * Edits the one-dimensional barcode object passed to the constructor, through a form whose
 * controls mirror that object's properties. The constructor builds the controls, Load fills the
 * drop-down lists and sets the ranges of the numeric inputs, and Shown copies the barcode's
 * current values into the controls. After that, each change handler writes one property back to
 * the barcode and calls PreviewRefresh. Two flags, _Load and _Setting, are raised while the form
 * itself is filling controls, so the change handlers return early instead of writing half-loaded
 * values back. Sizes are stored on the barcode in printer units and shown in the inputs divided by
 * Printer_DPI_Factor.
 */
using System.Linq;
using QLabelSDK;

namespace FenroLia.NewToolForms.Barcode
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Collections;
    using LibView;
    using LibView.Componet;
    using FenroLia.NewToolForms.Base;
    using QLabelSDK;

    public partial class Barcode1D : BaseObjectForm
    {
        #region Fields

        private const float DEFAULT_OFFSET = 1.0F;
        private const int DEFAULT_Widht = 2;
        /// <summary>
        /// Decimal places that every SetUpDownLimitMM call in this form passes for the millimetre
        /// inputs.
        /// </summary>
        private const int MM_DECIMAL_PLACES = 3;
        /// <summary>
        /// The same object as the base form's _Graphic, cast once in the constructor so the
        /// handlers can use the barcode members directly.
        /// </summary>
        private QLabelSDK.BarCode _qBarCode;
        private ArrayList _CaptionItems;
        private ArrayList _GuardStyle;
        private ArrayList _BearerStyle;
        private ArrayList _BearerThickness;
        private ArrayList _BearerQuietZones;
        /// <summary>
        /// True only while Barcode1D_Load runs; the numeric and combo handlers return at once while
        /// it is set.
        /// </summary>
        private bool _Load;
		/// <summary>
		/// True while code, not the user, sets control values (constructor, Shown). The handlers
		/// that check it skip model writes and previews, and BuiltInFont_SizeRefresh then changes
		/// only control states.
		/// </summary>
		private bool _Setting;
        /// <summary>
        /// Sample string for the current symbology, set by SymbologyChanged and copied into the
        /// barcode data on a double-click of LblSample.
        /// </summary>
        private string _SampleData;
        private BarRatioPopup barRatioPopup;

        #endregion
        #region Constructors

        public Barcode1D(QLabelSDK.BarCode barcode, QLabelSDK.PrintJob printjob)
            : base(barcode, printjob)
        {
			// Setting design-time values inside InitializeComponent raises ValueChanged events;
			// the flag makes NumericUpDown_ValueChanged ignore them.
			_Setting = true;
            InitializeComponent();
            goLabelFontDialog.TrueTypeOnly = true;
            // All five option groups are moved into one panel. DisplayOhterSettings then shows at
            // most one of them through Visible.
            GroupBearerBar.Parent = Pnl_Option;
            GroupCharsSet.Parent = Pnl_Option;
            GroupGuardBar.Parent = Pnl_Option;
            GroupCheckDigit.Parent = Pnl_Option;
            Grp_OptionISBT.Parent = Pnl_Option;
            _qBarCode = (QLabelSDK.BarCode)_Graphic;
            Icon = Icon.FromHandle(global::FenroLia.Properties.Resources.Barcode_01.GetHicon());
            barRatioPopup = new BarRatioPopup(Printer_DPI_Factor);
            CboBarCodeType.KeyPress += LibView.BaseGlobal.AutoComplete;

            // The three groups that stay outside Pnl_Option share the same custom paint handler.
            GrpSymblolgySettings.Paint += this.Grp_Paint_238;
            GroupAlignment.Paint += this.Grp_Paint_238;
            GroupFont.Paint += this.Grp_Paint_238;

            _Setting = false;
        }

        #endregion
        #region Event Handling

        private void Barcode1D_Load(object sender, EventArgs e)
        {
            // Binding a DataSource and setting SelectedIndex in SetItems raise
            // SelectedIndexChanged; with _Load set, ComboBox_SelectedIndexChanged returns before
            // it reads a SelectedValue that is not yet valid.
            _Load = true;
            SetItems();

            // Ranges are given in millimetres and converted with the printer DPI factor. NumWide
            // and NumOffset reuse their designer minimum, and NumOffset its designer maximum.
            LibView.BaseGlobal.SetUpDownLimitMM(NumHeight, 24, 1200, Printer_DPI_Factor, MM_DECIMAL_PLACES);
            LibView.BaseGlobal.SetUpDownLimitMM(NumNarrow, 1, 30, Printer_DPI_Factor, MM_DECIMAL_PLACES);
            LibView.BaseGlobal.SetUpDownLimitMM(NumWide, (int)NumWide.Minimum, 60, Printer_DPI_Factor, MM_DECIMAL_PLACES);
            LibView.BaseGlobal.SetUpDownLimitMM(NumOffset, (int)NumOffset.Minimum, (int)NumOffset.Maximum, Printer_DPI_Factor, MM_DECIMAL_PLACES);
            Customize();
            _Load = false;
        }

        private void Customize()
        {
            // In PDF print mode the built-in font cannot be chosen. The radio buttons and size
            // controls are hidden and the barcode is switched to a system font.
            if (TelleRo.TelleRo.bPrintPDF)
            {
                langsetBuldinFont.Visible = false;
                langsetSystemFont.Visible = false;
                chk_setBuiltInFontSize.Visible = false;
                NumBuiltInFontSize.Visible = false;
                _qBarCode.bSetBuiltinFontSize = false;
                _qBarCode.bBuiltinFont = false;

                // The gap between the font dialog and the hidden radio button is the space that
                // hiding freed. The font dialog and the offset controls move up by that amount so
                // no blank row is left.
                int i = goLabelFontDialog.Top - this.langsetBuldinFont.Top;
                goLabelFontDialog.Top = goLabelFontDialog.Top - i;
                Lbl_Offset.Top = Lbl_Offset.Top - i;
                NumOffset.Top = NumOffset.Top - i;
            }
        }

        private void Barcode1D_Shown(object sender, EventArgs e)
        {
            // Every control change below would otherwise write straight back into the barcode and
            // refresh the preview for each value.
            _Setting = true;
            CboBarCodeType.SelectedValue = _qBarCode.Symbology;
            // Called directly because the combo handler returns while _Setting is true; it fills
            // the sample text, the caption list and the option groups for the loaded symbology.
            SymbologyChanged();

            // Stored sizes are divided by the DPI factor for display; NumericUpDown_ValueChanged
            // multiplies them back. For example, with a factor of 8 a stored Height of 640 shows
            // as 80.
            LibView.BaseGlobal.CheckUpDownValue(this.NumHeight, (decimal)(_qBarCode.Height / Printer_DPI_Factor));
            LibView.BaseGlobal.CheckUpDownValue(this.NumNarrow, (decimal)(_qBarCode.Narrow / Printer_DPI_Factor));
            LibView.BaseGlobal.CheckUpDownValue(this.NumWide, (decimal)(_qBarCode.Width / Printer_DPI_Factor));

            CboAlignment.SelectedValue = _qBarCode.CaptionAlignment;

            LibView.BaseGlobal.CheckUpDownValue(this.NumOffset, (decimal)(_qBarCode.Offset / Printer_DPI_Factor));
            // Both radio buttons are set explicitly, so exactly one is checked.
            // FontCheckBoxX_CheckedChanged ignores these changes because _Setting is still true.
            langsetBuldinFont.Checked = _qBarCode.bBuiltinFont;
            langsetSystemFont.Checked = !_qBarCode.bBuiltinFont;

            goLabelFontDialog.Enabled = !_qBarCode.bBuiltinFont;
            Lbl_Offset.Enabled = CheckEnableOffset();
            NumOffset.Enabled = CheckEnableOffset();
            Num_ISBT_BoxThickness.Enabled = !_qBarCode.bBuiltinFont;

            // The font dialog is seeded only for a system font; with the built-in font it stays
            // disabled and keeps its earlier contents.
            if (!_qBarCode.bBuiltinFont)
            {
                var lf = new LOGFONT();
                _qBarCode.Font.ToLogFont(lf);
                goLabelFontDialog.TrueTypeFontSize = _qBarCode.Font.Size;
                goLabelFontDialog.SetLogFont = lf;
            }

            BuiltInFont_SizeRefresh();
            _Setting = false;
        }

        /// <summary>
        /// Shared by all six unit inputs: the sender's Name picks which barcode property receives
        /// the value. Each value is multiplied by Printer_DPI_Factor, so a display value of 10 with
        /// a factor of 8 stores 80.
        /// </summary>
        private void NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if ((_Load || _Setting))
                return;

            var control = (NumericUpDown)sender;

            switch (control.Name)
            {   
                case "NumHeight":
                    _qBarCode.Height = (float)control.Value * Printer_DPI_Factor;
                    break;
                case "NumNarrow":
                    _qBarCode.Narrow = (float)control.Value * Printer_DPI_Factor;
                    break;
                case "NumWide":
                    _qBarCode.Width = (float)control.Value * Printer_DPI_Factor;
                    break;
                case "NumOffset":
                    _qBarCode.Offset = (float)control.Value * Printer_DPI_Factor;
                    break;
                case "NumGuardHeight":
                    _qBarCode.GuardBarHeight = (float)control.Value * Printer_DPI_Factor;
                    break;
                case "Num_ISBT_BoxThickness":
                    // BoxThickness is an integer, so the product is truncated. A display value of
                    // 0.3 with a factor of 8 gives 2.4, which is stored as 2.
                    _qBarCode.BoxThickness = (int)((float)control.Value * Printer_DPI_Factor);
                    break;
            }
            PreviewRefresh();
        }

        /// <summary>
        /// Shared by the seven drop-downs. Each branch casts SelectedValue to the type its own list
        /// was built with: BarCodeType, CaptionType, bool for guard style and int for the bearer
        /// lists.
        /// </summary>
        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((_Load || _Setting))
                return;

            var control = (ComboBox)sender;

            switch (control.Name)
            {
                case "CboBarCodeType":
                    _qBarCode.Symbology = (BarCodeType)(control.SelectedValue);
                    SymbologyChanged();
                    break;
                case "CboAlignment":
                    _qBarCode.CaptionAlignment = (CaptionType)control.SelectedValue;
                    BuiltInFont_SizeRefresh();
                    break;
                case "CboGuardStyle":
                    _qBarCode.CustomizeGuardBar = (bool)control.SelectedValue;
                    NumGuardHeight.Enabled = _qBarCode.CustomizeGuardBar;
                    break;
                case "CboBearerStyle":
                    _qBarCode.BearerBarStyle = (int)control.SelectedValue;
                    // Style 0 (None) disables the thickness and quiet-zone lists and writes fixed
                    // values of 1 and 0. Any other style re-applies whatever the two lists
                    // currently hold.
                    if (_qBarCode.BearerBarStyle == 0)
                    {
                        CboThickness.Enabled = false;
                        CboQuietZones.Enabled = false;
                        _qBarCode.BearerBarWidth = 1;
                        _qBarCode.QuietZoneWidth = 0;
                    }
                    else
                    {
                        CboThickness.Enabled = true;
                        CboQuietZones.Enabled = true;
                        _qBarCode.BearerBarWidth = (int)CboThickness.SelectedValue;
                        _qBarCode.QuietZoneWidth = (int)CboQuietZones.SelectedValue;
                    }
                    break;
                case "CboThickness":
                    _qBarCode.BearerBarWidth = (int)control.SelectedValue;
                    break;
                case "CboQuietZones":
                    _qBarCode.QuietZoneWidth = (int)control.SelectedValue;
                    break;
                case "Cbo_CheckDigit":
                    // The list index is shifted by one onto the enum, so the first item maps to
                    // value 1 and the third item to value 3.
                    _qBarCode.CheckDigitType = (eCheckDigitType)Cbo_CheckDigit.SelectedIndex + 1;
                    break;
            }
            PreviewRefresh();
        }

        /// <summary>
        /// Keeps the font-size controls consistent with the caption position and font choice. The
        /// size checkbox is usable only with a Top or Bottom caption and the built-in font; in any
        /// other case it is also unchecked.
        /// </summary>
        private void BuiltInFont_SizeRefresh()
        {
            if ((_qBarCode.CaptionAlignment == CaptionType.Bottom ||
                _qBarCode.CaptionAlignment == CaptionType.Top) && _qBarCode.bBuiltinFont)
            {
                chk_setBuiltInFontSize.Enabled = true;
            }
            else
            {
                chk_setBuiltInFontSize.Enabled = false;
                chk_setBuiltInFontSize.Checked = false;
            }

            if (chk_setBuiltInFontSize.Enabled && chk_setBuiltInFontSize.Checked)
            {
                NumBuiltInFontSize.Enabled = true;
                // While the form is loading, only control states change; the barcode font is
                // rebuilt only on user actions.
                if (!_Setting)
                {
                    _qBarCode.Font = new Font("Microsoft Sans Serif", (float)NumBuiltInFontSize.Value);
                }
            }
            else
            {
                NumBuiltInFontSize.Enabled = false;
                if (!_Setting && _qBarCode.bBuiltinFont)
                {
                    // Resets the spinner to its designer default. NumBuiltInFontSize_ValueChanged
                    // returns early because the checkbox is not checked at this point, so the
                    // barcode font is left unchanged.
                    NumBuiltInFontSize.Value = 12;
                }
            }
        }

        private void FontCheckBoxX_CheckedChanged(object sender, EventArgs e)
        {
            if ((_Setting))
                return;

            var control = (RadioButton)sender;
            // Switching between the two radio buttons raises CheckedChanged on both of them; the
            // one being unchecked is ignored, so the switch is handled once.
            if (!control.Checked) return;

            switch (control.Name)
            {
                case "langsetBuldinFont":
                    _qBarCode.bBuiltinFont = control.Checked;
                    goLabelFontDialog.Enabled = false;
                    Lbl_Offset.Enabled = false;
                    NumOffset.Enabled = CheckEnableOffset();
                    if ((float)NumOffset.Value * Printer_DPI_Factor != 1 / Printer_DPI_Factor)
                    {
                        // One stored unit shown in display units: with a factor of 8 the input
                        // becomes 0.125, and 0.125 × 8 stores an Offset of 1.
                        NumOffset.Value = (decimal)(1 / Printer_DPI_Factor);
                        LibView.BaseGlobal.CheckUpDownValue(NumOffset, (decimal)(1 / Printer_DPI_Factor));
                    }
                    break;
                case "langsetSystemFont":
                    _qBarCode.bBuiltinFont = !control.Checked;
                    goLabelFontDialog.Enabled = true;
                    Lbl_Offset.Enabled = true;
                    NumOffset.Enabled = CheckEnableOffset();
                    NumBuiltInFontSize.Enabled = false;
                    chk_setBuiltInFontSize.Enabled = false;

                    // When the user changes to a system font, the dialog is loaded with the
                    // barcode's current font so it shows what will be used.
                    var lf = new LOGFONT();
                    _qBarCode.Font.ToLogFont(lf);
                    goLabelFontDialog.TrueTypeFontSize = _qBarCode.Font.Size;
                    goLabelFontDialog.SetLogFont = lf;
                    break;
            }
            Num_ISBT_BoxThickness.Enabled = !_qBarCode.bBuiltinFont;
            BuiltInFont_SizeRefresh();
            PreviewRefresh();
        }

        /// <summary>
        /// Handles the three Code 128 subset buttons; only the button that becomes checked writes
        /// the subset.
        /// </summary>
        private void CharSetCheckBoxX_CheckedChanged(object sender, EventArgs e)
        {
            var control = (RadioButton)sender;

            if (!control.Checked)
                return;

            switch (control.Name)
            {
                case "ChkA":
                    _qBarCode.Code128Subset = Neodynamic.SDK.Barcode.Code128.A;
                    break;
                case "ChkB":
                    _qBarCode.Code128Subset = Neodynamic.SDK.Barcode.Code128.B;
                    break;
                case "ChkC":
                    _qBarCode.Code128Subset = Neodynamic.SDK.Barcode.Code128.C;
                    break;
            }
            PreviewRefresh();
        }

        private void goLabelFontDialog_GoLabelFontChanged(object sender, GoLabelFontDialog.GoLabelFontDialogArgs e)
        {
            _qBarCode.Font = e.Font;
            PreviewRefresh();
        }

        private void LblSample_DoubleClick(object sender, EventArgs e)
        {
            _qBarCode.Data = _SampleData;
            DataContentRefresh();
            PreviewRefresh();
        }

        private void LblSample_MouseEnter(object sender, EventArgs e)
        {
            LblSample.ForeColor = Color.White;
            LblSample.BackColor = Color.FromArgb(255, 160, 66);
        }

        private void LblSample_MouseLeave(object sender, EventArgs e)
        {
            LblSample.ForeColor = SystemColors.HotTrack;
            LblSample.BackColor = SystemColors.ScrollBar;
        }

        /// <summary>
        /// The popup is seeded with the narrow width and the current wide-to-narrow ratio, for
        /// example wide 2 and narrow 1 give a ratio of 2. A confirmed result is written to NumWide,
        /// whose ValueChanged then updates Width and the preview.
        /// </summary>
        private void BtnRatio_Click(object sender, EventArgs e)
        {
            barRatioPopup.Unit = NumNarrow.Units;
            barRatioPopup.Narrow = (float)NumNarrow.Value;
            barRatioPopup.NumRatio.Value = (decimal)((float)NumWide.Value / (float)NumNarrow.Value);

            if (barRatioPopup.ShowDialog(BtnRatio) == DialogResult.OK)
            {
                NumWide.Value = (decimal)barRatioPopup.Result;
            }
        }

        private void NumBuiltInFontSize_ValueChanged(object sender, EventArgs e)
        {
            // Acts only when the size checkbox is visible and checked. In PDF mode it is hidden,
            // so size changes never replace the barcode font there.
            if (!chk_setBuiltInFontSize.Visible || !chk_setBuiltInFontSize.Checked) return;
            
            _qBarCode.Font = new Font("Microsoft Sans Serif", (float)NumBuiltInFontSize.Value);
            PreviewRefresh();
        }

        #endregion
        #region Methods
        private void SetItems()
        {
            // A one-element array gives the anonymous type for a typed list; Clear then empties it
            // before filling.
            var list = new[] {
                new { Name = string.Empty, Value = BarCodeType.Code128_Auto }
            }.ToList();
            list.Clear();
            // Item i of the designer list gets enum value i, so the designer order must follow the
            // BarCodeType numbering. The loop stops at the first index with no defined enum value.
            for (int i = 0; i < CboBarCodeType.Items.Count; i++)
            {
                if (!Enum.IsDefined(typeof(BarCodeType), i)) break;    // the designer's items past the symbologies 014 draws
                list.Add(new { Name = CboBarCodeType.Items[i].ToString(), Value = (BarCodeType)i });
            }

            // Sorting by display name leaves the mapping intact, because each entry carries its
            // own enum value.
            list.Sort((x, y)=>
            {
                var propertyX = (string)x.GetType().GetProperty("Name").GetValue(x, null);
                var propertyY = (string)y.GetType().GetProperty("Name").GetValue(y, null);
                return propertyX.CompareTo(propertyY);
            });

            CboBarCodeType.DisplayMember = "Name";
            CboBarCodeType.ValueMember = "Value";
            CboBarCodeType.DataSource = list;
            // The lists start with no selection; Barcode1D_Shown selects the barcode's values
            // through SelectedValue.
            CboBarCodeType.SelectedIndex = -1;

            _CaptionItems = GetCaptionItems();
            CboAlignment.DisplayMember = "Name";
            CboAlignment.ValueMember = "Value";
            CboAlignment.DataSource = _CaptionItems;
            CboAlignment.SelectedIndex = -1;

            InitialGuard();
            InitialBearer();

            LibView.BaseGlobal.SetUpDownLimitMM(Num_ISBT_BoxThickness, (int)Num_ISBT_BoxThickness.Minimum,
                (int)Num_ISBT_BoxThickness.Maximum, Printer_DPI_Factor, MM_DECIMAL_PLACES);
        }

        private void InitialBearer()
        {
            _BearerStyle = new ArrayList
            { 
                new { Name = BaseObjectRM.GetString("None.Text") ?? "None", Value = 0 },
                new { Name = BaseObjectRM.GetString("TopBottom.Text") ?? "Top / Bottom", Value = 1 },
                new { Name = BaseObjectRM.GetString("Rectangle.Text") ?? "Rectangle", Value = 2 }
            };

            CboBearerStyle.DisplayMember = "Name";
            CboBearerStyle.ValueMember = "Value";
            CboBearerStyle.DataSource = _BearerStyle;
            CboBearerStyle.SelectedIndex = -1;

            _BearerThickness = new ArrayList();
            // Fifteen thickness entries, "1X" to "15X", whose integer values go straight to
            // BearerBarWidth.
            for (int i = 1; i <= 15; i++)
                _BearerThickness.Add(new { Name = string.Format("{0}X", i), Value = i });

            CboThickness.DisplayMember = "Name";
            CboThickness.ValueMember = "Value";
            CboThickness.DataSource = _BearerThickness;
            CboThickness.SelectedIndex = -1;

            _BearerQuietZones = new ArrayList();
            // Quiet-zone entries run from 9 to 15, which gives seven choices, "9X" to "15X".
            for (int i = 9; i <= 15; i++)
                _BearerQuietZones.Add(new { Name = string.Format("{0}X", i), Value = i });

            CboQuietZones.DisplayMember = "Name";
            CboQuietZones.ValueMember = "Value";
            CboQuietZones.DataSource = _BearerQuietZones;
            CboQuietZones.SelectedIndex = -1;
        }

        private void InitialGuard()
        {
            // Values are bool, and ComboBox_SelectedIndexChanged casts them directly to
            // CustomizeGuardBar; the second entry turns on the custom guard height.
            _GuardStyle = new ArrayList
            { 
                new { Name = BaseObjectRM.GetString("Default.Text") ?? "Default", Value = false },
                new { Name = BaseObjectRM.GetString("Custom.Text") ?? "Custom", Value = true }
            };

            CboGuardStyle.DisplayMember = "Name";
            CboGuardStyle.ValueMember = "Value";
            CboGuardStyle.DataSource = _GuardStyle;
            LibView.BaseGlobal.SetUpDownLimitMM(NumGuardHeight, (int)NumGuardHeight.Minimum, 
                (int)NumGuardHeight.Maximum, Printer_DPI_Factor, MM_DECIMAL_PLACES);
        }

        private void chk_setBuiltInFontSize_CheckedChanged(object sender, EventArgs e)
        {
            // This handler has no _Setting guard. It also runs when BuiltInFont_SizeRefresh
            // unchecks the box during loading, and then stores false in bSetBuiltinFontSize.
            _qBarCode.bSetBuiltinFontSize = chk_setBuiltInFontSize.Checked;
            BuiltInFont_SizeRefresh();
            PreviewRefresh();
        }

        private void Chk_AutoCheckSum_ISBT_CheckedChanged(object sender, EventArgs e)
        {
            _qBarCode.ISBT_AutoCheckSum = Chk_AutoCheckSum_ISBT.Checked;
            // The sample text depends on the checkbox, so it is rebuilt here.
            SymbologyChanged();
            PreviewRefresh();
        }

        private void SymbologyChanged()
        {
            // For ISBT 128 without the automatic checksum, two characters "00" are appended. A
            // default sample "X" becomes "X00".
            _SampleData = BarcodeGlobal.BarCodeDefault[_qBarCode.Symbology];
            // In case of uncheck auto 
            if (_qBarCode.Symbology == BarCodeType.ISBT128 && !Chk_AutoCheckSum_ISBT.Checked) _SampleData = _SampleData + "00";
            LblSample.Text = (BaseObjectRM.GetString("SampleData.Text") ?? "Sample Data :") + " " + _SampleData;
            ResetCaptionAlignItems();
            DisplayOhterSettings();
            CheckOnlyBuiltInFont();
        }

        /// <summary>
        /// Shows on the option panel the one group of settings the symbology has: the Code 128
        /// character set, the EAN and UPC guard bars, the Interleaved 2 of 5 bearer bars, the check
        /// digit of Code 39, Codabar and MSI, or the ISBT 128 options.
        /// </summary>
        public override void DisplayOhterSettings()
        {
            BarCodeType type = _qBarCode.Symbology;
            GroupCharsSet.Visible = type == BarCodeType.Code128;
            // A range test that relies on EAN13 through UPCE being numbered in one block in
            // BarCodeType.
            GroupGuardBar.Visible = type >= BarCodeType.EAN13 && type <= BarCodeType.UPCE;
            GroupBearerBar.Visible = type == BarCodeType.Interleaved2of5;
            GroupCheckDigit.Visible = type == BarCodeType.Code39 || type == BarCodeType.Codabar || type == BarCodeType.MSI;
            Grp_OptionISBT.Visible = type == BarCodeType.ISBT128;
        }

        /// <summary>
        /// The offset can be edited only with a system font; with the built-in font it returns
        /// false.
        /// </summary>
        private bool CheckEnableOffset()
        {
            if (_qBarCode.bBuiltinFont)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        #endregion
    }
}
