using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace QLabelSDK
{
    /// <summary>
    /// Base of every object placed on a label. Positions and sizes are kept in the label's unit
    /// (UnitType) and turned into printer dots with ConvertFactor; hit tests and handles work in
    /// the unit, drawing and printer commands in dots.
    /// </summary>
    [Serializable]
    public abstract class GraphicShape
    {
        /// <summary>
        /// Sizes of the last object of each kind, which a new object of that kind starts with.
        /// </summary>
        protected static float qwidthStatic = 160;
        protected static float qheightStatic = 120;
        protected static float hStrokeStatic = 4;
        protected static float vStrokeStatic = 4;
        public static float strokeStatic = 4;

        protected float qwidth;
        protected float qheight;
        protected Color qColor = Color.Black;
        /// <summary>Colour of what an exclusive-or object draws.</summary>
        protected Color inv_color = Color.Gray;

        /// <summary>The printer command name of the object, e.g. "L" for a line.</summary>
        [XmlAttribute]
        public string Name { get; set; }
        /// <summary>The object's own name on the label, which linked variables refer to.</summary>
        [XmlAttribute]
        public string ItemLabel { get; set; }
        [XmlAttribute]
        public float X { get; set; }
        [XmlAttribute]
        public float Y { get; set; }
        [XmlAttribute]
        public Unit UnitType { get; set; } = Unit.Dot;
        /// <summary>Resolution of the printer the label is made for.</summary>
        [XmlIgnore]
        public int Dpi
        {
            get { return (int)PrintJob.Dpi; }
        }
        [XmlIgnore]
        public bool Selected { get; set; }
        [XmlAttribute]
        public bool Locked { get; set; }
        /// <summary>The groups the object is in (innermost, the one under the outermost, outermost); null when in none.</summary>
        public GroupItem Group { get; set; }

        /// <summary>
        /// Printer dots in one unit at the given resolution, e.g. 8 for millimetres at 203 DPI.
        /// </summary>
        public static float ConvertFactor(Unit unit, int dpi)
        {
            switch (unit)
            {
                case Unit.Cm:
                    return dpi / 2.54f;
                case Unit.Inch:
                    return dpi;
                case Unit.Mm:
                    return dpi / 25.4f;
                case Unit.Point:
                    return dpi / 72f;
                default:
                    return 1;
            }
        }

        /// <summary>
        /// Reads a number written with either a dot or a comma as decimal separator; anything else
        /// gives 0.
        /// </summary>
        public static float StringToFloat(string s)
        {
            float f;
            if (float.TryParse(s.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out f))
                return f;
            return 0;
        }

        internal int _XInPixel
        {
            get { return (int)Math.Round(ConvertFactor(this.UnitType, this.Dpi) * X); }
        }
        internal int _YInPixel
        {
            get { return (int)Math.Round(ConvertFactor(this.UnitType, this.Dpi) * Y); }
        }

        public abstract void Draw(Graphics g);

        /// <summary>
        /// Draws the handles of a selected object, in dots like Draw.
        /// </summary>
        public virtual void DrawTracker(Graphics g)
        {
            if (!Selected)
                return;
            float f = ConvertFactor(this.UnitType, this.Dpi);
            for (int i = 1; i <= HandleCount; i++)
            {
                RectangleF rect = GetHandleRectangle(i);
                g.FillRectangle(Brushes.Black, rect.X * f, rect.Y * f, rect.Width * f, rect.Height * f);
            }
        }

        public virtual int HandleCount
        {
            get { return 0; }
        }

        public virtual PointF GetHandle(int handleNumber)
        {
            return new PointF(X, Y);
        }

        /// <summary>
        /// The 8 handles of a rectangular object, clockwise from the top-left corner: 1 to 3 along the top,
        /// 4 right middle, 5 to 7 along the bottom, 8 left middle.
        /// </summary>
        protected static PointF GetRectangleHandle(RectangleF r, int handleNumber)
        {
            float xCenter = r.X + r.Width / 2, yCenter = r.Y + r.Height / 2;
            switch (handleNumber)
            {
                case 2: return new PointF(xCenter, r.Top);
                case 3: return new PointF(r.Right, r.Top);
                case 4: return new PointF(r.Right, yCenter);
                case 5: return new PointF(r.Right, r.Bottom);
                case 6: return new PointF(xCenter, r.Bottom);
                case 7: return new PointF(r.Left, r.Bottom);
                case 8: return new PointF(r.Left, yCenter);
                default: return new PointF(r.Left, r.Top);
            }
        }

        protected static Cursor GetRectangleHandleCursor(int handleNumber)
        {
            switch (handleNumber)
            {
                case 1: case 5: return Cursors.SizeNWSE;
                case 2: case 6: return Cursors.SizeNS;
                case 3: case 7: return Cursors.SizeNESW;
                case 4: case 8: return Cursors.SizeWE;
                default: return Cursors.Default;
            }
        }

        /// <summary>
        /// The square grabbed for a handle: 7 dots wide, centred on the handle's point.
        /// </summary>
        public virtual RectangleF GetHandleRectangle(int handleNumber)
        {
            PointF point = GetHandle(handleNumber);
            float size = 7 / ConvertFactor(this.UnitType, this.Dpi);
            return new RectangleF(point.X - size / 2, point.Y - size / 2, size, size);
        }

        /// <summary>
        /// -1 for no hit, 0 for a hit on the object, a handle number for a hit on a handle of a
        /// selected object.
        /// </summary>
        public virtual int HitTest(PointF point)
        {
            if (Selected)
            {
                for (int i = 1; i <= HandleCount; i++)
                {
                    if (GetHandleRectangle(i).Contains(point))
                        return i;
                }
            }
            return PointInObject(point) ? 0 : -1;
        }

        protected virtual bool PointInObject(PointF point)
        {
            return false;
        }

        public virtual bool IntersectsWith(RectangleF rectangle)
        {
            return false;
        }

        public virtual Cursor GetHandleCursor(int handleNumber)
        {
            return Cursors.Default;
        }

        public virtual void MoveHandleTo(PointF point, int handleNumber)
        {
        }

        public virtual void Move(float deltaX, float deltaY)
        {
            if (Locked) return;
            X += deltaX;
            Y += deltaY;
        }

        public virtual void Normalize()
        {
        }

        internal virtual void Display()
        {
            Console.WriteLine(GetType().Name + " " + Name + " X=" + X + " Y=" + Y);
        }

        /// <summary>
        /// The object's printer command in the current printer language.
        /// </summary>
        internal virtual string MyToString()
        {
            return MyToString(0, 0);
        }

        /// <summary>
        /// The printer command with the object shifted by (x, y) dots.
        /// </summary>
        internal virtual string MyToString(float x, float y)
        {
            return "";
        }

        /// <summary>
        /// The printer command with the label's data fields taken from the row.
        /// </summary>
        internal virtual string ToStringDBase(DataRow row)
        {
            QLabel.DataRow = row;
            return MyToString();
        }

        internal virtual bool PrintMyToString()
        {
            return PrintMyToString(0, 0);
        }

        internal virtual bool PrintMyToString(float x, float y)
        {
            string command = MyToString(x, y);
            if (command.Length == 0)
                return true;
            return PrintJob.SendStringToPrinter(command + "\r\n");
        }

        internal virtual bool PrintToStringDBase(DataRow row)
        {
            QLabel.DataRow = row;
            return PrintMyToString();
        }

        internal virtual bool PrintToStringDBase(DataRow row, float x, float y)
        {
            QLabel.DataRow = row;
            return PrintMyToString(x, y);
        }

        private static int lastId;

        /// <summary>Number of the object, different for each object made; a clone keeps it.</summary>
        [XmlAttribute]
        public int Id { get; set; } = System.Threading.Interlocked.Increment(ref lastId);

        /// <summary>False for an object that is shown on the label but not printed.</summary>
        [XmlAttribute]
        public bool IsPrint { get; set; } = true;

        /// <summary>The data the object prints; a shape has none.</summary>
        [XmlIgnore]
        public virtual string Data
        {
            get { return ""; }
            set { }
        }

        /// <summary>The object's direction; a shape that cannot turn keeps Angle0.</summary>
        [XmlIgnore]
        public virtual Orientation Direction
        {
            get { return Orientation.Angle0; }
            set { }
        }

        /// <summary>A copy of the object, for the editors and the clipboard.</summary>
        public virtual GraphicShape Clone()
        {
            return (GraphicShape)MemberwiseClone();
        }
    }
}
