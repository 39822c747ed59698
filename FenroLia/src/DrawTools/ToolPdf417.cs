/*
 * Places a PDF417 barcode. Mouse down creates one at the pointer divided by ScaleDraw, applies
 * defaults and runs drawArea.Pdf417ObjectSetup. A true result adds the barcode to the drawing;
 * false switches the active tool to Pointer. A left-button drag moves handle 5 of GraphicsList[0],
 * but only when the list is not empty.
 */
namespace DrawTools
{
    using QLabelSDK;
    using System.Drawing;
    using System.Windows.Forms;

    public class ToolPdf417 : ToolRectangle
    {
        public ToolPdf417()
        {
        }

        public void SetPdf417ObjectDefaultSetting(Pdf417 pdf417Object)
        {
            pdf417Object.Width = 3f;
            pdf417Object.Height = 3f;
            pdf417Object.ErrorCorrectionLevel = 3;
            pdf417Object.Rows = 9;
            pdf417Object.Columns = 3;
            // The sample data contains a CR LF pair, so it spans two lines.
            pdf417Object.Data = "0123456789\r\n012";
            pdf417Object.ItemLabel = TelleRo.TelleRo.GetType(pdf417Object.GetType().ToString(), pdf417Object.Id.ToString());
        }

        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
        {
            Pdf417 graphic = new Pdf417(e.X / drawArea.ScaleDraw.Width, e.Y / drawArea.ScaleDraw.Height);
            this.SetPdf417ObjectDefaultSetting(graphic);
            if (drawArea.Pdf417ObjectSetup(graphic, true))
            {
                base.AddNewObject(drawArea, graphic, true);
                drawArea.DisableResetTextRibbonSetting();
            }
            else
            {
                // When setup returns false the new barcode is dropped and the Pointer tool becomes
                // active.
                drawArea.ActiveTool = DrawArea.DrawToolType.Pointer;
            }
        }

        public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e)
        {
            drawArea.Cursor = drawArea._cursors[9];
            if ((e.Button == MouseButtons.Left) && (drawArea.GraphicsList.Count > 0))
            {
                PointF ptf = new PointF(e.X / drawArea.ScaleDraw.Width, e.Y / drawArea.ScaleDraw.Height);
                drawArea.GraphicsList[0].MoveHandleTo(ptf, 5);
                drawArea.Refresh();
            }
        }
    }
}
