using System.Drawing;
using System.Windows.Forms;

namespace QLabelSDK.Component
{
    /// <summary>
    /// A panel that, with AlignCenter set, keeps its undocked controls centred across its width as
    /// the panel is resized.
    /// </summary>
    public class PanelPro : Panel
    {
        private bool alignCenter;

        public bool AlignCenter
        {
            get { return alignCenter; }
            set
            {
                alignCenter = value;
                PerformLayout();
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (!alignCenter)
                return;
            Rectangle bounds = Rectangle.Empty;
            foreach (Control ctrl in Controls)
            {
                if (ctrl.Dock != DockStyle.None)
                    continue;
                bounds = bounds.IsEmpty ? ctrl.Bounds : Rectangle.Union(bounds, ctrl.Bounds);
            }
            if (bounds.IsEmpty)
                return;
            int offset = (ClientSize.Width - bounds.Width) / 2 - bounds.X;
            // Only a shift that keeps the group inside the panel is made.
            if (offset == 0 || bounds.X + offset < 0)
                return;
            foreach (Control ctrl in Controls)
            {
                if (ctrl.Dock == DockStyle.None)
                    ctrl.Left += offset;
            }
        }
    }
}
