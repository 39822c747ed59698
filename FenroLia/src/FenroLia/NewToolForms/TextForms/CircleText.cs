/*
 * Edits a CurvedText label object through a tabbed form. The constructor casts the base graphic to
 * CurvedText and wires the rotate timer. Load fills the alignment list, and Shown copies the
 * object's current values into the controls. Most control handlers then write their value straight
 * into _qText and call PreviewRefresh. Holding a rotate button runs a timer that shifts both arc
 * angles on each tick until the mouse is released. _Load and _Setting suppress write-back while
 * the controls are being filled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using QLabelSDK;
using LibView;
using LibView.Componet;
using FenroLia.NewToolForms.Componet;
using FenroLia.NewToolForms.Base;

namespace FenroLia.NewToolForms.TextForms
{
    public partial class CircleText : BaseObjectForm
    {
        /// <summary>
        /// 角度轉度所需，為 Π(PI)/180
        /// </summary>
        const double radians_to_degrees_offset = 0.017453292519943295;

        #region override function

        /// <summary>
        /// The base graphic is cast to CurvedText after the base constructor runs. A graphic of any
        /// other type throws InvalidCastException here.
        /// </summary>
        public CircleText(QLabelSDK.CurvedText text, PrintJob printjob)
            : base(text, printjob)
        {
            rm = new System.Resources.ResourceManager(typeof(CircleText));

            // Ticks every 60 ms but stays disabled until BtnRotate_MouseDown turns it on.
            PressRotateTimer = new Timer { Interval = 60, Enabled = false };

            InitializeComponent();

            _qText = (CurvedText)_Graphic;
            this.Icon = Icon.FromHandle(Properties.Resources.Text_07.GetHicon());
            PressRotateTimer.Tick += PressRotateTimer_Tick;
            GroupFont.Paint += base.Grp_Paint_238;
            GroupTextSetting.Paint += base.Grp_Paint_238;
        }

        private void CircleText_Load(object sender, EventArgs e)
        {
            // SetItems binds a DataSource, which raises SelectedIndexChanged. With _Load set, that
            // handler returns early instead of overwriting _qText.Alignment.
            _Load = true;

            SetItems();

            _Load = false;
        }

        #endregion

        #region private

        private void CircleText_Shown(object sender, EventArgs e)
        {
            // Blocks dataFormat_DataFormatChanged while the dataFormat properties below are
            // assigned, so those assignments are not copied back into _qText.
            _Setting = true;

            goLabelFontDialog.SetLogFont = BaseGlobal.ConvertToLOGFONT(_qText, this.CreateGraphics().DpiX);
            // The size box is filled only on the same condition that
            // goLabelFontDialog_GoLabelFontChanged later uses to read it.
            if (_qText.GFont.bTrueType || Environment.OSVersion.Version.Major >= 10)
            {
                goLabelFontDialog.CboSize.Text = _qText.Font.Size.ToString();
            }

            NumCharSapce.Value = (Decimal)_qText.TextSpace;
            // _Load is already false here, so this selection also passes through
            // CboTextAlign_SelectedIndexChanged and writes the same alignment back.
            CboTextAlign.SelectedValue = _qText.Alignment;
            NumThickness.Value = (Decimal)_qText.Stroke;
            ChkOuter.Checked = _qText.bOuterStroke;
            ChkInner.Checked = _qText.bInnerStroke;
            // The designer text is kept so the label can be rebuilt as "text value" on each scroll
            // without appending the number repeatedly.
            langSpeedText = label5.Text;
            label5.Text = String.Format("{0} {1}", label5.Text, trackBar1.Value);

            #region dataFormat Setting
            dataFormat.FormatType = _qText.FormatType;
            dataFormat.P1 = _qText.P1;
            dataFormat.P2 = _qText.P2;
            dataFormat.P3 = _qText.P3;
            dataFormat.P4 = _qText.P4;
            dataFormat.Culture = _qText.Culture;
            dataFormat.calendar = _qText.calendar;
            #endregion

            #region Init
            // Handlers are attached before Init, so any change that Init raises is also received.
            FilterReplace.FilterChange += FilterChange;
            FilterReplace.ReplaceChange += ReplaceChange;
            FilterReplace.Init(_qText.CharFilterRule, _qText.CharFilterData, _qText.ReplaceInfoItems);

            Truncate.TruncateChange += TruncateChange;
            Truncate.Init(_qText.CharTruncateRule);
            #endregion

            _Setting = false;

        }

        #region 文字屬性
        private void goLabelFontDialog_GoLabelFontChanged(object sender, GoLabelFontDialog.GoLabelFontDialogArgs e)
        {
            #region win10 或啟動windows函式
            // TrueType fonts, or Windows 10 and later, take a GDI font built from the typed size.
            // Otherwise the dialog's own font type decides between Font and GFont.
            if (_qText.GFont.bTrueType || Environment.OSVersion.Version.Major >= 10)
            {
                float fontSize;
                // If the size text does not parse, the font is left unchanged, but the preview is
                // still refreshed.
                if (float.TryParse(goLabelFontDialog.CboSize.Text, out fontSize))
                {
                    _qText.Font = new Font(e.Font.FontFamily, fontSize, e.Font.Style);
                }
            }
            #endregion
            #region 舊版 Font 1 2 4
            else
            {
                if (e.FontType == FontType.TrueType)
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
            #endregion

            PreviewRefresh();
        }

        private void NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown num = (NumericUpDown)sender;
            // The switch matches designer control names, so renaming a control silently stops its
            // value reaching _qText.
            switch (num.Name)
            {
                case "NumCharSapce":
                    _qText.TextSpace = (float)num.Value;
                    break;
                case "NumThickness":
                    _qText.Stroke = (float)num.Value;
                    break;
            }

            PreviewRefresh();
        }

        private void CboTextAlign_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Load)
            {
                return;
            }

            // SelectedValue holds the Value member of the bound anonymous items, which is a
            // TextAlignment.
            _qText.Alignment = (TextAlignment)CboTextAlign.SelectedValue;
            PreviewRefresh();
        }

        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            switch (chk.Name)
            {
                case "ChkOuter":
                    _qText.bOuterStroke = chk.Checked;
                    break;

                case "ChkInner":
                    _qText.bInnerStroke = chk.Checked;
                    break;
            }

            PreviewRefresh();
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            // Falls back to "Speed" if Scroll fires before Shown has stored the label text.
            label5.Text = String.Format("{0} {1}", langSpeedText ?? "Speed", trackBar1.Value);
        }

        #region 文字旋轉
        private enum RotateDirection
        {
            rotateLeft,
            rotateRight
        }

        private void BtnRotate_MouseDown(object sender, MouseEventArgs e)
        {
            switch (((Button)sender).Name)
            {
                case "BtnRotateLeft":
                    iDirection = RotateDirection.rotateLeft;
                    break;
                case "BtnRotateRight":
                    iDirection = RotateDirection.rotateRight;
                    break;
            }

            PressRotateTimer.Enabled = true;
        }

        private void PressRotateTimer_Tick(object sender, EventArgs e)
        {
            // The trackbar ranges from 1 to 20 degrees per tick and is converted to radians by the
            // constant. For example, a value of 5 at 60 ms is about 16.7 ticks per second, or
            // roughly 83 degrees per second.
            int rotate = trackBar1.Value;
            switch (iDirection)
            {
                case RotateDirection.rotateLeft:
                    //文字
                    _qText.curTopAngle -= radians_to_degrees_offset * rotate;
                    // Both angles move by the same amount, so the span between them is kept while
                    // the whole arc turns.
                    _qText.curBottomAngle -= radians_to_degrees_offset * rotate;
                    break;

                case RotateDirection.rotateRight:
                    //文字
                    _qText.curTopAngle += radians_to_degrees_offset * rotate;
                    _qText.curBottomAngle += radians_to_degrees_offset * rotate;
                    break;
            }

            PreviewRefresh();
        }

        private void BtnRotate_MouseUp(object sender, MouseEventArgs e)
        {
            // Stopping the timer is the only thing that ends a rotation started in MouseDown.
            PressRotateTimer.Enabled = false;
        }
        #endregion

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Restores -π/2 and π/2 (-90° and 90°), a span of π between the two angles.
            _qText.curTopAngle = -Math.PI / 2;
            _qText.curBottomAngle = Math.PI / 2;

            PreviewRefresh();
        }
        #endregion

        #region DataFormat

        private void dataFormat_DataFormatChanged(eFormatType type, string P1, string P2, string P3, string P4, string cul, string can)
        {
            // Ignores the events raised while Shown loads the current format into the control.
            if (_Setting)
            {
                return;
            }
            _qText.FormatType = type;
            _qText.P1 = P1;
            _qText.P2 = P2;
            _qText.P3 = P3;
            _qText.P4 = P4;
            _qText.Culture = cul;
            _qText.calendar = can;
            // The object's fields are updated first, so the preview and the data content refresh
            // work from the new format.
            TreeViewItemToData();
            PreviewRefresh();
            DataContentRefresh_By_ItemInfoList();
        }

        #endregion

        #region FIelds

        System.Resources.ResourceManager rm;

        #region 圓弧文字
        CurvedText _qText;
        #endregion

        #endregion

        #region SetItems

        void SetItems()
        {
            // Names come from resources and fall back to English when a key is missing. The combo
            // binds by name to the Name and Value members.
            _TextAlignItems = new System.Collections.ArrayList() {
                new { Name = BaseObjectRM.GetString("Left.Text") ?? "Left", Value = TextAlignment.Left },
                new { Name = BaseObjectRM.GetString("Center.Text") ?? "Center", Value = TextAlignment.Center },
                new { Name = BaseObjectRM.GetString("Right.Text") ?? "Right", Value = TextAlignment.Right }
            };

            CboTextAlign.DisplayMember = "Name";
            CboTextAlign.ValueMember = "Value";
            CboTextAlign.DataSource = _TextAlignItems;
            // Leaves nothing selected until Shown selects the object's alignment.
            CboTextAlign.SelectedIndex = -1;
        }

        #endregion

        System.Collections.ArrayList _TextAlignItems;
        /// <summary>
        /// _Load covers SetItems, and _Setting covers the value loading in Shown.
        /// </summary>
        bool _Load, _Setting;
        string langSpeedText;
        /// <summary>
        /// Set by BtnRotate_MouseDown and read on each PressRotateTimer tick.
        /// </summary>
        RotateDirection iDirection;
        #endregion
    }
}
