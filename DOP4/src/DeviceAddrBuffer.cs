/*
 * Per-device bus address, sub-address, status, and lists of samples, times and status bytes.
 */
using System.Collections.Generic;

namespace DOP4
{
	public struct DeviceAddrBuffer
	{
		public byte address;
		public byte subAddress;
		public Device device;
		public ModuleStatus moduleStatus;
        public List<float> deviceData;
        public List<double> deviceTime;
        public List<byte> deviceStat;
	}
}
