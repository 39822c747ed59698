/*
 * Bends a flattened outline vertically so it fills an envelope shape. X stays the same, and each
 * point's Y is mapped between the envelope's top and bottom edges at that X. On the first Distort
 * call, BuildDistortion picks a builder by WordArtShape. The builder fills the shared corner,
 * middle and boundary fields, draws the envelope outline and flattens it, then stores it as a
 * GraphicsPath, as Clipper polygons and as bounds. GetBoundedPoints cuts the envelope at a point's
 * X with Clipper, reads the top and bottom Y there and caches the pair per X, and Distort rescales
 * the point's place within the source bounds onto that span. The envelope is built once per
 * instance, so the shape and source passed to later calls are ignored.
 */
using ClipperLib;
using MyWordArt.Utility;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using IntPoint = ClipperLib.IntPoint;

namespace MyWordArt.Distortions
{
    /// <summary>
    /// Holds the envelope for one source outline. Whichever Build method runs first fills the
    /// fields, and GetBoundedPoints and Distort only read them afterwards.
    /// </summary>
    public class UpDownTriangle : DistortionBase, IDistortion
    {
        /// <summary>
        /// Flattened envelope outline. It also serves as the built flag: Distort calls
        /// BuildDistortion only while this is null.
        /// </summary>
        private GraphicsPath _distortionPath;
        /// <summary>
        /// The same envelope as Clipper polygons, used as the clip subject in GetBoundedPoints.
        /// </summary>
        private List<List<IntPoint>> _distortionPoints;
        /// <summary>
        /// Bounds of the flattened envelope. Its left, top and bottom edges frame the cutting
        /// polygon in GetBoundedPoints.
        /// </summary>
        private RectangleF _distortionBounds;
        /// <summary>
        /// Bounds of the undistorted source outline. Distort normalises a point's Y by its Top and
        /// Height, and GetBoundedPoints compares X with its Left and Right to detect the side
        /// edges.
        /// </summary>
        private RectangleF _sourceBounds;
        /// <summary>
        /// Key points derived from _sourceBounds by every builder. The middle points sit Intensity
        /// times the height inside the top or bottom edge, on the left or right side: Top 0, Height
        /// 100 and Intensity 0.2 give _highMiddleLeft.Y 20 and _lowMiddleLeft.Y 80.
        /// </summary>
        PointF _upperLeft;
        PointF _upperRight;
        PointF _lowerLeft;
        PointF _lowerRight;
        PointF _upperCenter;
        PointF _lowerCenter;
        PointF _highMiddleLeft;
        PointF _highMiddleRight;
        PointF _lowMiddleLeft;
        PointF _lowMiddleRight;
        /// <summary>
        /// Envelope top (High) and bottom (Low) Y at the source's left and right edges.
        /// GetBoundedPoints returns these directly when X is within 0.1 of either edge, instead of
        /// searching the clipped outline.
        /// </summary>
        float _boundaryLeftHigh;
        float _boundaryLeftLow;
        float _boundaryRightHigh;
        float _boundaryRightLow;

        /// <summary>
        /// Upper and lower bound pair keyed by the exact float X. Only filled when the clipped
        /// outline has vertices on the cut line, and kept for the life of the instance.
        /// </summary>
        private readonly Dictionary<float, PointF[]> _boundCache = new Dictionary<float, PointF[]>();
        /// <summary>
        /// X passes through unchanged, and Y keeps its fraction of the source height, rescaled onto
        /// the envelope's span at that X. Example: source Top 0 and Height 100 with bounds at Y 20
        /// and 80; a point at Y 50 gives 20 + 0.5 × 60 = 50, and a point at Y 0 gives 20.
        /// </summary>
        public PointF Distort(WordArtShape shape, GraphicsPath source, PointF point)
        {
            // Lazy build on the first call. The shape and source arguments take effect only here.
            if (_distortionPath == null)
            {
                BuildDistortion(shape, source);
            }
            var original_source_point = point;

            PointF upper_bound, lower_bound;
            // The bounds come from the cache or from a fresh clip at point.X.
            GetBoundedPoints(out upper_bound, out lower_bound, point);

            // The result is upper.Y plus the fraction times the absolute span, so it lies between
            // the two bounds for source points inside the source bounds. A zero source height
            // makes the fraction a float division by zero, giving NaN or infinity rather than an
            // exception.
            var y = upper_bound.Y + (original_source_point.Y - _sourceBounds.Top) / _sourceBounds.Height * Math.Abs(upper_bound.Y - lower_bound.Y);
            return new PointF(original_source_point.X, y);
        }

