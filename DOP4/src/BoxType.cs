/*
 * Tells a text box apart from a combo box as an input kind.
 */
namespace DOP4
{
	public enum BoxType
	{
		TxtBox,
		CmbBox
	}
}
