/*
 * Firmware variants a device may run, from standard to mass flow.
 */
namespace DOP4
{
    public enum FirmwareType
    {
        Standard,
        Type1,
        Type2,
        Type3,
        Filling,
        MassFlow
    }
}
