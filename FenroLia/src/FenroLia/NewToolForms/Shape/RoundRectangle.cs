/*
 * Edits a RoundRect shape in a dialog built on BaseShapeForm. The constructor builds the controls
 * and takes the shape from the base class's _GraphicShape. Load fills the combo lists and sets the
 * spinner limits while _Load mutes the handlers, and Shown then copies the shape's values into the
 * controls. From then on, each change handler writes its control's value straight back into the
 * shared RoundRect and calls PreviewRefresh. Lengths are stored on the shape in printer units and
 * shown in the spinners divided by Printer_DPI_Factor.
 */
using LibView;
using LibView.Componet;
using FenroLia.NewToolForms.Base;
using QLabelSDK;
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

namespace FenroLia.NewToolForms.Shape
{
    public class RoundRectangle : BaseShapeForm
    {
        ResourceManager rm;
        /// <summary>
        /// The shape under edit is the same object the base class holds, and every handler changes
        /// it in place rather than working on a copy.
        /// </summary>
        RoundRect _qRoundRect;
        /// <summary>
        /// True only for the length of the Load handler. The combo and spinner handlers return
        /// early while it is set, but the check box handler ignores it.
        /// </summary>
        bool _Load;
        /// <summary>
        /// Signs of the shape's original width and height are captured once in Shown and reapplied
        /// on every later width or height edit.
        /// </summary>
        bool _negative_W, _negative_H;

        private System.ComponentModel.IContainer components;
        private NumericUpDownWithUnit NumThickness;
        private NumericUpDownWithUnit NumWidth;
        private Label label2;
        private Label label1;
        private NumericUpDownWithUnit NumHeight;
        private Label label3;
        private Label label4;
        private ComboBox CboDashStyle;
        private CheckBox ChkDisplayBorder;
        private NumericUpDownWithUnit NumConerDiameter;
        private Label label5;
        private Label label7;
        private CheckBox ChkFillPattern;
        private ComboBox CboBrushColor;
        private Label label6;
        private ComboBox CboFillPattern;
        private GroupBox GrpSize;
        private GroupBox GrpFillPattern;
        private GroupBox GrpBorder;

        public RoundRectangle(RoundRect line, PrintJob printjob) : base(line, printjob)
        {
            rm = new ResourceManager(typeof(RoundRectangle));
            InitializeComponent();

            #region 初始化參數

            // All later reads and writes of the shape go through this reference.
            _qRoundRect = _GraphicShape as RoundRect;
            Icon = Icon.FromHandle(FenroLia.Properties.Resources.Shape_07.GetHicon());
            // Event of GroupBox
            GrpSize.Paint += base.Grp_Paint_238;
            GrpBorder.Paint += base.Grp_Paint_238;
            GrpFillPattern.Paint += base.Grp_Paint_238;

            #endregion 初始化參數
        }

        #region WinForm 事件

        private void ObliqueLine_Load(object sender, EventArgs e)
        {
            // Setting limits and data sources fires ValueChanged and SelectedIndexChanged; the
            // flag stops those handlers from writing defaults back into the shape.
            _Load = true; //Void Combo Editor Trigger

            // This must run before Shown, because Shown selects entries by SelectedValue, which
            // needs the data sources and ValueMember already in place.
            SetItems();

            // Label size is converted with the printer DPI factor so the width and height ceilings
            // match the label's printable extent.
            int labelW = (int)(printjob.Setup.LabelWidth * Printer_DPI_Factor);
            int labelH = (int)(printjob.Setup.LabelLength * Printer_DPI_Factor);
            // Width is capped by the label width and height by the label length. For example,
            // LabelWidth 50 with a factor of 8 passes 400 as the ceiling.
            BaseGlobal.SetUpDownLimitMM(NumWidth, 1, labelW, Printer_DPI_Factor, 3);
            BaseGlobal.SetUpDownLimitMM(NumHeight, 1, labelH, Printer_DPI_Factor, 3);
            // Thickness and corner size get a fixed range of 1 to 99, independent of the label.
            BaseGlobal.SetUpDownLimitMM(NumThickness, 1, 99, Printer_DPI_Factor, 3);
            BaseGlobal.SetUpDownLimitMM(NumConerDiameter, 1, 99, Printer_DPI_Factor, 3);

            _Load = false;
        }

