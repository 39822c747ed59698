/*
 * Adds an unfilled triangle shape with a stroke of 4 on a click, with no setup step, and leaves
 * this tool active. While the left button is held, OnMouseMove drags the bottom-right handle of
 * the first GraphicsList entry. It ignores pointer positions above the top margin scaled for the
 * current DPI.
 */
using System;
using QLabelSDK;
using TelleRo;
using System.Drawing;
using System.Windows.Forms;

namespace DrawTools
{
    public class ToolTriangle : ToolObject
    {
        // Variables and Properties

        public ToolTriangle()
        {
        }

        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
        {
            VarShape mVarShape = new VarShape(
                e.X / drawArea.ScaleDraw.Width,
                e.Y / drawArea.ScaleDraw.Height);

            mVarShape.ShapeType = ShapeType.TRIANGLE;
            mVarShape.Stroke = 4f;
            mVarShape.bFill = false;

            AddNewObject(drawArea, mVarShape);
            drawArea.DisableResetTextRibbonSetting();
        }

        public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e)
        {
            drawArea.Cursor = drawArea._cursors[21];

            if (e.Button == MouseButtons.Left)
            {
                if (drawArea.GraphicsList.Count > 0)
                {
                    PointF mPoint = new PointF(e.X / drawArea.ScaleDraw.Width, e.Y / drawArea.ScaleDraw.Height);

                    float marginOffset_Left = 0;
                    // The margin test uses raw pixel e.X and e.Y, not the scaled point. For
                    // example, a MarginOffset_Top of 10 with a DPI zoom of 2 ignores any e.Y below
                    // 20; no left margin applies.
                    float marginOffset_Top = Func.MarginOffset_Top * Func.GetDpiZoom(PrintJob.Dpi);
                    if (e.X < marginOffset_Left || e.Y < marginOffset_Top)
                        return;
                    drawArea.GraphicsList[0].MoveHandleTo(mPoint, LD_HANDLE_Point.BottomRight);

                    drawArea.Refresh();
                }
            }
        }
    }   // end ToolTriangle
}
