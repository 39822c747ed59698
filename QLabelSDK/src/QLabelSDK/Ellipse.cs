/*
 * Gives ClosedShape an elliptical outline: CreatePath returns the ellipse inscribed in the given
 * rectangle, so a square rectangle yields a circle.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace QLabelSDK
{
    /// <summary>An ellipse inside its box.</summary>
    [Serializable]
    public class Ellipse : ClosedShape
    {
        public Ellipse()
        {
            Name = "Ellipse";
        }

        public Ellipse(float x, float y) : this()
        {
            X = x;
            Y = y;
        }

        /// <summary>
        /// Each call builds a new GraphicsPath, which the caller is left to dispose.
        /// </summary>
        protected override GraphicsPath CreatePath(RectangleF r)
        {
            GraphicsPath path = new GraphicsPath();
            path.AddEllipse(r);
            return path;
        }
    }
}
