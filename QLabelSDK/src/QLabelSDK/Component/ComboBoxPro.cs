using System.Drawing;
using System.Windows.Forms;

namespace QLabelSDK.Component
{
    /// <summary>
    /// A combo box whose list is drawn by the control itself when DrawMode is owner-drawn: each item
    /// shows its display text (DisplayMember "Text" for ComboItemPro items).
    /// </summary>
    public class ComboBoxPro : ComboBox
    {
        /// <summary>
        /// When true the control draws only the item background and leaves the text to a DrawItem
        /// handler.
        /// </summary>
        public bool SkipBuildText { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count && !SkipBuildText)
            {
                string text = GetItemText(Items[e.Index]);
                TextRenderer.DrawText(e.Graphics, text, e.Font ?? Font, e.Bounds, e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
