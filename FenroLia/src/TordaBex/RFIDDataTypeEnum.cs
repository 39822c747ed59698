/*
 * Two RFID data formats, ASCII as 0 and HEX as 1.
 */
namespace TordaBex
{
	public enum RFIDDataTypeEnum
	{
		ASCII,
		HEX
	}
}
