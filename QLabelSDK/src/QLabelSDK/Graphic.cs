using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace QLabelSDK
{
    /// <summary>
    /// Base of the objects that print data (texts, barcodes, images): the data, the rectangle
    /// it fills, its direction and alignment, and the filling of variables (^Vnn), serial
    /// counters (^Cnn) and database fields (^Fnn) into the data.
    /// </summary>
    [Serializable]
    public abstract class Graphic : GraphicShape
    {
        protected string data = "";
        protected string dispdata = "";
        protected string printdata = "";
        /// <summary>Set when a property changes, so the next Draw measures the object again.</summary>
        protected bool justcreated = true;
        /// <summary>Measured size of the text on one line, and of its vertical layout.</summary>
        protected SizeF size;
        protected SizeF sizeV;
        /// <summary>Step in dots from one printed line to the next.</summary>
        protected int advX;
        protected int advY;
        protected Orientation direction = Orientation.Angle0;
        protected TextAlignment alignment = TextAlignment.Left;
        protected Color qForgroundColor = Color.Black;
        protected Color qBackgroundColor = Color.White;

        protected Graphic()
        {
        }

        protected Graphic(string name, float x, float y)
        {
            Name = name;
            X = x;
            Y = y;
        }

        [XmlAttribute]
        public override string Data
        {
            get { return data; }
            set
            {
                if (data != value)
                {
                    justcreated = true;
                    data = value;
                }
            }
        }

        /// <summary>The data as shown on screen, with its fields filled in.</summary>
        [XmlIgnore]
        public string DispData
        {
            get { return dispdata; }
            set { dispdata = value; }
        }

        [XmlAttribute]
        public override Orientation Direction
        {
            get { return direction; }
            set
            {
                if (direction != value)
                {
                    justcreated = true;
                    direction = value;
                }
            }
        }

        [XmlAttribute]
        public TextAlignment Alignment
        {
            get { return alignment; }
            set
            {
                if (alignment != value)
                {
                    justcreated = true;
                    alignment = value;
                }
            }
        }

        [XmlAttribute]
        public float BoundRectWidth { get; set; }
        [XmlAttribute]
        public float BoundRectHeight { get; set; }

        /// <summary>The object's rectangle in its unit.</summary>
        protected RectangleF rectangle
        {
            get { return new RectangleF(X, Y, BoundRectWidth, BoundRectHeight); }
            set { SetRectangle(value.X, value.Y, value.Width, value.Height); }
        }

        /// <summary>The object's rectangle in printer dots; set, it places and sizes the object.</summary>
        [XmlIgnore]
        public RectangleF BoundRect
        {
            get
            {
                float f = ConvertFactor(this.UnitType, this.Dpi);
                return new RectangleF(X * f, Y * f, BoundRectWidth * f, BoundRectHeight * f);
            }
            set
            {
                float f = ConvertFactor(this.UnitType, this.Dpi);
                SetRectangle(value.X / f, value.Y / f, value.Width / f, value.Height / f);
            }
        }

        protected void SetRectangle(float x, float y, float width, float height)
        {
            X = x;
            Y = y;
            BoundRectWidth = width;
            BoundRectHeight = height;
        }

        public override int HandleCount
        {
            get { return 8; }
        }

        public override PointF GetHandle(int handleNumber)
        {
            return GetRectangleHandle(rectangle, handleNumber);
        }

        protected override bool PointInObject(PointF point)
        {
            return rectangle.Contains(point);
        }

        public override bool IntersectsWith(RectangleF inRect)
        {
            return rectangle.IntersectsWith(inRect);
        }

        public override Cursor GetHandleCursor(int handleNumber)
        {
            return GetRectangleHandleCursor(handleNumber);
        }

        public override void MoveHandleTo(PointF point, int handleNumber)
        {
            RectangleF r = rectangle;
            float left = r.Left, top = r.Top, right = r.Right, bottom = r.Bottom;
            if (handleNumber == 1 || handleNumber == 7 || handleNumber == 8) left = point.X;
            if (handleNumber == 3 || handleNumber == 4 || handleNumber == 5) right = point.X;
            if (handleNumber == 1 || handleNumber == 2 || handleNumber == 3) top = point.Y;
            if (handleNumber == 5 || handleNumber == 6 || handleNumber == 7) bottom = point.Y;
            SetRectangle(left, top, right - left, bottom - top);
        }

        public override void Normalize()
        {
            rectangle = QRectangle.GetNormalizedRectangle(rectangle);
        }

        /// <summary>
        /// The data with its fields filled in. For the printer (bPrint) the variables and serial
        /// counters stay as ^Vnn and ^Cnn, which the printer fills from the label's V and C
        /// definitions; for the screen they get their current values. Database fields always
        /// come from QLabel.DataRow.
        /// </summary>
        public string FillPrintingData(bool bPrint)
        {
            return FillFields(Data, !bPrint);
        }

        /// <summary>
        /// As FillPrintingData(bPrint); the clock flag tells whether dates and times are left to the
        /// printer's clock, and the data of these objects hold none.
        /// </summary>
        internal string FillPrintingData(bool bPrint, bool bPrinterClock)
        {
            return FillPrintingData(bPrint);
        }

        /// <summary>
        /// The data with every field given its value, for an object the SDK prints as a picture
        /// (the printer cannot fill fields inside a picture); sEmpty stands for empty data.
        /// </summary>
        internal string FillPrintingDataEZPL(bool bPrint, string sEmpty, bool bPrinterClock)
        {
            string filled = FillFields(Data, true);
            return filled.Length == 0 ? sEmpty : filled;
        }

        /// <summary>
        /// Sends the printer's date and time settings for the object's data, which hold no date or
        /// time fields, so nothing is sent.
        /// </summary>
        internal void PrintTimeDateEZPL()
        {
        }

        /// <summary>
        /// An object without a printer command of its own is printed as a picture of what Draw
        /// shows, at its place shifted by (x, y) dots.
        /// </summary>
        internal override bool PrintMyToString(float x, float y)
        {
            if (MyToString(x, y).Length > 0)
                return base.PrintMyToString(x, y);
            // Drawing measures the object, which a new or changed one has not done yet.
            using (Bitmap probe = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(probe))
                Draw(g);
            RectangleF r = BoundRect;
            int width = Math.Max(1, (int)Math.Ceiling(r.Width));
            int height = Math.Max(1, (int)Math.Ceiling(r.Height));
            using (Bitmap bmp = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    g.TranslateTransform(-r.X, -r.Y);
                    Draw(g);
                }
                return PrintJob.SendBitmapToPrinter((int)Math.Round(r.X + x), (int)Math.Round(r.Y + y), bmp, 1);
            }
        }

        internal virtual string ToStringDBase(DataRow row, float x, float y)
        {
            QLabel.DataRow = row;
            return MyToString(x, y);
        }

        private static readonly Regex FieldPattern = new Regex(@"\^([VCF])(\d\d)");

        private static string FillFields(string text, bool bValues)
        {
            if (string.IsNullOrEmpty(text))
                return "";
            return FieldPattern.Replace(text, m =>
            {
                int index = int.Parse(m.Groups[2].Value);
                switch (m.Groups[1].Value)
                {
                    case "F":
                        DataRow row = QLabel.DataRow;
                        if (row == null || index >= row.Table.Columns.Count)
                            return m.Value;
                        return row[index].ToString();
                    case "V":
                        return bValues ? PrintJob.gQLabel.VariableValue(index) : m.Value;
                    default:
                        return bValues ? PrintJob.gQLabel.SerialValue(index) : m.Value;
                }
            });
        }

        /// <summary>Leading zeros are taken off the data, and a line that is left empty is dropped.</summary>
        [XmlAttribute]
        public bool bRemovePreZeroAndEmpty { get; set; }
    }
}
