/*
 * Shared port types: a data list kind, a serializable description of how to reach a device on a
 * given bus, and a functional unit's delay and active timing with trigger masks and polarities.
 */
using System;

namespace DOP4
{
	public enum DataType
	{
		stringList,
		Int32List,
		SingleList
	}


	/// <summary>
	/// hardwareType and hardwareTypeStr are separate fields and are not synced here.
	/// </summary>
	[System.Serializable]
	public struct PortInfo
	{
		public HardwareType hardwareType;
		public string hardwareTypeStr;
        public DOP4.PCAN_UsbBusPort pCAN_UsbBusPort;
        public string comPort;
        public string portStr;
        public Peak.Can.Basic.TPCANBaudrate pCANBaudrate;
		public int comBaudRate;
        public string baudRateStr;
        public int address;
        public int subAddress;
        public string ipAddressStr;
    }

    public struct FunctionalUnitElement
    {
        public int FunctionType;
        public int DelayTime;
        public int DelayTriggerMask;
        public int DelayTriggerPol;
        public int ActiveTime;
        public int ActiveTriggerMask;
        public int ActiveTriggerPol;
    }
}
