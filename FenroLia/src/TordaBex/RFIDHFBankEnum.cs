/*
 * Four HF targets: UID, Block, AFI and DSFID, valued 0 to 3.
 */
namespace TordaBex
{
	public enum RFIDHFBankEnum
	{
		UID,
		Block,
		AFI,
		DSFID
	}
}
