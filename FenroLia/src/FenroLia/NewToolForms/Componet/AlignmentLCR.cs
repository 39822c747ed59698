/*
 * Three tagged check boxes act as a single-choice picker for a horizontal TextAlignment. A click
 * unchecks the others, maps the Tag to LEFT, RIGHT or CENTER and raises AlignChanged. Setting
 * Alignment checks the matching box through SetButton without raising it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QLabelSDK;
using FenroLia;
using FenroLia.Properties;

namespace FenroLia.NewToolForms.Componet
{
    public partial class AlignmentLCR : System.Windows.Forms.UserControl
    {
        public TextAlignment Alignment { get { return _TextAlign; } set { _TextAlign = value; SetButton(_TextAlign); } }
        private TextAlignment _TextAlign;

        /// <summary>
        /// Raised only by a user click, with the new value.
        /// </summary>
        public Action<TextAlignment> AlignChanged;

        public AlignmentLCR()
        {
            InitializeComponent();
        }

        private void Btn_Click(object sender, EventArgs e)
        {
            var btn = (sender as CheckBox);
            foreach (CheckBox chk in this.Controls)
            {
                if (chk.Name != btn.Name)
                {
                    chk.Checked = false;
                }
            }
            // Any tag without Left or Right maps to CENTER, so "Center" gives CENTER.
            string tagStr = btn.Tag as string;
            if (tagStr.Contains("Left"))
            {
                _TextAlign = TextAlignment.LEFT;
            }
            else if (tagStr.Contains("Right"))
            {
                _TextAlign = TextAlignment.RIGHT;
            }
            else
            {
                _TextAlign = TextAlignment.CENTER;
            }
            AlignChanged?.Invoke(_TextAlign);
        }

        public void SetButton(TextAlignment textAlign)
        {
            // The tag must name the value; the enum has several names for one value (Left, LEFT,
            // AlignTextLeft ...), so values are compared. With no match nothing is changed.
            CheckBox btn = this.Controls.OfType<CheckBox>().FirstOrDefault(x => (TextAlignment)Enum.Parse(typeof(TextAlignment), x.Tag as string) == textAlign);
            if (btn == null) return;
            btn.Checked = true;
            // Clears the other boxes so only the matched one stays checked; every child must be a
            // CheckBox for this cast.
            foreach (CheckBox chk in this.Controls)
            {
                if (chk.Name != btn.Name)
                {
                    chk.Checked = false;
                }
            }
        }
    }
}
