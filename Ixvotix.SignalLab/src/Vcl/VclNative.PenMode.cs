/*
 * Sixteen pen modes stored as int, Black (0) through NotXor (15).
 */
namespace Vcl
{
	public enum PenMode : int
	{
		Black,
		White,
		Nop,
		Not,
		Copy,
		NotCopy,
		MergePenNot,
		MaskPenNot,
		MergeNotPen,
		MaskNotPen,
		Merge,
		NotMerge,
		Mask,
		NotMask,
		Xor,
		NotXor
	};
}
