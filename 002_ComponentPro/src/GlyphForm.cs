/// <summary>
/// Written from its callers (ShapedGlyph, ShapedGlyphList and the form features): the form a glyph takes.
/// Undetermined is the form of a code given without one; the values only need to differ.
/// </summary>
internal enum GlyphForm
{
	Undetermined,
	FinalForm,
	InitialForm,
	IsolatedForm,
	MedialForm
}
