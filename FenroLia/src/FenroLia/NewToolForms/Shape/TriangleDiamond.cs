/*
 * Edits a VarShape that is drawn as a triangle or a diamond: its size, its border and its fill.
 * The constructor picks the title and icon from the ShapeType. Load fills the combo lists and sets
 * the numeric limits while _Load holds back the change handlers. Shown then copies the shape's
 * values into the controls, dividing by Printer_DPI_Factor and keeping the sign of width and
 * height apart from the magnitude shown. After that, every control change is written straight back
 * into _qVarShape, scaled by the same factor, and PreviewRefresh redraws the preview.
 */
#region using

using System;
using System.ComponentModel;
using System.Linq;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Windows.Forms;

using System.Reflection;

using LibView;
using LibView.Componet;

using FenroLia.NewToolForms.Base;
using QLabelSDK;

#endregion

namespace FenroLia.NewToolForms.Shape
{
    public class TriangleDiamond : BaseShapeForm
    {
        private ResourceManager rm = new ResourceManager(typeof(TriangleDiamond));

        /// <summary>
        /// Same object as the base's _GraphicShape, so every handler edits the shape in place and
        /// there is no separate apply step.
        /// </summary>
        private VarShape _qVarShape = null;

        /// <summary>
        /// Set only during ObliqueLine_Load so that binding DataSource and setting limits do not
        /// fire handlers that write half-initialised values into the shape.
        /// </summary>
        private bool _Load = false;
        /// <summary>
        /// Width and height may be stored negative, but the up-down controls show only the
        /// magnitude; these flags keep the sign so it can be put back on write.
        /// </summary>
        private bool _negative_W = false;
        private bool _negative_H = false;

        public TriangleDiamond(VarShape line, PrintJob printjob) : base(line, printjob) 
        {
            InitializeComponent();
            
            _qVarShape = _GraphicShape as VarShape;
            if (_qVarShape.ShapeType == ShapeType.Shape_Diamond)
            {
                this.Text = BaseShapeRM.GetString("Diamond.Text") ?? "Diamond";
                this.Icon = Icon.FromHandle(FenroLia.Properties.Resources.Shape_09.GetHicon());
            }
            else
            {
                this.Text = BaseShapeRM.GetString("Triangle.Text") ?? "Triangle";
                this.Icon = Icon.FromHandle(FenroLia.Properties.Resources.Shape_08.GetHicon());
            }
           
            // All three group boxes share the base's Grp_Paint_238 paint handler.
            GrpSize.Paint += new PaintEventHandler(Grp_Paint_238);
            GrpBorder.Paint += new PaintEventHandler(Grp_Paint_238);
            GrpFillPattern.Paint += new PaintEventHandler(Grp_Paint_238);
        }

        private void ObliqueLine_Load(object sender, EventArgs e)
        {
            _Load = true;

            SetItems();

            // Upper limits come from the label's width and length multiplied by Printer_DPI_Factor
            // and truncated to int; the lower limit is 1.
            int iWidth = (int)(printjob.Setup.LabelWidth * Printer_DPI_Factor);
            int iLength = (int)(printjob.Setup.LabelLength * Printer_DPI_Factor);
            NumWidth.SetUpDownLimitMM(1, iWidth, Printer_DPI_Factor, 3);
            NumHeight.SetUpDownLimitMM(1, iLength, Printer_DPI_Factor, 3);
            NumThickness.SetUpDownLimitMM(1, 99, Printer_DPI_Factor, 3);

            _Load = false;
        }

        /// <summary>
        /// Runs after Load, with _Load already false, so each assignment below that changes a
        /// control fires its handler, which writes the value back and refreshes the preview.
        /// </summary>
        private void ObliqueLine_Shown(object sender, EventArgs e)
        {
            decimal value = (decimal)(_qVarShape.Width / Printer_DPI_Factor);
            // Example: if Printer_DPI_Factor were 8 and Width were -40, value is -5, _negative_W
            // becomes true and the control shows 5.
            _negative_W = Math.Sign(value) < 0;
            value = _negative_W ? Math.Abs(value) : value;
            NumWidth.CheckUpDownValue(value);

            value = (decimal)(_qVarShape.Height / Printer_DPI_Factor);
            _negative_H = Math.Sign(value) < 0;
            value = _negative_H ? Math.Abs(value) : value;
            NumHeight.CheckUpDownValue(value);

            ChkDisplayBorder.Checked = _qVarShape.bStroke;
            CboDashStyle.SelectedValue = _qVarShape.DashStyle;
            value = (decimal)(_qVarShape.Stroke / Printer_DPI_Factor);
            NumThickness.CheckUpDownValue(value);

            ChkFillPattern.Checked = _qVarShape.bFill;
            CboFillPattern.SelectedValue = _qVarShape.Style;
            // Any non-zero colour maps to 1, the White entry; only 0 selects Black.
            int _value = _qVarShape.iBackground_color == 0 ? 0 : 1;
            CboBrushColor.SelectedValue = _value;
        }

        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Assigning DataSource in SetItems fires this event, and is skipped here.
            if (_Load) return;

