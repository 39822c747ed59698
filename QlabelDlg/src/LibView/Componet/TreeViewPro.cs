using System.Windows.Forms;

namespace LibView
{
    /// <summary>
    /// The tree view whose worker-thread updates go through TreeView_CallBack.
    /// </summary>
    public class TreeViewPro : TreeView
    {
    }
}
