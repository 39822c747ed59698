/*
 * Edits a QLabelSDK.Ellipse's size, border and fill through millimetre spinners, combos and
 * checkboxes, converting with Printer_DPI_Factor between spinner millimetres and the shape's
 * stored values. Load fills the combo lists and sets the spinner limits while _Load is raised.
 * Shown then copies the shape's values into the controls. After that, each control change writes
 * straight back into the shape and calls PreviewRefresh. The sign of the width and height is
 * remembered at Shown, so editing a magnitude keeps its original direction.
 */
using LibView;
using LibView.Componet;
using FenroLia.Properties;
using QLabelSDK;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace FenroLia.NewToolForms.Shape
{
    public partial class Ellipse : FenroLia.NewToolForms.Base.BaseShapeForm
    {
        /// <summary>
        /// Looks up this form's localized colour names; the English name is used when a lookup
        /// returns null.
        /// </summary>
        System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(Ellipse));

        /// <summary>
        /// The shape being edited; every handler writes into it directly.
        /// </summary>
        QLabelSDK.Ellipse _qEllipse;

        /// <summary>
        /// True only while ObliqueLine_Load runs, so the combo and spinner handlers skip write-back
        /// while data sources and limits are set; the checkbox handler ignores it.
        /// </summary>
        bool _Load;
        /// <summary>
        /// Set in Shown when the stored width or height is negative; the spinner shows the
        /// magnitude and the value handler re-applies the sign. For example, with a factor of 8, a
        /// width of -40 shows as 5, and editing to 6 stores -48.
        /// </summary>
        bool _negative_W;
        bool _negative_H;

        #region Constructor

        public Ellipse(QLabelSDK.Ellipse line, PrintJob printjob)
            : base(line, printjob)
        {
            InitializeComponent();
            // Reads the shape back from the base class field as an Ellipse so the handlers can
            // reach its ellipse members.
            _qEllipse = (QLabelSDK.Ellipse)_GraphicShape;

            Icon = System.Drawing.Icon.FromHandle(Resources.Shape_06.GetHicon());

            // All three group boxes share one custom paint handler.
            GrpSize.Paint += new PaintEventHandler(this.Grp_Paint_238);
            GrpBorder.Paint += new PaintEventHandler(this.Grp_Paint_238);
            GrpFillPattern.Paint += new PaintEventHandler(this.Grp_Paint_238);
        }
        #endregion Constructor
        #region Event
        private void ObliqueLine_Load(object sender, EventArgs e)
        {
            _Load = true;
            SetItems();
            // Label width and length times the factor give the spinners' upper limits for width
            // and height.
            int maxW = (int)(printjob.Setup.LabelWidth * Printer_DPI_Factor);
            int maxH = (int)(printjob.Setup.LabelLength * Printer_DPI_Factor);
            BaseGlobal.SetUpDownLimitMM(NumWidth, 1, maxW, Printer_DPI_Factor, 3);
            BaseGlobal.SetUpDownLimitMM(NumHeight, 1, maxH, Printer_DPI_Factor, 3);
            BaseGlobal.SetUpDownLimitMM(NumThickness, 1, 99, Printer_DPI_Factor, 3);
            _Load = false;
        }
        /// <summary>
        /// Runs after Load, so the lists and limits already exist; with _Load now false, these
        /// assignments fire the handlers, which write the converted values back into the shape.
        /// </summary>
        private void ObliqueLine_Shown(object sender, EventArgs e)
        {
            //Width
            decimal d_W = (decimal)(_qEllipse.Width / Printer_DPI_Factor);
            _negative_W = Math.Sign(d_W) < 0 ? true : false;
            d_W = _negative_W ? Math.Abs(d_W) : d_W;
            BaseGlobal.CheckUpDownValue(NumWidth, d_W);

            //Height
            decimal d_H = (decimal)(_qEllipse.Height / Printer_DPI_Factor);
            _negative_H = Math.Sign(d_H) < 0 ? true : false;
            d_H = _negative_H ? Math.Abs(d_H) : d_H;
            BaseGlobal.CheckUpDownValue(NumHeight, d_H);

            // Display border
            ChkDisplayBorder.Checked = _qEllipse.bStroke;
            //Border thickness
            CboDashStyle.SelectedValue = _qEllipse.DashStyle;
            // Thickness is converted the same way but gets no sign handling.
            decimal d = (decimal)(_qEllipse.Stroke / Printer_DPI_Factor);
            BaseGlobal.CheckUpDownValue(NumThickness, d);

            // Fill Pattern
            ChkFillPattern.Checked = _qEllipse.bFill;
            CboFillPattern.SelectedValue = _qEllipse.Style;
            // Zero selects the Black entry (Value 0) and any other value selects White (Value 1);
            // choosing White later stores 1.
            int iValueMember = _qEllipse.iBackground_color == 0 ? 0 : 1;
            CboBrushColor.SelectedValue = iValueMember;
        }

        /// <summary>
        /// One handler serves all three combos and dispatches on the control Name, so the case
        /// strings must match the designer names.
        /// </summary>
        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Load) return;

            ComboBox cbo = (ComboBox)sender;
            switch (cbo.Name)
            {
                case "CboDashStyle":
                    _qEllipse.DashStyle = (DashStyle)CboDashStyle.SelectedValue;
                    break;

                case "CboFillPattern":
                    _qEllipse.Style = (HatchStyle)cbo.SelectedValue;
                    break;

                case "CboBrushColor":
                    // SelectedValue is a boxed int from the anonymous item, so it must be unboxed
                    // to int before converting to uint; casting the object straight to uint would
                    // throw.
                    _qEllipse.iBackground_color = (uint)(int)cbo.SelectedValue;
                    break;
            }
            PreviewRefresh();
        }

        /// <summary>
        /// Each item is drawn as a 2-pixel black line through the vertical middle of its bounds in
        /// that item's dash style, on gray when the combo is disabled. Value is read by reflection
        /// because the items are anonymous types.
        /// </summary>
        private void CboDashStyle_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index == -1) return;

            e.DrawBackground();
            System.Drawing.Rectangle r1 = e.Bounds;

            Object _obj = CboDashStyle.Items[e.Index];
            DashStyle _csi = (DashStyle)_obj.GetType().GetProperty("Value").GetValue(_obj, null);
            Pen pen = new Pen(Color.Black, 2);
            pen.DashStyle = _csi;
            if (!CboDashStyle.Enabled)
            {
                e.Graphics.FillRectangle(new SolidBrush(Color.Gainsboro), e.Bounds);
            }
            //Draw line.
            e.Graphics.DrawLine(pen, r1.X, r1.Y + r1.Height / 2, r1.X + r1.Width, r1.Y + r1.Height / 2);
        }

        /// <summary>
        /// Each pattern is a black hatch on white, inset by 2 pixels per side when enabled; when
        /// disabled it fills the full bounds on gray.
        /// </summary>
        private void CboFillPattern_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index == -1) return;
            e.DrawBackground();
            Object _obj = CboFillPattern.Items[e.Index];
            HatchBrush brush = new HatchBrush((HatchStyle)_obj.GetType().GetProperty("Value").GetValue(_obj, null), Color.Black, CboFillPattern.Enabled ? Color.White : Color.Gainsboro);
            System.Drawing.Rectangle r1 = CboFillPattern.Enabled ? System.Drawing.Rectangle.Inflate(e.Bounds, -2, -2) : e.Bounds;
            e.Graphics.FillRectangle(brush, r1);
        }

        /// <summary>
        /// Sets the shape's border or fill flag and enables or disables that group's label and
        /// input pairs to match.
        /// </summary>
        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            switch (chk.Name)
            {
                case "ChkDisplayBorder":
                    _qEllipse.bStroke = chk.Checked;
                    label2.Enabled = NumThickness.Enabled = chk.Checked;
                    label4.Enabled = CboDashStyle.Enabled = chk.Checked;
                    break;

                case "ChkFillPattern":
                    _qEllipse.bFill = chk.Checked;
                    label7.Enabled = CboFillPattern.Enabled = chk.Checked;
                    label6.Enabled = CboBrushColor.Enabled = chk.Checked;
                    break;
            }
            PreviewRefresh();
        }

        /// <summary>
        /// Millimetres times the factor give the stored value; width and height are negated when
        /// their loaded value was negative.
        /// </summary>
        private void NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (_Load) return;
            NumericUpDown num = (NumericUpDown)sender;
            switch (num.Name)
            {
                case "NumWidth":
                    _qEllipse.Width = !_negative_W ? (float)((float)num.Value * Printer_DPI_Factor) : -((float)((float)num.Value * Printer_DPI_Factor));
                    break;

                case "NumHeight":
                    _qEllipse.Height = !_negative_H ? (float)((float)num.Value * Printer_DPI_Factor) : -((float)((float)num.Value * Printer_DPI_Factor));
                    break;

                case "NumThickness":
                    _qEllipse.Stroke = ((float)num.Value * Printer_DPI_Factor);
                    break;
            }
            PreviewRefresh();
        }

        /// <summary>
        /// Builds anonymous Name/Value lists; HatchStyle Min, Cross and Max share values with other
        /// members, so they are excluded to avoid duplicate entries. Setting SelectedIndex to -1
        /// clears the first item that binding selects, leaving the combo blank until Shown assigns
        /// a value.
        /// </summary>
        private void SetItems()
        {
            var d = Enum.GetNames(typeof(DashStyle))
                .Cast<string>()
                .Where(x => x != "Custom")
                .Select(y => new { Name = y, Value = (DashStyle)Enum.Parse(typeof(DashStyle), y) })
                .ToList();
            CboDashStyle.DisplayMember = "Name";
            CboDashStyle.ValueMember = "Value";
            CboDashStyle.DataSource = d;
            CboDashStyle.SelectedIndex = -1;

            var h = Enum.GetNames(typeof(HatchStyle))
                .Cast<string>()
                .Where(x => x != "Min" && x != "Cross" && x != "Max")
                .Select(y => new { Name = y, Value = (HatchStyle)Enum.Parse(typeof(HatchStyle), y) })
                .ToList();
            CboFillPattern.DisplayMember = "Name";
            CboFillPattern.ValueMember = "Value";
            CboFillPattern.DataSource = h;
            CboFillPattern.SelectedIndex = -1;

            // The values 1 and 0 match the mapping from iBackground_color that Shown uses.
            CboBrushColor.DisplayMember = "Name";
            CboBrushColor.ValueMember = "Value";
            CboBrushColor.DataSource = new ArrayList() {
                new { Name = rm.GetString("White") ?? "White", Value = 1 },
                new { Name = rm.GetString("Black") ?? "Black", Value = 0 }
            };
            CboBrushColor.SelectedIndex = -1;
        }
        #endregion Event
    }
}
