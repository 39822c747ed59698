/*
 * A tooltip that draws a picture on its left third and the tooltip text in the remaining two
 * thirds. Popup fixes the size and computes both areas. Draw then loads the picture from the path
 * held in the associated control's Tag, shrinks it to fit, and writes the text beside it.
 */
namespace LibView.Componet
{
  using System.Drawing;
  using System.Windows.Forms;

  public class CustomToolTip : ToolTip
  {
    private Font _Font = new Font("Arial", 10f);
    private Size _Size = new Size(300, 100);
    private Rectangle ImageRect;
    private Rectangle TextRect;
    private PictureBox picturebox = new PictureBox();

    public Font Font
    {
      get => this._Font;
      set
      {
        this._Font = value;
      }
    }
    public Size Size
    {
      get => this._Size;
      set
      {
        int width = value.Width;
        int height = value.Height;
        // Each dimension is raised to its minimum of 300x100 independently, so 250x150 becomes
        // 300x150.
        width = width < 300 ? 300 : width;
        height = height < 100 ? 100 : height;
        this._Size = new Size(width, height);
      }
    }

    public CustomToolTip()
    {
      this.OwnerDraw = true;
      this.Popup += CustomToolTip_Popup;
      this.Draw += CustomToolTip_Draw;
    }

    private void CustomToolTip_Popup(object sender, PopupEventArgs e)
    {
      e.ToolTipSize = this._Size;
      // Example at 300x100: the image area is 100x100 at the origin and the text area is 200x100
      // starting at x=100.
      this.ImageRect.Location = new Point(0, 0);
      this.ImageRect.Size = new Size(e.ToolTipSize.Width / 3, e.ToolTipSize.Height);

      this.picturebox.Location = new Point(0, 0);
      this.picturebox.Size = new Size(e.ToolTipSize.Width / 3, e.ToolTipSize.Height);
      this.picturebox.SizeMode = PictureBoxSizeMode.StretchImage;

      this.TextRect.Location = new Point(this.ImageRect.X + this.ImageRect.Width, 0);
      this.TextRect.Size = new Size(e.ToolTipSize.Width - this.ImageRect.Size.Width, e.ToolTipSize.Height);
    }

    private void CustomToolTip_Draw(object sender, DrawToolTipEventArgs e)
    {
      e.DrawBackground();
      Graphics g = e.Graphics;
      // The Tag must hold a path string to a readable image; otherwise the cast or the Bitmap
      // constructor throws.
      using (Bitmap bitmap = new Bitmap((string)e.AssociatedControl.Tag))
      {
        // The picture is only ever shrunk. With a 100x100 area, a 400x200 bitmap exceeds both
        // sides and takes the smaller ratio 0.25, giving 100x50. A 200x50 bitmap exceeds only the
        // width and gets 0.5, giving 100x25.
        float zoom = 1.0f;
        if (bitmap.Width >= this.ImageRect.Width && bitmap.Height >= this.ImageRect.Height)
        {
          float widthZoom = this.ImageRect.Width / (float)bitmap.Width;
          float heightZoom = this.ImageRect.Height / (float)bitmap.Height;
          zoom = widthZoom < heightZoom ? widthZoom : heightZoom;
        }
        else if (bitmap.Width >= this.ImageRect.Width)
        {
          zoom = this.ImageRect.Width / (float)bitmap.Width;
        }
        else if (bitmap.Height >= this.ImageRect.Height)
        {
          zoom = this.ImageRect.Height / (float)bitmap.Height;
        }

        float wd = bitmap.Width * zoom;
        float hd = bitmap.Height * zoom;

        g.DrawImage(bitmap, 0, 0, wd, hd);

        using (StringFormat strFormat = new StringFormat())
        {
          strFormat.Alignment = StringAlignment.Near;
          strFormat.LineAlignment = StringAlignment.Near;
          g.DrawString(e.ToolTipText, this._Font, Brushes.Black, this.TextRect, strFormat);
        }
      }
    }
  }
}
