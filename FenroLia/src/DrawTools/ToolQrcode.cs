using System.Drawing;
using System.Windows.Forms;
using QLabelSDK;
using TelleRo;

namespace DrawTools
{
    /// <summary>
    /// Places a QR code of module 4 holding sample data; QR codes have no editor of their own.
    /// </summary>
    public class ToolQrcode : ToolRectangle
    {
        public ToolQrcode()
        {
        }

        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
        {
            QRCode mObject = new QRCode(e.X / drawArea.ScaleDraw.Width, e.Y / drawArea.ScaleDraw.Height);
            mObject.Multiple = 4;
            mObject.Data = "0123456789";
            mObject.ItemLabel = Func.GetType(mObject.GetType().ToString(), mObject.Id.ToString());
            AddNewObject(drawArea, mObject, true);
            drawArea.DisableResetTextRibbonSetting();
        }

        /// <summary>The symbol's size comes from its module, not from a drag.</summary>
        public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e)
        {
            drawArea.Cursor = drawArea._cursors[(int)DrawArea.DrawToolType.Qrcode];
        }

        /// <summary>The symbol keeps the size its module gives it.</summary>
        protected override void adjustForMinimumSize(DrawArea drawArea)
        {
        }
    }
}
