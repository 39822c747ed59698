/*
 * A tab control whose headers are drawn as rounded boxes in configurable colours. The constructor
 * fixes every header at 100x32 and switches to owner drawing, and each property setter stores its
 * value and invalidates. OnPaint works out hover for every header from the current cursor
 * position, and OnMouseMove invalidates on each move so the highlight follows the pointer. An
 * optional split line runs under the header row.
 */
namespace LibView.Componet
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Drawing.Drawing2D;
  using System.Linq;
  using System.Windows.Forms;

  //继承TabControl类
  public class RoundTabControl : TabControl
  {
    private Color _NormalColor = Color.FromArgb(201, 201, 202);
    private Color _SelcetTabColor = Color.FromArgb(136, 136, 137);
    private Color _SplitLineColor = Color.FromArgb(13, 33, 65);
    private Color _HoverColor = Color.FromArgb(253, 236, 219);
    private Color _HoverBorderColor = Color.FromArgb(236, 142, 36);
    private Color _NormalTextColor = Color.FromArgb(89, 87, 87);
    private Color _SelectTextColor = Color.White;

    /// <summary>
    /// Besides drawing the split line, this flag shortens each header box to two thirds of the
    /// header height so the line stays visible below the boxes.
    /// </summary>
    private bool _DisplaySplitLine;

    [Category("RoundTabControl")]
    [Description("是否要顯示標籤與頁面間的分隔線")]
    public bool DisplaySplitLine
    {
      get => this._DisplaySplitLine;
      set
      {
        this._DisplaySplitLine = value;
        this.Invalidate();
      }
    }

    [Category("RoundTabControl")]
    [Description("標籤未被選擇時的底色")]
    public Color NormalColor
    {
      get => this._NormalColor;
      set
      {
        this._NormalColor = value;
        this.Invalidate();
      }
    }

    [Category("RoundTabControl")]
    [Description("標籤被選擇時的底色")]
    public Color SelcetTabColor
    {
      get => this._SelcetTabColor;
      set
      {
        this._SelcetTabColor = value;
        this.Invalidate();
      }
    }

    [Category("RoundTabControl")]
    [Description("標籤與頁面間的分隔線顏色")]
    public Color SplitLineColor
    {
      get => this._SplitLineColor;
      set
      {
        this._SplitLineColor = value;
        this.Invalidate();
      }
    }

    [Category("RoundTabControl")]
    [Description("滑鼠在標籤上時的顏色")]
    public Color HoverColor
    {
      get => this._HoverColor;
      set
      {
        this._HoverColor = value;
        this.Invalidate();
      }
    }

    [Category("RoundTabControl")]
    [Description("滑鼠在標籤上時的邊框顏色")]
    public Color HoverBorderColor
    {
      get => this._HoverBorderColor;
      set
      {
        this._HoverBorderColor = value;
        this.Invalidate();
      }
    }

    [Category("RoundTabControl")]
    [Description("標籤未被選擇時的文字顏色")]
    public Color NormalTextColor
    {
      get => this._NormalTextColor;
      set
      {
        this._NormalTextColor = value;
        this.Invalidate();
      }
    }

    [Category("RoundTabControl")]
    [Description("標籤被選擇時的文字顏色")]
    public Color SelectTextColor
    {
      get => this._SelectTextColor;
      set
      {
        this._SelectTextColor = value;
        this.Invalidate();
      }
    }

    public RoundTabControl()
    {
      this.ItemSize = new Size(100, 32);
      this.SizeMode = TabSizeMode.Fixed;
      this.DrawMode = TabDrawMode.OwnerDrawFixed;
      this.SetStyle(ControlStyles.UserPaint, true);
      this.SetStyle(ControlStyles.ResizeRedraw, true);
      this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
      this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
      this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
      base.OnMouseMove(e);
      // No hover index is stored. Repainting is what updates the highlight, since OnPaint reads
      // the cursor position itself.
      this.Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);

      // Without pages GetTabRect(0) below has no tab to measure, so painting stops here.
      if (this.Controls.Count == 0)
      {
        return;
      }

      Graphics gr = e.Graphics;
      gr.SmoothingMode = SmoothingMode.HighQuality;
      gr.CompositingQuality = CompositingQuality.HighQuality; //高品质合成
      gr.InterpolationMode = InterpolationMode.HighQualityBilinear; //设置插値方法

      Rectangle lastRect;
      StringFormat strFormat;
      if (this._DisplaySplitLine)
      {
        lastRect = this.GetTabRect(0);
        // The line starts at the first header's left edge, 2 pixels above its bottom, and spans
        // the control's full width.
        gr.DrawLine(new Pen(this._SplitLineColor, 2), lastRect.Left, lastRect.Bottom - 2, lastRect.Left + this.Width, lastRect.Bottom - 2);
      }

      strFormat = new StringFormat();
      strFormat.LineAlignment = StringAlignment.Center;
      strFormat.Alignment = StringAlignment.Center;

      //绘制TabControl项
      for (int i = 0; i < this.TabCount; i++)
      {
        Rectangle rect = this.GetTabRect(i);
        // Inset by one pixel on each side. Example: a header at (2,2,100,32) gives (3,3,98,30)
        // without the split line. With the line the height is (int)(32*2/3) = 21 instead.
        RectangleF rectangle = new RectangleF(rect.X + 1, rect.Y + 1, rect.Width - 2, this._DisplaySplitLine ? (int)(rect.Height * 2 / 3) : rect.Height - 2);
        GraphicsPath path = DrawShape.RoundRectangle(rectangle, 6);
        // The cursor is converted from screen to client coordinates and tested against the box's
        // bounding rectangle, so the rounded corners count as inside.
        Point mousePos = this.PointToClient(Cursor.Position);
        bool isHover = rectangle.Contains(mousePos);

        // Hover overrides the state colours: the fill becomes HoverColor, a 1.5-pixel
        // HoverBorderColor outline is added and the text turns black. Otherwise the selected tab
        // uses SelcetTabColor with SelectTextColor, and the others use NormalColor with
        // NormalTextColor.
        if (this.SelectedIndex == i)
        {
          gr.FillPath(new SolidBrush(isHover ? this._HoverColor : this._SelcetTabColor), path);
          if (isHover)
          {
            gr.DrawPath(new Pen(this._HoverBorderColor, 1.5F), path);
          }

          gr.DrawString(this.Controls[i].Text, this.Font, isHover ? new SolidBrush(Color.Black) : new SolidBrush(this._SelectTextColor), rectangle, strFormat);
        }
        else
        {
          gr.FillPath(new SolidBrush(isHover ? this._HoverColor : this._NormalColor), path);
          if (isHover)
          {
            gr.DrawPath(new Pen(this._HoverBorderColor, 1.5F), path);
          }

          gr.DrawString(this.Controls[i].Text, this.Font, isHover ? new SolidBrush(Color.Black) : new SolidBrush(this._NormalTextColor), rectangle, strFormat);
        }
      }
    }
  }
}
