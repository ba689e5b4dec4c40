internal class Type1FontTokenizer : PostScriptTokenizer
{
    public Type1FontTokenizer(byte[] data) : base(data)
    {
    }

    /// <summary>
    /// Strips segment headers only when PdfLexerChars.IsPfbSegmentMarker accepts the first byte; otherwise the same
    /// array is returned. Empty input throws.
    /// </summary>
    public static byte[] StripSegmentHeaders(byte[] data)
    {
        if (PdfLexerChars.IsPfbSegmentMarker(data[0]))
        {
            return new PfbSegmentStripper().ExtractStreamBytes(data);
        }

        return data;
    }
}