        /// <summary>
        /// Values are loaded in Shown, after Load has cleared the guard flag, so each assignment
        /// flows through the change handlers and refreshes the preview.
        /// </summary>
        private void ObliqueLine_Shown(object sender, EventArgs e)
        {
            // For example, a Width of -160 with a factor of 8 gives -20, so _negative_W becomes
            // true and the spinner receives 20.
            decimal width = (decimal)(_qRoundRect.Width / Printer_DPI_Factor);
            _negative_W = Math.Sign(width) < 0;
            // A negative width is kept as a mirrored extent: the sign is stored here and the
            // spinner only ever shows the magnitude, so a shape drawn right-to-left keeps its
            // direction after editing.
            width = _negative_W ? Math.Abs(width) : width;
            BaseGlobal.CheckUpDownValue(NumWidth, width);

            decimal height = (decimal)(_qRoundRect.Height / Printer_DPI_Factor);
            _negative_H = Math.Sign(height) < 0;
            height = _negative_H ? Math.Abs(height) : height;
            BaseGlobal.CheckUpDownValue(NumHeight, height);

            // Setting the check boxes here also runs CheckBox_CheckedChanged, which enables or
            // disables the related labels and controls.
            ChkDisplayBorder.Checked = _qRoundRect.bStroke;
            // This assignment raises SelectedIndexChanged, which writes the same value back to the
            // shape and refreshes the preview.
            CboDashStyle.SelectedValue = _qRoundRect.DashStyle;

            decimal thickness = (decimal)(_qRoundRect.Stroke / Printer_DPI_Factor);
            BaseGlobal.CheckUpDownValue(NumThickness, thickness);

            // The corner spinner both shows and edits ArcRadius, so the value round-trips through
            // the same field.
            decimal conerRadius = (decimal)(_qRoundRect.ArcRadius / Printer_DPI_Factor);
            BaseGlobal.CheckUpDownValue(NumConerDiameter, conerRadius);

            ChkFillPattern.Checked = _qRoundRect.bFill;
            CboFillPattern.SelectedValue = _qRoundRect.Style;

            // Any non-zero background value maps to the entry with value 1; zero maps to the entry
            // with value 0.
            int brushcolor = _qRoundRect.iBackground_color > 0 ? 1 : 0;
            CboBrushColor.SelectedValue = brushcolor;
        }
        #endregion WinForm 事件

        #region Control Event

        /// <summary>
        /// One handler serves all three combo boxes and dispatches on the control's Name, so the
        /// case strings must match the Name values set in InitializeComponent.
        /// </summary>
        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Load) { return; }//Void Event Trigger

            ComboBox ctl = (ComboBox)sender;

