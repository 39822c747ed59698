/*
 * Edits a window text object through a tabbed property form and pushes every change straight back
 * into the object. The constructor casts the base form's graphic to the text type and attaches the
 * alignment, alignment-status and group-box paint handlers. Load sets the width box limits, and
 * Shown then copies the object's width, alignment, spacing, font, data format, filter, Hebrew and
 * truncate settings into the controls. After that, each control handler writes its value into
 * _qText and calls PreviewRefresh. The _Load flag mutes the width and spacing handlers, and
 * _Setting mutes the data-format handler while the controls are being filled.
 */
using System;
using LibView;
using LibView.Componet;
using FenroLia.NewToolForms.Base;
using FenroLia.NewToolForms.Componet;
using QLabelSDK;
using FenroLia.ToolsForm.Componet;

namespace FenroLia.NewToolForms.TextForms
{
    public partial class WindowsTextBox : BaseObjectForm
    {
        /// <summary>
        /// 視窗版文字物件
        /// </summary>
        public WindowsTextBox(WindowTextBox text, QLabelSDK.PrintJob printjob)
            : base(text, printjob)
        {
            InitializeComponent();
            // Casting _Graphic to WindowTextBox gives every handler below typed access through
            // _qText; the cast throws if the graphic is some other type.
            _qText = (WindowTextBox)_Graphic;
            Icon = System.Drawing.Icon.FromHandle(Properties.Resources.Text_04.GetHicon());
            alignmentLCR.AlignChanged += AlignChanged;
            // CheckAlignmentStatus is raised by the base form; CheckAlignmentEnable answers it by
            // enabling the alignment buttons and selecting one.
            CheckAlignmentStatus += CheckAlignmentEnable;

            GroupSize.Paint += Grp_Paint_238;
            GroupAlignment.Paint += Grp_Paint_238;
            GroupOthers.Paint += Grp_Paint_238;
            GroupFont.Paint += Grp_Paint_238;
        }

        private void WindowsTextBox_Load(object sender, EventArgs e)
        {
            _Load = true;
            // The upper limit is the label width plus 5, scaled by Printer_DPI_Factor and
            // truncated to int, so a width of 100 with a factor of 8 gives 840. _Load is raised
            // around the call so that NumericUpDown_ValueChanged returns early if the new limits
            // change the box value.
            NumBoxWidth.SetUpDownLimitMM(24, (int)((printjob.Setup.LabelWidth + 5)*Printer_DPI_Factor), Printer_DPI_Factor, 2);
            _Load = false;
        }

        private void WindowsTextBox_Shown(object sender, EventArgs e)
        {
            _Setting = true;
            // The width box edits the box's width for default and upside-down text and its height
            // for the two other directions. Dividing by Printer_DPI_Factor undoes the multiply in
            // NumericUpDown_ValueChanged, so a width of 400 with a factor of 8 shows as 50.
            switch (_qText.Direction)
            {
                case QLabelSDK.Orientation.drDefault:
                case QLabelSDK.Orientation.drUpsideDown:
                    NumBoxWidth.CheckUpDownValue((decimal)(_qText.BoundRectWidth / Printer_DPI_Factor));
                    break;
                case QLabelSDK.Orientation.dr90Degree:
                case QLabelSDK.Orientation.drWithStand:
                    NumBoxWidth.CheckUpDownValue((decimal)(_qText.BoundRectHeight / Printer_DPI_Factor));
                    break;
            }
            alignmentLCR.Alignment = _qText.Alignment;
            paragraphSpacing1.LineSpacing = _qText.LineSpacing;
            paragraphSpacing1.LineHeight = _qText.LineHeight;
            paragraphSpacing1.Multiple = _qText.Multiple;
            paragraphSpacing1.LineSpacingBefore = _qText.DotBeforePara;
            paragraphSpacing1.LineSpacingAfter = _qText.DotAfterPara;

            goLabelFontDialog.SetLogFont = _qText.ConvertToLOGFONT(CreateGraphics().DpiX);
            if (_qText.GFont.bTrueType || Environment.OSVersion.Version.Major >= 10)// win7 沒有支援 openType
                goLabelFontDialog.CboSize.Text = _qText.Font.Size.ToString(); // 要先呼叫 SetLogFont

            dataFormat.FormatType = _qText.FormatType;
            dataFormat.P1 = _qText.P1;
            dataFormat.P2 = _qText.P2;
            dataFormat.P3 = _qText.P3;
            dataFormat.P4 = _qText.P4;
            dataFormat.Culture = _qText.Culture;
            dataFormat.calendar = _qText.calendar;

            // The filter and truncate handlers are attached here rather than in the constructor,
            // and each Init call then loads the object's current rules into its control.
            this.FilterReplace.FilterChange += FilterChange;
            this.FilterReplace.ReplaceChange += ReplaceChange;
            this.FilterReplace.Init(_qText.CharFilterRule, _qText.CharFilterData, _qText.ReplaceInfoItems);

            // FontScript values other than faHebrew leave the box unchecked, and unchecking it
            // later writes faLatin.
            this.ChkHebrew.Checked = (_qText.FontScript == FontScript.faHebrew) ? true : false;

            this.Truncate.TruncateChange += TruncateChange;
            this.Truncate.Init(_qText.CharTruncateRule);

            _Setting = false;
        }




