/*
 * Creates a Windows-font text box on a click. It has a bound width of 300, sample text, and an
 * alignment taken from the area's current alignment flags. A setup step follows. If it is accepted
 * the box is added and the alignment and font buttons are synced to it; otherwise the tool reverts
 * to the pointer. Dragging with the left button moves the bottom-right handle of the first
 * GraphicsList entry.
 */
using System;
using QLabelSDK;
using TelleRo;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DrawTools
{
    class ToolWinTextBox : ToolObject
    {
        public ToolWinTextBox()
        {
            MinSize = new Size(40, 20);
        }

        public void SetWindowTextDefaultSetting(DrawArea drawArea, WindowTextBox mWinTextBox)
        {
            mWinTextBox.Direction = QLabelSDK.Orientation.NONE;

            mWinTextBox.Data = Func.SampleText;
            mWinTextBox.BoundRectWidth = 300;

            // The flags are tested as left, then center, then right, and the first true one wins.
            // If none is set, the alignment keeps its constructed value.
            if (drawArea.bAlignLeft)
                mWinTextBox.Alignment = TextAlignment.LEFT;
            else if (drawArea.bAlignCenter)
                mWinTextBox.Alignment = TextAlignment.CENTER;
            else if (drawArea.bAlignRight)
                mWinTextBox.Alignment = TextAlignment.RIGHT;

            // The font is built from the GoLabel face name plus the WinForms size and style, and
            // the GoLabel font is then cloned onto the box.
            mWinTextBox.Font = new Font(drawArea.setGFont.lfFaceName, drawArea.setFont.Size, drawArea.setFont.Style);
            Func.CloneGoLabelFont(mWinTextBox.GFont, drawArea.setGFont);
            mWinTextBox.ItemLabel = Func.GetType(mWinTextBox.GetType().ToString(), mWinTextBox.Id.ToString());
        }

        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
        {
            WindowTextBox mWinTextBox = new WindowTextBox(
                e.X / drawArea.ScaleDraw.Width,
                e.Y / drawArea.ScaleDraw.Height);

            SetWindowTextDefaultSetting(drawArea, mWinTextBox);

            if (drawArea.WindowTextBoxObjectSetup(mWinTextBox, true))
            {
                AddNewObject(drawArea, mWinTextBox, true);

                // Alignment button
                drawArea.DecideAlignButtonState(mWinTextBox, mWinTextBox.Alignment);

                drawArea.SetFontButtons(mWinTextBox.Font, mWinTextBox.GFont);    // Font only has GFont
            }
            else
            {
                drawArea.ActiveTool = DrawArea.DrawToolType.Pointer;
            }

            // This runs after both branches, so a cancelled setup also marks the tool complete.
            IsComplete = true;    // For setting complete, after OnmousemOve() default set false and if use this line only, must set true here.
        }

        public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e)
        {
            drawArea.Cursor = drawArea._cursors[23];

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
    }   // end ToolWinTextBox

}   // end DrawTools
