/*
 * Turns a PDF byte stream into tokens by sliding a two-byte look-ahead window over an underlying
 * Stream. The abstract base keeps the window, the raw read position and the current token; every
 * read goes through AdvanceByte, which also folds CR and CR LF line ends into a single LF. The two
 * sealed-off tokenizers, one for CMap data and one for page content, each scan a token per
 * ReadToken call. They dispatch on the window's first byte and hand the actual scanning to
 * TokenReader, which calls back into PeekAhead, ReadData and SetTokenText.
 */
using System;
using System.IO;
using System.Text;

using ComponentPro.Documents.FormatProviders.Pdf.FileFormat;
using ComponentPro.Pdf;

namespace ComponentPro.Pdf.FormatModel
{
    /// <summary>
    /// Represents an unified <c>Stream</c> that the underlying stream could be a standard <c>FileStream</c>
    /// or a <c>MemoryStream</c>.
    /// </summary>
    abstract class PdfUnifiedInputStream : IByteSource
    {
        #region Fields

        /// <summary>
        /// Number of bytes pulled from the underlying stream but not yet consumed, so
        /// CurrentPosition can subtract them from streamPosition.
        /// </summary>
        int lookAheadCount;

        string currentToken;
        byte[] currentTokenBytes;

        /// <summary>
        /// The two-byte window: currentByte is what ReadData returns next and nextByte is the one
        /// after it.
        /// </summary>
        byte currentByte;
        byte nextByte;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <c>PdfUnifiedInputStream</c> class
        /// with the specified stream.
        /// </summary>
        /// <param name="stream">The underlying stream to read.</param>
        public PdfUnifiedInputStream(Stream stream)
        {
            UnderlyingStream = stream;
            // Length is cached once, so the stream is assumed not to grow or shrink while it is
            // being tokenized.
            streamLength = stream.Length;

			// Primes the window so PeekAhead(0) and PeekAhead(1) are valid before the first token
			// is read.
			FillLookAhead();
        }

        #endregion

        #region Public methods

		/// <summary>
		/// Gets the underlying stream.
		/// </summary>
		public Stream UnderlyingStream { get; private set; }

		protected long streamPosition;
		protected long streamLength;

		protected bool endOfStreamReached;

		/// <summary>
		/// Reads the next token.
		/// </summary>
		/// <returns>The type of the token read.</returns>
		public abstract PdfTokenType ReadToken();

		#endregion

        #region Pulic properties

		/// <summary>
		/// Returns the type of object represented by token.
		/// </summary>
		public PdfTokenType CurrentTokenType { get; protected set; }

		/// <summary>
		/// Gets the stream position.
		/// </summary>
		public long CurrentPosition
		{
			// streamPosition counts bytes read ahead, so the window is subtracted; on a 10-byte
			// stream, right after construction streamPosition is 2 and lookAheadCount is 2, giving
			// 0.
			get { return this.streamPosition - lookAheadCount; }
		}

		/// <summary>
		/// Gets the current token.
		/// </summary>
		public string TokenText
		{
			get { return currentToken; }
		}

		/// <summary>
		/// Gets the bytes of the current token.
		/// </summary>
		public byte[] TokenBytes
		{
			get { return currentTokenBytes; }
		}

		/// <summary>
		/// Gets a value indicating if the underlying stream reaches its end.
		/// </summary>
		public bool IsAtEnd
		{
			// Compares the raw read-ahead position, not CurrentPosition, so it turns true once the
			// last byte has been loaded into the window.
			get { return streamPosition >= streamLength; }
		}

        #endregion

        #region Methods

		/// <summary>
		/// Consumes one byte: returns the window's front byte and shifts the window forward.
		/// </summary>
		public byte ReadData()
		{
			byte result = currentByte;
			AdvanceByte();
			return result;
		}

		/// <summary>
		/// Only offsets 0 and 1 exist because the window holds exactly two bytes; any other offset
		/// throws NotSupportedException.
		/// </summary>
		public byte PeekAhead(int offset = 0)
		{
			switch (offset)
			{
				case 0:
					return currentByte;
				case 1:
					return nextByte;
				default:
					throw new System.NotSupportedException();
			}
		}

		public string ReadTextLine()
		{
			var line = new StringBuilder();

			// Line ends arrive here as a single LF because AdvanceByte rewrites CR and CR LF, so
			// only byte 10 needs testing.
			while (PeekAhead() != 10 && CurrentPosition < streamLength)
			{
				line.Append((char)ReadData());
			}

			// Consumes the LF so the next read starts on the following line; the returned text
			// never includes the terminator.
			ReadData();

			return line.ToString();
		}

		public PdfTokenType ReadNameValue()
		{
			SetTokenText(TokenReader.ReadNameValue(this));
			// CurrentTokenType is not set here; ReadToken assigns the returned type itself.
			PdfTokenType result = PdfTokenType.c_YA;
			return result;
		}

