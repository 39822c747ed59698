using System.Windows.Forms;

namespace Telbetec.UtilityLibrary.Controls
{
	/// <summary>
	/// The alignment of the ControlRuler on its parent control container
	/// </summary>
	public enum enumRulerAlignment { raTopOrLeft, raMiddle, raBottomOrRight }
}
