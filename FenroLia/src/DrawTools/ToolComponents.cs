/*
 * Inserts a component that was prepared earlier in DrawArea.componentToAdd. A click loads that
 * component into the graphics list as selected, if one is set, and always switches the active tool
 * back to Pointer. Mouse moves with the left button drag handle 5 of the first listed object.
 */
using System.Drawing;
using System.Windows.Forms;

using QLabelSDK;
using System.Xml.Serialization;
using TelleRo;

namespace DrawTools {
    public class ToolComponents : ToolObject {
        // ClosedShape Command Implementation
        public ToolComponents() {
            // Sets a 40×20 minimum size, which is enforced through ToolObject's minimum-size
            // handling because this class does not override it.
            this.MinSize = new System.Drawing.Size(40, 20);
        }


       

        // Creates new shape for this tool
        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e) {
            // Add a new graphic object to the drawing
            if (drawArea.componentToAdd != null)
            {
                // When componentToAdd is null the click adds nothing and only the tool switch
                // below happens.
                drawArea._graphicsList.LoadSelected(drawArea.componentToAdd);
            }
            // Runs whether or not anything was loaded, so each click inserts at most one
            // component.
            drawArea.ActiveTool = DrawArea.DrawToolType.Pointer;
        }

          public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e) {

              // Cursor index 26 is used for this tool.
              drawArea.Cursor = drawArea._cursors[26];

              if ((e.Button == MouseButtons.Left) && (drawArea.GraphicsList.Count > 0)) {
                  PointF p = new PointF(((float)e.X) / drawArea.ScaleDraw.Width, ((float)e.Y) / drawArea.ScaleDraw.Height);
                  // Drags handle 5 of the first object to the normalized mouse point, then
                  // redraws.
                  drawArea.GraphicsList[0].MoveHandleTo(p,5);
                  drawArea.Refresh();
              }
          }
    }
}