		public PdfTokenType ReadNumberToken()
		{
			string number = TokenReader.ReadNumberToken(this);
			// The only test for a real is a decimal point, so "3.5" and ".5" give RealNumber while
			// "-12" gives IntegerNumber.
			bool isReal = !(number.IndexOf('.') == -1);

			SetTokenText(number);
			CurrentTokenType = isReal ? PdfTokenType.RealNumber : PdfTokenType.IntegerNumber;

			return CurrentTokenType;
		}

		public PdfTokenType ReadHexStringToken()
		{
			// String tokens land in TokenBytes, not TokenText, so TokenText still holds the
			// previous name, number or keyword.
			currentTokenBytes = TokenReader.ReadHexStringToken(this);

			CurrentTokenType = PdfTokenType.c_ERB;
			return CurrentTokenType;
		}

		public PdfTokenType ReadLiteralStringToken()
		{
			currentTokenBytes = TokenReader.ReadLiteralStringToken(this);

			CurrentTokenType = PdfTokenType.c_ERB;
			return CurrentTokenType;
		}

		public long SeekTo(long offset, SeekOrigin origin)
		{
			// Relative seeks are clamped to the stream's bounds: at position 5, an offset of -8
			// becomes a seek to the beginning, and one running past the length becomes a seek to
			// the end.
			if (origin == SeekOrigin.Current)
			{
				if (offset < 0 && Math.Abs(offset) > UnderlyingStream.Position)
				{
					offset = 0;
					origin = SeekOrigin.Begin;
				}
				else if (offset > 0 && streamPosition + offset > streamLength)
				{
					offset = 0;
					origin = SeekOrigin.End;
				}
			}

			long result = UnderlyingStream.Seek(offset, origin);
			// Resynchronizes the read position with the stream, then refills the window so
			// CurrentPosition points at the seek target.
			streamPosition = UnderlyingStream.Position;

			FillLookAhead();

			return result;
		}

		public int AdvanceByte()
		{
			// Shifts the window; when the stream is already fully read, no new byte can refill it,
			// so the count of pending bytes shrinks.
			currentByte = nextByte;
			if (streamPosition == streamLength)
			{
				lookAheadCount--;
			}

			int value = UnderlyingStream.ReadByte();
			if (value != -1)
			{
				streamPosition++;
			}
			else
			{
				endOfStreamReached = true;
			}

			nextByte = (byte)value;
			// A CR followed by LF is skipped in favor of the LF, which costs one extra read, and a
			// lone CR is rewritten to LF; either way callers only see LF.
			if (currentByte == 13)
			{
				if (nextByte == 10)
				{
					AdvanceByte();
				}
				else
				{
					currentByte = 10;
				}
			}

			return currentByte;
		}

		public void SetTokenText(string token)
		{
			currentToken = token;
		}

		public void SkipSpaceAndComments()
		{
			TokenReader.SkipSpaceAndComments(this);
		}

		public void SkipRestOfLine()
		{
			TokenReader.SkipRestOfLine(this);
		}

		public void SkipSpaces()
		{
			TokenReader.SkipSpaces(this);
		}

		public byte[] ReadStreamData(long position, StreamSegment view)
		{
			// The segment is rewound and read whole, so its own position before the call does not
			// matter.
			view.Seek(0L, SeekOrigin.Begin);
			var bytes = StreamReadHelper.ReadStreamToEnd(view);

			// Moves the main input past the stream body so tokenizing resumes right after the raw
			// data.
			SeekTo(position + view.Length, SeekOrigin.Begin);

			return bytes;
		}

		#endregion

		#region Methods

		protected void FillLookAhead()
		{
			// At the end nothing is read and the window keeps its current bytes.
			if (!IsAtEnd)
			{
				AdvanceByte();
				AdvanceByte();
				lookAheadCount = 2;
			}
		}

		#endregion
	}

    /// <summary>
    /// Tokenizes CMap data held in memory, recognizing names, strings, arrays, dictionaries,
    /// numbers and keywords.
    /// </summary>
    class CMapTokenizer : PdfUnifiedInputStream
    {
        public CMapTokenizer(byte[] buffer) : base(new MemoryStream(buffer))
        { }

