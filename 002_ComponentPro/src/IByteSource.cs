/// <summary>
/// Written from its callers (PostScriptLexer, PdfLexerChars) and implementers (PdfUnifiedInputStream, PostScriptTokenizer): a byte
/// source that can be read one byte at a time and looked ahead into.
/// </summary>
internal interface IByteSource
{
	/// <summary>True at the end of the data.</summary>
	bool IsAtEnd { get; }

	/// <summary>Returns the current byte and moves past it.</summary>
	byte ReadData();

	/// <summary>Returns the byte at the given distance ahead without moving.</summary>
	byte PeekAhead(int offset = 0);
}
