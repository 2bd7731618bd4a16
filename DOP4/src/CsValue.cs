/*
 * CANopen SDO command bytes for write, read, their replies and abort.
 */
namespace DOP4
{
	public struct CsValue
	{
		public const int csWriteReq = 0x23;
		public const int csWriteResp = 0x60;
		public const int csReadReq = 0x40;
		public const int csReadResp = 0x43;
		public const int csReadWriteErr = 0x80;
	}
}
