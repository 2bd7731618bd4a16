/*
 * Contract for a bus or port back end: opening and closing, testing a device at an address and
 * sub-address, reading and writing by command or register range, device callbacks, automatic
 * sending and special modes.
 */
namespace DOP4
{
	public interface IDeviceInterface
	{
		DeviceResult OpenPort();
		DeviceResult ClosePort();

		DeviceResult TestPort(byte address, byte subAddress);
		/// <summary>
		/// Same test with an explicit timeout; the other overload leaves the timeout to the
		/// implementation.
		/// </summary>
		DeviceResult TestPort(byte address, byte subAddress, int timeOut);

        DeviceResult WriteCommand (CommandInfo command, byte address, byte subAddress);
        DeviceResult WriteCommand (CommandInfo command, byte address, byte subAddress, string outValue);
        DeviceResult WriteCommand (int regStart, short regCount, byte address, byte subAddress, int outValue);

        /// <summary>
        /// The out value is always assigned on normal return, as C# requires, even when the result
        /// is an error.
        /// </summary>
        DeviceResult ReadCommand (CommandInfo command, byte address, byte subAddress, out string returnValue);
        DeviceResult ReadCommand (CommandInfo command, byte address, byte subAddress, out string returnValue, bool asHex);
        DeviceResult ReadCommand (int regStart, short regCount, byte address, byte subAddress, out int returnValue);

        DeviceResult AddDeviceCallback(Device device);
		DeviceResult InitDeviceCallback(Device device);
		DeviceResult RemoveDeviceCallback(Device device);

        DeviceResult StartAutoSend(string command, byte address, byte subAddress, float packetsPrSecond);
        DeviceResult StopAutoSend(byte address, byte subAddress);

        DeviceResult StartTerminalView(Device device);
        DeviceResult StartImportExport(Device device);

        DeviceResult StartSendAverage(Device device);
        
        void SetPollTimerInterval(bool useDefault, int interval);

	}
}
