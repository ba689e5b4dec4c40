/*
 * Splits PostScript font data into tokens: ReadToken dispatches on the next byte, stores the
 * token's text in TokenText and returns its PdfTokenType. While decryptor.c_VRB is set, each byte
 * from the base reader passes through decryptor.DecryptByte. Bytes peeked ahead are held in
 * peekBuffer so each is decrypted once, and seeking or saving and restoring the position throws.
 * Outside decryption, a carriage return reads as a line feed and a CR LF pair as a single one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

internal class PostScriptTokenizer : SeekableByteReader, IByteSource
{
    private readonly EexecByteDecryptor decryptor;

    private readonly Queue<byte> peekBuffer;

    public string TokenText
    {
        get; set;
    }

    public override long CurrentPosition
    {
        get
        {
            // Peeked bytes are already taken from the base reader but not yet returned, e.g. base
            // at 120 with 3 peeked reports 117.
            return base.CurrentPosition - peekBuffer.Count;
        }
    }

    public PostScriptTokenizer(byte[] data) : base(data)
    {
        decryptor = new EexecByteDecryptor();
        peekBuffer = new Queue<byte>();
    }

    public PdfTokenType ReadToken()
    {
        SkipSpaceAndComments();
        if (IsAtEnd)
        {
            // The same c_BZ is also returned below for a byte that no branch accepts.
            return PdfTokenType.c_BZ;
        }

        switch ((char)PeekAhead())
        {
            case '(':
                return ReadLiteralString();
            case '/':
                return ReadName();
            case '[':
            case '{':
                ReadData();
                // Brackets and braces leave TokenText unchanged, so it still holds the previous
                // token's text.
                return PdfTokenType.OpenBracket;
            case ']':
            case '}':
                ReadData();
                return PdfTokenType.CloseBracket;
            case '<':
                return ReadBracketedString();
        }

        if (PdfLexerChars.IsAtNumberStart(this))
        {
            return ReadNumber();
        }

        // 45 is '-' and 124 is '|' in ASCII, so words may also start with these.
        if (PdfLexerChars.IsLetterChar(PeekAhead()) || PeekAhead() == 45 || PeekAhead() == 124)
        {
            return ReadWord();
        }

        // The unrecognised byte is consumed so the next call moves on instead of looping on it.
        ReadData();
        return PdfTokenType.c_BZ;
    }

    internal void SkipSpaceAndComments()
    {
        TokenReader.SkipSpaceAndComments(this);
    }

    internal void SkipRestOfLine()
    {
        TokenReader.SkipRestOfLine(this);
    }

    internal void SkipSpaces()
    {
        TokenReader.SkipSpaces(this);
    }

    private PdfTokenType ReadWord()
    {
        TokenText = TokenReader.ReadKeywordText(this);
        // "true" and "false" are matched before the PdfKeywords and PostScriptOperator lookups.
        if (TokenText != null && TokenText == "true" || TokenText == "false")
        {
            return PdfTokenType.BooleanValue;
        }

        // Keywords are checked before operators, so text matching both is reported as c_CPB.
        if (PdfKeywords.c_SPB(TokenText))
        {
            return PdfTokenType.c_CPB;
        }

        if (PostScriptOperator.IsKnownOperator(TokenText))
        {
            return PdfTokenType.c_BRB;
        }

        return PdfTokenType.c_BZ;
    }

    private PdfTokenType ReadName()
    {
        TokenText = TokenReader.ReadNameValue(this);
        return PdfTokenType.c_YA;
    }

    /// <summary>
    /// A number without a '.' gives IntegerNumber; one with a '.' gives RealNumber.
    /// </summary>
    private PdfTokenType ReadNumber()
    {
        TokenText = TokenReader.ReadNumberToken(this);
        if (TokenText.IndexOf('.') == -1)
        {
            return PdfTokenType.IntegerNumber;
        }

        return PdfTokenType.RealNumber;
    }

    private PdfTokenType ReadBracketedString()
    {
        // Hex and literal strings both yield c_ERB, so callers cannot tell them apart from the
        // token type.
        TokenText = TokenReader.BytesToString(TokenReader.ReadHexStringToken(this));
        return PdfTokenType.c_ERB;
    }

    private PdfTokenType ReadLiteralString()
    {
        TokenText = TokenReader.BytesToString(TokenReader.ReadLiteralStringToken(this));
        return PdfTokenType.c_ERB;
    }

    public override void SaveReadPosition()
    {
        // Save, restore and seek all throw NotSupportedException whenever decryptor.c_VRB is set,
        // so the position can only be moved outside decryption.
        if (decryptor.c_VRB)
        {
            throw new NotSupportedException();
        }

        base.SaveReadPosition();
    }

    public override void RestoreReadPosition()
    {
        if (decryptor.c_VRB)
        {
            throw new NotSupportedException();
        }

        base.RestoreReadPosition();
    }

    public override void SeekTo(long offset, SeekOrigin origin)
    {
        if (decryptor.c_VRB)
        {
            throw new NotSupportedException();
        }

        base.SeekTo(offset, origin);
    }

    public override byte ReadData()
    {
        if (decryptor.c_VRB)
        {
            // Bytes already decrypted by PeekAhead are returned first, so none is decrypted twice.
            if (peekBuffer.Count > 0)
            {
                return peekBuffer.Dequeue();
            }

            return decryptor.DecryptByte(base.ReadData());
        }

        byte b = base.ReadData();
        // A CR LF pair is consumed as one byte 10, and a lone CR also becomes 10.
        if (b == 13)
        {
            if (PeekAhead() == 10)
            {
                ReadData();
            }

            b = 10;
        }

        return b;
    }

    public override byte PeekAhead(int offset = 0)
    {
        byte b = 0;
        if (decryptor.c_VRB)
        {
            if (offset < peekBuffer.Count)
            {
                return peekBuffer.ElementAt(offset);
            }

            offset -= peekBuffer.Count;
            // Decrypts bytes until the requested one is buffered, e.g. 2 buffered and offset 4
            // decrypts 3 more and returns the last.
            for (int i = 0; i <= offset; i++)
            {
                b = decryptor.DecryptByte(base.ReadData());
                peekBuffer.Enqueue(b);
            }

            return b;
        }

        b = base.PeekAhead(offset);
        // Only the CR itself is mapped here; a following LF is still visible at the next offset,
        // while ReadData consumes it.
        if (b == 13)
        {
            b = 10;
        }

        return b;
    }

    public void StartDecryption(Type1Decryptor state)
    {
        decryptor.StartDecryption(state);
    }

    public void StopDecryption()
    {
        decryptor.StopDecryption();
        // If c_VRB is still set after stopping, the already-decrypted peeked bytes are kept for
        // later reads.
        if (!decryptor.c_VRB)
        {
            peekBuffer.Clear();
        }
    }
}
