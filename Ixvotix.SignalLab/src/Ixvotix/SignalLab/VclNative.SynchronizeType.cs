/*
 * Three sync modes: None (0), SingleBuffer (1) or Queue (2).
 */
using System.Collections;

namespace Ixvotix.SignalLab
{
	public enum SynchronizeType
	{
		None,
		SingleBuffer,
		Queue
	};

}
