/*
 * Numeric IDs for name-table entries, platform, encodings and language. GetEncoding maps encoding
 * IDs 0 and 1 to big-endian UTF-16 and any other ID to null.
 */
using System.Text;

internal static class NameTableConstants
{
	internal const ushort FontFamilyNameId = 1;

	internal const ushort ManufacturerNameId = 8;

	internal const ushort DesignerNameId = 9;

	internal const ushort SampleTextNameId = 19;

	internal const ushort WindowsPlatformId = 3;

	internal const ushort SymbolEncodingId = 0;

	internal const ushort UnicodeEncodingId = 1;

	internal const ushort EnglishUnitedStatesLanguageId = 1033;

	internal static Encoding GetEncoding(ushort encodingId)
	{
		switch (encodingId)
		{
		case 0:
		case 1:
			return Encoding.BigEndianUnicode;
		default:
			return null;
		}
	}
}
