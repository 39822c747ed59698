/*
 * Draws a line by dragging. Mouse down adds a top-left-to-bottom-right Line at the scaled pointer,
 * and each left-button move drags handle 2 of GraphicsList[0] to the pointer.
 */
namespace DrawTools
{
    using QLabelSDK;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class ToolLine : ToolObject
    {
        public ToolLine()
        {
        }

        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
        {
            Line graphic = new Line(e.X / drawArea.ScaleDraw.Width, e.Y / drawArea.ScaleDraw.Height, LineShape.TopLeftToBottomRight);
            // The default height is 12, or 8 when the print job uses EPL.
            graphic.Height = 12f;
            if (PrintJob.printerLanguage == PrinterLanguage.EPL)
            {
                graphic.Height = 8f;
            }
            base.AddNewObject(drawArea, graphic, false);
            drawArea.DisableResetTextRibbonSetting();
            base.IsComplete = true;
        }

        public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e)
        {
            drawArea.Cursor = drawArea._cursors[3];
            if (e.Button == MouseButtons.Left)
            {
                PointF ptf = new PointF(e.X / drawArea.ScaleDraw.Width, e.Y / drawArea.ScaleDraw.Height);
                float num = 0f;
                float num2 = TelleRo.TelleRo.MarginOffset_Top * TelleRo.Func.GetDpiZoom(QLabelSDK.PrintJob.Dpi);
                // This is the same margin guard as in the fill tool: the raw pointer Y must be at
                // least the top margin times the DPI zoom, and X must not be negative.
                if ((e.X >= num) && (e.Y >= num2))
                {
                    drawArea.GraphicsList[0].MoveHandleTo(ptf, 2);
                    drawArea.Refresh();
                }
            }
        }
    }
}
