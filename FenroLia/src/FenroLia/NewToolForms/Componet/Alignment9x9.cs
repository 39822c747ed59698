/*
 * Turns a grid of tagged check boxes into one horizontal TextAlignment and one vertical
 * PageAlignment. A user click reads the clicked box's Tag, unchecks every other box, stores both
 * values and raises AlignChanged. Setting Alignment or BoundingAlignment goes the other way and
 * checks the box whose Tag spells both values. SetEnableButton limits which boxes are usable. The
 * loops cast every child control to CheckBox, so all children must be check boxes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using QLabelSDK;
using FenroLia;
using FenroLia.Properties;

namespace FenroLia.NewToolForms.Componet
{
    public partial class Alignment9x9 : System.Windows.Forms.UserControl
    {
        public TextAlignment Alignment
        {
            get { return _TextAlign; }
            // Setting either property re-checks the matching box but never raises AlignChanged,
            // because only a click runs Btn_Click.
            set { _TextAlign = value; SetButton(_TextAlign, _PageAling); }
        }
        public PageAlignment BoundingAlignment { get { return _PageAling; } set { _PageAling = value; SetButton(_TextAlign, _PageAling); } }

        private TextAlignment _TextAlign;
        /// <summary>
        /// Starts at TOP, so setting only Alignment looks for a box in the top row.
        /// </summary>
        private PageAlignment _PageAling = PageAlignment.TOP;

        /// <summary>
        /// Called only from Btn_Click, with both current values.
        /// </summary>
        public Action<TextAlignment, PageAlignment> AlignChanged;

        public Alignment9x9()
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
            // The horizontal word is tested first and the vertical word second. "RightBottom"
            // gives RIGHT and BOTTOM, "DistributedCenter" gives DISTRIBUTED and CENTER, and
            // "CenterTop" has neither Left, Right nor Distributed, so it falls to CENTER.
            string tagStr = btn.Tag as string;
            if (tagStr.Contains("Left"))
            {
                _TextAlign = TextAlignment.LEFT;
            }
            else if (tagStr.Contains("Right"))
            {
                _TextAlign = TextAlignment.RIGHT;
            }
            else if (tagStr.Contains("Distributed"))
            {
                _TextAlign = TextAlignment.DISTRIBUTED;
            }
            else
            {
                _TextAlign = TextAlignment.CENTER;
            }

            if (tagStr.Contains("Top"))
            {
                _PageAling = PageAlignment.TOP;
            }
            else if (tagStr.Contains("Bottom"))
            {
                _PageAling = PageAlignment.BOTTOM;
            }
            else
            {
                _PageAling = PageAlignment.CENTER;
            }
            AlignChanged?.Invoke(_TextAlign, _PageAling);
        }

        public void SetButton(TextAlignment textAlign, PageAlignment pageAlign)
        {
            // A tag matches when it equals any name of textAlign followed by any name of
            // pageAlign, so the spelling ToString picks does not matter; with no match nothing
            // changes.
            CheckBox btn = this.Controls.OfType<CheckBox>().FirstOrDefault(x => Names(textAlign).Any(h => Names(pageAlign).Any(v => (x.Tag as string) == h + v)));
            if (btn == null) return;
            btn.Checked = true;
            foreach (CheckBox chk in this.Controls)
            {
                if (chk.Name != btn.Name)
                {
                    chk.Checked = false;
                }
            }
        }

        /// <summary>
        /// Every name of value: the alignment enums hold several names for one value (Left, LEFT,
        /// AlignTextLeft ...), and ToString may give any of them.
        /// </summary>
        private static string[] Names(Enum value)
        {
            return Enum.GetNames(value.GetType()).Where(n => Enum.Parse(value.GetType(), n).Equals(value)).ToArray();
        }

        public void SetEnableButton(TextAlignment? textAlign)
        {
            // Null lifts the limit and enables every box.
            if (textAlign == null)
            {
                foreach (CheckBox ctrl in this.Controls)
                {
                    ctrl.Enabled = true;
                }
            } 
            else
            {
                // Keeps boxes whose Tag starts with a name of the value; a name spelled "Right"
                // would leave RightTop, RightCenter and RightBottom enabled. Checked state is left
                // as it is.
                var enableCtrl = this.Controls.OfType<CheckBox>().Where(x => Names(textAlign.Value).Any(h => (x.Tag as string).StartsWith(h)));
                foreach (CheckBox ctrl in this.Controls)
                {
                    if (enableCtrl.Any(x => x == ctrl))
                    {
                        ctrl.Enabled = true;
                    }
                    else
                    {
                        ctrl.Enabled = false;
                    }
                }
            }  
        }
    }
}
