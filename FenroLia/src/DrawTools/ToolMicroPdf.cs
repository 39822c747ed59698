/*
 * Places a MicroPDF417 symbol at a mouse click. OnMouseDown creates it at the normalized click
 * point and sets fixed width, height, mode and two-line sample data. It then runs
 * MicroPdfObjectSetup. If setup accepts, the object is added and the text ribbon reset; otherwise
 * the tool reverts to Pointer. A left-button drag moves handle 5 of the first listed object.
 */
using System.Drawing;
using System.Windows.Forms;

using QLabelSDK;

namespace DrawTools {
    public class ToolMicroPdf : ToolRectangle {
        // ClosedShape Command Implementation
        public ToolMicroPdf() {
        }


        public void SetMicroPdfObjectDefaultSetting(QLabelSDK.MicroPdf417 pdf417Object) {

            // These defaults do not depend on DPI or label size.
            pdf417Object.Width = 3;
            pdf417Object.Height = 3;
            pdf417Object.Mode = 10;
            
            // The sample data contains a CR LF pair, so it spans two lines.
            pdf417Object.Data = "0123456789\r\n012";

            // Item label is built from the runtime type name and the object's Id.
            pdf417Object.ItemLabel = TelleRo.TelleRo.GetType(pdf417Object.GetType().ToString(),pdf417Object.Id.ToString());
        }
      
        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e) {
            // Add a pdfObject to the drawing with a size of zero
            QLabelSDK.MicroPdf417 pdf417Object = new QLabelSDK.MicroPdf417(((float)e.X) / drawArea.ScaleDraw.Width, ((float)e.Y) / drawArea.ScaleDraw.Height);
            SetMicroPdfObjectDefaultSetting(pdf417Object);

            // On false nothing is added and the active tool becomes Pointer.
            if ( drawArea.MicroPdfObjectSetup(pdf417Object,true))
            {


                AddNewObject(drawArea, pdf417Object, true);
                drawArea.DisableResetTextRibbonSetting();

            }
            else
            {
                drawArea.ActiveTool = DrawArea.DrawToolType.Pointer;
            }

        }

        public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e) {
            // Cursor index 17 is this tool's cursor.
            drawArea.Cursor = drawArea._cursors[17];
            if ((e.Button == MouseButtons.Left) && (drawArea.GraphicsList.Count > 0)) {
                PointF p = new PointF(((float)e.X) / drawArea.ScaleDraw.Width, ((float)e.Y) / drawArea.ScaleDraw.Height);

                // Handle 5 of the first object follows the mouse while the left button is held.
                drawArea.GraphicsList[0].MoveHandleTo(p, 5);
                drawArea.Refresh();
            }
        }
    }
}
