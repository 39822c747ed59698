/*
 * Places a bmp, gif, jpeg or png picture that the user picks in a file dialog, at the pressed
 * point, as the selected top object. Cancelling the dialog switches the canvas back to the pointer
 * tool and adds nothing.
 */
using System.Windows.Forms;
using QLabelSDK;
using TelleRo;

namespace DrawTools
{
    /// <summary>
    /// Places a picture chosen in a file dialog, at its own size; no file chosen places nothing.
    /// </summary>
    public class ToolImage : ToolObject
    {
        public ToolImage()
        {
        }

        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
        {
            string file;
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "All(*.bmp;*.gif;*.jpeg;*.jpg;*.png)|*.bmp;*.gif;*.jpeg;*.jpg;*.png";
                if (dlg.ShowDialog(drawArea.FindForm()) != DialogResult.OK)
                {
                    drawArea.ActiveTool = DrawArea.DrawToolType.Pointer;
                    return;
                }
                file = dlg.FileName;
            }
            // FileName and Data both hold the chosen path, and the picture is set to threshold
            // dithering.
            QLabelSDK.Image mImage = new QLabelSDK.Image(e.X / drawArea.ScaleDraw.Width, e.Y / drawArea.ScaleDraw.Height);
            mImage.FileName = file;
            mImage.Data = file;
            mImage.DitherType = DitherType.Threshold;
            mImage.ItemLabel = Func.GetType(mImage.GetType().ToString(), mImage.Id.ToString());
            // True marks setup as done, so the mouse is not captured and no drag resizes the
            // picture. The empty override below also skips growing it to a minimum size.
            AddNewObject(drawArea, mImage, true);
            drawArea.DisableResetTextRibbonSetting();
        }

        protected override void adjustForMinimumSize(DrawArea drawArea)
        {
        }
    }
}
