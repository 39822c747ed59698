/*
 * Draws a GroupBox with its own frame: the caption is painted in a band starting 10 px from the
 * left, and a border with 5 px rounded corners is stroked in BorderColor. The border's top edge
 * sits at half the caption height and is left open across the caption's width. Setting TextAlign
 * or BorderColor calls Refresh, so the box repaints at once.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LibView.Componet
{
    class CustomGroupBox : GroupBox
    {
        /// <summary>
        /// Starts as HorizontalAlignment.Left, the enum's zero value, so captions draw left-aligned
        /// until this is set.
        /// </summary>
        private HorizontalAlignment _TextAlign;

        /// <summary>
        /// Browsable(false) keeps this off the designer's property grid, so alignment can only be
        /// set from code.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public new HorizontalAlignment TextAlign { get => _TextAlign; set { _TextAlign = value; Refresh(); } }

        public Color BorderColor { get => _BorderColor; set { _BorderColor = value; Refresh(); } }
        Color _BorderColor = Color.Black;
        public CustomGroupBox() { }

        /// <summary>
        /// base.OnPaint is not called, so everything the box shows comes from this method.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.InterpolationMode = InterpolationMode.HighQualityBilinear;

            var TxSize = g.MeasureString(this.Text, Font);

            // Width and height are cut by 1 so Right and Bottom land on the last visible pixel: a
            // 200x100 client area gives Right 199 and Bottom 99.
            var MainRectangle = new Rectangle(0, 0, ClientRectangle.Width - 1, ClientRectangle.Height - 1);

            var DisplayRectangle = new Rectangle(10, 0, ClientRectangle.Width - 10, ClientRectangle.Height - 1);

            using (StringFormat sf = new StringFormat
                {
                Alignment = TextAlign == HorizontalAlignment.Center ? StringAlignment.Center : TextAlign == HorizontalAlignment.Right ? StringAlignment.Far : StringAlignment.Near
            })
            {
                g.DrawString(this.Text, this.Font, Brushes.Black, DisplayRectangle, sf);
            }

            Pen DrawPen = new Pen(_BorderColor);

            // With a caption 14 px high the top edge sits at y=7, and this 10x10 arc from 180°
            // sweeping 90° forms the top-left corner.
            g.DrawArc(DrawPen, MainRectangle.Left, (int)(MainRectangle.Top + TxSize.Height / 2), 10, 10, 180, 90);
            g.DrawLine(DrawPen, MainRectangle.Left + 5, (int)(MainRectangle.Top + TxSize.Height / 2), DisplayRectangle.Left - 2, (int)(MainRectangle.Top + TxSize.Height / 2));

            // The top line restarts at x = 10 plus the caption width, leaving the gap where the
            // caption sits.
            g.DrawLine(DrawPen, (int)(DisplayRectangle.Left + TxSize.Width), (int)(MainRectangle.Top + TxSize.Height / 2), MainRectangle.Right - 5, (int)(MainRectangle.Top + TxSize.Height / 2));

            g.DrawArc(DrawPen, MainRectangle.Right - 10, (int)(MainRectangle.Top + TxSize.Height / 2), 10, 10, 270, 90);
            g.DrawLine(DrawPen, MainRectangle.Right, (int)(MainRectangle.Top + TxSize.Height / 2) + 5, MainRectangle.Right, MainRectangle.Bottom - 5);

            g.DrawArc(DrawPen, MainRectangle.Right - 10, MainRectangle.Bottom - 10, 10, 10, 0, 90);
            g.DrawLine(DrawPen, MainRectangle.Left + 5, MainRectangle.Bottom, MainRectangle.Right - 5, MainRectangle.Bottom);

            g.DrawArc(DrawPen, MainRectangle.Left, MainRectangle.Bottom - 10, 10, 10, 90, 90);
            g.DrawLine(DrawPen, MainRectangle.Left, MainRectangle.Top + TxSize.Height / 2 + 5, MainRectangle.Left, MainRectangle.Bottom - 5);
        }
    }
}
