using System.Windows.Forms;

namespace TelleRo
{
    /// <summary>
    /// The tooltip the program's windows share, so that one call hides whatever tip is showing
    /// (before the window's layout changes under it).
    /// </summary>
    public static class ToolTipCtrl
    {
        public static readonly ToolTip ToolTip = new ToolTip();

        public static void HideToolTip()
        {
            // Turning a tooltip off hides the tip it shows; it shows tips again when turned on.
            ToolTip.Active = false;
            ToolTip.Active = true;
        }
    }
}
