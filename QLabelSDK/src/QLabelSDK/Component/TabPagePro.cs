using System.Windows.Forms;

namespace QLabelSDK.Component
{
    /// <summary>
    /// A page of TabControlPro: a plain TabPage.
    /// </summary>
    public class TabPagePro : TabPage
    {
    }
}
