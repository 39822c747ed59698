/*
 * WinForms helpers shared by the label views. BaseGlobal holds a PARAFORMAT2 layout and rich-edit
 * message constants, NumericUpDown range and clamp helpers, a reflective conversion of label
 * objects to LOGFONT, and a ComboBox type-ahead handler. GraphicsExtension adds anti-aliased
 * rounded-rectangle drawing and filling to Graphics. Both operations go through one path builder
 * that falls back to a capsule shape when the radius is too large for the rectangle.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Reflection;
using QLabelSDK;
using TelleRo;

namespace LibView
{
    public class BaseGlobal
    {
        /// <summary>
        /// Field order and types follow the Win32 PARAFORMAT2 layout. rgxTabs is fixed at 32 ints
        /// so the marshaled size matches, and cbSize is expected to hold that size when the struct
        /// is sent.
        /// </summary>
        public struct PARAFORMAT2
        {
            public int cbSize;
            public uint dwMask;
            public short wNumbering;
            public short wReserved;
            public int dxStartIndent;
            public int dxRightIndent;
            public int dxOffset;
            public short wAlignment;
            public short cTabCount;
            [MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 32)]
            public int[] rgxTabs;
            public int dySpaceBefore;
            public int dySpaceAfter;
            public int dyLineSpacing;
            public short sStyle;
            public byte bLineSpacingRule;
            public byte bOutlineLevel;
            public short wShadingWeight;
            public short wShadingStyle;
            public short wNumberingStart;
            public short wNumberingStyle;
            public short wNumberingTab;
            public short wBorderSpace;
            public short wBorderWidth;
            public short wBorders;
        }
        /// <summary>
        /// The EM_ values are WM_USER (0x0400) plus the rich-edit message offset; the PFM_ values
        /// are mask bits for PARAFORMAT2.dwMask.
        /// </summary>
        public class ParaMessages
        {
            public ParaMessages() { }

            public static uint PFM_SPACEAFTER = 0x00000080;
            public static uint PFM_LINESPACING = 0x00000100;
            public static uint PFM_SPACEBEFORE = 0x00000040;
            public static uint EM_SETEVENTMASK = 0x0400 + 49;
            public static uint EM_GETPARAFORMAT = 0x0400 + 61;
            public static uint EM_SETPARAFORMAT = 0x0400 + 71;
            public static uint EM_SETTYPOGRAPHYOPTIONS = 0x0400 + 202;
            public static uint WM_SETREDRAW = 0x000B;
            public static uint TO_ADVANCEDTYPOGRAPHY = 0x00000001;
            public static uint PFM_ALIGNMENT = 0x00000008;
            public static uint SCF_SELECTION = 0x0001;
        }
        /// <summary>
        /// DecimalPlaces changes only when a nonzero value is passed, so 0 keeps the control's
        /// current setting. The float limits are cast directly to decimal.
        /// </summary>
        public static void SetUpDownLimit(NumericUpDown obj,float min,float max,float increment=1,int decimalPlaces = 0)
        {
            if(decimalPlaces != 0)
            {
                obj.DecimalPlaces = decimalPlaces;
            }
            obj.Increment = (decimal)increment;  //1/convertV 取整数，换算成mm后是0.01以内的没有关系      0.708660
            obj.Minimum = (decimal)min;
            obj.Maximum = (decimal)max ;
        }
        /// <summary>
        /// Integer limits are divided by factor, e.g. min 0, max 100, factor 8 gives 0 to 12.5. The
        /// increment 1/factor (0.125 here) is set only when decimalPlaces is nonzero.
        /// </summary>
        public static void SetUpDownLimitMM(NumericUpDown obj, int min, int max, float factor, int decimalPlaces = 0)
        {
            if (decimalPlaces != 0)
            {
                obj.DecimalPlaces = decimalPlaces;
                obj.Increment = (decimal)(1/factor);
            }
            obj.Minimum = (decimal)(min/factor);
            obj.Maximum = (decimal)(max/factor) ;
        }
        /// <summary>
        /// Clamps before assigning, because setting NumericUpDown.Value outside Minimum..Maximum
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public static void CheckUpDownValue(NumericUpDown obj, decimal value)
        {
            if (value > obj.Maximum)
                obj.Value= obj.Maximum;
            else if (value < obj.Minimum)
                obj.Value = obj.Minimum;
            else
                obj.Value = value;
        }
        public static LOGFONT ConvertToLOGFONT(object obj,float screenDPI)
        {
            LOGFONT logfont = new LOGFONT();
            // The || short-circuits, so a WinWordArt is never asked for BTrueType. For WinWordArt
            // or TrueType objects, the Font property's own ToLogFont is used.
            if (obj is WinWordArt || (bool)obj.GetType().GetProperty("BTrueType").GetValue(obj,null))
            {
                System.Drawing.Font font = (System.Drawing.Font)obj.GetType().GetProperty("Font").GetValue(obj,null);
                font.ToLogFont(logfont);
            }
            else
            {
                // Otherwise it copies each public field of GoLabelFONT, except bTrueType, into the
                // LOGFONT field with the same name. Every such name must exist on LOGFONT, or
                // GetField returns null and SetValue fails.
                GoLabelFONT gofont = (GoLabelFONT)obj.GetType().GetProperty("GFont").GetValue(obj,null);
                foreach (System.Reflection.FieldInfo fi in gofont.GetType().GetFields())
                {
                    if (fi.Name != "bTrueType")
                    {
                        object o = gofont.GetType().GetField(fi.Name).GetValue(gofont);
                        if (fi.Name == "size")
                        {
                            // Points become a negative pixel height (a character height in GDI):
                            // size 12 at 96 DPI gives 12*96/72 = 16, plus 0.5 is 16.5, truncated
                            // to 16, stored as -16.
                            o = -(int)(Convert.ToSingle(o) * screenDPI / 72f + 0.5f);
                            //  LOGFONT logfont = new LOGFONT(); 中的字体大小为负数
                            logfont.GetType().GetField("lfHeight").SetValue(logfont, o);
                        }
                        else
                        {
                            logfont.GetType().GetField(fi.Name).SetValue(logfont, o);
                        }
                    }
                }
            }
            return logfont;
        }
        public static void AutoComplete(object cb, KeyPressEventArgs e)
        {
            // Public entry for KeyPress handlers. The sender is cast to ComboBox, and
            // limit-to-list is off, so keys with no match are still typed normally.
            AutoComplete(cb as ComboBox, e, false);
        }
        private static void AutoComplete(ComboBox cb, KeyPressEventArgs e, bool blnLimitToList)
        {
            string strWord;
            if (e.KeyChar == 8)//為退位鍵
            {
                // With the caret at position 0 or 1, backspace empties the box instead of
                // computing a shorter prefix.
                if (cb.SelectionStart <= 1)
                {
                    cb.Text = "";
                    return;
                }

                // With no selection, backspace drops the last character. With a selection, the
                // typed prefix is the text before the selection minus one character.
                if (cb.SelectionLength == 0)
                {
                    strWord = cb.Text.Substring(0, cb.Text.Length - 1);
                }
                else
                {
                    strWord = cb.Text.Substring(0, cb.SelectionStart - 1);
                }
            }
            else //非退位鍵全部接受 
            {
                // A typed character is appended, or replaces the highlighted completion from
                // SelectionStart onward.
                if (cb.SelectionLength == 0)
                {
                    strWord = cb.Text + e.KeyChar.ToString();
                }
                else
                {
                    strWord = cb.Text.Substring(0, cb.SelectionStart) + e.KeyChar.ToString();
                }
            }

            //在findString 尋找文字符合strWord者
            int intIdx = -1;

            //在字母AutoComplete 会显示首字符匹配的项
            intIdx = cb.FindString(strWord);

            if (intIdx != -1)
            {
                // On a match, the item is selected and the untyped tail is highlighted. For
                // example, typing "a" with item "Arial" shows "Arial" with "rial" selected.
                // Handled stops the key from being inserted a second time.
                cb.SelectedText = "";
                cb.SelectedIndex = intIdx;
                cb.SelectionStart = strWord.Length;
                cb.SelectionLength = cb.Text.Length;
                e.Handled = true;
            }
            else
            {
                // With no match, Handled is false here, so the keystroke reaches the control
                // unchanged.
                e.Handled = blnLimitToList;
            }
        }
    }
    static class GraphicsExtension
    {
        /// <summary>
        /// Generate a rounded rectangle path.
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="rectangle"></param>
        /// <param name="radius"></param>
        /// <returns></returns>
        private static System.Drawing.Drawing2D.GraphicsPath GenerateRoundedRectangle(
            this Graphics graphics,
            RectangleF rectangle,
            float radius)
        {
            // A radius of 0 or less gives a plain rectangle. A radius of at least half the shorter
            // side gives a capsule, e.g. 100x40 with r 20. Otherwise four quarter arcs of diameter
            // 2r go clockwise from the top-left, and GraphicsPath joins them with straight edges.
            var path = new System.Drawing.Drawing2D.GraphicsPath();

            // ************ PARAMETERS CHECK BEGINS ************
            if (radius <= 0.0)
            {
                path.AddRectangle(rectangle);
                path.CloseFigure();
                return path;
            }

            // Let radius be smaller than half of the shorter side
            if (radius >= (Math.Min(rectangle.Width, rectangle.Height)) / 2)
            {
                return GenerateCapsule(graphics, rectangle);
            }
            // ************ PARAMETERS CHECK ENDS ************

            var diameter = radius * 2.0f;
            SizeF sizeF = new SizeF(diameter, diameter);
            RectangleF arc = new RectangleF(rectangle.Location, sizeF);

            //Draw rounded rectangle and calculate each arc parameter when drawing each corner.
            path.AddArc(arc, 180, 90);
            // The same arc box moves to the top-right, then the bottom-right, then the bottom-left
            // corner; only one coordinate changes at each step.
            arc.X = rectangle.Right - diameter;
            path.AddArc(arc, 270, 90);
            arc.Y = rectangle.Bottom - diameter;
            path.AddArc(arc, 0, 90);
            arc.X = rectangle.Left;
            path.AddArc(arc, 90, 90);

            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// Generate capsule.
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="baseRect"></param>
        /// <returns></returns>
        private static System.Drawing.Drawing2D.GraphicsPath GenerateCapsule(
            this Graphics graphics,
            RectangleF baseRect)
        {
            // The ends are semicircles whose diameter is the shorter side. A square gives a
            // circle. If adding arcs throws, an ellipse is added instead, and the figure is closed
            // in either case.
            float diameter;
            RectangleF arc;
            var path = new System.Drawing.Drawing2D.GraphicsPath();
            try
            {
                if (baseRect.Width > baseRect.Height)
                {
                    // Horizontal
                    diameter = baseRect.Height;
                    SizeF sizeF = new SizeF(diameter, diameter);
                    arc = new RectangleF(baseRect.Location, sizeF);
                    // Horizontal: the left end runs 90° to 270° and the right end 270° to 90°, and
                    // the closing segment joins them along the bottom.
                    path.AddArc(arc, 90, 180);
                    arc.X = baseRect.Right - diameter;
                    path.AddArc(arc, 270, 180);
                }
                else if (baseRect.Width < baseRect.Height)
                {
                    // Vertical
                    diameter = baseRect.Width;
                    SizeF sizeF = new SizeF(diameter, diameter);
                    arc = new RectangleF(baseRect.Location, sizeF);
                    // Vertical: the top end runs 180° to 360° and the bottom end 0° to 180°.
                    path.AddArc(arc, 180, 180);
                    arc.Y = baseRect.Bottom - diameter;
                    path.AddArc(arc, 0, 180);
                }
                else
                {
                    path.AddEllipse(baseRect);
                }
            }
            catch
            {
                path.AddEllipse(baseRect);
            }
            finally
            {
                path.CloseFigure();
            }
            return path;
        }
        /// <summary>
        /// Draws a rounded rectangle border. The rectangle is draw from the outer border.t
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="pen"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="radius"></param>
        public static void DrawRoundedRectangle(
            this Graphics graphics,
            System.Drawing.Pen pen,
            float x,
            float y,
            float width,
            float height,
            float radius)
        {
            RectangleF rectangle = new RectangleF(x, y, width, height);
            System.Drawing.Drawing2D.GraphicsPath path = GenerateRoundedRectangle(graphics, rectangle, radius);
            // Anti-aliasing is switched on only for this draw, and the caller's SmoothingMode is
            // restored afterwards.
            System.Drawing.Drawing2D.SmoothingMode oldSmoothingMode = graphics.SmoothingMode;
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            graphics.DrawPath(pen, path);
            graphics.SmoothingMode = oldSmoothingMode;
        }
        /// <summary>
        /// Draws a rounded rectangle border. The rectangle is draw from the outer border.
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="pen"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="radius"></param>
        public static void DrawRoundedRectangle(
            this Graphics graphics,
            System.Drawing.Pen pen,
            int x,
            int y,
            int width,
            int height,
            int radius)
        {
            // The int overload converts its arguments to float and uses the float version.
            DrawRoundedRectangle(graphics, pen, Convert.ToSingle(x), Convert.ToSingle(y),
                Convert.ToSingle(width), Convert.ToSingle(height), Convert.ToSingle(radius));
        }
        /// <summary>
        /// Fills the interior of a rounded rectangle 
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="brush"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="radius"></param>
        public static void FillRoundedRectangle(
            this Graphics graphics,
            System.Drawing.Brush brush,
            float x,
            float y,
            float width,
            float height,
            float radius)
        {
            RectangleF rectangle = new RectangleF(x, y, width, height);
            System.Drawing.Drawing2D.GraphicsPath path = GenerateRoundedRectangle(graphics, rectangle, radius);

            // Same smoothing save and restore as in drawing, here around FillPath.
            var oldSmoothingMode = graphics.SmoothingMode;
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            graphics.FillPath(brush, path);
            graphics.SmoothingMode = oldSmoothingMode;
        }
        /// <summary>
        /// Fills the interior of a rounded rectangle 
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="brush"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="radius"></param>
        public static void FillRoundedRectangle(
            this Graphics graphics,
            System.Drawing.Brush brush,
            int x,
            int y,
            int width,
            int height,
            int radius)
        {
            // The int overload converts its arguments to float and forwards them to the float
            // fill.
            FillRoundedRectangle(graphics, brush, Convert.ToSingle(x), Convert.ToSingle(y),
                Convert.ToSingle(width), Convert.ToSingle(height), Convert.ToSingle(radius));
        }
    }
}
