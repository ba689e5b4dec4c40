/*
 * Converts an Encoding value: an array passes through unchanged, a name string becomes the
 * matching Type1Encodings encoding, and anything else gives null.
 */
using System;

internal class EncodingConverter : IDictionaryValueConverter
{
	public object Convert(System.Type targetType, object value)
	{
		if (value is PostScriptArray)
		{
			return value;
		}
		if (value is string)
		{
			return Type1Encodings.GetEncoding((string)value);
		}
		return null;
	}
}
