/*
 * Turns a parsed PostScript dictionary into a typed DictionaryObject of the requested type, which
 * ObjectFactory creates and Load fills; any other input yields null.
 */
using System;

internal class DictionaryConverter : IDictionaryValueConverter
{
	public object Convert(System.Type targetType, object value)
	{
		PostScriptDictionary dictionary = value as PostScriptDictionary;
		if (dictionary == null)
		{
			return null;
		}
		DictionaryObject result = (DictionaryObject)ObjectFactory.Create(targetType);
		if (result == null)
		{
			return null;
		}
		result.Load(dictionary);
		return result;
	}
}
