/*
 * An angle picker from 0 to 359 degrees. It draws a thin bar with a round thumb, a step button on
 * each side, and the current value printed at the right edge. SetSlider lays out every hit
 * rectangle from the control size and the stored value. The mouse handlers move ThumbRect and then
 * assign Value, whose setter re-derives the thumb position, repaints and raises ValueChanged.
 * Pressing a step button changes the value once and starts the timer, which keeps stepping until
 * mouse up clears all the press flags.
 */
namespace LibView.Componet
{
  using System;
  using System.Drawing;
  using System.Drawing.Drawing2D;
  using System.Linq;
  using System.Windows.Forms;

  public class CustomAngleSlider : Control
  {
    /// <summary>
    /// MARGIN is the spacing around the bar and the button triangles, and through THUMBRADIUS it is
    /// also the thumb radius. OnPaint adds MARGIN to ThumbRect.Left to find the thumb centre, so
    /// the two must stay equal.
    /// </summary>
    private const int MARGIN = 6;
    private const int THUMBRADIUS = MARGIN;

    private Rectangle PlusRect;
    private Rectangle LessRect;
    private Rectangle BarRect;
    private Rectangle ThumbRect;
    private Rectangle ShowValueRect;
    private Rectangle ValidRect;

    private int BarLength
    {
      get => (this.BarRect.Right - this.BarRect.Left);
    }

    /// <summary>
    /// Repeats one step every 150 ms while a step button is held; OnMouseDown enables it and
    /// OnMouseUp disables it.
    /// </summary>
    private Timer Timer = new Timer { Interval = 150 };
    /// <summary>
    /// Press states are set in OnMouseDown and cleared together in OnMouseUp: dragging the thumb,
    /// or holding the plus or minus button. OnPaint uses them to show the gradient on the active
    /// part.
    /// </summary>
    private bool _MoveState;
    private bool _PlusState;
    private bool _LessState;
    private int _CursorX;   //記錄滑鼠按下時的起始X位置
    private int _ThumbX;    //記錄滑鼠按下但尚未移動時Thumb的X位置

    private int _Value;

    public int Value
    {
      get => this._Value;
      set
      {
        this._Value = value;
        // Maps the angle onto the bar. Example: at the minimum 160x20 size the bar runs from x=26
        // to 86, a length of 60. Value 180 gives 180/360*60 = 30, so ThumbRect.X = 26+30-6 = 50
        // and the thumb centre sits at 56.
        float barValue = value / 360.0f * this.BarLength;
        this.ThumbRect.X = (int)Math.Round(this.BarRect.Left + barValue - THUMBRADIUS);
        // The setter applies no range check; the mouse and timer paths keep the value within
        // 0..359 themselves. ValueChanged fires on every assignment, even when the number is
        // unchanged.
        this.Refresh();
        this.ValueChanged?.Invoke(this, new EventArgs());
      }
    }

    public CustomAngleSlider()
    {
      this.SetStyle(ControlStyles.UserPaint, true);
      this.SetStyle(ControlStyles.ResizeRedraw, true);
      this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
      this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
      this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
      // Builds the layout for the size the control has at construction; OnSizeChanged rebuilds it
      // after every resize.
      this.SetSlider();

      Timer.Tick += Timer_Tick;
      this.Timer.Enabled = false;
    }

    private void Timer_Tick(object sender, EventArgs e)
    {
      // OnMouseDown sets at most one step flag per press. Each step goes through the Value setter,
      // so every tick repaints and raises ValueChanged. At 359 or 0 a tick does nothing while the
      // timer keeps running.
      if (this._PlusState)
      {
        if (this.Value >= 359)
        {
          return;
        }

        this.Value += 1;
      }
      else if (this._LessState)
      {
        if (this.Value <= 0)
        {
          return;
        }

        this.Value -= 1;
      }
    }