            ComboBox cbo = (ComboBox)sender;
            // Dispatch goes by the control's Name string, so renaming a control in the designer
            // silently stops its updates.
            switch (cbo.Name)
            {
                case "CboDashStyle":
                    _qVarShape.DashStyle = (DashStyle)CboDashStyle.SelectedValue;
                break;

                case "CboFillPattern":
                    _qVarShape.Style = (HatchStyle)cbo.SelectedValue;
                break;

                case "CboBrushColor":
                    // SelectedValue holds a boxed int, so it must be unboxed as int before the
                    // cast to uint; unboxing straight to uint would throw.
                    _qVarShape.iBackground_color = (uint)(int)cbo.SelectedValue;
                break;
            }

            PreviewRefresh();
        }

        private void CboDashStyle_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Index is -1 when there is no item to draw, such as an empty selection.
            if (e.Index == -1) return;

            e.DrawBackground();

            System.Drawing.Rectangle rectangle = e.Bounds;
            object item = CboDashStyle.Items[e.Index];
            // Items are anonymous-type objects built in SetItems, so the Value property is read
            // through reflection.
            DashStyle value = (DashStyle)item.GetType().GetProperty("Value").GetValue(item, null);

            using (Pen tmp = new Pen(Color.Black, 2))
            {
                tmp.DashStyle = value;
                e.Graphics.DrawLine(tmp, rectangle.X, rectangle.Y + rectangle.Height / 2, rectangle.X + rectangle.Width, rectangle.Y + rectangle.Height / 2);
            }
        }

        private void CboFillPattern_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index == -1) return;

            e.DrawBackground();

            object item = CboFillPattern.Items[e.Index];
            HatchStyle value = (HatchStyle)item.GetType().GetProperty("Value").GetValue(item, null);

            HatchBrush tmp = new HatchBrush(value, Color.Black, CboFillPattern.Enabled ? Color.White : Color.Gainsboro);
            // When enabled, the swatch is shrunk by 2 pixels on each side to leave a margin; when
            // disabled, it fills the whole item with a Gainsboro background.
            System.Drawing.Rectangle itembound = (CboFillPattern.Enabled ) ? System.Drawing.Rectangle.Inflate(e.Bounds, -2, -2) : e.Bounds;
            e.Graphics.FillRectangle(tmp, itembound);
        }

        /// <summary>
        /// Besides storing the flag, this enables or disables the controls that depend on it, so
        /// thickness and style cannot be edited while the border is off.
        /// </summary>
        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox sndr = (CheckBox)sender;
            string name = sndr.Name;
            switch (name)
            {
                case "ChkDisplayBorder":
                    _qVarShape.bStroke = sndr.Checked;

                    LblThickness.Enabled = NumThickness.Enabled = sndr.Checked;
                    LblBorderStyle.Enabled = CboDashStyle.Enabled = sndr.Checked;
                break;

                case "ChkFillPattern":
                    _qVarShape.bFill = sndr.Checked;

                    label7.Enabled = CboFillPattern.Enabled = sndr.Checked;
                    label6.Enabled = CboBrushColor.Enabled = sndr.Checked;
                break;
            }

            PreviewRefresh();
        }

        private void NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (_Load) return;

            NumericUpDown num = (NumericUpDown)sender;

            switch (num.Name)
            {
                case "NumWidth":
                    // Puts back the sign saved in Shown. With a factor of 8 and _negative_W true,
                    // entering 6 stores -48.
                    _qVarShape.Width = _negative_W ? -(float)num.Value * Printer_DPI_Factor : (float)num.Value * Printer_DPI_Factor;
                break;

                case "NumHeight":
                    _qVarShape.Height = _negative_H ? -(float)num.Value * Printer_DPI_Factor : (float)num.Value * Printer_DPI_Factor;
                break;

                case "NumThickness":
                    _qVarShape.Stroke = (float)num.Value * Printer_DPI_Factor;
                break;
            }

            PreviewRefresh();
        }

        private void SetItems()
        {
            // Custom is left out because that dash style needs a dash pattern that this form never
            // supplies.
            var DashStyleSource = Enum.GetNames(typeof(DashStyle))
                                  .Cast<string>()
                                  .Where(x => x != "Custom")
                                  .Select(y => new { Name = y, Value = (DashStyle)Enum.Parse(typeof(DashStyle), y) })
                                  .ToList();

            CboDashStyle.DisplayMember = "Name";
            CboDashStyle.ValueMember = "Value";
            CboDashStyle.DataSource = DashStyleSource;
            // Clearing the selection leaves the choice to Shown, which sets it from the shape.
            CboDashStyle.SelectedIndex = -1;

            // Min, Cross and Max are alias names that share their values with other HatchStyle
            // members, so dropping them keeps one entry per pattern.
            var HatchStyleSource = Enum.GetNames(typeof(HatchStyle))
                                    .Cast<string>()
                                    .Where(x => x != "Min" && x != "Cross" && x != "Max" )
                                    .Select(y => new { Name = y, Value = (HatchStyle)Enum.Parse(typeof(HatchStyle), y) })
                                    .ToList(); ;
            
            CboFillPattern.DisplayMember = "Name";
            CboFillPattern.ValueMember = "Value";
            CboFillPattern.DataSource = HatchStyleSource;
            CboFillPattern.SelectedIndex = -1;

            CboBrushColor.DisplayMember = "Name";
            CboBrushColor.ValueMember = "Value";
            // The values match the mapping in Shown: White is 1 and Black is 0, and the value
            // chosen is stored in iBackground_color.
            CboBrushColor.DataSource = new ArrayList { new { Name = BaseShapeRM.GetString("White.Text") ?? "White" , Value = 1}, 
                                                       new { Name = BaseShapeRM.GetString("Black.Text") ?? "Black" , Value = 0 } };
            CboBrushColor.SelectedIndex = -1;
        }

        /// <summary>
        /// Disposes the designer's component container before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TriangleDiamond));
            this.NumThickness = new LibView.Componet.NumericUpDownWithUnit();
            this.NumWidth = new LibView.Componet.NumericUpDownWithUnit();
            this.LblThickness = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.NumHeight = new LibView.Componet.NumericUpDownWithUnit();
            this.label2 = new System.Windows.Forms.Label();
            this.LblBorderStyle = new System.Windows.Forms.Label();
            this.CboDashStyle = new System.Windows.Forms.ComboBox();
            this.ChkDisplayBorder = new System.Windows.Forms.CheckBox();
            this.ChkFillPattern = new System.Windows.Forms.CheckBox();
            this.CboBrushColor = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.CboFillPattern = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.GrpSize = new System.Windows.Forms.GroupBox();
            this.GrpBorder = new System.Windows.Forms.GroupBox();
            this.GrpFillPattern = new System.Windows.Forms.GroupBox();
            this.panelEx1.SuspendLayout();
            this.PanelBottom.SuspendLayout();
            this.NumThickness.BeginInit();
            this.NumWidth.BeginInit();
            this.NumHeight.BeginInit();
            this.GrpSize.SuspendLayout();
            this.GrpBorder.SuspendLayout();
            this.GrpFillPattern.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.ChkDisplayBorder);
            this.panelEx1.Controls.Add(this.GrpFillPattern);
            this.panelEx1.Controls.Add(this.LblBorderStyle);
            this.panelEx1.Controls.Add(this.GrpBorder);
            this.panelEx1.Controls.Add(this.GrpSize);
            this.panelEx1.Controls.Add(this.CboDashStyle);
            resources.ApplyResources(this.panelEx1, "panelEx1");
            // 
            // NumThickness
            // 
            resources.ApplyResources(this.NumThickness, "NumThickness");
            this.NumThickness.Name = "NumThickness";
            this.NumThickness.Units = LibView.Componet.Units.mm;
            this.NumThickness.ValueChanged += new System.EventHandler(this.NumericUpDown_ValueChanged);
            // 
            // NumWidth
            // 
            resources.ApplyResources(this.NumWidth, "NumWidth");
            this.NumWidth.Name = "NumWidth";
            this.NumWidth.Units = LibView.Componet.Units.mm;
            this.NumWidth.ValueChanged += new System.EventHandler(this.NumericUpDown_ValueChanged);
            // 
            // LblThickness
            // 
            resources.ApplyResources(this.LblThickness, "LblThickness");
            this.LblThickness.Name = "LblThickness";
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
            this.NumHeight.Units = LibView.Componet.Units.mm;
            this.NumHeight.ValueChanged += new System.EventHandler(this.NumericUpDown_ValueChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // LblBorderStyle
            // 
            resources.ApplyResources(this.LblBorderStyle, "LblBorderStyle");
            this.LblBorderStyle.Name = "LblBorderStyle";
            // 
            // CboDashStyle
            // 
            this.CboDashStyle.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.CboDashStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.CboDashStyle, "CboDashStyle");
            this.CboDashStyle.FormattingEnabled = true;
            this.CboDashStyle.Name = "CboDashStyle";
            this.CboDashStyle.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.CboDashStyle_DrawItem);
            this.CboDashStyle.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // ChkDisplayBorder
            // 
            resources.ApplyResources(this.ChkDisplayBorder, "ChkDisplayBorder");
            this.ChkDisplayBorder.Name = "ChkDisplayBorder";
            this.ChkDisplayBorder.UseVisualStyleBackColor = true;
            this.ChkDisplayBorder.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // ChkFillPattern
            // 
            resources.ApplyResources(this.ChkFillPattern, "ChkFillPattern");
            this.ChkFillPattern.Name = "ChkFillPattern";
            this.ChkFillPattern.UseVisualStyleBackColor = true;
            this.ChkFillPattern.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // CboBrushColor
            // 
            this.CboBrushColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.CboBrushColor, "CboBrushColor");
            this.CboBrushColor.FormattingEnabled = true;
            this.CboBrushColor.Name = "CboBrushColor";
            this.CboBrushColor.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // CboFillPattern
            // 
            this.CboFillPattern.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.CboFillPattern.DropDownHeight = 180;
            this.CboFillPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboFillPattern.DropDownWidth = 180;
            resources.ApplyResources(this.CboFillPattern, "CboFillPattern");
            this.CboFillPattern.FormattingEnabled = true;
            this.CboFillPattern.Name = "CboFillPattern";
            this.CboFillPattern.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.CboFillPattern_DrawItem);
            this.CboFillPattern.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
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
            this.GrpSize.Controls.Add(this.label2);
            this.GrpSize.Controls.Add(this.NumHeight);
            resources.ApplyResources(this.GrpSize, "GrpSize");
            this.GrpSize.Name = "GrpSize";
            this.GrpSize.TabStop = false;
            // 
            // GrpBorder
            // 
            this.GrpBorder.Controls.Add(this.LblThickness);
            this.GrpBorder.Controls.Add(this.NumThickness);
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
            // TriangleDiamond
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "TriangleDiamond";
            this.Load += new System.EventHandler(this.ObliqueLine_Load);
            this.Shown += new System.EventHandler(this.ObliqueLine_Shown);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.PanelBottom.ResumeLayout(false);
            this.NumThickness.EndInit();
            this.NumWidth.EndInit();
            this.NumHeight.EndInit();
            this.GrpSize.ResumeLayout(false);
            this.GrpSize.PerformLayout();
            this.GrpBorder.ResumeLayout(false);
            this.GrpBorder.PerformLayout();
            this.GrpFillPattern.ResumeLayout(false);
            this.GrpFillPattern.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// These Name strings are matched literally by the switch statements in the shared
        /// handlers.
        /// </summary>
        private LibView.Componet.NumericUpDownWithUnit NumThickness;
        private LibView.Componet.NumericUpDownWithUnit NumWidth;
        private System.Windows.Forms.Label LblThickness;
        private System.Windows.Forms.Label label1;
        private LibView.Componet.NumericUpDownWithUnit NumHeight;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label LblBorderStyle;
        private System.Windows.Forms.ComboBox CboDashStyle;
        private System.Windows.Forms.CheckBox ChkDisplayBorder;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox ChkFillPattern;
        private System.Windows.Forms.ComboBox CboBrushColor;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox CboFillPattern;
        private System.Windows.Forms.GroupBox GrpFillPattern;
        private System.Windows.Forms.GroupBox GrpBorder;
        private System.Windows.Forms.GroupBox GrpSize;

        #endregion
    }
}