            switch (ctl.Name)
            {
                case "CboDashStyle":
                    _qRoundRect.DashStyle = (DashStyle)CboDashStyle.SelectedValue;
                    break;

                case "CboFillPattern":
                    _qRoundRect.Style = (HatchStyle)ctl.SelectedValue;
                    break;

                case "CboBrushColor":
                    // SelectedValue is a boxed int from the item list, so it must be unboxed as
                    // int before the uint conversion; a direct uint cast would throw.
                    _qRoundRect.iBackground_color = (uint)(int)ctl.SelectedValue;
                    break;
            }
            // The preview is refreshed after every unguarded selection change, even if no case
            // matched.
            PreviewRefresh();
        }

        /// <summary>
        /// Owner-draw handler that shows each dash style as a sample line across the vertical
        /// middle of its item. For example, bounds with Y 20 and Height 16 draw the line at y 28.
        /// </summary>
        private void CboDashStyle_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Index -1 is drawn for an empty selection; there is no item to render, so nothing is
            // painted.
            if (e.Index == -1) { return; }

            e.DrawBackground();
            System.Drawing.Rectangle Rect = e.Bounds;

            object item = CboDashStyle.Items[e.Index];
            // Items are anonymous objects from SetItems, so Value is read by reflection; both
            // lists must keep a property named Value.
            DashStyle type = (DashStyle)item.GetType().GetProperty("Value").GetValue(item, null);

            Pen pen = new Pen(Color.Black, 2);
            pen.DashStyle = type;
            e.Graphics.DrawLine(pen, Rect.X, Rect.Y + Rect.Height / 2, Rect.X + Rect.Width, Rect.Y + Rect.Height / 2);
        }

        /// <summary>
        /// Owner-draw handler that shows each hatch style as a filled swatch instead of its name
        /// alone.
        /// </summary>
        private void CboFillPattern_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index == -1) { return; }

            e.DrawBackground();
            object item = CboFillPattern.Items[e.Index];
            HatchStyle patternStyle = (HatchStyle)item.GetType().GetProperty("Value").GetValue(item, null);

            // The background turns grey when the control is disabled, giving the pattern swatch a
            // disabled look.
            HatchBrush brush = new HatchBrush(patternStyle, Color.Black, CboFillPattern.Enabled ? Color.White : Color.Gainsboro);
            // Only the enabled swatch is inset by 2 pixels on each side, leaving the selection
            // highlight visible around it.
            System.Drawing.Rectangle Rect = CboFillPattern.Enabled ? System.Drawing.Rectangle.Inflate(e.Bounds, -2, -2) : e.Bounds;
            e.Graphics.FillRectangle(brush, Rect);
        }

        /// <summary>
        /// This handler has no load guard, so it also runs while the form is being populated from
        /// the shape.
        /// </summary>
        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Dispatches on Name in the same way as the combo handler.
            CheckBox ctl = (CheckBox)sender;
            string name = ctl.Name;
            switch (name)
            {
                case "ChkDisplayBorder":
                    _qRoundRect.bStroke = ctl.Checked;
                    // Each chained assignment enables or disables a caption and its control
                    // together with the check box state.
                    label2.Enabled = NumThickness.Enabled = ctl.Checked;
                    label4.Enabled = CboDashStyle.Enabled = ctl.Checked;
                    // The corner size is grouped with the border settings, so it is disabled
                    // whenever the border is off.
                    label5.Enabled = NumConerDiameter.Enabled = ctl.Checked;
                    break;

                case "ChkFillPattern":
                    _qRoundRect.bFill = ctl.Checked;
                    // The fill pattern and brush color controls follow the fill check box the same
                    // way the border controls follow theirs.
                    label7.Enabled = CboFillPattern.Enabled = ctl.Checked;
                    label6.Enabled = CboBrushColor.Enabled = ctl.Checked;
                    break;
            }
            PreviewRefresh();
        }

        /// <summary>
        /// Each spinner value is multiplied by Printer_DPI_Factor, which reverses the division done
        /// in Shown.
        /// </summary>
        private void NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (_Load) { return; }//Void Event Trigger

            NumericUpDown ctl = (NumericUpDown)sender;

            switch (ctl.Name)
            {
                case "NumWidth":
                    // Reapplies the sign captured when the dialog was shown; without it, editing
                    // the width of a mirrored shape would flip it to the other side of its anchor.
                    _qRoundRect.Width = _negative_W ? -((float)ctl.Value * Printer_DPI_Factor) : (float)ctl.Value * Printer_DPI_Factor;
                    break;

                case "NumHeight":
                    // Same as width: the stored sign of the original height is put back so the
                    // shape keeps its direction.
                    _qRoundRect.Height = _negative_H ? -((float)ctl.Value * Printer_DPI_Factor) : (float)ctl.Value * Printer_DPI_Factor;
                    break;

                case "NumThickness":
                    // Thickness is kept as a float and is not rounded, unlike the corner size
                    // below.
                    _qRoundRect.Stroke = (float)ctl.Value * Printer_DPI_Factor;
                    break;

                case "NumConerDiameter":
                    // Rounded to whole printer dots, so a value such as 1.7 dots becomes 2.
                    _qRoundRect.ArcRadius = (int)Math.Round((float)ctl.Value * Printer_DPI_Factor);
                    break;
            }
            PreviewRefresh();
        }

        #endregion Control Event

        /// <summary>
        /// Disposes the designer's component container before handing off to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Init

        /// <summary>
        /// Builds the data sources for the three combo boxes. Load calls it while _Load is set, so
        /// binding and the reset to index -1 do not reach the shape.
        /// </summary>
        void SetItems()
        {
            // Custom is excluded because it needs a user-defined dash pattern that this list
            // cannot supply.
            var dashStyles = Enum.GetNames(typeof(DashStyle))
                                 .Cast<string>()
                                 .Where(x => x != "Custom")
                                 .Select(y => new { Name = y, Value = (DashStyle)Enum.Parse(typeof(DashStyle), y) })
                                 .ToList();
            // DisplayMember and ValueMember are set before DataSource so that the binding uses
            // them from the start.
            CboDashStyle.DisplayMember = "Name";
            CboDashStyle.ValueMember = "Value";
            CboDashStyle.DataSource = dashStyles;
            // No item is selected until Shown assigns the shape's value.
            CboDashStyle.SelectedIndex = -1;

            // Min, Max and Cross are aliases sharing values with other hatch styles, so they are
            // dropped to avoid duplicate entries.
            var textures = Enum.GetNames(typeof(HatchStyle))
                                .Cast<string>()
                                .Where(x => x != "Min" && x != "Cross" && x != "Max")
                                .Select(y => new { Name = y, Value = (HatchStyle)Enum.Parse(typeof(HatchStyle), y) })
                                .ToList();
            CboFillPattern.DisplayMember = "Name";
            CboFillPattern.ValueMember = "Value";
            CboFillPattern.DataSource = textures;
            CboFillPattern.SelectedIndex = -1;

            CboBrushColor.DisplayMember = "Name";
            CboBrushColor.ValueMember = "Value";
            // Falls back to the English name when the resource string is missing.
            CboBrushColor.DataSource = new ArrayList() { new { Name = BaseShapeForm.BaseShapeRM.GetString("White.Text") ?? "White",  Value = 1 }, new  { Name = BaseShapeForm.BaseShapeRM.GetString("Black.Text") ?? "Black",  Value = 0 } };
            CboBrushColor.SelectedIndex = -1;
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates, lays out and localizes the controls and wires every change and draw handler. It
        /// also attaches the Load and Shown handlers, which run in that order and fill the
        /// controls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoundRectangle));
            this.NumThickness = new NumericUpDownWithUnit();
            this.NumWidth = new NumericUpDownWithUnit();
            this.label2 = new Label();
            this.label1 = new Label();
            this.NumHeight = new NumericUpDownWithUnit();
            this.label3 = new Label();
            this.label4 = new Label();
            this.CboDashStyle = new ComboBox();
            this.ChkDisplayBorder = new CheckBox();
            this.label5 = new Label();
            this.NumConerDiameter = new NumericUpDownWithUnit();
            this.ChkFillPattern = new CheckBox();
            this.CboBrushColor = new ComboBox();
            this.label6 = new Label();
            this.CboFillPattern = new ComboBox();
            this.label7 = new Label();
            this.GrpSize = new GroupBox();
            this.GrpBorder = new GroupBox();
            this.GrpFillPattern = new GroupBox();
            this.panelEx1.SuspendLayout();
            this.PanelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumConerDiameter)).BeginInit();
            this.GrpSize.SuspendLayout();
            this.GrpBorder.SuspendLayout();
            this.GrpFillPattern.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.GrpFillPattern);
            this.panelEx1.Controls.Add(this.GrpBorder);
            this.panelEx1.Controls.Add(this.GrpSize);
            resources.ApplyResources(this.panelEx1, "panelEx1");
            // 
            // PanelBottom
            // 
            resources.ApplyResources(this.PanelBottom, "PanelBottom");
            // 
            // NumThickness
            // 
            resources.ApplyResources(this.NumThickness, "NumThickness");
            this.NumThickness.Name = "NumThickness";
            this.NumThickness.Units = Units.MM;
            this.NumThickness.ValueChanged += new EventHandler(this.NumericUpDown_ValueChanged);
            // 
            // NumWidth
            // 
            resources.ApplyResources(this.NumWidth, "NumWidth");
            this.NumWidth.Name = "NumWidth";
            this.NumWidth.Units = Units.MM;
            this.NumWidth.ValueChanged += new EventHandler(this.NumericUpDown_ValueChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // NumHeight
            // 
            resources.ApplyResources(this.NumHeight, "NumHeight");
            this.NumHeight.Name = "NumHeight";
            this.NumHeight.Units = Units.MM;
            this.NumHeight.ValueChanged += new EventHandler(this.NumericUpDown_ValueChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // CboDashStyle
            // 
            this.CboDashStyle.DrawMode = DrawMode.OwnerDrawVariable;
            this.CboDashStyle.DropDownHeight = 180;
            this.CboDashStyle.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CboDashStyle.DropDownWidth = 180;
            resources.ApplyResources(this.CboDashStyle, "CboDashStyle");
            this.CboDashStyle.FormattingEnabled = true;
            this.CboDashStyle.Name = "CboDashStyle";
            this.CboDashStyle.DrawItem += new DrawItemEventHandler(this.CboDashStyle_DrawItem);
            this.CboDashStyle.SelectedIndexChanged += new EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // ChkDisplayBorder
            // 
            resources.ApplyResources(this.ChkDisplayBorder, "ChkDisplayBorder");
            this.ChkDisplayBorder.Name = "ChkDisplayBorder";
            this.ChkDisplayBorder.UseVisualStyleBackColor = true;
            this.ChkDisplayBorder.CheckedChanged += new EventHandler(this.CheckBox_CheckedChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // NumConerDiameter
            // 
            resources.ApplyResources(this.NumConerDiameter, "NumConerDiameter");
            this.NumConerDiameter.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.NumConerDiameter.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumConerDiameter.Name = "NumConerDiameter";
            this.NumConerDiameter.Units = Units.MM;
            this.NumConerDiameter.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumConerDiameter.ValueChanged += new EventHandler(this.NumericUpDown_ValueChanged);
            // 
            // ChkFillPattern
            // 
            resources.ApplyResources(this.ChkFillPattern, "ChkFillPattern");
            this.ChkFillPattern.Name = "ChkFillPattern";
            this.ChkFillPattern.UseVisualStyleBackColor = true;
            this.ChkFillPattern.CheckedChanged += new EventHandler(this.CheckBox_CheckedChanged);
            // 
            // CboBrushColor
            // 
            this.CboBrushColor.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.CboBrushColor, "CboBrushColor");
            this.CboBrushColor.FormattingEnabled = true;
            this.CboBrushColor.Name = "CboBrushColor";
            this.CboBrushColor.SelectedIndexChanged += new EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // CboFillPattern
            // 
            this.CboFillPattern.DrawMode = DrawMode.OwnerDrawVariable;
            this.CboFillPattern.DropDownHeight = 180;
            this.CboFillPattern.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CboFillPattern.DropDownWidth = 180;
            resources.ApplyResources(this.CboFillPattern, "CboFillPattern");
            this.CboFillPattern.FormattingEnabled = true;
            this.CboFillPattern.Name = "CboFillPattern";
            this.CboFillPattern.DrawItem += new DrawItemEventHandler(this.CboFillPattern_DrawItem);
            this.CboFillPattern.SelectedIndexChanged += new EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // GrpSize
            // 
            this.GrpSize.Controls.Add(this.label1);
            this.GrpSize.Controls.Add(this.NumWidth);
            this.GrpSize.Controls.Add(this.label3);
            this.GrpSize.Controls.Add(this.NumHeight);
            resources.ApplyResources(this.GrpSize, "GrpSize");
            this.GrpSize.Name = "GrpSize";
            this.GrpSize.TabStop = false;
            // 
            // GrpBorder
            // 
            this.GrpBorder.Controls.Add(this.ChkDisplayBorder);
            this.GrpBorder.Controls.Add(this.label2);
            this.GrpBorder.Controls.Add(this.NumThickness);
            this.GrpBorder.Controls.Add(this.label4);
            this.GrpBorder.Controls.Add(this.CboDashStyle);
            this.GrpBorder.Controls.Add(this.label5);
            this.GrpBorder.Controls.Add(this.NumConerDiameter);
            resources.ApplyResources(this.GrpBorder, "GrpBorder");
            this.GrpBorder.Name = "GrpBorder";
            this.GrpBorder.TabStop = false;
            // 
            // GrpFillPattern
            // 
            this.GrpFillPattern.Controls.Add(this.ChkFillPattern);
            this.GrpFillPattern.Controls.Add(this.CboFillPattern);
            this.GrpFillPattern.Controls.Add(this.label6);
            this.GrpFillPattern.Controls.Add(this.label7);
            this.GrpFillPattern.Controls.Add(this.CboBrushColor);
            resources.ApplyResources(this.GrpFillPattern, "GrpFillPattern");
            this.GrpFillPattern.Name = "GrpFillPattern";
            this.GrpFillPattern.TabStop = false;
            // 
            // RoundRectangle
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "RoundRectangle";
            this.Load += new EventHandler(this.ObliqueLine_Load);
            this.Shown += new EventHandler(this.ObliqueLine_Shown);
            this.panelEx1.ResumeLayout(false);
            this.PanelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NumThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumConerDiameter)).EndInit();
            this.GrpSize.ResumeLayout(false);
            this.GrpSize.PerformLayout();
            this.GrpBorder.ResumeLayout(false);
            this.GrpBorder.PerformLayout();
            this.GrpFillPattern.ResumeLayout(false);
            this.GrpFillPattern.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
