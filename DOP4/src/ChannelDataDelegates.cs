/*
 * Callback signatures for device errors and sample batches with their times and, in one form,
 * status bytes.
 */
namespace DOP4
{
	public delegate void ChannelDataErrorReceivedDelegate(Device device, string errorStr);
	public delegate void ChannelDataSingleReceivedDelegate(Device device, float[] inputData, double[] inputTime);
	public delegate void ChannelDataSingleStatReceivedDelegate(Device device, float[] inputData, double[] inputTime, byte[] inputStat);
}
