/*
 * Places a linear barcode on the label with one mouse click. OnMouseDown builds a BarCode at the
 * click point and fills in defaults that depend on printer DPI and printer language. It then hands
 * the object to the DrawArea's setup step. If setup accepts, the object is added and the text
 * ribbon is updated; otherwise the tool falls back to Pointer. OnMouseMove only sets the cursor
 * and, while the left button is held, drags a handle of the first object in the list.
 */
using System.Drawing;
using System.Windows.Forms;

using QLabelSDK;
using System.Xml.Serialization;
using TelleRo;
using Orientation = QLabelSDK.Orientation;

namespace DrawTools {
    /// <summary>
    /// Inherits MinSize handling from ToolObject but turns off the minimum-size adjustment further
    /// down.
    /// </summary>
    public class ToolBarCode : ToolObject {
        // ClosedShape Command Implementation
        public ToolBarCode() {
            // The 40×20 minimum is set here, but the empty adjustForMinimumSize override means it
            // is not enforced for this tool.
            this.MinSize = new System.Drawing.Size(40, 20);
        }

        public void SetBarCodeDefaultSetting(System.Drawing.Font setFont,QLabelSDK.BarCode barcode)
        {
            // Narrow and Width are in module units and are chosen from the global print DPI. A 300
            // DPI job gets 3/8, and any other DPI gets 2/6.
            if (QLabelSDK.PrintJob.Dpi == 300)
            {
                barcode.Narrow = 3;
                barcode.Width = 8;
            }
            else
            {
                barcode.Narrow = 2;
                barcode.Width = 6;
            }

            barcode.Height = 80;
            barcode.Symbology = QLabelSDK.BarCodeType.Code128C;

            // For DPL printers the symbology set just above is replaced with Code128A, so Code128C
            // applies to other printer languages only.
            if (QLabelSDK.PrintJob.printerLanguage == PrinterLanguage.UseDPL)
            {
                barcode.Symbology = BarCodeType.Code128A;
            }



            barcode.bBuiltinFont = true;
            barcode.bDisplayChecksum = false;
            barcode.bDisplayStartStopChar = false;

            barcode.CaptionAlignment = CaptionType.CenterOfBarcode;

            barcode.Direction = Orientation.Orient_0;
            // The displayed text is copied from Data at this point, so DispData shows whatever
            // Data held when the defaults were applied.
            barcode.DispData = barcode.Data;

            barcode.ItemLabel = TelleRo.TelleRo.GetType(barcode.GetType().ToString(),barcode.Id.ToString());

            // Builds a new Font from the family, size and style of setFont, so the barcode gets
            // its own Font instance instead of sharing drawArea's.
            barcode.Font = new System.Drawing.Font(setFont.FontFamily, setFont.Size, setFont.Style);
        }

        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
        {
            
            // Mouse pixels are divided by ScaleDraw to get unscaled label coordinates. For
            // example, e.X = 200 with ScaleDraw.Width = 2 gives X = 100.
            QLabelSDK.BarCode barcodeObject = new QLabelSDK.BarCode(((float)e.X) / drawArea.ScaleDraw.Width, ((float)e.Y) / drawArea.ScaleDraw.Height);

            SetBarCodeDefaultSetting(drawArea.setFont,barcodeObject);

            // BarCodeObjectSetup decides whether the object is kept. On false nothing is added and
            // the active tool returns to Pointer.
            if (drawArea.BarCodeObjectSetup(barcodeObject,true))
            {
                AddNewObject(drawArea, barcodeObject, true);
                // The defaults set bBuiltinFont to true, so this branch runs only if setup cleared
                // it. A barcode with a system font then needs the font and alignment ribbon
                // buttons enabled.
                if (!barcodeObject.bBuiltinFont)
                {
                    drawArea.SetFontButtons(barcodeObject.Font, null);
                    drawArea.DisableTextAlignButtons(false);
                }
                else
                {
                    drawArea.DisableResetTextRibbonSetting();
                }
            }
            else {
                drawArea.ActiveTool = DrawArea.DrawToolType.Pointer;
            }
        }

        // Barcode has fixed size. Overriding default functionality
        protected override void adjustForMinimumSize(DrawArea drawArea) {
            // Do not adjust size for barcode
        }

        public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e) {
            // Cursor 8 of drawArea's cursor table is the shape used while this tool is active.
            drawArea.Cursor = drawArea._cursors[8];

            // The Count check keeps GraphicsList[0] from being read when the list is empty.
            if ((e.Button == MouseButtons.Left) && (drawArea.GraphicsList.Count > 0)) {
                PointF p = new PointF(((float)e.X) / drawArea.ScaleDraw.Width, ((float)e.Y) / drawArea.ScaleDraw.Height);

                // Handle 5 of the first object in GraphicsList is moved to the normalized mouse
                // point, and the area is then redrawn.
                drawArea.GraphicsList[0].MoveHandleTo(p,5);
                drawArea.Refresh();
            }
        }
    }
}
