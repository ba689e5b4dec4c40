/// <summary>
/// Key made of a font source and font family info. Equals requires the very same Source and Font
/// objects, compared by reference, while the hash combines their own GetHashCode values, with null
/// counting as 0.
/// </summary>
internal class FontKey
{
	public FontKey(FontSource source, FontFamilyInfo font)
	{
		this.Source = source;
		this.Font = font;
	}

	public FontSource Source { get; set; }

	public FontFamilyInfo Font { get; set; }

	public override int GetHashCode()
	{
		int hash = 17;
		hash = hash * 23 + ((this.Source != null) ? this.Source.GetHashCode() : 0);
		return hash * 23 + ((this.Font != null) ? this.Font.GetHashCode() : 0);
	}

	public override bool Equals(object obj)
	{
		FontKey other = obj as FontKey;
		return other != null && (object)this.Source == (object)other.Source && (object)this.Font == (object)other.Font;
	}
}
