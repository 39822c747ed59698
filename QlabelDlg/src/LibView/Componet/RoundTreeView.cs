/*
 * A tree view without the native border, clipped to a rounded rectangle with a drawn outline. Each
 * paint expands every node, then draws the text of the root nodes and their direct children. A
 * selected child gets a grey box sized to its text, with white text. Losing focus clears the
 * selection so no highlight remains.
 */
namespace LibView.Componet
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Drawing.Drawing2D;
  using System.Windows.Forms;

  public class RoundTreeView : TreeView
  {
    private float _Radius = 10;
    private Color _BorderColor = Color.FromArgb(159, 159, 160);
    private float _BorderThickness = 2;

    [Category("RoundTreeView")]
    [Description("圓角框半徑")]
    public float Radius
    {
      get => this._Radius;
      set
      {
        this._Radius = value;
        this.Invalidate();
      }
    }

    [Category("RoundTreeView")]
    [Description("邊框顯示顏色")]
    public Color BorderColor
    {
      get => this._BorderColor;
      set
      {
        this._BorderColor = value;
        this.Invalidate();
      }
    }

    [Category("RoundTreeView")]
    [Description("邊框厚度")]
    public float BorderThickness
    {
      get => this._BorderThickness;
      set
      {
        this._BorderThickness = value;
        this.Invalidate();
      }
    }

    public RoundTreeView()
    {
      this.BorderStyle = BorderStyle.None;
      this.SetStyle(ControlStyles.UserPaint, true);
      this.SetStyle(ControlStyles.ResizeRedraw, true);
      this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
      this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
      this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
    }

    protected override void OnLostFocus(EventArgs e)
    {
      base.OnLostFocus(e);
      this.SelectedNode = null;
      this.Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);

      Console.WriteLine("OnPaint");
      Graphics g = e.Graphics;
      g.SmoothingMode = SmoothingMode.HighQuality;
      g.CompositingQuality = CompositingQuality.HighQuality; //高品质合成
      g.InterpolationMode = InterpolationMode.HighQualityBilinear; //设置插値方法

      // The Region is rebuilt from the full size on every paint, so anything outside the rounded
      // corners is clipped. The outline is inset; for a 200x100 control it follows (1,1,197,97),
      // which keeps a pen of the default 2-pixel thickness inside the clipped area.
      GraphicsPath path = DrawShape.RoundRectangle(new RectangleF(0, 0, this.Width, this.Height), this._Radius);
      this.Region = new Region(path);
      g.DrawPath(new Pen(this._BorderColor, this._BorderThickness), DrawShape.RoundRectangle(new RectangleF(1, 1, this.Width - 3, this.Height - 3), this._Radius));

      // Every parent is expanded before the loop runs, so the IsExpanded test below passes for
      // each child's parent.
      this.ExpandAll();
      using (SolidBrush wlb = new SolidBrush(SystemColors.Window))
      {
        using (SolidBrush wltb = new SolidBrush(SystemColors.WindowText))
        {
          using (SolidBrush hlb = new SolidBrush(Color.FromArgb(136, 136, 137)))
          {
            using (SolidBrush hltb = new SolidBrush(Color.White))
            {
              // Only two levels are visited. Root nodes are always drawn in the window-text
              // colour, and only their immediate children get the selection highlight. Each text
              // box takes the node's bounds position and height, with the measured text width.
              for (int i = 0; i < this.Nodes.Count; ++i)
              {
                TreeNode nd = this.Nodes[i];
                SolidBrush drawBrush = wltb;
                Rectangle nd_bounds = nd.Bounds;
                SizeF fsize = e.Graphics.MeasureString(nd.Text, this.Font);

                e.Graphics.DrawString(nd.Text, this.Font, drawBrush, new RectangleF(nd_bounds.X, nd_bounds.Y, fsize.Width, nd_bounds.Height));
                foreach (TreeNode cnd in nd.Nodes)
                {
                  nd_bounds = cnd.Bounds;
                  fsize = e.Graphics.MeasureString(cnd.Text, this.Font);

                  if (cnd.IsSelected)
                  {
                    drawBrush = hltb;
                    e.Graphics.FillRectangle(hlb, new RectangleF(nd_bounds.X, nd_bounds.Y, fsize.Width, nd_bounds.Height));
                  }
                  else
                  {
                    drawBrush = wltb;
                  }

                  if (cnd.Parent.IsExpanded)
                  {
                    e.Graphics.DrawString(cnd.Text, this.Font, drawBrush, new RectangleF(nd_bounds.X, nd_bounds.Y, fsize.Width, nd_bounds.Height));
                  }
                }
              }
            }
          }
        }
      }
    }
  }
}
