/*
 * Static entry point that passes CleanUp straight through to mod_Buffers.Buffers.CleanUp.
 */
namespace Ixvotix.SignalLab
{
	public class Buffers
	{
		public static void CleanUp()
		{
			mod_Buffers.Buffers.CleanUp();
		}
	}
}
