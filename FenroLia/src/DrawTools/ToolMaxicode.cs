/*
 * Places a MaxiCode symbol. Mouse down creates one at the scaled pointer, fills in fixed default
 * field values and passes it to drawArea.MaxiCodeObjectSetup. The object is added only when that
 * call returns true; otherwise the active tool returns to Pointer. Dragging with the left button
 * moves handle 2 of GraphicsList[0].
 */
namespace DrawTools
{
    using QLabelSDK;
    using System.Drawing;
    using System.Windows.Forms;

    public class ToolMaxicode : ToolRectangle
    {
        public ToolMaxicode()
        {
        }

        /// <summary>
        /// Defaults are applied before the setup call, so the setup starts from these values.
        /// ItemLabel is built from the runtime type name and the object's Id.
        /// </summary>
        public void SetMaxiCodeObjectDefaultSetting(MaxiCode maxicodeObject)
        {
            maxicodeObject.SymbolCount = 1;
            maxicodeObject.SymbolIndex = 1;
            maxicodeObject.Mode = 4;
            maxicodeObject.CountryCode = "840";
            maxicodeObject.Class = "666";
            maxicodeObject.PostalCode = "068107317";
            maxicodeObject.Data = "123456";
            maxicodeObject.Locked = false;
            maxicodeObject.ItemLabel = TelleRo.TelleRo.GetType(maxicodeObject.GetType().ToString(), maxicodeObject.Id.ToString());
        }

        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
        {
            MaxiCode graphic = new MaxiCode(e.X / drawArea.ScaleDraw.Width, e.Y / drawArea.ScaleDraw.Height);
            this.SetMaxiCodeObjectDefaultSetting(graphic);
            if (drawArea.MaxiCodeObjectSetup(graphic, true))
            {
                base.AddNewObject(drawArea, graphic, true);
                drawArea.DisableResetTextRibbonSetting();
            }
            else
            {
                // When setup returns false nothing is added, and the user falls back to the
                // Pointer tool.
                drawArea.ActiveTool = DrawArea.DrawToolType.Pointer;
            }
        }

        public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e)
        {
            drawArea.Cursor = drawArea._cursors[10];
            if (e.Button == MouseButtons.Left)
            {
                PointF ptf = new PointF(e.X / drawArea.ScaleDraw.Width, e.Y / drawArea.ScaleDraw.Height);
                drawArea.GraphicsList[0].MoveHandleTo(ptf, 2);
                drawArea.Refresh();
            }
        }
    }
}
