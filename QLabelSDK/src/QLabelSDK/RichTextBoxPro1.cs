using System.Windows.Forms;

namespace QLabelSDK
{
    /// <summary>
    /// The rich text box of the RTF text editor: a plain RichTextBox.
    /// </summary>
    public class RichTextBoxPro1 : RichTextBox
    {
    }
}
