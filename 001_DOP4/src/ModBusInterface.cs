using System;

namespace DOP4
{
    public class ModBusInterface : IDeviceInterface
    {
        public ModBusInterface(PortInfo portinfo)
        {
            throw new NotImplementedException();
        }

        public static ModbusFrame CreateModBusRequest(int id, int subAddr, int regStart, short count)
        {
            throw new NotImplementedException();
        }

        public static ModbusFrame CreateModbusFrame(byte[] buffer)
        {
            throw new NotImplementedException();
        }

        public DeviceResult OpenPort()
        {
            throw new NotImplementedException();
        }

        public DeviceResult ClosePort()
        {
            throw new NotImplementedException();
        }

        public DeviceResult TestPort(byte address, byte subAddress)
        {
            throw new NotImplementedException();
        }

        public DeviceResult TestPort(byte address, byte subAddress, int timeOut)
        {
            throw new NotImplementedException();
        }

        public DeviceResult WriteCommand(CommandInfo command, byte address, byte subAddress)
        {
            throw new NotImplementedException();
        }

        public DeviceResult WriteCommand(CommandInfo command, byte address, byte subAddress, string outValue)
        {
            throw new NotImplementedException();
        }

        public DeviceResult WriteCommand(int regStart, short regCount, byte address, byte subAddress, int outValue)
        {
            throw new NotImplementedException();
        }

        public DeviceResult ReadCommand(CommandInfo command, byte address, byte subAddress, out string returnValue)
        {
            throw new NotImplementedException();
        }

        public DeviceResult ReadCommand(CommandInfo command, byte address, byte subAddress, out string returnValue, bool asHex)
        {
            throw new NotImplementedException();
        }

        public DeviceResult ReadCommand(int regStart, short regCount, byte address, byte subAddress, out int returnValue)
        {
            throw new NotImplementedException();
        }

        public DeviceResult AddDeviceCallback(Device device)
        {
            throw new NotImplementedException();
        }

        public DeviceResult InitDeviceCallback(Device device)
        {
            throw new NotImplementedException();
        }

        public DeviceResult RemoveDeviceCallback(Device device)
        {
            throw new NotImplementedException();
        }

        public DeviceResult StartAutoSend(string command, byte address, byte subAddress, float packetsPrSecond)
        {
            throw new NotImplementedException();
        }

        public DeviceResult StopAutoSend(byte address, byte subAddress)
        {
            throw new NotImplementedException();
        }

        public DeviceResult StartTerminalView(Device device)
        {
            throw new NotImplementedException();
        }

        public DeviceResult StartImportExport(Device device)
        {
            throw new NotImplementedException();
        }

        public DeviceResult StartSendAverage(Device device)
        {
            throw new NotImplementedException();
        }

        public void SetPollTimerInterval(bool useDefault, int interval)
        {
            throw new NotImplementedException();
        }
    }
}
