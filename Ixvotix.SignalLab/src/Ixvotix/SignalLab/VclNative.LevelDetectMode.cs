/*
 * Comparison kind: strict and inclusive forms of above (0, 1) and below (2, 3).
 */
namespace Ixvotix.SignalLab
{
	public enum LevelDetectMode
	{
		Above,
        AboveEqual,
		Below,
        BelowEqual
	};

}
