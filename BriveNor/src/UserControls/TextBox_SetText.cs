/*
 * Declares a delegate type that takes a TextBox and the text meant for it.
 */
using System.Windows.Forms;

namespace BriveNor.UserControls
{
    internal delegate void TextBox_SetText_CallBack(TextBox mTextBox, string mText);
}
