/*
 * Explicit, non-contiguous codes from 0 to 255; an int that falls between them, such as 3, casts
 * to an unnamed value.
 */
namespace Vcl
{
	public enum FontCharset : int
	{
		Ansi = 0,
		Default = 1,
		Symbol = 2,
		Mac = 77,
		Shiftjis = 128,
		Hangeul = 129,
		Johab = 130,
		GB2312 = 134,
		ChineseBig5 = 136,
		Greek = 161,
		Turkish = 162,
		Hebrew = 177,
		Arabic = 178,
		Balitic = 186,
		Russian = 204,
		Thai = 222,
		EastEurope = 238,
		OEM = 255
	};
}