        void AlignChanged(QLabelSDK.TextAlignment arg1)
        {
            _qText.Alignment = arg1;
            PreviewRefresh();
        }

        private void goLabelFontDialog_GoLabelFontChanged(object sender,
            GoLabelFontDialog.GoLabelFontDialogArgs e)
        {
            if (_qText.GFont.bTrueType || Environment.OSVersion.Version.Major >= 10)// win7 沒有支援 openType
            {
                float SizeValue;
                if (float.TryParse(goLabelFontDialog.CboSize.Text, out SizeValue))
                {
                    _qText.Font = new System.Drawing.Font(e.Font.FontFamily, SizeValue, e.Font.Style);
                }

            }
            else
            {
                if (e.FontType == FontType.OpenType)
                {
                    _qText.Font = e.Font;
                    _qText.BTrueType = true;
                }
                else
                {
                    _qText.GFont = e.GoLabelFont;
                    _qText.BTrueType = false;
                }
            }
            PreviewRefresh();
        }

        private void NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (_Load)
            {
                return;
            }
            var item = (System.Windows.Forms.NumericUpDown)sender;
            // Only the width box is wired to this handler, but the name check keeps other senders
            // from resizing the box while still refreshing the preview.
            if (item.Name == "NumBoxWidth")
                switch (_qText.Direction)
                {
                    case QLabelSDK.Orientation.drDefault:
                    case QLabelSDK.Orientation.drUpsideDown:
                        _qText.BoundRectWidth = (float)item.Value * Printer_DPI_Factor;
                        break;
                    case QLabelSDK.Orientation.dr90Degree:
                    case QLabelSDK.Orientation.drWithStand:
                        _qText.BoundRectHeight = (float)item.Value * Printer_DPI_Factor;
                        break;
                }
            PreviewRefresh();
        }

        private void dataFormat_DataFormatChanged(eFormatType type, string P1, string P2, string P3, string P4, string cul, string can)
        {
            // While Shown is filling dataFormat, the object is not written back and neither tree
            // nor data content is refreshed.
            if (_Setting)
                return;
            _qText.FormatType = type;
            _qText.P1 = P1;
            _qText.P2 = P2;
            _qText.P3 = P3;
            _qText.P4 = P4;
            _qText.Culture = cul;
            _qText.calendar = can;

            // The format fields are stored first, so TreeViewItemToData and
            // DataContentRefresh_By_ItemInfoList read the new values.
            TreeViewItemToData();
            PreviewRefresh();
            DataContentRefresh_By_ItemInfoList();
        }

        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (((System.Windows.Forms.CheckBox)sender).Name == "ChkHebrew")
                _qText.FontScript = (ChkHebrew.Checked == true) ? FontScript.faHebrew : FontScript.faLatin;
            PreviewRefresh();
        }

        public override void CboRotate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_qText == null)
                return;
            // Direction and size are read before the base handler changes the direction so that
            // they can be compared afterwards.
            var old = _qText.Direction;
            var width = _qText.BoundRectWidth;
            var height = _qText.BoundRectHeight;
            base.CboRotate_SelectedIndexChanged(sender, e);
            // An odd gap between the old and new enum values swaps width and height. Values 0 and
            // 3 turn a 400×100 box into 100×400, while values 0 and 2 leave it unchanged.
            if (Math.Abs(_qText.Direction - old) % 2 != 0)
            {
                _qText.BoundRectWidth = height;
                _qText.BoundRectHeight = width;
            }
            PreviewRefresh();
        }

        private void paragraphSpacing1_ParagraphSpacingChanged(object sender,
            ParagraphSpacingArgs e)
        {
            if (_Load)
                return;
            // Only the property named in the event is copied; any other name just refreshes the
            // preview.
            switch (e.PropertyName)
            {
                case "LineSpacing":
                    _qText.LineSpacing = e.LineSpacing;
                    break;
                case "LineHeight":
                    _qText.LineHeight = e.LineHeight;
                    break;
                case "Multiple":
                    _qText.Multiple = e.Multiple;
                    break;
                case "LineSpacingBefore":
                    _qText.DotBeforePara = e.LineSpacingBefore;
                    break;
                case "LineSpacingAfter":
                    _qText.DotAfterPara = e.LineSpacingAfter;
                    break;
            }
            PreviewRefresh();
        }

        void CheckAlignmentEnable(bool enable, string para)
        {
            alignmentLCR.Enabled = enable;
            // "l" selects left and "c" selects center; every other string, null included, selects
            // right.
            alignmentLCR.SetButton(para == "l" ? TextAlignment.paraAlignLeft : para == "c" ? TextAlignment.paraAlignCenter : TextAlignment.paraAlignRight);
        }
    }
}
