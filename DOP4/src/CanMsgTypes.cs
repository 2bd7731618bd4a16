/*
 * Types that tag PCAN-Basic CAN messages with a timestamp and, for PDO frames, a CANopen frame
 * kind.
 */
using Peak.Can.Basic;

namespace DOP4
{
	/// <summary>
	/// Ordinals 0 to 15 follow the CANopen function code order, e.g. TPDO1 is 3.
	/// </summary>
	public enum CanOpenFrameType 
	{
		NMT,
		SYNC,
		TIME_STAMP,
		TPDO1,
		RPDO1,
		TPDO2,
		RPDO2,
		TPDO3,
		RPDO3,
		TPDO4,
		RPDO4,
		TSDO,
		RSDO,
		RESV_D,
		NMT_ERR_CTRL,
		RESV_F
	}

	public struct CanPDOElement
	{
		public CanOpenFrameType CanType;
        public TPCANMsg CANMsg;
		public TPCANTimestamp CANTimeStamp;
	}

    public struct CanSDOElement
    {
        public TPCANMsg CANMsg;
        public TPCANTimestamp CANTimeStamp;
    }
}
