/*
 * Static calls: one runs Module1.bbb, the other hands an instance and the buffer's proxy to
 * Module1.cnt.
 */
namespace Ixvotix.SignalLab.Native
{
	public class TSLGenericReal
	{
		public static void _LoagVCLLibrary_()
		{
			Module1.bbb();
		}

		public static unsafe void SendData(int Instance, RealBuffer OutBuffer)
		{
			Module1.cnt(Instance, OutBuffer.GetProxy());
		}

		public TSLGenericReal()
		{
		}
	}
}
