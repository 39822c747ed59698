/*
 * Places a TLC39 barcode on a click and lets the user resize it by dragging. OnMouseDown fills the
 * object with fixed default sizes and data and adds it right away, with no setup step. It then
 * sets the active tool back to the pointer. OnMouseMove, while the left button is held, moves the
 * bottom-right handle of the first GraphicsList entry to the pointer and redraws.
 */
using System;
using QLabelSDK;
using TelleRo;
using System.Drawing;
using System.Windows.Forms;

namespace DrawTools
{
    public class ToolTLC39 : ToolRectangle
    {
        public ToolTLC39()
        {
        }

        public void SetTLC39ObjectDefaultSetting(TLC39 TLC39Object)
        {
            TLC39Object.WidthMicroPdf = 3.0f;
            TLC39Object.HeightMicroPdf = 8.0f;
            TLC39Object.Narrow = 3.0f;
            TLC39Object.Width = 6.0f;
            TLC39Object.Height = 40f;
            TLC39Object.Data = "123456,1234";
            TLC39Object.ItemLabel = Func.GetType(TLC39Object.GetType().ToString(), TLC39Object.Id.ToString());
        }

        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
        {
            // Click pixels are divided by the draw scale, so e.Y of 300 with ScaleDraw.Height 3
            // gives 100.
            TLC39 mTLC39Object = new TLC39(
                e.X / drawArea.ScaleDraw.Width,
                e.Y / drawArea.ScaleDraw.Height);

            SetTLC39ObjectDefaultSetting(mTLC39Object);
            AddNewObject(drawArea, mTLC39Object);

            // The tool reverts to the pointer after every placement, so each new TLC39 needs the
            // tool chosen again.
            drawArea.ActiveTool = DrawArea.DrawToolType.Pointer;
        }

        public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e)
        {
            drawArea.Cursor = drawArea._cursors[19];

            if (e.Button == MouseButtons.Left)
            {
                if (drawArea.GraphicsList.Count > 0)
                {
                    PointF mPoint = new PointF(e.X / drawArea.ScaleDraw.Width, e.Y / drawArea.ScaleDraw.Height);
                    drawArea.GraphicsList[0].MoveHandleTo(mPoint, LD_HANDLE_Point.BottomRight);

                    drawArea.Refresh();
                }
            }
        }
    }   // end ToolTLC39
}
