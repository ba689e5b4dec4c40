/// <summary>
/// Holds one shared instance of each converter, created once and reused by every dictionary entry
/// that uses it.
/// </summary>
internal static class ValueConverters
{
	public static EncodingConverter Encoding { get; private set; }

	public static DictionaryConverter Dictionary { get; private set; }

	static ValueConverters()
	{
		ValueConverters.Encoding = new EncodingConverter();
		ValueConverters.Dictionary = new DictionaryConverter();
	}
}
