/*
 * Places a table with the column and row counts set on the canvas. The press adds it at the
 * pointer as the selected top object and captures the mouse, each move drags its handle 5, and the
 * release in ToolObject normalizes it and grows it to at least 20 by 20.
 */
using System.Drawing;
using System.Windows.Forms;
using QLabelSDK;
using TelleRo;

namespace DrawTools
{
    /// <summary>
    /// Drag-out tool for a table of the columns and rows chosen in the table picker (DrawArea.TableCol and TableRow).
    /// </summary>
    public class ToolTableForm : ToolObject
    {
        public ToolTableForm()
        {
            MinSize = new Size(20, 20);
        }

        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
        {
            TableForm mObject = new TableForm(e.X / drawArea.ScaleDraw.Width, e.Y / drawArea.ScaleDraw.Height, drawArea.TableCol, drawArea.TableRow);
            // The starting size is 40 per column and 20 per row, so 3 columns and 2 rows give 120
            // by 40, until a move puts handle 5 at the pointer.
            mObject.Width = 40 * drawArea.TableCol;
            mObject.Height = 20 * drawArea.TableRow;
            mObject.ItemLabel = Func.GetType(mObject.GetType().ToString(), mObject.Id.ToString());
            AddNewObject(drawArea, mObject);
            drawArea.DisableResetTextRibbonSetting();
        }

        public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e)
        {
            drawArea.Cursor = drawArea._cursors[(int)DrawArea.DrawToolType.TableForm];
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