        /// <summary>
        /// Finds the envelope's top and bottom at the vertical line through source.X. "Upper" means
        /// the smaller Y, because GDI+ Y grows downward.
        /// </summary>
        void GetBoundedPoints(out PointF upperBoundPoint, out PointF lowerBoundPoint, PointF source)
        {
            // A cache hit needs exact float equality, so 10f and 10.0001f are separate entries.
            if (_boundCache.ContainsKey(source.X))
            {
                upperBoundPoint = _boundCache[source.X][0];
                lowerBoundPoint = _boundCache[source.X][1];
                return;
            }

            GraphicsPath clipRect = new GraphicsPath();
            // Every builder makes _upperRight.X - _upperLeft.X and _lowerRight.X - _lowerLeft.X
            // equal _sourceBounds.Width, so both ratios are 1 and UpperX equals LowerX equals
            // source.X. For example, X 37 cuts at 37. A zero-width source makes the ratio 0/0,
            // which is NaN.
            var UpperX = source.X * (_sourceBounds.Width / (_upperRight.X - _upperLeft.X));
            var LowerX = source.X * (_sourceBounds.Width / (_lowerRight.X - _lowerLeft.X));
            // Quadrilateral over the envelope bounds from their left edge to the cut line:
            // bottom-left, top-left, top at UpperX, bottom at LowerX.
            clipRect.AddPolygon(new PointF[]
            {
            new PointF(_distortionBounds.Left,_distortionBounds.Bottom),
            new PointF(_distortionBounds.Left,_distortionBounds.Top),
            new PointF(UpperX,_distortionBounds.Top),
            new PointF(LowerX,_distortionBounds.Bottom),
            });
            // The figure is closed before conversion, and the path is disposed right after because
            // only the polygon data is used from here on.
            clipRect.CloseFigure();
            var clips = ClipperUtility.ConvertToClipperPolygons(clipRect);
            clipRect.Dispose();

            // Clips the strip against the envelope. The vertices expected on the cut line are
            // where the envelope's top and bottom edges cross X.
            var clipped = ClipperUtility.Clip(clips, _distortionPoints);
            // Near the source's left or right edge, the cut line lies on the envelope's own
            // vertical side, so the stored boundary Ys are returned instead. These results are not
            // cached.
            if (Math.Abs(source.X - _sourceBounds.Left) < 0.1)
            {
                upperBoundPoint = new PointF(_sourceBounds.Left, _boundaryLeftHigh);
                lowerBoundPoint = new PointF(_sourceBounds.Left, _boundaryLeftLow);
                return;
            }else if (Math.Abs(source.X - _sourceBounds.Right) < 0.1)
            {
                // Right-edge case, using the right boundaries. Distort reads only the Y of these
                // points.
                upperBoundPoint = new PointF(_sourceBounds.Left, _boundaryRightHigh);
                lowerBoundPoint = new PointF(_sourceBounds.Left, _boundaryRightLow);
                return;
            }

            // Among vertices within 0.01 of the cut, the smallest Y becomes the upper bound and
            // the largest the lower bound. Only this branch writes to the cache.
            PointF[] points = clipped.PathPoints;
            if (points.Where(p => Math.Abs(p.X - LowerX) < 0.01).Any())
            {
                upperBoundPoint = points.Where(p => Math.Abs(p.X - LowerX) < 0.01).OrderBy(p => p.Y).First();
                lowerBoundPoint = points.Where(p => Math.Abs(p.X - LowerX) < 0.01).OrderByDescending(p => p.Y).First();
                _boundCache.Add(source.X, new PointF[] { upperBoundPoint, lowerBoundPoint });
            }
            else
            {
                // If no vertex lies on the cut, the two vertices with the largest X are used,
                // ordered by Y. First throws InvalidOperationException if the clip result has no
                // points. Nothing is cached here, so the clip reruns on every call for that X.
                var nearMost = points.OrderByDescending(p => p.X).Take(2).ToList();
                upperBoundPoint = nearMost.OrderBy(p => p.Y).First();
                lowerBoundPoint = nearMost.OrderByDescending(p => p.Y).First();
            }

            clipped.Dispose();
        }

        /// <summary>
        /// Chooses one builder by shape. A WordArtShape value with no case builds nothing and
        /// leaves _distortionPath null.
        /// </summary>
        void BuildDistortion(WordArtShape shape, GraphicsPath source)
        {
            switch (shape)
            {
                case WordArtShape.None:
                    BuildNone(source);
                    break;
                // Stop maps to the six-sided up-down triangle envelope.
                case WordArtShape.Stop:
                    BuildUpDownTriangle(source);
                    break;
                case WordArtShape.TriangleUp:
                    BuildTriangleUp(source);
                    break;
                case WordArtShape.TriangleDown:
                    BuildTriangleDown(source);
                    break;
                case WordArtShape.InflateTop:
                    BuildInflateTop(source);
                    break;
                case WordArtShape.InflateBottom:
                    BuildInflateBottom(source);
                    break;
                case WordArtShape.Inflate:
                    BuildInflate(source);
                    break;
                case WordArtShape.DeflateTop:
                    BuildDeflateTop(source);
                    break;
                case WordArtShape.DeflateBottom:
                    BuildDeflateBottom(source);
                    break;
                case WordArtShape.Deflate:
                    BuildDeflate(source);
                    break;
                case WordArtShape.CanDown:
                    BuildCanDown(source);
                    break;
                case WordArtShape.CanUp:
                    BuildCanUp(source);
                    break;
                case WordArtShape.SlantDown:
                    BuildSlantDown(source);
                    break;
                case WordArtShape.SlantUp:
                    BuildSlantUp(source);
                    break;
                case WordArtShape.CascadeUp:
                    BuildCascadeUp(source);
                    break;
                case WordArtShape.CascadeDown:
                    BuildCascadeDown(source);
                    break;
                case WordArtShape.FadeRight:
                    BuildFadeRight(source);
                    break;
                case WordArtShape.FadeLeft:
                    BuildFadeLeft(source);
                    break;
                case WordArtShape.WaveUp:
                    BuildWaveUp(source);
                    break;
                case WordArtShape.WaveDown:
                    BuildWaveDown(source);
                    break;
            }
        }

