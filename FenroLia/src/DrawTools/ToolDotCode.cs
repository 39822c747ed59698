/*
 * Creates a DotCode where the canvas is clicked and opens its editor; the code is added to the
 * label only if the editor accepts it, and otherwise the pointer tool comes back.
 */
using System.Drawing;
using System.Windows.Forms;
using QLabelSDK;
using TelleRo;

namespace DrawTools
{
    /// <summary>
    /// Places a DotCode symbol after its editor accepted it.
    /// </summary>
    public class ToolDotCode : ToolRectangle
    {
        public ToolDotCode()
        {
        }

        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
        {
            // The click point is divided by the draw area's scale, so the object holds unscaled
            // coordinates.
            QLabelSDK.DotCode mObject = new QLabelSDK.DotCode(e.X / drawArea.ScaleDraw.Width, e.Y / drawArea.ScaleDraw.Height);
            mObject.ItemLabel = Func.GetType(mObject.GetType().ToString(), mObject.Id.ToString());
            if (drawArea.DotCodeObjectSetup(mObject, true))
            {
                // Passing true marks the setup as done, so no drag sizes the new object.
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
