/*
 * Places a DataMatrix symbol at a mouse click. The defaults pick a module multiple from the
 * printer DPI and the shorter label side, set sample data and turn the caption off.
 * DataMatrixObjectSetup then decides whether the object is added. After setup, the ribbon font
 * buttons are enabled only if a caption was switched on. A left-button drag moves handle 5 of the
 * first listed object.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using QLabelSDK;
using Orientation = QLabelSDK.Orientation;

namespace DrawTools {
    /// <summary>
    /// Inherits from ToolRectangle rather than ToolObject.
    /// </summary>
    public class ToolDatamatrix : ToolRectangle {
        // ClosedShape Command Implementation
        public ToolDatamatrix() {
        }

        public void SetDataMatrixDefaultSetting(DrawArea mDrawArea, QLabelSDK.DataMatrix datamatrixObject, System.Drawing.Font setFont)
        {
            datamatrixObject.Direction = Orientation.Orient_0;


         
            // Starting value only, because every branch of the DPI tables below assigns Multiple.
            datamatrixObject.Multiple = 5;
            // Uses the shorter of label width and length. The cast to int truncates, so a shorter
            // side of 4.9 is treated as 4.
            int Shotestside = (int)Math.Min(mDrawArea.printjob1.Setup.LabelWidth, mDrawArea.printjob1.Setup.LabelLength);
       

            // Below 250 DPI the ranges are: up to 3 gives 1, up to 5 gives 2, 6 gives 3, up to 8
            // gives 4, and anything larger gives 5. For example, 203 DPI with a shortest side of 6
            // gives Multiple 3.
            if (mDrawArea.printjob1.Setup.Dpi < 250)
            {
             
                if (Shotestside <= 3)
                    datamatrixObject.Multiple = 1;
                else if (Shotestside  <= 5)
                    datamatrixObject.Multiple = 2;
                else if (Shotestside  <= 6)
                    datamatrixObject.Multiple = 3;
                else if (Shotestside  <= 8)
                    datamatrixObject.Multiple = 4;
                else
                    datamatrixObject.Multiple = 5;

            }
            else if (mDrawArea.printjob1.Setup.Dpi < 350)
            {
                // From 250 up to 349 DPI the ranges are: up to 2 gives 1, 3 gives 2, 4 gives 3, 5
                // gives 4, and larger gives 5. For example, 300 DPI with a side of 4 gives 3.
                if (Shotestside <= 2)
                    datamatrixObject.Multiple = 1;
                else if (Shotestside  <= 3)
                    datamatrixObject.Multiple = 2;
                else if (Shotestside  <= 4)
                    datamatrixObject.Multiple = 3;
                else if (Shotestside  <= 5)
                    datamatrixObject.Multiple = 4;
                else
                    datamatrixObject.Multiple = 5;

            }
            else
            {
                // At 350 DPI or more the ranges are: up to 2 gives 1, 3 or 4 gives 2, 5 gives 3,
                // and larger gives 5. For example, a side of 4 gives 2.
                if (Shotestside  <= 2)
                    datamatrixObject.Multiple = 1;
                else if (Shotestside <=3)
                    datamatrixObject.Multiple = 2;
                else if (Shotestside  <= 4)
                    datamatrixObject.Multiple = 2;
                else if (Shotestside  <= 5)
                    datamatrixObject.Multiple = 3;
                else
                    datamatrixObject.Multiple = 5;
            }




            //show dfault value.

            datamatrixObject.Data = "0123456789";
         
           
            // New symbols start unlocked.
            datamatrixObject.Locked = false;
            // The caption starts off, and bBuiltinFont is false. The caption font is still filled
            // in so it is ready if setup turns a caption on.
            datamatrixObject.CaptionAlignment = CaptionType.NoCaption;
            datamatrixObject.bBuiltinFont = false;
            datamatrixObject.MultiLineCaption.Font = new System.Drawing.Font(setFont.FontFamily, setFont.Size, setFont.Style);
            // Item label is derived from the runtime type name and the object's Id.
            datamatrixObject.ItemLabel = TelleRo.TelleRo.GetType( datamatrixObject.GetType().ToString(),datamatrixObject.Id.ToString());

        }

      
        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e) {
            // Add a DataMatrixObject to the drawing with a size of zero
            QLabelSDK.DataMatrix datamatrixObject = new QLabelSDK.DataMatrix(((float)e.X) / drawArea.ScaleDraw.Width, ((float)e.Y) / drawArea.ScaleDraw.Height);


            SetDataMatrixDefaultSetting(drawArea,datamatrixObject, drawArea.setFont);

            // If setup returns false nothing is added and the Pointer tool is restored.
            if (drawArea.DataMatrixObjectSetup(datamatrixObject, true))
            {


                AddNewObject(drawArea, datamatrixObject, true);

                // The caption state is read after setup, not assumed from the NoCaption default,
                // so a caption turned on in setup enables the font and alignment buttons.
                if (datamatrixObject.CaptionAlignment != CaptionType.NoCaption)
                {
                    drawArea.SetFontButtons(datamatrixObject.MultiLineCaption.Font, null);
                    drawArea.DisableTextAlignButtons(false);
                }
                else
                {
                    drawArea.DisableResetTextRibbonSetting();
                }
            }
            else
            {
                drawArea.ActiveTool = DrawArea.DrawToolType.Pointer;
            }

        }

        public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e) {
            // Cursor index 12 belongs to this tool.
            drawArea.Cursor = drawArea._cursors[12];
            if ((e.Button == MouseButtons.Left) && (drawArea.GraphicsList.Count > 0)) {
                PointF p = new PointF(((float)e.X) / drawArea.ScaleDraw.Width, ((float)e.Y) / drawArea.ScaleDraw.Height);

                // Moves handle 5 of the first object, guarded by the Count check above.
                drawArea.GraphicsList[0].MoveHandleTo(p, 5);
                drawArea.Refresh();
            }
        }
    }
}
