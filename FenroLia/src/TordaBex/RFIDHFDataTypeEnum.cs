/*
 * Two HF data formats, ASCII as 0 and HEX as 1.
 */
namespace TordaBex
{
	public enum RFIDHFDataTypeEnum
	{
		ASCII,
		HEX
	}
}
