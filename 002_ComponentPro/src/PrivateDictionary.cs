/*
 * Typed view of a font's Private dictionary exposing its Subrs and OtherSubrs arrays, with
 * subroutine bytes looked up by index.
 */
using System.Collections.Generic;

internal class PrivateDictionary : DictionaryObject
{
	private readonly DictionaryValue<PostScriptArray> subroutines;

	private readonly DictionaryValue<PostScriptArray> otherSubroutines;

	private readonly Dictionary<int, byte[]> subroutineCache;

	public PostScriptArray Subroutines
	{
		get
		{
			return this.subroutines.GetValue();
		}
	}

	public PostScriptArray OtherSubroutines
	{
		get
		{
			return this.otherSubroutines.GetValue();
		}
	}

	public PrivateDictionary()
	{
		this.subroutines = base.AddEntry<PostScriptArray>(new DictionaryKey
		{
			Name = "Subrs"
		});
		this.otherSubroutines = base.AddEntry<PostScriptArray>(new DictionaryKey
		{
			Name = "OtherSubrs"
		});
		this.subroutineCache = new Dictionary<int, byte[]>();
	}

	/// <summary>
	/// Bytes are taken from Subrs only on the first request for an index and then cached, so
	/// repeated calls return the same array instance; changing that array changes what later
	/// callers get.
	/// </summary>
	public byte[] GetSubroutine(int index)
	{
		byte[] array;
		if (!this.subroutineCache.TryGetValue(index, out array))
		{
			array = this.Subroutines.Get<CharStringData>(index).GetBytes();
			this.subroutineCache[index] = array;
		}
		return array;
	}
}
