/*
 * Blend shape selector: None (0, the default), Triangular (1) or Bell (2).
 */
namespace Ixvotix.SignalLab
{
	public enum GPBlendShapeType
	{
		None,
		Triangular,
		Bell,
	};

}
