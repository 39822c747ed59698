/*
 * Draws its own frame over the standard combo box. After the native handling of each WM_PAINT, it
 * draws a one-pixel border, a blue 20-pixel button strip at the right edge and a white
 * down-pointing arrow on that strip.
 */
namespace LibView.Componet
{
  using System.Drawing;
  using System.Drawing.Drawing2D;
  using System.Windows.Forms;

  public class CustomComBoBox : ComboBox
  {
    private Color _BorderColor = Color.FromArgb(159, 159, 160);

    private const int WM_PAINT = 0xF;

    public Color BorderColor
    {
      get => this._BorderColor;
      set
      {
        this._BorderColor = value;
        this.Invalidate();
      }
    }

    protected override void WndProc(ref Message m)
    {
      // The native paint runs first so the overlay ends up on top of it.
      base.WndProc(ref m);
      if (m.Msg == WM_PAINT)
      {
        // ComboBox正在Paint事件中
        Graphics g = this.CreateGraphics();
        g.SmoothingMode = SmoothingMode.HighQuality;
        g.CompositingQuality = CompositingQuality.HighQuality; //高品质合成
        g.InterpolationMode = InterpolationMode.HighQualityBilinear; //设置插値方法
        Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
        ControlPaint.DrawBorder(g, rect, this._BorderColor, ButtonBorderStyle.Solid);

        Rectangle btn_rect = new Rectangle(this.Width - 20, 0, 20, this.Height - 1);
        g.FillRectangle(new SolidBrush(Color.FromArgb(3, 110, 184)), btn_rect);

        GraphicsPath path = new GraphicsPath();
        // Arrow points for a 100x24 box are (86,8), (94,8) and (90,16); FillPath closes the open
        // figure into a triangle.
        Point p1 = new Point(this.Width - 10 - 4, (this.Height / 2) - 4);
        Point p2 = new Point(this.Width - 10 + 4, (this.Height / 2) - 4);
        Point p3 = new Point(this.Width - 10, (this.Height / 2) + 4);
        path.AddLine(p1, p2);
        path.AddLine(p2, p3);

        g.FillPath(new SolidBrush(Color.White), path);

        g.Dispose();
      }
    }
  }
}
