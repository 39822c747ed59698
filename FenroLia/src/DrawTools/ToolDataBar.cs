/*
 * Places a GS1 DataBar symbol at a mouse click. Defaults give it a fixed sample value and a
 * caption font copied from the DrawArea's current font. GS1DataBarObjectSetup decides whether the
 * object is added. Afterwards, the font ribbon is enabled or reset depending on whether the symbol
 * uses a built-in font. Minimum-size adjustment is disabled, and a left-button drag moves handle 5
 * of the first listed object.
 */
using System.Drawing;
using System.Windows.Forms;
using QLabelSDK;
using System.Xml.Serialization;
using TelleRo;
using Orientation = QLabelSDK.Orientation;


namespace DrawTools {
    public class ToolDataBar : ToolObject {

        /// <summary>
        /// The 40×20 MinSize set here is not applied, because adjustForMinimumSize is overridden as
        /// a no-op below.
        /// </summary>
        public ToolDataBar() {

            this.MinSize = new System.Drawing.Size(40, 20);
        }

        public void SetGS1DataBarDefaultSetting(System.Drawing.Font setFont, QLabelSDK.GS1DataBar databarCode) {
            // Narrow is fixed at 3 whatever the print DPI.
            databarCode.Narrow = 3;

            databarCode.Symbology = GS1DataBarType.Databar14;
            databarCode.CaptionAlignment = CaptionType.CenterOfBarcode;
            databarCode.Direction = Orientation.Orient_0;
            databarCode.Data = "1012345678900";
            // The caption font is a new Font built from setFont's family, size and style, so it is
            // not the same instance as drawArea.setFont.
            databarCode.MultiLineCaption.Font = new System.Drawing.Font(setFont.FontFamily, setFont.Size, setFont.Style);
            databarCode.ItemLabel = TelleRo.TelleRo.GetType(databarCode.GetType().ToString(), databarCode.Id.ToString());

        }

        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
        {

            QLabelSDK.GS1DataBar databarCode = new QLabelSDK.GS1DataBar(((float)e.X) / drawArea.ScaleDraw.Width, ((float)e.Y) / drawArea.ScaleDraw.Height);
 
            SetGS1DataBarDefaultSetting(drawArea.setFont,databarCode);

            // A false result leaves the drawing unchanged and restores the Pointer tool.
            if (drawArea.GS1DataBarObjectSetup(databarCode,true))
            {
                AddNewObject(drawArea, databarCode, true);
                // bBuiltinFont is not set by the defaults above, so this branch follows whatever
                // value the object has after setup.
                if (!databarCode.bBuiltinFont)
                {
                    // The ribbon gets the caption font, which is the font the defaults filled in.
                    drawArea.SetFontButtons(databarCode.MultiLineCaption.Font, null);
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

        protected override void adjustForMinimumSize(DrawArea drawArea)
        {
            //Do not adjust size for barcode
        }

        public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e)
        {
            // Cursor index 16 is used for this tool.
            drawArea.Cursor = drawArea._cursors[16];
            if ((e.Button == MouseButtons.Left) && (drawArea.GraphicsList.Count > 0))
            {
                PointF p = new PointF(((float)e.X) / drawArea.ScaleDraw.Width, ((float)e.Y) / drawArea.ScaleDraw.Height);

                // Handle 5 of the first object follows the mouse while the left button is down.
                drawArea.GraphicsList[0].MoveHandleTo(p, 5);
                drawArea.Refresh();
            }
        }
    }
}
