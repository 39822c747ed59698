using System.Drawing;
using System.Windows.Forms;

namespace FenroLia.skinMenu
{
    /// <summary>
    /// The colours of the designer's tool strips: a light grey face with a blue highlight.
    /// </summary>
    public class MenuColorTable : ProfessionalColorTable
    {
        public override Color ToolStripGradientBegin { get { return Color.FromArgb(245, 245, 245); } }
        public override Color ToolStripGradientMiddle { get { return Color.FromArgb(240, 240, 240); } }
        public override Color ToolStripGradientEnd { get { return Color.FromArgb(232, 232, 232); } }
        public override Color ButtonSelectedHighlight { get { return Color.FromArgb(204, 228, 247); } }
        public override Color ButtonSelectedGradientBegin { get { return Color.FromArgb(204, 228, 247); } }
        public override Color ButtonSelectedGradientMiddle { get { return Color.FromArgb(204, 228, 247); } }
        public override Color ButtonSelectedGradientEnd { get { return Color.FromArgb(204, 228, 247); } }
        public override Color ButtonSelectedBorder { get { return Color.FromArgb(0, 120, 215); } }
        public override Color ButtonCheckedGradientBegin { get { return Color.FromArgb(179, 215, 243); } }
        public override Color ButtonCheckedGradientEnd { get { return Color.FromArgb(179, 215, 243); } }
    }
}

namespace FenroLia
{
    /// <summary>
    /// The skin renderer of the designer's tool strips (skinMenu's colour table, square edges).
    /// </summary>
    public class ToolStripRenderer : ToolStripProfessionalRenderer
    {
        public ToolStripRenderer() : base(new skinMenu.MenuColorTable())
        {
            RoundedEdges = false;
        }
    }
}
