/*
 * Draws a ruler scale on a strip control. OnPaint turns scale units into pixels with PixelsPerUnit
 * times ZoomFactor, then places a tick every step from StartValue until the strip's length is
 * filled, and labels each major tick. A red marker is drawn at the pixel last passed to
 * SetMousePosition. The orientation, scale, zoom and start setters and SetMousePosition invalidate
 * the control, so the next paint shows the change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Telbetec.UtilityLibrary.Controls
{
    /// <summary>
    /// The rulers beside the label canvas: a strip with a scale in pixels, centimetres, inches or
    /// millimetres, drawn from StartValue at ZoomFactor, with a marker that follows the mouse. It also
    /// holds the event arguments the canvas uses to tell the text ribbon what to enable.
    /// </summary>
    public class RulerControl : Control
    {
        public enum eBtnChangeMode
        {
            FontName
        }

        public class TextRibbonEnableEventArgs : EventArgs
        {
            public bool Enable { get; set; }
            public eBtnChangeMode Mode { get; set; }
        }

        public class TextAlignEventArgs : EventArgs
        {
            public bool Enable { get; set; }
        }

        public class SetFontEventArgs : EventArgs
        {
            public Font Font { get; set; }
        }

        public class SetRedoUndoEventArgs : EventArgs
        {
            public bool CanUndo { get; set; }
            public bool CanRedo { get; set; }
        }

        private enumOrientation _orientation = enumOrientation.orHorizontal;
        private enumScaleMode _scaleMode = enumScaleMode.smMillimetres;
        private double _zoomFactor = 1;
        private double _startValue;
        /// <summary>
        /// A value of -1 means no marker; OnPaint draws the marker only when the value is zero or
        /// more.
        /// </summary>
        private int _mousePosition = -1;

        public RulerControl()
        {
            // ResizeRedraw repaints the whole strip at its new length, and double buffering avoids
            // flicker while the marker moves.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = SystemColors.Window;
            Size = new Size(200, 20);
        }

        public enumOrientation Orientation { get { return _orientation; } set { _orientation = value; Invalidate(); } }
        public enumScaleMode ScaleMode { get { return _scaleMode; } set { _scaleMode = value; Invalidate(); } }
        public enumRulerAlignment RulerAlignment { get; set; } = enumRulerAlignment.raBottomOrRight;
        /// <summary>
        /// A zero or negative zoom falls back to 1. This keeps unit positive, so the tick-step loop
        /// in OnPaint ends.
        /// </summary>
        public double ZoomFactor { get { return _zoomFactor; } set { _zoomFactor = value > 0 ? value : 1; Invalidate(); } }
        public double StartValue { get { return _startValue; } set { _startValue = value; Invalidate(); } }

        /// <summary>Moves the marker to this pixel along the ruler (-1 hides it).</summary>
        public void SetMousePosition(int position)
        {
            _mousePosition = position;
            Invalidate();
        }

        /// <summary>Screen pixels of one scale unit at zoom 1, from the control's resolution.</summary>
        private double PixelsPerUnit(Graphics g)
        {
            // Only the DPI of the ruler's own axis is used. For example, at 96 DPI in millimetres
            // one unit is 96 / 25.4 ≈ 3.78 pixels.
            double dpi = _orientation == enumOrientation.orHorizontal ? g.DpiX : g.DpiY;
            switch (_scaleMode)
            {
                case enumScaleMode.smCentimetres: return dpi / 2.54;
                case enumScaleMode.smInches: return dpi;
                case enumScaleMode.smMillimetres: return dpi / 25.4;
                default: return 1;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            bool horizontal = _orientation == enumOrientation.orHorizontal;
            int length = horizontal ? Width : Height;
            int depth = horizontal ? Height : Width;
            double unit = PixelsPerUnit(g) * _zoomFactor;
            // Ticks every unit, or every 10 or 100 when units are too close to see.
            int step = _scaleMode == enumScaleMode.smPixels ? 10 : 1;
            // Worked example: millimetres at 96 DPI and zoom 1 give a unit of 3.78. A step of 1 is
            // under 5 pixels, so step becomes 10 (37.8 pixels) and major becomes 100. In pixel
            // mode, step starts at 10.
            while (unit * step < 5)
                step *= 10;
            // In inches every tick is major, so every tick is long and labelled.
            int major = step * (_scaleMode == enumScaleMode.smInches ? 1 : 10);
            using (Pen pen = new Pen(ForeColor))
            using (Brush brush = new SolidBrush(ForeColor))
            {
                // The first multiple of step at or after StartValue. For example, StartValue 23
                // and step 10 give 30, drawn (30 − 23) × unit pixels in.
                long first = (long)Math.Ceiling(_startValue / step) * step;
                for (long v = first; (v - _startValue) * unit <= length; v += step)
                {
                    int pos = (int)Math.Round((v - _startValue) * unit);
                    bool isMajor = v % major == 0;
                    // Major ticks reach half the strip's depth and minor ticks a quarter, both
                    // measured from the bottom or right edge.
                    int tick = isMajor ? depth / 2 : depth / 4;
                    if (horizontal)
                        g.DrawLine(pen, pos, depth - tick, pos, depth);
                    else
                        g.DrawLine(pen, depth - tick, pos, depth, pos);
                    if (isMajor)
                        g.DrawString(v.ToString(), Font, brush, horizontal ? new PointF(pos + 1, 0) : new PointF(0, pos + 1));
                }
                if (_mousePosition >= 0)
                {
                    if (horizontal)
                        g.DrawLine(Pens.Red, _mousePosition, 0, _mousePosition, depth);
                    else
                        g.DrawLine(Pens.Red, 0, _mousePosition, depth, _mousePosition);
                }
            }
        }
    }
}
