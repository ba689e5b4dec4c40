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

        int lookAheadCount;

        string currentToken;
        byte[] currentTokenBytes;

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
            streamLength = stream.Length;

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
		public abstract c_WOB ReadToken();

		#endregion

        #region Pulic properties

		/// <summary>
		/// Returns the type of object represented by token.
		/// </summary>
		public c_WOB CurrentTokenType { get; protected set; }

		/// <summary>
		/// Gets the stream position.
		/// </summary>
		public long CurrentPosition
		{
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
			get { return streamPosition >= streamLength; }
		}

        #endregion

        #region Methods

		public byte ReadData()
		{
			byte result = currentByte;
			AdvanceByte();
			return result;
		}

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

			while (PeekAhead() != 10 && CurrentPosition < streamLength)
			{
				line.Append((char)ReadData());
			}

			ReadData();

			return line.ToString();
		}

		public c_WOB ReadNameValue()
		{
			SetTokenText(c_WVB.ReadNameValue(this));
			c_WOB result = c_WOB.c_YA;
			return result;
		}

		public c_WOB ReadNumberToken()
		{
			string number = c_WVB.ReadNumberToken(this);
			bool isReal = !(number.IndexOf('.') == -1);

			SetTokenText(number);
			CurrentTokenType = isReal ? c_WOB.c_DRB : c_WOB.c_CRB;

			return CurrentTokenType;
		}

		public c_WOB ReadHexStringToken()
		{
			currentTokenBytes = c_WVB.ReadHexStringToken(this);

			CurrentTokenType = c_WOB.c_ERB;
			return CurrentTokenType;
		}

		public c_WOB ReadLiteralStringToken()
		{
			currentTokenBytes = c_WVB.ReadLiteralStringToken(this);

			CurrentTokenType = c_WOB.c_ERB;
			return CurrentTokenType;
		}

		public long SeekTo(long offset, SeekOrigin origin)
		{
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
			streamPosition = UnderlyingStream.Position;

			FillLookAhead();

			return result;
		}

		public int AdvanceByte()
		{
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
			c_WVB.SkipSpaceAndComments(this);
		}

		public void SkipRestOfLine()
		{
			c_WVB.SkipRestOfLine(this);
		}

		public void SkipSpaces()
		{
			c_WVB.SkipSpaces(this);
		}

		public byte[] ReadStreamData(long position, c_Y8D view)
		{
			view.Seek(0L, SeekOrigin.Begin);
			var bytes = c_Q3.c_R3(view);

			SeekTo(position + view.Length, SeekOrigin.Begin);

			return bytes;
		}

		#endregion

		#region Methods

		protected void FillLookAhead()
		{
			if (!IsAtEnd)
			{
				AdvanceByte();
				AdvanceByte();
				lookAheadCount = 2;
			}
		}

		#endregion
	}

    class CMapTokenizer : PdfUnifiedInputStream
    {
        public CMapTokenizer(byte[] buffer) : base(new MemoryStream(buffer))
        { }

        public override c_WOB ReadToken()
        {
            c_WVB.SkipSpaceAndComments(this);
            if (IsAtEnd)
            {
                CurrentTokenType = c_WOB.EndOfStream;
                return CurrentTokenType;
            }
            switch ((char)PeekAhead(0))
            {
                case '/':
                    {
                        c_WOB nameToken = ReadNameValue();
                        CurrentTokenType = nameToken;
                        return nameToken;
                    }
                case '(':
                    return ReadLiteralStringToken();
                case '[':
                    {
                        ReadData();
                        CurrentTokenType = c_WOB.OpenBracket;
                        return CurrentTokenType;
                    }
                case ']':
                    {
                        ReadData();
                        CurrentTokenType = c_WOB.CloseBracket;
                        return CurrentTokenType;
                    }
                case '<':
                    if (PeekAhead(1) == 60)
                    {
                        ReadData();
                        ReadData();
                        CurrentTokenType = c_WOB.c_XOB;
                        return CurrentTokenType;
                    }
                    return ReadHexStringToken();
                case '>':
                    if (PeekAhead(1) == 62)
                    {
                        ReadData();
                        ReadData();
                        CurrentTokenType = c_WOB.c_YOB;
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
            ReadData();
            CurrentTokenType = c_WOB.Unknown;
            return CurrentTokenType;

        }

        c_WOB ReadKeywordToken()
        {
            string keyword = c_WVB.c_YVB(this);
            SetTokenText(keyword);
            if (keyword == "true" || keyword == "false")
            {
                CurrentTokenType = c_WOB.c_BPB;
                return CurrentTokenType;
            }
            if (keyword == "null")
            {
                CurrentTokenType = c_WOB.c_PNB;
                return CurrentTokenType;
            }
            if (c_CMD.c_PYA(keyword))
            {
                CurrentTokenType = c_WOB.Operator;
                return CurrentTokenType;
            }
            CurrentTokenType = c_WOB.Unknown;
            return CurrentTokenType;
        }
    }

    class ContentStreamTokenizer : PdfUnifiedInputStream
    {
        public ContentStreamTokenizer(byte[] buffer) : base(new MemoryStream(buffer))
        { }

        c_WOB ReadKeywordToken()
        {
            string keyword = c_WVB.c_YVB(this);
            SetTokenText(keyword);
            if (c_ZMD.c_UND(keyword) != c_ALD.c_EBB)
            {
                CurrentTokenType = c_WOB.Operator;
                return CurrentTokenType;
            }
            if (keyword == "true" || keyword == "false")
            {
                CurrentTokenType = c_WOB.c_BPB;
                return CurrentTokenType;
            }
            if (keyword == "null")
            {
                CurrentTokenType = c_WOB.c_PNB;
                return CurrentTokenType;
            }
            CurrentTokenType = c_WOB.Unknown;
            return CurrentTokenType;
        }

        public override c_WOB ReadToken()
        {
            SkipSpaceAndComments();

            if (IsAtEnd)
            {
                CurrentTokenType = c_WOB.EndOfStream;
                return CurrentTokenType;
            }
            switch ((char)PeekAhead(0))
            {
                case '/':
                    {
                        c_WOB nameToken = ReadNameValue();
                        CurrentTokenType = nameToken;
                        return nameToken;
                    }
                case '(':
                    return ReadLiteralStringToken();
                case '[':
                    {
                        ReadData();
                        CurrentTokenType = c_WOB.OpenBracket;
                        return CurrentTokenType;
                    }
                case ']':
                    {
                        ReadData();
                        CurrentTokenType = c_WOB.CloseBracket;
                        return CurrentTokenType;
                    }
                case '<':
                    if (PeekAhead(1) == 60)
                    {
                        ReadData();
                        ReadData();
                        CurrentTokenType = c_WOB.c_XOB;
                        return CurrentTokenType;
                    }
                    return ReadHexStringToken();
                case '>':
                    if (PeekAhead(1) == 62)
                    {
                        ReadData();
                        ReadData();
                        CurrentTokenType = c_WOB.c_YOB;
                        return CurrentTokenType;
                    }
                    break;
            }
            if (PdfLexerChars.IsAtNumberStart(this))
            {
                return ReadNumberToken();
            }
            if (PdfLexerChars.IsLetterChar(PeekAhead(0)) || PeekAhead(0) == 39 || PeekAhead(0) == 34)
            {
                return ReadKeywordToken();
            }
            ReadData();
            CurrentTokenType = c_WOB.Unknown;
            return CurrentTokenType;
        }
    }
}
