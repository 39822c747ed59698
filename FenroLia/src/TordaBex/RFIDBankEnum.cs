/*
 * Four RFID bank names, valued 0 to 3 in declared order.
 */
namespace TordaBex
{
	public enum RFIDBankEnum
	{
		RESERVED,
		EPC,
		TID,
		USER
	}
}
