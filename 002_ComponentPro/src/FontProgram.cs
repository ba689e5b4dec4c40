/// <summary>
/// Abstract base for loaded fonts that exposes the name, the style flags and the vertical metrics.
/// DetectFormat reads the first four bytes twice, restoring the cursor each time. It reports
/// OpenType when the tag matches and TrueType when the same bytes read as the 16.16 version 1.0.
/// </summary>
internal abstract class FontProgram
{
	public abstract string Name { get; }
	public abstract bool IsBold { get; }
	public abstract bool IsItalic { get; }
	public abstract short Ascender { get; }
	public abstract short Descender { get; }

	internal static FontFormat DetectFormat(FontReader reader)
	{
		FontFormat result = FontFormat.Unknown;
		reader.PushPosition();
		uint tag = reader.ReadUInt32();
		reader.PopPosition();
		reader.PushPosition();
		double version = (double)reader.ReadFixed();
		reader.PopPosition();
		if (tag == FontTags.OpenType)
		{
			result = FontFormat.OpenType;
		}
		else if (version == 1.0)
		{
			result = FontFormat.TrueType;
		}
		return result;
	}

	public FontProgram()
	{
	}

	public virtual void LoadGlyph(Glyph glyph)
	{
	}

	public virtual void ScaleGlyph(Glyph glyph, double size)
	{
	}
}
