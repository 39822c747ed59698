/*
 * Static helpers that build GraphicsPath shapes for the custom controls: a rounded rectangle, and
 * a white-filled triangle pointing left or right.
 */
namespace LibView.Componet
{
  using System.Drawing;
  using System.Drawing.Drawing2D;

  public class DrawShape
  {
    public enum TriangleDirection
    {
      /// <summary>
      /// 上
      /// </summary>
      Up = 0,

      /// <summary>
      /// 下
      /// </summary>
      Down = 1,

      /// <summary>
      /// 左
      /// </summary>
      Left = 2,

      /// <summary>
      /// 右
      /// </summary>
      Right = 3,
    }

    public static void DrawFillTriangle(Graphics g, Rectangle region, TriangleDirection direction, int margin)
    {
      GraphicsPath triangle = CreateTrianglePath(region, direction, margin);
      // 填满三角形
      g.FillPath(Brushes.White, triangle);
    }

    /// <summary>
    /// 绘制圆角矩形路径
    /// </summary>
    /// <param name="rect">矩形区域</param>
    /// <param name="radius">圆角半径</param>
    public static GraphicsPath RoundRectangle(RectangleF rect, float radius)
    {
      // Traces the outline clockwise from the top-left corner. Each corner is a 90-degree arc in a
      // square of side 2*radius, and the arcs are joined by straight edges; CloseFigure links the
      // last arc back to the first. Example: rect (0,0,20,20) with radius 3 puts the arcs in the
      // 6x6 squares at (0,0), (14,0), (14,14) and (0,14).
      GraphicsPath path = new GraphicsPath();
      path.AddArc(rect.Left, rect.Top, radius * 2, radius * 2, 180, 90);
      path.AddLine(rect.Left + radius, rect.Top, rect.Right - radius, rect.Top);
      path.AddArc(rect.Right - radius * 2, rect.Top, radius * 2, radius * 2, 270, 90);
      path.AddLine(rect.Right, rect.Top + radius, rect.Right, rect.Bottom - radius);
      path.AddArc(rect.Right - radius * 2, rect.Bottom - radius * 2, radius * 2, radius * 2, 0, 90);
      path.AddLine(rect.Right - radius, rect.Bottom, rect.Left + radius, rect.Bottom);
      path.AddArc(rect.Left, rect.Bottom - radius * 2, radius * 2, radius * 2, 90, 90);
      path.CloseFigure();
      return path;
    }

    private static GraphicsPath CreateTrianglePath(Rectangle region, TriangleDirection direction, int margin)
    {
      GraphicsPath triangle = new GraphicsPath();
      switch (direction)
      {
        case TriangleDirection.Left:
          // Left puts the apex at the middle of the left edge and the base along the right edge.
          // Example: region (6,6,8,8) gives points (14,6), (6,10) and (14,14).
          triangle.AddLine(region.Right, region.Top, region.Left, region.Top + (region.Height / 2));
          triangle.AddLine(region.Left, region.Top + (region.Height / 2), region.Right, region.Bottom);
          triangle.CloseFigure();
          break;
        case TriangleDirection.Right:
          // Right mirrors that: the base lies on the left edge and the apex sits at the middle of
          // the right edge.
          triangle.AddLine(region.Left, region.Top, region.Right, region.Top + (region.Height / 2));
          triangle.AddLine(region.Right, region.Top + (region.Height / 2), region.Left, region.Bottom);
          triangle.CloseFigure();
          break;
      }
      return triangle;
    }
  }

}
