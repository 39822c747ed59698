/*
 * Three font sources with explicit values 1, 2 and 4, so BuiltinFont is 2.
 */
namespace DrawTools
{
	internal enum eFontType
	{
		SystemFont = 1,
		BuiltinFont,
		BuiltinTTF = 4
	}
}
