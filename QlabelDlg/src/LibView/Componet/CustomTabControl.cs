/*
 * Draws the headers of a fixed-size owner-drawn tab control itself. Each header shows its page
 * text left-aligned and vertically centred, and the selected header gets a blue fill and bold
 * text. With no pages nothing is drawn.
 */
namespace LibView.Componet
{
  using System;
  using System.Drawing;
  using System.Windows.Forms;

  public class CustomTabControl : TabControl
  {
    public CustomTabControl()
    {
      this.DrawMode = TabDrawMode.OwnerDrawFixed;
      this.SizeMode = TabSizeMode.Fixed;

      this.SetStyle(ControlStyles.UserPaint, true);
      this.SetStyle(ControlStyles.ResizeRedraw, true);
      this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
      this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
      this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      if (this.Controls.Count == 0)
      {
        return;
      }

      StringFormat strFormat = new StringFormat();
      strFormat.LineAlignment = StringAlignment.Center;
      strFormat.Alignment = StringAlignment.Near;

      //绘制TabControl项
      for (int i = 0; i < this.TabCount; i++)
      {
        Graphics graphics = e.Graphics;
        Rectangle tabRect = this.GetTabRect(i);
        // Each header area is moved 2 pixels down and widened by 2 pixels before use, so a tab
        // rectangle (0,2,80,20) becomes (0,4,82,20).
        tabRect = new Rectangle(tabRect.X, tabRect.Y + 2, tabRect.Width + 2, tabRect.Height);

        // Header text is read from Controls[i], the page at the same index as tab i.
        if (this.SelectedIndex == i)
        {
          graphics.FillRectangle(new SolidBrush(Color.FromArgb(45, 167, 224)), tabRect);
          graphics.DrawString(this.Controls[i].Text, new Font(this.Font.FontFamily, this.Font.Size, FontStyle.Bold), Brushes.Black, tabRect, strFormat);
        }
        else
        {
          graphics.DrawString(this.Controls[i].Text, this.Font, Brushes.Black, tabRect, strFormat);
        }
      }
    }

    private void TabControlEx_DrawItem(object sender, DrawItemEventArgs e)
    {
      //选项页的索引从0开始
      Graphics g = e.Graphics;
      string tabName = this.TabPages[e.Index].Text;

      SizeF stringSize = g.MeasureString(tabName, this.Font);

      int left = e.Bounds.Left + 3;

      float top = e.Bounds.Top + (e.Bounds.Height - stringSize.Height) / 2;

      //第一个参数是标签页面的文本，第二个参数是标签页面文本的字体，第三个参数是文字颜色，第4个参数是左边距的坐标，第5个参数是上边距的坐标
      g.DrawString(tabName, this.Font, Brushes.Black, left, top);
    }
  }
}
