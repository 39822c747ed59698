/*
 * Keeps a rectangular table shape with evenly spaced or hand-placed divider lines, for a label
 * drawn on a Windows Forms surface. The constructor builds Row-1 horizontal and Column-1 vertical
 * Line objects. OnCreateHLine and OnCreateVLine space them evenly inside the border, taking the
 * shape's Orientation into account. Once the user drags a divider, MoveLineH or MoveLineV stays
 * true, layout stops redistributing that set and only stretches it, and setRangeRect computes a
 * box around the dividers that border drags may not cross. Draw, MoveHandleTo and Move all re-sync
 * the lines with the border before painting or after changes. HitTest, GetHandleCursor and
 * MoveLineTo share three-digit handle codes that stand for dividers.
 */
using System;
using System.Text;
using FenmeRen;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Drawing;

namespace QLabelSDK
{
    [Serializable]
    public class TableForm : QRectangle
    {
        /// <summary>
        /// Becomes true when a horizontal divider is dragged. From then on layout keeps those
        /// dividers where they are instead of spacing them evenly, and border drags are limited by
        /// rangeRect. Only initial_line sets it back to false.
        /// </summary>
        [XmlAttribute]
        public bool MoveLineH { get; set; }
        [XmlAttribute]
        public bool MoveLineV { get; set; }
        /// <summary>
        /// Number of cell columns; the table holds Column-1 vertical dividers, and Row works the
        /// same way for horizontal ones.
        /// </summary>
        [XmlAttribute]
        public int Column = 0;
        [XmlAttribute]
        public int Row = 0;
        /// <summary>
        /// Named for their role in an upright table: at Angle90 and Angle270 these lines are stored
        /// turned, so they are thin in Width and run top to bottom.
        /// </summary>
        public Line[] Horizontal_line;
        public Line[] Vertical_line;
        public TableForm(){}
        /// <summary>
        /// Takes stroke and size from the base class's shared defaults. Row and Column must be at
        /// least 1, because a count of 0 would ask for an array of length -1 and throw.
        /// </summary>
        public TableForm(float x, float y, int col, int row)
        {
            this.Name = "R";
            this.HStroke = hStrokeStatic;
            this.X = x;
            this.Y = y;
            this.VStroke = vStrokeStatic;
            this.Width = qwidthStatic;
            this.Height = qheightStatic;
            this.Column = col;
            this.Row = row;
            // With Row = 1 this array is empty, and every loop and range calculation below handles
            // zero lines.
            Horizontal_line = new Line[Row - 1];
            Vertical_line = new Line[Column - 1];
            initial_line();
        }

        public RectangleF TableBorder
        {
            get { return this.rectangle; }
        }

        /// <summary>
        /// The padded box around the dividers, as last computed by setRangeRect; it is all zeros
        /// until a divider has been dragged or the shape moved with moved lines.
        /// </summary>
        public RectangleF RangeBorder
        {
            get { return this.rangeRect; }
        }

        /// <summary>
        /// Applies the same quarter or half turn to every divider, using the label's size before
        /// the turn, so the dividers follow a label that is being rotated.
        /// </summary>
        public void RotateTableLine(float label_Width, float label_Height, int direction)
        {
            for (int i = 0; i < Horizontal_line.Length; i++)
                setRotateLine(Horizontal_line[i], label_Width, label_Height, direction);

            for (int i = 0; i < Vertical_line.Length; i++)
                setRotateLine(Vertical_line[i], label_Width, label_Height, direction);
        }

