/*
 * One streamed Modbus sample with sub-address, value, time and status byte.
 */
namespace DOP4
{
    public struct ModBusStreamElement
    {
        public byte subAddress;
        public float streamData;
        public double modBusTimeStamp;
        public byte status;
    }
}
