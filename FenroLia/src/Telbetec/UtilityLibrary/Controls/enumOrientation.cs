using System.Windows.Forms;

namespace Telbetec.UtilityLibrary.Controls
{
	/// <summary>
	/// Orientation of the ControlRuler
	/// </summary>
	public enum enumOrientation { orHorizontal, orVertical }
}
