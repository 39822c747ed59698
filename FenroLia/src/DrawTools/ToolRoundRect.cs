/*
 * Places an unfilled rounded rectangle with a stroke of 4 by press and drag. The press adds it at
 * the pointer as the selected top object and captures the mouse, each left-button move puts handle
 * 5 at the pointer, and the release in ToolObject normalizes it.
 */
using System.Drawing;
using System.Windows.Forms;
using QLabelSDK;
using TelleRo;

namespace DrawTools
{
    /// <summary>
    /// Drag-out tool for a rounded rectangle with a stroke of 4.
    /// </summary>
    public class ToolRoundRect : ToolObject
    {
        public ToolRoundRect()
        {
            // At the release, a smaller shape grows to this size: one dragged to 8 by 30 becomes
            // 20 by 30, with only its right and bottom edges moving.
            MinSize = new Size(20, 20);
        }

        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
        {
            RoundRect mObject = new RoundRect(e.X / drawArea.ScaleDraw.Width, e.Y / drawArea.ScaleDraw.Height);
            mObject.Stroke = 4f;
            mObject.bFill = false;
            mObject.ItemLabel = Func.GetType(mObject.GetType().ToString(), mObject.Id.ToString());
            AddNewObject(drawArea, mObject);
            drawArea.DisableResetTextRibbonSetting();
        }

        public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e)
        {
            drawArea.Cursor = drawArea._cursors[(int)DrawArea.DrawToolType.RoundRect];
            if (e.Button == MouseButtons.Left && drawArea.GraphicsList.Count > 0)
            {
                PointF mPoint = new PointF(e.X / drawArea.ScaleDraw.Width, e.Y / drawArea.ScaleDraw.Height);
                if (e.X < 0 || e.Y < Func.MarginOffset_Top * Func.GetDpiZoom(PrintJob.Dpi))
                    return;
                drawArea.GraphicsList[0].MoveHandleTo(mPoint, 5);
                drawArea.Refresh();
            }
        }
    }
}
