// Stands in for AhDung's WinForms FloatLayerBase (no registry serves it): the base of a small popup
// layer. Own code, written from its one caller (006 BarRatioPopup): a borderless form that opens just
// under a control, modal or not, and closes when it loses focus.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AhDung.WinForm.Controls
{
    public class FloatLayerBase : Form
    {
        public FloatLayerBase()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            Text = string.Empty;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            KeyPreview = true;
        }

        /// <summary>Shows the layer modally under the control; the result is the button's DialogResult.</summary>
        public DialogResult ShowDialog(Control control)
        {
            PlaceUnder(control);
            return base.ShowDialog(control.FindForm());
        }

        /// <summary>Shows the layer under the control without blocking.</summary>
        public void Show(Control control)
        {
            PlaceUnder(control);
            base.Show(control.FindForm());
        }

        /// <summary>Puts the layer's top left at the control's bottom left, kept on the control's screen.</summary>
        private void PlaceUnder(Control control)
        {
            Point pt = control.PointToScreen(new Point(0, control.Height));
            Rectangle area = Screen.FromControl(control).WorkingArea;
            pt.X = Math.Max(area.Left, Math.Min(pt.X, area.Right - Width));
            if (pt.Y + Height > area.Bottom)
                pt.Y = control.PointToScreen(Point.Empty).Y - Height;
            Location = pt;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        /// <summary>Clicking outside the layer closes it, as Cancel.</summary>
        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            if (Visible && DialogResult == DialogResult.None)
            {
                if (Modal)
                    DialogResult = DialogResult.Cancel;
                else
                    Close();
            }
        }
    }
}
