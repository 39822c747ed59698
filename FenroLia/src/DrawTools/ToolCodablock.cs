/*
 * Places a CodaBlockF symbol at a mouse click. The object gets only an item label by default and
 * then goes through CodablockFObjectSetup. If setup succeeds it is added and its X/Y are set again
 * to the click point. If setup fails, the tool falls back to Pointer. Mouse moves with the left
 * button drag handle 2 of the first listed object.
 */
using System.Drawing;
using System.Windows.Forms;

using QLabelSDK;
using System.Xml.Serialization;
using TelleRo;

namespace DrawTools {
    /// <summary>
    /// Derives from ToolRectangle instead of ToolObject, unlike most tools in this document.
    /// </summary>
    public class ToolCodablock : ToolRectangle {
        // ClosedShape Command Implementation
        public ToolCodablock() {
        }


        public void SetCodablockObjectDefaultSetting(QLabelSDK.CodaBlockF codablockfObj)
        {
            // The item label is built from the runtime type name and the object's Id.
            codablockfObj.ItemLabel = TelleRo.TelleRo.GetType(codablockfObj.GetType().ToString(), codablockfObj.Id.ToString());
        }

        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e) {
            // Add a codeblockObj to the drawing with a size of zero
            QLabelSDK.CodaBlockF codablockfObj = new QLabelSDK.CodaBlockF(((float)e.X) / drawArea.ScaleDraw.Width, ((float)e.Y) / drawArea.ScaleDraw.Height);

            SetCodablockObjectDefaultSetting(codablockfObj);

            // If setup returns false nothing is added and the Pointer tool is restored.
            if (drawArea.CodablockFObjectSetup(codablockfObj,true))  {
              
                AddNewObject(drawArea, codablockfObj, true);
                drawArea.DisableResetTextRibbonSetting();
                // X and Y are written again after AddNewObject, using the same normalized click
                // coordinates as the constructor.
                codablockfObj.X = ((float)e.X) / drawArea.ScaleDraw.Width;
                codablockfObj.Y = ((float)e.Y) / drawArea.ScaleDraw.Height;

            }
            else
            {
                drawArea.ActiveTool = DrawArea.DrawToolType.Pointer;
            }

        }

        public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e) {

            // Cursor index 27 is this tool's cursor.
            drawArea.Cursor = drawArea._cursors[27];

            // Unlike the other tools here, this move handler does not check GraphicsList.Count
            // before indexing.
            if (e.Button == MouseButtons.Left) {
                PointF p = new PointF(((float)e.X) / drawArea.ScaleDraw.Width, ((float)e.Y) / drawArea.ScaleDraw.Height);
                // Handle 2 is dragged here, where most of the other tools drag handle 5.
                drawArea.GraphicsList[0].MoveHandleTo(p, 2);
                drawArea.Refresh();
            }
        }
    }
}
