/*
 * Explicit values Default 0, Variable 1 and Fixed 2, although Fixed is listed before Variable.
 */
namespace Vcl
{
	public enum FontPitch : int
	{
		Default = 0,
		Fixed = 2,
		Variable = 1
	};
}
