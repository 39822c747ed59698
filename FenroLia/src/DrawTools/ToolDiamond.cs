/*
 * Draws a diamond outline. A click adds a VarShape of type Diamond at the normalized point, with
 * stroke 4 and no fill, without any setup step. While the left button is held, mouse moves drag
 * handle 5 of the first listed object. Moves left of x = 0 or above the top margin are ignored.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using QLabelSDK;
using System.Xml.Serialization;
using TelleRo;

namespace DrawTools {
    public class ToolDiamond : ToolObject {
        public ToolDiamond() {
        }

        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e) {
            // Add a ClosedShape to the drawing with a size of zero
            QLabelSDK.VarShape v = new VarShape(((float)e.X) / drawArea.ScaleDraw.Width, ((float)e.Y) / drawArea.ScaleDraw.Height);
            // ShapeType selects the diamond form of the general VarShape. Stroke 4 and bFill false
            // give an unfilled outline.
            v.ShapeType = ShapeType.Diamond;
            v.Stroke = 4;
            v.bFill = false;
            // The third argument is false here, while the tools that run a setup step first pass
            // true.
            AddNewObject(drawArea, v, false);
            drawArea.DisableResetTextRibbonSetting();
        }

        public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e) {
          
            drawArea.Cursor = drawArea._cursors[22];

            if ((e.Button == MouseButtons.Left) && (drawArea.GraphicsList.Count > 0))
            {
                PointF p = new PointF(((float)e.X) / drawArea.ScaleDraw.Width, ((float)e.Y) / drawArea.ScaleDraw.Height);

			    //Clipping
                float m_edge_x = 0;
                // The top limit is the top margin offset multiplied by the DPI zoom of the global
                // print job.
                float m_edge_y = TelleRo.TelleRo.MarginOffset_Top * TelleRo.Func.GetDpiZoom(PrintJob.Dpi); ;

                // The raw pixel position, not the normalized point, is compared against the
                // limits. With m_edge_x at 0, only negative X is rejected.
                if (e.X < m_edge_x || e.Y < m_edge_y)
                {
                    // Returning early skips both the handle move and the Refresh, so the shape
                    // keeps its last valid size.
                    return;
                }

                drawArea.GraphicsList[0].MoveHandleTo(p, 5);
                drawArea.Refresh();
            }
        }
    }
}