        /// <summary>
        /// Maps one line rectangle into the rotated label: direction 1 and every value other than 1
        /// or 2 are quarter turns that swap the line's width and height, and 2 is a half turn that
        /// keeps them.
        /// </summary>
        private void setRotateLine(Line line, float label_Width, float label_Height, int direction)
        {
            float temp_Width = line.Width;
            float temp_Height = line.Height;
            float x_change = 0;
            float y_change = 0;
            float temp_X = line.X;
            float temp_Y = line.Y;
            // Example: label 100 wide and 50 high, line at (10, 5) sized 80 by 4; afterwards it is
            // 4 by 80 at X = 50 - 5 - 4 = 41, Y = 10.
            if (direction == 1)
            {
                line.Width = temp_Height;
                line.Height = temp_Width;
                x_change = -temp_Height;
                line.X = label_Height - temp_Y + x_change;
                line.Y = temp_X + y_change;
                return;
            }
            // 顺时针180度变换
            if (direction == 2)
            {
                // Mirrors both axes and subtracts the line's own size, so the far corner lands
                // where the near corner was; the same line becomes (100 - 10 - 80, 50 - 5 - 4) =
                // (10, 41).
                x_change = -temp_Width;
                y_change = -temp_Height;
                line.X = label_Width - temp_X + x_change;
                line.Y = label_Height - temp_Y + y_change;
                return;
            }
            // Every other direction value ends here, as the opposite quarter turn; the example
            // line becomes 4 by 80 at X = 5, Y = 100 - 10 - 80 = 10.
            line.Width = temp_Height;
            line.Height = temp_Width;
            y_change = -temp_Width;
            line.X = temp_Y + x_change;
            line.Y = label_Width - temp_X + y_change;
        }

        /// <summary>
        /// 表的边框粗细
        /// </summary>
        [XmlAttribute]
        public int LineThick
        {
            get { return _lineThick; }
            // Setting the thickness reshapes existing dividers right away, so a value loaded or
            // changed later still takes effect.
            set
            {
                _lineThick = value;
                setLineThick();
            }
        }

