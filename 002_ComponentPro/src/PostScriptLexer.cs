/*
 * Static helpers that read PostScript tokens from an IByteSource: they skip whitespace and '%'
 * comments, and read numbers, names with #xx escapes, keywords, hex strings and parenthesised
 * literal strings. Each reader consumes bytes as it goes and uses PeekAhead(0) or PeekAhead(1) to
 * decide without consuming. The HexValues table, filled once by the static constructor, backs
 * HexToBytes.
 */
using System;
using System.Text;

internal static class PostScriptLexer {

    /// <summary>
    /// Maps the ASCII codes of 0-9, a-f and A-F to their digit values; every other entry stays 0,
    /// and a code of 128 or more is out of range.
    /// </summary>
    private static int[] HexValues;

    static PostScriptLexer(){
        HexValues = new int[128];
        for (int c = 0; c < 10; c++)
            HexValues[c + '0'] = c;
        for (int k = 0; k < 6; k++){
            HexValues[k + 'a'] = k + 10;
            HexValues[k + 'A'] = k + 10;
        }
    }

    /// <summary>
    /// Consumes bytes up to and including the next '\n', or to end of input; a line ended only by
    /// '\r' does not stop it.
    /// </summary>
    public static void SkipLine(IByteSource reader){
        do {
        } while (!reader.IsAtEnd && reader.ReadData() != '\n');
    }
    public static void SkipWhitespaceAndComments(IByteSource reader){
        SkipWhitespace(reader);
        // Loops so that several comment lines, separated by whitespace, are all skipped before the
        // next token.
        while (!reader.IsAtEnd && reader.PeekAhead(0) == '%')
        {
            SkipLine(reader);
            SkipWhitespace(reader);
        }
    }

    public static void SkipWhitespace(IByteSource reader){
        while (!reader.IsAtEnd && PdfLexerChars.IsWhiteSpaceChar(reader.PeekAhead(0)))
			reader.ReadData();
    }

    public static string DecodeUtf8(byte[] bytes){
        return Encoding.UTF8.GetString(bytes, 0, bytes.Length);
    }

    public static string ReadNumber(IByteSource reader){
        StringBuilder buffer = new StringBuilder();
        // Returns an empty string when the reader is not at a number start.
        while (!reader.IsAtEnd && PdfLexerChars.IsAtNumberStart(reader))
            buffer.Append((char) reader.ReadData());
        return buffer.ToString();
    }
    public static string ReadName(IByteSource reader){
        StringBuilder buffer = new StringBuilder();
        // Drops the first byte, which is not kept in the result.
        reader.ReadData();
        while (!reader.IsAtEnd && !PdfLexerChars.IsWhiteSpaceOrDelimiter(reader.PeekAhead(0))){
            char ch = (char) reader.ReadData();
            // A '#' followed by two hex digits becomes one character, so "#41" appends 'A'.
            if (ch == '#') {
                string c;
                if (TryReadHexEscape(reader, out c))
                    buffer.Append(c);
                else {
                    // On a failed escape, the '#' and any hex digits gathered so far are kept
                    // literally; the byte that ended the escape was already consumed and is not
                    // appended.
                    buffer.Append(ch);
                    buffer.Append(c);
                }
            }
            else {
                buffer.Append(ch);
            }
        }
        return buffer.ToString();
    }
    public static string ReadKeyword(IByteSource reader){
        StringBuilder buffer = new StringBuilder();
        // Also stops before a digit, so "abc1" yields "abc" and leaves '1' for the next read.
        while (!reader.IsAtEnd && !PdfLexerChars.IsWhiteSpaceOrDelimiter(reader.PeekAhead(0)) && !Char.IsNumber((char)reader.PeekAhead(0)))
            buffer.Append((char) reader.ReadData());
        return buffer.ToString();
    }

