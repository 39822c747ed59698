using System.Windows.Forms;

namespace FenroLia
{
    // SideBarPanelItem ExpandedBounds Change callback
    internal delegate void ExpandedPanel_Change_CallBack(DevComponents.DotNetBar.SideBar mSideBar, DevComponents.DotNetBar.SideBarPanelItem mPanelItem);
}
