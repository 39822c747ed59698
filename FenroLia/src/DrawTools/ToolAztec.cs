/*
 * Adds an Aztec barcode to the drawing area when the user clicks, then lets them drag to size it.
 * OnMouseDown turns the click position into drawing units, fills the new object with default
 * settings and opens a setup step. If setup is accepted the object is added, and later drags move
 * its bottom-right handle. If setup is refused, the tool switches back to the pointer.
 */
using QLabelSDK;
using TelleRo;
using System.Drawing;
using System.Windows.Forms;

namespace DrawTools
{
    public class ToolAztec : ToolRectangle
    {
        public ToolAztec()
        {
        }

        public void SetAztecObjectDefaultSetting(Aztec aztecObject)
        {
            aztecObject.Multiple = 10;
            aztecObject.ErrorCorrectionLevel = 3;
            aztecObject.bECIC = false;
            aztecObject.bMenu = false;
            aztecObject.Data = "0123456789\r\n012";
            aztecObject.ItemLabel = Func.GetType(aztecObject.GetType().ToString(), aztecObject.Id.ToString());
        }

        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
        {
            // Pixel coordinates are divided by the draw scale to get drawing units, e.g. e.X of
            // 200 with ScaleDraw.Width 2 places the object at 100.
            Aztec mAztecObject = new Aztec(
                e.X / drawArea.ScaleDraw.Width,
                e.Y / drawArea.ScaleDraw.Height);

            // Defaults must be applied before setup so the setup step starts from them.
            SetAztecObjectDefaultSetting(mAztecObject);

            if (drawArea.AztecObjectSetup(mAztecObject, true))
            {
                AddNewObject(drawArea, mAztecObject, true);
                drawArea.DisableResetTextRibbonSetting();
            }
            else
            {
                drawArea.ActiveTool = DrawArea.DrawToolType.Pointer;
            }
        }

        public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e)
        {
            drawArea.Cursor = drawArea._cursors[18];

            if (e.Button == MouseButtons.Left)
            {
                // The count check keeps the drag from indexing an empty GraphicsList.
                if (drawArea.GraphicsList.Count > 0)
                {
                    PointF mPoint = new PointF(e.X / drawArea.ScaleDraw.Width, e.Y / drawArea.ScaleDraw.Height);
                    drawArea.GraphicsList[0].MoveHandleTo(mPoint, LD_HANDLE_Point.BottomRight);

                    drawArea.Refresh();
                }
            }
        }
    }   // end ToolAztec
}