    protected override void OnSizeChanged(EventArgs e)
    {
      int width = this.Size.Width;
      int height = this.Size.Height;
      // Enforces a minimum of 160x20 so the buttons, the 48-pixel value area and the bar still
      // fit; for example, 100x10 becomes 160x20. When clamping changes the size, the assignment
      // re-enters this method before the layout below is rebuilt.
      width = width < 160 ? 160 : width;
      height = height < 20 ? 20 : height;

      this.Size = new Size(width, height);
      base.OnSizeChanged(e);
      this.SetSlider();
      this.Refresh();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      Graphics g = e.Graphics;
      g.SmoothingMode = SmoothingMode.AntiAlias;
      g.CompositingQuality = CompositingQuality.HighQuality;

      Rectangle plusTriangleRect = Rectangle.Inflate(this.PlusRect, -MARGIN, -MARGIN);
      Rectangle lessTriangleRect = Rectangle.Inflate(this.LessRect, -MARGIN, -MARGIN);

      LinearGradientBrush brush = new LinearGradientBrush(this.PlusRect, Color.FromArgb(250, 217, 97), Color.FromArgb(247, 107, 28), 90);
      g.FillPath(this.Enabled ? (this._PlusState ? (Brush)brush : new SolidBrush(Color.FromArgb(45, 167, 224))) : Brushes.DarkGray, DrawShape.RoundRectangle(this.PlusRect, 3));
      g.FillPath(this.Enabled ? (this._LessState ? (Brush)brush : new SolidBrush(Color.FromArgb(45, 167, 224))) : Brushes.DarkGray, DrawShape.RoundRectangle(this.LessRect, 3));

      DrawShape.DrawFillTriangle(g, plusTriangleRect, DrawShape.TriangleDirection.Right, MARGIN);
      DrawShape.DrawFillTriangle(g, lessTriangleRect, DrawShape.TriangleDirection.Left, MARGIN);

      // The bar is split at the thumb centre, ThumbRect.Left + MARGIN. Green covers the left end
      // up to the centre and dark grey covers the rest.
      var leftBarRect = new Rectangle(this.BarRect.Left, this.BarRect.Top, (this.ThumbRect.Left + MARGIN) - this.BarRect.Left, this.BarRect.Height);
      var rightBarRect = new Rectangle(this.ThumbRect.Left + MARGIN, this.BarRect.Top, this.BarRect.Right - (this.ThumbRect.Left + MARGIN), this.BarRect.Height);
      g.FillRectangle(Brushes.Green, leftBarRect);
      g.FillRectangle(Brushes.DarkGray, rightBarRect);
      g.FillEllipse(this._MoveState ? (Brush)brush : new SolidBrush(Color.FromArgb(89, 87, 87)), this.ThumbRect);

      using (StringFormat strformat = new StringFormat(StringFormat.GenericTypographic))
      {
        strformat.LineAlignment = StringAlignment.Center;
        strformat.Alignment = StringAlignment.Center;
        g.DrawString($"{this.Value}°", this.Font, Brushes.Black, this.ShowValueRect, strformat);
      }
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
      base.OnMouseMove(e);

      if (this._MoveState)
      {
        int cursorX = e.X - this._CursorX;

        // 移動中，判斷移動軌跡是否超出界線
        if (this._ThumbX + cursorX < this.BarRect.Left - THUMBRADIUS)
        {
          // The thumb centre is clamped between BarRect.Left and BarRect.Right, which keeps the
          // computed value within 0..359. Movement is measured from the press point, so grabbing
          // the thumb off-centre does not make it jump.
          this.ThumbRect.X = this.BarRect.Left - THUMBRADIUS;
        }
        else if (this._ThumbX + cursorX > this.BarRect.Right - THUMBRADIUS)
        {
          this.ThumbRect.X = this.BarRect.Right - THUMBRADIUS;
        }
        else
        {
          this.ThumbRect.X = this._ThumbX + cursorX;
        }

        // Converts the thumb centre back to an angle. Example: ThumbRect.X = 50 on the 60-pixel
        // bar starting at 26 gives (56-26)/60*359 = 179.5, which Math.Round turns into 180 because
        // ties go to the even number.
        this.Value = (int)Math.Round((((this.ThumbRect.X + THUMBRADIUS) - this.BarRect.Left) / (float)this.BarLength) * 359f);
      }
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
      base.OnMouseDown(e);

      if (this.ThumbRect.Contains(e.Location))
      {
        //按着Thumb才可移動
        if (!this._MoveState)
        {
          // 紀錄滑鼠按下時的坐標
          this._CursorX = e.X;

          // 紀錄一開始按下時Thumb的X位置
          this._ThumbX = this.ThumbRect.X;
          this._MoveState = true;
        }
      }
      else
      {
        // ValidRect spans the bar's width and the full height, so presses above or below the bar
        // count too. The thumb centre jumps to the pressed X, and the drag origin is reset here so
        // a following move continues from this point.
        if (this.ValidRect.Contains(e.Location))
        {
          // 把Thumb移動到滑鼠按下的位置
          int markPos = e.X - this.BarRect.Left;
          this.ThumbRect.X = this.BarRect.Left + markPos - THUMBRADIUS;
          this.Value = (int)Math.Round((((this.ThumbRect.X + THUMBRADIUS) - this.BarRect.Left) / (float)this.BarLength) * 359f);

          this._CursorX = e.X;
          this._ThumbX = this.ThumbRect.X;
          this._MoveState = true;
          this.Refresh();
        }
        else if (this.PlusRect.Contains(e.Location))
        {
          // At the limit the press returns before setting the flag, so the timer never starts.
          // Otherwise one step is applied at once and the timer repeats it.
          if (this.Value >= 359)
          {
            return;
          }

          this._PlusState = true;
          this.Value += 1;
          this.Timer.Enabled = true;
        }
        else if (this.LessRect.Contains(e.Location))
        {
          if (this.Value <= 0)
          {
            return;
          }

          this._LessState = true;
          this.Value -= 1;
          this.Timer.Enabled = true;
        }
      }
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
      base.OnMouseUp(e);
      this._MoveState = false;
      this._PlusState = false;
      this._LessState = false;
      this.Timer.Enabled = false;
      this.Refresh();
    }

