using System.Drawing;
using System.Drawing.Drawing2D;

namespace MyWordArt
{
    /// <summary>
    /// Moves one point of a text path so the whole path takes the given WordArt shape.
    /// </summary>
    public interface IDistortion
    {
        PointF Distort(WordArtShape shape, GraphicsPath source, PointF point);
    }
}
