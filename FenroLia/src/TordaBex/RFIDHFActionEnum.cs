/*
 * Two HF operations, Read as 0 and Write as 1.
 */
namespace TordaBex
{
	public enum RFIDHFActionEnum
	{
		Read,
		Write
	}
}
