/*
 * Pairs a System.Drawing FontFamily with a FontStyle, and records once at construction whether
 * StandardFonts recognizes the family name.
 */
using System.Drawing;

internal class FontFamilyInfo
{
	private readonly FontFamily family;

	private readonly FontStyle style;

	private readonly bool isStandardFont;

	public FontFamilyInfo(FontFamily family, FontStyle style)
	{
		this.family = family;
		this.style = style;
		// The family must not be null, since its Name is read here.
		this.isStandardFont = StandardFonts.IsStandardFont(family.Name);
	}

	public FontFamilyInfo(FontFamily family) : this(family, FontStyle.Regular)
	{
	}

	public string FamilyName
	{
		get
		{
			return this.Family.Name;
		}
	}

	public FontStyle Style
	{
		get
		{
			return this.style;
		}
	}

	public FontFamily Family
	{
		get
		{
			return this.family;
		}
	}

	public bool IsStandardFont
	{
		get
		{
			return this.isStandardFont;
		}
	}

	public override bool Equals(object obj)
	{
		FontFamilyInfo other = obj as FontFamilyInfo;
		// Equality goes by the family name string, not by the FontFamily instance, together with
		// the style.
		return other != null && this.FamilyName == other.FamilyName && this.Style == other.Style;
	}

	public override int GetHashCode()
	{
		int hash = 17;
		hash = hash * 23 + this.family.GetHashCode();
		return hash * 23 + this.style.GetHashCode();
	}
}
