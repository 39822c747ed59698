using System.Drawing;
using System.Windows.Forms;
using QLabelSDK;
using TelleRo;

namespace DrawTools
{
    /// <summary>
    /// Places an RTF text list object after its editor accepted it.
    /// </summary>
    public class ToolTextList : ToolObject
    {
        public ToolTextList()
        {
        }

        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
        {
            RichTextImage_TextList mObject = new RichTextImage_TextList(e.X / drawArea.ScaleDraw.Width, e.Y / drawArea.ScaleDraw.Height);
            mObject.ItemLabel = Func.GetType(mObject.GetType().ToString(), mObject.Id.ToString());
            if (drawArea.RichTextImageObjectSetup(mObject, true))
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
