/*
 * Static loader that calls Module1.bbb; instances carry no state.
 */
namespace Ixvotix.SignalLab.Native
{
	public class TSLGenericRealGen
	{
		public static void _LoagVCLLibrary_()
		{
			Module1.bbb();
		}

		public TSLGenericRealGen()
		{
		}
	}
}
