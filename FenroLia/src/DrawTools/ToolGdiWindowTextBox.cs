/*
 * Places a text box that is rendered with a Windows GDI font. The defaults set sample text and a
 * bound width scaled by DPI zoom. They copy the alignment and font choices currently set on the
 * DrawArea. After GdiWindowTextBoxObjectSetup accepts, the object is added and the alignment and
 * font ribbon buttons are synced to it; otherwise the tool reverts to Pointer. IsComplete is set
 * after every click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QLabelSDK;
using System.Xml.Serialization;
using TelleRo;
using Orientation = QLabelSDK.Orientation;

namespace DrawTools {
    /// <summary>
    /// Declared without an access modifier, so the class is internal to its assembly.
    /// </summary>
    class ToolGdiWindowTextBox : ToolObject {
        // TextTool Command Implementation
        public ToolGdiWindowTextBox() {
            this.MinSize = new System.Drawing.Size(40, 20);
        }

        public void SetGdiWindowTextDefaultSetting(DrawArea drawArea, QLabelSDK.GdiWindowTextBox mGdiWinTextBox)
        {
            mGdiWinTextBox.Direction = Orientation.Orient_0;
            mGdiWinTextBox.Data = TelleRo.TelleRo.SampleText;
            mGdiWinTextBox.BoundRectWidth = 300;
            // The 300 base width is multiplied by DPI zoom divided by 8. A zoom of 8 leaves 300,
            // and a zoom of 12 gives 450.
            mGdiWinTextBox.BoundRectWidth *= TelleRo.Func.GetDpiZoom(QLabelSDK.PrintJob.Dpi) / 8f;
            // The first alignment flag that is true wins, in the order left, center, right. If
            // none is set, Alignment keeps its constructor value.
            if (drawArea.bAlignLeft == true)
            {
                mGdiWinTextBox.Alignment = TextAlignment.AlignTextLeft;
            }
            else if (drawArea.bAlignCenter == true)
            {
                mGdiWinTextBox.Alignment = TextAlignment.AlignTextCenter;
            }
            else if (drawArea.bAlignRight == true)
            {
                mGdiWinTextBox.Alignment = TextAlignment.AlignTextRight;
            }
            // The face name comes from setGFont, but size and style come from setFont.
            mGdiWinTextBox.Font = new System.Drawing.Font(drawArea.setGFont.lfFaceName, drawArea.setFont.Size, drawArea.setFont.Style);
            

            // The box's GFont and the DrawArea's setGFont are passed to CloneGoLabelFont, so the
            // two font settings are handled separately from the Font above.
            TelleRo.TelleRo.CloneGoLabelFont(mGdiWinTextBox.GFont, drawArea.setGFont);
            mGdiWinTextBox.ItemLabel = TelleRo.TelleRo.GetType(mGdiWinTextBox.GetType().ToString(),mGdiWinTextBox.Id.ToString());


        }

        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e) {
            // Add a GdiWindowTextBox to the drawing with a size of zero
            QLabelSDK.GdiWindowTextBox GdiWinTextBox = new QLabelSDK.GdiWindowTextBox(((float)e.X) / drawArea.ScaleDraw.Width, ((float)e.Y) / drawArea.ScaleDraw.Height);
            SetGdiWindowTextDefaultSetting(drawArea,GdiWinTextBox);

            if (drawArea.GdiWindowTextBoxObjectSetup(GdiWinTextBox, true))
            {

                AddNewObject(drawArea, GdiWinTextBox, true);

                // The alignment buttons are set from the alignment the object ended up with after
                // setup.
                drawArea.DecideAlignButtonState(GdiWinTextBox, GdiWinTextBox.Alignment);

                // Unlike the barcode tools, both the Font and the GFont are passed to the ribbon.
                drawArea.SetFontButtons(GdiWinTextBox.Font, GdiWinTextBox.GFont);
                
            }
            else
            {
                drawArea.ActiveTool = DrawArea.DrawToolType.Pointer;
            }

            // Set whether setup succeeded or not, so a cancelled placement also marks the tool
            // complete.
            this.IsComplete = true;
        }

        public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e) {
            // Cursor index 28 is this tool's cursor.
            drawArea.Cursor = drawArea._cursors[28];

            if ( (e.Button == MouseButtons.Left) && (drawArea.GraphicsList.Count > 0) ) {
              

                PointF p = new PointF(((float)e.X) / drawArea.ScaleDraw.Width, ((float)e.Y) / drawArea.ScaleDraw.Height);
                // Drags handle 5 of the first object to the normalized point, then redraws.
                drawArea.GraphicsList[0].MoveHandleTo(p, 5);
                drawArea.Refresh();

            }
        }
    }
}
