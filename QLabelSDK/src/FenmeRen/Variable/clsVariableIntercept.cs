/*
 * Holds a mode, a length and an end string, which start as None, 1 and empty.
 */
using QLabelSDK.Variable;

namespace FenmeRen.Variable
{
	public class clsVariableIntercept
	{
		public eVariableIntercept Mode { get; set; }
		public int Len { get; set; }
		public string EndString { get; set; }

		public clsVariableIntercept()
		{
			this.Mode = eVariableIntercept.None;
			this.Len = 1;
			this.EndString = "";
		}
		public clsVariableIntercept Clone()
		{
			// The copy is shallow, so EndString points to the same immutable string in both
			// instances.
			return (clsVariableIntercept)this.MemberwiseClone();
		}
	};
}
