/*
 * Places three mode radio buttons directly on the control, and two wrap buttons with a width box
 * inside PanelWrap. WinForms therefore treats them as two groups, and checking a button unchecks
 * the others in its own group only. Each button reports through Hook and the width box reports
 * through Raise. The public setters write through Show so that their writes raise no
 * TextFormatChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FenroLia.NewToolForms.Componet
{
    /// <summary>
    /// The caption text format of a GS1 barcode: one line, a paragraph, or one line per AI; a paragraph
    /// wrapped at a set width or at the barcode's width, and that width. Setting a property from code
    /// shows it; the user's choice raises TextFormatChanged with the property's name and value.
    /// </summary>
    public class TextFormat : System.Windows.Forms.UserControl
    {
        public delegate void TextFormatHandler(object sender, TextFormatArgs e);

        public event TextFormatHandler TextFormatChanged;

        private readonly RadioButton RbtnSingleLine = new RadioButton { Text = "Single line", AutoSize = true };
        private readonly RadioButton RbtnParagraph = new RadioButton { Text = "Paragraph", AutoSize = true };
        private readonly RadioButton RbtnAI = new RadioButton { Text = "One line per AI", AutoSize = true };
        private readonly Panel PanelWrap = new Panel();
        private readonly RadioButton RbtnWrapSetWidth = new RadioButton { Text = "Wrap at width", AutoSize = true };
        private readonly RadioButton RbtnWrapBarCode = new RadioButton { Text = "Wrap at barcode width", AutoSize = true };
        /// <summary>
        /// Takes 0 to 10000 with two decimals; Minimum stays at the NumericUpDown default of 0.
        /// </summary>
        private readonly NumericUpDown NumWidth = new NumericUpDown { DecimalPlaces = 2, Maximum = 10000 };
        /// <summary>
        /// True only while Show runs a setter; Raise sends nothing while it is set.
        /// </summary>
        private bool _setting;

        public TextFormat()
        {
            RbtnSingleLine.Location = new Point(0, 0);
            RbtnParagraph.Location = new Point(0, 24);
            RbtnAI.Location = new Point(0, 48);
            PanelWrap.Location = new Point(20, 72);
            PanelWrap.Size = new Size(300, 52);
            RbtnWrapSetWidth.Location = new Point(0, 0);
            NumWidth.Location = new Point(170, 0);
            NumWidth.Width = 80;
            RbtnWrapBarCode.Location = new Point(0, 26);
            PanelWrap.Controls.AddRange(new Control[] { RbtnWrapSetWidth, NumWidth, RbtnWrapBarCode });
            Controls.AddRange(new Control[] { RbtnSingleLine, RbtnParagraph, RbtnAI, PanelWrap });
            Size = new Size(330, 128);
            Hook(RbtnSingleLine, "SingleLineType");
            Hook(RbtnParagraph, "ParagraphType");
            Hook(RbtnAI, "AIType");
            Hook(RbtnWrapSetWidth, "Wrap2SetWidth");
            Hook(RbtnWrapBarCode, "Wrap2BarCodeWidth");
            // Reports the width as a float to match the ParagraphWidth property, not as the box's
            // decimal.
            NumWidth.ValueChanged += (s, e) => Raise("ParagraphWidth", (float)NumWidth.Value);
            // This handler does not check _setting, so setting ParagraphType from code still
            // enables or disables the wrap panel.
            RbtnParagraph.CheckedChanged += (s, e) => PanelWrap.Enabled = RbtnParagraph.Checked;
        }

        private void Hook(RadioButton button, string propertyName)
        {
            // CheckedChanged fires both on the button being unchecked and on the one being
            // checked. Only the newly checked button raises, so the value sent is always true.
            button.CheckedChanged += (s, e) => { if (button.Checked) Raise(propertyName, true); };
        }

        private void Raise(string propertyName, object value)
        {
            if (!_setting)
                TextFormatChanged?.Invoke(this, new TextFormatArgs(propertyName, value));
        }

        private void Show(Action set)
        {
            _setting = true;
            set();
            _setting = false;
        }

        /// <summary>
        /// Setting one of these to false unchecks that button without checking another, so its
        /// group can end up with none checked.
        /// </summary>
        public bool SingleLineType { get { return RbtnSingleLine.Checked; } set { Show(() => RbtnSingleLine.Checked = value); } }
        public bool ParagraphType { get { return RbtnParagraph.Checked; } set { Show(() => RbtnParagraph.Checked = value); } }
        public bool AIType { get { return RbtnAI.Checked; } set { Show(() => RbtnAI.Checked = value); } }
        public bool Wrap2SetWidth { get { return RbtnWrapSetWidth.Checked; } set { Show(() => RbtnWrapSetWidth.Checked = value); } }
        public bool Wrap2BarCodeWidth { get { return RbtnWrapBarCode.Checked; } set { Show(() => RbtnWrapBarCode.Checked = value); } }

        public float ParagraphWidth
        {
            get { return (float)NumWidth.Value; }
            // The float is converted to decimal and clamped to 0..10000 before NumericUpDown can
            // reject it, so 12345.5 shows as 10000.
            set { Show(() => NumWidth.Value = Math.Max(NumWidth.Minimum, Math.Min(NumWidth.Maximum, (decimal)value))); }
        }
    }
}
