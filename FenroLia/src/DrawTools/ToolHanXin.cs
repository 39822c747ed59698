/*
 * Places a Han Xin code symbol at a mouse click. Defaults turn on a top caption in single-line
 * mode, using a copy of the DrawArea's current font. HanXinObjectSetup decides whether the symbol
 * is added. After that, the ribbon is set up for caption text or reset, depending on whether a
 * caption is still on. A left-button drag moves handle 2 of the first listed object.
 */
using System.Drawing;
using System.Windows.Forms;

using QLabelSDK;

namespace DrawTools {
    public class ToolHanXin: ToolRectangle {
        // ClosedShape Command Implementation
        public ToolHanXin() {
        }

        public void SetHanXinObjectDefaultSetting(QLabelSDK.HanXin HanXinObj,Font setFont) {
            // The caption is on by default here, unlike the DataMatrix tool, so font buttons are
            // normally enabled after a successful add.
            HanXinObj.CaptionAlignment = CaptionType.ShowOnTop;
            // The caption font is a new Font copied from setFont's family, size and style.
            HanXinObj.MultiLineCaption.Font =     new System.Drawing.Font(setFont.FontFamily,setFont.Size,setFont.Style);
            HanXinObj.bSingleLine = true;
            // Item label combines the runtime type name with the object's Id.
            HanXinObj.ItemLabel = TelleRo.TelleRo.GetType(HanXinObj.GetType().ToString(), HanXinObj.Id.ToString());

        }

        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e) {
            // Add a HanXinObj to the drawing with a size of zero
            QLabelSDK.HanXin HanXinObj = new QLabelSDK.HanXin (((float)e.X) / drawArea.ScaleDraw.Width, ((float)e.Y) / drawArea.ScaleDraw.Height);
            SetHanXinObjectDefaultSetting(HanXinObj, drawArea.setFont);

            // A false result means nothing is added and the Pointer tool is restored.
            if ( drawArea.HanXinObjectSetup(HanXinObj,true) )  
            {


                AddNewObject(drawArea, HanXinObj, true);
                // The caption state is read after setup, so turning the caption off there leads to
                // the ribbon reset instead.
                if (HanXinObj.CaptionAlignment != CaptionType.NoCaption)
                {
                    drawArea.SetFontButtons(HanXinObj.MultiLineCaption.Font, null);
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
            // Cursor index 29 is used for this tool.
            drawArea.Cursor = drawArea._cursors[29];
            if  (e.Button == MouseButtons.Left) {
                PointF p = new PointF(((float)e.X) / drawArea.ScaleDraw.Width, ((float)e.Y) / drawArea.ScaleDraw.Height);
                // Drags handle 2 of GraphicsList[0]; this handler has no Count check before
                // indexing.
                drawArea.GraphicsList[0].MoveHandleTo(p, 2);
                drawArea.Refresh();
            }
        }
    }
}
