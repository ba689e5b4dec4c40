/// <summary>
/// Typed view of the FontInfo dictionary exposing FamilyName, Weight and ItalicAngle, filled by
/// name through DictionaryObject.Load. ItalicAngle falls back to 0.0 when the key is absent, while
/// the two string entries are registered without any default.
/// </summary>
internal class FontInfoDictionary : DictionaryObject
{
	private readonly DictionaryValue<string> familyName;

	private readonly DictionaryValue<string> weight;

	private readonly DictionaryValue<double> italicAngle;

	public string FamilyName
	{
		get
		{
			return this.familyName.GetValue();
		}
	}

	public string Weight
	{
		get
		{
			return this.weight.GetValue();
		}
	}

	public double ItalicAngle
	{
		get
		{
			return this.italicAngle.GetValue();
		}
	}

	public FontInfoDictionary()
	{
		this.familyName = base.AddEntry<string>(new DictionaryKey
		{
			Name = "FamilyName"
		});
		this.weight = base.AddEntry<string>(new DictionaryKey
		{
			Name = "Weight"
		});
		this.italicAngle = base.AddEntry<double>(new DictionaryKey
		{
			Name = "ItalicAngle"
		}, 0.0);
	}
}
