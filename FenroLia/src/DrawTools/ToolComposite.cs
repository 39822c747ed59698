/*
 * Places a GS1 composite symbol at a mouse click. OnMouseDown creates the object at the normalized
 * click point and applies fixed defaults, including sample data. It then passes the object to
 * CompositeObjectSetup. If setup accepts, the object is added and the text ribbon is reset; if
 * not, the tool reverts to Pointer. The minimum-size adjustment is switched off, and a left-button
 * drag moves handle 5 of the first listed object.
 */
using System.Drawing;
using System.Windows.Forms;

using QLabelSDK;
using System.Xml.Serialization;
using TelleRo;
using Orientation = QLabelSDK.Orientation;

namespace DrawTools {
    public class ToolComposite : ToolObject {
        // ClosedShape Command Implementation
        public ToolComposite() {
            this.MinSize = new System.Drawing.Size(40, 20);
        }


        public void SetGS1CompositeDefaultSetting(QLabelSDK.GS1Composite mComposite)
        {
            // These defaults do not depend on DPI, unlike the barcode tool's Narrow and Width.
            mComposite.Narrow = 3;
            mComposite.SegmentsPerRow = 3;
            mComposite.Height = 0;
            mComposite.Symbology = GS1CompositeType.GS1CompositeCCA;
            mComposite.CaptionAlignment = CaptionType.CenterOfBarcode;
            mComposite.Direction = Orientation.Orient_0;
            // The sample data is a fixed digit string and the shared SampleText joined by a '|'
            // character.
            mComposite.Data = "1234567|"+TelleRo.TelleRo.SampleText;
            // Item label comes from the runtime type name plus the object's Id.
            mComposite.ItemLabel = TelleRo.TelleRo.GetType(mComposite.GetType().ToString(), mComposite.Id.ToString());
        }
        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
        {
            
            QLabelSDK.GS1Composite composite = new QLabelSDK.GS1Composite(((float)e.X) / drawArea.ScaleDraw.Width, ((float)e.Y) / drawArea.ScaleDraw.Height);

            SetGS1CompositeDefaultSetting(composite);

            // On false nothing is added and the tool reverts to Pointer.
            if (drawArea.CompositeObjectSetup(composite,true))
            {
                AddNewObject(drawArea, composite, true);

                // The text ribbon is reset after every successful add, because this tool has no
                // caption-font branch.
                drawArea.DisableResetTextRibbonSetting();
                
            }
            else
            {
                drawArea.ActiveTool = DrawArea.DrawToolType.Pointer;
            }
        }

        /// <summary>
        /// Empty override, so the 40×20 MinSize set in the constructor is not applied to
        /// composites.
        /// </summary>
        protected override void adjustForMinimumSize(DrawArea drawArea)
        {
        }

        public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e)
        {

            // Cursor index 20 is this tool's cursor.
            drawArea.Cursor = drawArea._cursors[20];

            if ((e.Button == MouseButtons.Left) && (drawArea.GraphicsList.Count > 0))
            {
                PointF p = new PointF(((float)e.X) / drawArea.ScaleDraw.Width, ((float)e.Y) / drawArea.ScaleDraw.Height);

                // Handle 5 of GraphicsList[0] follows the normalized mouse point, guarded by the
                // Count check above.
                drawArea.GraphicsList[0].MoveHandleTo(p, 5);
                drawArea.Refresh();
            }
        }
    }
}
