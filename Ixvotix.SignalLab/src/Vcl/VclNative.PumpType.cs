/*
 * Four pump modes stored as int: None 0, Slave 1, Master 2, Hardware 3.
 */
namespace Vcl
{
	public enum PumpType : int
	{
		None,
		Slave,
		Master,
		Hardware
	};
}
