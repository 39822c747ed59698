using System;
using System.Drawing;
using System.Windows.Forms;

namespace FenroLia
{
    /// <summary>
    /// A box showing a font's name and size, with a button that opens the font dialog. Value is the
    /// chosen font; Context is any object the host keeps with it.
    /// </summary>
    public class FontPicker : System.Windows.Forms.UserControl
    {
        private readonly TextBox TxtFont = new TextBox { ReadOnly = true };
        private readonly Button BtnBrowse = new Button { Text = "..." };
        private Font _value;

        public event EventHandler ValueChanged;

        public object Context { get; set; }

        public bool ReadOnly
        {
            get { return !BtnBrowse.Enabled; }
            set { BtnBrowse.Enabled = !value; }
        }

        public Font Value
        {
            get { return _value; }
            set
            {
                _value = value;
                TxtFont.Text = value == null ? "" : value.Name + ", " + value.SizeInPoints + "pt";
            }
        }

        public FontPicker()
        {
            BtnBrowse.Width = 28;
            BtnBrowse.Dock = DockStyle.Right;
            TxtFont.Dock = DockStyle.Fill;
            Controls.Add(TxtFont);
            Controls.Add(BtnBrowse);
            Height = TxtFont.Height;
            BtnBrowse.Click += (s, e) => ShowFontDialog();
        }

        /// <summary>Lets the user choose a font; Value changes only on OK.</summary>
        public void ShowFontDialog()
        {
            using (FontDialog dlg = new FontDialog())
            {
                if (_value != null)
                    dlg.Font = _value;
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                Value = dlg.Font;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
