using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace Gallarex.Common
{
    /// <summary>
    /// Base of the wizard's screens and pop-ups: the string table of the current culture, read as
    /// rsx.GetString(key), and the window caption.
    /// </summary>
    public class BaseForm : Form
    {
        /// <summary>
        /// Strings of Gallarex.ResourceFile.RSX_en-US, RSX_zh-CN or RSX_zh-TW, picked by the thread's
        /// culture; every other culture reads the en-US table.
        /// </summary>
        protected ResourceManager rsx;

        public BaseForm()
        {
            string culture = Thread.CurrentThread.CurrentCulture.Name.Trim();
            if (culture != "zh-CN" && culture != "zh-TW")
            {
                culture = "en-US";
            }
            rsx = new ResourceManager("Gallarex.ResourceFile.RSX_" + culture, typeof(BaseForm).Assembly);
        }

        /// <summary>
        /// Gives the form the wizard's window caption.
        /// </summary>
        public void SetFormText(Form frm)
        {
            frm.Text = rsx.GetString("lbl_GallarexMsg");
        }
    }
}
