/*
 * Creates a Windows-font text object on a click. Its font is built from the drawing area's current
 * font settings, and a setup step follows. If setup is accepted the object is added and the font
 * buttons and text alignment buttons are updated; otherwise the tool reverts to the pointer.
 * IsComplete is set either way. Dragging with the left button then moves the bottom-right handle
 * of the first GraphicsList entry.
 */
using System;
using QLabelSDK;
using TelleRo;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DrawTools
{
    public class ToolWinText : ToolObject
    {
        // Variables and Properties

        public ToolWinText()
        {
            MinSize = new Size(40, 20);
        }

        public void SetWindowTextDefaultSetting(DrawArea drawArea, WindowText winText)
        {
            winText.Direction = QLabelSDK.Orientation.NONE;
            winText.Data = Func.SampleText;

            // The face name comes from the GoLabel font, while size and style come from the area's
            // WinForms font.
            winText.Font = new Font(drawArea.setGFont.lfFaceName, drawArea.setFont.Size, drawArea.setFont.Style);
            Func.CloneGoLabelFont(winText.GFont, drawArea.setGFont);
            winText.ItemLabel = Func.GetType(winText.GetType().ToString(), winText.Id.ToString());
        }

        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
        {
            WindowText winText = new WindowText(
                e.X / drawArea.ScaleDraw.Width,
                e.Y / drawArea.ScaleDraw.Height);
            // Any exception from these setters is swallowed, so creation continues with whatever
            // font width and height the object already holds.
            try
            {
                winText.FontWidth = 1000f;
                winText.FontHeight = 1000f;
            }
            catch (Exception)
            {
                // Do nothing
            }

            // Defaults run after the font sizes, so they replace the data, font and label but not
            // the 1000 width and height.
            SetWindowTextDefaultSetting(drawArea, winText);

            if (drawArea.WindowTextObjectSetup(winText, true))
            {
                AddNewObject(drawArea, winText, true);
                drawArea.SetFontButtons(winText.Font, winText.GFont);    // Font only has GFont
                drawArea.DisableTextAlignButtons(false);
            }
            else
            {
                drawArea.ActiveTool = DrawArea.DrawToolType.Pointer;
            }

            // This runs whether setup succeeded or not, so the tool is marked complete in both
            // cases.
            IsComplete = true;    // For setting complete, after OnmousemOve() default set false and if use this line only, must set true here.
        }

        /// <summary>
        /// The empty override does not call the base, so text objects skip the minimum-size
        /// adjustment.
        /// </summary>
        protected override void adjustForMinimumSize(DrawArea drawArea)
        {
            // skip it
        }

        public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e)
        {
            drawArea.Cursor = drawArea._cursors[7];

            if (e.Button == MouseButtons.Left)
            {
                if (drawArea.GraphicsList.Count > 0)
                {
                    PointF mPoint = new PointF(e.X / drawArea.ScaleDraw.Width, e.Y / drawArea.ScaleDraw.Height);
                    drawArea.GraphicsList[0].MoveHandleTo(mPoint, LD_HANDLE_Point.BottomRight);

                    drawArea.Refresh();
                }
            }

        }
    }   // end ToolWinText

}   // end DrawTools
