// Stands in for the commercial DevComponents DotNetBar control library: its input controls, each the plain
// WinForms control doing the work. Style settings are kept and do nothing.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>A check box: a plain CheckBox. In radio-button style a click checks it and unchecks the
    /// other radio-style boxes of the same parent.</summary>
    public class CheckBoxX : CheckBox
    {
        private eCheckBoxStyle checkBoxStyle;

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public object CommandParameter { get; set; }

        public eCheckBoxStyle CheckBoxStyle
        {
            get { return checkBoxStyle; }
            set
            {
                checkBoxStyle = value;
                AutoCheck = value != eCheckBoxStyle.RadioButton;
            }
        }

        /// <summary>"Y" while checked, "N" while not; setting "Y" checks the box.</summary>
        public object CheckValue
        {
            get { return Checked ? "Y" : "N"; }
            set { Checked = Equals(value, "Y"); }
        }

        public event EventHandler CheckValueChanged;

        protected override void OnClick(EventArgs e)
        {
            if (checkBoxStyle == eCheckBoxStyle.RadioButton) Checked = true;
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && checkBoxStyle == eCheckBoxStyle.RadioButton && Parent != null)
            {
                foreach (Control sibling in Parent.Controls)
                {
                    var other = sibling as CheckBoxX;
                    if (other != null && other != this && other.checkBoxStyle == eCheckBoxStyle.RadioButton)
                        other.Checked = false;
                }
            }
            base.OnCheckedChanged(e);
            CheckValueChanged?.Invoke(this, e);
        }
    }

    /// <summary>A combo box: a plain ComboBox that draws its items (image, then text in the item's font)
    /// unless DisableInternalDrawing leaves that to the DrawItem handlers.</summary>
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }
        public object CommandParameter { get; set; }
        public bool DisableInternalDrawing { get; set; }
        public Color FocusHighlightColor { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (!DisableInternalDrawing && e.Index >= 0 && e.Index < Items.Count)
            {
                e.DrawBackground();
                object item = Items[e.Index];
                var comboItem = item as ComboItem;
                Rectangle bounds = e.Bounds;
                if (comboItem != null && comboItem.Image != null)
                {
                    e.Graphics.DrawImage(comboItem.Image, bounds.X, bounds.Y, bounds.Height, bounds.Height);
                    bounds = new Rectangle(bounds.X + bounds.Height + 2, bounds.Y, bounds.Width - bounds.Height - 2, bounds.Height);
                }
                Font font = e.Font ?? Font;
                Font itemFont = null;
                if (comboItem != null && !string.IsNullOrEmpty(comboItem.FontName))
                {
                    try
                    {
                        itemFont = new Font(comboItem.FontName, comboItem.FontSize > 0 ? comboItem.FontSize : font.Size, comboItem.FontStyle);
                    }
                    catch (ArgumentException)
                    {
                    }
                }
                TextRenderer.DrawText(e.Graphics, GetItemText(item), itemFont ?? font, bounds, e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                itemFont?.Dispose();
                e.DrawFocusRectangle();
            }
            base.OnDrawItem(e);
        }
    }

    /// <summary>A text box: a plain TextBox.</summary>
    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public InputButtonSettings ButtonCustom { get; } = new InputButtonSettings();
        public InputButtonSettings ButtonCustom2 { get; } = new InputButtonSettings();
        public Color FocusHighlightColor { get; set; }
    }

    /// <summary>A titled group of controls: a plain GroupBox.</summary>
    public class GroupPanel : GroupBox
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public bool DrawTitleBox { get; set; }
        public Image TitleImage { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
    }

    /// <summary>A progress bar: a plain ProgressBar; the marquee type runs as a marquee.</summary>
    public class ProgressBarX : ProgressBar
    {
        private eProgressItemType progressType;

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool TextVisible { get; set; }

        public eProgressItemType ProgressType
        {
            get { return progressType; }
            set
            {
                progressType = value;
                Style = value == eProgressItemType.Marquee ? ProgressBarStyle.Marquee : ProgressBarStyle.Continuous;
            }
        }
    }

    /// <summary>A data grid: a plain DataGridView.</summary>
    public class DataGridViewX : DataGridView
    {
        public bool HighlightSelectedColumnHeaders { get; set; }
    }

    /// <summary>A list view: a plain ListView.</summary>
    public class ListViewEx : ListView
    {
        public ElementStyle Border { get; } = new ElementStyle();
    }
}
