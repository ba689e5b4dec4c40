/*
 * Loads a Type 1 font from raw bytes, first stripping PFB segment headers when present, and runs
 * the result through PostScriptInterpreter. Glyph names, widths and outlines are then delegated to
 * the first parsed font.
 */
using System.Linq;

internal class Type1FontProgram : PdfFontProgram
{
    public ParsedType1Font ParsedFont
    {
        get; private set;
    }

    public Type1FontProgram(byte[] data)
    {
        LoadFont(data);
    }

    public string GetGlyphNameForCode(ushort code)
    {
        return ParsedFont.GetGlyphNameForCode(code);
    }

    private void LoadFont(byte[] data)
    {
        var parser = new PostScriptInterpreter();
        parser.ExecuteWith(Type1FontTokenizer.StripSegmentHeaders(data));
        // When nothing is parsed ParsedFont is null.
        ParsedFont = parser.ParsedFonts.Values.FirstOrDefault();
    }

    public override void ComputeAdvanceWidth(OutlinedGlyph glyph)
    {
        // The width is divided by 1000, e.g. 556 becomes 0.556.
        glyph.c_H4 = ParsedFont.ComputeAdvanceWidth(glyph) / 1000.0;
    }

    public override void LoadGlyphOutline(OutlinedGlyph glyph, double scale)
    {
        ParsedFont.LoadGlyphOutline(glyph, scale);
    }
}
