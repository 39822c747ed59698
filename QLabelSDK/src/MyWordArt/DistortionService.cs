using System.Drawing;
using System.Drawing.Drawing2D;

namespace MyWordArt
{
    /// <summary>
    /// Bends a text path into Shape: the path is flattened to lines no further than the flatness
    /// from its curves, then every point is moved by the distortion. The Flag shape has no
    /// outline of its own and leaves the text as it is.
    /// </summary>
    public class DistortionService
    {
        private readonly IDistortion _distortion;
        private readonly GraphicsPath _source;
        private readonly float _flatness;

        public WordArtShape Shape { get; set; }

        public DistortionService(IDistortion distortion, GraphicsPath source, float flatness)
        {
            _distortion = distortion;
            _source = source;
            _flatness = flatness;
        }

        public GraphicsPath ApplyDistortion()
        {
            GraphicsPath flat = (GraphicsPath)_source.Clone();
            flat.Flatten(null, _flatness);
            if (flat.PointCount == 0 || Shape == WordArtShape.Flag)
                return flat;
            PointF[] points = flat.PathPoints;
            byte[] types = flat.PathTypes;
            for (int i = 0; i < points.Length; i++)
                points[i] = _distortion.Distort(Shape, flat, points[i]);
            GraphicsPath result = new GraphicsPath(points, types, _source.FillMode);
            flat.Dispose();
            return result;
        }
    }
}
