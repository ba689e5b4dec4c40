/*
 * A list of outline segments with a deep Clone that clones each segment, and an in-place Transform
 * that applies a matrix to every segment.
 */
using System.Collections.Generic;

internal class GlyphOutline : List<OutlineSegment>
{
	public GlyphOutline Clone()
	{
		GlyphOutline copy = new GlyphOutline();
		foreach (OutlineSegment segment in this)
		{
			copy.Add(segment.Clone());
		}
		return copy;
	}

	public void Transform(TransformMatrix matrix)
	{
		foreach (OutlineSegment segment in this)
		{
			segment.Transform(matrix);
		}
	}
}
