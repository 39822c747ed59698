/*
 * Re-applies a form's localized resources after switching the current thread's UI culture.
 * ChangeCulture builds a resource manager for the form's type and walks the control tree
 * depth-first, applying each control's resources keyed by its Name. It then applies the form's own
 * entries under the $this key. Menu items are not in Controls, so MenuStrip items and their
 * drop-downs are walked separately.
 */
using System.Windows.Forms;
using System.Globalization;
using System.ComponentModel;
using System.Threading;

namespace TelleRo
{
    public static class RuntimeLocalizer
    {
        public static void ChangeCulture(Control frm, string cultureCode)
        {
            CultureInfo newCulture = CultureInfo.GetCultureInfo(cultureCode);
            // Set so that later resource lookups on this thread that pass no explicit culture also
            // use it.
            Thread.CurrentThread.CurrentUICulture = newCulture;

            ComponentResourceManager res = new ComponentResourceManager (frm.GetType());

            ApplyResourceToControl(res, frm, newCulture);
            res.ApplyResources(frm, "$this", newCulture);
        }

        static void ApplyResourceToControl(ComponentResourceManager res, Control control, CultureInfo lang)
        { 
            // Exact type match, so a class derived from MenuStrip is not walked for its items.
            if(control.GetType() == typeof(MenuStrip))
            {
                ApplyResourceToToolStripItemCollection(((MenuStrip)(control)).Items, res, lang);
            }

                foreach (Control c in control.Controls)
                {
                    ApplyResourceToControl(res, c, lang);
                    res.ApplyResources(c, c.Name, lang);
                }

                res.ApplyResources(control, control.Name, lang);
        }

        static void ApplyResourceToToolStripItemCollection(ToolStripItemCollection col, ComponentResourceManager res, CultureInfo lang)
        {
            for (int i = 0; i < col.Count; i++)
            {
                ToolStripItem itm = col[i];
                if(itm.GetType() == typeof(ToolStripMenuItem))
                {   
                    ApplyResourceToToolStripItemCollection(((ToolStripMenuItem)(itm)).DropDownItems, res, lang);
                }

                res.ApplyResources(itm, itm.Name, lang);
            }
        }
    }
}
