/*
 * Shows an Aztec barcode's settings in controls, writes every control change straight back into
 * the barcode object, and then redraws the preview. On Shown, the controls are filled from the
 * barcode while _IsSetting is raised, and the change handlers then carry edits back. Error
 * correction is packed into one integer: 1–99 is a percentage, 101–104 is compact layers, 201–232
 * is full-range layers and 300 is rune. Any other value shows as the default option, which the
 * handlers write as 0. ErrorCorrectionSet decodes that integer into a radio button and a spin box,
 * and the radio and spin handlers encode it again.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using QLabelSDK;

using FenroLia.NewToolForms.Base;
namespace FenroLia.NewToolForms.Barcode
{
    public partial class AztecCode : BaseObjectForm
    {
        /// <summary>
        /// True while Shown loads the controls. Only the combo handler checks it, so binding the
        /// data source and choosing the first item do not write a code page back.
        /// </summary>
        bool _IsSetting;
        /// <summary>
        /// A new list is built on every read, as anonymous Name/Value pairs. The default entry's
        /// label comes from resources and falls back to "System Default" when that key is missing.
        /// </summary>
        ArrayList _CodePages
        {
            get
            {
                return new ArrayList() { 
                    
                    new{ Name = BaseObjectRM.GetString(CodePages.Default.ToString()+".Text")?? "System Default", Value= CodePages.Default},
                    new{ Name = "Windows1250",       Value =CodePages.Windows1250},
                    new{ Name = "Windows1251",       Value =CodePages.Windows1251},
                    new{ Name = "Windows1252",       Value =CodePages.Windows1252},
                    new{ Name = "GB2312",            Value =CodePages.GB2312},
                    new{ Name = "UTF8",              Value =CodePages.UTF8},
                };
            }
        }

        QLabelSDK.Aztec _qBarCode;

        public AztecCode(QLabelSDK.Aztec barcode, PrintJob printjob)
            : base(barcode, printjob)
        {
            InitializeComponent();
            // Every handler below edits this typed view of _Graphic.
            _qBarCode = (QLabelSDK.Aztec)_Graphic;
            
            this.Icon = System.Drawing.Icon.FromHandle(Properties.Resources.Barcode_2D_Aztec.GetHicon());
            this.GrpSymblolgySettings.Paint += Grp_Paint_238;
        }

        private void AztecCode_Shown(object sender, EventArgs e)
        {
            _IsSetting = true;
            NumMagnification.Value      = _qBarCode.Multiple;
            
            // Checking a radio here raises RadioButton_CheckedChanged, and setting a spin value
            // raises NumericUpDown_ValueChanged, so the barcode is written back even during
            // loading. For example, a level of 50 first writes the spin's current value, then 50.
            ErrorCorrectionSet();            

            ChkECI.Checked              = _qBarCode.bECIC;
            ChkMenuSymbol.Checked       = _qBarCode.bMenu;

            CboTextEncoding.DisplayMember   = "Name";
            CboTextEncoding.ValueMember     = "Value";
            CboTextEncoding.DataSource      = _CodePages;

            // Clearing the selection first means a code page that is not in the list leaves
            // SelectedValue null, so the check below can fall back to Default.
            CboTextEncoding.SelectedIndex = -1;
            CboTextEncoding.SelectedValue   = (QLabelSDK.CodePages)_qBarCode.CodePage;
            
            if (CboTextEncoding.SelectedValue == null)
            {
                CboTextEncoding.SelectedValue   = CodePages.Default;
            }
            
            _IsSetting = false;
        }

        private void RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rbtn = (RadioButton)sender;
            // Cases match the designer's Name strings, so renaming a control silently drops its
            // case.
            switch (rbtn.Name)
            {
                case "RbtnDefaultError":
                    if (!rbtn.Checked) break;
                    this._qBarCode.ErrorCorrectionLevel = 00;
                    break;

                case "RbtnErrorPercentage":
                    // This also runs when the radio is unchecked. It returns early because
                    // NumericUpDown_ValueChanged already refreshes the preview.
                    NumPercentage.Enabled = rbtn.Checked;
                    NumericUpDown_ValueChanged(NumPercentage, null);
                    return;

                case "RbtnCompact":
                    NumCompact.Enabled = rbtn.Checked;
                    NumericUpDown_ValueChanged(NumCompact, null);
                    return;

                case "RbtnFullRange":
                    NumFullRange.Enabled = rbtn.Checked;
                    NumericUpDown_ValueChanged(NumFullRange, null);
                    return;

                case "RbtnRune":
                    if (rbtn.Checked)
                    {
                        this._qBarCode.ErrorCorrectionLevel = 300;
                    }
                    break;
            }
            PreviewRefresh();
        }

        private void NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown num = (NumericUpDown)sender;
            switch (num.Name)
            {
                case "NumMagnification":
                    this._qBarCode.Multiple = (int)num.Value;
                    break;

                case "NumPercentage":
                    this._qBarCode.ErrorCorrectionLevel = (int)num.Value;
                    break;

                case "NumCompact":
                    // Compact layers are stored as value plus 100, so 3 becomes 103. Full-range
                    // layers are stored as value plus 200, so 12 becomes 212. ErrorCorrectionSet
                    // subtracts the same offsets.
                    this._qBarCode.ErrorCorrectionLevel = (int)(num.Value + 100);
                    break;

                case "NumFullRange":
                    this._qBarCode.ErrorCorrectionLevel = (int)(num.Value + 200);
                    break;
            }
            PreviewRefresh();
        }

        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            switch (chk.Name)
            {
                case "ChkECI":
                    _qBarCode.bECIC = chk.Checked;
                    break;

                case "ChkMenuSymbol":
                    _qBarCode.bMenu = chk.Checked;
                    break;
            }
            PreviewRefresh();
        }

        private void ErrorCorrectionSet()
        {
            int errorLevel = this._qBarCode.ErrorCorrectionLevel ;
            // All bounds are exclusive. Values such as 100, 105, 200 and 233 match no branch and
            // show as the default option.
            if (errorLevel > 0 && errorLevel < 100)
            {
                RbtnErrorPercentage.Checked = true;
                NumPercentage.Value = errorLevel;
                return;
            }

            if (errorLevel > 100 && errorLevel < 105)
            {
                RbtnCompact.Checked = true;
                NumCompact.Value = errorLevel - 100;
                return;
            }

            if (errorLevel > 200 && errorLevel < 233)
            {
                RbtnFullRange.Checked = true;
                NumFullRange.Value = errorLevel - 200;
                return;
            }
            if (errorLevel == 300)
            {
                RbtnRune.Checked = true;
                return;
            }
            RbtnDefaultError.Checked = true;
            return;
        }
        
        private void CboTextEncoding_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_IsSetting) return;
            // The cast assumes an item is selected. The enum is stored on the barcode as its
            // integer code page.
            CodePages codePage = (CodePages)CboTextEncoding.SelectedValue;
            
            this._qBarCode.CodePage = (int)codePage;
            
            PreviewRefresh();
        }        
    }
}
