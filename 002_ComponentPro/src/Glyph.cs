/*
 * Mutable record for one glyph: its index, outline, advance width and placement and advance
 * offsets, filled in by font code.
 */
using ComponentPro.Drawing;

internal class Glyph
{
	internal ushort GlyphIndex { get; set; }

	public GlyphOutline Outline { get; set; }

	public double AdvanceWidth { get; set; }

	public Point PlacementOffset { get; set; }

	public Point AdvanceOffset { get; set; }

	public string Text { get; set; }
}
