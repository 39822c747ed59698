using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace FenroLia.NewToolForms.Base.BaseComponet
{
    /// <summary>
    /// The base of the editors' embedded parts (InsertText, TimeComponet): a user control with a title
    /// and the flat group-box painting of the editors.
    /// </summary>
    public class BaseComponet : System.Windows.Forms.UserControl
    {
        public string Title { get; set; }

        public void Grp_Paint_238(object sender, PaintEventArgs e)
        {
            LibView.BaseForm.Grp_Set_BackColor(ref e, Color.FromArgb(238, 238, 238));
            LibView.BaseForm.Grp_Paint_LineStyle(ref sender, ref e);
        }
    }

    /// <summary>The strings of the embedded parts (BaseComponet.resx).</summary>
    public static class CL
    {
        public static ResourceManager rm = new ResourceManager(typeof(BaseComponet));
    }
}
