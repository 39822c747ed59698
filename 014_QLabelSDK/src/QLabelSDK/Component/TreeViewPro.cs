using System.Windows.Forms;

namespace QLabelSDK.Component
{
    /// <summary>
    /// The tree of the dialogs' object and variable lists: a plain TreeView.
    /// </summary>
    public class TreeViewPro : TreeView
    {
    }
}
