using System.Windows.Forms;

namespace Telbetec.UtilityLibrary.Controls
{
	/// <summary>
	/// The unit of measure used on the ControlRuler
	/// </summary>
	public enum enumScaleMode { smPixels = 1, smCentimetres, smInches, smMillimetres }
}
