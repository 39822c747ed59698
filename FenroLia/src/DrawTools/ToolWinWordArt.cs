using System.Drawing;
using System.Windows.Forms;
using QLabelSDK;
using TelleRo;

namespace DrawTools
{
    /// <summary>
    /// Places a word-art text holding the sample text; word art has no editor of its own.
    /// </summary>
    public class ToolWinWordArt : ToolObject
    {
        public ToolWinWordArt()
        {
        }

        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
        {
            WinWordArt mObject = new WinWordArt(e.X / drawArea.ScaleDraw.Width, e.Y / drawArea.ScaleDraw.Height);
            mObject.Data = Func.SampleText;
            mObject.ItemLabel = Func.GetType(mObject.GetType().ToString(), mObject.Id.ToString());
            AddNewObject(drawArea, mObject, true);
            drawArea.DisableResetTextRibbonSetting();
        }

        /// <summary>The word art keeps the size its text gives it.</summary>
        protected override void adjustForMinimumSize(DrawArea drawArea)
        {
        }
    }
}
