using System.Drawing;
using System.Windows.Forms;
using QLabelSDK;
using TelleRo;

namespace DrawTools
{
    /// <summary>
    /// Places a curved (circle) text after its editor accepted it.
    /// </summary>
    public class ToolCurvedText : ToolObject
    {
        public ToolCurvedText()
        {
        }

        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
        {
            CurvedText mObject = new CurvedText(e.X / drawArea.ScaleDraw.Width, e.Y / drawArea.ScaleDraw.Height);
            mObject.Data = Func.SampleText;
            mObject.TextSpace = 1;    // the least character spacing its editor takes
            mObject.ItemLabel = Func.GetType(mObject.GetType().ToString(), mObject.Id.ToString());
            if (drawArea.CurvedTextObjectSetup(mObject, true))
            {
                AddNewObject(drawArea, mObject, true);
                drawArea.DisableResetTextRibbonSetting();
            }
            else
            {
                drawArea.ActiveTool = DrawArea.DrawToolType.Pointer;
            }
        }

        /// <summary>The object keeps the size its editor gave it.</summary>
        protected override void adjustForMinimumSize(DrawArea drawArea)
        {
        }
    }
}
