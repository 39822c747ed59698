/*
 * Draws a filled rectangle by press, drag and release. Mouse down stores the start point in
 * drawing units (pointer divided by ScaleDraw) and adds a borderless Line shape. Each left-button
 * move drags handle 5 of GraphicsList[0] to the pointer. Mouse up normalizes the shape, applies
 * the minimum size and releases capture. The Shift key events set a per-instance flag that
 * OnMouseMove reads to force equal width and height, and mouse up clears it.
 */
namespace DrawTools
{
    using QLabelSDK;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class ToolFillRect : ToolObject
    {
        /// <summary>
        /// Start point in drawing units, not pixels; while Shift is held it stays the fixed corner
        /// of the square.
        /// </summary>
        private float m_fStartPosX;
        private float m_fStartPosY;
        private bool m_bPressShiftKey;

        public ToolFillRect()
        {
        }

        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
        {
            this.m_fStartPosX = e.X / drawArea.ScaleDraw.Width;
            this.m_fStartPosY = e.Y / drawArea.ScaleDraw.Height;
            Line graphic = new Line(e.X / drawArea.ScaleDraw.Width, e.Y / drawArea.ScaleDraw.Width, LineShape.NoBorderLine);
            base.AddNewObject(drawArea, graphic, false);
            drawArea.DisableResetTextRibbonSetting();
            base.IsComplete = true;
        }

        public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e)
        {
            drawArea.Cursor = drawArea._cursors[2];
            if (this.m_bPressShiftKey)
            {
                if ((e.Button == MouseButtons.Left) && (drawArea.GraphicsList.Count > 0))
                {
                    // The smaller offset takes the larger one's size and keeps its own sign.
                    // Example: start (10,10) and pointer at (30,15) give dx 20 and dy 5, so dy
                    // becomes 20 and the corner is (30,30); with dy -5 it would become -20.
                    float dx = (e.X / drawArea.ScaleDraw.Width) - this.m_fStartPosX;
                    float dy = (e.Y / drawArea.ScaleDraw.Height) - this.m_fStartPosY;
                    if (Math.Abs(dx) > Math.Abs(dy))
                    {
                        if (dy > 0f)
                        {
                            dy = Math.Abs(dx);
                        }
                        else
                        {
                            dy = -Math.Abs(dx);
                        }
                    }
                    else if (dx > 0f)
                    {
                        dx = Math.Abs(dy);
                    }
                    else
                    {
                        dx = -Math.Abs(dy);
                    }
                    PointF corner = new PointF(this.m_fStartPosX + dx, this.m_fStartPosY + dy);
                    float minX = 0f;
                    // Moves are ignored while the raw pixel pointer is left of zero or above the
                    // top margin times the printer DPI zoom; this test uses e.X and e.Y, not the
                    // divided values.
                    float minY = TelleRo.TelleRo.MarginOffset_Top * TelleRo.Func.GetDpiZoom(QLabelSDK.PrintJob.Dpi);
                    if ((e.X >= minX) && (e.Y >= minY))
                    {
                        drawArea.GraphicsList[0].MoveHandleTo(corner, 5);
                        drawArea.Refresh();
                    }
                }
            }
            else if ((e.Button == MouseButtons.Left) && (drawArea.GraphicsList.Count > 0))
            {
                PointF corner = new PointF(e.X / drawArea.ScaleDraw.Width, e.Y / drawArea.ScaleDraw.Height);
                float minX = 0f;
                float minY = TelleRo.TelleRo.MarginOffset_Top * TelleRo.Func.GetDpiZoom(QLabelSDK.PrintJob.Dpi);
                if ((e.X >= minX) && (e.Y >= minY))
                {
                    drawArea.GraphicsList[0].MoveHandleTo(corner, 5);
                    drawArea.Refresh();
                }
            }
        }

        public override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Shift)
            {
                this.m_bPressShiftKey = true;
            }
        }

        public override void OnKeyUp(KeyEventArgs e)
        {
            if (!e.Shift)
            {
                this.m_bPressShiftKey = false;
            }
        }

        public override void OnMouseUp(DrawArea drawArea, MouseEventArgs e)
        {
            // Cleared here so a later drag starts unconstrained even if no key-up event arrived.
            this.m_bPressShiftKey = false;
            if (drawArea.GraphicsList[0] != null)
            {
                // Normalize and the minimum-size adjustment both run before capture is released
                // and the area repainted.
                drawArea.GraphicsList[0].Normalize();
            }
            base.adjustForMinimumSize(drawArea);
            drawArea.Capture = false;
            base.IsComplete = true;
            drawArea.Refresh();
        }
    }
}
