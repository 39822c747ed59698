using System.Drawing;
using System.Windows.Forms;

namespace QLabelSDK.Component
{
    /// <summary>
    /// A button with a drop-down arrow at its right: a click on the arrow opens the button's
    /// ContextMenuStrip under it, a click elsewhere is an ordinary click.
    /// </summary>
    public class SplitButton : Button
    {
        private const int ArrowWidth = 16;

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            if (mevent.Button == MouseButtons.Left && mevent.X >= Width - ArrowWidth && ContextMenuStrip != null)
            {
                ContextMenuStrip.Show(this, new Point(0, Height));
                return;
            }
            base.OnMouseDown(mevent);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            int x = Width - ArrowWidth / 2 - 4;
            int y = Height / 2 - 2;
            Point[] arrow = { new Point(x, y), new Point(x + 8, y), new Point(x + 4, y + 4) };
            using (Brush brush = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
                pevent.Graphics.FillPolygon(brush, arrow);
            using (Pen pen = new Pen(SystemColors.ControlDark))
                pevent.Graphics.DrawLine(pen, Width - ArrowWidth - 2, 4, Width - ArrowWidth - 2, Height - 5);
        }
    }
}
