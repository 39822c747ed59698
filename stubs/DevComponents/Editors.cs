// Stands in for the commercial DevComponents DotNetBar control library: the combo box item and the IP
// address input of its editors. Style settings are kept and do nothing.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    /// <summary>An item of a ComboBoxEx: a text, an optional image and an optional font to show it in.</summary>
    public class ComboItem
    {
        public ComboItem()
        {
        }

        public ComboItem(string text)
        {
            Text = text;
        }

        public string Text { get; set; }
        public object Tag { get; set; }
        public Image Image { get; set; }
        public string FontName { get; set; }
        public float FontSize { get; set; }
        public FontStyle FontStyle { get; set; }

        public override string ToString()
        {
            return Text ?? string.Empty;
        }
    }

    /// <summary>An IP address input: a plain TextBox whose Text is the Value.</summary>
    public class IpAddressInput : TextBox, ISupportInitialize
    {
        public string Value
        {
            get { return Text; }
            set { Text = value; }
        }

        public bool AutoOverwrite { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();

        public event EventHandler ValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ValueChanged?.Invoke(this, e);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