    public static byte[] ReadHexString(IByteSource reader){
        StringBuilder buf = new StringBuilder();
        // Skips the opening byte; after that only hex digits are kept, and whitespace or other
        // bytes are dropped.
        reader.ReadData();
        while (!reader.IsAtEnd && reader.PeekAhead(0) != '>') {
            if (PdfLexerChars.IsHexDigit(reader.PeekAhead(0)))
                buf.Append((char)reader.ReadData());
            else
                reader.ReadData();
        }
        if (!reader.IsAtEnd)
            reader.ReadData();
        // An odd digit count is padded at the end, so "ABC" becomes "ABC0", giving 0xAB, 0xC0.
        if (((buf.Length % 2) == 1))
            buf.Append("0");
        return HexToBytes(buf.ToString());
    }
    public static byte[] ReadLiteralString(IByteSource reader){
        System.Collections.Generic.List<byte> c = new System.Collections.Generic.List<byte>();
        reader.ReadData();
        // Counts parenthesis nesting, starting at 1 for the '(' consumed above, so balanced inner
        // parentheses stay as data and the loop ends at the matching ')'.
        int k = 1;
        while (k > 0) {
            // Records whether input was already exhausted before this byte; it is checked only in
            // the plain-byte branch below.
            bool flag = reader.IsAtEnd;
            if (reader.PeekAhead(0) == '\\') {
                if (IsEscapeChar(reader.PeekAhead(1))) {
                    reader.ReadData();
                    // A backslash before a line break is a line continuation: the break and any
                    // following whitespace are skipped and nothing is added.
                    if (reader.PeekAhead(0) != '\r' && reader.PeekAhead(0) != '\n')
                        c.Add((byte)GetEscapedChar(reader.ReadData()));
                    else
                        SkipWhitespace(reader);
                }
                else if (PdfLexerChars.IsOctalDigit(reader.PeekAhead(1))) {
                    // Reads up to three octal digits, left-pads to three, then weights them 64, 8,
                    // 1: "\53" becomes [0,5,3] and then 43. The byte cast keeps the low 8 bits, so
                    // "\777" (511) stores 255.
                    int digit = 3;
                    reader.ReadData();
                    System.Collections.Generic.List<byte> l = new System.Collections.Generic.List<byte>();
                    while (PdfLexerChars.IsOctalDigit(reader.PeekAhead(0)) && digit-- > 0)
                        l.Add((byte)(reader.ReadData()-'0'));
                    while (l.Count < 3)
                        l.Insert(0, (byte)0);
                    int r = 0;
                    int t = 1;
                    for (int z = 2; z >= 0; z--) {
                        r += l[z]*t;
                        t *= 8;
                    }
                    c.Add((byte)r);
                }
                else {
                    // For any other character after a backslash, only the backslash is dropped;
                    // the next byte is handled as ordinary data on the next pass.
                    reader.ReadData();
                }
            }
            else {
                if (reader.PeekAhead(0) == '(')
                    k++;
                else if (reader.PeekAhead(0) == ')') {
                    k--;
                    if (k == 0)
                        break;
                }
                c.Add((byte) reader.ReadData());
                if (flag && reader.IsAtEnd)
                    c_EWB.c_FWB();
            }
        }
        // Consumes the closing ')' that ended the loop; it is not part of the result.
        reader.ReadData();
        return c.ToArray();
    }

    public static byte[] HexToBytes(string hex) {
        // Null or empty input gives an empty array.
        if (String.IsNullOrEmpty(hex))
            return new byte[0];
        // Odd length is padded at the front, so "ABC" becomes "0ABC", giving 0x0A, 0xBC, unlike
        // ReadHexString's trailing pad. Non-hex characters below code 128 count as 0.
        if (hex.Length % 2 != 0) hex = "0" + hex;
		int c = hex.Length;
		byte[] k = new byte[c >> 1];
		for (int i = 0; i < c; i+=2) {
			k[i>>1] = (byte)((HexValues[hex[i]] << 4) | HexValues[hex[i+1]]);
		}
        return k;
    }
	/// <summary>
	/// Characters that may follow a backslash as a one-character escape; the line breaks are
	/// included for line continuation.
	/// </summary>
	public static bool IsEscapeChar(int ch){
        switch (ch) {
        case '\n':
        case '\r':
        case '(':
        case ')':
        case '\\':
        case 'b':
        case 'f':
        case 'n':
        case 'r':
        case 't':
            return true;
        }
        return false;
    }

	/// <summary>
	/// Returns '\0' for anything else; ReadLiteralString calls it only for escapes that pass
	/// IsEscapeChar and are not line breaks, so all of those are mapped.
	/// </summary>
	public static char GetEscapedChar(int ch){
		switch (ch)
		{
		case 'n':
			return '\n';
		case 'r':
			return '\r';
		case 't':
			return '\t';
		case 'b':
			return '\b';
		case 'f':
			return '\f';
		case '(':
			return '(';
		case ')':
			return ')';
		case '\\':
			return '\\';
		}
		return '\0';
	}

    /// <summary>
    /// Reads up to two bytes after '#'. On success value is the decoded character; on failure it
    /// holds the valid digits read before the failing byte.
    /// </summary>
    private static bool TryReadHexEscape(IByteSource reader, out string value) {
        StringBuilder buf = new StringBuilder();
        for (int c = 0; c < 2; ++c) {
            char ch = (char)reader.ReadData();
            // IsAtEnd is checked after reading, so a digit that was the source's last byte also
            // counts as failure.
            if (reader.IsAtEnd || PdfLexerChars.IsWhiteSpaceOrDelimiter(ch) || !PdfLexerChars.IsHexDigit(ch)) {
                value = buf.ToString();
                return false;
            }
            buf.Append(ch);
        }
        // Two hex digits always give exactly one byte, cast to a char, so "7E" gives '~'.
        value = (((char) HexToBytes(buf.ToString())[0])).ToString();
        return true;
    }
}
