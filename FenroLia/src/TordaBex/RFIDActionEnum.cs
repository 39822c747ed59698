/*
 * Two RFID operations, Read as 0 and Write as 1.
 */
namespace TordaBex
{
	public enum RFIDActionEnum
	{
		Read,
		Write
	}
}
