/*
 * Keeps the label size and margins as whole printer dots in m_TempDotData and shows them in the
 * spin boxes in the chosen unit. Load converts the job's width and length from millimetres to dots
 * and reads the margins as dots. Changing the unit redisplays those dots; editing a box snaps it
 * to whole dots and stores it back. Two flags keep the change handlers quiet: m_bFormLoad until
 * loading ends, and m_bSkipUnitChange while code itself writes a box.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using QLabelSDK;

namespace QlabelDlg
{
    /// <summary>
    /// The label page setup: label width and length, right and bottom margins in the chosen unit (mm, inch
    /// or dot, each value snapped to whole printer dots), the label's shape and background colour, with a
    /// drawing of the page. OK writes the size and margins (in dots) to printjob1's setup.
    /// </summary>
    public partial class PageSetup
    {
        public PrintJob printjob1;

        private System.ComponentModel.IContainer components = null;
        private NumericUpDown setLabelWidth;
        private NumericUpDown setLabelLength;
        private NumericUpDown setRightMargin;
        private NumericUpDown setBottomMargin;
        private ComboBox Cbo_Unit;
        private ComboBox Cbo_Shape;
        private ComboBox Cbo_BackgroundColour;
        private Panel pageLayout;
        private Panel pnl_BackgroundColour;
        private Label Lbl_PrintArea;
        private Button Btn_OK;
        private Button Btn_Cancel;

        /// <summary>
        /// The source of truth: every size and margin in dots, whatever unit the boxes show.
        /// </summary>
        private strTempDotData m_TempDotData = new strTempDotData();
        /// <summary>
        /// False until PageSetup_Load has filled the dot values, so box events raised while the
        /// form is set up do not overwrite them.
        /// </summary>
        private bool m_bFormLoad = false;
        /// <summary>
        /// Set while code writes a box value, so the width and length handlers ignore that change
        /// instead of snapping and storing it a second time.
        /// </summary>
        private bool m_bSkipUnitChange = false;
        /// <summary>
        /// Number of the chosen background colour; the page drawing looks the colour up by this
        /// number.
        /// </summary>
        private int colorNumber = PageSetupColor.BackgroundColor.White.Number;
        private TelleRo.SCALE_UNIT m_Unit = TelleRo.SCALE_UNIT.UNIT_MM;
        private LabelShape m_Shape = LabelShape.RectangleShape;

        public PageSetup()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Left, Width = 230, ColumnCount = 2, Padding = new Padding(6) };
            setLabelWidth = NewSpin();
            setLabelLength = NewSpin();
            setRightMargin = NewSpin();
            setBottomMargin = NewSpin();
            Cbo_Unit = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            Cbo_Unit.Items.AddRange(new object[] { "mm", "inch", "dot" });
            Cbo_Shape = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            Cbo_Shape.Items.AddRange(new object[] { "Rectangle", "Ellipse", "Round rectangle" });
            Cbo_BackgroundColour = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            foreach (PageSetupColor.ColorItem item in PageSetupColor.BackgroundColor.All)
                Cbo_BackgroundColour.Items.Add(item);
            pnl_BackgroundColour = new Panel { Size = new Size(60, 20), BorderStyle = BorderStyle.FixedSingle };
            Lbl_PrintArea = new Label { AutoSize = true };
            Btn_OK = new Button { Text = "OK" };
            Btn_Cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            AddRow(table, "Unit", Cbo_Unit);
            AddRow(table, "Label width", setLabelWidth);
            AddRow(table, "Label length", setLabelLength);
            AddRow(table, "Right margin", setRightMargin);
            AddRow(table, "Bottom margin", setBottomMargin);
            AddRow(table, "Shape", Cbo_Shape);
            AddRow(table, "Background", Cbo_BackgroundColour);
            AddRow(table, "", pnl_BackgroundColour);
            AddRow(table, "Print area", Lbl_PrintArea);
            AddRow(table, "", Btn_OK);
            AddRow(table, "", Btn_Cancel);
            pageLayout = new Panel { Dock = DockStyle.Fill, BackColor = Color.Gray };

            setLabelWidth.ValueChanged += (s, e) => { if (m_bFormLoad && !m_bSkipUnitChange) { SetVal_FitDot(ref setLabelWidth); CalculateLabelWidth(setRightMargin); pageLayout.Refresh(); } };
            setLabelLength.ValueChanged += (s, e) => { if (m_bFormLoad && !m_bSkipUnitChange) { SetVal_FitDot(ref setLabelLength); CalculateLabelHeight(setBottomMargin); pageLayout.Refresh(); } };
            setRightMargin.ValueChanged += setRightMargin_ValueChanged;
            setBottomMargin.ValueChanged += setBottomMargin_ValueChanged;
            setRightMargin.Click += setRightMargin_Click;
            setBottomMargin.Click += setBottomMargin_Click;
            Cbo_Unit.SelectedIndexChanged += Cbo_Unit_SelectedIndexChanged;
            Cbo_Shape.SelectedIndexChanged += (s, e) => { m_Shape = (LabelShape)Cbo_Shape.SelectedIndex; pageLayout.Refresh(); };
            Cbo_BackgroundColour.SelectedIndexChanged += Cbo_BackgroundColour_SelectedIndexChanged;
            pnl_BackgroundColour.Paint += Pnl_BackgroundColour_Paint;
            pageLayout.Paint += pageLayout_Paint;
            Btn_OK.Click += Btn_OK_Click;
            Load += PageSetup_Load;

            Text = "Page Setup";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(560, 340);
            AcceptButton = Btn_OK;
            CancelButton = Btn_Cancel;
            Controls.Add(pageLayout);
            Controls.Add(table);
        }

        private static NumericUpDown NewSpin()
        {
            // Two decimals hold a fraction of a millimetre or inch; the minimum stays at
            // NumericUpDown's default of zero.
            return new NumericUpDown { DecimalPlaces = 2, Maximum = 100000, Width = 90 };
        }

        private static void AddRow(TableLayoutPanel table, string label, Control control)
        {
            table.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
            table.Controls.Add(control);
        }

        private void PageSetup_Load(object sender, EventArgs e)
        {
            // Setup.LabelWidth and LabelLength are in millimetres and are rounded to dots. With a
            // Dpi of 203, a 50 mm width gives round(50 × 7.992) = 400 dots.
            m_TempDotData.LabelWidth.Val = (int)Math.Round(printjob1.Setup.LabelWidth * PrintJob.Dpi / 25.4);
            m_TempDotData.LabelLength.Val = (int)Math.Round(printjob1.Setup.LabelLength * PrintJob.Dpi / 25.4);
            m_TempDotData.RightMargin.Val = printjob1.Setup.Layout.RightMargin;
            m_TempDotData.BottomMargin.Val = printjob1.Setup.Layout.BottomMargin;
            // Setting these indexes runs their change handlers. The unit handler shows the dots in
            // millimetres, with m_bSkipUnitChange set, so the width and length handlers ignore
            // those writes.
            Cbo_Shape.SelectedIndex = 0;
            Cbo_BackgroundColour.SelectedIndex = 0;
            Cbo_Unit.SelectedIndex = 0;
            // From here on, box edits are stored. The two calls below read the boxes back, so the
            // dot values and the print area text match what is shown.
            m_bFormLoad = true;
            CalculateLabelWidth(setRightMargin);
            CalculateLabelHeight(setBottomMargin);
        }

        /// <summary>Dots per one of the unit.</summary>
        private static double DotsPer(TelleRo.SCALE_UNIT unit)
        {
            // The dot unit, and any unit not listed, counts one dot per unit. At a Dpi of 203 a
            // millimetre is 203 / 25.4 ≈ 7.992 dots.
            switch (unit)
            {
                case TelleRo.SCALE_UNIT.UNIT_INCH: return PrintJob.Dpi;
                case TelleRo.SCALE_UNIT.UNIT_CM: return PrintJob.Dpi / 2.54;
                case TelleRo.SCALE_UNIT.UNIT_MM: return PrintJob.Dpi / 25.4;
                default: return 1;
            }
        }

        /// <summary>The box's value, shown in the current unit, converted to the given unit.</summary>
        private double UnitReturn(NumericUpDown box, TelleRo.SCALE_UNIT unit)
        {
            // Converts through dots: 1 shown in inches and asked for in millimetres gives 1 × Dpi
            // / (Dpi / 25.4) = 25.4.
            return (double)box.Value * DotsPer(m_Unit) / DotsPer(unit);
        }

        /// <summary>Snaps the box's value to a whole number of printer dots.</summary>
        private void SetVal_FitDot(ref NumericUpDown box)
        {
            // Example at a Dpi of 203 in millimetres: 50.00 becomes round(399.6) = 400 dots, which
            // reads back as 400 / 7.992 = 50.05, so the box moves to 50.05.
            double dots = Math.Round((double)box.Value * DotsPer(m_Unit));
            decimal fit = (decimal)Math.Round(dots / DotsPer(m_Unit), box.DecimalPlaces);
            if (fit != box.Value)
            {
                // The write raises ValueChanged again; the flag stops that nested call from
                // snapping and storing a second time.
                m_bSkipUnitChange = true;
                // Clamped so that a value outside the box's range is not rejected with an
                // exception.
                box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, fit));
                m_bSkipUnitChange = false;
            }
        }

        private void ShowDots(NumericUpDown box, int dots)
        {
            m_bSkipUnitChange = true;
            // Shows a stored dot count in the current unit, rounded to the box's two decimals and
            // clamped to its range; the dot value itself is unchanged.
            box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, (decimal)Math.Round(dots / DotsPer(m_Unit), box.DecimalPlaces)));
            m_bSkipUnitChange = false;
        }

        private void Cbo_Unit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same order as the unit combo's items: mm, inch, dot.
            TelleRo.SCALE_UNIT[] units = { TelleRo.SCALE_UNIT.UNIT_MM, TelleRo.SCALE_UNIT.UNIT_INCH, TelleRo.SCALE_UNIT.UNIT_DOT };
            // Math.Max guards against a cleared selection (index -1), which falls back to
            // millimetres.
            m_Unit = units[Math.Max(0, Cbo_Unit.SelectedIndex)];
            // Redisplaying from the stored dots rather than from the boxes means switching units
            // back and forth never adds up rounding.
            ShowDots(setLabelWidth, m_TempDotData.LabelWidth.Val);
            ShowDots(setLabelLength, m_TempDotData.LabelLength.Val);
            ShowDots(setRightMargin, m_TempDotData.RightMargin.Val);
            ShowDots(setBottomMargin, m_TempDotData.BottomMargin.Val);
        }

        /// <summary>Takes the width from its box and shows the printable width (width less the right margin).</summary>
        private void CalculateLabelWidth(NumericUpDown margin)
        {
            // Width and margin are both re-read, so the stored dots match the boxes even when only
            // one of them changed.
            m_TempDotData.LabelWidth.Val = (int)Math.Round((double)setLabelWidth.Value * DotsPer(m_Unit));
            m_TempDotData.RightMargin.Val = (int)Math.Round((double)margin.Value * DotsPer(m_Unit));
            ShowPrintArea();
        }

        /// <summary>Takes the length from its box and shows the printable length (length less the bottom margin).</summary>
        private void CalculateLabelHeight(NumericUpDown margin)
        {
            m_TempDotData.LabelLength.Val = (int)Math.Round((double)setLabelLength.Value * DotsPer(m_Unit));
            m_TempDotData.BottomMargin.Val = (int)Math.Round((double)margin.Value * DotsPer(m_Unit));
            ShowPrintArea();
        }

        private void ShowPrintArea()
        {
            // A negative result, from a margin larger than the label, shows as 0. For example, 400
            // wide with a 450 margin gives 0.
            Lbl_PrintArea.Text = Math.Max(0, m_TempDotData.LabelWidth.Val - m_TempDotData.RightMargin.Val) + " x "
                + Math.Max(0, m_TempDotData.LabelLength.Val - m_TempDotData.BottomMargin.Val) + " dots";
        }

        private void Cbo_BackgroundColour_SelectedIndexChanged(object sender, EventArgs e)
        {
            PageSetupColor.ColorItem item = (PageSetupColor.ColorItem)Cbo_BackgroundColour.SelectedItem;
            colorNumber = item.Number;
            pnl_BackgroundColour.BackColor = item.Color;
            pnl_BackgroundColour.Refresh();
            pageLayout.Refresh();
        }

        /// <summary>The multicolour and candy backgrounds, which one colour cannot show: stripes of their colours.</summary>
        private void ControlSPBackgroundIMG(Control target, Graphics g, int number)
        {
            // Multicolor gets six rainbow stripes; any other number gets the four candy stripes.
            Color[] colors = number == PageSetupColor.BackgroundColor.Multicolor.Number
                ? new[] { Color.Red, Color.Orange, Color.Yellow, Color.Green, Color.Blue, Color.Purple }
                : new[] { Color.Pink, Color.LightBlue, Color.LightYellow, Color.LightGreen };
            // Draws equal vertical stripes across the target, each one pixel wider than its share,
            // so float rounding leaves no gaps between them.
            float w = (float)target.Width / colors.Length;
            for (int i = 0; i < colors.Length; i++)
                using (Brush b = new SolidBrush(colors[i]))
                    g.FillRectangle(b, i * w, 0, w + 1, target.Height);
        }

        /// <summary>Draws the label in its shape and colour, scaled into the panel, the right and bottom margins dashed.</summary>
        private void pageLayout_Paint(object sender, PaintEventArgs e)
        {
            // At least one dot each way avoids dividing by zero before any size is set.
            int wDots = Math.Max(1, m_TempDotData.LabelWidth.Val), hDots = Math.Max(1, m_TempDotData.LabelLength.Val);
            // Fits the label into the panel with 10 pixels all round and keeps its proportions. A
            // 330 × 340 panel and a 400 × 800 dot label give min(0.775, 0.4) = 0.4, drawn 160 ×
            // 320.
            float scale = Math.Min((pageLayout.Width - 20f) / wDots, (pageLayout.Height - 20f) / hDots);
            RectangleF label = new RectangleF(10, 10, wDots * scale, hDots * scale);
            using (GraphicsPath path = new GraphicsPath())
            {
                if (m_Shape == LabelShape.EllipseShape) path.AddEllipse(label);
                else if (m_Shape == LabelShape.RoundRectangleShape)
                {
                    // r is the side of each arc's bounding square, so the corner radius is half of
                    // it: a tenth of the shorter side.
                    float r = Math.Min(label.Width, label.Height) / 5;
                    path.AddArc(label.X, label.Y, r, r, 180, 90);
                    path.AddArc(label.Right - r, label.Y, r, r, 270, 90);
                    path.AddArc(label.Right - r, label.Bottom - r, r, r, 0, 90);
                    path.AddArc(label.X, label.Bottom - r, r, r, 90, 90);
                    path.CloseFigure();
                }
                else path.AddRectangle(label);
                // Find falls back to White for an unknown number. Multicolor and Candy colors also
                // carry White, so they fill white in this drawing.
                using (Brush b = new SolidBrush(PageSetupColor.BackgroundColor.Find(colorNumber).Color))
                    e.Graphics.FillPath(b, path);
                e.Graphics.DrawPath(Pens.Black, path);
            }
            using (Pen dash = new Pen(Color.Blue) { DashStyle = DashStyle.Dash })
            {
                // The margins are measured inward from the right and bottom edges, at the same
                // scale as the label.
                float right = label.Right - m_TempDotData.RightMargin.Val * scale;
                float bottom = label.Bottom - m_TempDotData.BottomMargin.Val * scale;
                e.Graphics.DrawLine(dash, right, label.Top, right, label.Bottom);
                e.Graphics.DrawLine(dash, label.Left, bottom, label.Right, bottom);
            }
        }

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            // Dots go back to millimetres. 400 dots at a Dpi of 203 give 50.05 mm, which converts
            // to 400 dots again on the next load.
            printjob1.Setup.LabelWidth = (float)(m_TempDotData.LabelWidth.Val * 25.4 / PrintJob.Dpi);
            printjob1.Setup.LabelLength = (float)(m_TempDotData.LabelLength.Val * 25.4 / PrintJob.Dpi);
            // The margins are already in dots and are written as they are.
            printjob1.Setup.Layout.RightMargin = m_TempDotData.RightMargin.Val;
            printjob1.Setup.Layout.BottomMargin = m_TempDotData.BottomMargin.Val;
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>The label background colours of the page setup, each with its number.</summary>
    public static class PageSetupColor
    {
        public class ColorItem
        {
            public ColorItem(int number, string name, Color color)
            {
                Number = number;
                Name = name;
                Color = color;
            }

            public int Number { get; }

            public string Name { get; }

            public Color Color { get; }

            /// <summary>
            /// The combo box displays each item by its ToString, so this name is what the list
            /// shows.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }

        public static class BackgroundColor
        {
            public static readonly ColorItem White = new ColorItem(0, "White", Color.White);
            public static readonly ColorItem Yellow = new ColorItem(1, "Yellow", Color.LightYellow);
            public static readonly ColorItem Blue = new ColorItem(2, "Blue", Color.LightBlue);
            public static readonly ColorItem Multicolor = new ColorItem(3, "Multicolor", Color.White);
            public static readonly ColorItem CandyColors = new ColorItem(4, "Candy colors", Color.White);
            /// <summary>
            /// The order matches the colour combo's indexes, so index 0, selected at load, is
            /// White.
            /// </summary>
            public static readonly ColorItem[] All = { White, Yellow, Blue, Multicolor, CandyColors };

            public static ColorItem Find(int number)
            {
                return Array.Find(All, c => c.Number == number) ?? White;
            }
        }
    }
}