    protected override void OnLostFocus(EventArgs e)
    {
      base.OnLostFocus(e);
    }

    protected override void OnEnabledChanged(EventArgs e)
    {
      base.OnEnabledChanged(e);
      this.Refresh();
    }

    private void SetSlider()
    {
      // Layout from left to right: LessRect at x=0, the bar starting MARGIN after it, and PlusRect
      // just before the 48-pixel value area. Example at 160x20: less button 0..20, bar 26..86,
      // plus button 92..112, value area 112..160.
      this.ShowValueRect.Size = new Size(48, this.Height);
      this.ShowValueRect.Location = new Point(this.Width - this.ShowValueRect.Width, 0);

      this.LessRect.Size = new Size(20, 20);
      this.LessRect.Location = new Point(0, (this.Height - this.LessRect.Height) / 2);

      this.PlusRect.Size = new Size(20, 20);
      this.PlusRect.Location = new Point(this.ShowValueRect.Left - this.PlusRect.Width, (this.Height - this.LessRect.Height) / 2);

      this.BarRect.Size = new Size(this.PlusRect.Left - this.LessRect.Right - MARGIN * 2, 2);
      this.BarRect.Location = new Point(this.LessRect.Right + MARGIN, (this.Height - this.BarRect.Height) / 2);

      this.ThumbRect.Size = new Size(THUMBRADIUS * 2, THUMBRADIUS * 2);
      // The thumb is placed from the current value, so at the value 0 it starts at LessRect.Right,
      // which puts its centre at the bar's left end.
      this.ThumbRect.Location = new Point((int)Math.Round(this.BarRect.Left + this._Value / 360.0f * this.BarLength - THUMBRADIUS), (this.Height - this.ThumbRect.Height) / 2);

      this.ValidRect.Size = new Size(this.BarRect.Width, this.Height);
      this.ValidRect.Location = new Point(this.BarRect.Left, 0);
    }

    public event OnValueChanged ValueChanged;

    public delegate void OnValueChanged(object sender, EventArgs e);
  }
}
