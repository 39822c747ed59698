/*
 * Creates a printer-font or Windows-font text object where the user clicks. Defaults are applied
 * first, and the area's current text variable type may then replace the sample data. A setup step
 * follows. If it is accepted the object is added and the ribbon font and alignment buttons are set
 * for its font source; otherwise the tool reverts to the pointer. Dragging with the left button
 * moves the bottom-right handle of the first GraphicsList entry.
 */
using System;
using QLabelSDK;
using TelleRo;
using System.Drawing;
using System.Windows.Forms;
using Telbetec.UtilityLibrary.Controls;


namespace DrawTools
{
    public class ToolText : ToolObject
    {
        // Variables and Properties

        public ToolText()
        {
            MinSize = new Size(40, 20);
        }

        public void SetTextDefaultSetting(Text textObject, DrawArea drawArea)
        {
            // Defaults start as a printer font, and the text copies the area's current GoLabel
            // font settings.
            textObject.Direction = QLabelSDK.Orientation.NONE;
            textObject.FontWidth = 1.0f;
            textObject.FontHeight = 1.0f;
            textObject.Locked = false;

            textObject.FontType = FontSource.PRINTER;
            textObject.FontId = FontIDs.IBMXYBold;
            textObject.ItemLabel = Func.GetType(textObject.GetType().ToString(), textObject.Id.ToString());
            Func.CloneGoLabelFont(textObject.GFont, drawArea.setGFont);
            textObject.Data = Func.SampleText;
        }

        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
        {
            Text mTextObject = new Text(
                e.X / drawArea.ScaleDraw.Width,
                e.Y / drawArea.ScaleDraw.Height);

            SetTextDefaultSetting(mTextObject, drawArea);
            // This chain runs after the defaults, so a matching variable type overwrites the
            // sample text; with no match, Func.SampleText stays.
            if (drawArea.nTextVariableType == DrawArea.TextVariableType.DateTime)
            {
                // The global label formats are set and then copied to this print job's label, so
                // both use the same date and time layout.
                PrintJob.gQLabel.DateFormat = "dd.mn.y4";    // Show Full year, month and date
                PrintJob.gQLabel.TimeFormat = "h:m:s";    // Show Full hour, minute and second
                drawArea.printjob1.Label.DateFormat = PrintJob.gQLabel.DateFormat;
                drawArea.printjob1.Label.TimeFormat = PrintJob.gQLabel.TimeFormat;
                mTextObject.Data = "\"TD\"      \"TT\"";
            }
            else if (drawArea.nTextVariableType == DrawArea.TextVariableType.SampleID)
            {
                // Sample ID, weight and lot ID use the last three variable slots. For example, if
                // MaxVariable were 100 they would give "ID: ^V97", "^V98 g" and "Lot: ^V99".
                mTextObject.Data = "ID: ^V" + (QLabel.MaxVariable - 3).ToString();
            }
            else if (drawArea.nTextVariableType == DrawArea.TextVariableType.Counter)
            {
                mTextObject.Data = "No. ^C0";
            }
            else if (drawArea.nTextVariableType == DrawArea.TextVariableType.Weight)
            {
                mTextObject.Data = "^V" + (QLabel.MaxVariable - 2).ToString() + " g";
            }
            else if (drawArea.nTextVariableType == DrawArea.TextVariableType.LotID)
            {
                mTextObject.Data = "Lot: ^V" + (QLabel.MaxVariable - 1).ToString();
            }

            if (drawArea.TextObjectSetup(mTextObject, true))
            {
                AddNewObject(drawArea, mTextObject, true);
                // FontType is checked again after setup. Defaults set PRINTER, so this branch runs
                // only if the object holds WIN by now.
                if (mTextObject.FontType == FontSource.WIN)
                {
                    drawArea.SetFontButtons(mTextObject.Font, mTextObject.GFont);
                    // Only the scalable dot-matrix Windows font also calls DisableTextFontButtons
                    // for the font-name mode.
                    if (mTextObject.FontId == FontIDs.WinScalableDotMatrix)
                    {
                        drawArea.DisableTextFontButtons(false, RulerControl.eBtnChangeMode.FontName);
                    }
                    drawArea.DisableTextAlignButtons(false);
                }
                else
                {
                    // FontType == FontSource.PRINTER
                    drawArea.DisableResetTextRibbonSetting();
                }
            }
            else
            {
                drawArea.ActiveTool = DrawArea.DrawToolType.Pointer;
            }
        }

        /// <summary>
        /// The override has an empty body and does not call the base, so the minimum-size
        /// adjustment does not run for this tool.
        /// </summary>
        protected override void adjustForMinimumSize(DrawArea drawArea)
        {
            // skip it
        }

        public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e)
        {
            drawArea.Cursor = drawArea._cursors[6];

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

    }   // end ToolText

}   // end DrawTools
