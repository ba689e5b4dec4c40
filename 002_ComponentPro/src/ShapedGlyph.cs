internal class ShapedGlyph
{
    public ushort GlyphIdentifier
    {
        get; private set;
    }

    public GlyphForm ContextualForm
    {
        get; private set;
    }

    /// <summary>
    /// A code given without a form gets GlyphForm.Undetermined.
    /// </summary>
    public ShapedGlyph(ushort code)
    {
        GlyphIdentifier = code;
        ContextualForm = GlyphForm.Undetermined;
    }

    public ShapedGlyph(ushort code, GlyphForm form)
    {
        GlyphIdentifier = code;
        ContextualForm = form;
    }

    /// <summary>
    /// Formats as code(form);, e.g. 65(Undetermined);.
    /// </summary>
    public override string ToString()
    {
        return string.Format("{0}({1});", GlyphIdentifier, ContextualForm);
    }
}
