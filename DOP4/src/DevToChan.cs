/*
 * Maps devices to channels; the shared static list is null until code assigns it.
 */
using System.Collections.Generic;

namespace DOP4
{
    [System.Serializable]
	public struct DeviceToChannel
	{
		public Device device;
		public int channel;
		public int deviceIndex;
	}
	
	public static class DevicesToChannels
	{
		public static List<DeviceToChannel> devicesToChannels;
	}
}
