/*
 * Draws a slanted line. A click adds an ObliqueLine with stroke 12 at the normalized point, with
 * no setup step. The text ribbon is then reset. Left-button drags move handle 5 of the first
 * listed object, and moves left of x = 0 or above the scaled top margin are ignored.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using QLabelSDK;

namespace DrawTools {
    public class ToolObliqueLine: ToolObject {
        // LineTool Command Implementation
        public ToolObliqueLine() {
        }

        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e) {

            // Besides the normalized click point, the constructor takes two further arguments,
            // both 50.
            QLabelSDK.ObliqueLine v = new QLabelSDK.ObliqueLine(((float)e.X) / drawArea.ScaleDraw.Width, ((float)e.Y) / drawArea.ScaleDraw.Height, 50, 50);
            v.Stroke = 12;
            // Passes false as the third argument, as the diamond tool does, with no setup call
            // beforehand.
            AddNewObject(drawArea, v, false);
            drawArea.DisableResetTextRibbonSetting();
        }

        public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e) {

            drawArea.Cursor = drawArea._cursors[13];
            if ((e.Button == MouseButtons.Left) && (drawArea.GraphicsList.Count > 0))
            {
               
                PointF p = new PointF(((float)e.X) / drawArea.ScaleDraw.Width, ((float)e.Y) / drawArea.ScaleDraw.Height);

                //Clipping

                float m_edge_x = 0;
                // The top clipping limit is the top margin offset times the DPI zoom of the global
                // print job.
                float m_edge_y = TelleRo.TelleRo.MarginOffset_Top * TelleRo.Func.GetDpiZoom(PrintJob.Dpi); ;

                // Raw mouse pixels are compared against the limits. Since m_edge_x is 0, only
                // negative X is rejected on the left.
                if (e.X < m_edge_x || e.Y < m_edge_y)
                {
                    return;
                }

                // Reached only inside the limits. It moves handle 5 of the first object and
                // redraws.
                drawArea.GraphicsList[0].MoveHandleTo(p, 5);
                drawArea.Refresh();
            }
        }
    }
}
