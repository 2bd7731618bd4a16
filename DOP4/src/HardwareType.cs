/*
 * Kinds of bus or port a device can be reached through.
 */
namespace DOP4
{
	public enum HardwareType
	{
		CanOpen,
        ComPort,
        ModBus,
        LanBus,
        ProfiBus,
        ModBusRtu,
	}
}
