using System.Windows.Forms;

namespace QLabelSDK.Component
{
    /// <summary>
    /// The tab control of the designer's label workspace: a plain TabControl holding TabPagePro pages.
    /// </summary>
    public class TabControlPro : TabControl
    {
    }
}
