using System.Reflection;
using System.Windows.Forms;

namespace LibController
{
	/// <summary>
	/// Defined behavior controller function
	/// </summary>
	public class FuncUI
    {
		/// <summary>
		/// Get object check status
		/// </summary>
		/// <param name="sender">object parameter</param>
		/// <returns>object check status return value</returns>
	    public static bool GetCheckStatus(ref object sender)
	    {
	        // Reads a property named "Checked" by reflection, so any control type works; objects
	        // without it return false.
	        var bReturnValue = false;
	        foreach (var pi in sender.GetType().GetProperties())
	        {
	            if (pi.Name == "Checked")
	            {
	                // Throws if a "Checked" property exists but is not a bool.
	                bReturnValue = (bool) pi.GetValue(sender, null);
	                break;
	            }
	        }
	        return bReturnValue;
	    }
    }
}
