/*
 * Lays out five rows, each a caption label with its input beside it, and links each input's change
 * event to Raise under a fixed property name. The public setters write through Show, whose
 * _setting flag makes Raise drop the events that those writes cause.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QLabelSDK;

namespace FenroLia.NewToolForms.Componet
{
    /// <summary>
    /// The paragraph spacing of a text object: the line spacing rule, the line height (for a fixed
    /// spacing), the multiple (for a multiple spacing) and the space before and after a paragraph.
    /// Setting a property from code shows it; a change made by the user raises ParagraphSpacingChanged
    /// with the property's name and value.
    /// </summary>
    public class ParagraphSpacing : System.Windows.Forms.UserControl
    {
        public delegate void ParagraphSpacingHandler(object sender, ParagraphSpacingArgs e);

        public event ParagraphSpacingHandler ParagraphSpacingChanged;

        private readonly ComboBox CboLineSpacing = new ComboBox();
        private readonly NumericUpDown NumLineHeight = new NumericUpDown();
        private readonly NumericUpDown NumMultiple = new NumericUpDown();
        private readonly NumericUpDown NumBefore = new NumericUpDown();
        private readonly NumericUpDown NumAfter = new NumericUpDown();
        /// <summary>
        /// True only while Show runs a setter; Raise checks it to tell a value written by code from
        /// an edit made by the user.
        /// </summary>
        private bool _setting;

        public ParagraphSpacing()
        {
            CboLineSpacing.DropDownStyle = ComboBoxStyle.DropDownList;
            // The list holds every LineSpacing value in declaration order, and the DropDownList
            // style lets the user pick only from it.
            CboLineSpacing.DataSource = Enum.GetValues(typeof(LineSpacing));
            // Minimum stays at the NumericUpDown default of 0 and DecimalPlaces at 0, so each box
            // takes whole numbers from 0 to 9999.
            NumLineHeight.Maximum = NumMultiple.Maximum = NumBefore.Maximum = NumAfter.Maximum = 9999;
            AddRow(0, "Line spacing", CboLineSpacing);
            AddRow(1, "Line height", NumLineHeight);
            AddRow(2, "Multiple", NumMultiple);
            AddRow(3, "Before paragraph", NumBefore);
            AddRow(4, "After paragraph", NumAfter);
            Size = new Size(280, 150);
            // The handlers are attached only after the list and limits are set up, so that setup
            // raises nothing. Each name passed matches a public property, for example
            // "LineSpacingBefore" for NumBefore.
            CboLineSpacing.SelectedIndexChanged += (s, e) => Raise("LineSpacing", CboLineSpacing.SelectedItem);
            NumLineHeight.ValueChanged += (s, e) => Raise("LineHeight", NumLineHeight.Value);
            NumMultiple.ValueChanged += (s, e) => Raise("Multiple", NumMultiple.Value);
            NumBefore.ValueChanged += (s, e) => Raise("LineSpacingBefore", NumBefore.Value);
            NumAfter.ValueChanged += (s, e) => Raise("LineSpacingAfter", NumAfter.Value);
        }

        private void AddRow(int row, string caption, Control input)
        {
            // Rows are 28 pixels apart, and each label sits 4 pixels below its input so the texts
            // line up; row 4 puts its input at y 112.
            Controls.Add(new Label { Text = caption, Location = new Point(0, row * 28 + 4), AutoSize = true });
            input.Location = new Point(130, row * 28);
            input.Width = 140;
            Controls.Add(input);
        }

        private void Raise(string propertyName, object value)
        {
            // A null value, such as the drop-down's SelectedItem with nothing selected, raises no
            // event.
            if (_setting || value == null)
                return;
            ParagraphSpacingChanged?.Invoke(this, new ParagraphSpacingArgs(propertyName, value));
        }

        private void Show(Action set)
        {
            _setting = true;
            set();
            _setting = false;
        }

        public LineSpacing LineSpacing
        {
            // With nothing selected the getter reports Single instead of failing the cast.
            get { return CboLineSpacing.SelectedItem == null ? LineSpacing.Single : (LineSpacing)CboLineSpacing.SelectedItem; }
            set { Show(() => CboLineSpacing.SelectedItem = value); }
        }

        public int LineHeight
        {
            get { return (int)NumLineHeight.Value; }
            // The value is clamped before it is assigned, because NumericUpDown throws on a value
            // outside its range: 12000 shows as 9999 and -3 as 0. The three setters below clamp
            // the same way.
            set { Show(() => NumLineHeight.Value = Math.Max(NumLineHeight.Minimum, Math.Min(NumLineHeight.Maximum, value))); }
        }

        public int Multiple
        {
            get { return (int)NumMultiple.Value; }
            set { Show(() => NumMultiple.Value = Math.Max(NumMultiple.Minimum, Math.Min(NumMultiple.Maximum, value))); }
        }

        public int LineSpacingBefore
        {
            get { return (int)NumBefore.Value; }
            set { Show(() => NumBefore.Value = Math.Max(NumBefore.Minimum, Math.Min(NumBefore.Maximum, value))); }
        }

        public int LineSpacingAfter
        {
            get { return (int)NumAfter.Value; }
            set { Show(() => NumAfter.Value = Math.Max(NumAfter.Minimum, Math.Min(NumAfter.Maximum, value))); }
        }
    }
}
