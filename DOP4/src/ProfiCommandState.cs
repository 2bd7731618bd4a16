/*
 * States for sending a PROFIBUS command, with None as the default.
 */
namespace DOP4
{
	public enum ProfiCommandState
	{
		None,
		IdleRequest,
		WriteRequest,
		WriteSent
	}
}
