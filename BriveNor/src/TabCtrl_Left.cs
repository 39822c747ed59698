/*
 * A TabControl with its tabs on the left edge that paints each tab itself. Each tab is filled
 * light grey, or a darker grey when selected. The title is drawn black and centred, in bold when
 * selected.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BriveNor
{
    public class TabCtrl_Left : TabControl
    {
        // 定義背景畫刷，修改顏色
        private SolidBrush BgBrush_Default = new SolidBrush(Color.FromArgb(230, 230, 230)); // 未選中時背景色
        private SolidBrush BgBrush_Selected = new SolidBrush(Color.FromArgb(203, 203, 203)); // 選中時背景色

        public TabCtrl_Left()
        {
            // OwnerDrawFixed makes the control call OnDrawItem for every tab instead of drawing
            // the tabs itself.
            DrawMode = TabDrawMode.OwnerDrawFixed;
            Alignment = TabAlignment.Left;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            TabPage _page = this.TabPages[e.Index];
            if (_page == null)
            {
                return;
            }
            string title = _page.Text;
            // The text is centred in this tab rectangle, while the background fills e.Bounds.
            Rectangle titleRect = this.GetTabRect(e.Index);
            StringFormat _format = new StringFormat();
            _format.Alignment = StringAlignment.Center;
            _format.LineAlignment = StringAlignment.Center;

            if (e.State == DrawItemState.Selected)
            {
                e.Graphics.FillRectangle(BgBrush_Selected, e.Bounds);
                // The bold font keeps the control's font name and size, changing only the style.
                Font tfont = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                e.Graphics.DrawString(title, tfont, Brushes.Black, titleRect, _format);
            }
            else
            {
                e.Graphics.FillRectangle(BgBrush_Default, e.Bounds);
                e.Graphics.DrawString(title, e.Font, Brushes.Black, titleRect, _format);
            }
        }
    }
}
