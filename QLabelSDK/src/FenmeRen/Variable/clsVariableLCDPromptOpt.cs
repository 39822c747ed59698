/*
 * Holds a mode and a period, which start as Default and 1; Clone returns a shallow copy.
 */
using QLabelSDK.Variable;

namespace FenmeRen.Variable
{
	public class clsVariableLCDPromptOpt
	{
		public eVariableLCDPromptOpt Mode { get; set; }
		public int Period { get; set; }

		public clsVariableLCDPromptOpt()
		{
			Mode = eVariableLCDPromptOpt.Default;
			Period = 1;
		}
		public clsVariableLCDPromptOpt Clone()
		{
			return (clsVariableLCDPromptOpt)MemberwiseClone();
		}
	};
}