        /// <summary>
        /// All builders follow the same pattern: take the source bounds, derive the corner, centre
        /// and middle points, set the four boundary Ys, add the outline segments, then flatten,
        /// convert to Clipper polygons and store the bounds. Here both sides run between the high
        /// and low middle points, and the top and bottom are S-shaped béziers.
        /// </summary>
        void BuildWaveDown(GraphicsPath source)
        {
            _distortionPath = null;
            _sourceBounds = source.GetBounds();
            _distortionPath = new GraphicsPath(source.FillMode);
            _lowerLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom);
            _lowerRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom);
            _upperLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top);
            _upperRight = new PointF(_sourceBounds.Right, _sourceBounds.Top);
            _lowerCenter = new PointF(_sourceBounds.Right - _sourceBounds.Size.Width / 2, _sourceBounds.Bottom);
            _upperCenter = new PointF(_sourceBounds.Left + _sourceBounds.Size.Width / 2, _sourceBounds.Top);
            // Intensity comes from the base class and acts as a fraction of the height. At 0.5 the
            // high and low middle points coincide at mid-height, so the side spans become zero.
            _highMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            _highMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            // Both sides are inset by Intensity at top and bottom, so the edge spans are Height ×
            // (1 − 2 × Intensity).
            _boundaryRightLow = _lowMiddleRight.Y;
            _boundaryLeftLow = _lowMiddleLeft.Y;
            _boundaryLeftHigh = _highMiddleLeft.Y;
            _boundaryRightHigh = _highMiddleRight.Y;
            _distortionPath.AddLine(_lowMiddleLeft, _highMiddleLeft);
            // Top curve: the first control point is at quarter width on the vertical centre line
            // (Bottom − Height/2), the second at three-quarter width on Top. With Left 0 and Right
            // 200, the controls sit at X 50 and 150, so the edge dips on the left and rises on the
            // right.
            _distortionPath.AddBezier(_highMiddleLeft, new PointF(_sourceBounds.Left * 3 / 4 + _sourceBounds.Right / 4, _sourceBounds.Bottom - _sourceBounds.Size.Height / 2),
                new PointF(_sourceBounds.Left / 4 + _sourceBounds.Right * 3 / 4, _sourceBounds.Top), _highMiddleRight);
            _distortionPath.AddLine(_highMiddleRight, _lowMiddleRight);
            // Bottom curve runs right to left, with controls at three-quarter width on the centre
            // line and quarter width on Bottom. It follows the same S as the top edge.
            _distortionPath.AddBezier(_lowMiddleRight, new PointF(_sourceBounds.Left / 4 + _sourceBounds.Right * 3 / 4, _sourceBounds.Bottom - _sourceBounds.Size.Height / 2),
                new PointF(_sourceBounds.Left * 3 / 4 + _sourceBounds.Right / 4, _sourceBounds.Bottom), _lowMiddleLeft);
            // Flatten turns the béziers into line segments, so Clipper and the vertex search in
            // GetBoundedPoints work on straight edges.
            _distortionPath.Flatten();
            _distortionPoints = ClipperUtility.ConvertToClipperPolygons(_distortionPath);
            // These bounds frame the cutting strip, so they must be taken after Flatten.
            _distortionBounds = _distortionPath.GetBounds();
        }
        /// <summary>
        /// Mirror S of the wave-down envelope. The top controls are at quarter width on Top and
        /// three-quarter width on the centre line; the bottom controls are at three-quarter width
        /// on Bottom and quarter width on the centre line.
        /// </summary>
        void BuildWaveUp(GraphicsPath source)
        {
            _distortionPath = null;
            _sourceBounds = source.GetBounds();
            _distortionPath = new GraphicsPath(source.FillMode);
            _lowerLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom);
            _lowerRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom);
            _upperLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top);
            _upperRight = new PointF(_sourceBounds.Right, _sourceBounds.Top);
            _lowerCenter = new PointF(_sourceBounds.Right - _sourceBounds.Size.Width / 2, _sourceBounds.Bottom);
            _upperCenter = new PointF(_sourceBounds.Left + _sourceBounds.Size.Width / 2, _sourceBounds.Top);
            _highMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            _highMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            _boundaryRightLow = _lowMiddleRight.Y;
            _boundaryLeftLow = _lowMiddleLeft.Y;
            _boundaryLeftHigh = _highMiddleLeft.Y;
            _boundaryRightHigh = _highMiddleRight.Y;
            _distortionPath.AddLine(_lowMiddleLeft, _highMiddleLeft);
            _distortionPath.AddBezier(_highMiddleLeft, new PointF(_sourceBounds.Left * 3 / 4 + _sourceBounds.Right / 4, _sourceBounds.Top), 
                new PointF(_sourceBounds.Left / 4 + _sourceBounds.Right * 3 / 4, _sourceBounds.Bottom - _sourceBounds.Size.Height / 2), _highMiddleRight);
            _distortionPath.AddLine(_highMiddleRight, _lowMiddleRight);
            _distortionPath.AddBezier(_lowMiddleRight, new PointF(_sourceBounds.Left / 4 + _sourceBounds.Right * 3 / 4, _sourceBounds.Bottom),
                new PointF(_sourceBounds.Left * 3 / 4 + _sourceBounds.Right / 4, _sourceBounds.Bottom - _sourceBounds.Size.Height / 2), _lowMiddleLeft);
            _distortionPath.Flatten();
            _distortionPoints = ClipperUtility.ConvertToClipperPolygons(_distortionPath);
            _distortionBounds = _distortionPath.GetBounds();
        }

        /// <summary>
        /// Trapezoid with a full-height left side and a right side shrunk to the middle points.
        /// With Height 100 and Intensity 0.2, the left span is 0..100 and the right span 20..80, so
        /// at the right edge a source Y of 0 maps to 20.
        /// </summary>
        void BuildFadeRight(GraphicsPath source)
        {
            _distortionPath = null;
            _sourceBounds = source.GetBounds();
            _distortionPath = new GraphicsPath(source.FillMode);
            _lowerLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom);
            _lowerRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom);
            _upperLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top);
            _upperRight = new PointF(_sourceBounds.Right, _sourceBounds.Top);
            _lowerCenter = new PointF(_sourceBounds.Right - _sourceBounds.Size.Width / 2, _sourceBounds.Bottom);
            _upperCenter = new PointF(_sourceBounds.Left + _sourceBounds.Size.Width / 2, _sourceBounds.Top);
            _highMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            _highMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            // The right boundaries use the middle points and the left boundaries use the corners,
            // matching the side segments added below.
            _boundaryRightLow = _lowMiddleRight.Y;
            _boundaryLeftLow = _lowerLeft.Y;
            _boundaryLeftHigh = _upperLeft.Y;
            _boundaryRightHigh = _highMiddleRight.Y;
            _distortionPath.AddLine(_lowerLeft, _upperLeft);
            _distortionPath.AddLine(_upperLeft, _highMiddleRight);
            _distortionPath.AddLine(_highMiddleRight, _lowMiddleRight);
            _distortionPath.AddLine(_lowMiddleRight, _lowerLeft);
            _distortionPath.Flatten();
            _distortionPoints = ClipperUtility.ConvertToClipperPolygons(_distortionPath);
            _distortionBounds = _distortionPath.GetBounds();
        }

        /// <summary>
        /// Mirror of the fade-right envelope: a full-height right side and a left side shrunk to
        /// the middle points.
        /// </summary>
        void BuildFadeLeft(GraphicsPath source)
        {
            _distortionPath = null;
            _sourceBounds = source.GetBounds();
            _distortionPath = new GraphicsPath(source.FillMode);
            _lowerLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom);
            _lowerRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom);
            _upperLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top);
            _upperRight = new PointF(_sourceBounds.Right, _sourceBounds.Top);
            _lowerCenter = new PointF(_sourceBounds.Right - _sourceBounds.Size.Width / 2, _sourceBounds.Bottom);
            _upperCenter = new PointF(_sourceBounds.Left + _sourceBounds.Size.Width / 2, _sourceBounds.Top);
            _highMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            _highMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            _boundaryRightLow = _lowerRight.Y;
            _boundaryLeftLow = _lowMiddleLeft.Y;
            _boundaryLeftHigh = _highMiddleLeft.Y;
            _boundaryRightHigh = _upperRight.Y;
            _distortionPath.AddLine(_lowMiddleLeft, _highMiddleLeft);
            _distortionPath.AddLine(_highMiddleLeft, _upperRight);
            _distortionPath.AddLine(_upperRight, _lowerRight);
            _distortionPath.AddLine(_lowerRight, _lowMiddleLeft);
            _distortionPath.Flatten();
            _distortionPoints = ClipperUtility.ConvertToClipperPolygons(_distortionPath);
            _distortionBounds = _distortionPath.GetBounds();
        }
        /// <summary>
        /// The left side spans _highMiddleLeft to the bottom and the right side spans the top to
        /// _highMiddleRight. With Height 100 and Intensity 0.2, the left span is 20..100 (80) and
        /// the right span 0..20 (20), so text shrinks and rises toward the right.
        /// </summary>
        void BuildCascadeUp(GraphicsPath source)
        {
            _distortionPath = null;
            _sourceBounds = source.GetBounds();
            _distortionPath = new GraphicsPath(source.FillMode);
            _lowerLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom);
            _lowerRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom);
            _upperLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top);
            _upperRight = new PointF(_sourceBounds.Right, _sourceBounds.Top);
            _lowerCenter = new PointF(_sourceBounds.Right - _sourceBounds.Size.Width / 2, _sourceBounds.Bottom);
            _upperCenter = new PointF(_sourceBounds.Left + _sourceBounds.Size.Width / 2, _sourceBounds.Top);
            _highMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            _highMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            // _boundaryRightLow takes _highMiddleRight.Y because the right side ends there, not at
            // a low middle point.
            _boundaryRightLow = _highMiddleRight.Y;
            _boundaryLeftLow = _lowerLeft.Y;
            _boundaryLeftHigh = _highMiddleLeft.Y;
            _boundaryRightHigh = _upperRight.Y;
            _distortionPath.AddLine(_lowerLeft, _highMiddleLeft);
            _distortionPath.AddLine(_highMiddleLeft, _upperRight);
            _distortionPath.AddLine(_upperRight, _highMiddleRight);
            _distortionPath.AddLine(_highMiddleRight, _lowerLeft);
            _distortionPath.Flatten();
            _distortionPoints = ClipperUtility.ConvertToClipperPolygons(_distortionPath);
            _distortionBounds = _distortionPath.GetBounds();
        }
        /// <summary>
        /// The left side spans the top to _highMiddleLeft and the right side spans _highMiddleRight
        /// to the bottom. With Height 100 and Intensity 0.2, that is 0..20 on the left and 20..100
        /// on the right, so text grows and drops toward the right.
        /// </summary>
        void BuildCascadeDown(GraphicsPath source)
        {
            _distortionPath = null;
            _sourceBounds = source.GetBounds();
            _distortionPath = new GraphicsPath(source.FillMode);
            _lowerLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom);
            _lowerRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom);
            _upperLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top);
            _upperRight = new PointF(_sourceBounds.Right, _sourceBounds.Top);
            _lowerCenter = new PointF(_sourceBounds.Right - _sourceBounds.Size.Width / 2, _sourceBounds.Bottom);
            _upperCenter = new PointF(_sourceBounds.Left + _sourceBounds.Size.Width / 2, _sourceBounds.Top);
            _highMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            _highMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            _boundaryRightLow = _lowerRight.Y;
            // _boundaryLeftLow is _highMiddleLeft.Y because the left side ends there.
            _boundaryLeftLow = _highMiddleLeft.Y;
            _boundaryLeftHigh = _upperLeft.Y;
            _boundaryRightHigh = _highMiddleRight.Y;
            _distortionPath.AddLine(_highMiddleLeft, _upperLeft);
            _distortionPath.AddLine(_upperLeft, _highMiddleRight);
            _distortionPath.AddLine(_highMiddleRight, _lowerRight);
            _distortionPath.AddLine(_lowerRight, _highMiddleLeft);
            _distortionPath.Flatten();
            _distortionPoints = ClipperUtility.ConvertToClipperPolygons(_distortionPath);
            _distortionBounds = _distortionPath.GetBounds();
        }
        /// <summary>
        /// Slanted quadrilateral whose two sides keep the same length, Height × (1 − Intensity).
        /// With Height 100 and Intensity 0.2, the left side is 20..100 and the right side 0..80, so
        /// text climbs to the right at constant height.
        /// </summary>
        void BuildSlantUp(GraphicsPath source)
        {
            _distortionPath = null;
            _sourceBounds = source.GetBounds();
            _distortionPath = new GraphicsPath(source.FillMode);
            _lowerLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom);
            _lowerRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom);
            _upperLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top);
            _upperRight = new PointF(_sourceBounds.Right, _sourceBounds.Top);
            _lowerCenter = new PointF(_sourceBounds.Right - _sourceBounds.Size.Width / 2, _sourceBounds.Bottom);
            _upperCenter = new PointF(_sourceBounds.Left + _sourceBounds.Size.Width / 2, _sourceBounds.Top);
            _highMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            _highMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            _boundaryRightLow = _lowMiddleRight.Y;
            _boundaryLeftLow = _lowerLeft.Y;
            _boundaryLeftHigh = _highMiddleLeft.Y;
            _boundaryRightHigh = _upperRight.Y;
            _distortionPath.AddLine(_lowerLeft, _highMiddleLeft);
            _distortionPath.AddLine(_highMiddleLeft, _upperRight);
            _distortionPath.AddLine(_upperRight, _lowMiddleRight);
            _distortionPath.AddLine(_lowMiddleRight, _lowerLeft);
            _distortionPath.Flatten();
            _distortionPoints = ClipperUtility.ConvertToClipperPolygons(_distortionPath);
            _distortionBounds = _distortionPath.GetBounds();
        }
        /// <summary>
        /// Slanted quadrilateral falling to the right. With Height 100 and Intensity 0.2, the left
        /// side is 0..80 and the right side 20..100.
        /// </summary>
        void BuildSlantDown(GraphicsPath source)
        {
            _distortionPath = null;
            _sourceBounds = source.GetBounds();
            _distortionPath = new GraphicsPath(source.FillMode);
            _lowerLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom);
            _lowerRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom);
            _upperLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top);
            _upperRight = new PointF(_sourceBounds.Right, _sourceBounds.Top);
            _lowerCenter = new PointF(_sourceBounds.Right - _sourceBounds.Size.Width / 2, _sourceBounds.Bottom);
            _upperCenter = new PointF(_sourceBounds.Left + _sourceBounds.Size.Width / 2, _sourceBounds.Top);
            _highMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            _highMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            _boundaryRightLow = _lowerRight.Y;
            _boundaryLeftLow = _lowMiddleLeft.Y;
            _boundaryLeftHigh = _upperLeft.Y;
            _boundaryRightHigh = _highMiddleRight.Y;
            _distortionPath.AddLine(_lowMiddleLeft, _upperLeft);
            _distortionPath.AddLine(_upperLeft, _highMiddleRight);
            _distortionPath.AddLine(_highMiddleRight, _lowerRight);
            _distortionPath.AddLine(_lowerRight, _lowMiddleLeft);
            _distortionPath.Flatten();
            _distortionPoints = ClipperUtility.ConvertToClipperPolygons(_distortionPath);
            _distortionBounds = _distortionPath.GetBounds();
        }

        /// <summary>
        /// The sides run from the bottom corners up to the high middle points. The top bézier uses
        /// the top corners as controls and bulges upward, and the bottom bézier uses the low middle
        /// points and bends upward too. A cubic's midpoint is (P0 + 3P1 + 3P2 + P3)/8, so with Top
        /// 0, Height 100 and Intensity 0.2 the mid-width span is 5..85, against 20..100 at the
        /// edges.
        /// </summary>
        void BuildCanUp(GraphicsPath source)
        {
            _distortionPath = null;
            _sourceBounds = source.GetBounds();
            _distortionPath = new GraphicsPath(source.FillMode);
            _lowerLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom);
            _lowerRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom);
            _upperLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top);
            _upperRight = new PointF(_sourceBounds.Right, _sourceBounds.Top);
            _lowerCenter = new PointF(_sourceBounds.Right - _sourceBounds.Size.Width / 2, _sourceBounds.Bottom);
            _upperCenter = new PointF(_sourceBounds.Left + _sourceBounds.Size.Width / 2, _sourceBounds.Top);
            _highMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            _highMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            // The chained assignments make the left and right boundaries equal, because the
            // envelope is symmetric side to side.
            _boundaryRightLow = _boundaryLeftLow = _lowerLeft.Y;
            _boundaryLeftHigh = _boundaryRightHigh = _highMiddleLeft.Y;
            _distortionPath.AddLine(_lowerLeft, _highMiddleLeft);
            _distortionPath.AddBezier(_highMiddleLeft, _upperLeft, _upperRight, _highMiddleRight);
            _distortionPath.AddLine(_highMiddleRight, _lowerRight);
            _distortionPath.AddBezier(_lowerRight, _lowMiddleRight, _lowMiddleLeft, _lowerLeft);
            _distortionPath.Flatten();
            _distortionPoints = ClipperUtility.ConvertToClipperPolygons(_distortionPath);
            _distortionBounds = _distortionPath.GetBounds();
        }
        /// <summary>
        /// The sides run from the low middle points up to the top corners. The top bézier's
        /// controls at the high middle points bend it down, and the bottom bézier's controls at the
        /// bottom corners bulge it down. With Top 0, Height 100 and Intensity 0.2, the mid-width
        /// span is 15..95, against 0..80 at the edges.
        /// </summary>
        void BuildCanDown(GraphicsPath source)
        {
            _distortionPath = null;
            _sourceBounds = source.GetBounds();
            _distortionPath = new GraphicsPath(source.FillMode);
            _lowerLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom);
            _lowerRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom);
            _upperLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top);
            _upperRight = new PointF(_sourceBounds.Right, _sourceBounds.Top);
            _lowerCenter = new PointF(_sourceBounds.Right - _sourceBounds.Size.Width / 2, _sourceBounds.Bottom);
            _upperCenter = new PointF(_sourceBounds.Left + _sourceBounds.Size.Width / 2, _sourceBounds.Top);
            _highMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            _highMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            _boundaryRightLow = _boundaryLeftLow = _lowMiddleLeft.Y;
            _boundaryLeftHigh = _boundaryRightHigh = _upperLeft.Y;
            _distortionPath.AddLine(_lowMiddleLeft, _upperLeft);
            _distortionPath.AddBezier(_upperLeft, _highMiddleLeft, _highMiddleRight, _upperRight);
            _distortionPath.AddLine(_upperRight, _lowMiddleRight);
            _distortionPath.AddBezier(_lowMiddleRight, _lowerRight, _lowerLeft, _lowMiddleLeft);
            _distortionPath.Flatten();
            _distortionPoints = ClipperUtility.ConvertToClipperPolygons(_distortionPath);
            _distortionBounds = _distortionPath.GetBounds();
        }

        /// <summary>
        /// The sides are full height, and both curves are pulled inward through the middle points.
        /// With Top 0, Height 100 and Intensity 0.2, the mid-width span is (0 + 60 + 60 + 0)/8 = 15
        /// to (100 + 240 + 240 + 100)/8 = 85, against 0..100 at the edges.
        /// </summary>
        void BuildDeflate(GraphicsPath source)
        {
            _distortionPath = null;
            _sourceBounds = source.GetBounds();
            _distortionPath = new GraphicsPath(source.FillMode);
            _lowerLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom);
            _lowerRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom);
            _upperLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top);
            _upperRight = new PointF(_sourceBounds.Right, _sourceBounds.Top);
            _lowerCenter = new PointF(_sourceBounds.Right - _sourceBounds.Size.Width / 2, _sourceBounds.Bottom);
            _upperCenter = new PointF(_sourceBounds.Left + _sourceBounds.Size.Width / 2, _sourceBounds.Top);
            _highMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            _highMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            _boundaryRightLow = _boundaryLeftLow = _lowerLeft.Y;
            _boundaryLeftHigh = _boundaryRightHigh = _upperLeft.Y;
            _distortionPath.AddLine(_lowerLeft, _upperLeft);
            _distortionPath.AddBezier(_upperLeft, _highMiddleLeft, _highMiddleRight, _upperRight);
            _distortionPath.AddLine(_upperRight, _lowerRight);
            _distortionPath.AddBezier(_lowerRight, _lowMiddleRight, _lowMiddleLeft, _lowerLeft);
            _distortionPath.Flatten();
            _distortionPoints = ClipperUtility.ConvertToClipperPolygons(_distortionPath);
            _distortionBounds = _distortionPath.GetBounds();
        }
        /// <summary>
        /// Straight top and full-height sides; only the bottom curve is pulled up through the low
        /// middle points. The mid-width span is 0..85 for Height 100 and Intensity 0.2.
        /// </summary>
        void BuildDeflateBottom(GraphicsPath source)
        {
            _distortionPath = null;
            _sourceBounds = source.GetBounds();
            _distortionPath = new GraphicsPath(source.FillMode);
            _lowerLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom);
            _lowerRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom);
            _upperLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top);
            _upperRight = new PointF(_sourceBounds.Right, _sourceBounds.Top);
            _lowerCenter = new PointF(_sourceBounds.Right - _sourceBounds.Size.Width / 2, _sourceBounds.Bottom);
            _upperCenter = new PointF(_sourceBounds.Left + _sourceBounds.Size.Width / 2, _sourceBounds.Top);
            _highMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            _highMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            _boundaryRightLow = _boundaryLeftLow = _lowerLeft.Y;
            _boundaryLeftHigh = _boundaryRightHigh = _upperLeft.Y;
            _distortionPath.AddLine(_lowerLeft, _upperLeft);
            _distortionPath.AddLine(_upperLeft, _upperRight);
            _distortionPath.AddLine(_upperRight, _lowerRight);
            _distortionPath.AddBezier(_lowerRight, _lowMiddleRight, _lowMiddleLeft, _lowerLeft);
            _distortionPath.Flatten();
            _distortionPoints = ClipperUtility.ConvertToClipperPolygons(_distortionPath);
            _distortionBounds = _distortionPath.GetBounds();
        }
        /// <summary>
        /// Straight bottom and full-height sides; only the top curve is pulled down through the
        /// high middle points. The mid-width span is 15..100 for Height 100 and Intensity 0.2.
        /// </summary>
        void BuildDeflateTop(GraphicsPath source)
        {
            _distortionPath = null;
            _sourceBounds = source.GetBounds();
            _distortionPath = new GraphicsPath(source.FillMode);
            _lowerLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom);
            _lowerRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom);
            _upperLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top);
            _upperRight = new PointF(_sourceBounds.Right, _sourceBounds.Top);
            _lowerCenter = new PointF(_sourceBounds.Right - _sourceBounds.Size.Width / 2, _sourceBounds.Bottom);
            _upperCenter = new PointF(_sourceBounds.Left + _sourceBounds.Size.Width / 2, _sourceBounds.Top);
            _highMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            _highMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            _boundaryRightLow = _boundaryLeftLow = _lowerLeft.Y;
            _boundaryLeftHigh = _boundaryRightHigh = _upperLeft.Y;
            _distortionPath.AddLine(_lowerLeft, _upperLeft);
            _distortionPath.AddBezier(_upperLeft, _highMiddleLeft, _highMiddleRight, _upperRight);
            _distortionPath.AddLine(_upperRight, _lowerRight);
            _distortionPath.AddLine(_lowerRight, _lowerLeft);
            _distortionPath.Flatten();
            _distortionPoints = ClipperUtility.ConvertToClipperPolygons(_distortionPath);
            _distortionBounds = _distortionPath.GetBounds();
        }
        /// <summary>
        /// A rectangle equal to the source bounds. The bounds at every X are the source's Top and
        /// Bottom, so Distort returns Top + fraction × Height, which is the original Y.
        /// </summary>
        void BuildNone(GraphicsPath source)
        {
            _distortionPath = null;
            _sourceBounds = source.GetBounds();
            _distortionPath = new GraphicsPath(source.FillMode);
            _lowerLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom);
            _lowerRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom);
            _upperLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top);
            _upperRight = new PointF(_sourceBounds.Right, _sourceBounds.Top);
            _lowerCenter = new PointF(_sourceBounds.Right - _sourceBounds.Size.Width / 2, _sourceBounds.Bottom);
            _upperCenter = new PointF(_sourceBounds.Left + _sourceBounds.Size.Width / 2, _sourceBounds.Top);
            // Every builder computes all ten points, even those its outline does not use.
            _highMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            _highMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            _boundaryRightLow = _boundaryLeftLow = _lowerLeft.Y;
            _boundaryLeftHigh = _boundaryRightHigh = _upperLeft.Y;
            _distortionPath.AddLine(_lowerLeft, _upperLeft);
            _distortionPath.AddLine(_upperLeft, _upperRight);
            _distortionPath.AddLine(_upperRight, _lowerRight);
            _distortionPath.AddLine(_lowerRight, _lowerLeft);
            _distortionPath.Flatten();
            _distortionPoints = ClipperUtility.ConvertToClipperPolygons(_distortionPath);
            _distortionBounds = _distortionPath.GetBounds();
        }
        /// <summary>
        /// The sides shrink to the middle points, and both curves bulge outward toward the corners.
        /// With Top 0, Height 100 and Intensity 0.2, the edges span 20..80 while mid-width spans
        /// (20 + 0 + 0 + 20)/8 = 5 to (80 + 300 + 300 + 80)/8 = 95.
        /// </summary>
        void BuildInflate(GraphicsPath source)
        {
            _distortionPath = null;
            _sourceBounds = source.GetBounds();
            _distortionPath = new GraphicsPath(source.FillMode);
            _lowerLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom);
            _lowerRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom);
            _upperLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top);
            _upperRight = new PointF(_sourceBounds.Right, _sourceBounds.Top);
            _lowerCenter = new PointF(_sourceBounds.Right - _sourceBounds.Size.Width / 2, _sourceBounds.Bottom);
            _upperCenter = new PointF(_sourceBounds.Left + _sourceBounds.Size.Width / 2, _sourceBounds.Top);
            _highMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            _highMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            _boundaryRightLow = _boundaryLeftLow = _lowMiddleLeft.Y;
            _boundaryLeftHigh = _boundaryRightHigh = _highMiddleLeft.Y;
            _distortionPath.AddLine(_lowMiddleLeft, _highMiddleLeft);
            _distortionPath.AddBezier(_highMiddleLeft, _upperLeft, _upperRight, _highMiddleRight);
            _distortionPath.AddLine(_highMiddleRight, _lowMiddleRight);
            _distortionPath.AddBezier(_lowMiddleRight, _lowerRight, _lowerLeft, _lowMiddleLeft);
            _distortionPath.Flatten();
            _distortionPoints = ClipperUtility.ConvertToClipperPolygons(_distortionPath);
            _distortionBounds = _distortionPath.GetBounds();
        }
        /// <summary>
        /// Straight top, with the sides running from the low middle points to the top corners; the
        /// bottom curve bulges down toward the lower corners. With Height 100 and Intensity 0.2,
        /// the edges span 0..80 and mid-width spans 0..95.
        /// </summary>
        void BuildInflateBottom(GraphicsPath source)
        {
            _distortionPath = null;
            _sourceBounds = source.GetBounds();
            _distortionPath = new GraphicsPath(source.FillMode);
            _lowerLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom);
            _lowerRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom);
            _upperLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top);
            _upperRight = new PointF(_sourceBounds.Right, _sourceBounds.Top);
            _lowerCenter = new PointF(_sourceBounds.Right - _sourceBounds.Size.Width / 2, _sourceBounds.Bottom);
            _upperCenter = new PointF(_sourceBounds.Left + _sourceBounds.Size.Width / 2, _sourceBounds.Top);
            _highMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            _highMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            // The left and right boundaries are equal, taken from _lowMiddleRight, which shares
            // its Y with _lowMiddleLeft.
            _boundaryRightLow = _boundaryLeftLow = _lowMiddleRight.Y;
            _boundaryLeftHigh = _boundaryRightHigh = _upperLeft.Y;
            _distortionPath.AddLine(_lowMiddleLeft, _upperLeft);
            _distortionPath.AddLine(_upperLeft, _upperRight);
            _distortionPath.AddLine(_upperRight, _lowMiddleRight);
            _distortionPath.AddBezier(_lowMiddleRight, _lowerRight, _lowerLeft, _lowMiddleLeft);
            _distortionPath.Flatten();
            _distortionPoints = ClipperUtility.ConvertToClipperPolygons(_distortionPath);
            _distortionBounds = _distortionPath.GetBounds();
        }
        /// <summary>
        /// Straight bottom, with the sides running from the bottom corners to the high middle
        /// points; the top curve bulges up toward the upper corners. With Height 100 and Intensity
        /// 0.2, the edges span 20..100 and mid-width spans 5..100.
        /// </summary>
        void BuildInflateTop(GraphicsPath source)
        {
            _distortionPath = null;
            _sourceBounds = source.GetBounds();
            _distortionPath = new GraphicsPath(source.FillMode);
            _lowerLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom);
            _lowerRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom);
            _upperLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top);
            _upperRight = new PointF(_sourceBounds.Right, _sourceBounds.Top);
            _lowerCenter = new PointF(_sourceBounds.Right - _sourceBounds.Size.Width / 2, _sourceBounds.Bottom);
            _upperCenter = new PointF(_sourceBounds.Left + _sourceBounds.Size.Width / 2, _sourceBounds.Top);
            _highMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            _highMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            _boundaryRightLow = _boundaryLeftLow = _lowerLeft.Y;
            _boundaryLeftHigh = _boundaryRightHigh = _highMiddleLeft.Y;
            _distortionPath.AddLine(_lowerLeft, _highMiddleLeft);
            _distortionPath.AddBezier(_highMiddleLeft, _upperLeft, _upperRight, _highMiddleRight);
            _distortionPath.AddLine(_highMiddleRight, _lowerRight);
            _distortionPath.AddLine(_lowerRight, _lowerLeft);
            _distortionPath.Flatten();
            _distortionPoints = ClipperUtility.ConvertToClipperPolygons(_distortionPath);
            _distortionBounds = _distortionPath.GetBounds();
        }
        /// <summary>
        /// Hexagon whose sides sit between the middle points, with apexes at top centre and bottom
        /// centre; the straight segments give linear spans between them. With Left 0, Width 200,
        /// Height 100 and Intensity 0.2, the edges span 20..80, quarter width 10..90 and the centre
        /// 0..100.
        /// </summary>
        void BuildUpDownTriangle(GraphicsPath source)
        {
            _distortionPath = null;
            _sourceBounds = source.GetBounds();
            _distortionPath = new GraphicsPath(source.FillMode);
            _lowerLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom);
            _lowerRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom);
            _upperLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top);
            _upperRight = new PointF(_sourceBounds.Right, _sourceBounds.Top);
            // _lowerCenter uses Right minus half the width and _upperCenter uses Left plus half;
            // both give the same X.
            _lowerCenter = new PointF(_sourceBounds.Right - _sourceBounds.Size.Width / 2, _sourceBounds.Bottom);
            _upperCenter = new PointF(_sourceBounds.Left + _sourceBounds.Size.Width / 2, _sourceBounds.Top);
            _highMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            _highMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            _boundaryRightLow = _boundaryLeftLow = _lowMiddleLeft.Y;
            _boundaryLeftHigh = _boundaryRightHigh = _highMiddleLeft.Y;
            _distortionPath.AddLine(_lowMiddleLeft, _highMiddleLeft);
            _distortionPath.AddLine(_highMiddleLeft, _upperCenter);
            _distortionPath.AddLine(_upperCenter, _highMiddleRight);
            _distortionPath.AddLine(_highMiddleRight, _lowMiddleRight);
            _distortionPath.AddLine(_lowMiddleRight, _lowerCenter);
            _distortionPath.AddLine(_lowerCenter, _lowMiddleLeft);
            _distortionPath.Flatten();
            _distortionPoints = ClipperUtility.ConvertToClipperPolygons(_distortionPath);
            _distortionBounds = _distortionPath.GetBounds();
        }
        /// <summary>
        /// Flat bottom, with sides from the bottom corners to the high middle points and an apex at
        /// top centre. With Height 100 and Intensity 0.2, the edges span 20..100 and the centre
        /// 0..100.
        /// </summary>
        void BuildTriangleUp(GraphicsPath source)
        {
            _distortionPath = null;
            _sourceBounds = source.GetBounds();
            _distortionPath = new GraphicsPath(source.FillMode);
            _lowerLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom);
            _lowerRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom);
            _upperLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top);
            _upperRight = new PointF(_sourceBounds.Right, _sourceBounds.Top);
            _lowerCenter = new PointF(_sourceBounds.Right - _sourceBounds.Size.Width / 2, _sourceBounds.Bottom);
            _upperCenter = new PointF(_sourceBounds.Left + _sourceBounds.Size.Width / 2, _sourceBounds.Top);
            _highMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            _highMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            _boundaryRightLow = _boundaryLeftLow = _lowerLeft.Y;
            _boundaryLeftHigh = _boundaryRightHigh = _highMiddleLeft.Y;
            _distortionPath.AddLine(_lowerLeft, _highMiddleLeft);
            _distortionPath.AddLine(_highMiddleLeft, _upperCenter);
            _distortionPath.AddLine(_upperCenter, _highMiddleRight);
            _distortionPath.AddLine(_highMiddleRight, _lowerRight);
            _distortionPath.AddLine(_lowerRight, _lowerLeft);
            _distortionPath.Flatten();
            _distortionPoints = ClipperUtility.ConvertToClipperPolygons(_distortionPath);
            _distortionBounds = _distortionPath.GetBounds();
        }

        /// <summary>
        /// Flat top, with sides from the top corners down to the low middle points and an apex at
        /// bottom centre. With Height 100 and Intensity 0.2, the edges span 0..80 and the centre
        /// 0..100.
        /// </summary>
        void BuildTriangleDown(GraphicsPath source)
        {
            _distortionPath = null;
            _sourceBounds = source.GetBounds();
            _distortionPath = new GraphicsPath(source.FillMode);
            _lowerLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom);
            _lowerRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom);
            _upperLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top);
            _upperRight = new PointF(_sourceBounds.Right, _sourceBounds.Top);
            _lowerCenter = new PointF(_sourceBounds.Right - _sourceBounds.Size.Width / 2, _sourceBounds.Bottom);
            _upperCenter = new PointF(_sourceBounds.Left + _sourceBounds.Size.Width / 2, _sourceBounds.Top);
            _highMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleRight = new PointF(_sourceBounds.Right, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            _highMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Top + _sourceBounds.Height * (float)Intensity);
            _lowMiddleLeft = new PointF(_sourceBounds.Left, _sourceBounds.Bottom - _sourceBounds.Height * (float)Intensity);
            // Both boundaries use _lowMiddleRight.Y, which equals _lowMiddleLeft.Y, as the lower
            // end of each side.
            _boundaryRightLow = _boundaryLeftLow = _lowMiddleRight.Y;
            _boundaryLeftHigh = _boundaryRightHigh = _upperLeft.Y;
            _distortionPath.AddLine(_lowMiddleLeft, _upperLeft);
            _distortionPath.AddLine(_upperLeft, _upperRight);
            _distortionPath.AddLine(_upperRight, _lowMiddleRight);
            _distortionPath.AddLine(_lowMiddleRight, _lowerCenter);
            _distortionPath.AddLine(_lowerCenter, _lowMiddleLeft);
            _distortionPath.Flatten();
            _distortionPoints = ClipperUtility.ConvertToClipperPolygons(_distortionPath);
            _distortionBounds = _distortionPath.GetBounds();
        }
    }
}
