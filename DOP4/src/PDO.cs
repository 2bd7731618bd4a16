/*
 * CANopen COB-ID bases: PDO1 is 0x200, PDO2 0x300, PDO3 0x400, PDO4 0x500.
 */
namespace DOP4
{
	public struct PDO
	{
		public const int PDO1 = 1 << 9;
		public const int PDO2 = (1 << 9) + (1 << 8);
		public const int PDO3 = 1 << 10;
		public const int PDO4 = (1 << 10) + (1 << 8);
	}
}
