using System.Windows.Forms;

namespace QLabelSDK.Component
{
    /// <summary>
    /// The designer's main window base: a plain Form (the designer names it as its window's base).
    /// </summary>
    public class FormPro : Form
    {
    }
}
