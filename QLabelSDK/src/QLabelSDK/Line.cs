/*
 * Represents a rectangular bar on a label, stored in label units and converted to pixels through
 * ConvertFactor for drawing and for printer commands. A Line can be parsed from a comma-separated
 * command and turned back into one by MyToString. The lineShape chosen (horizontal, vertical or
 * filled rectangle) decides how many drag handles the line shows, which cursor each handle has and
 * how MoveHandleTo resizes it. The Width and Height setters also record each new size into
 * per-shape default fields, which the (x, y, shape) constructor reads to size new lines. Move and
 * MoveHandleTo call Invalidate, which drops the cached hit-test path, pen and region that
 * CreateObjects builds.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Diagnostics;
using System.Windows.Forms;

namespace QLabelSDK
{
    /// <summary>
    /// A line or filled bar on the label
    /// </summary>
    [Serializable]
    public class Line : GraphicShape
    {
        /// <summary>
        /// Hidden from the property grid; its value steers which default field the size setters
        /// write and how handles, cursors and resizing behave.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public LineShape lineShape = LineShape.FillRect;
        [System.ComponentModel.Description("Gets or sets the height")]
        [System.ComponentModel.Category("Appearance")]
        public float Height
        {
            get
            {
                return qheight;
            }
            set
            {
                // Assigning the current value does nothing, so the remembered default is not
                // touched either. For a horizontal line the height is its stroke thickness and
                // goes to hStrokeStatic; for vertical lines and filled rectangles it is the length
                // and goes to qheightStatic.
                if (qheight != value)
                {
                    qheight = value;
                    switch (lineShape)
                    {
                        case LineShape.HLine:
                            hStrokeStatic = value;
                            break;
                        case LineShape.VLine:
                            qheightStatic = value;
                            break;
                        case LineShape.FillRect:
                            qheightStatic = value;
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Gets or sets the Operation:'o', overwrite this line onto the label, 'e', exclusive-or this line onto the label.
        /// </summary>
        [System.ComponentModel.Description("Gets or sets the Operation:'o', overwrite this line onto the label, 'e', exclusive-or this line onto the label.")]
        [System.ComponentModel.Category("Action")]
        public char Operation { get; set; }
        [System.ComponentModel.Description("Gets or sets the width")]
        [System.ComponentModel.Category("Appearance")]
        public float Width
        {
            get
            {
                return qwidth;
            }
            set
            {

                // For a horizontal line the width is its length (qwidthStatic); for a vertical
                // line it is the stroke thickness (vStrokeStatic); a filled rectangle uses
                // qwidthStatic.
                if (qwidth != value)
                {
                    qwidth = value;
                    switch (lineShape)
                    {
                        case LineShape.HLine:
                            qwidthStatic = value;
                            break;
                        case LineShape.VLine:
                            vStrokeStatic = value;
                            break;
                        case LineShape.FillRect:
                            qwidthStatic = value;
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// lineShape is already FillRect from its initializer here, so setting Height 12 and Width
        /// 4 also writes 12 and 4 into qheightStatic and qwidthStatic.
        /// </summary>
        public Line()
        {
            Name = "L";
            Height = 12;
            X = 0;
            Y = 0;
            Width = 4;
            Operation = 'o';
            lineShape = LineShape.FillRect;
        }

        /// <summary>
        /// Parses the form MyToString writes for Tsc, "L&lt;op&gt;,x1,y1,x2,y2", in pixels with an
        /// inclusive end corner. With fewer than five fields it returns early, leaving only Name
        /// set. Convert.ToInt32 throws FormatException on a non-numeric field.
        /// </summary>
        public Line(string command)
        {

            Name = "L";
            // f is pixels per label unit, so each pixel value is divided by f to get units.
            float f = ConvertFactor(this.UnitType, this.Dpi);
            string[] ss = command.Split(new char[] { ',' });
            if (ss.Length < 5) return;

            // The second character of the first field is the operation, e.g. 'o' from "Lo".
            Operation = ss[0][1];
            X = (Convert.ToInt32(ss[1])) / f;
            Y = (Convert.ToInt32(ss[2])) / f;

            // Adding one pixel makes the end inclusive. With f = 1, "Lo,10,20,109,23" gives X 10,
            // Y 20, Width 109 - 10 + 1 = 100 and Height 23 - 20 + 1 = 4.
            Width = (Convert.ToInt32(ss[3])) / f - X + 1 / f;
            Height = (Convert.ToInt32(ss[4])) / f - Y + 1 / f;
            // The shape is picked only after sizing, so the setters above wrote the FillRect
            // defaults. A side more than eight times the other marks a line: in the example, 100 >
            // 8 × 4, so it becomes HLine.
            if (Width*8<Height)lineShape = LineShape.VLine;
            else if (Width > 8 * Height) lineShape = LineShape.HLine;
            else lineShape = LineShape.FillRect;
        }

        public Line(float x, float y, float width, float height)
        {
            Name = "L";
            X = x;
            Y = y;
            Operation = 'o';
            Width = width;
            Height = height;
            lineShape = LineShape.FillRect;
        }
        /// <summary>
        /// Takes its size from the defaults that the size setters recorded for this shape: length
        /// from qwidthStatic or qheightStatic, thickness from hStrokeStatic or vStrokeStatic.
        /// </summary>
        public Line(float x, float y, LineShape shape)
        {
            Name = "L";
            X = x;
            Y = y;
            Operation = 'o';
            lineShape = shape;
            switch (lineShape)
            {
                case LineShape.HLine:
                    Width = qwidthStatic;
                    Height = hStrokeStatic;
                    break;
                case LineShape.VLine:
                    Width = vStrokeStatic;
                    Height = qheightStatic;
                    break;
                case LineShape.FillRect:
                    Width = qwidthStatic;
                    Height = qheightStatic;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Setting this runs the X, Y, Width and Height setters in turn, so the shape defaults are
        /// updated as well.
        /// </summary>
        protected RectangleF rectangle
        {
            get { return new RectangleF(X, Y, Width, Height); }
            set
            {
                X = value.X;
                Y = value.Y;
                Width = value.Width;
                Height = value.Height;
            }
        }

        protected void SetRectangle(float x, float y, float width, float height)
        {
            this.X = x;
            this.Y = y;
            this.Width = width;
            this.Height = height;
        }

        /// <summary>
        /// Stores whatever QRectangle.GetNormalizedRectangle returns through the rectangle setter.
        /// </summary>
        public override void Normalize()
        {
            rectangle = QRectangle.GetNormalizedRectangle(rectangle);
        }

        public override void Draw(Graphics g)
        {
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            SolidBrush brush;
            // 'e' draws in inv_color; any other operation draws in qColor. The fill uses the pixel
            // position and rounded pixel size.
            if (Operation == 'e')
            {
                brush = new SolidBrush(inv_color);
                g.FillRectangle(brush, _XInPixel, _YInPixel, _WidthInPixel, _HeightInPixel);
            }
            else
            {
                brush = new SolidBrush(qColor);
                g.FillRectangle(brush, _XInPixel, _YInPixel, _WidthInPixel, _HeightInPixel);
            }

            brush.Dispose();
                       
        }
        /// <summary>
        /// Total number of handles: 8 for a filled rectangle, 2 for a line
        /// </summary>
        public override int HandleCount
        {
            get {
                // Lines get only their two end handles.
                if (lineShape == LineShape.FillRect) return 8;
                else return 2;
            }
        }
        /// <summary>
        /// Return the point associated with a handle
        /// </summary>
        public override PointF GetHandle(int handleNumber)
        {
            // Handles run clockwise from the top-left corner: 1 top-left, 2 top middle, 3
            // top-right, 4 right middle, 5 bottom-right, 6 bottom middle, 7 bottom-left, 8 left
            // middle. A number outside 1–8 yields (X, Y).
            if (lineShape == LineShape.FillRect)
            {
                float x, y, xCenter, yCenter;
                xCenter = X + Width / 2.0f;
                yCenter = Y + Height / 2.0f;
                x = X;
                y = Y;

                switch (handleNumber)
                {
                    case 1:
                        x = rectangle.X;
                        y = rectangle.Y;
                        break;
                    case 2:
                        x = xCenter;
                        y = rectangle.Y;
                        break;
                    case 3:
                        x = rectangle.Right;
                        y = rectangle.Y;
                        break;
                    case 4:
                        x = rectangle.Right;
                        y = yCenter;
                        break;
                    case 5:
                        x = rectangle.Right;
                        y = rectangle.Bottom;
                        break;
                    case 6:
                        x = xCenter;
                        y = rectangle.Bottom;
                        break;
                    case 7:
                        x = rectangle.X;
                        y = rectangle.Bottom;
                        break;
                    case 8:
                        x = rectangle.X;
                        y = yCenter;
                        break;
                }
                return new PointF(x, y);
            }
            else
            {
                // Any number other than 1 returns the bottom-right corner, the far end of the
                // line.
                if (handleNumber == 1) return new PointF(X, Y);
                else return (new PointF(rectangle.Right, rectangle.Bottom));
            }
        }
        /// <summary>
        /// Hit test.
        /// Return value: -1 - no hit
        ///                0 - hit anywhere
        ///                >1 - handle number
        /// </summary>
        public override int HitTest(PointF point)
        {
            // Handles are tested only while selected, and before the body, so a click on a handle
            // that overlaps the bar returns the handle. The lowest matching handle number wins.
            if (Selected)
            {
                for (int i = 1; i <= HandleCount; i++)
                {
                    if (GetHandleRectangle(i).Contains(point))
                        return i;
                }
            }
            if (PointInObject(point))
                return 0;
            return -1;
        }
        /// <summary>
        /// Test whether the point is in the line's rectangle
        /// </summary>
        protected override bool PointInObject(PointF point)
        {
            return rectangle.Contains(point);
        }
        /// <summary>
        /// Test whether this object intersects with the rectangle.
        /// Useful for drag select operations.
        /// </summary>
        public override bool IntersectsWith(RectangleF inRect)
        {
            return rectangle.IntersectsWith(inRect);
        }
        /// <summary>
        /// Get the cursor for the handle
        /// </summary>
        public override Cursor GetHandleCursor(int handleNumber)
        {
            Trace.WriteLine("GetHandleCursor");
            // Both ends of a line get the same cursor, matching the single axis along which
            // MoveHandleTo changes it.
            if (lineShape != LineShape.FillRect)
            {
                switch (handleNumber)
                {
                    case 1:
                        if (lineShape == LineShape.HLine) return Cursors.SizeWE;
                        else return Cursors.SizeNS;
                    case 2:
                        if (lineShape == LineShape.HLine) return Cursors.SizeWE;
                        else return Cursors.SizeNS;
                    default:
                        return Cursors.Default;

                }
            }
            else
            {
                switch (handleNumber)
                {
                    case 1:
                        return Cursors.SizeNWSE;
                    case 2:
                        return Cursors.SizeNS;
                    case 3:
                        return Cursors.SizeNESW;
                    case 4:
                        return Cursors.SizeWE;
                    case 5:
                        return Cursors.SizeNWSE;
                    case 6:
                        return Cursors.SizeNS;
                    case 7:
                        return Cursors.SizeNESW;
                    case 8:
                        return Cursors.SizeWE;
                    default:
                        return Cursors.Default;

                }
            }
        }
        public override void MoveHandleTo(PointF point, int handleNumber)
        {
            Trace.WriteLine("MoveHandleTo");
            // Each handle overwrites only the edges it sits on, so the opposite edges stay put.
            // Dragging past the opposite edge gives a negative width or height.
            if (lineShape == LineShape.FillRect)
            {
                float left = rectangle.Left;
                float top = rectangle.Top;
                float right = rectangle.Right;
                float bottom = rectangle.Bottom;

                switch (handleNumber)
                {
                    case 1:
                        left = point.X;
                        top = point.Y;
                        break;
                    case 2:
                        top = point.Y;
                        break;
                    case 3:
                        right = point.X;
                        top = point.Y;
                        break;
                    case 4:
                        right = point.X;
                        break;
                    case 5:
                        right = point.X;
                        bottom = point.Y;
                        break;
                    case 6:
                        bottom = point.Y;
                        break;

                    case 7:
                        left = point.X;
                        bottom = point.Y;
                        break;
                    case 8:
                        left = point.X;
                        break;
                }
                SetRectangle(left, top, right - left, bottom - top);
            }
            else
            {
                if (handleNumber == 1)
                {
                    // Moves the start while keeping the far end fixed: with X 10, Width 100 and
                    // point.X 20, Width becomes 90 and X 20, so the end stays at 110.
                    if (lineShape == LineShape.HLine)
                    {
                        Width = Width + X - point.X;
                        X = point.X;
                    }
                    else
                    {
                        Height = Height + Y - point.Y;
                        Y = point.Y;
                    }
                }
                else
                {
                    if (lineShape == LineShape.HLine)
                    {
                        // Sets the far end to the point, treating the end as the inclusive last
                        // pixel (X + Width - one pixel).
                        Width = Width + point.X - (X + Width - 1f / ConvertFactor(this.UnitType, this.Dpi));
                    }
                    else
                    {
                        // Same inclusive-end rule vertically: with f = 1, Y 20 and point.Y 59,
                        // Height becomes 59 - 20 + 1 = 40.
                        Height = Height + point.Y - (Y + Height - 1f / ConvertFactor(this.UnitType, this.Dpi));
                    }
                }
            }
            // Drops the cached hit-test objects because the bounds changed.
            Invalidate();
        }
        public override void Move(float deltaX, float deltaY)
        {
            // A locked line ignores moves.
            if (Locked) return;
            X += deltaX;
            Y += deltaY;
            Invalidate();
        }
        /// <summary>
        /// Invalidate GraphicsPath etc.
        /// </summary>
        protected void Invalidate()
        {
            // Each object is disposed and nulled, so the next CreateObjects call builds new ones
            // from the current bounds.
            if (AreaPath != null)
            {
                AreaPath.Dispose();
                AreaPath = null;
            }
            if (AreaPen != null)
            {
                AreaPen.Dispose();
                AreaPen = null;
            }
            if (AreaRegion != null)
            {
                AreaRegion.Dispose();
                AreaRegion = null;
            }
        }
        /// <summary>
        /// Creates the objects used in calculations. Could also
        /// create and cache cursors, pens etc.
        /// </summary>
        protected virtual void CreateObjects()
        {
            // The cache is rebuilt only when AreaPath is null, so Invalidate must run after any
            // change to position or size.
            if (AreaPath != null)
                return;
            AreaPath = new GraphicsPath();
            AreaPen = new Pen(Color.Black, 7);
            // The path is the diagonal from (X, Y) to the inclusive far corner, widened by a
            // 7-wide pen into a band that the region copies.
            AreaPath.AddLine(X, Y, X + Width - 1, Y + Height - 1);
            AreaPath.Widen(AreaPen);
            AreaRegion = new Region(AreaPath);
        }
        /// <summary>
        /// Used internally for testing if mouse cursor is
        /// inside the object area.
        /// </summary>
        private GraphicsPath areaPath;
        protected GraphicsPath AreaPath
        {
            get { return areaPath; }
            set { areaPath = value; }
        }
        /// <summary>
        /// Used internally for hit testing
        /// </summary>
        private Pen areaPen;
        protected Pen AreaPen
        {
            get { return areaPen; }
            set { areaPen = value; }
        }
        /// <summary>
        /// Used internally for hit testing
        /// </summary>
        private Region areaRegion;
        protected Region AreaRegion
        {
            get { return areaRegion; }
            set { areaRegion = value; }
        }
        internal int _HeightInPixel
        {
            // Rounded to whole dots: with a factor of 8 and a height of 1.5, the result is 12.
            get { return (int)System.Math.Round(ConvertFactor(this.UnitType, this.Dpi) * Height); }
        }
        internal int _WidthInPixel
        {
            get { return (int)System.Math.Round(ConvertFactor(this.UnitType, this.Dpi) * Width); }
        }
        /// <summary>
        /// Writes the base details, then the Dpi and the command string, to the console.
        /// </summary>
        internal override void Display()
        {
            base.Display();
            Console.WriteLine(Dpi);
            Console.WriteLine("Tostring  " + MyToString());
        }
        internal override string MyToString()
        {
            string line;
            // Tsc output gives both corners, with the end inclusive: X 10 px and width 100 px give
            // 109, which the string constructor reads back. Other languages get "LO" or "LE"
            // followed by x, y, width and height; any operation other than 'o' produces "LE".
            if (PrintJob.printerLanguage == PrinterLanguage.Tsc)
            {
                line = Name + Operation.ToString() + "," + _XInPixel.ToString() + "," +
                    _YInPixel.ToString() + "," + (_XInPixel + _WidthInPixel - 1).ToString() + "," +
                    (_YInPixel + _HeightInPixel-1).ToString();
            }
            else
            {
                if (Operation == 'o')
                    line = "LO" + _XInPixel.ToString() + "," +
                        _YInPixel.ToString() + "," + _WidthInPixel.ToString() + "," +
                        _HeightInPixel.ToString();
                else
                    line = "LE" + _XInPixel.ToString() + "," +
                        _YInPixel.ToString() + "," + _WidthInPixel.ToString() + "," +
                        _HeightInPixel.ToString();
            }
            return line;
        }

        /// <summary>
        /// Same output as MyToString, with every coordinate shifted by the offset. Because x and y
        /// are floats, the sums are printed with float formatting, e.g. 5 + 10 prints "15".
        /// </summary>
        internal override string MyToString(float x, float y)
        {
            string line;
            if (PrintJob.printerLanguage == PrinterLanguage.Tsc)
            {
                line = Name + Operation.ToString() + "," + (x + _XInPixel).ToString() + "," +
                    (y + _YInPixel).ToString() + "," + (x + _XInPixel + _WidthInPixel - 1).ToString() + "," +
                    (y + _YInPixel + _HeightInPixel - 1).ToString();
            }
            else
            {
                if (Operation == 'o')
                    line = "LO" + (x + _XInPixel).ToString() + "," +
                        (y + _YInPixel).ToString() + "," + _WidthInPixel.ToString() + "," +
                        _HeightInPixel.ToString();
                else
                    line = "LE" + (x + _XInPixel).ToString() + "," +
                        (y + _YInPixel).ToString() + "," + _WidthInPixel.ToString() + "," +
                        _HeightInPixel.ToString();
            }
            return line;
        }
    }
}
