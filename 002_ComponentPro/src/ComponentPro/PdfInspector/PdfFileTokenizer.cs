using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ComponentPro.PdfInspector
{
	class PdfFileTokenizer : PdfUnifiedInputStream
	{
		public static readonly int StartXrefSearchLength = 1024;

		public PdfFileTokenizer(System.IO.Stream stream) : 
				base(stream)
		{
		}

		// Peeks the next token and returns the object kind it starts
		private PdfTokenType DataObject()
		{
			string keyword = TokenReader.ReadKeywordText(this);
			SetTokenText(keyword);
			return CurrentTokenType = PdfKeywords.GetKeywordTokenType(keyword);
		}

		// SearchStartXref
		public bool FindStartXref()
		{
			StringBuilder window = new StringBuilder();
			StringBuilder marker = new StringBuilder("startxref");

			// The min of 1024 and our stream length
			long readLength = Math.Min((long)StartXrefSearchLength, streamLength);

			// Only the last 1024 bytes, or the whole stream if shorter, are scanned, so a
			// startxref keyword further back is never found.
			this.UnderlyingStream.Seek(-readLength, System.IO.SeekOrigin.End);
			// streamPosition tracks the absolute offset in step with the stream, so it is set to the start
			// of the window before reading.
			this.streamPosition = this.streamLength - readLength;

			long position = -1;
			byte[] buffer = new byte[StartXrefSearchLength];

			int bytesRead = this.UnderlyingStream.Read(buffer, 0, StartXrefSearchLength);
			this.streamPosition += bytesRead;

			for (int i = 0; i < bytesRead; i++)
			{
				window.Append((char)buffer[i]);
				// The window keeps at most as many characters as the marker, so it always holds
				// the last nine bytes read.
				if (marker.Length < window.Length)
					window.Remove(0, 1);

				// Every match overwrites position, so the last "startxref" in the window wins,
				// which suits files with incremental updates.
				if (window.Equals(marker))
					position = this.streamPosition - (bytesRead - i - 1) - window.Length;
			}

			if (position == -1)
				return false;

			SeekTo(position, System.IO.SeekOrigin.Begin);
			streamPosition = position;
			return true;
		}

		// Steps back two bytes and reads the given number of bytes
		public byte[] StepBackAndReadBytes(int count)
		{
			byte[] buffer = new byte[count];

			// The reader is taken to sit two bytes past where the block should start, so the
			// position and streamPosition both move back two before reading.
			this.UnderlyingStream.Seek(-2, System.IO.SeekOrigin.Current);
			this.streamPosition -= 2;

			this.UnderlyingStream.Read(buffer, 0, count);
			this.streamPosition += count;

			FillLookAhead();

			return buffer;
		}

		public override PdfTokenType ReadToken()
		{
			SkipSpaceAndComments();
			switch ((char)PeekAhead(0))
			{
				case '[':
					this.ReadData();
					return CurrentTokenType = PdfTokenType.c_ZOB;
				case ']':
					this.ReadData();
					return CurrentTokenType = PdfTokenType.c__OB;
				case '(':
					return ReadLiteralStringToken();
				case '/':
					return CurrentTokenType = ReadNameValue();
				case '<':
					// 0x3c is '<', so "<<" opens a dictionary while a single '<' starts a hex
					// string.
					if (PeekAhead(1) == 0x3c)
					{
						this.ReadData();
						this.ReadData();
						return CurrentTokenType = PdfTokenType.c_AAC;
					}
					return ReadHexStringToken();
				case '>':
					if (PeekAhead(1) == '>')
					{
						this.ReadData();
						this.ReadData();
						return CurrentTokenType = PdfTokenType.c_DAC;
					}
					// A lone '>' falls through and, unless it begins a number or keyword, is
					// consumed as a single unknown token.
					break;
			}

			if (PdfLexerChars.IsAtNumberStart(this))
				return ReadNumberToken();
			if (PdfLexerChars.IsLetterChar(PeekAhead(0)))
				return DataObject();
			// An unrecognised byte is consumed so the tokenizer always moves forward.
			this.ReadData();
			return CurrentTokenType = PdfTokenType.c_CAC;
		}
	}
}
