/*
 * Three normalization options stored as int: None 0, Normalize 1, NormalizeSqrt 2.
 */
namespace Ixvotix.SignalLab
{
	public enum FourierNormalization : int
	{
		None,
		Normalize,
		NormalizeSqrt
	};

}
