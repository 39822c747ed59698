/*
 * Callback signature that passes a WinForms UserControl together with a boolean status.
 */
using System.Windows.Forms;

namespace FenroLia
{
	internal delegate void UC_Bool_CallBack(System.Windows.Forms.UserControl UC, bool bStatus);
}