        public override PdfTokenType ReadToken()
        {
            TokenReader.SkipSpaceAndComments(this);
            if (IsAtEnd)
            {
                CurrentTokenType = PdfTokenType.EndOfStream;
                return CurrentTokenType;
            }
            switch ((char)PeekAhead(0))
            {
                case '/':
                    {
                        PdfTokenType nameToken = ReadNameValue();
                        CurrentTokenType = nameToken;
                        return nameToken;
                    }
                case '(':
                    return ReadLiteralStringToken();
                case '[':
                    {
                        ReadData();
                        CurrentTokenType = PdfTokenType.OpenBracket;
                        return CurrentTokenType;
                    }
                case ']':
                    {
                        ReadData();
                        CurrentTokenType = PdfTokenType.CloseBracket;
                        return CurrentTokenType;
                    }
                case '<':
                    // 60 is '<': two of them open a dictionary, while a single one starts a hex
                    // string.
                    if (PeekAhead(1) == 60)
                    {
                        ReadData();
                        ReadData();
                        CurrentTokenType = PdfTokenType.DictionaryOpen;
                        return CurrentTokenType;
                    }
                    return ReadHexStringToken();
                case '>':
                    // 62 is '>': only a doubled one is a token, and a lone one falls through to
                    // the checks below and ends as Unknown.
                    if (PeekAhead(1) == 62)
                    {
                        ReadData();
                        ReadData();
                        CurrentTokenType = PdfTokenType.DictionaryClose;
                        return CurrentTokenType;
                    }
                    break;
            }
            if (PdfLexerChars.IsAtNumberStart(this))
            {
                return ReadNumberToken();
            }
            if (PdfLexerChars.IsLetterChar(PeekAhead(0)))
            {
                return ReadKeywordToken();
            }
            // Unrecognized bytes are still consumed, so repeated ReadToken calls always make
            // progress.
            ReadData();
            CurrentTokenType = PdfTokenType.Unknown;
            return CurrentTokenType;

        }

        PdfTokenType ReadKeywordToken()
        {
            string keyword = TokenReader.ReadKeywordText(this);
            SetTokenText(keyword);
            // Literal keywords are checked before the operator table, so true, false and null
            // never count as operators.
            if (keyword == "true" || keyword == "false")
            {
                CurrentTokenType = PdfTokenType.BooleanValue;
                return CurrentTokenType;
            }
            if (keyword == "null")
            {
                CurrentTokenType = PdfTokenType.c_PNB;
                return CurrentTokenType;
            }
            if (c_CMD.IsKnownOperator(keyword))
            {
                CurrentTokenType = PdfTokenType.Operator;
                return CurrentTokenType;
            }
            CurrentTokenType = PdfTokenType.Unknown;
            return CurrentTokenType;
        }
    }

    /// <summary>
    /// Tokenizes page content streams held in memory; it differs from the CMap tokenizer only in
    /// how keywords start and are classified.
    /// </summary>
    class ContentStreamTokenizer : PdfUnifiedInputStream
    {
        public ContentStreamTokenizer(byte[] buffer) : base(new MemoryStream(buffer))
        { }

        PdfTokenType ReadKeywordToken()
        {
            string keyword = TokenReader.ReadKeywordText(this);
            SetTokenText(keyword);
            // The operator lookup runs first here, so any keyword it matches becomes Operator
            // before the true, false and null tests.
            if (c_ZMD.c_UND(keyword) != c_ALD.c_EBB)
            {
                CurrentTokenType = PdfTokenType.Operator;
                return CurrentTokenType;
            }
            if (keyword == "true" || keyword == "false")
            {
                CurrentTokenType = PdfTokenType.BooleanValue;
                return CurrentTokenType;
            }
            if (keyword == "null")
            {
                CurrentTokenType = PdfTokenType.c_PNB;
                return CurrentTokenType;
            }
            CurrentTokenType = PdfTokenType.Unknown;
            return CurrentTokenType;
        }

        public override PdfTokenType ReadToken()
        {
            SkipSpaceAndComments();

            if (IsAtEnd)
            {
                CurrentTokenType = PdfTokenType.EndOfStream;
                return CurrentTokenType;
            }
            switch ((char)PeekAhead(0))
            {
                case '/':
                    {
                        PdfTokenType nameToken = ReadNameValue();
                        CurrentTokenType = nameToken;
                        return nameToken;
                    }
                case '(':
                    return ReadLiteralStringToken();
                case '[':
                    {
                        ReadData();
                        CurrentTokenType = PdfTokenType.OpenBracket;
                        return CurrentTokenType;
                    }
                case ']':
                    {
                        ReadData();
                        CurrentTokenType = PdfTokenType.CloseBracket;
                        return CurrentTokenType;
                    }
                case '<':
                    if (PeekAhead(1) == 60)
                    {
                        ReadData();
                        ReadData();
                        CurrentTokenType = PdfTokenType.DictionaryOpen;
                        return CurrentTokenType;
                    }
                    return ReadHexStringToken();
                case '>':
                    if (PeekAhead(1) == 62)
                    {
                        ReadData();
                        ReadData();
                        CurrentTokenType = PdfTokenType.DictionaryClose;
                        return CurrentTokenType;
                    }
                    break;
            }
            if (PdfLexerChars.IsAtNumberStart(this))
            {
                return ReadNumberToken();
            }
            // 39 and 34 are the quote characters, which are text-showing operators in PDF content
            // streams, so they are read as keywords even though they are not letters.
            if (PdfLexerChars.IsLetterChar(PeekAhead(0)) || PeekAhead(0) == 39 || PeekAhead(0) == 34)
            {
                return ReadKeywordToken();
            }
            ReadData();
            CurrentTokenType = PdfTokenType.Unknown;
            return CurrentTokenType;
        }
    }
}
