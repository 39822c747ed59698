/*
 * Places a vertical line on a click and stretches it as the mouse drags. The default width is 12,
 * or 8 when the printer language is ESCPAGE. The line is added with no setup step. OnMouseMove
 * moves the first GraphicsList entry's middle-left handle, but skips positions above the
 * DPI-scaled top margin.
 */
using System;
using QLabelSDK;
using TelleRo;
using System.Drawing;
using System.Windows.Forms;

namespace DrawTools
{
    public class ToolVLine : ToolObject
    {
        // Variables and Properties

        public ToolVLine()
        {
        }

        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
        {
            Line mLineShape = new Line(
                e.X / drawArea.ScaleDraw.Width,
                e.Y / drawArea.ScaleDraw.Height, LineShape.VERTICAL);
            mLineShape.Width = 12f;
            // Only ESCPAGE gets the narrower width; every other printer language keeps 12.
            if (PrintJob.printerLanguage == PrinterLanguage.ESCPAGE)
                mLineShape.Width = 8;
            AddNewObject(drawArea, mLineShape);
            drawArea.DisableResetTextRibbonSetting();
            IsComplete = true;    // For setting complete, after OnmousemOve() default set false and if use this line only, must set true here.
        }

        public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e)
        {
            drawArea.Cursor = drawArea._cursors[4];

            if (e.Button == MouseButtons.Left)
            {
                PointF mPoint = new PointF(e.X / drawArea.ScaleDraw.Width, e.Y / drawArea.ScaleDraw.Height);

                float marginOffset_Left = 0;
                // The check compares raw pixels against the top margin times the DPI zoom, so a
                // drag into the top margin leaves the line unchanged.
                float marginOffset_Top = Func.MarginOffset_Top * Func.GetDpiZoom(PrintJob.Dpi);
                if (e.X < marginOffset_Left || e.Y < marginOffset_Top)
                    return;

                // The vertical line is sized through its middle-left handle rather than
                // bottom-right.
                drawArea.GraphicsList[0].MoveHandleTo(mPoint, LD_HANDLE_Point.MiddleLeft);
                drawArea.Refresh();
            }
        }
    }
}
