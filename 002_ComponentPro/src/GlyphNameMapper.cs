internal static partial class GlyphNameMapper
{
    /// <summary>
    /// Table from glyph name to its character; LookUp checks it before trying any "uni" or "u" hex
    /// form.
    /// </summary>
    private static System.Collections.Generic.Dictionary<string, char> glyphNames;

    public static char ToUnicode(PdfName name)
    {
        if (name == null || name.Value == null)
            return '\0';

        return ToUnicode(name.Value);
    }

    public static bool Contains(PdfName name)
    {
        return glyphNames.ContainsKey(name.Value);
    }

    public static bool Contains(string name)
    {
        return glyphNames.ContainsKey(name);
    }

    public static char ToUnicode(string name)
    {
        if (name == null)
            return '\0';

        // Suffixes after a dot are dropped, so "A.sc" becomes "A"; a leading dot (index 0) keeps
        // names like ".notdef" whole.
        int dot = name.IndexOf('.');
        if (dot > 0)
            name = name.Substring(0, dot);

        // Only the first underscore-separated component is resolved, so "f_i" yields the character
        // for "f".
        string[] parts = name.Split(new char[] { '_' });
        if (parts.Length > 0)
            return LookUp(parts[0]);

        return '\0';
    }

    private static char ParseHex(string hex)
    {
        try
        {
            int code = int.Parse(hex, System.Globalization.NumberStyles.HexNumber);
            return (char)code;
        }
        catch
        {
            return '\0';
        }
    }

    private static char LookUp(string name)
    {
        char c;

        if (glyphNames.TryGetValue(name, out c))
            return c;

        // Checked before the plain "u" prefix, since "uni" names also start with "u"; "uni0041"
        // uses exactly four hex digits, giving 'A'.
        if (name.StartsWith("uni"))
        {
            int offset = 0;
            name = name.Substring(3);
            if (offset + 4 <= name.Length)
                return ParseHex(name.Substring(offset, 4));

            return '\0';
        }

        if (name.StartsWith("u"))
            return ParseHex(name.Substring(1, name.Length - 1));

        // Names absent from the table and without a "u" prefix throw instead of returning '\0'.
        throw new System.ArgumentException("The encoding is not supported.");
    }
}
