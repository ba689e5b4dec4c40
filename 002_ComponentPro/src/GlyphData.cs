/// <summary>
/// Cached result of one charstring run: its outline and an optional width. When no width is given,
/// HasAdvanceWidth stays false and AdvanceWidth stays 0.
/// </summary>
internal class GlyphData
{
	public GlyphData(PathGeometry outline, ushort? advanceWidth)
	{
		this.Outline = outline;
		if (advanceWidth.HasValue)
		{
			this.AdvanceWidth = advanceWidth.Value;
			this.HasAdvanceWidth = true;
		}
	}

	public PathGeometry Outline { get; private set; }

	public ushort AdvanceWidth { get; private set; }

	public bool HasAdvanceWidth { get; private set; }
}