        /// <summary>
        /// 设置边框粗细
        /// </summary>
        private void setLineThick()
        {
            // The arrays are null on a table made by the parameterless constructor, before the
            // dividers are assigned.
            if (Horizontal_line == null || Vertical_line == null) return;
            foreach (Line l in Horizontal_line)
            {
                // Which side is the thickness depends on orientation: upright tables keep
                // horizontal dividers thin in Height, and turned tables keep them thin in Width.
                if (this.direction == Orientation.Angle0 ||
                    this.direction == Orientation.Angle180)
                {
                    // Shifts the line by half of the change in thickness so its centre line stays
                    // put; going from 4 to 10 moves Y up by 3.
                    l.Y = l.Y - (_lineThick - l.Height) / 2;
                    l.Height = this._lineThick;
                }
                else
                {
                    l.X = l.X - (_lineThick - l.Width) / 2;
                    l.Width = this._lineThick;
                }
            }
            foreach (Line l in Vertical_line)
            {
                if (this.direction == Orientation.Angle0 ||
                    this.direction == Orientation.Angle180)
                {
                    l.X = l.X - (_lineThick - l.Width) / 2;
                    l.Width = this._lineThick;
                }
                else
                {
                    l.Y = l.Y - (_lineThick - l.Height) / 2;
                    l.Height = this._lineThick;
                }
            }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so initial_line already sees 4 here.
        /// </summary>
        private int _lineThick = 4;

        /// <summary>
        /// 初始化线条
        /// </summary>
        private void initial_line()
        {
            // Lines start at the border's corner with zero length and only their thickness set;
            // OnCreateHLine and OnCreateVLine give them position and length later.
            for (int i = 0; i < Horizontal_line.Length; i++)
                Horizontal_line[i] = new Line(this.rectangle.X, this.rectangle.Y, 0, this._lineThick);
            for (int i = 0; i < Vertical_line.Length; i++)
                Vertical_line[i] = new Line(this.rectangle.X, this.rectangle.Y, this._lineThick,0);
            // A new table starts with evenly spaced dividers and an empty range box.
            this.MoveLineH = false;
            this.MoveLineV = false;
            rangeX = 0;
            rangeY = 0;
            rangeWidth = 0;
            rangeHeight = 0;
        }

        /// <summary>
        /// 创建横边
        /// </summary>
        public void OnCreateHLine()
        {
            int gridheight;
            // The cast applies to the size before the division, so spacing is a whole number.
            // Height 250 with Row 3 gives 83, dividers at Top+83 and Top+166, and the one-unit
            // remainder goes to the last row. Each line is then offset by half its thickness so it
            // is centred on the grid line.
            switch (base.direction)
            {
                case Orientation.Angle0:
                    {
                        gridheight = (int)this.rectangle.Height / this.Row;
                        for (int i = 0; i < this.Horizontal_line.Length; ++i)
                        {
                            this.Horizontal_line[i].X = this.rectangle.Left;
                            this.Horizontal_line[i].Y = this.rectangle.Top + gridheight * (i + 1) - this.Horizontal_line[i].Height / 2;
                            this.Horizontal_line[i].Width = this.rectangle.Width;
                        }
                        break;
                    }
                case Orientation.Angle90:
                    {
                        // When turned a quarter, rows run across the screen, so the border's Width
                        // is divided instead of its Height.
                        gridheight = (int)this.rectangle.Width / this.Row;
                        for (int i = Horizontal_line.Length - 1; i >= 0; --i)
                        {
                            // Index order is reversed here: index 0 lands furthest from Left, at
                            // Length×gridheight, and the last index is one step in. MoveLineTo and
                            // setRangeRect rely on this order.
                            this.Horizontal_line[i].X = this.rectangle.Left + gridheight * (Horizontal_line.Length - 1 - i + 1) - this.Horizontal_line[i].Width / 2;
                            this.Horizontal_line[i].Y = this.rectangle.Top;
                            this.Horizontal_line[i].Height = this.rectangle.Height;
                        }
                        break;
                    }
                case Orientation.Angle180:
                    {
                        // A half turn keeps rows vertical but reverses order, so index 0 ends
                        // nearest the bottom.
                        gridheight = (int)this.rectangle.Height / this.Row;
                        for (int i = Horizontal_line.Length - 1; i >= 0; --i)
                        {
                            this.Horizontal_line[i].X = this.rectangle.Left;
                            this.Horizontal_line[i].Y = this.rectangle.Top + gridheight * (Horizontal_line.Length - 1 - i + 1) - this.Horizontal_line[i].Height / 2;
                            this.Horizontal_line[i].Width = this.rectangle.Width;
                        }
                        break;
                    }
                case Orientation.Angle270:
                    {
                        // At Angle270 index 0 sits one step from Left and indexes grow to the
                        // right.
                        gridheight = (int)this.rectangle.Width / this.Row;
                        for (int i = 0; i < this.Horizontal_line.Length; ++i)
                        {
                            this.Horizontal_line[i].X = this.rectangle.Left + gridheight * (i + 1) - this.Horizontal_line[i].Width / 2;
                            this.Horizontal_line[i].Y = this.rectangle.Top;
                            this.Horizontal_line[i].Height = this.rectangle.Height;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// 创建纵边
        /// </summary>
        public void OnCreateVLine()
        {
            int gridwidth;
            switch (base.direction)
            {
                case Orientation.Angle0:
                    {
                        // Same integer spacing as for rows, now across the width: Width 300 with
                        // Column 4 gives 75, and dividers sit at Left+75, +150 and +225, each
                        // centred by half its thickness.
                        gridwidth = (int)this.rectangle.Width / this.Column;
                        for (int i = 0; i < this.Vertical_line.Length; ++i)
                        {
                            this.Vertical_line[i].X = this.rectangle.Left + gridwidth * (i + 1) - this.Vertical_line[i].Width / 2;
                            this.Vertical_line[i].Y = this.rectangle.Top;
                            this.Vertical_line[i].Height = this.rectangle.Height;
                        }
                        break;
                    }
                case Orientation.Angle90:
                    {
                        // At Angle90 columns stack down the screen with index 0 nearest Top; the
                        // backward loop does not change the result.
                        gridwidth = (int)this.rectangle.Height / this.Column;
                        for (int i = Vertical_line.Length - 1; i >= 0; --i)
                        {
                            this.Vertical_line[i].X = this.rectangle.Left;
                            this.Vertical_line[i].Y = this.rectangle.Top + gridwidth * (i + 1) - this.Vertical_line[i].Height / 2;
                            this.Vertical_line[i].Width = this.rectangle.Width;
                        }
                        break;
                    }
                case Orientation.Angle180:
                    {
                        gridwidth = (int)this.rectangle.Width / this.Column;
                        // Reversed order: index 0 lands furthest right.
                        for (int i = Vertical_line.Length - 1; i >= 0; --i)
                        {
                            this.Vertical_line[i].X = this.rectangle.Left + gridwidth * (Vertical_line.Length - 1 - i + 1) - this.Vertical_line[i].Width / 2;
                            this.Vertical_line[i].Y = this.rectangle.Top;
                            this.Vertical_line[i].Height = this.rectangle.Height;
                        }
                        break;
                    }
                case Orientation.Angle270:
                    {
                        gridwidth = (int)this.rectangle.Height / this.Column;
                        for (int i = 0; i < this.Vertical_line.Length; ++i)
                        {
                            this.Vertical_line[i].X = this.rectangle.Left;
                            // Reversed order down the screen: index 0 lands lowest.
                            this.Vertical_line[i].Y = this.rectangle.Top + gridwidth * (Vertical_line.Length - 1 - i + 1) - this.Vertical_line[i].Height / 2;
                            this.Vertical_line[i].Width = this.rectangle.Width;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Resizes the table from a border handle or passes a divider handle on to MoveLineTo. Once
        /// dividers have been placed by hand, only the edge handles 2, 4, 6 and 8 may resize, and
        /// only while the dragged edge stays clear of the dividers' padded box.
        /// </summary>
        override public void MoveHandleTo(System.Drawing.PointF point, int handleNumber)
        {
            if (MoveLineH || MoveLineV)
            {
                // Three-digit codes come from HitTest and stand for dividers, not border handles.
                if (handleNumber.ToString().Length == 3)
                {
                    this.MoveLineTo(point, handleNumber);
                    return;
                }
                // Odd numbers are corner handles; they are ignored while dividers are hand-placed,
                // because a corner drag changes both axes at once.
                if (handleNumber % 2 != 0) return;
                switch (handleNumber)
                {
                    // Each edge may only move while it stays outside rangeRect. Example: with
                    // rangeRect.Top = 80, dragging the top edge to Y = 90 is ignored, while Y = 70
                    // goes through.
                    case 2:
                        {
                            if (point.Y >= rangeRect.Top) return;
                            break;
                        }
                    case 4:
                        {
                            if (point.X <= rangeRect.Right) return;
                            break;
                        }
                    case 6:
                        {
                            if (point.Y <= rangeRect.Bottom) return;
                            break;
                        }
                    case 8:
                        {
                            if (point.X >= rangeRect.Left) return;
                            break;
                        }
                }
            }

            base.MoveHandleTo(point, handleNumber);
            // Enforces a minimum size of 80 in each axis after the base resize.
            if (this.Width < 80)
            {
                // Handles 1, 7 and 8 move the left edge, so X is pulled back to keep the right
                // edge still; the right edge at 300 with width 50 ends as X = 220, width 80. The
                // same pattern holds for the top edge with handles 1, 2 and 3.
                if (handleNumber == 1 || handleNumber == 7 || handleNumber == 8)
                    this.X = this.rectangle.Right - 80;
                this.Width = 80;
            }
            if (this.Height < 80)
            {
                if (handleNumber == 1 || handleNumber == 2 || handleNumber == 3)
                    this.Y = this.rectangle.Bottom - 80;
                this.Height = 80;
            }
            // A border handle code goes into the layout branch, so the dividers follow the new
            // border.
            this.MoveLineTo(point, handleNumber);
        }


        /// <summary>
        /// Has two modes chosen by the number of digits in the code. Other codes run a layout pass:
        /// dividers that were never moved are spread evenly again, and moved ones are only
        /// stretched to the border's new span before the range box is recomputed. Three-digit codes
        /// drag one divider: the first digit picks the set and the rest is its index.
        /// </summary>
        private void MoveLineTo(System.Drawing.PointF point, int handleNumber)
        {
            if (handleNumber.ToString().Length != 3)
            {
                // An unmoved set is simply spread evenly again, so it tracks any border resize.
                if (!this.MoveLineH)
                {
                    this.OnCreateHLine();

                }
                else
                {
                    // A moved set keeps its positions along the drag axis; only its length and
                    // start are reset to span the border, with the axis depending on orientation.
                    switch (base.direction)
                    {
                        case Orientation.Angle90:
                        case Orientation.Angle270:
                            {
                                foreach (Line l in this.Horizontal_line)
                                {
                                    l.Height = this.rectangle.Height;
                                    l.Y = this.rectangle.Top;
                                }
                                break;
                            }
                        default:
                            {
                                foreach (Line l in this.Horizontal_line)
                                {
                                    l.Width = this.rectangle.Width;
                                    l.X = this.rectangle.Left;
                                }
                                break;
                            }
                    }
                    setRangeRect();
                }

                if (!this.MoveLineV)
                {
                    this.OnCreateVLine();
                }
                else
                {
                    switch (base.direction)
                    {
                        case Orientation.Angle90:
                        case Orientation.Angle270:
                            {
                                foreach (Line l in this.Vertical_line)
                                {
                                    l.Width = this.rectangle.Width;
                                    l.X = this.rectangle.Left;
                                }
                                break;
                            }
                        default:
                            {
                                foreach (Line l in this.Vertical_line)
                                {
                                    l.Height = this.rectangle.Height;
                                    l.Y = this.rectangle.Top;
                                }
                                break;
                            }
                    }
                    setRangeRect();
                }
                return;
            }
            // For 105 this gives index 5, and the leading '1' selects the horizontal set; 2xx
            // selects the vertical set.
            int index = Convert.ToInt32(handleNumber.ToString().Substring(1));
            float min, max;
            switch (handleNumber.ToString()[0])
            {
                case '1':
                    {
                        if (this.direction == Orientation.Angle0 ||
                            this.direction == Orientation.Angle180)
                        {
                            // The first divider is bounded by the border on one side and by index
                            // 1 on the other, unless it is the only one. Which side is which
                            // follows the index order chosen in OnCreateHLine, which is reversed
                            // at Angle180.
                            if (index - 1 < 0)
                            {
                                // Every bound keeps a margin of 20 from the neighbouring line or
                                // border edge.
                                min = this.direction == Orientation.Angle0 ? this.rectangle.Top + 20 : (this.Horizontal_line.Length != 1 ? Horizontal_line[index + 1].Y + 20 : this.rectangle.Top + 20);
                                max = this.direction == Orientation.Angle0 ? (this.Horizontal_line.Length != 1 ? Horizontal_line[index + 1].Y - 20 : this.rectangle.Bottom - 20) : this.rectangle.Bottom - 20;
                            }
                            else if (index + 1 == this.Horizontal_line.Length)
                            {
                                min = this.direction == Orientation.Angle0 ? this.Horizontal_line[index - 1].Y + 20 : this.rectangle.Top + 20;
                                max = this.direction == Orientation.Angle0 ? this.rectangle.Bottom - 20 : this.Horizontal_line[index - 1].Y - 20;
                            }
                            else
                            {
                                min = this.direction == Orientation.Angle0 ? this.Horizontal_line[index - 1].Y + 20 : this.Horizontal_line[index + 1].Y + 20;
                                max = this.direction == Orientation.Angle0 ? this.Horizontal_line[index + 1].Y - 20 : this.Horizontal_line[index - 1].Y - 20;
                            }
                            // A drag outside the open interval is dropped rather than clamped, so
                            // the line stays where it was. Example at Angle0: Top 0, Bottom 300,
                            // dividers at 100 and 200. Dragging index 0 gives bounds 20 and 180,
                            // so Y = 190 leaves it at 100.
                            if (min < point.Y && point.Y < max)
                            {
                                Horizontal_line[index].Y = point.Y;
                            }
                        }
                        else
                        {
                            // In turned tables horizontal dividers move along X. Angle90 counts
                            // from the right, so index+1 is the left neighbour; Angle270 counts
                            // from the left.
                            if (index - 1 < 0)
                            {
                                min = this.direction == Orientation.Angle90 ? (this.Horizontal_line.Length != 1 ? Horizontal_line[index + 1].X + 20 : this.rectangle.Left + 20) : this.rectangle.Left + 20;
                                max = this.direction == Orientation.Angle90 ? this.rectangle.Right - 20 : (this.Horizontal_line.Length != 1 ? Horizontal_line[index + 1].X - 20 : this.rectangle.Right - 20);
                            }
                            else if (index + 1 == this.Horizontal_line.Length)
                            {
                                min = this.direction == Orientation.Angle90 ? this.rectangle.Left + 20 : this.Horizontal_line[index - 1].X + 20;
                                max = this.direction == Orientation.Angle90 ? this.Horizontal_line[index - 1].X - 20 : this.rectangle.Right - 20;
                            }
                            else
                            {
                                min = this.direction == Orientation.Angle90 ? this.Horizontal_line[index + 1].X + 20 : this.Horizontal_line[index - 1].X + 20;
                                max = this.direction == Orientation.Angle90 ? this.Horizontal_line[index - 1].X - 20 : this.Horizontal_line[index + 1].X - 20;
                            }
                            if (min < point.X && point.X < max)
                            {
                                Horizontal_line[index].X = point.X;
                            }
                        }
                        // This is set even when the drag was rejected, so the set leaves even
                        // spacing as soon as a divider is picked up.
                        MoveLineH = true;
                        break;
                    }
                case '2':
                    {
                        if (this.direction == Orientation.Angle0 ||
                            this.direction == Orientation.Angle180)
                        {
                            if (index - 1 < 0)
                            {
                                // Vertical dividers in upright tables move along X, and Angle180
                                // counts from the right.
                                min = this.direction == Orientation.Angle0 ? this.rectangle.Left + 20 : (this.Vertical_line.Length != 1 ? Vertical_line[index + 1].X + 20 : this.rectangle.Left + 20);
                                max = this.direction == Orientation.Angle0 ? (this.Vertical_line.Length != 1 ? Vertical_line[index + 1].X - 20 : this.rectangle.Right - 20) : this.rectangle.Right - 20;
                            }
                            else if (index + 1 == this.Vertical_line.Length)
                            {
                                min = this.direction == Orientation.Angle0 ? this.Vertical_line[index - 1].X + 20 : this.rectangle.Left + 20;
                                max = this.direction == Orientation.Angle0 ? this.rectangle.Right - 20 : this.Vertical_line[index - 1].X - 20;
                            }
                            else
                            {
                                min = this.direction == Orientation.Angle0 ? this.Vertical_line[index - 1].X + 20 : this.Vertical_line[index + 1].X + 20;
                                max = this.direction == Orientation.Angle0 ? this.Vertical_line[index + 1].X - 20 : this.Vertical_line[index - 1].X - 20;
                            }
                            if (min < point.X && point.X < max)
                            {
                                Vertical_line[index].X = point.X;
                            }
                        }
                        else
                        {
                            // In turned tables vertical dividers move along Y, counting down at
                            // Angle90 and up at Angle270.
                            if (index - 1 < 0)
                            {
                                min = this.direction == Orientation.Angle90 ? this.rectangle.Top + 20 : (this.Vertical_line.Length != 1 ? Vertical_line[index + 1].Y + 20 : this.rectangle.Top + 20);
                                max = this.direction == Orientation.Angle90 ? (this.Vertical_line.Length != 1 ? Vertical_line[index + 1].Y - 20 : this.rectangle.Bottom - 20) : this.rectangle.Bottom - 20;
                            }
                            else if (index + 1 == this.Vertical_line.Length)
                            {
                                min = this.direction == Orientation.Angle90 ? this.Vertical_line[index - 1].Y + 20 : this.rectangle.Top + 20;
                                max = this.direction == Orientation.Angle90 ? this.rectangle.Bottom - 20 : this.Vertical_line[index - 1].Y - 20;
                            }
                            else
                            {
                                min = this.direction == Orientation.Angle90 ? this.Vertical_line[index - 1].Y + 20 : this.Vertical_line[index + 1].Y + 20;
                                max = this.direction == Orientation.Angle90 ? this.Vertical_line[index + 1].Y - 20 : this.Vertical_line[index - 1].Y - 20;
                            }
                            if (min < point.Y && point.Y < max)
                            {
                                Vertical_line[index].Y = point.Y;
                            }
                        }
                        // As with the horizontal set, picking up any vertical divider fixes the
                        // whole set in place from now on.
                        MoveLineV = true;
                        break;
                    }
            }
            setRangeRect();
        }

        /// <summary>
        /// 拉伸对线条的限制
        /// </summary>
        private void setRangeRect()
        {
            // Builds the smallest box that covers the first and last divider on each axis, padded
            // by 20 on every side; MoveHandleTo uses it to keep border edges off the dividers.
            // Each orientation reads the index nearest the top-left corner, following the order
            // set in OnCreateHLine and OnCreateVLine.
            switch (this.direction)
            {
                case Orientation.Angle90:
                    {
                        // Angle90 puts the last horizontal index leftmost and vertical index 0
                        // topmost, so those give the box's left and top.
                        rangeX = this.Horizontal_line.Length == 0 ? this.rectangle.Left + 20 : this.Horizontal_line[this.Horizontal_line.Length - 1].X - 20;
                        rangeY = this.Vertical_line.Length == 0 ? this.rectangle.Top + 20 : this.Vertical_line[0].Y - 20;
                        rangeWidth = this.Horizontal_line.Length == 0 ? 20 : this.Horizontal_line[0].X - this.Horizontal_line[this.Horizontal_line.Length - 1].X + 40;
                        rangeHeight = this.Vertical_line.Length == 0 ? 20 : this.Vertical_line[this.Vertical_line.Length - 1].Y - this.Vertical_line[0].Y + 40;
                        break;
                    }
                case Orientation.Angle180:
                    {
                        rangeX = this.Vertical_line.Length == 0 ? this.rectangle.Left + 20 : this.Vertical_line[this.Vertical_line.Length - 1].X - 20;
                        rangeY = this.Horizontal_line.Length == 0 ? this.rectangle.Top + 20 : this.Horizontal_line[this.Horizontal_line.Length - 1].Y - 20;
                        rangeWidth = this.Vertical_line.Length == 0 ? 20 : this.Vertical_line[0].X - this.Vertical_line[this.Vertical_line.Length - 1].X + 40;
                        rangeHeight = this.Horizontal_line.Length == 0 ? 20 : this.Horizontal_line[0].Y - this.Horizontal_line[this.Horizontal_line.Length - 1].Y + 40;
                        break;
                    }
                case Orientation.Angle270:
                    {
                        rangeX = this.Horizontal_line.Length == 0 ? this.rectangle.Left + 20 : this.Horizontal_line[0].X - 20;
                        rangeY = this.Vertical_line.Length == 0 ? this.rectangle.Top + 20 : this.Vertical_line[this.Vertical_line.Length - 1].Y - 20;
                        rangeWidth = this.Horizontal_line.Length == 0 ? 20 : this.Horizontal_line[this.Horizontal_line.Length - 1].X - this.Horizontal_line[0].X + 40;
                        rangeHeight = this.Vertical_line.Length == 0 ? 20 : this.Vertical_line[0].Y - this.Vertical_line[this.Vertical_line.Length - 1].Y + 40;
                        break;
                    }
                default:
                    {
                        // Upright example: vertical dividers at X 100 and 200 give rangeX 80 and
                        // width 200 - 100 + 40 = 140, spanning 80 to 220. With no dividers on an
                        // axis, the box is a strip 20 wide starting 20 inside the border.
                        rangeX = this.Vertical_line.Length == 0 ? this.rectangle.Left + 20 : this.Vertical_line[0].X - 20;
                        rangeY = this.Horizontal_line.Length == 0 ? this.rectangle.Top + 20 : this.Horizontal_line[0].Y - 20;
                        rangeWidth = this.Vertical_line.Length == 0 ? 20 : this.Vertical_line[this.Vertical_line.Length - 1].X - this.Vertical_line[0].X + 40;
                        rangeHeight = this.Horizontal_line.Length == 0 ? 20 : this.Horizontal_line[this.Horizontal_line.Length - 1].Y - this.Horizontal_line[0].Y + 40;
                        break;
                    }
            }
        }

        /// <summary>
        /// Built fresh on each read from the four fields below, so it always reflects the last
        /// setRangeRect call.
        /// </summary>
        private RectangleF rangeRect
        {
            get
            {
                return new RectangleF(rangeX, rangeY, rangeWidth, rangeHeight);
            }
        }

        private float rangeX;
        private float rangeY;
        private float rangeWidth;
        private float rangeHeight;

        /// <summary>
        /// Shifts the border and every divider by the same amount, so hand-placed dividers keep
        /// their place in the table.
        /// </summary>
        public override void Move(float deltaX, float deltaY)
        {
            base.Move(deltaX, deltaY);
            Move_All_LineH(deltaX, deltaY);
            Move_All_LineV(deltaX, deltaY);
            // The range box only matters once dividers are hand-placed, so it is recomputed only
            // then.
            if (this.MoveLineH || this.MoveLineV)
            {
                setRangeRect();
            }
        }


        /// <summary>
        /// Paints the border first, then re-syncs the dividers with it, then paints each horizontal
        /// and each vertical divider.
        /// </summary>
        public override void Draw(System.Drawing.Graphics g)
        {
            base.Draw(g);
            // Code 5 has one digit, so this only runs the layout pass and the empty point is never
            // read; it keeps the dividers matched to the border even after changes that bypassed
            // MoveHandleTo.
            this.MoveLineTo(new PointF(), 5);
            for (int i = 0; i < this.Horizontal_line.Length; ++i)
                this.Horizontal_line[i].Draw(g);
            for (int j = 0; j < this.Vertical_line.Length; ++j)
                this.Vertical_line[j].Draw(g);
        }

        /// <summary>
        /// Adds the delta to both coordinates of every horizontal divider; Move_All_LineV does the
        /// same for the vertical set.
        /// </summary>
        private void Move_All_LineH(float deltaX, float deltaY)
        {
            foreach (Line line in this.Horizontal_line)
            {
                line.X = line.X + deltaX;
                line.Y = line.Y + deltaY;
            }
        }

        private void Move_All_LineV(float deltaX, float deltaY)
        {
            foreach (Line line in this.Vertical_line)
            {
                line.X = line.X + deltaX;
                line.Y = line.Y + deltaY;
            }
        }

        /// <summary>
        /// Divider hits are checked only on a selected table and only when the pointer is not on a
        /// border handle, so border handles win.
        /// </summary>
        public override int HitTest(System.Drawing.PointF point)
        {
            int handle = base.HitTest(point);
            if (this.Selected && handle == 0)
            {
                for (int i = 0; i < this.Horizontal_line.Length; ++i)
                {
                    // Horizontal dividers are checked first, so where two dividers cross the
                    // horizontal one is returned, as 100 plus its index; vertical ones are
                    // returned as 200 plus their index.
                    if (new RectangleF(this.Horizontal_line[i].X, this.Horizontal_line[i].Y, this.Horizontal_line[i].Width, this.Horizontal_line[i].Height).Contains(point))
                        return 100 + i;
                }
                for (int j = 0; j < this.Vertical_line.Length; ++j)
                {
                    if (new RectangleF(this.Vertical_line[j].X, this.Vertical_line[j].Y, this.Vertical_line[j].Width, this.Vertical_line[j].Height).Contains(point))
                        return 200 + j;
                }
            }
            return handle;
        }

        /// <summary>
        /// Only replaces the base cursor for divider codes, and only when the base has no cursor of
        /// its own for them.
        /// </summary>
        public override Cursor GetHandleCursor(int handleNumber)
        {
            Cursor c = base.GetHandleCursor(handleNumber);
            if (c == Cursors.Default && handleNumber.ToString().Length == 3)
            {
                switch (handleNumber.ToString()[0])
                {
                    case '1':
                        // An upright horizontal divider drags up and down and gets HSplit; a
                        // turned one drags sideways and gets VSplit. Vertical dividers get the
                        // opposite pair.
                        return this.direction == Orientation.Angle0 || this.direction == Orientation.Angle180 ?
                            Cursors.HSplit : Cursors.VSplit;
                    case '2':
                        return this.direction == Orientation.Angle0 || this.direction == Orientation.Angle180 ?
                            Cursors.VSplit : Cursors.HSplit;
                }
            }
            return c;
        }

        /// <summary>
        /// Writes the border's text, then each horizontal and then each vertical divider, passing
        /// the same x and y to each and ending every entry with CRLF.
        /// </summary>
        internal override string MyToString(float x, float y)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(base.MyToString(x, y) + "\r\n");
            foreach (Line l in this.Horizontal_line)
                sb.Append(l.MyToString(x, y) + "\r\n");
            foreach (Line l in this.Vertical_line)
                sb.Append(l.MyToString(x, y) + "\r\n");
            return sb.ToString();
        }

        /// <summary>A copy with its own dividers, so moving the copy's lines leaves this table's alone.</summary>
        public override GraphicShape Clone()
        {
            TableForm table = (TableForm)base.Clone();
            // ConvertAll returns arrays of the same length and order, so index-based divider codes
            // such as 100+i still point to the matching lines in the copy.
            table.Horizontal_line = Array.ConvertAll(Horizontal_line, l => (Line)l.Clone());
            table.Vertical_line = Array.ConvertAll(Vertical_line, l => (Line)l.Clone());
            return table;
        }
    }
}
