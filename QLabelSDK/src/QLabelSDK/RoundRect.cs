/*
 * Builds the outline of a rounded rectangle for ClosedShape to draw: CreatePath turns ArcRadius
 * into the box's units with ConvertFactor, caps it, and hands it to RoundedRectangle.Create, or
 * returns a square-cornered path when the radius is under one.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;

namespace QLabelSDK
{
    /// <summary>A rectangle whose corners are quarter circles ArcRadius wide.</summary>
    [Serializable]
    public class RoundRect : ClosedShape
    {
        public RoundRect()
        {
            Name = "RoundRect";
            ArcRadius = 16;
        }

        public RoundRect(float x, float y) : this()
        {
            X = x;
            Y = y;
        }

        [XmlAttribute]
        public int ArcRadius { get; set; }

        protected override GraphicsPath CreatePath(RectangleF r)
        {
            float f = ConvertFactor(this.UnitType, this.Dpi);
            // The corners can be at most half the box round.
            int radius = (int)Math.Min(ArcRadius * f, Math.Min(r.Width, r.Height) / 2);
            // Example: with a factor of 1 and ArcRadius 16, a 20 by 10 box gives min(16, 5) = 5,
            // but a 1 by 1 box gives (int)0.5 = 0 and square corners.
            if (radius < 1)
            {
                GraphicsPath path = new GraphicsPath();
                path.AddRectangle(r);
                return path;
            }
            return RoundedRectangle.Create(r, radius);
        }
    }
}
