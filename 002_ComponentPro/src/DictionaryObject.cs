/*
 * Base for typed views over a PostScript dictionary. Subclass constructors declare entries through
 * AddEntry, which registers each entry by its key name, and Load later copies in the matching
 * values. Entries must therefore be added before Load runs. Source keys that no entry claims are
 * ignored, and entries whose key is absent keep the value they already held.
 */
using System.Collections.Generic;

internal abstract class DictionaryObject
{
	/// <summary>
	/// Keyed by DictionaryKey.Name; registering a second entry with the same name replaces the
	/// first, so only the later entry gets loaded.
	/// </summary>
	private readonly Dictionary<string, DictionaryValueBase> entries;

	public DictionaryObject()
	{
		this.entries = new Dictionary<string, DictionaryValueBase>();
	}

	public void Load(PostScriptDictionary dictionary)
	{
		DictionaryValueBase entry;
		foreach (KeyValuePair<string, object> pair in dictionary)
		{
			if (this.entries.TryGetValue(pair.Key, out entry))
			{
				entry.SetValue(pair.Value);
			}
		}
	}

	protected DictionaryValue<T> AddEntry<T>(DictionaryKey key)
	{
		DictionaryValue<T> entry = new DictionaryValue<T>(key);
		this.Register(entry);
		return entry;
	}

	protected DictionaryValue<T> AddEntry<T>(DictionaryKey key, IDictionaryValueConverter converter)
	{
		DictionaryValue<T> entry = new DictionaryValue<T>(key, converter);
		this.Register(entry);
		return entry;
	}

	protected DictionaryValue<T> AddEntry<T>(DictionaryKey key, T defaultValue)
	{
		DictionaryValue<T> entry = new DictionaryValue<T>(key, defaultValue);
		this.Register(entry);
		return entry;
	}

	protected DictionaryValue<T> AddEntry<T>(DictionaryKey key, IDictionaryValueConverter converter, T defaultValue)
	{
		DictionaryValue<T> entry = new DictionaryValue<T>(key, converter, defaultValue);
		this.Register(entry);
		return entry;
	}

	/// <summary>
	/// A key with a null Name is skipped, so AddEntry still returns that entry but Load never sets
	/// it.
	/// </summary>
	private void Register(DictionaryKey key, DictionaryValueBase entry)
	{
		if (key.Name != null)
		{
			this.entries[key.Name] = entry;
		}
	}

	private void Register(DictionaryValueBase entry)
	{
		this.Register(entry.Key, entry);
	}
}
