using System.Drawing;
using System.Windows.Forms;

namespace QLabelSDK
{
    /// <summary>
    /// Gives the SDK's dialogs one user-interface font.
    /// </summary>
    public class FontCtrl
    {
        /// <summary>
        /// The family every dialog is shown in: the system's message box font, which carries the
        /// user's language.
        /// </summary>
        public static FontFamily UIFontFamily = SystemFonts.MessageBoxFont.FontFamily;

        /// <summary>
        /// Puts the control and every control inside it in the UI font family, keeping each one's
        /// size and style.
        /// </summary>
        public static void SetFont(Control ctrl)
        {
            if (ctrl.Font.FontFamily.Name != UIFontFamily.Name)
                ctrl.Font = new Font(UIFontFamily, ctrl.Font.Size, ctrl.Font.Style, ctrl.Font.Unit);
            foreach (Control child in ctrl.Controls)
                SetFont(child);
        }
    }
}
