using System.Windows.Forms;

namespace Gallarex.Common
{
    /// <summary>
    /// Flat image button of the wizard. Like the NotifyDefault(false) calls of its click handlers, it
    /// keeps the focus and default-button marks off the button images.
    /// </summary>
    public class CustButton : Button
    {
        protected override bool ShowFocusCues
        {
            get { return false; }
        }
    }
}
