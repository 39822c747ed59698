using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LibView.Componet
{
    /// <summary>
    /// A NumericUpDown that shows its unit (mm, dot, minute, ...) beside the number, with BaseGlobal's
    /// millimetre limits and range-checked value setting as its own members.
    /// </summary>
    public class NumericUpDownWithUnit : NumericUpDown
    {
        private Units _units = Units.mm;

        [DefaultValue(Units.mm)]
        public Units Units
        {
            get { return _units; }
            set { _units = value; Invalidate(); }
        }

        public void SetUpDownLimitMM(int min, int max, float factor, int decimalPlaces = 0)
        {
            BaseGlobal.SetUpDownLimitMM(this, min, max, factor, decimalPlaces);
        }

        public void CheckUpDownValue(decimal value)
        {
            BaseGlobal.CheckUpDownValue(this, value);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string unit = UnitText();
            Size size = TextRenderer.MeasureText(unit, Font);
            TextRenderer.DrawText(e.Graphics, unit, Font, new Point(Width - size.Width - 20, (Height - size.Height) / 2), SystemColors.GrayText);
        }

        /// <summary>The unit's short name: the enum member's name (mm, dot, Inch, Min, ...).</summary>
        private string UnitText()
        {
            return _units.ToString();
        }
    }
}
